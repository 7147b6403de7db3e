/*
 * Runs an interactive hardware check of the connected device from a form. On construction it reads
 * the device's saved settings through Module1.hid_command, labels and shows the on-screen buttons
 * for the reported keypad type, and starts backgroundWorker1. The worker blinks both LED channels
 * and steps their brightness, updating labels and checkboxes through Invoke. It then restores the
 * saved levels, switches the keyboard table and waits while ProcessCmdKey marks each key as it
 * arrives. The Close button sets closeForm, which the worker polls; once the worker returns, the
 * completion handler writes the saved settings back to the device and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace dalleno
{
    public partial class test_vertical : Form
    {
        /// <summary>
        /// Stop flag: 0 while the test runs, set to 1 by endBtn on the UI thread and read by the
        /// worker at its checkpoints.
        /// </summary>
        public int closeForm;
        /// <summary>
        /// The JO fields hold the saved levels for channel 0 and the JI fields those for channel 1,
        /// filled from status reply bytes 14 to 19 and written back when the worker ends.
        /// </summary>
        public int led1BrightnessJO_index;
        public int led2BrightnessJO_index;
        public int led3BrightnessJO_index;
        public int led1BrightnessJI_index;
        public int led2BrightnessJI_index;
        public int led3BrightnessJI_index;
        public int ledColour_index;
        public int buzzer_index;
        public int buzzerPeriod_index;
        public int keypadType_index;
        public int options_fitted;
        /// <summary>
        /// ProcessCmdKey redraws buttons on the form this field refers to, not on this instance.
        /// </summary>
        public test_vertical selfTestFrm1;
        public Color backGroundColour;
        public string firmwareVersion;
        public int testLoop;
        /// <summary>
        /// Low byte of the character from the last KeyPress.
        /// </summary>
        public byte key_pressed;
        /// <summary>
        /// Window handle that endBtn sends message 16 to, skipped while it is IntPtr.Zero.
        /// </summary>
        public IntPtr hAudio;
        public static string[] ledColour = new string[3];
        /// <summary>
        /// One flag per key, set once that key's button has been marked so repeats do not redraw
        /// it; static, so every instance shares it, and InitializeSelfTest clears all 12.
        /// </summary>
        public static bool[] buttonArray = new bool[12];
        public static byte[] keyCodeArray = new byte[32];
        private static byte[] usbKeyCode_lookup = new byte[11] { 0, 0, 0, 0, 65, 66, 67, 68, 69, 70, 71 };

        /// <summary>
        /// keyValue includes modifier bits, so the comparisons are exact: Shift+Left arrives as
        /// Keys.Left | Keys.Shift and matches no branch. Every path still calls the base method, so
        /// normal key processing continues after a key is marked.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyValue)
        {
            if (keyValue == Keys.F23)
            {
                if (!buttonArray[0])
                {
                    test_vertical form = this.selfTestFrm1;
                    // Colour 1 makes the helper load blue.bmp as the button's background, showing
                    // the key as seen.
                    form.EmbedButtonInEzKeyPicture(form.button6, form.pictureBox1, 1);
                    buttonArray[0] = true;
                }
            }
            else if (keyValue == Keys.Left)
            {
                if (!buttonArray[1])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button4, form.pictureBox1, 1);
                    buttonArray[1] = true;
                }
            }
            else if (keyValue == Keys.Right)
            {
                if (!buttonArray[2])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button2, form.pictureBox1, 1);
                    buttonArray[2] = true;
                }
            }
            else if (keyValue == Keys.Up)
            {
                if (!buttonArray[3])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button1, form.pictureBox1, 1);
                    buttonArray[3] = true;
                }
            }
            else if (keyValue == Keys.Down)
            {
                if (!buttonArray[4])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button3, form.pictureBox1, 1);
                    buttonArray[4] = true;
                }
            }
            else if (keyValue == Keys.Return)
            {
                if (!buttonArray[5])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button5, form.pictureBox1, 1);
                    buttonArray[5] = true;
                }
            }
            else if (keyValue == Keys.F24)
            {
                if (!buttonArray[7])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button7, form.pictureBox1, 1);
                    buttonArray[7] = true;
                }
            }
            else if (keyValue == Keys.F15)
            {
                if (!buttonArray[8])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button11, form.pictureBox1, 1);
                    buttonArray[8] = true;
                }
            }
            else if (keyValue == Keys.F16)
            {
                if (!buttonArray[9])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button10, form.pictureBox1, 1);
                    buttonArray[9] = true;
                }
            }
            else if (keyValue == Keys.VolumeDown)
            {
                if (!buttonArray[10])
                {
                    test_vertical form = this.selfTestFrm1;
                    form.EmbedButtonInEzKeyPicture(form.button9, form.pictureBox1, 1);
                    buttonArray[10] = true;
                }
            }
            else if (keyValue == Keys.VolumeUp && !buttonArray[11])
            {
                test_vertical form = this.selfTestFrm1;
                form.EmbedButtonInEzKeyPicture(form.button8, form.pictureBox1, 1);
                buttonArray[11] = true;
            }
            return base.ProcessCmdKey(ref msg, keyValue);
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent; resets the test state, reads the
        /// device settings and, only if that read succeeds, starts the worker.
        /// </summary>
        private void InitializeSelfTest()
        {
            this.closeForm = 0;
            ledColour[0] = "GREEN";
            ledColour[1] = "GREEN";
            ledColour[2] = "GREEN";
            for (int index = 0; index < 12; ++index)
                buttonArray[index] = false;
            // Taken before the switch below repaints button1, so the labels get the button's
            // untouched default colour.
            this.backGroundColour = this.button1.BackColor;
            this.ledLbl.BackColor = this.backGroundColour;
            this.ledColourLbl.BackColor = this.backGroundColour;
            this.ledCheckBox.Checked = false;
            this.ledBrightnessLbl.BackColor = this.backGroundColour;
            this.ledLevelLbl.BackColor = this.backGroundColour;
            this.brightnessCheckBox.Checked = false;
            this.buzzerLbl.BackColor = this.backGroundColour;
            this.buzzerPeriodLbl.BackColor = this.backGroundColour;
            this.buzzerCheckBox.Checked = false;
            this.testLoop = 1;
            // The handlers are attached before the status read, but the worker is started only
            // after the read succeeds.
            this.backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            this.backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // A non-zero result shows the error and returns, leaving every keypad button hidden
            // and the worker not started.
            if (this.GetDeviceStatusMessage() != 0)
            {
                MessageBox.Show("Device status message error.." + Environment.NewLine, "Northwind USB Encoder",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Shows channel 0's saved first level: a reply byte 14 of 5 displays "5".
            this.ledLevelLbl.Text = this.led1BrightnessJO_index.ToString();
            this.buzzerPeriodLbl.Text = this.buzzerPeriod_index.ToString();
            // Types 0 to 2 show 11 named AudioNav buttons, 3 to 5 a 12-way pad, and 6 to 8 a
            // 16-way pad; any other value leaves all buttons hidden and keypadLbl unchanged.
            switch (this.keypadType_index)
            {
                case 0:
                case 1:
                case 2:
                    this.keypadLbl.Text = "AudioNav ";
                    this.button1.Visible = true;
                    this.button1.Text = "Up";
                    this.button1.BackColor = Color.Black;
                    this.button2.Visible = true;
                    this.button2.Text = "Right";
                    this.button3.Visible = true;
                    this.button3.Text = "Down";
                    this.button4.Visible = true;
                    this.button4.Text = "Left";
                    this.button5.Visible = true;
                    this.button5.Text = "Select";
                    this.button6.Visible = true;
                    this.button6.Text = "Speed Down";
                    this.button7.Visible = true;
                    this.button7.Text = "Speed Up";
                    this.button8.Visible = true;
                    this.button8.Text = "Volume Up";
                    this.button9.Visible = true;
                    this.button9.Text = "Volume Down";
                    this.button10.Visible = true;
                    this.button10.Text = "Jack Out";
                    this.button11.Visible = true;
                    this.button11.Text = "Jack In";
                    this.button1.BackColor = Color.Gray;
                    this.button2.BackColor = Color.Gray;
                    this.button3.BackColor = Color.Gray;
                    this.button4.BackColor = Color.Gray;
                    this.button5.BackColor = Color.Gray;
                    this.button6.BackColor = Color.Gray;
                    this.button7.BackColor = Color.Gray;
                    this.button8.BackColor = Color.Gray;
                    this.button9.BackColor = Color.Gray;
                    this.button10.BackColor = Color.Gray;
                    this.button11.BackColor = Color.Gray;
                    break;
                // The 12-way layout numbers button1 to 3, 5 to 7, 9 to 11 and 13 to 15, leaving
                // button4, button8 and button12 hidden.
                case 3:
                case 4:
                case 5:
                    this.keypadLbl.Text = "12 WAY";
                    this.button1.Visible = true;
                    this.button1.Text = "1";
                    this.button2.Visible = true;
                    this.button2.Text = "2";
                    this.button3.Visible = true;
                    this.button3.Text = "3";
                    this.button5.Visible = true;
                    this.button5.Text = "4";
                    this.button6.Visible = true;
                    this.button6.Text = "5";
                    this.button7.Visible = true;
                    this.button7.Text = "6";
                    this.button9.Visible = true;
                    this.button9.Text = "7";
                    this.button10.Visible = true;
                    this.button10.Text = "8";
                    this.button11.Visible = true;
                    this.button11.Text = "9";
                    this.button13.Visible = true;
                    this.button13.Text = "10";
                    this.button14.Visible = true;
                    this.button14.Text = "11";
                    this.button15.Visible = true;
                    this.button15.Text = "12";
                    break;
                case 6:
                case 7:
                case 8:
                    this.keypadLbl.Text = "16 WAY";
                    this.button1.Visible = true;
                    this.button1.Text = "1";
                    this.button2.Visible = true;
                    this.button2.Text = "2";
                    this.button3.Visible = true;
                    this.button3.Text = "3";
                    this.button4.Visible = true;
                    this.button4.Text = "4";
                    this.button5.Visible = true;
                    this.button5.Text = "5";
                    this.button6.Visible = true;
                    this.button6.Text = "6";
                    this.button7.Visible = true;
                    this.button7.Text = "7";
                    this.button8.Visible = true;
                    this.button8.Text = "8";
                    this.button9.Visible = true;
                    this.button9.Text = "9";
                    this.button10.Visible = true;
                    this.button10.Text = "10";
                    this.button11.Visible = true;
                    this.button11.Text = "11";
                    this.button12.Visible = true;
                    this.button12.Text = "12";
                    this.button13.Visible = true;
                    this.button13.Text = "13";
                    this.button14.Visible = true;
                    this.button14.Text = "14";
                    this.button15.Visible = true;
                    this.button15.Text = "15";
                    this.button16.Visible = true;
                    this.button16.Text = "16";
                    break;
            }
            // The worker recolours the labels through Invoke, which needs the form's handle.
            IntPtr handle = this.Handle;
            // RunWorkerAsync throws if the worker is already busy, so this method must run once
            // per form.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Moves a button into the picture box and gives it a new background. Colour 0 uses the
        /// part of the picture under the button, so the button blends into the image; any other
        /// value loads blue.bmp instead.
        /// </summary>
        public void EmbedButtonInEzKeyPicture(
            Button myButton,
            PictureBox myPictureBox,
            int colour)
        {
            // Converts from this form's client coordinates to the picture box's, which assumes the
            // button's parent is still the form. For button1 at (228, 235) and the picture box at
            // (80, 171), the result is (148, 64).
            Point point = this.PointToScreen(myButton.Location);
            Point location = myPictureBox.PointToClient(point);
            // After reparenting, Location is relative to the picture box, so the button is drawn
            // on top of the image at the same screen position.
            myButton.Parent = myPictureBox;
            myButton.Location = location;
            Image image = new Bitmap(myButton.Width, myButton.Height);
            Graphics graphics = Graphics.FromImage(image);
            // Bounds is now in picture-box coordinates. The box uses its default unscaled mode, so
            // these equal image pixels: button1 copies the 59×46 block at (148, 64).
            Rectangle srcRect = myButton.Bounds;
            Rectangle destRect = new Rectangle(0, 0, image.Width, image.Height);
            graphics.DrawImage(myPictureBox.Image, destRect, srcRect, GraphicsUnit.Pixel);
            graphics.Dispose();
            if (colour == 0)
                myButton.BackgroundImage = image;
            else
            {
                image.Dispose();
                myButton.BackgroundImage = null;
                // ReadAllBytes throws if blue.bmp is missing from the current working directory.
                // The stream stays open because an image made by Image.FromStream needs its stream
                // for as long as it lives.
                myButton.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(Environment.CurrentDirectory, "blue.bmp"))));
            }
        }

        /// <summary>
        /// Hides all sixteen keypad buttons before closing; it does not touch the worker or
        /// closeForm.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.button1.Visible = false;
            this.button2.Visible = false;
            this.button3.Visible = false;
            this.button4.Visible = false;
            this.button5.Visible = false;
            this.button6.Visible = false;
            this.button7.Visible = false;
            this.button8.Visible = false;
            this.button9.Visible = false;
            this.button10.Visible = false;
            this.button11.Visible = false;
            this.button12.Visible = false;
            this.button13.Visible = false;
            this.button14.Visible = false;
            this.button15.Visible = false;
            this.button16.Visible = false;
            this.Close();
        }

        private void buzzerCheck_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void retestBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only raises the stop flag; the form closes later, when the worker returns and its
        /// completion handler runs.
        /// </summary>
        private void endBtn_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Disabled at once so that repeated clicks do not send the message again.
            this.endBtn.Enabled = false;
            if (this.hAudio != IntPtr.Zero)
                Module1.SendMessageA(this.hAudio, 16U, 0U, 0);
            this.closeForm = 1;
        }

        private void self_test_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // The cast keeps only the low 8 bits, so U+0141 is stored as 0x41.
            this.key_pressed = (byte) e.KeyChar;
        }

        private void self_test_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marks every key, arrows included, as an input key so it is not used for focus
        /// navigation.
        /// </summary>
        private void self_test_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        private void self_test_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void self_test_Load(object sender, EventArgs e)
        {
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // Play returns at once while the sound plays on another thread; test.wav is looked up
            // in the current working directory.
            new SoundPlayer(Path.Combine(Environment.CurrentDirectory, "test.wav")).Play();
        }

        /// <summary>
        /// Reads the switch's status (command 0x01) into the fields the test restores from.
        /// Returns 0 on success.
        /// </summary>
        public int GetDeviceStatusMessage()
        {
            byte[] reply = new byte[64];
            int result = Module1.hid_command(1, null, reply);
            if (result == 0)
            {
                // The version is two decimal numbers joined by a dot: bytes 2 and 10 give "2.10",
                // not a fraction.
                this.firmwareVersion = reply[2] + "." + reply[3];
                // Selects the button layout in InitializeSelfTest and is the table restored by the
                // completion handler.
                this.keypadType_index = reply[12];
                this.led1BrightnessJO_index = reply[14];
                this.led2BrightnessJO_index = reply[15];
                this.led3BrightnessJO_index = reply[16];
                this.led1BrightnessJI_index = reply[17];
                this.led2BrightnessJI_index = reply[18];
                this.led3BrightnessJI_index = reply[19];
                this.buzzerPeriod_index = reply[20];
            }
            return result;
        }

        /// <summary>
        /// Sets the three LED levels of a channel (0 jack-out, 1 jack-in), command 0x03.
        /// </summary>
        public sbyte ledBrightness(int channel, int level1, int level2, int level3)
        {
            // Each argument is cast to a byte, so 300 would be sent as 44; callers treat any
            // non-zero result as failure.
            return (sbyte) Module1.hid_command(3, new byte[4] { (byte) channel, (byte) level1, (byte) level2, (byte) level3 }, null);
        }

        public sbyte setKeyboardTable(int table)
        {
            // Table 0 is set for the key-press stage, and the completion handler sets
            // keypadType_index back.
            return (sbyte) Module1.hid_command(2, new byte[1] { (byte) table }, null);
        }

        private void axWindowsMediaPlayer1_Enter(object sender, EventArgs e)
        {
            // Passes focus straight on to button1.
            this.button1.Focus();
        }

        /// <summary>
        /// Called from the worker thread, it re-enters itself on the UI thread through Invoke,
        /// which blocks the worker until the text is set. The 80 ms sleep then runs on the UI
        /// thread, pausing both threads.
        /// </summary>
        private static void AddTextToObject(object obj, Label txtBox, string str)
        {
            test_vertical testVertical = (test_vertical) obj;
            if (txtBox.InvokeRequired)
            {
                testVertical.Invoke(new test_vertical.ObjectTextCallback(AddTextToObject), new object[3]
                {
                    testVertical,
                    txtBox,
                    str
                });
            }
            else
            {
                txtBox.Text = str;
                Thread.Sleep(80);
            }
        }

        /// <summary>
        /// Same marshalling pattern as AddTextToObject, applied to a checkbox's Checked state.
        /// </summary>
        private static void AmendCheckBox(object obj, CheckBox chkBox, bool @checked, string str)
        {
            test_vertical testVertical = (test_vertical) obj;
            if (chkBox.InvokeRequired)
            {
                testVertical.Invoke(new test_vertical.AmendCheckBoxCallback(AmendCheckBox), new object[4]
                {
                    testVertical,
                    chkBox,
                    @checked,
                    str
                });
            }
            else
            {
                chkBox.Checked = @checked;
                Thread.Sleep(80);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether the test finished, was stopped or
        /// failed a device call, so the saved table and LED levels are always written back.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(
            object sender,
            RunWorkerCompletedEventArgs e)
        {
            this.setKeyboardTable(this.keypadType_index);
            this.ledBrightness(1, this.led1BrightnessJI_index, this.led2BrightnessJI_index, this.led3BrightnessJI_index);
            this.ledBrightness(0, this.led1BrightnessJO_index, this.led2BrightnessJO_index, this.led3BrightnessJO_index);
            // Every return path in DoWork sets e.Cancel, so Cancelled is true and this loop exits
            // at once. If DoWork threw, Cancelled is false and Error holds the exception.
            while (!e.Cancelled && e.Error == null)
                ;

            // Closing here is the only place the End button's request actually closes the form.
            this.Close();
        }

        /// <summary>
        /// Runs on a pool thread in three stages, LED blink, brightness sweep and key press, and
        /// sets e.Cancel on every return.
        /// </summary>
        private void backgroundWorker1_DoWork(
            object sender,
            DoWorkEventArgs e)
        {
            // Invoke is synchronous, so the labels are green before the first LED command goes
            // out.
            this.Invoke((MethodInvoker) (() =>
            {
                this.ledLbl.BackColor = Color.LightGreen;
                this.ledColourLbl.BackColor = Color.LightGreen;
            }));
            sbyte result;
            // Four cycles of 500 ms off and 500 ms at level 8 take about 4 s.
            for (int cycle = 0; cycle < 4; ++cycle)
            {
                this.ledBrightness(0, 0, 0, 0);
                this.ledBrightness(1, 0, 0, 0);
                Module1.Sleep(500U);
                this.ledBrightness(0, 8, 8, 8);
                result = this.ledBrightness(1, 8, 8, 8);
                Module1.Sleep(500U);
                // Only channel 1's result is checked, and the stop flag is read once per cycle, so
                // a click on End can take up to about a second to take effect.
                if (result != 0 || this.closeForm == 1)
                {
                    e.Cancel = true;
                    return;
                }
            }

            this.ledBrightness(0, 0, 0, 0);
            this.ledBrightness(1, 0, 0, 0);
            test_vertical.AmendCheckBox(this, this.ledCheckBox, true, " ");
            this.Invoke((MethodInvoker) (() =>
            {
                this.ledBrightnessLbl.BackColor = Color.LightGreen;
                this.ledLevelLbl.BackColor = Color.LightGreen;
            }));
            // Levels 0 to 9 are each shown on the label and then sent to both channels, holding
            // 500 ms each, about 5 s in all.
            for (int level = 0; level < 10; ++level)
            {
                test_vertical.AddTextToObject(this, this.ledLevelLbl, level.ToString());
                this.ledBrightness(0, level, level, level);
                result = this.ledBrightness(1, level, level, level);
                Module1.Sleep(500U);
                if (result != 0 || this.closeForm == 1)
                {
                    e.Cancel = true;
                    return;
                }
            }

            this.ledBrightness(0, 0, 0, 0);
            this.ledBrightness(1, 0, 0, 0);
            test_vertical.AmendCheckBox(this, this.brightnessCheckBox, true, " ");
            // The saved levels go back before the key stage so the LEDs look normal while keys are
            // pressed.
            this.ledBrightness(0, this.led1BrightnessJO_index, this.led2BrightnessJO_index, this.led3BrightnessJO_index);
            this.ledBrightness(1, this.led1BrightnessJI_index, this.led2BrightnessJI_index, this.led3BrightnessJI_index);
            Unav_test.CustomMessageBox.ShowBox("Press each key  on AudioNav... ", 1);
            // Keys from table 0 are the ones ProcessCmdKey matches while the operator presses each
            // key.
            result = this.setKeyboardTable(0);
            Thread.Sleep(100);
            if (result == 0)
            {
                // Polls every 100 ms until End is clicked; if switching the table failed, the wait
                // is skipped and the worker ends at once.
                while (this.closeForm != 1)
                    Thread.Sleep(100);
            }
            // Set on this path too, which the completion handler's wait loop relies on.
            e.Cancel = true;
        }

        /// <summary>
        /// Delegate signatures that let the helpers pass themselves to Invoke with their own
        /// arguments.
        /// </summary>
        private delegate void ObjectTextCallback(
            object obj,
            Label txtBox,
            string str);

        private delegate void AmendCheckBoxCallback(
            object obj,
            CheckBox chkBox,
            bool @checked,
            string str);
    }
}

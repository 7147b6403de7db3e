using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalleno
{
    public partial class test_vertical : Form
    {
        private Label buzzerLbl;
        private Button button17;
        public PictureBox pictureBox1;
        private Label ledLbl;
        private Label ledColourLbl;
        private BackgroundWorker backgroundWorker1;
        private CheckBox ledCheckBox;
        private CheckBox brightnessCheckBox;
        private CheckBox buzzerCheckBox;
        private Button endBtn;
        public Button button9;
        public Button button10;
        private Button button11;
        private Button button12;
        private Button button13;
        private Button button14;
        private Button button15;
        private Button button16;
        private Label label1;
        private Label ledBrightnessLbl;
        private Label ledLevelLbl;
        private Label buzzerPeriodLbl;
        private Label label3;
        private Label keypadLbl;
        public Button button1;
        public Button button2;
        public Button button3;
        public Button button4;
        public Button button5;
        public Button button6;
        public Button button7;
        public Button button8;
        private Container components = null;

        public test_vertical()
        {
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                this.InitializeSelfTest();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
                this.components.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(test_vertical));
            this.ledBrightnessLbl = new Label();
            this.ledLevelLbl = new Label();
            this.buzzerPeriodLbl = new Label();
            this.label3 = new Label();
            this.keypadLbl = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.button8 = new Button();
            this.ledLbl = new Label();
            this.ledColourLbl = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.ledCheckBox = new CheckBox();
            this.brightnessCheckBox = new CheckBox();
            this.buzzerCheckBox = new CheckBox();
            this.endBtn = new Button();
            this.button9 = new Button();
            this.button10 = new Button();
            this.button11 = new Button();
            this.button12 = new Button();
            this.button13 = new Button();
            this.button14 = new Button();
            this.button15 = new Button();
            this.button16 = new Button();
            this.label1 = new Label();
            this.buzzerLbl = new Label();
            this.button17 = new Button();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();

            // ledBrightnessLbl
            this.ledBrightnessLbl.AutoSize = true;
            this.ledBrightnessLbl.Enabled = false;
            this.ledBrightnessLbl.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.ledBrightnessLbl.Location = new Point(99, 97);
            this.ledBrightnessLbl.Margin = new Padding(2, 0, 2, 0);
            this.ledBrightnessLbl.Name = "ledBrightnessLbl";
            this.ledBrightnessLbl.Size = new Size(267, 29);
            this.ledBrightnessLbl.TabIndex = 0;
            this.ledBrightnessLbl.Text = "Testing Led Brightness ";

            // ledLevelLbl
            this.ledLevelLbl.AutoSize = true;
            this.ledLevelLbl.Enabled = false;
            this.ledLevelLbl.Font = new Font("Microsoft Sans Serif", 22.2f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.ledLevelLbl.Location = new Point(452, 97);
            this.ledLevelLbl.Margin = new Padding(2, 0, 2, 0);
            this.ledLevelLbl.Name = "ledLevelLbl";
            this.ledLevelLbl.Size = new Size(32, 36);
            this.ledLevelLbl.TabIndex = 1;
            this.ledLevelLbl.Text = "2";

            // buzzerPeriodLbl
            this.buzzerPeriodLbl.AutoSize = true;
            this.buzzerPeriodLbl.Enabled = false;
            this.buzzerPeriodLbl.Font = new Font("Microsoft Sans Serif", 22.2f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.buzzerPeriodLbl.Location = new Point(452, 132);
            this.buzzerPeriodLbl.Margin = new Padding(2, 0, 2, 0);
            this.buzzerPeriodLbl.Name = "buzzerPeriodLbl";
            this.buzzerPeriodLbl.Size = new Size(32, 36);
            this.buzzerPeriodLbl.TabIndex = 3;
            this.buzzerPeriodLbl.Text = "1";
            this.buzzerPeriodLbl.TextAlign = ContentAlignment.TopCenter;
            this.buzzerPeriodLbl.Visible = false;

            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = SystemColors.ButtonFace;
            this.label3.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.label3.Location = new Point(243, 18);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(328, 37);
            this.label3.TabIndex = 4;
            this.label3.Text = "TEST Microphone Activator Switch";

            // keypadLbl
            this.keypadLbl.AutoSize = true;
            this.keypadLbl.Enabled = false;
            this.keypadLbl.Font = new Font("Microsoft Sans Serif", 22.2f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.keypadLbl.Location = new Point(453, 221);
            this.keypadLbl.Margin = new Padding(2, 0, 2, 0);
            this.keypadLbl.Name = "keypadLbl";
            this.keypadLbl.Size = new Size(0, 36);
            this.keypadLbl.TabIndex = 6;
            this.keypadLbl.TextAlign = ContentAlignment.TopCenter;
            this.keypadLbl.Visible = false;

            // button1
            this.button1.Location = new Point(228, 235);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(59, 46);
            this.button1.TabIndex = 10;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;

            // button2
            this.button2.Location = new Point(307, 309);
            this.button2.Margin = new Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(59, 46);
            this.button2.TabIndex = 11;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;

            // button3
            this.button3.Location = new Point(228, 388);
            this.button3.Margin = new Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new Size(58, 46);
            this.button3.TabIndex = 13;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;

            // button4
            this.button4.Location = new Point(140, 309);
            this.button4.Margin = new Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new Size(59, 46);
            this.button4.TabIndex = 14;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;

            // button5
            this.button5.Location = new Point(228, 309);
            this.button5.Margin = new Padding(2);
            this.button5.Name = "button5";
            this.button5.Size = new Size(59, 46);
            this.button5.TabIndex = 15;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;

            // button6
            this.button6.Location = new Point(307, 651);
            this.button6.Margin = new Padding(2);
            this.button6.Name = "button6";
            this.button6.Size = new Size(67, 37);
            this.button6.TabIndex = 16;
            this.button6.Text = "Speed   Down";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;

            // button7
            this.button7.Location = new Point(228, 651);
            this.button7.Margin = new Padding(2);
            this.button7.Name = "button7";
            this.button7.Size = new Size(67, 37);
            this.button7.TabIndex = 17;
            this.button7.Text = "Speed Up";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;

            // button8
            this.button8.Location = new Point(140, 501);
            this.button8.Margin = new Padding(2);
            this.button8.Name = "button8";
            this.button8.Size = new Size(67, 39);
            this.button8.TabIndex = 18;
            this.button8.Text = "Volume   Up";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;

            // ledLbl
            this.ledLbl.AutoSize = true;
            this.ledLbl.BackColor = SystemColors.ButtonFace;
            this.ledLbl.Enabled = false;
            this.ledLbl.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.ledLbl.Location = new Point(99, 59);
            this.ledLbl.Margin = new Padding(2, 0, 2, 0);
            this.ledLbl.Name = "ledLbl";
            this.ledLbl.Size = new Size(141, 29);
            this.ledLbl.TabIndex = 29;
            this.ledLbl.Text = "Testing Led";
            this.ledLbl.Click += label1_Click;

            // ledColourLbl
            this.ledColourLbl.AutoSize = true;
            this.ledColourLbl.BackColor = SystemColors.ButtonFace;
            this.ledColourLbl.Enabled = false;
            this.ledColourLbl.Font = new Font("Microsoft Sans Serif", 22.2f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.ledColourLbl.Location = new Point(452, 54);
            this.ledColourLbl.Margin = new Padding(2, 0, 2, 0);
            this.ledColourLbl.Name = "ledColourLbl";
            this.ledColourLbl.Size = new Size(73, 36);
            this.ledColourLbl.TabIndex = 30;
            this.ledColourLbl.Text = "LED";

            // backgroundWorker1
            this.backgroundWorker1.WorkerReportsProgress = true;

            // ledCheckBox
            this.ledCheckBox.AutoSize = true;
            this.ledCheckBox.Location = new Point(627, 59);
            this.ledCheckBox.Margin = new Padding(2);
            this.ledCheckBox.Name = "ledCheckBox";
            this.ledCheckBox.Size = new Size(15, 14);
            this.ledCheckBox.TabIndex = 31;
            this.ledCheckBox.UseVisualStyleBackColor = true;

            // brightnessCheckBox
            this.brightnessCheckBox.AutoSize = true;
            this.brightnessCheckBox.Location = new Point(627, 97);
            this.brightnessCheckBox.Margin = new Padding(2);
            this.brightnessCheckBox.Name = "brightnessCheckBox";
            this.brightnessCheckBox.Size = new Size(15, 14);
            this.brightnessCheckBox.TabIndex = 32;
            this.brightnessCheckBox.UseVisualStyleBackColor = true;

            // buzzerCheckBox
            this.buzzerCheckBox.AutoSize = true;
            this.buzzerCheckBox.Location = new Point(627, 137);
            this.buzzerCheckBox.Margin = new Padding(2);
            this.buzzerCheckBox.Name = "buzzerCheckBox";
            this.buzzerCheckBox.Size = new Size(15, 14);
            this.buzzerCheckBox.TabIndex = 33;
            this.buzzerCheckBox.UseVisualStyleBackColor = true;
            this.buzzerCheckBox.Visible = false;

            // endBtn
            this.endBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.endBtn.Location = new Point(542, 677);
            this.endBtn.Margin = new Padding(2);
            this.endBtn.Name = "endBtn";
            this.endBtn.Size = new Size(112, 73);
            this.endBtn.TabIndex = 35;
            this.endBtn.Text = "Close";
            this.endBtn.UseVisualStyleBackColor = true;
            this.endBtn.MouseClick += endBtn_MouseClick_1;

            // button9
            this.button9.Location = new Point(140, 572);
            this.button9.Margin = new Padding(2);
            this.button9.Name = "button9";
            this.button9.Size = new Size(67, 39);
            this.button9.TabIndex = 37;
            this.button9.Text = "Volume Down";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;

            // button10
            this.button10.Location = new Point(267, 576);
            this.button10.Margin = new Padding(2);
            this.button10.Name = "button10";
            this.button10.Size = new Size(62, 31);
            this.button10.TabIndex = 38;
            this.button10.Text = "Jack Out";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;

            // button11
            this.button11.Location = new Point(267, 522);
            this.button11.Margin = new Padding(2);
            this.button11.Name = "button11";
            this.button11.Size = new Size(62, 31);
            this.button11.TabIndex = 39;
            this.button11.Text = "Jack In";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Visible = false;

            // button12
            this.button12.Enabled = false;
            this.button12.Location = new Point(550, 59);
            this.button12.Margin = new Padding(2);
            this.button12.Name = "button12";
            this.button12.Size = new Size(56, 19);
            this.button12.TabIndex = 40;
            this.button12.Text = "button12";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;

            // button13
            this.button13.Enabled = false;
            this.button13.Location = new Point(542, 47);
            this.button13.Margin = new Padding(2);
            this.button13.Name = "button13";
            this.button13.Size = new Size(56, 19);
            this.button13.TabIndex = 41;
            this.button13.Text = "button13";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Visible = false;

            // button14
            this.button14.Enabled = false;
            this.button14.Location = new Point(542, 54);
            this.button14.Margin = new Padding(2);
            this.button14.Name = "button14";
            this.button14.Size = new Size(56, 19);
            this.button14.TabIndex = 42;
            this.button14.Text = "button14";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Visible = false;

            // button15
            this.button15.Enabled = false;
            this.button15.Location = new Point(542, 71);
            this.button15.Margin = new Padding(2);
            this.button15.Name = "button15";
            this.button15.Size = new Size(80, 19);
            this.button15.TabIndex = 43;
            this.button15.Text = "button15";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;

            // button16
            this.button16.Enabled = false;
            this.button16.Location = new Point(542, 97);
            this.button16.Margin = new Padding(2);
            this.button16.Name = "button16";
            this.button16.Size = new Size(64, 19);
            this.button16.TabIndex = 44;
            this.button16.Text = "button16";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Visible = false;

            // label1
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.label1.Location = new Point(99, 139);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(129, 29);
            this.label1.TabIndex = 46;
            this.label1.Text = "Test Audio";

            // buzzerLbl
            this.buzzerLbl.AutoSize = true;
            this.buzzerLbl.Enabled = false;
            this.buzzerLbl.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular,
                GraphicsUnit.Point, (byte) 0);
            this.buzzerLbl.Location = new Point(99, 137);
            this.buzzerLbl.Margin = new Padding(2, 0, 2, 0);
            this.buzzerLbl.Name = "buzzerLbl";
            this.buzzerLbl.Size = new Size(251, 29);
            this.buzzerLbl.TabIndex = 2;
            this.buzzerLbl.Text = "Testing Buzzer Period";
            this.buzzerLbl.Visible = false;

            // button17
            this.button17.Location = new Point(452, 135);
            this.button17.Name = "button17";
            this.button17.Size = new Size(76, 33);
            this.button17.TabIndex = 48;
            this.button17.Text = "Play";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += button17_Click;

            // pictureBox1
            this.pictureBox1.Image = ((Image) resources.GetObject("pictureBox1.Image"));
            this.pictureBox1.Location = new Point(80, 171);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(336, 580);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;

            // form
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 761);
            this.ControlBox = false;
            this.Controls.Add(this.button17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.endBtn);
            this.Controls.Add(this.buzzerCheckBox);
            this.Controls.Add(this.brightnessCheckBox);
            this.Controls.Add(this.ledCheckBox);
            this.Controls.Add(this.ledColourLbl);
            this.Controls.Add(this.ledLbl);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.keypadLbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buzzerPeriodLbl);
            this.Controls.Add(this.buzzerLbl);
            this.Controls.Add(this.ledLevelLbl);
            this.Controls.Add(this.ledBrightnessLbl);
            this.Controls.Add(this.pictureBox1);
            this.KeyPreview = true;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(700, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(700, 800);
            this.Name = "test_vertical";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Test Microphone Activator Switch";
            this.FormClosing += self_test_FormClosing;
            this.Load += self_test_Load;
            this.KeyDown += self_test_KeyDown;
            this.KeyPress += self_test_KeyPress;
            this.PreviewKeyDown += self_test_PreviewKeyDown;
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

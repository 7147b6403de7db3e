/*
 * Lets the user edit a four-entry key code table, each entry a key code plus a modifier, and send
 * it through Form1.SendKeyCodes. The caller sets the currentK and currentM fields before the form
 * loads; Load copies them into the original fields, labels the modifier buttons and clears both
 * selection masks. Clicking a key or modifier button toggles a bit in keySelected or modSelected
 * and shows the matching drop-down. Committing a choice writes its index into every selected
 * entry, repaints those buttons and clears the mask. Reset restores fixed defaults, Apply sends
 * the first four key and modifier codes, and Close closes the form.
 */
namespace dalleno
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class My4way_layout : Form
	{
		private ComboBox selectModifierCbox;
		private Label label1;
		private Button resetBtn;
		private Button applyBtn;
		private Button exitBtn;
		private ComboBox selectCodeCbox;
		/// <summary>
		/// Holds components that DisposeComponents releases; InitializeComponent never assigns it,
		/// so it stays null unless set elsewhere.
		/// </summary>
		private Container components;
		public string key1Text;
		public string key2Text;
		public string key3Text;
		public string key4Text;
		public string key5Text;
		public string key6Text;
		public string key7Text;
		public string key8Text;
		public string key9Text;
		public string key10Text;
		public string key11Text;
		public string modifier1Text;
		public string modifier2Text;
		public string modifier3Text;
		public string modifier4Text;
		public string modifier5Text;
		public string modifier6Text;
		public string modifier7Text;
		public string modifier8Text;
		public string modifier9Text;
		public string modifier10Text;
		public string modifier11Text;
		public int selectedBtn;
		public int selectedMBtn;
		/// <summary>
		/// Key codes are indexes into selectCodeCbox, so each equals the hex code in the chosen
		/// item's label; the original fields receive a copy of the current ones when the form
		/// loads.
		/// </summary>
		public int currentK1Code;
		public int originalK1Code;
		public int currentK2Code;
		public int originalK2Code;
		public int currentK3Code;
		public int originalK3Code;
		public int currentK4Code;
		public int originalK4Code;
		public int currentK5Code;
		public int originalK5Code;
		public int currentK6Code;
		public int originalK6Code;
		public int currentK7Code;
		public int originalK7Code;
		public int currentK8Code;
		public int originalK8Code;
		public int currentK9Code;
		public int originalK9Code;
		public int currentK10Code;
		public int originalK10Code;
		public int currentK11Code;
		public int originalK11Code;
		/// <summary>
		/// Modifier codes are indexes into selectModifierCbox, where 0 is " None"; Load indexes
		/// that list with currentM1..4, so those values must lie in 0..8 or Load throws.
		/// </summary>
		public int currentM1Code;
		public int originalM1Code;
		public int currentM2Code;
		public int originalM2Code;
		public int currentM3Code;
		public int originalM3Code;
		public int currentM4Code;
		public int originalM4Code;
		public int currentM5Code;
		public int originalM5Code;
		public int currentM6Code;
		public int originalM6Code;
		public int currentM7Code;
		public int originalM7Code;
		public int currentM8Code;
		public int originalM8Code;
		public int currentM9Code;
		public int originalM9Code;
		public int currentM10Code;
		public int originalM10Code;
		public int currentM11Code;
		public int originalM11Code;
		/// <summary>
		/// Background colour of modifierBtn1 captured at load, used to unhighlight modifier
		/// buttons.
		/// </summary>
		public Color currentMBColour;
		/// <summary>
		/// Bitmask of highlighted modifier buttons: 1, 2, 4, 8 for modifierBtn1..4; cleared after
		/// each committed choice.
		/// </summary>
		public int modSelected;
		/// <summary>
		/// Bitmask of highlighted key buttons: 1, 2, 4, 8 for key1Btn..key4Btn; several can be set
		/// at once.
		/// </summary>
		public int keySelected;
		public Color defaultButtonBackColor;
		public PictureBox pictureBox1;
		public Button key1Btn;
		public Button modifierBtn1;
		public Button key4Btn;
		public Button modifierBtn4;
		public Button key3Btn;
		public Button modifierBtn3;
		public Button key2Btn;
		public Button modifierBtn2;

		public My4way_layout()
		{
			// If InitializeComponent throws, the finally block disposes the half-built form before
			// the exception propagates.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Both drop-downs sit at the same point (417,127) and start hidden; the click handlers
		/// make one visible and hide the other. In the code list, each item's position matches the
		/// hex value in its label, which the commit handler relies on.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.resetBtn = new Button();
			this.applyBtn = new Button();
			this.exitBtn = new Button();
			this.selectCodeCbox = new ComboBox();
			this.selectModifierCbox = new ComboBox();
			this.pictureBox1 = new PictureBox();
			this.key1Btn = new Button();
			this.modifierBtn1 = new Button();
			this.key4Btn = new Button();
			this.modifierBtn4 = new Button();
			this.key3Btn = new Button();
			this.modifierBtn3 = new Button();
			this.key2Btn = new Button();
			this.modifierBtn2 = new Button();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(27, 9);
			this.label1.Margin = new Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(289, 52);
			this.label1.TabIndex = 4;
			this.label1.Text = "Customise Keycode Table\r\n       (USB Codes in Hex)";
			this.label1.Click += new EventHandler(this.label1_Click);
			this.resetBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.resetBtn.Location = new Point(395, 307);
			this.resetBtn.Margin = new Padding(2);
			this.resetBtn.Name = "resetBtn";
			this.resetBtn.Size = new Size(143, 71);
			this.resetBtn.TabIndex = 5;
			this.resetBtn.Text = "Reset";
			this.resetBtn.UseVisualStyleBackColor = true;
			this.resetBtn.Click += new EventHandler(this.resetBtn_Click);
			this.applyBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.applyBtn.Location = new Point(395, 395);
			this.applyBtn.Margin = new Padding(2);
			this.applyBtn.Name = "applyBtn";
			this.applyBtn.Size = new Size(143, 71);
			this.applyBtn.TabIndex = 6;
			this.applyBtn.Text = "Apply";
			this.applyBtn.UseVisualStyleBackColor = true;
			this.applyBtn.Click += new EventHandler(this.applyBtn_Click);
			this.exitBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.exitBtn.Location = new Point(395, 492);
			this.exitBtn.Margin = new Padding(2);
			this.exitBtn.Name = "exitBtn";
			this.exitBtn.Size = new Size(143, 71);
			this.exitBtn.TabIndex = 8;
			this.exitBtn.Text = "Close";
			this.exitBtn.UseVisualStyleBackColor = true;
			this.exitBtn.Click += new EventHandler(this.exitBtn_Click);
			this.selectCodeCbox.DropDownWidth = 230;
			this.selectCodeCbox.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.selectCodeCbox.FormattingEnabled = true;
			this.selectCodeCbox.Items.AddRange(new object[]
			{
				"0x00    Reserved",
				"0x01    ErrorRollOver",
				"0x02    POSTFail",
				"0x03    ErrorUndefined",
				"0x04    a",
				"0x05    b",
				"0x06    c",
				"0x07    d",
				"0x08    e",
				"0x09    f",
				"0x0A   g",
				"0x0B    h",
				"0x0C    i",
				"0x0D    j",
				"0x0E    k",
				"0x0F    l",
				"0x10   m",
				"0x11    n",
				"0x12    o",
				"0x13    p",
				"0x14    q",
				"0x15    r",
				"0x16    s",
				"0x17    t",
				"0x18    u",
				"0x19    v",
				"0x1A   w",
				"0x1B    x",
				"0x1C    y",
				"0x1D    z",
				"0x1E    1",
				"0x1F    2",
				"0x20    3",
				"0x21    4",
				"0x22    5",
				"0x23    6",
				"0x24    7",
				"0x25    8",
				"0x26    9",
				"0x27    0",
				"0x28    Enter",
				"0x29    Escape",
				"0x2A    Backspace",
				"0x2B    Tab",
				"0x2C    Spacebar",
				"0x2D    Minus",
				"0x2E    Equal",
				"0x2F    LeftBracket",
				"0x30    RightBracket",
				"0x31    Backslash",
				"0x32    VerticalBar",
				"0x33    Semicolon",
				"0x34    Apostrophe",
				"0x35    Tilde",
				"0x36    Comma",
				"0x37    Period",
				"0x38    Slash",
				"0x39    CapsLock",
				"0x3A    F1",
				"0x3B    F2",
				"0x3C    F3",
				"0x3D    F4",
				"0x3E    F5",
				"0x3F    F6",
				"0x40    F7",
				"0x41    F8",
				"0x42    F9",
				"0x43    F10",
				"0x44    F11",
				"0x45    F12",
				"0x46    PrintScreen",
				"0x47    ScrollLock",
				"0x48    Pause",
				"0x49    Insert",
				"0x4A    Home",
				"0x4B    PageUp",
				"0x4C    DeleteForward",
				"0x4D    End",
				"0x4E    PageDown",
				"0x4F    RightArrow",
				"0x50    LeftArrow",
				"0x51    DownArrow",
				"0x52    UpArrow",
				"0x53    KeypadNumlock",
				"0x54    KeypadSlash",
				"0x55    KeypadAsterisk",
				"0x56    KeypadMinus",
				"0x57    KeypadPlus",
				"0x58    KeypadEnter",
				"0x59    Keypad1",
				"0x5A    Keypad2",
				"0x5B    Keypad3",
				"0x5C    Keypad4",
				"0x5D    Keypad5",
				"0x5E    Keypad6",
				"0x5F    Keypad7",
				"0x60    Keypad8",
				"0x61    Keypad9",
				"0x62    Keypad0",
				"0x63    KeypadPeriod",
				"0x64    NonUsBackslash",
				"0x65    WindowsKey",
				"0x66    Power",
				"0x67    KeypadEqual",
				"0x68    F13",
				"0x69    F14",
				"0x6A    F15",
				"0x6B    F16",
				"0x6C    F17",
				"0x6D    F18",
				"0x6E    F19",
				"0x6F    F20",
				"0x70    F21",
				"0x71    F22",
				"0x72    F23",
				"0x73    F24",
				"0x74    N/A\t\t\t\t",
				"0x75    N/A\t\t\t\t",
				"0x76    Menu",
				"0x77    N/A",
				"0x78    N/A",
				"0x79    N/A",
				"0x7A    N/A",
				"0x7B    N/A",
				"0x7C    N/A",
				"0x7D    N/A",
				"0x7E     N/A",
				"0x7F     N/A",
				"0x80     VolumeUp\t\t\t",
				"0x81     VolumeDown\t\t\t"
			});
			this.selectCodeCbox.Location = new Point(417, 127);
			this.selectCodeCbox.Margin = new Padding(2);
			this.selectCodeCbox.Name = "selectCodeCbox";
			this.selectCodeCbox.Size = new Size(121, 25);
			this.selectCodeCbox.TabIndex = 9;
			this.selectCodeCbox.Text = "Select Code";
			this.selectCodeCbox.Visible = false;
			this.selectCodeCbox.SelectionChangeCommitted += new EventHandler(this.selectCodeCbox_SelectionChangeCommitted);
			this.selectModifierCbox.Font = new Font("Arial Narrow", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.selectModifierCbox.ForeColor = SystemColors.ControlText;
			this.selectModifierCbox.FormattingEnabled = true;
			this.selectModifierCbox.Items.AddRange(new object[]
			{
				" None",
				"Left  Ctrl",
				"Left Shift",
				"Left    Alt",
				"Left   Gui",
				"Right  Ctrl",
				"Right Shift",
				"Right    Alt",
				"Right   Gui"
			});
			this.selectModifierCbox.Location = new Point(417, 127);
			this.selectModifierCbox.Margin = new Padding(2);
			this.selectModifierCbox.Name = "selectModifierCbox";
			this.selectModifierCbox.Size = new Size(121, 25);
			this.selectModifierCbox.TabIndex = 14;
			this.selectModifierCbox.Text = "Modifier";
			this.selectModifierCbox.Visible = false;
			this.selectModifierCbox.SelectionChangeCommitted += new EventHandler(this.selectModifierCbox_SelectionChangeCommitted);
			this.pictureBox1.Location = new Point(75, 112);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(188, 451);
			this.pictureBox1.TabIndex = 31;
			this.pictureBox1.TabStop = false;
			this.key1Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key1Btn.ForeColor = Color.Red;
			this.key1Btn.Location = new Point(3, 221);
			this.key1Btn.Name = "key1Btn";
			this.key1Btn.Size = new Size(75, 41);
			this.key1Btn.TabIndex = 32;
			this.key1Btn.Text = "Detected";
			this.key1Btn.UseVisualStyleBackColor = true;
			this.key1Btn.Click += new EventHandler(this.key1Btn_Click);
			this.modifierBtn1.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn1.Location = new Point(3, 201);
			this.modifierBtn1.Name = "modifierBtn1";
			this.modifierBtn1.Size = new Size(75, 22);
			this.modifierBtn1.TabIndex = 33;
			this.modifierBtn1.Text = "None";
			this.modifierBtn1.UseVisualStyleBackColor = true;
			this.modifierBtn1.Click += new EventHandler(this.modifierBtn1_Click);
			this.key4Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key4Btn.ForeColor = Color.Red;
			this.key4Btn.Location = new Point(260, 323);
			this.key4Btn.Name = "key4Btn";
			this.key4Btn.Size = new Size(75, 38);
			this.key4Btn.TabIndex = 40;
			this.key4Btn.Text = "Night";
			this.key4Btn.UseVisualStyleBackColor = true;
			this.key4Btn.Click += new EventHandler(this.key4Btn_Click);
			this.modifierBtn4.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn4.Location = new Point(260, 305);
			this.modifierBtn4.Name = "modifierBtn4";
			this.modifierBtn4.Size = new Size(75, 24);
			this.modifierBtn4.TabIndex = 41;
			this.modifierBtn4.Text = "None";
			this.modifierBtn4.UseVisualStyleBackColor = true;
			this.modifierBtn4.Click += new EventHandler(this.modifierBtn4_Click);
			this.key3Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key3Btn.ForeColor = Color.Red;
			this.key3Btn.Location = new Point(3, 323);
			this.key3Btn.Name = "key3Btn";
			this.key3Btn.Size = new Size(75, 38);
			this.key3Btn.TabIndex = 43;
			this.key3Btn.Text = "Day ";
			this.key3Btn.UseVisualStyleBackColor = true;
			this.key3Btn.Click += new EventHandler(this.key3Btn_Click);
			this.modifierBtn3.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn3.Location = new Point(3, 307);
			this.modifierBtn3.Name = "modifierBtn3";
			this.modifierBtn3.Size = new Size(75, 22);
			this.modifierBtn3.TabIndex = 46;
			this.modifierBtn3.Text = "None";
			this.modifierBtn3.UseVisualStyleBackColor = true;
			this.modifierBtn3.Click += new EventHandler(this.modifierBtn3_Click);
			this.key2Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key2Btn.ForeColor = Color.Red;
			this.key2Btn.Location = new Point(260, 221);
			this.key2Btn.Name = "key2Btn";
			this.key2Btn.Size = new Size(75, 41);
			this.key2Btn.TabIndex = 52;
			this.key2Btn.Text = "Not Detected";
			this.key2Btn.UseVisualStyleBackColor = true;
			this.key2Btn.Click += new EventHandler(this.key2Btn_Click);
			this.modifierBtn2.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn2.Location = new Point(260, 201);
			this.modifierBtn2.Name = "modifierBtn2";
			this.modifierBtn2.Size = new Size(75, 22);
			this.modifierBtn2.TabIndex = 53;
			this.modifierBtn2.Text = "None";
			this.modifierBtn2.UseVisualStyleBackColor = true;
			this.modifierBtn2.Click += new EventHandler(this.modifierBtn2_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new Size(569, 577);
			base.ControlBox = false;
			base.Controls.Add(this.modifierBtn2);
			base.Controls.Add(this.key2Btn);
			base.Controls.Add(this.modifierBtn3);
			base.Controls.Add(this.key3Btn);
			base.Controls.Add(this.modifierBtn4);
			base.Controls.Add(this.key4Btn);
			base.Controls.Add(this.modifierBtn1);
			base.Controls.Add(this.key1Btn);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.selectModifierCbox);
			base.Controls.Add(this.selectCodeCbox);
			base.Controls.Add(this.exitBtn);
			base.Controls.Add(this.applyBtn);
			base.Controls.Add(this.resetBtn);
			base.Controls.Add(this.label1);
			base.Margin = new Padding(2);
			base.MaximizeBox = false;
			base.MaximumSize = new Size(900, 800);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(75, 500);
			base.Name = "My4way_layout";
			this.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Customise Keycode Table";
			base.Load += new EventHandler(this.My4way_layout_Load);
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Moves a button onto the picture box and paints the image region under it as the button's
		/// background.
		/// </summary>
		public void EmbedButtonInEzKeyPicture(Button myButton, PictureBox myPictureBox)
		{
			Point pt1 = myButton.Location;
			// The location is converted from form client coordinates to screen and then to picture
			// box coordinates, so the button keeps its on-screen position after reparenting; this
			// assumes the button was a direct child of the form.
			pt1 = base.PointToScreen(pt1);
			pt1 = myPictureBox.PointToClient(pt1);
			myButton.Parent = myPictureBox;
			myButton.Location = pt1;
			Image myImage = new Bitmap(myButton.Width, myButton.Height);
			Graphics gpx = Graphics.FromImage(myImage);
			// After reparenting, Bounds is in picture box coordinates and is used as the source
			// rectangle in image pixels; DrawImage throws if the picture box has no Image.
			Rectangle r1 = myButton.Bounds;
			Rectangle r2 = new Rectangle(0, 0, myImage.Width, myImage.Height);
			gpx.DrawImage(myPictureBox.Image, r2, r1, GraphicsUnit.Pixel);
			gpx.Dispose();
			myButton.BackgroundImage = myImage;
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		private void key1Btn_Click(object sender, EventArgs e)
		{
			// A first click highlights the button and opens the code list; a second click clears
			// the highlight. The XOR below toggles the bit either way.
			if ((this.keySelected & 1) == 0)
			{
				this.key1Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 0;
			}
			else
			{
				this.key1Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 1;
		}

		private void selectCodeCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.selectCodeCbox.Visible = false;
			string hexCode;
			// Pads one-digit values to two hex digits: index 10 gives "a", upper-cased to "0x0A";
			// index 40 gives "0x28".
			if (this.selectCodeCbox.SelectedIndex < 16)
			{
				hexCode = "0x0" + Convert.ToString(this.selectCodeCbox.SelectedIndex, 16).ToUpper();
			}
			else
			{
				hexCode = "0x" + Convert.ToString(this.selectCodeCbox.SelectedIndex, 16).ToUpper();
			}
			// Each selected key button receives the same code. With keySelected = 5 (key1 and
			// key3) and index 40, both currentK1Code and currentK3Code become 40.
			if ((this.keySelected & 1) != 0)
			{
				this.key1Btn.Text = "Detected  " + hexCode;
				this.currentK1Code = this.selectCodeCbox.SelectedIndex;
				this.key1Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 2) != 0)
			{
				this.key2Btn.Text = "Not Detected  " + hexCode;
				this.currentK2Code = this.selectCodeCbox.SelectedIndex;
				this.key2Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 4) != 0)
			{
				this.key3Btn.Text = "Day  " + hexCode;
				this.currentK3Code = this.selectCodeCbox.SelectedIndex;
				this.key3Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 8) != 0)
			{
				this.key4Btn.Text = "Night  " + hexCode;
				this.currentK4Code = this.selectCodeCbox.SelectedIndex;
				this.key4Btn.BackColor = Color.Aqua;
			}
			// Clearing the mask means the next choice applies only to buttons clicked after this
			// one.
			this.keySelected = 0;
		}

		private void My4way_layout_Load(object sender, EventArgs e)
		{
			this.selectCodeCbox.Visible = false;
			this.selectModifierCbox.Visible = false;
			this.originalM1Code = this.currentM1Code;
			this.originalM2Code = this.currentM2Code;
			this.originalM3Code = this.currentM3Code;
			this.originalM4Code = this.currentM4Code;
			this.originalM5Code = this.currentM5Code;
			this.originalM6Code = this.currentM6Code;
			this.originalM7Code = this.currentM7Code;
			this.originalM8Code = this.currentM8Code;
			this.originalM9Code = this.currentM9Code;
			this.originalM10Code = this.currentM10Code;
			this.originalM11Code = this.currentM11Code;
			this.originalK1Code = this.currentK1Code;
			this.originalK2Code = this.currentK2Code;
			this.originalK3Code = this.currentK3Code;
			this.originalK4Code = this.currentK4Code;
			this.originalK5Code = this.currentK5Code;
			this.originalK6Code = this.currentK6Code;
			this.originalK7Code = this.currentK7Code;
			this.originalK8Code = this.currentK8Code;
			this.originalK9Code = this.currentK9Code;
			this.originalK10Code = this.currentK10Code;
			this.originalK11Code = this.currentK11Code;
			// Button captions and the default back colour are read here, after the designer text
			// is set and before any highlight.
			this.key1Text = this.key1Btn.Text;
			this.key2Text = this.key2Btn.Text;
			this.key3Text = this.key3Btn.Text;
			this.key4Text = this.key4Btn.Text;
			this.defaultButtonBackColor = this.key1Btn.BackColor;
			// Items[...] throws if a current modifier code is outside 0..8.
			this.modifierBtn1.Text = this.selectModifierCbox.Items[this.currentM1Code].ToString();
			this.modifierBtn2.Text = this.selectModifierCbox.Items[this.currentM2Code].ToString();
			this.modifierBtn3.Text = this.selectModifierCbox.Items[this.currentM3Code].ToString();
			this.modifierBtn4.Text = this.selectModifierCbox.Items[this.currentM4Code].ToString();
			this.modifier1Text = this.modifierBtn1.Text;
			this.modifier2Text = this.modifierBtn2.Text;
			this.modifier3Text = this.modifierBtn3.Text;
			this.modifier4Text = this.modifierBtn4.Text;
			this.currentMBColour = this.modifierBtn1.BackColor;
			this.modSelected = 0;
			this.keySelected = 0;
		}

		private void resetBtn_Click(object sender, EventArgs e)
		{
			// The texts match the codes set below: 111 is 0x6F, 112 is 0x70, 113 is 0x71, 114 is
			// 0x72.
			this.key1Btn.Text = "Detected  " + "0x6F";
			this.key1Btn.BackColor = this.defaultButtonBackColor;
			this.key2Btn.Text = "Not Detected " + "0x70";
			this.key2Btn.BackColor = this.defaultButtonBackColor;
			this.key3Btn.Text = "Day " + "0x71";
			this.key3Btn.BackColor = this.defaultButtonBackColor;
			this.key4Btn.Text = "Night " + "0x72";
			this.key4Btn.BackColor = this.defaultButtonBackColor;
			this.currentK1Code = 111;
			this.currentK2Code = 112;
			this.currentK3Code = 113;
			this.currentK4Code = 114;
			// Entries 5 to 11 have no buttons on this form but are reset along with the rest.
			this.currentK5Code = 82;
			this.currentK6Code = 40;
			this.currentK7Code = 111;
			this.currentK8Code = 110;
			this.currentK9Code = 106;
			this.currentK10Code = 107;
			this.currentK11Code = 108;
			this.currentM1Code = 0;
			this.currentM2Code = 0;
			this.currentM3Code = 0;
			this.currentM4Code = 0;
			this.currentM5Code = 0;
			this.currentM6Code = 0;
			this.currentM7Code = 0;
			this.currentM8Code = 0;
			this.currentM9Code = 0;
			this.currentM10Code = 0;
			this.currentM11Code = 0;
			this.modifierBtn1.BackColor = this.currentMBColour;
			this.modifierBtn2.BackColor = this.currentMBColour;
			this.modifierBtn3.BackColor = this.currentMBColour;
			this.modifierBtn4.BackColor = this.currentMBColour;
			this.modifierBtn1.Text = "None";
			this.modifierBtn2.Text = "None";
			this.modifierBtn3.Text = "None";
			this.modifierBtn4.Text = "None";
			this.modSelected = 0;
			this.keySelected = 0;
		}

		private void applyBtn_Click(object sender, EventArgs e)
		{
			// Only the first four entries are sent. A nonzero result from SendKeyCodes is reported
			// in a warning box; the current codes stay unchanged either way.
			int[] modifiers = new int[4] { this.currentM1Code, this.currentM2Code, this.currentM3Code, this.currentM4Code };
			int[] keys = new int[4] { this.currentK1Code, this.currentK2Code, this.currentK3Code, this.currentK4Code };
			if (Form1.SendKeyCodes(modifiers, keys) != 0)
			{
				MessageBox.Show("Unable to apply the code table.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void key2Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 2) == 0)
			{
				this.key2Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 1;
			}
			else
			{
				this.key2Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 2;
		}

		private void key3Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 4) == 0)
			{
				this.key3Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 2;
			}
			else
			{
				this.key3Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 4;
		}

		private void key4Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 8) == 0)
			{
				this.key4Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 3;
			}
			else
			{
				this.key4Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 8;
		}

		private void exitBtn_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Works like the key buttons, but toggles modSelected and opens the modifier list.
		/// </summary>
		private void modifierBtn1_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 1) == 0)
			{
				this.modifierBtn1.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 0;
			}
			else
			{
				this.modifierBtn1.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 1;
		}

		private void modifierBtn2_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 2) == 0)
			{
				this.modifierBtn2.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 1;
			}
			else
			{
				this.modifierBtn2.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 2;
		}

		private void modifierBtn3_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 4) == 0)
			{
				this.modifierBtn3.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 2;
			}
			else
			{
				this.modifierBtn3.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 4;
		}

		private void modifierBtn4_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 8) == 0)
			{
				this.modifierBtn4.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 3;
			}
			else
			{
				this.modifierBtn4.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 8;
		}

		private void selectModifierCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// SelectedItem supplies the button caption, and SelectedIndex supplies the stored
			// code, so the caption and code always come from the same list entry.
			object selectedItem = this.selectModifierCbox.SelectedItem;
			this.selectModifierCbox.Visible = false;
			if ((this.modSelected & 1) != 0)
			{
				this.modifierBtn1.Text = selectedItem.ToString();
				this.currentM1Code = this.selectModifierCbox.SelectedIndex;
				// Modifier buttons return to their captured colour instead of the highlight used
				// for changed key buttons.
				this.modifierBtn1.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 2) != 0)
			{
				this.modifierBtn2.Text = selectedItem.ToString();
				this.currentM2Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn2.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 4) != 0)
			{
				this.modifierBtn3.Text = selectedItem.ToString();
				this.currentM3Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn3.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 8) != 0)
			{
				this.modifierBtn4.Text = selectedItem.ToString();
				this.currentM4Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn4.BackColor = this.currentMBColour;
			}
			this.modSelected = 0;
		}

		protected override void Dispose(bool disposing)
		{
			// With disposing true, the component container is released first, and the finally
			// block still disposes the base form if that step throws.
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
			{
				base.Dispose(false);
			}
		}
	}
}

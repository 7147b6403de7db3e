using System;
using System.Drawing;
using System.Windows.Forms;
namespace dalleno
{
	public partial class My12way_layout : Form
	{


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
		public string key12Text;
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
		public string modifier12Text;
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
		public int currentK12Code;
		public int originalK12Code;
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
		public int currentM12Code;
		public int originalM12Code;
		public Color currentMBColour;
		public Color defaultButtonBackColor;
		public int selectedBtn;
		public int selectedMBtn;
		public int modSelected;
		public Button modifierBtn11;
		public Button key11Btn;
		public Button key9Btn;
		public Button key10Btn;
		public Button modifierBtn10;
		public Button modifierBtn9;
		public Button modifierBtn8;
		public Button modifierBtn7;
		public Button modifierBtn6;
		public Button key8Btn;
		public Button key7Btn;
		public Button key6Btn;
		public Button modifierBtn4;
		public Button key4Btn;
		public Button modifierBtn3;
		public Button key3Btn;
		public Button modifierBtn5;
		public Button key5Btn;
		public Button modifierBtn2;
		public Button key2Btn;
		public Button modifierBtn1;
		public Button key1Btn;
		public PictureBox pictureBox1;
		private ComboBox selectModifierCbox;
		private ComboBox selectCodeCbox;
		private Button exitBtn;
		private Button applyBtn;
		private Button resetBtn;
		private int keySelected;
		private Label label1;
		private System.ComponentModel.Container components;

		public My12way_layout()
		{
			bool initialised = false;
			try
			{
				this.InitializeComponent();
				initialised = true;
			}
			finally
			{
				if (!initialised)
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

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.modifierBtn11 = new Button();
			this.key11Btn = new Button();
			this.key9Btn = new Button();
			this.key10Btn = new Button();
			this.modifierBtn10 = new Button();
			this.modifierBtn9 = new Button();
			this.modifierBtn8 = new Button();
			this.modifierBtn7 = new Button();
			this.modifierBtn6 = new Button();
			this.key8Btn = new Button();
			this.key7Btn = new Button();
			this.key6Btn = new Button();
			this.modifierBtn4 = new Button();
			this.key4Btn = new Button();
			this.modifierBtn3 = new Button();
			this.key3Btn = new Button();
			this.modifierBtn5 = new Button();
			this.key5Btn = new Button();
			this.modifierBtn2 = new Button();
			this.key2Btn = new Button();
			this.modifierBtn1 = new Button();
			this.key1Btn = new Button();
			this.pictureBox1 = new PictureBox();
			this.selectModifierCbox = new ComboBox();
			this.selectCodeCbox = new ComboBox();
			this.exitBtn = new Button();
			this.applyBtn = new Button();
			this.resetBtn = new Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(17, 20);
			this.label1.Margin = new Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(497, 52);
			this.label1.TabIndex = 13;
			this.label1.Text = "Customise AudioNavEF (Vertical) Code Table\r\n    (USB Codes in Hex)";
			this.label1.TextAlign = ContentAlignment.TopCenter;
			this.modifierBtn11.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn11.Location = new Point(87, 451);
			this.modifierBtn11.Name = "modifierBtn11";
			this.modifierBtn11.Size = new Size(80, 22);
			this.modifierBtn11.TabIndex = 79;
			this.modifierBtn11.Text = "None";
			this.modifierBtn11.UseVisualStyleBackColor = true;
			this.modifierBtn11.Click += new EventHandler(this.modifierBtn11_Click);
			this.key11Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key11Btn.ForeColor = Color.Red;
			this.key11Btn.Location = new Point(87, 472);
			this.key11Btn.Name = "key11Btn";
			this.key11Btn.Size = new Size(80, 41);
			this.key11Btn.TabIndex = 78;
			this.key11Btn.Text = "Vol-Up";
			this.key11Btn.UseVisualStyleBackColor = true;
			this.key11Btn.Click += new EventHandler(this.key11Btn_Click);
			this.key9Btn.BackColor = SystemColors.Control;
			this.key9Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key9Btn.ForeColor = Color.Red;
			this.key9Btn.Location = new Point(214, 463);
			this.key9Btn.Name = "key9Btn";
			this.key9Btn.Size = new Size(59, 38);
			this.key9Btn.TabIndex = 77;
			this.key9Btn.Text = "Jack IN";
			this.key9Btn.UseVisualStyleBackColor = false;
			this.key9Btn.Click += new EventHandler(this.key9Btn_Click);
			this.key10Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key10Btn.ForeColor = Color.Red;
			this.key10Btn.Location = new Point(214, 552);
			this.key10Btn.Name = "key10Btn";
			this.key10Btn.Size = new Size(59, 43);
			this.key10Btn.TabIndex = 76;
			this.key10Btn.Text = "Jack OUT";
			this.key10Btn.UseVisualStyleBackColor = true;
			this.key10Btn.Click += new EventHandler(this.key10Btn_Click);
			this.modifierBtn10.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn10.Location = new Point(214, 535);
			this.modifierBtn10.Margin = new Padding(2);
			this.modifierBtn10.Name = "modifierBtn10";
			this.modifierBtn10.Size = new Size(59, 21);
			this.modifierBtn10.TabIndex = 58;
			this.modifierBtn10.Text = "None";
			this.modifierBtn10.UseVisualStyleBackColor = true;
			this.modifierBtn10.Click += new EventHandler(this.modifierBtn10_Click);
			this.modifierBtn9.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn9.Location = new Point(214, 447);
			this.modifierBtn9.Margin = new Padding(2);
			this.modifierBtn9.Name = "modifierBtn9";
			this.modifierBtn9.Size = new Size(59, 20);
			this.modifierBtn9.TabIndex = 57;
			this.modifierBtn9.Text = "None";
			this.modifierBtn9.UseVisualStyleBackColor = true;
			this.modifierBtn9.Click += new EventHandler(this.modifierBtn9_Click);
			this.modifierBtn8.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn8.Location = new Point(247, 604);
			this.modifierBtn8.Name = "modifierBtn8";
			this.modifierBtn8.Size = new Size(70, 26);
			this.modifierBtn8.TabIndex = 75;
			this.modifierBtn8.Text = "None";
			this.modifierBtn8.UseVisualStyleBackColor = true;
			this.modifierBtn8.Click += new EventHandler(this.modifierBtn8_Click);
			this.modifierBtn7.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn7.Location = new Point(153, 604);
			this.modifierBtn7.Name = "modifierBtn7";
			this.modifierBtn7.Size = new Size(75, 22);
			this.modifierBtn7.TabIndex = 74;
			this.modifierBtn7.Text = "None";
			this.modifierBtn7.UseVisualStyleBackColor = true;
			this.modifierBtn7.Click += new EventHandler(this.modifierBtn7_Click);
			this.modifierBtn6.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn6.Location = new Point(169, 267);
			this.modifierBtn6.Name = "modifierBtn6";
			this.modifierBtn6.Size = new Size(50, 21);
			this.modifierBtn6.TabIndex = 73;
			this.modifierBtn6.Text = "None";
			this.modifierBtn6.UseVisualStyleBackColor = true;
			this.modifierBtn6.Click += new EventHandler(this.modifierBtn6_Click);
			this.key8Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key8Btn.ForeColor = Color.Red;
			this.key8Btn.Location = new Point(247, 623);
			this.key8Btn.Name = "key8Btn";
			this.key8Btn.Size = new Size(70, 38);
			this.key8Btn.TabIndex = 72;
			this.key8Btn.Text = "Speed-Down";
			this.key8Btn.UseVisualStyleBackColor = true;
			this.key8Btn.Click += new EventHandler(this.key8Btn_Click);
			this.key7Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key7Btn.ForeColor = Color.Red;
			this.key7Btn.Location = new Point(153, 620);
			this.key7Btn.Name = "key7Btn";
			this.key7Btn.Size = new Size(75, 38);
			this.key7Btn.TabIndex = 71;
			this.key7Btn.Text = "Speed-Up";
			this.key7Btn.UseVisualStyleBackColor = true;
			this.key7Btn.Click += new EventHandler(this.key7Btn_Click);
			this.key6Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key6Btn.ForeColor = Color.Red;
			this.key6Btn.Location = new Point(169, 284);
			this.key6Btn.Name = "key6Btn";
			this.key6Btn.Size = new Size(50, 48);
			this.key6Btn.TabIndex = 70;
			this.key6Btn.Text = "Enter";
			this.key6Btn.UseVisualStyleBackColor = true;
			this.key6Btn.Click += new EventHandler(this.key6Btn_Click);
			this.modifierBtn4.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn4.Location = new Point(169, 386);
			this.modifierBtn4.Name = "modifierBtn4";
			this.modifierBtn4.Size = new Size(50, 24);
			this.modifierBtn4.TabIndex = 69;
			this.modifierBtn4.Text = "None";
			this.modifierBtn4.UseVisualStyleBackColor = true;
			this.modifierBtn4.Click += new EventHandler(this.modifierBtn4_Click);
			this.key4Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key4Btn.ForeColor = Color.Red;
			this.key4Btn.Location = new Point(169, 353);
			this.key4Btn.Name = "key4Btn";
			this.key4Btn.Size = new Size(50, 38);
			this.key4Btn.TabIndex = 68;
			this.key4Btn.Text = "Down";
			this.key4Btn.UseVisualStyleBackColor = true;
			this.key4Btn.Click += new EventHandler(this.key4Btn_Click);
			this.modifierBtn3.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn3.Location = new Point(247, 265);
			this.modifierBtn3.Name = "modifierBtn3";
			this.modifierBtn3.Size = new Size(52, 21);
			this.modifierBtn3.TabIndex = 67;
			this.modifierBtn3.Text = "None";
			this.modifierBtn3.UseVisualStyleBackColor = true;
			this.modifierBtn3.Click += new EventHandler(this.modifierBtn3_Click);
			this.key3Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key3Btn.ForeColor = Color.Red;
			this.key3Btn.Location = new Point(247, 284);
			this.key3Btn.Name = "key3Btn";
			this.key3Btn.Size = new Size(52, 38);
			this.key3Btn.TabIndex = 66;
			this.key3Btn.Text = "Right";
			this.key3Btn.UseVisualStyleBackColor = true;
			this.key3Btn.Click += new EventHandler(this.key3Btn_Click);
			this.modifierBtn5.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn5.Location = new Point(169, 187);
			this.modifierBtn5.Name = "modifierBtn5";
			this.modifierBtn5.Size = new Size(50, 25);
			this.modifierBtn5.TabIndex = 65;
			this.modifierBtn5.Text = "None";
			this.modifierBtn5.UseVisualStyleBackColor = true;
			this.modifierBtn5.Click += new EventHandler(this.modifierBtn5_Click);
			this.key5Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key5Btn.ForeColor = Color.Red;
			this.key5Btn.Location = new Point(169, 208);
			this.key5Btn.Name = "key5Btn";
			this.key5Btn.Size = new Size(50, 38);
			this.key5Btn.TabIndex = 64;
			this.key5Btn.Text = "Up";
			this.key5Btn.UseVisualStyleBackColor = true;
			this.key5Btn.Click += new EventHandler(this.key5Btn_Click);
			this.modifierBtn2.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn2.Location = new Point(87, 270);
			this.modifierBtn2.Name = "modifierBtn2";
			this.modifierBtn2.Size = new Size(52, 21);
			this.modifierBtn2.TabIndex = 63;
			this.modifierBtn2.Text = "None";
			this.modifierBtn2.UseVisualStyleBackColor = true;
			this.modifierBtn2.Click += new EventHandler(this.modifierBtn2_Click);
			this.key2Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key2Btn.ForeColor = Color.Red;
			this.key2Btn.Location = new Point(260, 221);
			this.key2Btn.Name = "key2Btn";
			this.key2Btn.Size = new Size(52, 41);
			this.key2Btn.TabIndex = 62;
			this.key2Btn.Text = "Left";
			this.key2Btn.UseVisualStyleBackColor = true;
			this.key2Btn.Click += new EventHandler(this.key2Btn_Click);
			this.modifierBtn1.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.modifierBtn1.Location = new Point(87, 523);
			this.modifierBtn1.Name = "modifierBtn1";
			this.modifierBtn1.Size = new Size(80, 22);
			this.modifierBtn1.TabIndex = 61;
			this.modifierBtn1.Text = "None";
			this.modifierBtn1.UseVisualStyleBackColor = true;
			this.modifierBtn1.Click += new EventHandler(this.modifierBtn1_Click);
			this.key1Btn.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.key1Btn.ForeColor = Color.Red;
			this.key1Btn.Location = new Point(87, 543);
			this.key1Btn.Name = "key1Btn";
			this.key1Btn.Size = new Size(80, 41);
			this.key1Btn.TabIndex = 60;
			this.key1Btn.Text = "Vol-Down";
			this.key1Btn.UseVisualStyleBackColor = true;
			this.key1Btn.Click += new EventHandler(this.key1Btn_Click);
			this.pictureBox1.Location = new Point(22, 137);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(336, 592);
			this.pictureBox1.TabIndex = 59;
			this.pictureBox1.TabStop = false;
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
			this.selectModifierCbox.Location = new Point(393, 137);
			this.selectModifierCbox.Margin = new Padding(2);
			this.selectModifierCbox.Name = "selectModifierCbox";
			this.selectModifierCbox.Size = new Size(121, 25);
			this.selectModifierCbox.TabIndex = 56;
			this.selectModifierCbox.Text = "Modifier";
			this.selectModifierCbox.SelectionChangeCommitted += new EventHandler(this.selectModifierCbox_SelectionChangeCommitted);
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
			this.selectCodeCbox.Location = new Point(393, 137);
			this.selectCodeCbox.Margin = new Padding(2);
			this.selectCodeCbox.Name = "selectCodeCbox";
			this.selectCodeCbox.Size = new Size(121, 25);
			this.selectCodeCbox.TabIndex = 55;
			this.selectCodeCbox.Text = "Select Code";
			this.selectCodeCbox.SelectionChangeCommitted += new EventHandler(this.selectCodeCbox_SelectionChangeCommitted);
			this.exitBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.exitBtn.Location = new Point(392, 658);
			this.exitBtn.Margin = new Padding(2);
			this.exitBtn.Name = "exitBtn";
			this.exitBtn.Size = new Size(143, 71);
			this.exitBtn.TabIndex = 54;
			this.exitBtn.Text = "Close";
			this.exitBtn.UseVisualStyleBackColor = true;
			this.exitBtn.Click += new EventHandler(this.exitBtn_Click);
			this.applyBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.applyBtn.Location = new Point(392, 556);
			this.applyBtn.Margin = new Padding(2);
			this.applyBtn.Name = "applyBtn";
			this.applyBtn.Size = new Size(143, 71);
			this.applyBtn.TabIndex = 53;
			this.applyBtn.Text = "Apply";
			this.applyBtn.UseVisualStyleBackColor = true;
			this.applyBtn.Click += new EventHandler(this.applyBtn_Click);
			this.resetBtn.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.resetBtn.Location = new Point(392, 463);
			this.resetBtn.Margin = new Padding(2);
			this.resetBtn.Name = "resetBtn";
			this.resetBtn.Size = new Size(143, 71);
			this.resetBtn.TabIndex = 52;
			this.resetBtn.Text = "Reset";
			this.resetBtn.UseVisualStyleBackColor = true;
			this.resetBtn.Click += new EventHandler(this.resetBtn_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(584, 761);
			base.Controls.Add(this.modifierBtn11);
			base.Controls.Add(this.key11Btn);
			base.Controls.Add(this.key9Btn);
			base.Controls.Add(this.key10Btn);
			base.Controls.Add(this.modifierBtn10);
			base.Controls.Add(this.modifierBtn9);
			base.Controls.Add(this.modifierBtn8);
			base.Controls.Add(this.modifierBtn7);
			base.Controls.Add(this.modifierBtn6);
			base.Controls.Add(this.key8Btn);
			base.Controls.Add(this.key7Btn);
			base.Controls.Add(this.key6Btn);
			base.Controls.Add(this.modifierBtn4);
			base.Controls.Add(this.key4Btn);
			base.Controls.Add(this.modifierBtn3);
			base.Controls.Add(this.key3Btn);
			base.Controls.Add(this.modifierBtn5);
			base.Controls.Add(this.key5Btn);
			base.Controls.Add(this.modifierBtn2);
			base.Controls.Add(this.key2Btn);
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
			base.MaximumSize = new Size(600, 800);
			base.MinimumSize = new Size(600, 800);
			base.Name = "My12way_layout";
			this.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Customise AudioNavEF (Vertical) Keypad Table";
			base.Load += new EventHandler(this.My12way_layout_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void Initialisation()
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
			this.originalM12Code = this.currentM12Code;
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
			this.originalK12Code = this.currentK12Code;
			this.key1Text = this.key1Btn.Text;
			this.key2Text = this.key2Btn.Text;
			this.key3Text = this.key3Btn.Text;
			this.key4Text = this.key4Btn.Text;
			this.key5Text = this.key5Btn.Text;
			this.key6Text = this.key6Btn.Text;
			this.key7Text = this.key7Btn.Text;
			this.key8Text = this.key8Btn.Text;
			this.key9Text = this.key9Btn.Text;
			this.key10Text = this.key10Btn.Text;
			this.key11Text = this.key11Btn.Text;
			this.modifierBtn1.Text = (string)this.selectModifierCbox.Items[this.currentM1Code];
			this.modifierBtn2.Text = (string)this.selectModifierCbox.Items[this.currentM2Code];
			this.modifierBtn3.Text = (string)this.selectModifierCbox.Items[this.currentM3Code];
			this.modifierBtn4.Text = (string)this.selectModifierCbox.Items[this.currentM4Code];
			this.modifierBtn5.Text = (string)this.selectModifierCbox.Items[this.currentM5Code];
			this.modifierBtn6.Text = (string)this.selectModifierCbox.Items[this.currentM6Code];
			this.modifierBtn7.Text = (string)this.selectModifierCbox.Items[this.currentM7Code];
			this.modifierBtn8.Text = (string)this.selectModifierCbox.Items[this.currentM8Code];
			this.modifierBtn9.Text = (string)this.selectModifierCbox.Items[this.currentM9Code];
			this.modifierBtn10.Text = (string)this.selectModifierCbox.Items[this.currentM10Code];
			this.modifierBtn11.Text = (string)this.selectModifierCbox.Items[this.currentM11Code];
			this.modifier1Text = this.modifierBtn1.Text;
			this.modifier2Text = this.modifierBtn2.Text;
			this.modifier3Text = this.modifierBtn3.Text;
			this.modifier4Text = this.modifierBtn4.Text;
			this.modifier5Text = this.modifierBtn5.Text;
			this.modifier6Text = this.modifierBtn6.Text;
			this.modifier7Text = this.modifierBtn7.Text;
			this.modifier8Text = this.modifierBtn8.Text;
			this.modifier9Text = this.modifierBtn9.Text;
			this.modifier10Text = this.modifierBtn10.Text;
			this.modifier11Text = this.modifierBtn11.Text;
			this.currentMBColour = this.modifierBtn1.BackColor;
			this.keySelected = 0;
			this.modSelected = 0;
		}

		public void EmbedButtonInEzKeyPicture(Button myButton, PictureBox myPictureBox)
		{
			Point location = myButton.Location;
			Point screenLocation = base.PointToScreen(location);
			Point pictureBoxLocation = myPictureBox.PointToClient(screenLocation);
			myButton.Parent = myPictureBox;
			myButton.Location = pictureBoxLocation;
			Image image = new Bitmap(myButton.Width, myButton.Height);
			Graphics graphics = Graphics.FromImage(image);
			Rectangle bounds = myButton.Bounds;
			Rectangle destRect = new Rectangle(0, 0, image.Width, image.Height);
			graphics.DrawImage(myPictureBox.Image, destRect, bounds, GraphicsUnit.Pixel);
			graphics.Dispose();
			myButton.BackgroundImage = image;
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		private void key1Btn_Click(object sender, EventArgs e)
		{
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
			string codeText;
			if (this.selectCodeCbox.SelectedIndex < 16)
			{
				codeText = "0x0" + Convert.ToString(this.selectCodeCbox.SelectedIndex, 16).ToUpper();
			}
			else
			{
				codeText = "0x" + Convert.ToString(this.selectCodeCbox.SelectedIndex, 16).ToUpper();
			}
			if ((this.keySelected & 1) != 0)
			{
				this.key1Btn.Text = "Volume-Down  " + codeText;
				this.currentK1Code = this.selectCodeCbox.SelectedIndex;
				this.key1Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 2) != 0)
			{
				this.key2Btn.Text = "Left  " + codeText;
				this.currentK2Code = this.selectCodeCbox.SelectedIndex;
				this.key2Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 4) != 0)
			{
				this.key3Btn.Text = "Right  " + codeText;
				this.currentK3Code = this.selectCodeCbox.SelectedIndex;
				this.key3Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 8) != 0)
			{
				this.key4Btn.Text = "Down  " + codeText;
				this.currentK4Code = this.selectCodeCbox.SelectedIndex;
				this.key4Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 16) != 0)
			{
				this.key5Btn.Text = "Up  " + codeText;
				this.currentK5Code = this.selectCodeCbox.SelectedIndex;
				this.key5Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 32) != 0)
			{
				this.key6Btn.Text = "Enter  " + codeText;
				this.currentK6Code = this.selectCodeCbox.SelectedIndex;
				this.key6Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 64) != 0)
			{
				this.key7Btn.Text = "Speed-Up  " + codeText;
				this.currentK7Code = this.selectCodeCbox.SelectedIndex;
				this.key7Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 128) != 0)
			{
				this.key8Btn.Text = "Speed-Down " + codeText;
				this.currentK8Code = this.selectCodeCbox.SelectedIndex;
				this.key8Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 256) != 0)
			{
				this.key9Btn.Text = "Jack IN  " + codeText;
				this.currentK9Code = this.selectCodeCbox.SelectedIndex;
				this.key9Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 512) != 0)
			{
				this.key10Btn.Text = "Jack OUT  " + codeText;
				this.currentK10Code = this.selectCodeCbox.SelectedIndex;
				this.key10Btn.BackColor = Color.Aqua;
			}
			if ((this.keySelected & 1024) != 0)
			{
				this.key11Btn.Text = "Volume-Up    " + codeText;
				this.currentK11Code = this.selectCodeCbox.SelectedIndex;
				this.key11Btn.BackColor = Color.Aqua;
			}
			this.keySelected = 0;
		}

		private void My12way_layout_Load(object sender, EventArgs e)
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
			this.key1Text = this.key1Btn.Text;
			this.key2Text = this.key2Btn.Text;
			this.key3Text = this.key3Btn.Text;
			this.key4Text = this.key4Btn.Text;
			this.key5Text = this.key5Btn.Text;
			this.key6Text = this.key6Btn.Text;
			this.key7Text = this.key7Btn.Text;
			this.key8Text = this.key8Btn.Text;
			this.key9Text = this.key9Btn.Text;
			this.key10Text = this.key10Btn.Text;
			this.key11Text = this.key11Btn.Text;
			this.defaultButtonBackColor = this.key1Btn.BackColor;
			this.modifierBtn1.Text = (string)this.selectModifierCbox.Items[this.currentM1Code];
			this.modifierBtn2.Text = (string)this.selectModifierCbox.Items[this.currentM2Code];
			this.modifierBtn3.Text = (string)this.selectModifierCbox.Items[this.currentM3Code];
			this.modifierBtn4.Text = (string)this.selectModifierCbox.Items[this.currentM4Code];
			this.modifierBtn5.Text = (string)this.selectModifierCbox.Items[this.currentM5Code];
			this.modifierBtn6.Text = (string)this.selectModifierCbox.Items[this.currentM6Code];
			this.modifierBtn7.Text = (string)this.selectModifierCbox.Items[this.currentM7Code];
			this.modifierBtn8.Text = (string)this.selectModifierCbox.Items[this.currentM8Code];
			this.modifierBtn9.Text = (string)this.selectModifierCbox.Items[this.currentM9Code];
			this.modifierBtn10.Text = (string)this.selectModifierCbox.Items[this.currentM10Code];
			this.modifierBtn11.Text = (string)this.selectModifierCbox.Items[this.currentM11Code];
			this.modifier1Text = this.modifierBtn1.Text;
			this.modifier2Text = this.modifierBtn2.Text;
			this.modifier3Text = this.modifierBtn3.Text;
			this.modifier4Text = this.modifierBtn4.Text;
			this.modifier5Text = this.modifierBtn5.Text;
			this.modifier6Text = this.modifierBtn6.Text;
			this.modifier7Text = this.modifierBtn7.Text;
			this.modifier8Text = this.modifierBtn8.Text;
			this.modifier9Text = this.modifierBtn9.Text;
			this.modifier10Text = this.modifierBtn10.Text;
			this.modifier11Text = this.modifierBtn11.Text;
			this.currentMBColour = this.modifierBtn1.BackColor;
			this.modSelected = 0;
			this.keySelected = 0;
		}

		private void resetBtn_Click(object sender, EventArgs e)
		{
			this.key1Btn.Text = "Volume-Down  " + "0x6D";
			this.key1Btn.BackColor = this.defaultButtonBackColor;
			this.key2Btn.Text = "Left " + "0x50";
			this.key2Btn.BackColor = this.defaultButtonBackColor;
			this.key3Btn.Text = "Right " + "0x4F";
			this.key3Btn.BackColor = this.defaultButtonBackColor;
			this.key4Btn.Text = "Down " + "0x51";
			this.key4Btn.BackColor = this.defaultButtonBackColor;
			this.key5Btn.Text = "Up " + "0x52";
			this.key5Btn.BackColor = this.defaultButtonBackColor;
			this.key6Btn.Text = "Enter " + "0x28";
			this.key6Btn.BackColor = this.defaultButtonBackColor;
			this.key7Btn.Text = "Speed-Up  " + "0x6F";
			this.key7Btn.BackColor = this.defaultButtonBackColor;
			this.key8Btn.Text = "Speed-Down " + "0x6E";
			this.key8Btn.BackColor = this.defaultButtonBackColor;
			this.key9Btn.Text = "Jack IN    " + "0x6A";
			this.key9Btn.BackColor = this.defaultButtonBackColor;
			this.key10Btn.Text = "Jack OUT   " + "0x6B";
			this.key10Btn.BackColor = this.defaultButtonBackColor;
			this.key11Btn.Text = "Volume-Up    " + "0x6C";
			this.key11Btn.BackColor = this.defaultButtonBackColor;
			this.currentK1Code = 109;
			this.currentK2Code = 80;
			this.currentK3Code = 79;
			this.currentK4Code = 81;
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
			this.modifierBtn5.BackColor = this.currentMBColour;
			this.modifierBtn6.BackColor = this.currentMBColour;
			this.modifierBtn7.BackColor = this.currentMBColour;
			this.modifierBtn8.BackColor = this.currentMBColour;
			this.modifierBtn9.BackColor = this.currentMBColour;
			this.modifierBtn10.BackColor = this.currentMBColour;
			this.modifierBtn11.BackColor = this.currentMBColour;
			this.modifierBtn1.Text = "None";
			this.modifierBtn2.Text = "None";
			this.modifierBtn3.Text = "None";
			this.modifierBtn4.Text = "None";
			this.modifierBtn5.Text = "None";
			this.modifierBtn6.Text = "None";
			this.modifierBtn7.Text = "None";
			this.modifierBtn8.Text = "None";
			this.modifierBtn9.Text = "None";
			this.modifierBtn10.Text = "None";
			this.modifierBtn11.Text = "None";
			this.modSelected = 0;
			this.keySelected = 0;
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
			object selectedItem = this.selectModifierCbox.SelectedItem;
			this.selectModifierCbox.Visible = false;
			if ((this.modSelected & 1) != 0)
			{
				this.modifierBtn1.Text = selectedItem.ToString();
				this.currentM1Code = this.selectModifierCbox.SelectedIndex;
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
			if ((this.modSelected & 16) != 0)
			{
				this.modifierBtn5.Text = selectedItem.ToString();
				this.currentM5Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn5.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 32) != 0)
			{
				this.modifierBtn6.Text = selectedItem.ToString();
				this.currentM6Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn6.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 64) != 0)
			{
				this.modifierBtn7.Text = selectedItem.ToString();
				this.currentM7Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn7.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 128) != 0)
			{
				this.modifierBtn8.Text = selectedItem.ToString();
				this.currentM8Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn8.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 256) != 0)
			{
				this.modifierBtn9.Text = selectedItem.ToString();
				this.currentM9Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn9.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 512) != 0)
			{
				this.modifierBtn10.Text = selectedItem.ToString();
				this.currentM10Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn10.BackColor = this.currentMBColour;
			}
			if ((this.modSelected & 1024) != 0)
			{
				this.modifierBtn11.Text = selectedItem.ToString();
				this.currentM11Code = this.selectModifierCbox.SelectedIndex;
				this.modifierBtn11.BackColor = this.currentMBColour;
			}
			this.modSelected = 0;
		}

		private void key6Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 32) == 0)
			{
				this.key6Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 5;
			}
			else
			{
				this.key6Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 32;
		}

		private void key5Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 16) == 0)
			{
				this.key5Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 4;
			}
			else
			{
				this.key5Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 16;
		}

		private void key9Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 256) == 0)
			{
				this.key9Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 8;
			}
			else
			{
				this.key9Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 256;
		}

		private void key10Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 512) == 0)
			{
				this.key10Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 9;
			}
			else
			{
				this.key10Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 512;
		}

		private void key8Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 128) == 0)
			{
				this.key8Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 7;
			}
			else
			{
				this.key8Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 128;
		}

		private void key7Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 64) == 0)
			{
				this.key7Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 6;
			}
			else
			{
				this.key7Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 64;
		}

		private void key11Btn_Click(object sender, EventArgs e)
		{
			if ((this.keySelected & 1024) == 0)
			{
				this.key11Btn.BackColor = Color.Orange;
				this.selectCodeCbox.Visible = true;
				this.selectModifierCbox.Visible = false;
				this.selectedBtn = 10;
			}
			else
			{
				this.key11Btn.BackColor = this.defaultButtonBackColor;
			}
			this.keySelected ^= 1024;
		}

		private void modifierBtn6_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 32) == 0)
			{
				this.modifierBtn6.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 5;
			}
			else
			{
				this.modifierBtn6.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 32;
		}

		private void modifierBtn5_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 16) == 0)
			{
				this.modifierBtn5.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 4;
			}
			else
			{
				this.modifierBtn5.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 16;
		}

		private void modifierBtn9_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 256) == 0)
			{
				this.modifierBtn9.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 8;
			}
			else
			{
				this.modifierBtn9.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 256;
		}

		private void modifierBtn10_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 512) == 0)
			{
				this.modifierBtn10.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 9;
			}
			else
			{
				this.modifierBtn10.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 512;
		}

		private void modifierBtn8_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 128) == 0)
			{
				this.modifierBtn8.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 7;
			}
			else
			{
				this.modifierBtn8.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 128;
		}

		private void modifierBtn7_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 64) == 0)
			{
				this.modifierBtn7.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 6;
			}
			else
			{
				this.modifierBtn7.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 64;
		}

		private void button5_Click(object sender, EventArgs e)
		{
		}

		private void modifierBtn11_Click(object sender, EventArgs e)
		{
			if ((this.modSelected & 1024) == 0)
			{
				this.modifierBtn11.BackColor = Color.Orange;
				this.selectModifierCbox.Visible = true;
				this.selectCodeCbox.Visible = false;
				this.selectedMBtn = 10;
			}
			else
			{
				this.modifierBtn11.BackColor = this.currentMBColour;
			}
			this.modSelected ^= 1024;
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
			{
				base.Dispose(false);
			}
		}
	}
}

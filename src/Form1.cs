/*
 * Main window of a configuration utility for a USB HID device. InitializeComponent builds and
 * places the controls and wires their events. Most editing controls start disabled until
 * EnableDisableFunctionButtons turns them on. The button handlers carry on only when
 * GetDeviceStatusMessage returns 0, then open secondary forms filled from the static keyCodeArray
 * and the prev_* fields. Both exit paths release Module1.hid_handle before ending the application.
 */
namespace dalleno
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		private ComboBox ledColourCbox;

		private ComboBox buzzerCbox;

		private ComboBox buzzerPeriodCbox;

		private ComboBox keypadTypeCbox;

		private Button button1;

		public int prev_ambient_high_value;

		public int prev_ambient_low_value;

		public int prev_symbolBrightness_index;

		public int prev_ambient_cfg_index;

		public int prev_led2Brightness_jo_index;

		public int prev_led3Brightness_jo_index;

		public int prev_led1Brightness_ji_index;

		public int prev_led2Brightness_ji_index;

		public int prev_led3Brightness_ji_index;

		public int prev_ledColour_index;

		public int prev_buzzer_index;

		public int prev_buzzerPeriod_index;

		public int prev_keypadType_index;

		public int prev_options_fitted;

		public int noOfWayKeypad;

		public int prev_absolute_volume;

		public int prev_jack_insertion_volume;

		/// <summary>
		/// Shared by every Form1 instance because it is static; holds three volume values.
		/// </summary>
		public static int[] prev_local_volume = new int[3];

		public int prev_jack_status;

		public int prev_HV_status;

		public int prev_volume_configuration;

		public string firmwareVersion;

		public string serialNumber;

		public string temperature;

		public self_test selfTestFrm;

		public test_vertical TestVerticalFrm;

		public string Jack_status;

		public string HV_status;

		/// <summary>
		/// Three display labels, indexed 0 to 2.
		/// </summary>
		public static string[] keypadArray = new string[3] {
			"5Way Keypad",
			"6Way Keypad",
			"8Way Keypad"
		};

		private Button button2;

		private Button btnLoadFirmware;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem fileToolStripMenuItem;

		private ToolStripMenuItem importCfgFileToolStripMenuItem;

		private ToolStripMenuItem helpToolStripMenuItem;

		private ToolStripMenuItem aboutStormUSBEncoderConfiguratorToolStripMenuItem;

		private StatusStrip statusStrip1;

		private RichTextBox richTextBox1;

		/// <summary>
		/// Static key table shared across forms. button1_Click reads indices 0 to 7 as four
		/// modifier/key pairs: the even index is the modifier and the following odd index is the
		/// key code.
		/// </summary>
		public static byte[] keyCodeArray = new byte[32];

		private Button button3;

		private ToolStripMenuItem exportCfgFileToolStripMenuItem;

		private OpenFileDialog openFileDialogBrowse;

		private ToolStripMenuItem exitToolStripMenuItem;

		private FolderBrowserDialog folderBrowserDialog1;

		private ComboBox localVolumeSetupCbox;

		private ComboBox volumeConfigCbox;

		private ComboBox HVSettingCBox;

		private ComboBox led2BrightnessJOCbox;

		private ComboBox led1BrightnessJOCbox;

		public static string[] configArray = new string[3];

		private Label label1;

		private Button button8;

		private Button button9;

		private Button button10;

		private Button button11;

		private Container components;

		/// <summary>
		/// Has the same signature as AddComboText, so that method can pass itself to Control.Invoke
		/// when it must run on the UI thread.
		/// </summary>
		public delegate void ComboTextCallback(object obj, ComboBox cBox, int type, int sel_index, string str);

		/// <summary>
		/// If InitializeComponent throws, initialized stays false and the finally block disposes
		/// the half-built form before the exception leaves the constructor.
		/// </summary>
		public Form1()
		{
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

		/// <summary>
		/// Called from Dispose(true); does nothing when components is null.
		/// </summary>
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// The SuspendLayout/ResumeLayout pairs around the setup keep the form and menu from laying
		/// out again after each property change. Several combo boxes are created disabled or
		/// hidden, and buttons 1, 2, 8 and 9 start disabled.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
			this.label1 = new Label();
			this.button8 = new Button();
			this.button9 = new Button();
			this.button10 = new Button();
			this.button11 = new Button();
			this.ledColourCbox = new ComboBox();
			this.buzzerCbox = new ComboBox();
			this.buzzerPeriodCbox = new ComboBox();
			this.keypadTypeCbox = new ComboBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.btnLoadFirmware = new Button();
			this.menuStrip1 = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.importCfgFileToolStripMenuItem = new ToolStripMenuItem();
			this.exportCfgFileToolStripMenuItem = new ToolStripMenuItem();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.helpToolStripMenuItem = new ToolStripMenuItem();
			this.aboutStormUSBEncoderConfiguratorToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.richTextBox1 = new RichTextBox();
			this.button3 = new Button();
			this.openFileDialogBrowse = new OpenFileDialog();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.localVolumeSetupCbox = new ComboBox();
			this.volumeConfigCbox = new ComboBox();
			this.HVSettingCBox = new ComboBox();
			this.led2BrightnessJOCbox = new ComboBox();
			this.led1BrightnessJOCbox = new ComboBox();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(54, 33);
			this.label1.Margin = new Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(757, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "Microphone Activator Switch Configuration Utility";
			this.label1.TextAlign = ContentAlignment.TopCenter;
			this.button8.Enabled = false;
			this.button8.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button8.Location = new Point(621, 320);
			this.button8.Margin = new Padding(2);
			this.button8.Name = "button8";
			this.button8.Size = new Size(217, 61);
			this.button8.TabIndex = 8;
			this.button8.Text = "Save Changes";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new EventHandler(this.button8_Click);
			this.button9.Enabled = false;
			this.button9.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button9.Location = new Point(329, 409);
			this.button9.Margin = new Padding(2);
			this.button9.Name = "button9";
			this.button9.Size = new Size(206, 67);
			this.button9.TabIndex = 9;
			this.button9.Text = "Reset To Factory Default";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new EventHandler(this.button9_Click);
			this.button10.FlatAppearance.MouseDownBackColor = Color.White;
			this.button10.FlatAppearance.MouseOverBackColor = Color.White;
			this.button10.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button10.Location = new Point(621, 409);
			this.button10.Margin = new Padding(2);
			this.button10.Name = "button10";
			this.button10.Size = new Size(217, 67);
			this.button10.TabIndex = 10;
			this.button10.Text = "Exit";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new EventHandler(this.button10_Click);
			this.button11.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button11.Location = new Point(27, 82);
			this.button11.Margin = new Padding(2);
			this.button11.Name = "button11";
			this.button11.Size = new Size(109, 67);
			this.button11.TabIndex = 11;
			this.button11.Text = "Scan For Device";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new EventHandler(this.button11_Click);
			this.ledColourCbox.BackColor = SystemColors.Control;
			this.ledColourCbox.DropDownHeight = 105;
			this.ledColourCbox.Enabled = false;
			this.ledColourCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ledColourCbox.FormattingEnabled = true;
			this.ledColourCbox.IntegralHeight = false;
			this.ledColourCbox.Items.AddRange(new object[1] { "LED Colour - Green" });
			this.ledColourCbox.Location = new Point(475, 3);
			this.ledColourCbox.Margin = new Padding(2);
			this.ledColourCbox.Name = "ledColourCbox";
			this.ledColourCbox.Size = new Size(10, 28);
			this.ledColourCbox.TabIndex = 18;
			this.ledColourCbox.Text = "LED Colour - White";
			this.ledColourCbox.Visible = false;
			this.ledColourCbox.SelectionChangeCommitted += new EventHandler(this.ledColourCbox_SelectionChangeCommitted);
			this.ledColourCbox.KeyPress += new KeyPressEventHandler(this.ledColourCbox_KeyPress);
			this.buzzerCbox.Location = new Point(552, 5);
			this.buzzerCbox.Name = "buzzerCbox";
			this.buzzerCbox.Size = new Size(121, 21);
			this.buzzerCbox.TabIndex = 41;
			this.buzzerCbox.Visible = false;
			this.buzzerPeriodCbox.BackColor = SystemColors.Control;
			this.buzzerPeriodCbox.DropDownHeight = 105;
			this.buzzerPeriodCbox.Enabled = false;
			this.buzzerPeriodCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buzzerPeriodCbox.FormattingEnabled = true;
			this.buzzerPeriodCbox.IntegralHeight = false;
			this.buzzerPeriodCbox.Items.AddRange(new object[9] { "Buzzer Period -1", "Buzzer Period -2", "Buzzer Period -3", "Buzzer Period -4", "Buzzer Period -5", "Buzzer Period -6", "Buzzer Period -7", "Buzzer Period -8", "Buzzer Period -9" });
			this.buzzerPeriodCbox.Location = new Point(475, 3);
			this.buzzerPeriodCbox.Margin = new Padding(2);
			this.buzzerPeriodCbox.Name = "buzzerPeriodCbox";
			this.buzzerPeriodCbox.Size = new Size(207, 28);
			this.buzzerPeriodCbox.TabIndex = 20;
			this.buzzerPeriodCbox.Text = "Buzzer Period -0";
			this.buzzerPeriodCbox.Visible = false;
			this.buzzerPeriodCbox.SelectionChangeCommitted += new EventHandler(this.buzzerPeriodCbox_SelectionChangeCommitted);
			this.buzzerPeriodCbox.KeyPress += new KeyPressEventHandler(this.buzzerPeriodCbox_KeyPress);
			this.keypadTypeCbox.BackColor = SystemColors.Control;
			this.keypadTypeCbox.DropDownHeight = 105;
			this.keypadTypeCbox.Enabled = false;
			this.keypadTypeCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.keypadTypeCbox.FormattingEnabled = true;
			this.keypadTypeCbox.IntegralHeight = false;
			this.keypadTypeCbox.Items.AddRange(new object[2] { "Default Table", "Customise Table" });
			this.keypadTypeCbox.Location = new Point(27, 256);
			this.keypadTypeCbox.Margin = new Padding(2);
			this.keypadTypeCbox.Name = "keypadTypeCbox";
			this.keypadTypeCbox.Size = new Size(206, 28);
			this.keypadTypeCbox.TabIndex = 21;
			this.keypadTypeCbox.Text = "Module - Layout";
			this.keypadTypeCbox.SelectionChangeCommitted += new EventHandler(this.keypadTypeCbox_SelectionChangeCommitted);
			this.keypadTypeCbox.KeyPress += new KeyPressEventHandler(this.keypadTypeCbox_KeyPress);
			this.button1.Enabled = false;
			this.button1.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button1.Location = new Point(27, 320);
			this.button1.Margin = new Padding(2);
			this.button1.Name = "button1";
			this.button1.Size = new Size(206, 61);
			this.button1.TabIndex = 22;
			this.button1.Text = "Customise Code Table";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.Enabled = false;
			this.button2.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button2.Location = new Point(621, 173);
			this.button2.Margin = new Padding(2);
			this.button2.Name = "button2";
			this.button2.Size = new Size(217, 44);
			this.button2.TabIndex = 25;
			this.button2.Text = "Test";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.btnLoadFirmware.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnLoadFirmware.Location = new Point(27, 409);
			this.btnLoadFirmware.Margin = new Padding(2);
			this.btnLoadFirmware.Name = "btnLoadFirmware";
			this.btnLoadFirmware.Size = new Size(206, 67);
			this.btnLoadFirmware.TabIndex = 26;
			this.btnLoadFirmware.Text = "Update Firmware";
			this.btnLoadFirmware.UseVisualStyleBackColor = true;
			this.btnLoadFirmware.MouseClick += new MouseEventHandler(this.btnLoadFirmware_MouseClick);
			this.menuStrip1.Items.AddRange(new ToolStripItem[2] { this.fileToolStripMenuItem, this.helpToolStripMenuItem });
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new Padding(4, 2, 0, 2);
			this.menuStrip1.Size = new Size(891, 24);
			this.menuStrip1.TabIndex = 27;
			this.menuStrip1.Text = "menuStrip1";
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3] { this.importCfgFileToolStripMenuItem, this.exportCfgFileToolStripMenuItem, this.exitToolStripMenuItem });
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.importCfgFileToolStripMenuItem.Name = "importCfgFileToolStripMenuItem";
			this.importCfgFileToolStripMenuItem.Size = new Size(153, 22);
			this.importCfgFileToolStripMenuItem.Text = "Import Cfg File";
			this.importCfgFileToolStripMenuItem.Click += new EventHandler(this.importCfgFileToolStripMenuItem_Click);
			this.exportCfgFileToolStripMenuItem.Name = "exportCfgFileToolStripMenuItem";
			this.exportCfgFileToolStripMenuItem.Size = new Size(153, 22);
			this.exportCfgFileToolStripMenuItem.Text = "Export Cfg File";
			this.exportCfgFileToolStripMenuItem.Click += new EventHandler(this.exportCfgFileToolStripMenuItem_Click);
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new Size(153, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
			this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[1] { this.aboutStormUSBEncoderConfiguratorToolStripMenuItem });
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Name = "aboutStormUSBEncoderConfiguratorToolStripMenuItem";
			this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Size = new Size(375, 22);
			this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Text = "About Microphone Activator Switch Configuration Utility";
			this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Click += new EventHandler(this.aboutStormUSBEncoderConfiguratorToolStripMenuItem_Click);
			this.statusStrip1.Location = new Point(0, 511);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new Padding(1, 0, 10, 0);
			this.statusStrip1.Size = new Size(891, 22);
			this.statusStrip1.TabIndex = 28;
			this.statusStrip1.Text = "statusStrip1";
			this.richTextBox1.BackColor = Color.FromArgb(192, 255, 255);
			this.richTextBox1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.richTextBox1.ForeColor = Color.DimGray;
			this.richTextBox1.Location = new Point(158, 82);
			this.richTextBox1.Margin = new Padding(2);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.RightToLeft = RightToLeft.No;
			this.richTextBox1.Size = new Size(680, 68);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.TabStop = false;
			this.richTextBox1.Text = "";
			this.richTextBox1.WordWrap = false;
			this.button3.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button3.Location = new Point(329, 320);
			this.button3.Margin = new Padding(2);
			this.button3.Name = "button3";
			this.button3.Size = new Size(209, 61);
			this.button3.TabIndex = 29;
			this.button3.Text = "Reset From Configuration File";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.button3_Click);
			this.openFileDialogBrowse.FileName = "openFileDialogBrowse";
			this.openFileDialogBrowse.Filter = "(*.ini)|*.ini|All files (*.ini)|*.ini";
			this.folderBrowserDialog1.Description = "Select Folder - To Copy The USBMicrophoneSwitchUtilityCfg.ini File";
			this.folderBrowserDialog1.SelectedPath = "C:\\";
			this.localVolumeSetupCbox.BackColor = SystemColors.Control;
			this.localVolumeSetupCbox.DropDownHeight = 105;
			this.localVolumeSetupCbox.Enabled = false;
			this.localVolumeSetupCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.localVolumeSetupCbox.FormattingEnabled = true;
			this.localVolumeSetupCbox.IntegralHeight = false;
			this.localVolumeSetupCbox.Items.AddRange(new object[5] { "Set Absolute Volume", "Local Volume - LOW", "Local Volume - MID", "Local Volume - HIGH", "Local Volume - Jack In" });
			this.localVolumeSetupCbox.Location = new Point(475, 3);
			this.localVolumeSetupCbox.Margin = new Padding(2);
			this.localVolumeSetupCbox.Name = "localVolumeSetupCbox";
			this.localVolumeSetupCbox.Size = new Size(207, 28);
			this.localVolumeSetupCbox.TabIndex = 30;
			this.localVolumeSetupCbox.Text = "Local Volume Setup";
			this.localVolumeSetupCbox.Visible = false;
			this.volumeConfigCbox.BackColor = SystemColors.Control;
			this.volumeConfigCbox.DropDownHeight = 105;
			this.volumeConfigCbox.DropDownWidth = 300;
			this.volumeConfigCbox.Enabled = false;
			this.volumeConfigCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.volumeConfigCbox.FormattingEnabled = true;
			this.volumeConfigCbox.IntegralHeight = false;
			this.volumeConfigCbox.Items.AddRange(new object[4] { "Local  + Jack Insertion Volume", "Local   +  No Jack Insertion Volume", "External  + Jack Insertion Volume", "External  + No Jack Insertion Volume" });
			this.volumeConfigCbox.Location = new Point(475, 5);
			this.volumeConfigCbox.Margin = new Padding(2);
			this.volumeConfigCbox.Name = "volumeConfigCbox";
			this.volumeConfigCbox.Size = new Size(207, 28);
			this.volumeConfigCbox.TabIndex = 32;
			this.volumeConfigCbox.Text = "Volume Configuration";
			this.volumeConfigCbox.Visible = false;
			this.HVSettingCBox.BackColor = SystemColors.Control;
			this.HVSettingCBox.Enabled = false;
			this.HVSettingCBox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.HVSettingCBox.FormattingEnabled = true;
			this.HVSettingCBox.Items.AddRange(new object[2] { "Horizontal", "Vertical" });
			this.HVSettingCBox.Location = new Point(379, 3);
			this.HVSettingCBox.MaxLength = 3;
			this.HVSettingCBox.Name = "HVSettingCBox";
			this.HVSettingCBox.Size = new Size(208, 28);
			this.HVSettingCBox.TabIndex = 33;
			this.HVSettingCBox.Text = "HV Setting";
			this.HVSettingCBox.Visible = false;
			this.HVSettingCBox.SelectedIndexChanged += new EventHandler(this.HVSettingCBox_SelectedIndexChanged);
			this.led2BrightnessJOCbox.BackColor = SystemColors.Control;
			this.led2BrightnessJOCbox.DropDownHeight = 105;
			this.led2BrightnessJOCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.led2BrightnessJOCbox.FormattingEnabled = true;
			this.led2BrightnessJOCbox.IntegralHeight = false;
			this.led2BrightnessJOCbox.Items.AddRange(new object[10] { "Symbol LED Brightness - 0", "Symbol LED Brightness - 1", "Symbol LED Brightness - 2", "Symbol LED Brightness - 3", "Symbol LED Brightness - 4", "Symbol LED Brightness - 5", "Symbol LED Brightness - 6", "Symbol LED Brightness - 7", "Symbol LED Brightness - 8", "Symbol LED Brightness - 9" });
			this.led2BrightnessJOCbox.Location = new Point(621, 256);
			this.led2BrightnessJOCbox.Margin = new Padding(2);
			this.led2BrightnessJOCbox.Name = "led2BrightnessJOCbox";
			this.led2BrightnessJOCbox.Size = new Size(217, 28);
			this.led2BrightnessJOCbox.TabIndex = 34;
			this.led2BrightnessJOCbox.Text = "Symbol LED Brightness - 0";
			this.led2BrightnessJOCbox.SelectionChangeCommitted += new EventHandler(this.led2BrightnessJOCbox_SelectionChangeCommitted);
			this.led1BrightnessJOCbox.BackColor = SystemColors.Control;
			this.led1BrightnessJOCbox.DropDownHeight = 105;
			this.led1BrightnessJOCbox.Enabled = false;
			this.led1BrightnessJOCbox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.led1BrightnessJOCbox.FormattingEnabled = true;
			this.led1BrightnessJOCbox.IntegralHeight = false;
			this.led1BrightnessJOCbox.Items.AddRange(new object[2] { "Ambient Cfg - Disable", "Ambient Cfg - Enable" });
			this.led1BrightnessJOCbox.Location = new Point(329, 256);
			this.led1BrightnessJOCbox.Margin = new Padding(2);
			this.led1BrightnessJOCbox.Name = "led1BrightnessJOCbox";
			this.led1BrightnessJOCbox.Size = new Size(209, 28);
			this.led1BrightnessJOCbox.TabIndex = 17;
			this.led1BrightnessJOCbox.Text = "Ambient Cfg  - Disable";
			this.led1BrightnessJOCbox.SelectionChangeCommitted += new EventHandler(this.led1BrightnessJOCbox_SelectionChangeCommitted);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(891, 533);
			this.ControlBox = false;
			this.Controls.Add(this.led1BrightnessJOCbox);
			this.Controls.Add(this.HVSettingCBox);
			this.Controls.Add(this.led2BrightnessJOCbox);
			this.Controls.Add(this.volumeConfigCbox);
			this.Controls.Add(this.localVolumeSetupCbox);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.btnLoadFirmware);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.keypadTypeCbox);
			this.Controls.Add(this.buzzerPeriodCbox);
			this.Controls.Add(this.buzzerCbox);
			this.Controls.Add(this.ledColourCbox);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.menuStrip1;
			this.Margin = new Padding(2);
			this.MaximizeBox = false;
			this.MaximumSize = new Size(907, 1000);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(907, 500);
			this.Name = "Form1";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Microphone Activator Switch Configuration Utility";
			this.Load += new EventHandler(this.Form1_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Closes the HID handle first when it is set, then asks every message loop to end.
		/// </summary>
		private unsafe void button10_Click(object sender, EventArgs e)
		{
			if (Module1.hid_handle != null)
			{
				Module1.hid_exit_safely(Module1.hid_handle);
			}
			Application.Exit();
		}

		/// <summary>
		/// Enabling turns on the brightness and keypad combos and buttons 1, 2, 3, 8 and 9. It
		/// forces the local-volume and volume-config combos off. Disabling leaves those two combos
		/// as they are. Scan, Exit and Update Firmware are not changed by either branch.
		/// </summary>
		public void EnableDisableFunctionButtons(bool btnEnabled)
		{
			if (btnEnabled)
			{
				this.led1BrightnessJOCbox.Enabled = true;
				this.led2BrightnessJOCbox.Enabled = true;
				this.keypadTypeCbox.Enabled = true;
				this.button1.Enabled = true;
				this.button8.Enabled = true;
				this.button9.Enabled = true;
				this.button2.Enabled = true;
				this.button3.Enabled = true;
				this.localVolumeSetupCbox.Enabled = false;
				this.volumeConfigCbox.Enabled = false;
			}
			else
			{
				this.led1BrightnessJOCbox.Enabled = false;
				this.led2BrightnessJOCbox.Enabled = false;
				this.keypadTypeCbox.Enabled = false;
				this.button1.Enabled = false;
				this.button8.Enabled = false;
				this.button9.Enabled = false;
				this.button2.Enabled = false;
				this.button3.Enabled = false;
			}
		}

		private void button4_Click(object sender, EventArgs e)
		{
		}

		private void led1BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void led2BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void led3BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void ledColourCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void buzzerPeriodCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the layout form only when the status read returns 0 and prev_keypadType_index is
		/// 1, which is the position of "Customise Table" in keypadTypeCbox.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.GetDeviceStatusMessage() != 0)
			{
				MessageBox.Show("Load Table-Unable to get device status.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (this.prev_keypadType_index == 1)
			{
				My4way_layout my4wayLayout = new My4way_layout();
				my4wayLayout.pictureBox1.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "OpenMicSensorSwitch.jpg"));
				// Night uses pair 6/7, Not Detected 2/3, Day 4/5 and Detected 0/1. A modifier of
				// 224 or above is shifted down by 223 (224 becomes 1, 230 becomes 7); lower values
				// pass through unchanged.
				int nightModifier = Form1.keyCodeArray[6];
				if (nightModifier >= 224)
				{
					nightModifier -= 223;
				}
				my4wayLayout.currentM4Code = nightModifier;
				int nightKey = Form1.keyCodeArray[7];
				my4wayLayout.currentK4Code = nightKey;
				// Pads to two hex digits, so key 10 shows "0x0A" and key 30 shows "0x1E". The same
				// rule is repeated for each button below.
				if (nightKey < 16)
				{
					my4wayLayout.key4Btn.Text = "Night " + "0x0" + Convert.ToString(nightKey, 16).ToUpper();
				}
				else
				{
					my4wayLayout.key4Btn.Text = "Night " + "0x" + Convert.ToString(nightKey, 16).ToUpper();
				}
				int notDetectedModifier = Form1.keyCodeArray[2];
				if (notDetectedModifier >= 224)
				{
					notDetectedModifier -= 223;
				}
				my4wayLayout.currentM2Code = notDetectedModifier;
				int notDetectedKey = Form1.keyCodeArray[3];
				my4wayLayout.currentK2Code = notDetectedKey;
				if (notDetectedKey < 16)
				{
					my4wayLayout.key2Btn.Text = "Not Detected " + "0x0" + Convert.ToString(notDetectedKey, 16).ToUpper();
				}
				else
				{
					my4wayLayout.key2Btn.Text = "Not Detected " + "0x" + Convert.ToString(notDetectedKey, 16).ToUpper();
				}
				int dayModifier = Form1.keyCodeArray[4];
				if (dayModifier >= 224)
				{
					dayModifier -= 223;
				}
				my4wayLayout.currentM3Code = dayModifier;
				int dayKey = Form1.keyCodeArray[5];
				my4wayLayout.currentK3Code = dayKey;
				if (dayKey < 16)
				{
					my4wayLayout.key3Btn.Text = "Day   " + "0x0" + Convert.ToString(dayKey, 16).ToUpper();
				}
				else
				{
					my4wayLayout.key3Btn.Text = "Day   " + "0x" + Convert.ToString(dayKey, 16).ToUpper();
				}
				int detectedModifier = Form1.keyCodeArray[0];
				if (detectedModifier >= 224)
				{
					detectedModifier -= 223;
				}
				my4wayLayout.currentM1Code = detectedModifier;
				int detectedKey = Form1.keyCodeArray[1];
				my4wayLayout.currentK1Code = detectedKey;
				if (detectedKey < 16)
				{
					my4wayLayout.key1Btn.Text = "Detected  " + "0x0" + Convert.ToString(detectedKey, 16).ToUpper();
				}
				else
				{
					my4wayLayout.key1Btn.Text = "Detected  " + "0x" + Convert.ToString(detectedKey, 16).ToUpper();
				}
				my4wayLayout.Show(this);
			}
			else
			{
				MessageBox.Show("Please select a customise table.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// A caller off the UI thread marshals the call through Invoke, which blocks until the UI
		/// thread has run it, and returns without sleeping. Type 0 clears the items when str is
		/// empty and otherwise appends str. Type 1 sets the text and type 2 sets SelectedIndex. Any
		/// other type changes nothing, but the 80 ms pause still runs on the UI thread.
		/// </summary>
		private static void AddComboText(object obj, ComboBox cBox, int type, int sel_index, string str)
		{
			Form1 myForm = (Form1)obj;
			if (cBox.InvokeRequired)
			{
				myForm.Invoke(new Form1.ComboTextCallback(Form1.AddComboText), new object[5] { myForm, cBox, type, sel_index, str });
				return;
			}
			if (type == 0)
			{
				if (str == "")
				{
					cBox.Items.Clear();
				}
				else
				{
					cBox.Items.Add(str);
				}
			}
			else if (type == 1)
			{
				cBox.Text = str;
			}
			else if (type == 2)
			{
				cBox.SelectedIndex = sel_index;
			}
			Thread.Sleep(80);
		}

		private void label5_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// These are the USB HID usage codes for modifier keys: 224 Left Control, 225 Left Shift,
		/// 226 Left Alt, 228 Right Control, 230 Right Alt. Any other value, including 227 and 229,
		/// yields "NONE".
		/// </summary>
		public string update_modifier(int modifier)
		{
			string text;
			switch (modifier)
			{
			case 225:
				text = "L SFT";
				break;
			case 224:
				text = "L CTL";
				break;
			case 228:
				text = "R CTL";
				break;
			case 226:
				text = "L ALT";
				break;
			case 230:
				text = "R ALT";
				break;
			default:
				text = "NONE";
				break;
			}
			return text;
		}

		/// <summary>
		/// Opens the about form modelessly at this window's top-left corner.
		/// </summary>
		private void aboutStormUSBEncoderConfiguratorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			about aboutForm = new about();
			Point desktopLocation = this.DesktopLocation;
			aboutForm.SetDesktopLocation(desktopLocation.X, desktopLocation.Y);
			aboutForm.Show();
		}

		/// <summary>
		/// A nonzero prev_HV_status selects the vertical test form and zero selects the horizontal
		/// self-test form. Each form gets a reference to itself in selfTestFrm1. The picture is
		/// loaded from the current working directory, so Image.FromFile throws if the file is not
		/// there.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (this.GetDeviceStatusMessage() == 0)
			{
				if (this.prev_HV_status != 0)
				{
					this.TestVerticalFrm = new test_vertical();
					this.TestVerticalFrm.selfTestFrm1 = this.TestVerticalFrm;
					this.TestVerticalFrm.pictureBox1.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "OpenMicSensorSwitch.jpg"));
					Point desktopLocation = this.DesktopLocation;
					this.TestVerticalFrm.SetDesktopLocation(desktopLocation.X, desktopLocation.Y);
					this.TestVerticalFrm.Show();
				}
				else
				{
					this.selfTestFrm = new self_test();
					this.selfTestFrm.selfTestFrm1 = this.selfTestFrm;
					this.selfTestFrm.pictureBox1.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "OpenMicSensorSwitch.jpg"));
					Point desktopLocation = this.DesktopLocation;
					this.selfTestFrm.SetDesktopLocation(desktopLocation.X, desktopLocation.Y);
					this.selfTestFrm.Show();
				}
			}
			else
			{
				MessageBox.Show("Unable to get device message..Please click on Scan for and try again.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Marking the key handled stops typed characters reaching the combo's text, so a value can
		/// change only through the drop-down list.
		/// </summary>
		private void keypadTypeCbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void led1BrightnessJOCbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void ledColourCbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void buzzerCbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void buzzerPeriodCbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Same shutdown order as the Exit button: release the HID handle if it is set, then exit.
		/// </summary>
		private unsafe void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Module1.hid_handle != null)
			{
				Module1.hid_exit_safely(Module1.hid_handle);
			}
			Application.Exit();
		}

		private void HVSettingCBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When disposing, the owned components are released first, and the finally block makes
		/// sure the base form is still disposed if that step throws.
		/// </summary>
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

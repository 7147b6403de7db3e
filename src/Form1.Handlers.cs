/*
 * Drives the switch over HID. A scan reopens the device and reads its status into the prev_ fields
 * and keyCodeArray, and the combo boxes, the configuration file and the key tables send those
 * values back with numbered commands. The prev_ fields are shared state, so each handler sets them
 * before sending. The function buttons stay disabled until a scan gets a good status reply.
 */
namespace dalleno
{
	using System;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class Form1
	{
		/// <summary>
		/// Import, export and reset all resolve this name against Environment.CurrentDirectory, so
		/// all three use the same file.
		/// </summary>
		public const string CfgFileName = "USBMicrophoneSwitchUtilityCfg.ini";

		/// <summary>
		/// Reads the switch's status (command 0x01) into the prev_ fields and keyCodeArray.
		/// Returns 0 on success.
		/// </summary>
		public int GetDeviceStatusMessage()
		{
			byte[] reply = new byte[64];
			int result = Module1.hid_command(1, null, reply);
			if (result == 0)
			{
				// Bytes 2 and 3 form the version text, so 1 and 4 give "1.4"; bytes 4 to 11 hold
				// the serial number.
				this.firmwareVersion = reply[2] + "." + reply[3];
				this.serialNumber = Encoding.ASCII.GetString(reply, 4, 8);
				this.prev_keypadType_index = reply[12];
				this.prev_HV_status = reply[13];
				this.prev_ambient_cfg_index = reply[14];
				this.prev_symbolBrightness_index = reply[15];
				this.prev_led3Brightness_jo_index = reply[16];
				// Reply bytes 22 to 53 are the 32-byte key-code table, so pair i of keyCodeArray
				// sits at reply bytes 22+2i and 23+2i.
				Array.Copy(reply, 22, Form1.keyCodeArray, 0, 32);
			}
			return result;
		}

		/// <summary>
		/// Writes the table forms' modifier/key pairs into keyCodeArray from byte 0 on (a modifier
		/// index of 1 or more is stored plus 223, as button1_Click reads it back) and sends the 32
		/// bytes to the switch (command 0x04). Returns 0 on success.
		/// </summary>
		public static int SendKeyCodes(int[] modifiers, int[] keys)
		{
			// Pair i goes to bytes 2i and 2i+1, so eleven pairs fill bytes 0 to 21, and later
			// bytes keep what the last status read left there.
			for (int index = 0; index < keys.Length; ++index)
			{
				// A modifier index of 1 is sent as 224 and 8 as 231; 0 means no modifier and stays
				// 0.
				Form1.keyCodeArray[2 * index] = (byte)(modifiers[index] == 0 ? 0 : modifiers[index] + 223);
				Form1.keyCodeArray[2 * index + 1] = (byte)keys[index];
			}
			return Module1.hid_command(4, Form1.keyCodeArray, null);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// The functions stay off until a scan finds the switch.
			this.EnableDisableFunctionButtons(false);
		}

		private unsafe void button11_Click(object sender, EventArgs e)
		{
			// A handle from an earlier scan is released before the device is opened again.
			if (Module1.hid_handle != null)
			{
				Module1.hid_exit_safely(Module1.hid_handle);
			}
			Module1.hid_init();
			Module1.hid_handle = Module1.hid_open(Module1.VENDOR_ID, Module1.PRODUCT_ID, IntPtr.Zero);
			// Only a good status reply counts as found; otherwise the buttons stay disabled.
			if (this.GetDeviceStatusMessage() != 0)
			{
				this.richTextBox1.Text = "Microphone Activator Switch not found.." + Environment.NewLine + "Please connect the switch and click on Scan For Device..";
				this.EnableDisableFunctionButtons(false);
				return;
			}
			this.richTextBox1.Text = "Microphone Activator Switch found.." + Environment.NewLine + "Firmware Version: " + this.firmwareVersion + "    Serial Number: " + this.serialNumber;
			this.SelectComboBoxes();
			this.EnableDisableFunctionButtons(true);
		}

		/// <summary>
		/// Shows the three stored prev_ indices in their combo boxes; prev_led3Brightness_jo_index
		/// has no box here.
		/// </summary>
		private void SelectComboBoxes()
		{
			Form1.AddComboText(this, this.keypadTypeCbox, 2, this.prev_keypadType_index, "");
			Form1.AddComboText(this, this.led1BrightnessJOCbox, 2, this.prev_ambient_cfg_index, "");
			Form1.AddComboText(this, this.led2BrightnessJOCbox, 2, this.prev_symbolBrightness_index, "");
		}

		private int SetKeyboardTable()
		{
			// Command 2 carries one byte, the keyboard table index.
			return Module1.hid_command(2, new byte[1] { (byte)this.prev_keypadType_index }, null);
		}

		private int SetJackOutLevels()
		{
			// Command 3 sends a leading 0 and then the ambient, symbol and led3 indices, so
			// changing either level box resends all three.
			return Module1.hid_command(3, new byte[4] { 0, (byte)this.prev_ambient_cfg_index, (byte)this.prev_symbolBrightness_index, (byte)this.prev_led3Brightness_jo_index }, null);
		}

		private void keypadTypeCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.prev_keypadType_index = this.keypadTypeCbox.SelectedIndex;
			this.SetKeyboardTable();
		}

		private void led1BrightnessJOCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.prev_ambient_cfg_index = this.led1BrightnessJOCbox.SelectedIndex;
			this.SetJackOutLevels();
		}

		private void led2BrightnessJOCbox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.prev_symbolBrightness_index = this.led2BrightnessJOCbox.SelectedIndex;
			this.SetJackOutLevels();
		}

		private void button8_Click(object sender, EventArgs e)
		{
			// Command 5 takes no data, and only its result decides which message is shown.
			if (Module1.hid_command(5, null, null) != 0)
			{
				MessageBox.Show("Unable to save changes.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				MessageBox.Show("Changes saved.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void button9_Click(object sender, EventArgs e)
		{
			// Command 6 is followed by a fresh status read, so the boxes show what the switch now
			// holds; if either step fails, the boxes are left as they were.
			if (Module1.hid_command(6, null, null) != 0 || this.GetDeviceStatusMessage() != 0)
			{
				MessageBox.Show("Unable to reset to factory default.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this.SelectComboBoxes();
			}
		}

		private unsafe void btnLoadFirmware_MouseClick(object sender, MouseEventArgs e)
		{
			if (Module1.hid_command(7, null, null) != 0)
			{
				MessageBox.Show("Unable to get device message..Please click on Scan for and try again.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Once command 7 succeeds, the handle is released and the functions are disabled, so a
			// new scan is needed before any further command.
			Module1.hid_exit_safely(Module1.hid_handle);
			this.EnableDisableFunctionButtons(false);
			this.richTextBox1.Text = "Microphone Activator Switch is in firmware update mode.." + Environment.NewLine + "Click on Scan For Device once the update is done..";
		}

		/// <summary>
		/// File &gt; Import Cfg File: the chosen file replaces the configuration file in the working
		/// directory.
		/// </summary>
		private void importCfgFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.openFileDialogBrowse.ShowDialog() == DialogResult.OK)
			{
				File.Copy(this.openFileDialogBrowse.FileName, Path.Combine(Environment.CurrentDirectory, Form1.CfgFileName), true);
			}
		}

		/// <summary>
		/// File &gt; Export Cfg File: copies the configuration file into the chosen folder.
		/// </summary>
		private void exportCfgFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				// The copy keeps the same file name in the chosen folder and overwrites a file
				// already there.
				File.Copy(Path.Combine(Environment.CurrentDirectory, Form1.CfgFileName), Path.Combine(this.folderBrowserDialog1.SelectedPath, Form1.CfgFileName), true);
			}
		}

		/// <summary>
		/// The configuration file holds three name=value lines: the keyboard table, the ambient cfg
		/// and the symbol LED brightness, as indices of their combo boxes.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			ComboBox[] comboBoxes = new ComboBox[3] { this.keypadTypeCbox, this.led1BrightnessJOCbox, this.led2BrightnessJOCbox };
			string[] values = new string[3];
			int[] indices = new int[3];
			try
			{
				// A missing file, fewer than three lines, a non-number or an index outside its box
				// all end in the catch, before any field or the switch is touched.
				string[] lines = File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, Form1.CfgFileName));
				for (int index = 0; index < 3; ++index)
				{
					// Takes the text after the first '=', so "SymbolLedBrightness=7" gives 7; a
					// line without '=' is parsed whole, and lines after the third are ignored.
					values[index] = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
					indices[index] = int.Parse(values[index]);
					if (indices[index] < 0 || indices[index] >= comboBoxes[index].Items.Count)
					{
						throw new FormatException();
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to read the configuration file " + Form1.CfgFileName + ".." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			values.CopyTo(Form1.configArray, 0);
			this.prev_keypadType_index = indices[0];
			this.prev_ambient_cfg_index = indices[1];
			this.prev_symbolBrightness_index = indices[2];
			// The fields are sent to the switch first, and the boxes are refreshed last from the
			// same fields.
			this.SetKeyboardTable();
			this.SetJackOutLevels();
			this.SelectComboBoxes();
		}
	}
}

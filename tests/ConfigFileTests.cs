/*
 * Checks import, export and reset from the configuration file in the working directory, answering
 * the file dialogs through Answer and reading the switch with Status.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
	public class ConfigFileTests : SwitchTest
	{
		[Fact]
		public void ImportReplacesTheWorkingFile()
		{
			string chosen = Path.GetTempFileName();
			File.WriteAllText(chosen, "KeyboardTable=1\nAmbientCfg=1\nSymbolLedBrightness=2\n");
			this.Field<OpenFileDialog>(this.form, "openFileDialogBrowse").FileName = chosen;
			// The first item of the first menu is Import.
			Assert.True(Answer("Open", () => this.MenuItem(0, 0).PerformClick()));
			Assert.Equal(File.ReadAllText(chosen), File.ReadAllText(Form1.CfgFileName));
		}

		[Fact]
		public void ExportCopiesTheWorkingFileIntoTheChosenFolder()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllText(Form1.CfgFileName, "KeyboardTable=0\nAmbientCfg=1\nSymbolLedBrightness=3\n");
			this.Field<FolderBrowserDialog>(this.form, "folderBrowserDialog1").SelectedPath = folder;
			// The second item of the first menu is Export.
			Assert.True(Answer("OK", () => this.MenuItem(0, 1).PerformClick()));
			Assert.Equal(File.ReadAllText(Form1.CfgFileName), File.ReadAllText(Path.Combine(folder, Form1.CfgFileName)));
		}

		[Fact]
		public void ResetFromTheFileSendsItsSettingsToTheSwitch()
		{
			File.WriteAllText(Form1.CfgFileName, "KeyboardTable=1\nAmbientCfg=1\nSymbolLedBrightness=7\n");
			// The scan comes first so that the switch is open and the boxes are filled.
			this.Click("button11");
			this.Click("button3");
			byte[] status = Status();
			// Status bytes 12 to 16 hold the file's 1, the untouched 0 of byte 13, the file's 1
			// and 7, and the 5 kept from the scan for the led3 level.
			Assert.Equal(new byte[5] { 1, 0, 1, 7, 5 }, new byte[5] { status[12], status[13], status[14], status[15], status[16] });
			Assert.Equal(1, this.Control<ComboBox>("keypadTypeCbox").SelectedIndex);
			Assert.Equal(7, this.Control<ComboBox>("led2BrightnessJOCbox").SelectedIndex);
			Assert.Equal("7", Form1.configArray[2]);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("KeyboardTable=1\nAmbientCfg=1\n")]
		[InlineData("KeyboardTable=1\nAmbientCfg=2\nSymbolLedBrightness=7\n")]
		public void ResetFromAMissingOrUnreadableFileSaysSoAndChangesNothing(string contents)
		{
			// The cases are no file, only two lines, and an AmbientCfg of 2 that is out of range
			// for its box.
			File.Delete(Form1.CfgFileName);
			if (contents != null)
			{
				File.WriteAllText(Form1.CfgFileName, contents);
			}
			this.Click("button11");
			Assert.True(Answer("OK", () => this.Click("button3")));
			// Nothing reaches the switch, so its keyboard table byte stays 0.
			Assert.Equal(0, Status()[12]);
			Assert.Equal(0, this.Control<ComboBox>("keypadTypeCbox").SelectedIndex);
		}
	}
}

/*
 * Runs scan, save, factory reset and firmware update against the switch, checking the window text,
 * the combo boxes, the function buttons and the status bytes.
 */
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
	public class DeviceTests : SwitchTest
	{
		[Fact]
		public void ScanShowsTheSwitchAndEnablesTheFunctions()
		{
			Assert.False(this.Control<Button>("button8").Enabled);
			this.Click("button11");
			// Status bytes 2 and 3 give 1.4, and bytes 4 to 11 give the serial number.
			Assert.Contains("Firmware Version: 1.4", this.Control<RichTextBox>("richTextBox1").Text);
			Assert.Contains("Serial Number: MAS00417", this.Control<RichTextBox>("richTextBox1").Text);
			Assert.Equal(5, this.Control<ComboBox>("led2BrightnessJOCbox").SelectedIndex);
			Assert.True(this.Control<Button>("button8").Enabled);
		}

		[Fact]
		public void SavedSettingsStayAtTheNextScanAndUnsavedOnesAreGone()
		{
			this.Click("button11");
			// Commits keypad 1 and symbol 7, saves, then changes the ambient level without saving.
			Commit(this.Control<ComboBox>("keypadTypeCbox"), 1);
			Commit(this.Control<ComboBox>("led2BrightnessJOCbox"), 7);
			Assert.True(Answer("OK", () => this.Click("button8")));
			Commit(this.Control<ComboBox>("led1BrightnessJOCbox"), 1);
			// The unsaved change is live on the switch before the rescan.
			Assert.Equal(1, Status()[14]);
			// A rescan must show the saved values and the ambient index back at 0.
			this.Click("button11");
			Assert.Equal(1, this.Control<ComboBox>("keypadTypeCbox").SelectedIndex);
			Assert.Equal(7, this.Control<ComboBox>("led2BrightnessJOCbox").SelectedIndex);
			Assert.Equal(0, this.Control<ComboBox>("led1BrightnessJOCbox").SelectedIndex);
		}

		[Fact]
		public void FactoryResetRestoresAndStoresTheFactorySettings()
		{
			this.Click("button11");
			Commit(this.Control<ComboBox>("keypadTypeCbox"), 1);
			Commit(this.Control<ComboBox>("led2BrightnessJOCbox"), 9);
			Answer("OK", () => this.Click("button8"));
			// Factory reset brings the boxes back to 0 and 5 at once, and the rescan shows that 5
			// is still stored.
			this.Click("button9");
			Assert.Equal(0, this.Control<ComboBox>("keypadTypeCbox").SelectedIndex);
			Assert.Equal(5, this.Control<ComboBox>("led2BrightnessJOCbox").SelectedIndex);
			this.Click("button11");
			Assert.Equal(5, this.Control<ComboBox>("led2BrightnessJOCbox").SelectedIndex);
			Assert.Equal(111, Status()[23]);
		}

		[Fact]
		public unsafe void FirmwareUpdateReleasesTheSwitchUntilItRestarts()
		{
			this.Click("button11");
			// Command 7 succeeds, so the handle is released and the functions are disabled.
			MouseClick(this.Control<Button>("btnLoadFirmware"));
			Assert.True(Module1.hid_handle == null);
			Assert.Contains("firmware update mode", this.Control<RichTextBox>("richTextBox1").Text);
			Assert.False(this.Control<Button>("button8").Enabled);
			this.Click("button11");
			Assert.Contains("not found", this.Control<RichTextBox>("richTextBox1").Text);
			Assert.False(this.Control<Button>("button8").Enabled);
			// The wait lets the switch come back, so the next scan finds it.
			System.Threading.Thread.Sleep(3500);
			this.Click("button11");
			Assert.True(this.Control<Button>("button8").Enabled);
		}

		[Fact]
		public void FirmwareUpdateWithNoSwitchSaysSo()
		{
			// Without a scan, command 7 fails, a box must be answered, and the text stays empty.
			Assert.True(Answer("OK", () => MouseClick(this.Control<Button>("btnLoadFirmware"))));
			Assert.Equal("", this.Control<RichTextBox>("richTextBox1").Text);
		}
	}
}

/*
 * Runs the test screen for both HV settings and checks that the switch gets its stored settings
 * back at the end, and that a switch which does not answer opens no screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Unav_test;
using Xunit;

namespace dalleno.Tests
{
	public class TestScreenTests : SwitchTest
	{
		[Theory]
		[InlineData(0, typeof(self_test))]
		[InlineData(1, typeof(test_vertical))]
		public void TestRunsTheStepsAndGivesTheSwitchItsSettingsBack(byte hvSetting, Type screenType)
		{
			// The first five memory bytes come back as status bytes 12 to 16: keypad 1, the HV
			// setting, then 1, 7 and 3.
			byte[] memory = new byte[42];
			memory[0] = 1;
			memory[1] = hvSetting;
			memory[2] = 1;
			memory[3] = 7;
			memory[4] = 3;
			File.WriteAllBytes(SwitchMemory, memory);
			this.Click("button11");
			// Cross-thread checks are on, as under a debugger, until the brightness step is ticked:
			// Mono shows the key test's box from the worker by disabling the other forms.
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
			this.Click("button2");
			test_vertical screen = Application.OpenForms.OfType<test_vertical>().Single();
			((CheckBox)screen.Controls["brightnessCheckBox"]).CheckedChanged += (sender, e) => System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			// HV 0 opens self_test and 1 opens test_vertical, and both are found as test_vertical.
			Assert.IsType(screenType, screen);
			CustomMessageBox box = null;
			WaitFor(() => (box = Application.OpenForms.OfType<CustomMessageBox>().FirstOrDefault()) != null);
			Assert.True(((CheckBox)screen.Controls["ledCheckBox"]).Checked);
			Assert.True(((CheckBox)screen.Controls["brightnessCheckBox"]).Checked);
			box.Invoke(new MethodInvoker(box.Close));
			// Sends the Up key through ProcessCmdKey, as a key press would.
			typeof(test_vertical).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[2] { new Message(), Keys.Up });
			Assert.NotNull(screen.button1.BackgroundImage);
			((Button)screen.Controls["button17"]).PerformClick();
			MouseClick(screen.Controls["endBtn"]);
			// endBtn closes the screen, and the checks below confirm that the settings were sent
			// back.
			WaitFor(() => screen.IsDisposed);
			byte[] status = Status();
			Assert.Equal(1, status[12]);
			Assert.Equal(new byte[3] { 1, 7, 3 }, status.Skip(14).Take(3));
		}

		[Fact]
		public unsafe void TestWithASwitchThatDoesNotAnswerSaysSoAndOpensNoScreen()
		{
			this.Click("button11");
			// Releasing the handle makes button2 fail with a box to answer.
			Module1.hid_exit_safely(Module1.hid_handle);
			Assert.True(Answer("OK", () => this.Click("button2")));
			Assert.Empty(Application.OpenForms.OfType<test_vertical>());
		}
	}
}

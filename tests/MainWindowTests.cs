/*
 * Checks start-up through the entry point, the About box, and that both exit paths release the
 * switch.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
	public class MainWindowTests : SwitchTest
	{
		[Fact]
		public void StartOpensTheMainWindowWithItsIconAndTheScanButton()
		{
			Form1 shown = null;
			string scanText = null;
			// Application.Run blocks inside Main, so the timer ticks in its message loop and
			// closes the new Form1 to let Main return.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					shown = Application.OpenForms.OfType<Form1>().Last();
					scanText = shown.Controls["button11"].Text;
					Assert.NotNull(shown.Icon);
					shown.Close();
				};
				timer.Start();
				typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			}
			// The form must be a new one, not the one the fixture made.
			Assert.NotSame(this.form, shown);
			Assert.Equal("Scan For Device", scanText);
		}

		[Fact]
		public void AboutShowsTheVersionAndOkClosesIt()
		{
			this.MenuItem(1, 0).PerformClick();
			about box = Application.OpenForms.OfType<about>().Single();
			Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), box.Controls["versionLbl"].Text);
			((Button)box.Controls["okBtn"]).PerformClick();
			Assert.True(box.IsDisposed);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public unsafe void ExitReleasesTheSwitch(bool fromMenu)
		{
			this.Click("button11");
			Assert.True(Module1.hid_handle != null);
			// Covers both the Exit menu item, third in the first menu, and button10.
			if (fromMenu)
			{
				this.MenuItem(0, 2).PerformClick();
			}
			else
			{
				this.Click("button10");
			}
			Assert.True(Module1.hid_handle == null);
		}
	}
}

/*
 * Applies one modifier and one key code through the four-key and eleven-key tables and reads the
 * code table back from the status bytes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
	public class TableTests : SwitchTest
	{
		[Fact]
		public void FourKeyTableAppliesAModifierAndAKeyCode()
		{
			this.Click("button11");
			Commit(this.Control<ComboBox>("keypadTypeCbox"), 1);
			this.Click("button1");
			My4way_layout table = Application.OpenForms.OfType<My4way_layout>().Single();
			table.key2Btn.PerformClick();
			Commit((ComboBox)table.Controls["selectCodeCbox"], 0x05);
			table.modifierBtn2.PerformClick();
			Commit((ComboBox)table.Controls["selectModifierCbox"], 1);
			((Button)table.Controls["applyBtn"]).PerformClick();
			byte[] status = Status();
			// Key 2 is pair 1 at status bytes 24 and 25: modifier 1 plus 223 gives 224, then code
			// 5 follows, while pair 0 keeps 0 and 111.
			Assert.Equal(new byte[4] { 0, 111, 224, 5 }, status.Skip(22).Take(4));
		}

		[Fact]
		public void ElevenKeyTableAppliesAModifierAndAKeyCode()
		{
			this.Click("button11");
			My12way_layout table = new My12way_layout();
			table.Show();
			table.key11Btn.PerformClick();
			Commit((ComboBox)table.Controls["selectCodeCbox"], 0x29);
			Assert.Equal("Volume-Up    0x29", table.key11Btn.Text);
			table.modifierBtn11.PerformClick();
			Commit((ComboBox)table.Controls["selectModifierCbox"], 8);
			((Button)table.Controls["applyBtn"]).PerformClick();
			byte[] status = Status();
			// Key 11 lands at bytes 42 and 43 as 8 plus 223, which is 231, and 0x29; pair 0 reads
			// 0 and 0 because all eleven pairs are sent.
			Assert.Equal(new byte[2] { 231, 0x29 }, status.Skip(42).Take(2));
			Assert.Equal(new byte[2] { 0, 0 }, status.Skip(22).Take(2));
			((Button)table.Controls["resetBtn"]).PerformClick();
			Assert.Equal("Volume-Down  0x6D", table.key1Btn.Text);
			Assert.Equal("Speed-Down 0x6E", table.key8Btn.Text);
		}
	}
}

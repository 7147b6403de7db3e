/*
 * Gathers the table's eleven current modifier and key codes and sends them as one code table
 * through Form1.SendKeyCodes, showing a warning if the switch refuses.
 */
namespace dalleno
{
	using System;
	using System.Windows.Forms;

	public partial class My12way_layout
	{
		private void applyBtn_Click(object sender, EventArgs e)
		{
			int[] modifiers = new int[11] { this.currentM1Code, this.currentM2Code, this.currentM3Code, this.currentM4Code, this.currentM5Code, this.currentM6Code, this.currentM7Code, this.currentM8Code, this.currentM9Code, this.currentM10Code, this.currentM11Code };
			int[] keys = new int[11] { this.currentK1Code, this.currentK2Code, this.currentK3Code, this.currentK4Code, this.currentK5Code, this.currentK6Code, this.currentK7Code, this.currentK8Code, this.currentK9Code, this.currentK10Code, this.currentK11Code };
			// Key 11 is pair 10, so it lands in bytes 20 and 21, which the status reply shows at
			// 42 and 43.
			if (Form1.SendKeyCodes(modifiers, keys) != 0)
			{
				MessageBox.Show("Unable to apply the code table.." + Environment.NewLine, "Nimbus Microphone Activator Switch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}

/*
 * Shows text in a fixed, always-on-top modal dialog whose only way out is OK, because the control
 * box is hidden.
 */
namespace Unav_test
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A small modal box with the text and an OK button. ShowBox returns once OK is pressed.
	/// </summary>
	public class CustomMessageBox : Form
	{
		private Label messageLbl;

		private Button okBtn;

		public CustomMessageBox()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.messageLbl = new Label();
			this.okBtn = new Button();
			this.SuspendLayout();
			this.messageLbl.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.messageLbl.Location = new Point(12, 20);
			this.messageLbl.Name = "messageLbl";
			this.messageLbl.Size = new Size(376, 60);
			this.messageLbl.TabIndex = 0;
			this.messageLbl.TextAlign = ContentAlignment.MiddleCenter;
			this.okBtn.DialogResult = DialogResult.OK;
			this.okBtn.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.okBtn.Location = new Point(150, 95);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new Size(100, 40);
			this.okBtn.TabIndex = 1;
			this.okBtn.Text = "OK";
			this.okBtn.UseVisualStyleBackColor = true;
			this.AcceptButton = this.okBtn;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(400, 150);
			this.ControlBox = false;
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.messageLbl);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "CustomMessageBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Test Microphone Activator Switch";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		public static void ShowBox(string text, int type)
		{
			using (CustomMessageBox box = new CustomMessageBox())
			{
				box.messageLbl.Text = text;
				// ShowDialog blocks until OK sets DialogResult, and the using block then disposes
				// the box.
				box.ShowDialog();
			}
		}
	}
}

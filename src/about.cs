/*
 * Shows the title and the running assembly's version; OK closes the box.
 */
namespace dalleno
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;

	public class about : Form
	{
		private Label titleLbl;

		private Label versionLbl;

		private Button okBtn;

		public about()
		{
			this.InitializeComponent();
			this.versionLbl.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}

		private void InitializeComponent()
		{
			this.titleLbl = new Label();
			this.versionLbl = new Label();
			this.okBtn = new Button();
			this.SuspendLayout();
			this.titleLbl.AutoSize = true;
			this.titleLbl.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.titleLbl.Location = new Point(20, 20);
			this.titleLbl.Name = "titleLbl";
			this.titleLbl.TabIndex = 0;
			this.titleLbl.Text = "Microphone Activator Switch Configuration Utility";
			this.versionLbl.AutoSize = true;
			this.versionLbl.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.versionLbl.Location = new Point(20, 60);
			this.versionLbl.Name = "versionLbl";
			this.versionLbl.TabIndex = 1;
			this.okBtn.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.okBtn.Location = new Point(210, 100);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new Size(100, 40);
			this.okBtn.TabIndex = 2;
			this.okBtn.Text = "OK";
			this.okBtn.UseVisualStyleBackColor = true;
			this.okBtn.Click += new EventHandler(this.okBtn_Click);
			this.AcceptButton = this.okBtn;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(520, 160);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.versionLbl);
			this.Controls.Add(this.titleLbl);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "About Microphone Activator Switch Configuration Utility";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			// A box shown with Show is disposed by Close.
			this.Close();
		}
	}
}

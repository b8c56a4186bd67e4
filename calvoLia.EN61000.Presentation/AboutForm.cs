/*
 * Fixed-size dialog that fills its title and program label from Program.GetProgamName, and its
 * version label from Globals, when it is created. The OK button, which is also the accept button
 * for Enter, closes it.
 */
using System;
using System.Windows.Forms;

namespace calvoLia.EN61000.Presentation
{
	/// <summary>
	/// Shows the program's name and version.
	/// </summary>
	public class AboutForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label lblProgramName;
		private Label lblVersion;
		private Button btnOK;

		public AboutForm()
		{
			InitializeComponent();
			this.Text = "About " + Program.GetProgamName();
			this.lblProgramName.Text = Program.GetProgamName();
			this.lblVersion.Text = "Version " + Globals.Globals.GetCurrentVersion().ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblProgramName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProgramName
			// 
			this.lblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblProgramName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(60)))), ((int)(((byte)(57)))));
			this.lblProgramName.Location = new System.Drawing.Point(12, 12);
			this.lblProgramName.Name = "lblProgramName";
			this.lblProgramName.Size = new System.Drawing.Size(296, 24);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(296, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(233, 70);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// AboutForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 105);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProgramName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Shows an exception in a fixed dialog: its message in red, and its full text with stack trace in
 * a read-only box. The caller reads the two check boxes through read-only properties after the
 * dialog closes.
 */
using System;
using System.Windows.Forms;

namespace calvoLia.EN61000.Presentation
{
	/// <summary>
	/// Shows an error that reached Program.Application_ThreadException. After OK the handler reads
	/// SendErrorEMail (send a report) and QuitApplication (end the program).
	/// </summary>
	public class SendErrorForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label lblMessage;
		private TextBox txtDetails;
		private CheckBox chkSendErrorEMail;
		private CheckBox chkQuitApplication;
		private Button btnOK;

		public SendErrorForm(Exception ex)
		{
			InitializeComponent();
			this.lblMessage.Text = ex.Message;
			this.txtDetails.Text = ex.ToString();
		}

		/// <summary>
		/// Both boxes start unchecked, so pressing OK without ticking them gives false for both.
		/// </summary>
		public bool SendErrorEMail
		{
			get { return this.chkSendErrorEMail.Checked; }
		}

		public bool QuitApplication
		{
			get { return this.chkQuitApplication.Checked; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.chkSendErrorEMail = new System.Windows.Forms.CheckBox();
			this.chkQuitApplication = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(460, 40);
			// 
			// txtDetails
			// 
			this.txtDetails.Location = new System.Drawing.Point(12, 52);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtDetails.Size = new System.Drawing.Size(460, 160);
			this.txtDetails.WordWrap = false;
			// 
			// chkSendErrorEMail
			// 
			this.chkSendErrorEMail.Location = new System.Drawing.Point(12, 220);
			this.chkSendErrorEMail.Name = "chkSendErrorEMail";
			this.chkSendErrorEMail.Size = new System.Drawing.Size(300, 20);
			this.chkSendErrorEMail.Text = "Send an error report by e-mail";
			// 
			// chkQuitApplication
			// 
			this.chkQuitApplication.Location = new System.Drawing.Point(12, 244);
			this.chkQuitApplication.Name = "chkQuitApplication";
			this.chkQuitApplication.Size = new System.Drawing.Size(300, 20);
			this.chkQuitApplication.Text = "Quit the program";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(397, 241);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			// 
			// SendErrorForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 276);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkQuitApplication);
			this.Controls.Add(this.chkSendErrorEMail);
			this.Controls.Add(this.txtDetails);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SendErrorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

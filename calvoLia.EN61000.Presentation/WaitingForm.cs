/*
 * Builds a fixed dialog with a label, a marquee bar and an optional Cancel button; text written to
 * the bar's Text is copied into the label, and a Cancel click is only forwarded to Cancel_Click
 * subscribers.
 */
using System;
using System.Windows.Forms;

namespace calvoLia.EN61000.Presentation
{
	/// <summary>
	/// Small window shown while a long task runs on the UI thread. The callers set the text of
	/// ProgessBar and close the form themselves; with showCancel a Cancel button raises Cancel_Click.
	/// </summary>
	public class WaitingForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		public ProgressBar ProgessBar;
		private Label lblText;
		private Button btnCancel;

		public event EventHandler Cancel_Click;

		/// <summary>
		/// Chains to the main constructor with showCancel false, so the Cancel button stays hidden.
		/// </summary>
		public WaitingForm()
			: this(false)
		{
		}

		public WaitingForm(bool showCancel)
		{
			InitializeComponent();
			this.btnCancel.Visible = showCancel;
			// The bar itself draws no text, so the label shows what the callers write into it.
			this.ProgessBar.TextChanged += new EventHandler(delegate(object sender, EventArgs e)
			{
				this.lblText.Text = this.ProgessBar.Text;
			});
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// With no subscribers the click does nothing.
			if (Cancel_Click != null)
			{
				Cancel_Click(this, e);
			}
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
		/// <summary>
		/// ControlBox is off, so the window has no close box and Cancel does not close it either.
		/// </summary>
		private void InitializeComponent()
		{
			this.ProgessBar = new System.Windows.Forms.ProgressBar();
			this.lblText = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblText
			// 
			this.lblText.Location = new System.Drawing.Point(12, 9);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(296, 20);
			this.lblText.Text = "Please wait...";
			// 
			// ProgessBar
			// 
			this.ProgessBar.Location = new System.Drawing.Point(12, 32);
			this.ProgessBar.Name = "ProgessBar";
			this.ProgessBar.Size = new System.Drawing.Size(296, 20);
			this.ProgessBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(233, 60);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// WaitingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 92);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.ProgessBar);
			this.Controls.Add(this.lblText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "WaitingForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Please wait";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace calvoLia.EN61000.Presentation
{
	/// <summary>
	/// Summary description for SplashForm.
	/// </summary>
	public class SplashForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		public SplashForm()
		{
			InitializeComponent();

			// Each vendor value picks its own logo. The designer assigns no background image, so
			// the logo comes only from this switch.
			switch (Program.Vendor)
			{
				case Program.EnumVendor.DALTALIX:
					this.BackgroundImage = Properties.Resources.LogoEndversion;
					break;
				case Program.EnumVendor.TORDALOR:
					this.BackgroundImage = Properties.Resources.logo_2;
					break;
			}

			// Sizes the borderless window to the logo, replacing the designer's 655x150 client
			// size so the image fills the window exactly.
			this.Size = this.BackgroundImage.Size;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SplashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(655, 150);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashForm";
			this.ResumeLayout(false);

		}
		#endregion



	}
}

namespace calvoLia.EN61000.Presentation
{
    partial class LicenseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Windows Form-Designer Unterstützung - Initialisieren der Eigenschaften
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
            this.txtLicenseKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblLicenseKey = new DevComponents.DotNetBar.LabelX();
            this.btnCheck = new DevComponents.DotNetBar.ButtonX();
            this.lblLicenseKeyValid = new DevComponents.DotNetBar.LabelX();
            this.lblValid = new DevComponents.DotNetBar.LabelX();
            this.lblInformation = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnRestart = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // txtLicenseKey
            // 
            // 
            // 
            // 
            this.txtLicenseKey.Border.Class = "TextBoxBorder";
            this.txtLicenseKey.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtLicenseKey.Location = new System.Drawing.Point(12, 60);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.ReadOnly = true;
            this.txtLicenseKey.Size = new System.Drawing.Size(490, 26);
            this.txtLicenseKey.TabIndex = 5;
            this.txtLicenseKey.Leave += new System.EventHandler(this.txtLicenseKey_Leave);
            this.txtLicenseKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLicenseKey_KeyUp);
            this.txtLicenseKey.TextChanged += new System.EventHandler(this.txtLicenseKey_TextChanged);
            // 
            // lblLicenseKey
            // 
            // 
            // 
            // 
            this.lblLicenseKey.BackgroundStyle.Class = "";
            this.lblLicenseKey.Location = new System.Drawing.Point(12, 31);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new System.Drawing.Size(230, 23);
            this.lblLicenseKey.TabIndex = 6;
            this.lblLicenseKey.Text = "License Key:";
            this.lblLicenseKey.WordWrap = true;
            // 
            // btnCheck
            // 
            this.btnCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCheck.Location = new System.Drawing.Point(508, 60);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(66, 26);
            this.btnCheck.TabIndex = 7;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblLicenseKeyValid
            // 
            // 
            // 
            // 
            this.lblLicenseKeyValid.BackgroundStyle.Class = "";
            this.lblLicenseKeyValid.ForeColor = System.Drawing.Color.Red;
            this.lblLicenseKeyValid.Location = new System.Drawing.Point(12, 92);
            this.lblLicenseKeyValid.Name = "lblLicenseKeyValid";
            this.lblLicenseKeyValid.Size = new System.Drawing.Size(490, 23);
            this.lblLicenseKeyValid.TabIndex = 8;
            this.lblLicenseKeyValid.Visible = false;
            // 
            // lblValid
            // 
            // 
            // 
            // 
            this.lblValid.BackgroundStyle.Class = "";
            this.lblValid.ForeColor = System.Drawing.Color.Red;
            this.lblValid.Location = new System.Drawing.Point(12, 92);
            this.lblValid.Name = "lblValid";
            this.lblValid.Size = new System.Drawing.Size(490, 23);
            this.lblValid.TabIndex = 9;
            this.lblValid.Visible = false;
            // 
            // lblInformation
            // 
            // 
            // 
            // 
            this.lblInformation.BackgroundStyle.Class = "";
            this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblInformation.ForeColor = System.Drawing.Color.Red;
            this.lblInformation.Location = new System.Drawing.Point(12, 121);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(490, 39);
            this.lblInformation.TabIndex = 10;
            this.lblInformation.Text = "To upgrade successfully, it is necessary to restart the program!\r\n";
            this.lblInformation.Visible = false;
            this.lblInformation.WordWrap = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnClose.Location = new System.Drawing.Point(12, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRestart.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnRestart.Location = new System.Drawing.Point(110, 182);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(75, 23);
            this.btnRestart.TabIndex = 12;
            this.btnRestart.Text = "Restart";
            this.btnRestart.Visible = false;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 226);
            this.Controls.Add(this.btnRestart);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lblValid);
            this.Controls.Add(this.lblLicenseKeyValid);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.txtLicenseKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "<b><font color=\"#903C39\">Licensing</font></b>";
            this.TitleText = "<b><font color=\"#903C39\">Licensing</font></b>";
            this.Load += new System.EventHandler(this.LicenseForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

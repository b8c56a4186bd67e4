namespace calvoLia.EN61000.Presentation
{
    partial class SendCommandsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendCommandsForm));
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.lblResultLabel = new DevComponents.DotNetBar.LabelX();
            this.txtResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCommand = new DevComponents.DotNetBar.LabelX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.btnLock = new DevComponents.DotNetBar.ButtonX();
            this.cmbSendCommand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnClearResult = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Location = new System.Drawing.Point(380, 12);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(115, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblResultLabel
            // 
            this.lblResultLabel.Location = new System.Drawing.Point(12, 69);
            this.lblResultLabel.Name = "lblResultLabel";
            this.lblResultLabel.Size = new System.Drawing.Size(65, 23);
            this.lblResultLabel.TabIndex = 4;
            this.lblResultLabel.Text = "Result:";
            this.lblResultLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtResult
            // 
            this.txtResult.Border.Class = "TextBoxBorder";
            this.txtResult.Location = new System.Drawing.Point(104, 69);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(270, 119);
            this.txtResult.TabIndex = 5;
            // 
            // lblCommand
            // 
            this.lblCommand.Location = new System.Drawing.Point(12, 9);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(65, 23);
            this.lblCommand.TabIndex = 0;
            this.lblCommand.Text = "Command:";
            this.lblCommand.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGet.Location = new System.Drawing.Point(380, 69);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(115, 23);
            this.btnGet.TabIndex = 6;
            this.btnGet.Text = "Get";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnLock
            // 
            this.btnLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLock.Location = new System.Drawing.Point(380, 41);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(60, 23);
            this.btnLock.TabIndex = 3;
            this.btnLock.Text = "Lock";
            this.btnLock.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // cmbSendCommand
            // 
            this.cmbSendCommand.DisplayMember = "Text";
            this.cmbSendCommand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSendCommand.FormattingEnabled = true;
            this.cmbSendCommand.Location = new System.Drawing.Point(104, 9);
            this.cmbSendCommand.Name = "cmbSendCommand";
            this.cmbSendCommand.Size = new System.Drawing.Size(270, 21);
            this.cmbSendCommand.TabIndex = 1;
            // 
            // btnClearResult
            // 
            this.btnClearResult.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearResult.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClearResult.Location = new System.Drawing.Point(380, 165);
            this.btnClearResult.Name = "btnClearResult";
            this.btnClearResult.Size = new System.Drawing.Size(115, 23);
            this.btnClearResult.TabIndex = 7;
            this.btnClearResult.Text = "Clear Result";
            this.btnClearResult.Click += new System.EventHandler(this.btnClearResult_Click);
            // 
            // SendCommandsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 205);
            this.Controls.Add(this.btnClearResult);
            this.Controls.Add(this.cmbSendCommand);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblResultLabel);
            this.Controls.Add(this.btnSend);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SendCommandsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send commands";
            this.TitleText = "<b><font color=\"#903C39\">Send commands</font></b>";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceCheck_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSend;
        private DevComponents.DotNetBar.LabelX lblResultLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtResult;
        private DevComponents.DotNetBar.LabelX lblCommand;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.ButtonX btnLock;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSendCommand;
        private DevComponents.DotNetBar.ButtonX btnClearResult;
    }
}

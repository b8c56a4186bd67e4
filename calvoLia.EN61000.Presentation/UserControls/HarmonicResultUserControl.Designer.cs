namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class HarmonicResultUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.barHarmonicsResults = new DevComponents.DotNetBar.Bar();
            this.lblItmHarmonicsResults = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.lblCopyResultFilePath = new System.Windows.Forms.LinkLabel();
            this.lblOldVersion = new DevComponents.DotNetBar.LabelX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.tcPhases = new DevComponents.DotNetBar.TabControl();
            this.pnlSpace = new System.Windows.Forms.Panel();
            this.lblUsingOriginalFile = new DevComponents.DotNetBar.LabelX();
            this.pnlOriginalFile = new System.Windows.Forms.Panel();
            this.btnDeleteOriginalFile = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.barHarmonicsResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).BeginInit();
            this.pnlOriginalFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // barHarmonicsResults
            // 
            this.barHarmonicsResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.barHarmonicsResults.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblItmHarmonicsResults});
            this.barHarmonicsResults.Location = new System.Drawing.Point(0, 0);
            this.barHarmonicsResults.Name = "barHarmonicsResults";
            this.barHarmonicsResults.Size = new System.Drawing.Size(712, 27);
            this.barHarmonicsResults.Stretch = true;
            this.barHarmonicsResults.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barHarmonicsResults.TabIndex = 58;
            this.barHarmonicsResults.TabStop = false;
            // 
            // lblItmHarmonicsResults
            // 
            this.lblItmHarmonicsResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItmHarmonicsResults.Name = "lblItmHarmonicsResults";
            this.lblItmHarmonicsResults.Text = "Harmonics Results";
            this.lblItmHarmonicsResults.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblItmHarmonicsResults.TextChanged += new System.EventHandler(this.lblItmHarmonicsResults_TextChanged);
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // superTooltip
            // 
            this.superTooltip.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.superTooltip.MinimumTooltipSize = new System.Drawing.Size(250, 24);
            // 
            // lblCopyResultFilePath
            // 
            this.lblCopyResultFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lblCopyResultFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCopyResultFilePath.Location = new System.Drawing.Point(0, 27);
            this.lblCopyResultFilePath.Name = "lblCopyResultFilePath";
            this.lblCopyResultFilePath.Size = new System.Drawing.Size(712, 27);
            this.lblCopyResultFilePath.TabIndex = 2;
            this.lblCopyResultFilePath.TabStop = true;
            this.lblCopyResultFilePath.Text = "Copy the result file path to clipboard";
            this.lblCopyResultFilePath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCopyResultFilePath_LinkClicked);
            // 
            // lblOldVersion
            // 
            this.lblOldVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.lblOldVersion.BackgroundStyle.Class = "";
            this.lblOldVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOldVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOldVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblOldVersion.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblOldVersion.Location = new System.Drawing.Point(0, 75);
            this.lblOldVersion.Name = "lblOldVersion";
            this.lblOldVersion.Size = new System.Drawing.Size(712, 27);
            this.lblOldVersion.TabIndex = 63;
            this.lblOldVersion.Text = "You are using a result file which has an old version.";
            this.lblOldVersion.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMessage.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblMessage.Location = new System.Drawing.Point(0, 54);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(712, 21);
            this.lblMessage.TabIndex = 64;
            this.lblMessage.Text = "Message";
            this.lblMessage.Visible = false;
            // 
            // tcPhases
            // 
            this.tcPhases.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tcPhases.CanReorderTabs = false;
            this.tcPhases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPhases.Location = new System.Drawing.Point(0, 184);
            this.tcPhases.Name = "tcPhases";
            this.tcPhases.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcPhases.SelectedTabIndex = 0;
            this.tcPhases.Size = new System.Drawing.Size(712, 433);
            this.tcPhases.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tcPhases.TabIndex = 65;
            this.tcPhases.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcPhases.Text = "tabControl1";
            this.tcPhases.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcPhases_SelectedTabChanged);
            // 
            // pnlSpace
            // 
            this.pnlSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpace.Location = new System.Drawing.Point(0, 134);
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.Size = new System.Drawing.Size(712, 50);
            this.pnlSpace.TabIndex = 66;
            // 
            // lblUsingOriginalFile
            // 
            this.lblUsingOriginalFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUsingOriginalFile.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUsingOriginalFile.BackgroundStyle.Class = "";
            this.lblUsingOriginalFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUsingOriginalFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsingOriginalFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblUsingOriginalFile.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblUsingOriginalFile.Location = new System.Drawing.Point(0, 3);
            this.lblUsingOriginalFile.Name = "lblUsingOriginalFile";
            this.lblUsingOriginalFile.Size = new System.Drawing.Size(416, 21);
            this.lblUsingOriginalFile.TabIndex = 67;
            this.lblUsingOriginalFile.Text = "UsingOriginalFile";
            this.lblUsingOriginalFile.Visible = false;
            // 
            // pnlOriginalFile
            // 
            this.pnlOriginalFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlOriginalFile.Controls.Add(this.btnDeleteOriginalFile);
            this.pnlOriginalFile.Controls.Add(this.lblUsingOriginalFile);
            this.pnlOriginalFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOriginalFile.Location = new System.Drawing.Point(0, 102);
            this.pnlOriginalFile.Name = "pnlOriginalFile";
            this.pnlOriginalFile.Size = new System.Drawing.Size(712, 32);
            this.pnlOriginalFile.TabIndex = 0;
            // 
            // btnDeleteOriginalFile
            // 
            this.btnDeleteOriginalFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteOriginalFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteOriginalFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteOriginalFile.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Delete;
            this.btnDeleteOriginalFile.Location = new System.Drawing.Point(422, 3);
            this.btnDeleteOriginalFile.Name = "btnDeleteOriginalFile";
            this.btnDeleteOriginalFile.Size = new System.Drawing.Size(190, 23);
            this.btnDeleteOriginalFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteOriginalFile.TabIndex = 68;
            this.btnDeleteOriginalFile.Text = "Remove reference to original file";
            this.btnDeleteOriginalFile.Click += new System.EventHandler(this.btnDeleteOriginalFile_Click);
            // 
            // HarmonicResultUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tcPhases);
            this.Controls.Add(this.pnlSpace);
            this.Controls.Add(this.pnlOriginalFile);
            this.Controls.Add(this.lblOldVersion);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblCopyResultFilePath);
            this.Controls.Add(this.barHarmonicsResults);
            this.Name = "HarmonicResultUserControl";
            this.Size = new System.Drawing.Size(712, 617);
            ((System.ComponentModel.ISupportInitialize)(this.barHarmonicsResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).EndInit();
            this.pnlOriginalFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.LabelItem lblItmHarmonicsResults;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.SuperTooltip superTooltip;
        private System.Windows.Forms.LinkLabel lblCopyResultFilePath;
        private DevComponents.DotNetBar.Bar barHarmonicsResults;
        public DevComponents.DotNetBar.LabelX lblOldVersion;
        public DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.TabControl tcPhases;
        private System.Windows.Forms.Panel pnlSpace;
        public DevComponents.DotNetBar.LabelX lblUsingOriginalFile;
        private System.Windows.Forms.Panel pnlOriginalFile;
        private DevComponents.DotNetBar.ButtonX btnDeleteOriginalFile;
    }
}

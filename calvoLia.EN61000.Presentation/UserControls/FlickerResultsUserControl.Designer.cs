namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class FlickerResultsUserControl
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
            this.barFlickerResults = new DevComponents.DotNetBar.Bar();
            this.lblItmFlickerResults = new DevComponents.DotNetBar.LabelItem();
            this.lblOldVersion = new DevComponents.DotNetBar.LabelX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.tcPhases = new DevComponents.DotNetBar.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.barFlickerResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).BeginInit();
            this.SuspendLayout();
            // 
            // barFlickerResults
            // 
            this.barFlickerResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.barFlickerResults.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblItmFlickerResults});
            this.barFlickerResults.Location = new System.Drawing.Point(0, 0);
            this.barFlickerResults.Name = "barFlickerResults";
            this.barFlickerResults.Size = new System.Drawing.Size(712, 27);
            this.barFlickerResults.Stretch = true;
            this.barFlickerResults.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barFlickerResults.TabIndex = 58;
            this.barFlickerResults.TabStop = false;
            // 
            // lblItmFlickerResults
            // 
            this.lblItmFlickerResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItmFlickerResults.Name = "lblItmFlickerResults";
            this.lblItmFlickerResults.Text = "Flicker Results";
            this.lblItmFlickerResults.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblOldVersion
            // 
            this.lblOldVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lblOldVersion.BackgroundStyle.Class = "";
            this.lblOldVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOldVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOldVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblOldVersion.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblOldVersion.Location = new System.Drawing.Point(0, 48);
            this.lblOldVersion.Name = "lblOldVersion";
            this.lblOldVersion.Size = new System.Drawing.Size(712, 27);
            this.lblOldVersion.TabIndex = 63;
            this.lblOldVersion.Text = "You are using a result file which has an old version.";
            this.lblOldVersion.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMessage.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblMessage.Location = new System.Drawing.Point(0, 27);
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
            this.tcPhases.Location = new System.Drawing.Point(0, 75);
            this.tcPhases.Name = "tcPhases";
            this.tcPhases.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcPhases.SelectedTabIndex = 0;
            this.tcPhases.Size = new System.Drawing.Size(712, 542);
            this.tcPhases.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tcPhases.TabIndex = 65;
            this.tcPhases.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcPhases.Text = "tabControl1";
            this.tcPhases.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcPhases_SelectedTabChanged);
            // 
            // FlickerResultsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tcPhases);
            this.Controls.Add(this.lblOldVersion);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.barFlickerResults);
            this.Name = "FlickerResultsUserControl";
            this.Size = new System.Drawing.Size(712, 617);
            ((System.ComponentModel.ISupportInitialize)(this.barFlickerResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.LabelItem lblItmFlickerResults;
        private DevComponents.DotNetBar.Bar barFlickerResults;
        public DevComponents.DotNetBar.LabelX lblOldVersion;
        public DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.TabControl tcPhases;
    }
}

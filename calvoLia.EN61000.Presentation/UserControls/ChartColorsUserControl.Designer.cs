namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class ChartColorsUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTooltip sttToolTip;
        private DevComponents.DotNetBar.Bar barOdd;
        public DevComponents.DotNetBar.ColorPickerDropDown cpOdd;
        private DevComponents.DotNetBar.Bar barEven;
        public DevComponents.DotNetBar.ColorPickerDropDown cpEven;
        private DevComponents.DotNetBar.Bar barAll;
        public DevComponents.DotNetBar.ColorPickerDropDown cpAll;
        public DevComponents.DotNetBar.ButtonX btnResetColors;
        private System.Windows.Forms.Panel panel1;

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
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.btnResetColors = new DevComponents.DotNetBar.ButtonX();
            this.barOdd = new DevComponents.DotNetBar.Bar();
            this.cpOdd = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.barEven = new DevComponents.DotNetBar.Bar();
            this.cpEven = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.barAll = new DevComponents.DotNetBar.Bar();
            this.cpAll = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barOdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barEven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAll)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // btnResetColors
            // 
            this.btnResetColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResetColors.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnResetColors.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Undo;
            this.btnResetColors.Location = new System.Drawing.Point(85, 6);
            this.btnResetColors.Name = "btnResetColors";
            this.btnResetColors.Size = new System.Drawing.Size(62, 23);
            this.sttToolTip.SetSuperTooltip(this.btnResetColors, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Resets all colors", global::calvoLia.EN61000.Presentation.Properties.Resources.Undo, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnResetColors.TabIndex = 20;
            this.btnResetColors.Text = "Reset";
            this.btnResetColors.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnResetColors.Click += new System.EventHandler(this.btnResetColors_Click);
            // 
            // barOdd
            // 
            this.barOdd.BackColor = System.Drawing.Color.Transparent;
            this.barOdd.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barOdd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpOdd});
            this.barOdd.Location = new System.Drawing.Point(3, 67);
            this.barOdd.Name = "barOdd";
            this.barOdd.Size = new System.Drawing.Size(76, 26);
            this.barOdd.Stretch = true;
            this.barOdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barOdd.TabIndex = 23;
            this.barOdd.TabStop = false;
            this.barOdd.Text = "bar2";
            // 
            // cpOdd
            // 
            this.cpOdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cpOdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cpOdd.FixedSize = new System.Drawing.Size(66, 23);
            this.cpOdd.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ColorPicker;
            this.cpOdd.ImagePaddingHorizontal = 8;
            this.cpOdd.Name = "cpOdd";
            this.cpOdd.Stretch = true;
            this.cpOdd.Text = "Odd";
            this.cpOdd.SelectedColorChanged += new System.EventHandler(this.cpOdd_SelectedColorChanged);
            this.cpOdd.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.cpOdd_ColorPreview);
            this.cpOdd.Click += new System.EventHandler(this.btnColorOdd_Click);
            // 
            // barEven
            // 
            this.barEven.BackColor = System.Drawing.Color.Transparent;
            this.barEven.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barEven.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpEven});
            this.barEven.Location = new System.Drawing.Point(3, 35);
            this.barEven.Name = "barEven";
            this.barEven.Size = new System.Drawing.Size(76, 26);
            this.barEven.Stretch = true;
            this.barEven.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barEven.TabIndex = 22;
            this.barEven.TabStop = false;
            this.barEven.Text = "bar2";
            // 
            // cpEven
            // 
            this.cpEven.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cpEven.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cpEven.FixedSize = new System.Drawing.Size(66, 23);
            this.cpEven.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ColorPicker;
            this.cpEven.ImagePaddingHorizontal = 8;
            this.cpEven.Name = "cpEven";
            this.cpEven.Stretch = true;
            this.cpEven.Text = "Even";
            this.cpEven.SelectedColorChanged += new System.EventHandler(this.cpEven_SelectedColorChanged);
            this.cpEven.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.cpEven_ColorPreview);
            this.cpEven.Click += new System.EventHandler(this.btnColorEven_Click);
            // 
            // barAll
            // 
            this.barAll.BackColor = System.Drawing.Color.Transparent;
            this.barAll.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barAll.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpAll});
            this.barAll.Location = new System.Drawing.Point(3, 3);
            this.barAll.Name = "barAll";
            this.barAll.Size = new System.Drawing.Size(76, 26);
            this.barAll.Stretch = true;
            this.barAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barAll.TabIndex = 21;
            this.barAll.TabStop = false;
            this.barAll.Text = "bar1";
            // 
            // cpAll
            // 
            this.cpAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cpAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cpAll.FixedSize = new System.Drawing.Size(66, 23);
            this.cpAll.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ColorPicker;
            this.cpAll.ImagePaddingHorizontal = 8;
            this.cpAll.Name = "cpAll";
            this.cpAll.Stretch = true;
            this.cpAll.Text = "All";
            this.cpAll.SelectedColorChanged += new System.EventHandler(this.colorPickerButton1_SelectedColorChanged);
            this.cpAll.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.colorPickerButton1_ColorPreview);
            this.cpAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.barAll);
            this.panel1.Controls.Add(this.barOdd);
            this.panel1.Controls.Add(this.btnResetColors);
            this.panel1.Controls.Add(this.barEven);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(173, 130);
            this.panel1.TabIndex = 24;
            // 
            // ChartColorsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ChartColorsUserControl";
            this.Size = new System.Drawing.Size(173, 130);
            ((System.ComponentModel.ISupportInitialize)(this.barOdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barEven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

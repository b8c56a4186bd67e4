namespace calvoLia.EN61000.Presentation
{
    partial class ChartOptionsForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;                   
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkOdd;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkEven;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkMaximum;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAverage;                
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLogarithmic;                        
        public DevComponents.DotNetBar.Controls.CheckBoxX chkFixedYAxis;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkZoom;

        public DevComponents.DotNetBar.Controls.CheckBoxX chkLimitValues200;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLimitValues150;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLimitValues90;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLimitValues100;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSourceVoltage;

        private DevComponents.DotNetBar.Bar barAll;
        public DevComponents.DotNetBar.ColorPickerDropDown cpAll;
        private DevComponents.DotNetBar.Bar barOdd;
        public DevComponents.DotNetBar.ColorPickerDropDown cpOdd;
        public DevComponents.DotNetBar.ButtonX btnResetColors;
        private DevComponents.DotNetBar.Bar barEven;
        public DevComponents.DotNetBar.ColorPickerDropDown cpEven;    
        public DevComponents.DotNetBar.TabControl tabSettings;
        public DevComponents.DotNetBar.TabItem tabItemColors;
        public DevComponents.DotNetBar.TabItem tabItemType;
        public DevComponents.DotNetBar.TabItem tabItemSettings;
        public DevComponents.DotNetBar.TabItem tabItemLimitValues;
        public DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        public DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk3D;
        private DevComponents.DotNetBar.LabelX lblQuality;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbQuality;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartOptionsForm));
            this.tabSettings = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkMaximum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAverage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOdd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEven = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemType = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkLimitValues200 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues150 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues90 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues100 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSourceVoltage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemLimitValues = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lblQuality = new DevComponents.DotNetBar.LabelX();
            this.cmbQuality = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk3D = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLogarithmic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFixedYAxis = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkZoom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.barAll = new DevComponents.DotNetBar.Bar();
            this.cpAll = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.barOdd = new DevComponents.DotNetBar.Bar();
            this.cpOdd = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.btnResetColors = new DevComponents.DotNetBar.ButtonX();
            this.barEven = new DevComponents.DotNetBar.Bar();
            this.cpEven = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.tabItemColors = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barOdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barEven)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabSettings.CanReorderTabs = true;
            this.tabSettings.Controls.Add(this.tabControlPanel2);
            this.tabSettings.Controls.Add(this.tabControlPanel1);
            this.tabSettings.Controls.Add(this.tabControlPanel3);
            this.tabSettings.Controls.Add(this.tabControlPanel5);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabSettings.SelectedTabIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(342, 233);
            this.tabSettings.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabSettings.TabIndex = 7;
            this.tabSettings.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineFit;
            this.tabSettings.Tabs.Add(this.tabItemType);
            this.tabSettings.Tabs.Add(this.tabItemSettings);
            this.tabSettings.Tabs.Add(this.tabItemLimitValues);
            this.tabSettings.Tabs.Add(this.tabItemColors);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chkMaximum);
            this.tabControlPanel1.Controls.Add(this.chkAverage);
            this.tabControlPanel1.Controls.Add(this.chkAll);
            this.tabControlPanel1.Controls.Add(this.chkOdd);
            this.tabControlPanel1.Controls.Add(this.chkEven);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(342, 208);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemType;
            // 
            // chkMaximum
            // 
            this.chkMaximum.BackColor = System.Drawing.Color.Transparent;
            this.chkMaximum.Location = new System.Drawing.Point(12, 62);
            this.chkMaximum.Name = "chkMaximum";
            this.chkMaximum.Size = new System.Drawing.Size(164, 23);
            this.chkMaximum.TabIndex = 18;
            this.chkMaximum.Text = "Maximum of all time windows";
            this.chkMaximum.CheckedChanged += new System.EventHandler(this.chkMaximum_CheckedChanged);
            // 
            // chkAverage
            // 
            this.chkAverage.BackColor = System.Drawing.Color.Transparent;
            this.chkAverage.Location = new System.Drawing.Point(12, 91);
            this.chkAverage.Name = "chkAverage";
            this.chkAverage.Size = new System.Drawing.Size(158, 23);
            this.chkAverage.TabIndex = 19;
            this.chkAverage.Text = "Avarage of all time windows";
            this.chkAverage.CheckedChanged += new System.EventHandler(this.chkAverage_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.Location = new System.Drawing.Point(162, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(75, 32);
            this.chkAll.TabIndex = 14;
            this.chkAll.Text = "All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkOdd
            // 
            this.chkOdd.BackColor = System.Drawing.Color.Transparent;
            this.chkOdd.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOdd.Location = new System.Drawing.Point(93, 4);
            this.chkOdd.Name = "chkOdd";
            this.chkOdd.Size = new System.Drawing.Size(75, 32);
            this.chkOdd.TabIndex = 13;
            this.chkOdd.Text = "Odd";
            this.chkOdd.CheckedChanged += new System.EventHandler(this.chkOdd_CheckedChanged);
            // 
            // chkEven
            // 
            this.chkEven.BackColor = System.Drawing.Color.Transparent;
            this.chkEven.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkEven.Location = new System.Drawing.Point(12, 4);
            this.chkEven.Name = "chkEven";
            this.chkEven.Size = new System.Drawing.Size(75, 32);
            this.chkEven.TabIndex = 12;
            this.chkEven.Text = "Even";
            this.chkEven.CheckedChanged += new System.EventHandler(this.chkEven_CheckedChanged);
            // 
            // tabItemType
            // 
            this.tabItemType.AttachedControl = this.tabControlPanel1;
            this.tabItemType.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.tabItemType.Name = "tabItemType";
            this.tabItemType.Text = "Type";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.chkLimitValues200);
            this.tabControlPanel3.Controls.Add(this.chkLimitValues150);
            this.tabControlPanel3.Controls.Add(this.chkLimitValues90);
            this.tabControlPanel3.Controls.Add(this.chkLimitValues100);
            this.tabControlPanel3.Controls.Add(this.chkSourceVoltage);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(342, 208);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItemLimitValues;
            // 
            // chkLimitValues200
            // 
            this.chkLimitValues200.BackColor = System.Drawing.Color.Transparent;
            this.chkLimitValues200.Location = new System.Drawing.Point(15, 62);
            this.chkLimitValues200.Name = "chkLimitValues200";
            this.chkLimitValues200.Size = new System.Drawing.Size(125, 23);
            this.chkLimitValues200.TabIndex = 18;
            this.chkLimitValues200.Text = "Limit values 200 %";
            this.chkLimitValues200.CheckedChanged += new System.EventHandler(this.chkLimitValues200_CheckedChanged);
            // 
            // chkLimitValues150
            // 
            this.chkLimitValues150.BackColor = System.Drawing.Color.Transparent;
            this.chkLimitValues150.Location = new System.Drawing.Point(13, 33);
            this.chkLimitValues150.Name = "chkLimitValues150";
            this.chkLimitValues150.Size = new System.Drawing.Size(143, 23);
            this.chkLimitValues150.TabIndex = 17;
            this.chkLimitValues150.Text = "Limit values 150 %";
            this.chkLimitValues150.CheckedChanged += new System.EventHandler(this.chkLimitValues150_CheckedChanged);
            // 
            // chkLimitValues90
            // 
            this.chkLimitValues90.BackColor = System.Drawing.Color.Transparent;
            this.chkLimitValues90.Location = new System.Drawing.Point(13, 4);
            this.chkLimitValues90.Name = "chkLimitValues90";
            this.chkLimitValues90.Size = new System.Drawing.Size(168, 23);
            this.chkLimitValues90.TabIndex = 16;
            this.chkLimitValues90.Text = "Limit values 90 % / 100 %";
            this.chkLimitValues90.CheckedChanged += new System.EventHandler(this.chkLimitValues90_CheckedChanged);
            // 
            // chkLimitValues100
            // 
            this.chkLimitValues100.BackColor = System.Drawing.Color.Transparent;
            this.chkLimitValues100.Location = new System.Drawing.Point(12, 4);
            this.chkLimitValues100.Name = "chkLimitValues100";
            this.chkLimitValues100.Size = new System.Drawing.Size(144, 23);
            this.chkLimitValues100.TabIndex = 15;
            this.chkLimitValues100.Text = "Limit values 100 %";
            this.chkLimitValues100.CheckedChanged += new System.EventHandler(this.chkLimitValues100_CheckedChanged);
            // 
            // chkSourceVoltage
            // 
            this.chkSourceVoltage.BackColor = System.Drawing.Color.Transparent;
            this.chkSourceVoltage.Location = new System.Drawing.Point(13, 4);
            this.chkSourceVoltage.Name = "chkSourceVoltage";
            this.chkSourceVoltage.Size = new System.Drawing.Size(179, 23);
            this.chkSourceVoltage.TabIndex = 19;
            this.chkSourceVoltage.Text = "Limit values source voltage";
            this.chkSourceVoltage.CheckedChanged += new System.EventHandler(this.chkSourceVoltage_CheckedChanged);
            // 
            // tabItemLimitValues
            // 
            this.tabItemLimitValues.AttachedControl = this.tabControlPanel3;
            this.tabItemLimitValues.Name = "tabItemLimitValues";
            this.tabItemLimitValues.Text = "LimitValues";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lblQuality);
            this.tabControlPanel2.Controls.Add(this.cmbQuality);
            this.tabControlPanel2.Controls.Add(this.chk3D);
            this.tabControlPanel2.Controls.Add(this.chkLogarithmic);
            this.tabControlPanel2.Controls.Add(this.chkFixedYAxis);
            this.tabControlPanel2.Controls.Add(this.chkZoom);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(342, 208);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItemSettings;
            // 
            // lblQuality
            // 
            this.lblQuality.BackColor = System.Drawing.Color.Transparent;
            this.lblQuality.Location = new System.Drawing.Point(15, 71);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(50, 23);
            this.lblQuality.TabIndex = 19;
            this.lblQuality.Text = "Quality";
            // 
            // cmbQuality
            // 
            this.cmbQuality.DisplayMember = "Text";
            this.cmbQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuality.FormattingEnabled = true;
            this.cmbQuality.ItemHeight = 14;
            this.cmbQuality.Location = new System.Drawing.Point(71, 74);
            this.cmbQuality.Name = "cmbQuality";
            this.cmbQuality.Size = new System.Drawing.Size(121, 20);
            this.cmbQuality.TabIndex = 18;
            this.cmbQuality.SelectedIndexChanged += new System.EventHandler(this.cmbQuality_SelectedIndexChanged);
            // 
            // chk3D
            // 
            this.chk3D.BackColor = System.Drawing.Color.Transparent;
            this.chk3D.Location = new System.Drawing.Point(147, 33);
            this.chk3D.Name = "chk3D";
            this.chk3D.Size = new System.Drawing.Size(104, 23);
            this.chk3D.TabIndex = 17;
            this.chk3D.Text = "3D";
            this.chk3D.CheckedChanged += new System.EventHandler(this.chk3D_CheckedChanged);
            // 
            // chkLogarithmic
            // 
            this.chkLogarithmic.BackColor = System.Drawing.Color.Transparent;
            this.chkLogarithmic.Location = new System.Drawing.Point(15, 7);
            this.chkLogarithmic.Name = "chkLogarithmic";
            this.chkLogarithmic.Size = new System.Drawing.Size(99, 23);
            this.chkLogarithmic.TabIndex = 14;
            this.chkLogarithmic.Text = "Logarithmic";
            this.chkLogarithmic.CheckedChanged += new System.EventHandler(this.chkLogarithmic_CheckedChanged);
            // 
            // chkFixedYAxis
            // 
            this.chkFixedYAxis.BackColor = System.Drawing.Color.Transparent;
            this.chkFixedYAxis.Location = new System.Drawing.Point(15, 33);
            this.chkFixedYAxis.Name = "chkFixedYAxis";
            this.chkFixedYAxis.Size = new System.Drawing.Size(99, 23);
            this.chkFixedYAxis.TabIndex = 15;
            this.chkFixedYAxis.Text = "Fixed Y Axis";
            this.chkFixedYAxis.Visible = false;
            this.chkFixedYAxis.CheckedChanged += new System.EventHandler(this.chkFixedYAxis_CheckedChanged);
            // 
            // chkZoom
            // 
            this.chkZoom.BackColor = System.Drawing.Color.Transparent;
            this.chkZoom.Location = new System.Drawing.Point(147, 7);
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.Size = new System.Drawing.Size(104, 23);
            this.chkZoom.TabIndex = 16;
            this.chkZoom.Text = "Zoom";
            this.chkZoom.CheckedChanged += new System.EventHandler(this.chkZoom_CheckedChanged);
            // 
            // tabItemSettings
            // 
            this.tabItemSettings.AttachedControl = this.tabControlPanel2;
            this.tabItemSettings.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Tools;
            this.tabItemSettings.Name = "tabItemSettings";
            this.tabItemSettings.Text = "Chart Settings";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.barAll);
            this.tabControlPanel5.Controls.Add(this.barOdd);
            this.tabControlPanel5.Controls.Add(this.btnResetColors);
            this.tabControlPanel5.Controls.Add(this.barEven);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(342, 208);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItemColors;
            // 
            // barAll
            // 
            this.barAll.BackColor = System.Drawing.Color.Transparent;
            this.barAll.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barAll.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpAll});
            this.barAll.Location = new System.Drawing.Point(12, 4);
            this.barAll.Name = "barAll";
            this.barAll.Size = new System.Drawing.Size(76, 26);
            this.barAll.Stretch = true;
            this.barAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barAll.TabIndex = 25;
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
            this.cpAll.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.colorPickerButton1_ColorPreview);
            this.cpAll.SelectedColorChanged += new System.EventHandler(this.colorPickerButton1_SelectedColorChanged);
            this.cpAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // barOdd
            // 
            this.barOdd.BackColor = System.Drawing.Color.Transparent;
            this.barOdd.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barOdd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpOdd});
            this.barOdd.Location = new System.Drawing.Point(12, 68);
            this.barOdd.Name = "barOdd";
            this.barOdd.Size = new System.Drawing.Size(76, 26);
            this.barOdd.Stretch = true;
            this.barOdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barOdd.TabIndex = 27;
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
            this.cpOdd.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.cpOdd_ColorPreview);
            this.cpOdd.SelectedColorChanged += new System.EventHandler(this.cpOdd_SelectedColorChanged);
            this.cpOdd.Click += new System.EventHandler(this.btnColorOdd_Click);
            // 
            // btnResetColors
            // 
            this.btnResetColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResetColors.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnResetColors.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Undo;
            this.btnResetColors.Location = new System.Drawing.Point(94, 7);
            this.btnResetColors.Name = "btnResetColors";
            this.btnResetColors.Size = new System.Drawing.Size(62, 23);
            this.btnResetColors.TabIndex = 24;
            this.btnResetColors.Text = "Reset";
            this.btnResetColors.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnResetColors.Click += new System.EventHandler(this.btnResetColors_Click);
            // 
            // barEven
            // 
            this.barEven.BackColor = System.Drawing.Color.Transparent;
            this.barEven.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barEven.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cpEven});
            this.barEven.Location = new System.Drawing.Point(12, 36);
            this.barEven.Name = "barEven";
            this.barEven.Size = new System.Drawing.Size(76, 26);
            this.barEven.Stretch = true;
            this.barEven.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barEven.TabIndex = 26;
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
            this.cpEven.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.cpEven_ColorPreview);
            this.cpEven.SelectedColorChanged += new System.EventHandler(this.cpEven_SelectedColorChanged);
            this.cpEven.Click += new System.EventHandler(this.btnColorEven_Click);
            // 
            // tabItemColors
            // 
            this.tabItemColors.AttachedControl = this.tabControlPanel5;
            this.tabItemColors.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ColorScheme;
            this.tabItemColors.Name = "tabItemColors";
            this.tabItemColors.Text = "Colors";
            // 
            // ChartOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 233);
            this.Controls.Add(this.tabSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.TitleText = "<b><font color=\"#903C39\">Options</font></b>";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChartOptions_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barOdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barEven)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

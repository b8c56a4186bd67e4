namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class HarmonicResultComponentUserControl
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
            this.components = new System.ComponentModel.Container();
            this.tcMain = new DevComponents.DotNetBar.TabControl();
            this.tabpnlResult = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnalyse = new DevComponents.DotNetBar.ButtonX();
            this.expAnalyseSettings = new DevComponents.DotNetBar.ExpandablePanel();
            this.grpClassCTable2 = new System.Windows.Forms.GroupBox();
            this.pnlFundCurrent = new System.Windows.Forms.Panel();
            this.rbFundCurrentDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbFundCurrentOnlyMeasured = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbFundCurrentOnlyRead = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlPowerFactor = new System.Windows.Forms.Panel();
            this.rbPowerFactorDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbPowerFactorMeasured = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbPowerFactorRead = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSpecialConditionNew = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.expFilter = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnFilter = new DevComponents.DotNetBar.ButtonX();
            this.lblShowTable = new System.Windows.Forms.LinkLabel();
            this.lblFilterActivated = new DevComponents.DotNetBar.LabelX();
            this.lblFilterDeactivated = new DevComponents.DotNetBar.LabelX();
            this.lblFilterText = new System.Windows.Forms.Label();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.tiResult = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlDataGrid = new System.Windows.Forms.Panel();
            this.tiData = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.tiLEDs = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlChartComponent = new System.Windows.Forms.Panel();
            this.tiChart = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlSetttings = new System.Windows.Forms.Panel();
            this.tiSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpLogFields = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlLogFields = new System.Windows.Forms.Panel();
            this.tiLogFields = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlDevice = new System.Windows.Forms.Panel();
            this.tiDevice = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabOscilloscopePictures = new DevComponents.DotNetBar.TabControl();
            this.tiOscilloscope = new DevComponents.DotNetBar.TabItem(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.Data = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tabpnlResult.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.expAnalyseSettings.SuspendLayout();
            this.grpClassCTable2.SuspendLayout();
            this.pnlFundCurrent.SuspendLayout();
            this.pnlPowerFactor.SuspendLayout();
            this.expFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tpLogFields.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabOscilloscopePictures)).BeginInit();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.BackColor = System.Drawing.Color.Transparent;
            this.tcMain.CanReorderTabs = false;
            this.tcMain.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.tcMain.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tcMain.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.tcMain.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(255, 192, 128);
            this.tcMain.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tcMain.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 210, 155), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 187, 110), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 175, 68), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(254, 220, 117), 1F)});
            this.tcMain.Controls.Add(this.tabpnlResult);
            this.tcMain.Controls.Add(this.tabControlPanel5);
            this.tcMain.Controls.Add(this.tabControlPanel1);
            this.tcMain.Controls.Add(this.tabControlPanel4);
            this.tcMain.Controls.Add(this.tabControlPanel2);
            this.tcMain.Controls.Add(this.tpLogFields);
            this.tcMain.Controls.Add(this.tabControlPanel3);
            this.tcMain.Controls.Add(this.tabControlPanel6);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 3);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcMain.SelectedTabIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(707, 625);
            this.tcMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tcMain.TabIndex = 0;
            this.tcMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tcMain.Tabs.Add(this.tiLEDs);
            this.tcMain.Tabs.Add(this.tiData);
            this.tcMain.Tabs.Add(this.tiChart);
            this.tcMain.Tabs.Add(this.tiResult);
            this.tcMain.Tabs.Add(this.tiSettings);
            this.tcMain.Tabs.Add(this.tiDevice);
            this.tcMain.Tabs.Add(this.tiLogFields);
            this.tcMain.Tabs.Add(this.tiOscilloscope);
            this.tcMain.Visible = false;
            this.tcMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcMain_SelectedTabChanged);
            // 
            // tabpnlResult
            // 
            this.tabpnlResult.Controls.Add(this.pnlChart);
            this.tabpnlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabpnlResult.Location = new System.Drawing.Point(0, 25);
            this.tabpnlResult.Name = "tabpnlResult";
            this.tabpnlResult.Padding = new System.Windows.Forms.Padding(1);
            this.tabpnlResult.Size = new System.Drawing.Size(707, 600);
            this.tabpnlResult.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabpnlResult.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabpnlResult.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabpnlResult.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabpnlResult.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabpnlResult.Style.GradientAngle = 90;
            this.tabpnlResult.TabIndex = 5;
            this.tabpnlResult.TabItem = this.tiResult;
            // 
            // pnlChart
            // 
            this.pnlChart.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlChart.Controls.Add(this.tableLayoutPanel1);
            this.pnlChart.Controls.Add(this.expAnalyseSettings);
            this.pnlChart.Controls.Add(this.expFilter);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Location = new System.Drawing.Point(1, 1);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(705, 598);
            this.pnlChart.TabIndex = 64;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnAnalyse, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 356);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(705, 30);
            this.tableLayoutPanel1.TabIndex = 69;
            // 
            // btnAnalyse
            // 
            this.btnAnalyse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAnalyse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAnalyse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAnalyse.Location = new System.Drawing.Point(179, 3);
            this.btnAnalyse.Name = "btnAnalyse";
            this.btnAnalyse.Size = new System.Drawing.Size(346, 24);
            this.btnAnalyse.TabIndex = 70;
            this.btnAnalyse.Text = "New analyse";
            this.btnAnalyse.Click += new System.EventHandler(this.btnAnalyse_Click);
            // 
            // expAnalyseSettings
            // 
            this.expAnalyseSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.expAnalyseSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expAnalyseSettings.Controls.Add(this.grpClassCTable2);
            this.expAnalyseSettings.Controls.Add(this.chkSpecialConditionNew);
            this.expAnalyseSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.expAnalyseSettings.ExpandButtonVisible = false;
            this.expAnalyseSettings.Location = new System.Drawing.Point(0, 122);
            this.expAnalyseSettings.Name = "expAnalyseSettings";
            this.expAnalyseSettings.Size = new System.Drawing.Size(705, 234);
            this.expAnalyseSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expAnalyseSettings.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expAnalyseSettings.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expAnalyseSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expAnalyseSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expAnalyseSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expAnalyseSettings.Style.GradientAngle = 90;
            this.expAnalyseSettings.TabIndex = 71;
            this.expAnalyseSettings.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expAnalyseSettings.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expAnalyseSettings.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expAnalyseSettings.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expAnalyseSettings.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expAnalyseSettings.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expAnalyseSettings.TitleStyle.GradientAngle = 90;
            this.expAnalyseSettings.TitleStyle.MarginLeft = 5;
            this.expAnalyseSettings.TitleText = "Analyse settings";
            // 
            // grpClassCTable2
            // 
            this.grpClassCTable2.Controls.Add(this.pnlFundCurrent);
            this.grpClassCTable2.Controls.Add(this.pnlPowerFactor);
            this.grpClassCTable2.Location = new System.Drawing.Point(6, 65);
            this.grpClassCTable2.Name = "grpClassCTable2";
            this.grpClassCTable2.Size = new System.Drawing.Size(681, 163);
            this.grpClassCTable2.TabIndex = 2;
            this.grpClassCTable2.TabStop = false;
            this.grpClassCTable2.Text = "Class C Table 2";
            // 
            // pnlFundCurrent
            // 
            this.pnlFundCurrent.Controls.Add(this.rbFundCurrentDefault);
            this.pnlFundCurrent.Controls.Add(this.rbFundCurrentOnlyMeasured);
            this.pnlFundCurrent.Controls.Add(this.rbFundCurrentOnlyRead);
            this.pnlFundCurrent.Location = new System.Drawing.Point(6, 15);
            this.pnlFundCurrent.Name = "pnlFundCurrent";
            this.pnlFundCurrent.Size = new System.Drawing.Size(337, 126);
            this.pnlFundCurrent.TabIndex = 5;
            // 
            // rbFundCurrentDefault
            // 
            this.rbFundCurrentDefault.BackgroundStyle.Class = "";
            this.rbFundCurrentDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFundCurrentDefault.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbFundCurrentDefault.Location = new System.Drawing.Point(3, 3);
            this.rbFundCurrentDefault.Name = "rbFundCurrentDefault";
            this.rbFundCurrentDefault.Size = new System.Drawing.Size(331, 23);
            this.rbFundCurrentDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbFundCurrentDefault.TabIndex = 0;
            this.rbFundCurrentDefault.Text = "Fund. Current default method";
            this.rbFundCurrentDefault.CheckedChanged += new System.EventHandler(this.rbFundCurrentDefault_CheckedChanged);
            // 
            // rbFundCurrentOnlyMeasured
            // 
            this.rbFundCurrentOnlyMeasured.BackgroundStyle.Class = "";
            this.rbFundCurrentOnlyMeasured.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFundCurrentOnlyMeasured.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbFundCurrentOnlyMeasured.Location = new System.Drawing.Point(3, 32);
            this.rbFundCurrentOnlyMeasured.Name = "rbFundCurrentOnlyMeasured";
            this.rbFundCurrentOnlyMeasured.Size = new System.Drawing.Size(331, 23);
            this.rbFundCurrentOnlyMeasured.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbFundCurrentOnlyMeasured.TabIndex = 1;
            this.rbFundCurrentOnlyMeasured.Text = "Fund. Current only measured value";
            this.rbFundCurrentOnlyMeasured.CheckedChanged += new System.EventHandler(this.rbFundCurrentOnlyMeasured_CheckedChanged);
            // 
            // rbFundCurrentOnlyRead
            // 
            this.rbFundCurrentOnlyRead.BackgroundStyle.Class = "";
            this.rbFundCurrentOnlyRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFundCurrentOnlyRead.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbFundCurrentOnlyRead.Location = new System.Drawing.Point(3, 61);
            this.rbFundCurrentOnlyRead.Name = "rbFundCurrentOnlyRead";
            this.rbFundCurrentOnlyRead.Size = new System.Drawing.Size(331, 23);
            this.rbFundCurrentOnlyRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbFundCurrentOnlyRead.TabIndex = 2;
            this.rbFundCurrentOnlyRead.Text = "Fund. Current only given value";
            this.rbFundCurrentOnlyRead.CheckedChanged += new System.EventHandler(this.rbFundCurrentOnlyRead_CheckedChanged);
            // 
            // pnlPowerFactor
            // 
            this.pnlPowerFactor.Controls.Add(this.rbPowerFactorDefault);
            this.pnlPowerFactor.Controls.Add(this.rbPowerFactorMeasured);
            this.pnlPowerFactor.Controls.Add(this.rbPowerFactorRead);
            this.pnlPowerFactor.Location = new System.Drawing.Point(349, 15);
            this.pnlPowerFactor.Name = "pnlPowerFactor";
            this.pnlPowerFactor.Size = new System.Drawing.Size(326, 142);
            this.pnlPowerFactor.TabIndex = 5;
            // 
            // rbPowerFactorDefault
            // 
            this.rbPowerFactorDefault.BackgroundStyle.Class = "";
            this.rbPowerFactorDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbPowerFactorDefault.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbPowerFactorDefault.Location = new System.Drawing.Point(3, 3);
            this.rbPowerFactorDefault.Name = "rbPowerFactorDefault";
            this.rbPowerFactorDefault.Size = new System.Drawing.Size(295, 23);
            this.rbPowerFactorDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbPowerFactorDefault.TabIndex = 3;
            this.rbPowerFactorDefault.Text = "Power Factor default method";
            this.rbPowerFactorDefault.CheckedChanged += new System.EventHandler(this.rbPowerFactorDefault_CheckedChanged);
            // 
            // rbPowerFactorMeasured
            // 
            this.rbPowerFactorMeasured.BackgroundStyle.Class = "";
            this.rbPowerFactorMeasured.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbPowerFactorMeasured.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbPowerFactorMeasured.Location = new System.Drawing.Point(3, 32);
            this.rbPowerFactorMeasured.Name = "rbPowerFactorMeasured";
            this.rbPowerFactorMeasured.Size = new System.Drawing.Size(295, 23);
            this.rbPowerFactorMeasured.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbPowerFactorMeasured.TabIndex = 4;
            this.rbPowerFactorMeasured.Text = "Power Factor only measured value";
            this.rbPowerFactorMeasured.CheckedChanged += new System.EventHandler(this.rbPowerFactorMeasured_CheckedChanged);
            // 
            // rbPowerFactorRead
            // 
            this.rbPowerFactorRead.BackgroundStyle.Class = "";
            this.rbPowerFactorRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbPowerFactorRead.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbPowerFactorRead.Location = new System.Drawing.Point(3, 61);
            this.rbPowerFactorRead.Name = "rbPowerFactorRead";
            this.rbPowerFactorRead.Size = new System.Drawing.Size(295, 23);
            this.rbPowerFactorRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbPowerFactorRead.TabIndex = 2;
            this.rbPowerFactorRead.Text = "Power Factor only given value";
            this.rbPowerFactorRead.CheckedChanged += new System.EventHandler(this.rbPowerFactorRead_CheckedChanged);
            // 
            // chkSpecialConditionNew
            // 
            this.chkSpecialConditionNew.BackColor = System.Drawing.Color.Transparent;
            this.chkSpecialConditionNew.BackgroundStyle.Class = "";
            this.chkSpecialConditionNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSpecialConditionNew.Location = new System.Drawing.Point(6, 32);
            this.chkSpecialConditionNew.Name = "chkSpecialConditionNew";
            this.chkSpecialConditionNew.Size = new System.Drawing.Size(238, 27);
            this.chkSpecialConditionNew.TabIndex = 1;
            this.chkSpecialConditionNew.Text = "Special condition for odd harmonics 21 - 39";
            // 
            // expFilter
            // 
            this.expFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.expFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expFilter.Controls.Add(this.btnFilter);
            this.expFilter.Controls.Add(this.lblShowTable);
            this.expFilter.Controls.Add(this.lblFilterActivated);
            this.expFilter.Controls.Add(this.lblFilterDeactivated);
            this.expFilter.Controls.Add(this.lblFilterText);
            this.expFilter.Controls.Add(this.pbFilter);
            this.expFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.expFilter.ExpandButtonVisible = false;
            this.expFilter.Location = new System.Drawing.Point(0, 0);
            this.expFilter.Name = "expFilter";
            this.expFilter.Size = new System.Drawing.Size(705, 122);
            this.expFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expFilter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expFilter.Style.GradientAngle = 90;
            this.expFilter.TabIndex = 70;
            this.expFilter.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expFilter.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expFilter.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expFilter.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expFilter.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expFilter.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expFilter.TitleStyle.GradientAngle = 90;
            this.expFilter.TitleStyle.MarginLeft = 5;
            this.expFilter.TitleText = "Filter";
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilter.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Filter;
            this.btnFilter.Location = new System.Drawing.Point(147, 84);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(92, 23);
            this.btnFilter.TabIndex = 65;
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lblShowTable
            // 
            this.lblShowTable.AutoSize = true;
            this.lblShowTable.Location = new System.Drawing.Point(46, 57);
            this.lblShowTable.Name = "lblShowTable";
            this.lblShowTable.Size = new System.Drawing.Size(60, 13);
            this.lblShowTable.TabIndex = 0;
            this.lblShowTable.TabStop = true;
            this.lblShowTable.Text = "Show table";
            this.lblShowTable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblFilterActivated
            // 
            this.lblFilterActivated.BackgroundStyle.Class = "";
            this.lblFilterActivated.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterActivated.Location = new System.Drawing.Point(31, 84);
            this.lblFilterActivated.Name = "lblFilterActivated";
            this.lblFilterActivated.Size = new System.Drawing.Size(75, 23);
            this.lblFilterActivated.TabIndex = 63;
            this.lblFilterActivated.Text = "Filter activated";
            // 
            // lblFilterDeactivated
            // 
            this.lblFilterDeactivated.BackgroundStyle.Class = "";
            this.lblFilterDeactivated.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterDeactivated.Location = new System.Drawing.Point(31, 84);
            this.lblFilterDeactivated.Name = "lblFilterDeactivated";
            this.lblFilterDeactivated.Size = new System.Drawing.Size(99, 23);
            this.lblFilterDeactivated.TabIndex = 64;
            this.lblFilterDeactivated.Text = "Filter deactivated";
            // 
            // lblFilterText
            // 
            this.lblFilterText.BackColor = System.Drawing.Color.Transparent;
            this.lblFilterText.Location = new System.Drawing.Point(3, 28);
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.Size = new System.Drawing.Size(210, 53);
            this.lblFilterText.TabIndex = 1;
            this.lblFilterText.Text = "You may filter your observation period by selecting or deselecting rows in the table below.";
            // 
            // pbFilter
            // 
            this.pbFilter.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Filter;
            this.pbFilter.Location = new System.Drawing.Point(6, 84);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(19, 19);
            this.pbFilter.TabIndex = 62;
            this.pbFilter.TabStop = false;
            // 
            // tiResult
            // 
            this.tiResult.AttachedControl = this.tabpnlResult;
            this.tiResult.Name = "tiResult";
            this.tiResult.Text = "Analysis";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.pnlDataGrid);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(707, 600);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 1;
            this.tabControlPanel4.TabItem = this.tiData;
            // 
            // pnlDataGrid
            // 
            this.pnlDataGrid.AutoScroll = true;
            this.pnlDataGrid.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataGrid.Location = new System.Drawing.Point(1, 1);
            this.pnlDataGrid.Name = "pnlDataGrid";
            this.pnlDataGrid.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pnlDataGrid.Size = new System.Drawing.Size(705, 598);
            this.pnlDataGrid.TabIndex = 65;
            // 
            // tiData
            // 
            this.tiData.AttachedControl = this.tabControlPanel4;
            this.tiData.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Table;
            this.tiData.Name = "tiData";
            this.tiData.Text = "Data";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.pnlResults);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(646, 600);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tiLEDs;
            // 
            // pnlResults
            // 
            this.pnlResults.AutoScroll = true;
            this.pnlResults.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(1, 1);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(644, 598);
            this.pnlResults.TabIndex = 0;
            // 
            // tiLEDs
            // 
            this.tiLEDs.AttachedControl = this.tabControlPanel1;
            this.tiLEDs.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.tiLEDs.Name = "tiLEDs";
            this.superTooltip1.SetSuperTooltip(this.tiLEDs, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the results of this measurement", ((System.Drawing.Image)(null)), ((System.Drawing.Image)(null)), DevComponents.DotNetBar.eTooltipColor.System));
            this.tiLEDs.Text = "Measurement Results";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.pnlChartComponent);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(646, 600);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 2;
            this.tabControlPanel5.TabItem = this.tiChart;
            // 
            // pnlChartComponent
            // 
            this.pnlChartComponent.AutoScroll = true;
            this.pnlChartComponent.BackColor = System.Drawing.Color.Transparent;
            this.pnlChartComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChartComponent.Location = new System.Drawing.Point(1, 1);
            this.pnlChartComponent.Name = "pnlChartComponent";
            this.pnlChartComponent.Size = new System.Drawing.Size(644, 598);
            this.pnlChartComponent.TabIndex = 0;
            // 
            // tiChart
            // 
            this.tiChart.AttachedControl = this.tabControlPanel5;
            this.tiChart.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.tiChart.Name = "tiChart";
            this.tiChart.Text = "Chart";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.pnlSetttings);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(707, 600);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tiSettings;
            // 
            // pnlSetttings
            // 
            this.pnlSetttings.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlSetttings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSetttings.Location = new System.Drawing.Point(1, 1);
            this.pnlSetttings.Name = "pnlSetttings";
            this.pnlSetttings.Size = new System.Drawing.Size(705, 598);
            this.pnlSetttings.TabIndex = 63;
            // 
            // tiSettings
            // 
            this.tiSettings.AttachedControl = this.tabControlPanel2;
            this.tiSettings.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Tools;
            this.tiSettings.Name = "tiSettings";
            this.superTooltip1.SetSuperTooltip(this.tiSettings, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the settings for this measurement", global::calvoLia.EN61000.Presentation.Properties.Resources.Tools, ((System.Drawing.Image)(null)), DevComponents.DotNetBar.eTooltipColor.System));
            this.tiSettings.Text = "Settings";
            // 
            // tpLogFields
            // 
            this.tpLogFields.Controls.Add(this.pnlLogFields);
            this.tpLogFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpLogFields.Location = new System.Drawing.Point(0, 25);
            this.tpLogFields.Name = "tpLogFields";
            this.tpLogFields.Padding = new System.Windows.Forms.Padding(1);
            this.tpLogFields.Size = new System.Drawing.Size(707, 600);
            this.tpLogFields.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpLogFields.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpLogFields.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpLogFields.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpLogFields.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tpLogFields.Style.GradientAngle = 90;
            this.tpLogFields.TabIndex = 6;
            this.tpLogFields.TabItem = this.tiLogFields;
            // 
            // pnlLogFields
            // 
            this.pnlLogFields.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlLogFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogFields.Location = new System.Drawing.Point(1, 1);
            this.pnlLogFields.Name = "pnlLogFields";
            this.pnlLogFields.Size = new System.Drawing.Size(705, 598);
            this.pnlLogFields.TabIndex = 0;
            // 
            // tiLogFields
            // 
            this.tiLogFields.AttachedControl = this.tpLogFields;
            this.tiLogFields.Name = "tiLogFields";
            this.tiLogFields.Text = "Log Fields";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pnlDevice);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(707, 600);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tiDevice;
            // 
            // pnlDevice
            // 
            this.pnlDevice.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDevice.Location = new System.Drawing.Point(1, 1);
            this.pnlDevice.Name = "pnlDevice";
            this.pnlDevice.Size = new System.Drawing.Size(705, 598);
            this.pnlDevice.TabIndex = 1;
            // 
            // tiDevice
            // 
            this.tiDevice.AttachedControl = this.tabControlPanel3;
            this.tiDevice.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Harddrive;
            this.tiDevice.Name = "tiDevice";
            this.tiDevice.Text = "Device";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.tabOscilloscopePictures);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(707, 600);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 4;
            this.tabControlPanel6.TabItem = this.tiOscilloscope;
            // 
            // tabOscilloscopePictures
            // 
            this.tabOscilloscopePictures.BackColor = System.Drawing.Color.Transparent;
            this.tabOscilloscopePictures.CanReorderTabs = true;
            this.tabOscilloscopePictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOscilloscopePictures.Location = new System.Drawing.Point(1, 1);
            this.tabOscilloscopePictures.Name = "tabOscilloscopePictures";
            this.tabOscilloscopePictures.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabOscilloscopePictures.SelectedTabIndex = -1;
            this.tabOscilloscopePictures.Size = new System.Drawing.Size(705, 598);
            this.tabOscilloscopePictures.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabOscilloscopePictures.TabIndex = 0;
            this.tabOscilloscopePictures.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tabOscilloscopePictures.Text = "tabControl1";
            // 
            // tiOscilloscope
            // 
            this.tiOscilloscope.AttachedControl = this.tabControlPanel6;
            this.tiOscilloscope.Name = "tiOscilloscope";
            this.tiOscilloscope.Text = "Oscilloscope";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // Data
            // 
            this.Data.AttachedControl = this.tabControlPanel4;
            this.Data.Name = "Data";
            this.Data.Text = "tabItem1";
            // 
            // HarmonicResultComponentUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tcMain);
            this.Name = "HarmonicResultComponentUserControl";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(707, 628);
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tabpnlResult.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.expAnalyseSettings.ResumeLayout(false);
            this.grpClassCTable2.ResumeLayout(false);
            this.pnlFundCurrent.ResumeLayout(false);
            this.pnlPowerFactor.ResumeLayout(false);
            this.expFilter.ResumeLayout(false);
            this.expFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tpLogFields.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabOscilloscopePictures)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tcMain;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tiLEDs;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tiSettings;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tiDevice;
        private System.Windows.Forms.Panel pnlChart;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tiData;
        private DevComponents.DotNetBar.TabItem Data;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tiChart;
        private System.Windows.Forms.Panel pnlChartComponent;
        private System.Windows.Forms.Panel pnlSetttings;
        private System.Windows.Forms.Panel pnlResults;
        private System.Windows.Forms.Panel pnlDataGrid;
        private System.Windows.Forms.PictureBox pbFilter;
        private DevComponents.DotNetBar.ButtonX btnFilter;
        private DevComponents.DotNetBar.LabelX lblFilterDeactivated;
        private DevComponents.DotNetBar.LabelX lblFilterActivated;
        private System.Windows.Forms.LinkLabel lblShowTable;
        private System.Windows.Forms.Label lblFilterText;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSpecialConditionNew;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.ButtonX btnAnalyse;
        private System.Windows.Forms.Panel pnlDevice;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tiOscilloscope;
        private DevComponents.DotNetBar.TabControl tabOscilloscopePictures;
        private DevComponents.DotNetBar.TabControlPanel tabpnlResult;
        private DevComponents.DotNetBar.TabItem tiResult;
        private DevComponents.DotNetBar.TabControlPanel tpLogFields;
        private DevComponents.DotNetBar.TabItem tiLogFields;
        private System.Windows.Forms.Panel pnlLogFields;
        private DevComponents.DotNetBar.ExpandablePanel expFilter;
        private DevComponents.DotNetBar.ExpandablePanel expAnalyseSettings;
        private System.Windows.Forms.GroupBox grpClassCTable2;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbFundCurrentOnlyRead;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbFundCurrentOnlyMeasured;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbFundCurrentDefault;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbPowerFactorMeasured;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbPowerFactorDefault;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbPowerFactorRead;
        private System.Windows.Forms.Panel pnlFundCurrent;
        private System.Windows.Forms.Panel pnlPowerFactor;
    }
}

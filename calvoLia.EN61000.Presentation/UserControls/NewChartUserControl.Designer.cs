namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class NewChartUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCriterion = new System.Windows.Forms.Panel();
            this.lblCriterion = new DevComponents.DotNetBar.LabelX();
            this.cboCriterion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.expChart = new DevComponents.DotNetBar.ExpandablePanel();
            this.tChart = new Steema.TeeChart.TChart();
            this.bar1 = new Steema.TeeChart.Styles.Bar();
            this.bar2 = new Steema.TeeChart.Styles.Bar();
            this.bar3 = new Steema.TeeChart.Styles.Bar();
            this.bar4 = new Steema.TeeChart.Styles.Bar();
            this.bar5 = new Steema.TeeChart.Styles.Bar();
            this.bar6 = new Steema.TeeChart.Styles.Bar();
            this.bar7 = new Steema.TeeChart.Styles.Bar();
            this.bar8 = new Steema.TeeChart.Styles.Bar();
            this.fastLine1 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine2 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine3 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine4 = new Steema.TeeChart.Styles.FastLine();
            this.tower1 = new Steema.TeeChart.Styles.Tower();
            this.surface1 = new Steema.TeeChart.Styles.Surface();
            this.rotate1 = new Steema.TeeChart.Tools.Rotate();
            this.cb90Percent = new Steema.TeeChart.Tools.ColorBand();
            this.cb100Percent = new Steema.TeeChart.Tools.ColorBand();
            this.cb150Percent = new Steema.TeeChart.Tools.ColorBand();
            this.cb200Percent = new Steema.TeeChart.Tools.ColorBand();
            this.cbSourceVoltage = new Steema.TeeChart.Tools.ColorBand();
            this.sbChartScrollBar = new System.Windows.Forms.HScrollBar();
            this.splSettings = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.tcView = new DevComponents.DotNetBar.TabControl();
            this.tpTimeWindowView = new DevComponents.DotNetBar.TabControlPanel();
            this.pnl3D = new System.Windows.Forms.Panel();
            this.lblWindowFrom = new DevComponents.DotNetBar.LabelX();
            this.cmbWindowFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblWindowTo = new DevComponents.DotNetBar.LabelX();
            this.cmbWindowTo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlTimeWindow = new System.Windows.Forms.Panel();
            this.lblShowTimeWindow = new DevComponents.DotNetBar.LabelX();
            this.btnFirstWindow = new DevComponents.DotNetBar.ButtonX();
            this.btnPreviousWindow = new DevComponents.DotNetBar.ButtonX();
            this.cboTimeWindowView = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnNextWindow = new DevComponents.DotNetBar.ButtonX();
            this.btnLastWindow = new DevComponents.DotNetBar.ButtonX();
            this.lblRowCount = new DevComponents.DotNetBar.LabelX();
            this.tabTimeWindowView = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpHarmonicsTimeView = new DevComponents.DotNetBar.TabControlPanel();
            this.lblShowHarmonic = new DevComponents.DotNetBar.LabelX();
            this.btnFirstHarmonic = new DevComponents.DotNetBar.ButtonX();
            this.btnPreviousHarmonic = new DevComponents.DotNetBar.ButtonX();
            this.cboHarmonicView = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnNextHarmonic = new DevComponents.DotNetBar.ButtonX();
            this.btnLastHarmonic = new DevComponents.DotNetBar.ButtonX();
            this.lblHarmonicCount = new DevComponents.DotNetBar.LabelX();
            this.lblShowTable = new System.Windows.Forms.LinkLabel();
            this.tabHarmonicsTimeView = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlChartType = new System.Windows.Forms.Panel();
            this.btnBarMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnLineMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnTowerMenu = new DevComponents.DotNetBar.ButtonX();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.btnStandardReport = new DevComponents.DotNetBar.ButtonX();
            this.btnTimeWindowChartReport = new DevComponents.DotNetBar.ButtonX();
            this.btnTableAndChartReport = new DevComponents.DotNetBar.ButtonX();
            this.btnTimeWindowTableChart = new DevComponents.DotNetBar.ButtonX();
            this.btnSavexls = new DevComponents.DotNetBar.ButtonX();
            this.cmbTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmsChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tCriterionWatermarkText = new System.Windows.Forms.Timer(this.components);
            this.pnlCriterion.SuspendLayout();
            this.expChart.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcView)).BeginInit();
            this.tcView.SuspendLayout();
            this.tpTimeWindowView.SuspendLayout();
            this.pnl3D.SuspendLayout();
            this.pnlTimeWindow.SuspendLayout();
            this.tpHarmonicsTimeView.SuspendLayout();
            this.pnlChartType.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCriterion
            // 
            this.pnlCriterion.BackColor = System.Drawing.Color.Transparent;
            this.pnlCriterion.Controls.Add(this.cboCriterion);
            this.pnlCriterion.Controls.Add(this.lblCriterion);
            this.pnlCriterion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriterion.Location = new System.Drawing.Point(0, 0);
            this.pnlCriterion.Name = "pnlCriterion";
            this.pnlCriterion.Size = new System.Drawing.Size(800, 32);
            this.pnlCriterion.TabIndex = 0;
            // 
            // lblCriterion
            // 
            this.lblCriterion.BackgroundStyle.Class = "";
            this.lblCriterion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCriterion.Location = new System.Drawing.Point(6, 5);
            this.lblCriterion.Name = "lblCriterion";
            this.lblCriterion.Size = new System.Drawing.Size(60, 21);
            this.lblCriterion.TabIndex = 0;
            this.lblCriterion.Text = "Criterion:";
            // 
            // cboCriterion
            // 
            this.cboCriterion.DisplayMember = "Text";
            this.cboCriterion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCriterion.FormattingEnabled = true;
            this.cboCriterion.Location = new System.Drawing.Point(72, 5);
            this.cboCriterion.Name = "cboCriterion";
            this.cboCriterion.Size = new System.Drawing.Size(320, 21);
            this.cboCriterion.TabIndex = 1;
            this.cboCriterion.SelectedIndexChanged += new System.EventHandler(this.cmbCriterionMenu_SelectedIndexChanged);
            // 
            // expChart
            // 
            this.expChart.CanvasColor = System.Drawing.SystemColors.Control;
            this.expChart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expChart.Controls.Add(this.tChart);
            this.expChart.Controls.Add(this.sbChartScrollBar);
            this.expChart.Controls.Add(this.splSettings);
            this.expChart.Controls.Add(this.pnlSettings);
            this.expChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expChart.ExpandButtonVisible = false;
            this.expChart.Location = new System.Drawing.Point(0, 32);
            this.expChart.Name = "expChart";
            this.expChart.Size = new System.Drawing.Size(800, 568);
            this.expChart.TabIndex = 1;
            this.expChart.TitleText = "Chart";
            // 
            // tChart
            // 
            this.tChart.Aspect.View3D = false;
            this.tChart.Aspect.ZOffset = 0D;
            this.tChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart.Header.Text = "";
            this.tChart.Legend.Visible = false;
            this.tChart.Location = new System.Drawing.Point(243, 26);
            this.tChart.Name = "tChart";
            this.tChart.Series.Add(this.bar6);
            this.tChart.Series.Add(this.bar2);
            this.tChart.Series.Add(this.bar4);
            this.tChart.Series.Add(this.bar7);
            this.tChart.Series.Add(this.bar8);
            this.tChart.Series.Add(this.bar1);
            this.tChart.Series.Add(this.bar3);
            this.tChart.Series.Add(this.bar5);
            this.tChart.Series.Add(this.fastLine1);
            this.tChart.Series.Add(this.fastLine2);
            this.tChart.Series.Add(this.fastLine3);
            this.tChart.Series.Add(this.fastLine4);
            this.tChart.Series.Add(this.tower1);
            this.tChart.Series.Add(this.surface1);
            this.tChart.Size = new System.Drawing.Size(557, 525);
            this.tChart.TabIndex = 0;
            this.tChart.Tools.Add(this.rotate1);
            this.tChart.Tools.Add(this.cb90Percent);
            this.tChart.Tools.Add(this.cb100Percent);
            this.tChart.Tools.Add(this.cb150Percent);
            this.tChart.Tools.Add(this.cb200Percent);
            this.tChart.Tools.Add(this.cbSourceVoltage);
            this.tChart.BeforeDrawAxes += new Steema.TeeChart.PaintChartEventHandler(this.tChart_BeforeDrawAxes);
            this.tChart.Zoomed += new System.EventHandler(this.tChart_Zoomed);
            this.tChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tChart_MouseDown);
            this.tChart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tChart_MouseUp);
            // 
            // bar1
            // 
            this.bar1.Color = System.Drawing.Color.RoyalBlue;
            this.bar1.Title = "Values";
            this.bar1.Click += new System.Windows.Forms.MouseEventHandler(this.bar_Click);
            // 
            // bar2
            // 
            this.bar2.Color = System.Drawing.Color.Orange;
            this.bar2.Title = "Limit values 100%";
            this.bar2.Visible = false;
            // 
            // bar3
            // 
            this.bar3.Color = System.Drawing.Color.RoyalBlue;
            this.bar3.Title = "Even";
            this.bar3.Visible = false;
            this.bar3.Click += new System.Windows.Forms.MouseEventHandler(this.bar_Click);
            // 
            // bar4
            // 
            this.bar4.Color = System.Drawing.Color.Tomato;
            this.bar4.Title = "Limit values 150%";
            this.bar4.Visible = false;
            // 
            // bar5
            // 
            this.bar5.Color = System.Drawing.Color.RoyalBlue;
            this.bar5.Title = "Odd";
            this.bar5.Visible = false;
            this.bar5.Click += new System.Windows.Forms.MouseEventHandler(this.bar_Click);
            // 
            // bar6
            // 
            this.bar6.Color = System.Drawing.Color.Gold;
            this.bar6.Title = "Limit values 90%";
            this.bar6.Visible = false;
            // 
            // bar7
            // 
            this.bar7.Color = System.Drawing.Color.Red;
            this.bar7.Title = "Limit values 200%";
            this.bar7.Visible = false;
            // 
            // bar8
            // 
            this.bar8.Color = System.Drawing.Color.Tomato;
            this.bar8.Title = "Limit values source voltage";
            this.bar8.Visible = false;
            // 
            // fastLine1
            // 
            this.fastLine1.Color = System.Drawing.Color.RoyalBlue;
            this.fastLine1.Title = "Values";
            this.fastLine1.Visible = false;
            this.fastLine1.Click += new System.Windows.Forms.MouseEventHandler(this.fastLine_Click);
            // 
            // fastLine2
            // 
            this.fastLine2.Color = System.Drawing.Color.Red;
            this.fastLine2.Title = "Maximum";
            this.fastLine2.Visible = false;
            // 
            // fastLine3
            // 
            this.fastLine3.Color = System.Drawing.Color.RoyalBlue;
            this.fastLine3.Title = "Even";
            this.fastLine3.Visible = false;
            this.fastLine3.Click += new System.Windows.Forms.MouseEventHandler(this.fastLine_Click);
            // 
            // fastLine4
            // 
            this.fastLine4.Color = System.Drawing.Color.RoyalBlue;
            this.fastLine4.Title = "Odd";
            this.fastLine4.Visible = false;
            this.fastLine4.Click += new System.Windows.Forms.MouseEventHandler(this.fastLine_Click);
            // 
            // tower1
            // 
            this.tower1.Title = "3D";
            this.tower1.Visible = false;
            // 
            // surface1
            // 
            this.surface1.Title = "Surface";
            this.surface1.Visible = false;
            // 
            // rotate1
            // 
            this.rotate1.Rotating += new System.EventHandler(this.rotate1_Rotating);
            // 
            // cb90Percent
            // 
            this.cb90Percent.Active = false;
            this.cb90Percent.Axis = this.tChart.Axes.Left;
            this.cb90Percent.Brush.Color = System.Drawing.Color.Gold;
            // 
            // cb100Percent
            // 
            this.cb100Percent.Active = false;
            this.cb100Percent.Axis = this.tChart.Axes.Left;
            this.cb100Percent.Brush.Color = System.Drawing.Color.Orange;
            // 
            // cb150Percent
            // 
            this.cb150Percent.Active = false;
            this.cb150Percent.Axis = this.tChart.Axes.Left;
            this.cb150Percent.Brush.Color = System.Drawing.Color.Tomato;
            // 
            // cb200Percent
            // 
            this.cb200Percent.Active = false;
            this.cb200Percent.Axis = this.tChart.Axes.Left;
            this.cb200Percent.Brush.Color = System.Drawing.Color.Red;
            // 
            // cbSourceVoltage
            // 
            this.cbSourceVoltage.Active = false;
            this.cbSourceVoltage.Axis = this.tChart.Axes.Left;
            this.cbSourceVoltage.Brush.Color = System.Drawing.Color.Tomato;
            // 
            // sbChartScrollBar
            // 
            this.sbChartScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sbChartScrollBar.Location = new System.Drawing.Point(243, 551);
            this.sbChartScrollBar.Name = "sbChartScrollBar";
            this.sbChartScrollBar.Size = new System.Drawing.Size(557, 17);
            this.sbChartScrollBar.TabIndex = 1;
            this.sbChartScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // splSettings
            // 
            this.splSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.splSettings.ExpandableControl = this.pnlSettings;
            this.splSettings.Location = new System.Drawing.Point(240, 26);
            this.splSettings.Name = "splSettings";
            this.splSettings.Size = new System.Drawing.Size(3, 542);
            this.splSettings.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.splSettings.TabIndex = 2;
            this.splSettings.TabStop = false;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettings.Controls.Add(this.tcView);
            this.pnlSettings.Controls.Add(this.pnlReports);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettings.Location = new System.Drawing.Point(0, 26);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(240, 542);
            this.pnlSettings.TabIndex = 3;
            // 
            // tcView
            // 
            this.tcView.CanReorderTabs = false;
            this.tcView.Controls.Add(this.tpTimeWindowView);
            this.tcView.Controls.Add(this.tpHarmonicsTimeView);
            this.tcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcView.Location = new System.Drawing.Point(0, 0);
            this.tcView.Name = "tcView";
            this.tcView.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcView.SelectedTabIndex = 0;
            this.tcView.Size = new System.Drawing.Size(240, 362);
            this.tcView.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tcView.TabIndex = 1;
            this.tcView.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineFit;
            this.tcView.Tabs.Add(this.tabTimeWindowView);
            this.tcView.Tabs.Add(this.tabHarmonicsTimeView);
            this.tcView.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcView_SelectedTabChanged);
            // 
            // tpTimeWindowView
            // 
            this.tpTimeWindowView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tpTimeWindowView.Controls.Add(this.pnl3D);
            this.tpTimeWindowView.Controls.Add(this.pnlTimeWindow);
            this.tpTimeWindowView.Controls.Add(this.pnlChartType);
            this.tpTimeWindowView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTimeWindowView.Name = "tpTimeWindowView";
            this.tpTimeWindowView.TabItem = this.tabTimeWindowView;
            // 
            // pnl3D
            // 
            this.pnl3D.BackColor = System.Drawing.Color.Transparent;
            this.pnl3D.Controls.Add(this.cmbWindowTo);
            this.pnl3D.Controls.Add(this.lblWindowTo);
            this.pnl3D.Controls.Add(this.cmbWindowFrom);
            this.pnl3D.Controls.Add(this.lblWindowFrom);
            this.pnl3D.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl3D.Name = "pnl3D";
            this.pnl3D.Size = new System.Drawing.Size(238, 64);
            this.pnl3D.TabIndex = 1;
            this.pnl3D.Visible = false;
            // 
            // lblWindowFrom
            // 
            this.lblWindowFrom.BackgroundStyle.Class = "";
            this.lblWindowFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWindowFrom.Location = new System.Drawing.Point(6, 6);
            this.lblWindowFrom.Name = "lblWindowFrom";
            this.lblWindowFrom.Size = new System.Drawing.Size(110, 21);
            this.lblWindowFrom.Text = "From Time Window";
            // 
            // cmbWindowFrom
            // 
            this.cmbWindowFrom.FormattingEnabled = true;
            this.cmbWindowFrom.Location = new System.Drawing.Point(122, 6);
            this.cmbWindowFrom.Name = "cmbWindowFrom";
            this.cmbWindowFrom.Size = new System.Drawing.Size(80, 21);
            this.cmbWindowFrom.TabIndex = 0;
            this.cmbWindowFrom.SelectedIndexChanged += new System.EventHandler(this.cmbWindowFrom_SelectedIndexChanged);
            this.cmbWindowFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWindowFrom_KeyPress);
            // 
            // lblWindowTo
            // 
            this.lblWindowTo.BackgroundStyle.Class = "";
            this.lblWindowTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWindowTo.Location = new System.Drawing.Point(6, 33);
            this.lblWindowTo.Name = "lblWindowTo";
            this.lblWindowTo.Size = new System.Drawing.Size(110, 21);
            this.lblWindowTo.Text = "To Time Window";
            // 
            // cmbWindowTo
            // 
            this.cmbWindowTo.FormattingEnabled = true;
            this.cmbWindowTo.Location = new System.Drawing.Point(122, 33);
            this.cmbWindowTo.Name = "cmbWindowTo";
            this.cmbWindowTo.Size = new System.Drawing.Size(80, 21);
            this.cmbWindowTo.TabIndex = 1;
            this.cmbWindowTo.SelectedIndexChanged += new System.EventHandler(this.cmbWindowTo_SelectedIndexChanged);
            this.cmbWindowTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWindowTo_KeyPress);
            // 
            // pnlTimeWindow
            // 
            this.pnlTimeWindow.BackColor = System.Drawing.Color.Transparent;
            this.pnlTimeWindow.Controls.Add(this.lblRowCount);
            this.pnlTimeWindow.Controls.Add(this.btnLastWindow);
            this.pnlTimeWindow.Controls.Add(this.btnNextWindow);
            this.pnlTimeWindow.Controls.Add(this.cboTimeWindowView);
            this.pnlTimeWindow.Controls.Add(this.btnPreviousWindow);
            this.pnlTimeWindow.Controls.Add(this.btnFirstWindow);
            this.pnlTimeWindow.Controls.Add(this.lblShowTimeWindow);
            this.pnlTimeWindow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimeWindow.Name = "pnlTimeWindow";
            this.pnlTimeWindow.Size = new System.Drawing.Size(238, 70);
            this.pnlTimeWindow.TabIndex = 0;
            // 
            // lblShowTimeWindow
            // 
            this.lblShowTimeWindow.BackgroundStyle.Class = "";
            this.lblShowTimeWindow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShowTimeWindow.Location = new System.Drawing.Point(6, 4);
            this.lblShowTimeWindow.Name = "lblShowTimeWindow";
            this.lblShowTimeWindow.Size = new System.Drawing.Size(226, 30);
            this.lblShowTimeWindow.Text = "Show Time Window";
            this.lblShowTimeWindow.WordWrap = true;
            // 
            // btnFirstWindow
            // 
            this.btnFirstWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirstWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirstWindow.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart;
            this.btnFirstWindow.Location = new System.Drawing.Point(6, 38);
            this.btnFirstWindow.Name = "btnFirstWindow";
            this.btnFirstWindow.Size = new System.Drawing.Size(24, 23);
            this.btnFirstWindow.TabIndex = 0;
            this.btnFirstWindow.Click += new System.EventHandler(this.ucChartView_First_Click);
            // 
            // btnPreviousWindow
            // 
            this.btnPreviousWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreviousWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreviousWindow.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeft;
            this.btnPreviousWindow.Location = new System.Drawing.Point(32, 38);
            this.btnPreviousWindow.Name = "btnPreviousWindow";
            this.btnPreviousWindow.Size = new System.Drawing.Size(24, 23);
            this.btnPreviousWindow.TabIndex = 1;
            this.btnPreviousWindow.Click += new System.EventHandler(this.ucChartView_Previous_Click);
            // 
            // cboTimeWindowView
            // 
            this.cboTimeWindowView.FormattingEnabled = true;
            this.cboTimeWindowView.Location = new System.Drawing.Point(60, 39);
            this.cboTimeWindowView.Name = "cboTimeWindowView";
            this.cboTimeWindowView.Size = new System.Drawing.Size(60, 21);
            this.cboTimeWindowView.TabIndex = 2;
            this.cboTimeWindowView.SelectedIndexChanged += new System.EventHandler(this.cboTimeWindowView_SelectedIndexChanged);
            this.cboTimeWindowView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWindow_KeyPress);
            // 
            // btnNextWindow
            // 
            this.btnNextWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNextWindow.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight;
            this.btnNextWindow.Location = new System.Drawing.Point(124, 38);
            this.btnNextWindow.Name = "btnNextWindow";
            this.btnNextWindow.Size = new System.Drawing.Size(24, 23);
            this.btnNextWindow.TabIndex = 3;
            this.btnNextWindow.Click += new System.EventHandler(this.ucChartView_Next_Click);
            // 
            // btnLastWindow
            // 
            this.btnLastWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLastWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLastWindow.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart;
            this.btnLastWindow.Location = new System.Drawing.Point(150, 38);
            this.btnLastWindow.Name = "btnLastWindow";
            this.btnLastWindow.Size = new System.Drawing.Size(24, 23);
            this.btnLastWindow.TabIndex = 4;
            this.btnLastWindow.Click += new System.EventHandler(this.ucChartView_Last_Click);
            // 
            // lblRowCount
            // 
            this.lblRowCount.BackgroundStyle.Class = "";
            this.lblRowCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRowCount.Location = new System.Drawing.Point(178, 39);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(56, 21);
            this.lblRowCount.Text = "of 0";
            // 
            // tabTimeWindowView
            // 
            this.tabTimeWindowView.AttachedControl = this.tpTimeWindowView;
            this.tabTimeWindowView.Name = "tabTimeWindowView";
            this.tabTimeWindowView.Text = "Time Window";
            // 
            // tpHarmonicsTimeView
            // 
            this.tpHarmonicsTimeView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tpHarmonicsTimeView.Controls.Add(this.lblShowTable);
            this.tpHarmonicsTimeView.Controls.Add(this.lblHarmonicCount);
            this.tpHarmonicsTimeView.Controls.Add(this.btnLastHarmonic);
            this.tpHarmonicsTimeView.Controls.Add(this.btnNextHarmonic);
            this.tpHarmonicsTimeView.Controls.Add(this.cboHarmonicView);
            this.tpHarmonicsTimeView.Controls.Add(this.btnPreviousHarmonic);
            this.tpHarmonicsTimeView.Controls.Add(this.btnFirstHarmonic);
            this.tpHarmonicsTimeView.Controls.Add(this.lblShowHarmonic);
            this.tpHarmonicsTimeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpHarmonicsTimeView.Name = "tpHarmonicsTimeView";
            this.tpHarmonicsTimeView.TabItem = this.tabHarmonicsTimeView;
            // 
            // lblShowHarmonic
            // 
            this.lblShowHarmonic.BackgroundStyle.Class = "";
            this.lblShowHarmonic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShowHarmonic.Location = new System.Drawing.Point(6, 4);
            this.lblShowHarmonic.Name = "lblShowHarmonic";
            this.lblShowHarmonic.Size = new System.Drawing.Size(226, 30);
            this.lblShowHarmonic.Text = "Show harmonic order over time";
            // 
            // btnFirstHarmonic
            // 
            this.btnFirstHarmonic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirstHarmonic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirstHarmonic.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart;
            this.btnFirstHarmonic.Location = new System.Drawing.Point(6, 38);
            this.btnFirstHarmonic.Name = "btnFirstHarmonic";
            this.btnFirstHarmonic.Size = new System.Drawing.Size(24, 23);
            this.btnFirstHarmonic.TabIndex = 0;
            this.btnFirstHarmonic.Click += new System.EventHandler(this.btnFirstHarmonic_Click);
            // 
            // btnPreviousHarmonic
            // 
            this.btnPreviousHarmonic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreviousHarmonic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreviousHarmonic.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeft;
            this.btnPreviousHarmonic.Location = new System.Drawing.Point(32, 38);
            this.btnPreviousHarmonic.Name = "btnPreviousHarmonic";
            this.btnPreviousHarmonic.Size = new System.Drawing.Size(24, 23);
            this.btnPreviousHarmonic.TabIndex = 1;
            this.btnPreviousHarmonic.Click += new System.EventHandler(this.btnPreviousHarmonic_Click);
            // 
            // cboHarmonicView
            // 
            this.cboHarmonicView.FormattingEnabled = true;
            this.cboHarmonicView.Location = new System.Drawing.Point(60, 39);
            this.cboHarmonicView.Name = "cboHarmonicView";
            this.cboHarmonicView.Size = new System.Drawing.Size(60, 21);
            this.cboHarmonicView.TabIndex = 2;
            this.cboHarmonicView.SelectedIndexChanged += new System.EventHandler(this.cboHarmonicView_SelectedIndexChanged);
            this.cboHarmonicView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbHarmonic_KeyPress);
            // 
            // btnNextHarmonic
            // 
            this.btnNextHarmonic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextHarmonic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNextHarmonic.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight;
            this.btnNextHarmonic.Location = new System.Drawing.Point(124, 38);
            this.btnNextHarmonic.Name = "btnNextHarmonic";
            this.btnNextHarmonic.Size = new System.Drawing.Size(24, 23);
            this.btnNextHarmonic.TabIndex = 3;
            this.btnNextHarmonic.Click += new System.EventHandler(this.btnNextHarmonic_Click);
            // 
            // btnLastHarmonic
            // 
            this.btnLastHarmonic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLastHarmonic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLastHarmonic.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart;
            this.btnLastHarmonic.Location = new System.Drawing.Point(150, 38);
            this.btnLastHarmonic.Name = "btnLastHarmonic";
            this.btnLastHarmonic.Size = new System.Drawing.Size(24, 23);
            this.btnLastHarmonic.TabIndex = 4;
            this.btnLastHarmonic.Click += new System.EventHandler(this.btnLastHarmonic_Click);
            // 
            // lblHarmonicCount
            // 
            this.lblHarmonicCount.BackgroundStyle.Class = "";
            this.lblHarmonicCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHarmonicCount.Location = new System.Drawing.Point(178, 39);
            this.lblHarmonicCount.Name = "lblHarmonicCount";
            this.lblHarmonicCount.Size = new System.Drawing.Size(56, 21);
            this.lblHarmonicCount.Text = "of 0";
            // 
            // lblShowTable
            // 
            this.lblShowTable.AutoSize = true;
            this.lblShowTable.BackColor = System.Drawing.Color.Transparent;
            this.lblShowTable.Location = new System.Drawing.Point(6, 70);
            this.lblShowTable.Name = "lblShowTable";
            this.lblShowTable.Size = new System.Drawing.Size(140, 13);
            this.lblShowTable.TabIndex = 5;
            this.lblShowTable.TabStop = true;
            this.lblShowTable.Text = "Show selected value in table";
            this.lblShowTable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowTable_LinkClicked);
            // 
            // tabHarmonicsTimeView
            // 
            this.tabHarmonicsTimeView.AttachedControl = this.tpHarmonicsTimeView;
            this.tabHarmonicsTimeView.Name = "tabHarmonicsTimeView";
            this.tabHarmonicsTimeView.Text = "Harmonics over Time";
            // 
            // pnlChartType
            // 
            this.pnlChartType.BackColor = System.Drawing.Color.Transparent;
            this.pnlChartType.Controls.Add(this.btnTowerMenu);
            this.pnlChartType.Controls.Add(this.btnLineMenu);
            this.pnlChartType.Controls.Add(this.btnBarMenu);
            this.pnlChartType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChartType.Name = "pnlChartType";
            this.pnlChartType.Size = new System.Drawing.Size(238, 32);
            this.pnlChartType.TabIndex = 0;
            // 
            // btnBarMenu
            // 
            this.btnBarMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBarMenu.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.btnBarMenu.Location = new System.Drawing.Point(6, 5);
            this.btnBarMenu.Name = "btnBarMenu";
            this.btnBarMenu.Size = new System.Drawing.Size(70, 23);
            this.btnBarMenu.TabIndex = 0;
            this.btnBarMenu.Text = "Bar";
            this.btnBarMenu.Click += new System.EventHandler(this.btnBarMenu_Click);
            // 
            // btnLineMenu
            // 
            this.btnLineMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLineMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLineMenu.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Linegraph;
            this.btnLineMenu.Location = new System.Drawing.Point(82, 5);
            this.btnLineMenu.Name = "btnLineMenu";
            this.btnLineMenu.Size = new System.Drawing.Size(70, 23);
            this.btnLineMenu.TabIndex = 1;
            this.btnLineMenu.Text = "Line";
            this.btnLineMenu.Click += new System.EventHandler(this.btnLineMenu_Click);
            // 
            // btnTowerMenu
            // 
            this.btnTowerMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTowerMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTowerMenu.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Component;
            this.btnTowerMenu.Location = new System.Drawing.Point(158, 5);
            this.btnTowerMenu.Name = "btnTowerMenu";
            this.btnTowerMenu.Size = new System.Drawing.Size(70, 23);
            this.btnTowerMenu.TabIndex = 2;
            this.btnTowerMenu.Text = "3D";
            this.btnTowerMenu.Click += new System.EventHandler(this.btnTowerMenu_Click);
            // 
            // pnlReports
            // 
            this.pnlReports.BackColor = System.Drawing.Color.Transparent;
            this.pnlReports.Controls.Add(this.btnSavexls);
            this.pnlReports.Controls.Add(this.btnTimeWindowTableChart);
            this.pnlReports.Controls.Add(this.btnTableAndChartReport);
            this.pnlReports.Controls.Add(this.btnTimeWindowChartReport);
            this.pnlReports.Controls.Add(this.btnStandardReport);
            this.pnlReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(240, 180);
            this.pnlReports.TabIndex = 2;
            // 
            // btnStandardReport
            // 
            this.btnStandardReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStandardReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStandardReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnStandardReport.Location = new System.Drawing.Point(6, 6);
            this.btnStandardReport.Name = "btnStandardReport";
            this.btnStandardReport.Size = new System.Drawing.Size(228, 30);
            this.btnStandardReport.TabIndex = 0;
            this.btnStandardReport.Text = "Chart report...";
            this.btnStandardReport.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnStandardReport.Click += new System.EventHandler(this.btnStandardReport_Click);
            // 
            // btnTimeWindowChartReport
            // 
            this.btnTimeWindowChartReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeWindowChartReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeWindowChartReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnTimeWindowChartReport.Location = new System.Drawing.Point(6, 40);
            this.btnTimeWindowChartReport.Name = "btnTimeWindowChartReport";
            this.btnTimeWindowChartReport.Size = new System.Drawing.Size(228, 30);
            this.btnTimeWindowChartReport.TabIndex = 1;
            this.btnTimeWindowChartReport.Text = "Time Window chart report...";
            this.btnTimeWindowChartReport.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnTimeWindowChartReport.Click += new System.EventHandler(this.btnTimeWindowReport_Click);
            // 
            // btnTableAndChartReport
            // 
            this.btnTableAndChartReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTableAndChartReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTableAndChartReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnTableAndChartReport.Location = new System.Drawing.Point(6, 74);
            this.btnTableAndChartReport.Name = "btnTableAndChartReport";
            this.btnTableAndChartReport.Size = new System.Drawing.Size(228, 30);
            this.btnTableAndChartReport.TabIndex = 2;
            this.btnTableAndChartReport.Text = "Table and chart report...";
            this.btnTableAndChartReport.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnTableAndChartReport.Click += new System.EventHandler(this.btnFullReport_Click);
            // 
            // btnTimeWindowTableChart
            // 
            this.btnTimeWindowTableChart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeWindowTableChart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeWindowTableChart.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnTimeWindowTableChart.Location = new System.Drawing.Point(6, 108);
            this.btnTimeWindowTableChart.Name = "btnTimeWindowTableChart";
            this.btnTimeWindowTableChart.Size = new System.Drawing.Size(228, 30);
            this.btnTimeWindowTableChart.TabIndex = 3;
            this.btnTimeWindowTableChart.Text = "Time Window table and chart report...";
            this.btnTimeWindowTableChart.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnTimeWindowTableChart.Click += new System.EventHandler(this.btnTimeWindowTableChart_Click);
            // 
            // btnSavexls
            // 
            this.btnSavexls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavexls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavexls.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Save;
            this.btnSavexls.Location = new System.Drawing.Point(6, 142);
            this.btnSavexls.Name = "btnSavexls";
            this.btnSavexls.Size = new System.Drawing.Size(228, 30);
            this.btnSavexls.TabIndex = 4;
            this.btnSavexls.Text = "Save chart data as Excel file...";
            this.btnSavexls.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnSavexls.Click += new System.EventHandler(this.btnSavexls_Click);
            // 
            // cmbTime
            // 
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.Name = "cmbTime";
            // 
            // cmsChart
            // 
            this.cmsChart.Name = "cmsChart";
            this.cmsChart.Size = new System.Drawing.Size(155, 170);
            // 
            // tCriterionWatermarkText
            // 
            this.tCriterionWatermarkText.Interval = 750;
            // 
            // NewChartUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.expChart);
            this.Controls.Add(this.pnlCriterion);
            this.Name = "NewChartUserControl";
            this.Size = new System.Drawing.Size(800, 600);
            this.pnlCriterion.ResumeLayout(false);
            this.expChart.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcView)).EndInit();
            this.tcView.ResumeLayout(false);
            this.tpTimeWindowView.ResumeLayout(false);
            this.pnl3D.ResumeLayout(false);
            this.pnlTimeWindow.ResumeLayout(false);
            this.tpHarmonicsTimeView.ResumeLayout(false);
            this.tpHarmonicsTimeView.PerformLayout();
            this.pnlChartType.ResumeLayout(false);
            this.pnlReports.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCriterion;
        private DevComponents.DotNetBar.LabelX lblCriterion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCriterion;
        private DevComponents.DotNetBar.ExpandablePanel expChart;
        private Steema.TeeChart.TChart tChart;
        private Steema.TeeChart.Styles.Bar bar1;
        private Steema.TeeChart.Styles.Bar bar2;
        private Steema.TeeChart.Styles.Bar bar3;
        private Steema.TeeChart.Styles.Bar bar4;
        private Steema.TeeChart.Styles.Bar bar5;
        private Steema.TeeChart.Styles.Bar bar6;
        private Steema.TeeChart.Styles.Bar bar7;
        private Steema.TeeChart.Styles.Bar bar8;
        private Steema.TeeChart.Styles.FastLine fastLine1;
        private Steema.TeeChart.Styles.FastLine fastLine2;
        private Steema.TeeChart.Styles.FastLine fastLine3;
        private Steema.TeeChart.Styles.FastLine fastLine4;
        private Steema.TeeChart.Styles.Tower tower1;
        private Steema.TeeChart.Styles.Surface surface1;
        private Steema.TeeChart.Tools.Rotate rotate1;
        private Steema.TeeChart.Tools.ColorBand cb90Percent;
        private Steema.TeeChart.Tools.ColorBand cb100Percent;
        private Steema.TeeChart.Tools.ColorBand cb150Percent;
        private Steema.TeeChart.Tools.ColorBand cb200Percent;
        private Steema.TeeChart.Tools.ColorBand cbSourceVoltage;
        private System.Windows.Forms.HScrollBar sbChartScrollBar;
        private DevComponents.DotNetBar.ExpandableSplitter splSettings;
        private System.Windows.Forms.Panel pnlSettings;
        private DevComponents.DotNetBar.TabControl tcView;
        private DevComponents.DotNetBar.TabControlPanel tpTimeWindowView;
        private System.Windows.Forms.Panel pnl3D;
        private DevComponents.DotNetBar.LabelX lblWindowFrom;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWindowFrom;
        private DevComponents.DotNetBar.LabelX lblWindowTo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWindowTo;
        private System.Windows.Forms.Panel pnlTimeWindow;
        private DevComponents.DotNetBar.LabelX lblShowTimeWindow;
        private DevComponents.DotNetBar.ButtonX btnFirstWindow;
        private DevComponents.DotNetBar.ButtonX btnPreviousWindow;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTimeWindowView;
        private DevComponents.DotNetBar.ButtonX btnNextWindow;
        private DevComponents.DotNetBar.ButtonX btnLastWindow;
        private DevComponents.DotNetBar.LabelX lblRowCount;
        private DevComponents.DotNetBar.TabItem tabTimeWindowView;
        private DevComponents.DotNetBar.TabControlPanel tpHarmonicsTimeView;
        private DevComponents.DotNetBar.LabelX lblShowHarmonic;
        private DevComponents.DotNetBar.ButtonX btnFirstHarmonic;
        private DevComponents.DotNetBar.ButtonX btnPreviousHarmonic;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboHarmonicView;
        private DevComponents.DotNetBar.ButtonX btnNextHarmonic;
        private DevComponents.DotNetBar.ButtonX btnLastHarmonic;
        private DevComponents.DotNetBar.LabelX lblHarmonicCount;
        private System.Windows.Forms.LinkLabel lblShowTable;
        private DevComponents.DotNetBar.TabItem tabHarmonicsTimeView;
        private System.Windows.Forms.Panel pnlChartType;
        private DevComponents.DotNetBar.ButtonX btnBarMenu;
        private DevComponents.DotNetBar.ButtonX btnLineMenu;
        private DevComponents.DotNetBar.ButtonX btnTowerMenu;
        private System.Windows.Forms.Panel pnlReports;
        private DevComponents.DotNetBar.ButtonX btnStandardReport;
        private DevComponents.DotNetBar.ButtonX btnTimeWindowChartReport;
        private DevComponents.DotNetBar.ButtonX btnTableAndChartReport;
        private DevComponents.DotNetBar.ButtonX btnTimeWindowTableChart;
        private DevComponents.DotNetBar.ButtonX btnSavexls;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTime;
        private System.Windows.Forms.ToolStripMenuItem miTableChartReport;
        private System.Windows.Forms.ToolStripMenuItem miTimeWindowTableChartReport;
        private System.Windows.Forms.ToolStripSeparator s1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer tCriterionWatermarkText;
    }
}

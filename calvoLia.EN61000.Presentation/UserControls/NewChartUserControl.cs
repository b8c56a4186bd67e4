/*
 * Shows one phase of a measurement result as a chart inside a WinForms control, for either
 * harmonic or flicker measurements. The constructor stores the parameter, phase, result, data
 * list, oscilloscope list and Dmax value. It then builds the chart and the context menu while
 * ConstructorLoaded is raised. Assigning DataList later re-runs SetMeasurementMode for harmonic
 * data. SetMeasurementMode reshapes the controls for the measurement type and hands off to
 * InitializeHarmonic or InitializeFlicker. Both of those clear the shared series and value lists,
 * reset the limit bands and then refill the chart.
 */
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;
using DevComponents.DotNetBar;
using calvoLia.EN61000;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class NewChartUserControl : UserControl
    {

        /// <summary>
        /// Starting value of ItemCount; InitializeHarmonic and InitializeFlicker both replace it
        /// with 100.
        /// </summary>
        private const int CONST_ITEM_COUNT = 41;
        private int ItemCount { get; set; } = CONST_ITEM_COUNT;
        private Color EvenColor { get; set; } = Color.RoyalBlue;
        private Color OddColor { get; set; } = Color.RoyalBlue;
        private Color LimitValues90Color { get; set; } = Color.Gold;
        private Color LimitValues100Color { get; set; } = Color.Orange;
        private Color LimitValues150Color { get; set; } = Color.Tomato;
        private Color LimitValues200Color { get; set; } = Color.Red;
        private const string CONST_WATERMARK_TEXT = "Choose your criterion";
        public StatusInformation myStatusInformation = new StatusInformation();
        /// <summary>
        /// Typed as object, so each starts as a boxed int 0 and readers must cast to the type they
        /// expect.
        /// </summary>
        private object Maximum = 0;
        private object Minimum = 0;
        private const int CONST_MAX_TIME_WINDOW = 199;
        private Parameter _Parameter;
        private int _Phase = 0;
        private MeasurementResults _Result;
        /// <summary>
        /// True only while the constructor runs; the DataList setter checks it so that no harmonic
        /// reset starts before every control and value is in place.
        /// </summary>
        private bool ConstructorLoaded = false;
        private bool NoCriterionSelected = true;

        /// <summary>
        /// Starts at -1; in the harmonics time view InitializeHarmonic passes the property over
        /// this field to ChangeColorOfBarAndLine to paint that index red.
        /// </summary>
        private int _LastIndexInObservationPeriod = -1;

        private int OldHarmonicValue = -1;
        /// <summary>
        /// InitializeHarmonic sets this back to true right before it calls tChart_BeforeDrawAxes
        /// directly.
        /// </summary>
        private bool GenerateNewXAxis = true;

        /// <summary>
        /// Chart-type flags shared by the initializers: TowerVisible makes them re-run
        /// miChartType3D_Click, and TowerVisible or SurfaceVisible makes the time window view call
        /// View3DChanged.
        /// </summary>
        private bool AllowEvents = true;
        private bool BarVisible = false;
        private bool LineVisible = false;
        private bool TowerVisible = false;
        private bool SurfaceVisible = false;
        private Point MouseDownPoint;
        private Color OldColor;
        private EventHandler _Link_Clicked;

        /// <summary>
        /// Used when no Dmax result exists; float.NaN is passed so TestResultOfDmax holds NaN
        /// rather than a number.
        /// </summary>
        public NewChartUserControl(Parameter Parameter, int Phase, MeasurementResults Result, BaseData[] DataList, List<string> OscilloscopeList)
            : this(Parameter, Phase, Result, DataList, OscilloscopeList, float.NaN)
        {

        }

        public NewChartUserControl(Parameter Parameter, int Phase, MeasurementResults Result, BaseData[] DataList, List<string> OscilloscopeList, float TestResultOfDmax)
        {
            // Raised before anything else and lowered as the last step, so the DataList setter
            // skips its harmonic reset for the whole construction.
            ConstructorLoaded = true;
            InitializeComponent();
            this.Parameter = Parameter;
            this.Phase = Phase;
            this.Result = Result;
            // Fills the list in place through the getter; the DataList setter is not called, so
            // SetMeasurementMode does not run from here.
            SetDataList(DataList);
            this.OscilloscopeList = OscilloscopeList;
            this.TestResultOfDmax = TestResultOfDmax;
            FillCriterion();
            // Added in this order, so index 0 is "numeric" and index 1 is "time".
            cmbTime.Items.Add("numeric");
            cmbTime.Items.Add("time");
            InitializeChart();
            // cmsChart is not created in InitializeContextMenu, so InitializeComponent must
            // already have run.
            InitializeContextMenu();
            // A control being constructed normally has no parent yet, so ParentForm is usually
            // null here and FormClosing is only hooked when a parent already exists.
            if (ParentForm != null)
            {
                this.ParentForm.FormClosing += ParentForm_FormClosing;
            }
            // The chart expander starts collapsed and the table-and-chart report button disabled;
            // the DataList setter repeats both steps for harmonic data.
            expChart.Expanded = false;
            btnTableAndChartReport.Enabled = false;
            ConstructorLoaded = false;
        }

        private Parameter Parameter
        {
            get
            {
                return _Parameter;
            }
            set
            {
                _Parameter = value;
            }
        }

        public int Phase
        {
            get
            {
                return _Phase;
            }
            set
            {
                _Phase = value;
            }
        }

        private MeasurementResults Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }

        private List<BaseData> _DataList;
        /// <summary>
        /// The getter creates an empty list on first use, so it never returns null. The setter
        /// stores the value as given, and only for harmonic measurements outside the constructor
        /// does it rebuild the view. Assigning data for flicker only stores it.
        /// </summary>
        private List<BaseData> DataList
        {
            get
            {
                if (_DataList == null)
                {
                    _DataList = new List<BaseData>();
                }
                return _DataList;
            }
            set
            {
                _DataList = value;
                // Parameter is dereferenced here, so it must be set before DataList is assigned,
                // or a NullReferenceException follows.
                if (Parameter.MeasurementType == EnumMeasurementType.Harmonic && !ConstructorLoaded)
                {
                    SetMeasurementMode();
                    // Checked again after SetMeasurementMode, which already checks it for
                    // harmonics before calling InitializeHarmonic.
                    ucChartOptions.chkLogarithmic.Checked = true;
                    expChart.Expanded = false;
                    btnTableAndChartReport.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clears and then refills the same list instance, so code holding a reference to the list
        /// sees the new items. A null array makes AddRange throw ArgumentNullException after the
        /// old items are already gone. An empty array leaves the list empty.
        /// </summary>
        public void SetDataList(BaseData[] List)
        {
            DataList.Clear();
            DataList.AddRange(List);
        }

        private List<string> _OscilloscopeList;
        /// <summary>
        /// The setter accepts null; the next get then replaces it with a new empty list.
        /// </summary>
        public List<string> OscilloscopeList
        {
            get
            {
                if (_OscilloscopeList == null)
                {
                    _OscilloscopeList = new List<string>();
                }
                return _OscilloscopeList;
            }
            set
            {
                _OscilloscopeList = value;
            }
        }

        private float _TestResultOfDmax;
        /// <summary>
        /// Holds float.NaN when the shorter constructor was used.
        /// </summary>
        private float TestResultOfDmax
        {
            get
            {
                return _TestResultOfDmax;
            }
            set
            {
                _TestResultOfDmax = value;
            }
        }


        /// <summary>
        /// Fixes the chart to 2D with clipped points and 1-pixel axis pens, and hides the marks of
        /// bar1. fastLine1 is set not to draw every point or repaint on each change. Its X values
        /// are left unsorted, so points stay in the order they are added.
        /// </summary>
        private void InitializeChart()
        {
            tChart.Aspect.ClipPoints = true;
            tChart.Aspect.View3D = false;
            tChart.Axes.Left.AxisPen.Width = 1;
            tChart.Axes.Bottom.AxisPen.Width = 1;

            bar1.Marks.Visible = false;

            fastLine1.DrawAllPoints = false;
            fastLine1.AutoRepaint = false;
            fastLine1.XValues.Order = ValueListOrder.None;
        }

        /// <summary>
        /// Resets and redraws the harmonic chart. It clears all value lists and series, turns off
        /// the limit bands, unchecks Maximum and Source Voltage, and restores the chart type. It
        /// then fills the view for whichever tab is selected. Compression, limit values and axis
        /// generation follow for both tabs.
        /// </summary>
        private void InitializeHarmonic()
        {
            fastLine2.Transparency = 100;
            ItemCount = 100;

            Werte.Clear();
            MaximumWerte.Clear();
            // Remembers the selected time window before the lists are cleared, but only when the
            // combo box has items.
            if ((cboTimeWindowView.Items != null) && (cboTimeWindowView.Items.Count > 0))
            {
                OldWindowIndex = cboTimeWindowView.SelectedIndex;
            }
            Even.Clear();
            Odd.Clear();
            tower1.Clear();
            surface1.Clear();

            ucChartOptions.CheckedCheckBox = false;
            ucChartOptions.chkSourceVoltage.Checked = false;

            bar1.Clear();
            bar2.Clear();
            bar4.Clear();
            bar5.Clear();
            bar6.Clear();
            bar7.Clear();
            bar8.Clear();

            LimitValues_90.Clear();
            LimitValues_100.Clear();
            LimitValues_150.Clear();
            LimitValues_200.Clear();
            LimitValuesSourceVoltage.Clear();

            // Each limit band is switched off and its End reset to 0; FillLimitValuesData at the
            // end refills the limit lists.
            cb90Percent.Active = false;
            cb100Percent.Active = false;
            cb150Percent.Active = false;
            cb200Percent.Active = false;

            cb90Percent.End = 0;
            cb100Percent.End = 0;
            cb150Percent.End = 0;
            cb200Percent.End = 0;

            //Checked muss so geaendert werden, da sonst 2 mal auf SetChartType gesprungen wird.
            this.ucChartOptions.chkMaximum.CheckedChanged -= new System.EventHandler(this.ucChartOptions_Maximum_CheckedChanged);
            this.ucChartOptions.chkMaximum.Checked = false;
            this.ucChartOptions.chkMaximum.CheckedChanged += new System.EventHandler(this.ucChartOptions_Maximum_CheckedChanged);

            SetChartType();
            // Re-applies the 3D view after SetChartType, so a tower chart stays a tower chart
            // across a reset.
            if (TowerVisible == true)
            {
                miChartType3D_Click(null, null);
            }

            sbChartScrollBar.Visible = true;

            // If neither tab is selected, neither branch runs and the chart is not refilled, but
            // CompressTimeAxis, FillLimitValuesData and the axis step below still run.
            if (tcView.SelectedTab == tabTimeWindowView)
            {
                ucChartOptions.EnabledTabsInTabControl(true, true, true, true);
                this.btnBarMenu_Click(null, null);
                // Werte was cleared above; FillData is called before the list is handed to
                // FillChart.
                FillData();
                FillChart(Werte);
                if ((TowerVisible == true) || (SurfaceVisible == true))
                {
                    View3DChanged();
                }
                // Even wins over Odd: with both boxes checked only the Even handler runs, and with
                // neither checked no filter handler runs.
                if (ucChartOptions.chkEven.Checked == true)
                {
                    ucChartOptions_Even_CheckedChanged(null, null);
                }
                else if (ucChartOptions.chkOdd.Checked == true)
                {
                    ucChartOptions_Odd_CheckedChanged(null, null);
                }

                // SetChartType runs a second time after the bar width is set to 70.
                bar1.BarWidthPercent = 70;
                SetChartType();
                // Time axis compression is offered only in the harmonics time view, so its menu
                // entry and separator are hidden here.
                miSplitter4.Visible = false;
                miCompressTimeAxis.Visible = false;
            }
            else if (tcView.SelectedTab == tabHarmonicsTimeView)
            {
                // The harmonics time view always shows all harmonics and a line chart, and the
                // third chart-options tab is disabled.
                ucChartOptions.chkAll.Checked = true;
                ucChartOptions.EnabledTabsInTabControl(false, true, true, false);
                this.btnLineMenu_Click(null, null);

                FillHarmonicViewData(true);
                FillChart(Werte);

                miSplitter4.Visible = true;
                miCompressTimeAxis.Visible = true;

                ChangeColorOfBarAndLine(LastIndexInObservationPeriod, Color.Red);
            }
            // Runs after either branch, so the Checked state of the compress menu item applies to
            // both views.
            CompressTimeAxis();
            FillLimitValuesData();
            GenerateNewXAxis = true;
            tChart_BeforeDrawAxes(null, null);
        }

        /// <summary>
        /// Resets the flicker chart with the same clearing steps as InitializeHarmonic. It has no
        /// tab branch: FillData and FillChart always run, and the compress-time-axis menu entry is
        /// always shown. Unlike the harmonic path it does not call FillLimitValuesData or
        /// tChart_BeforeDrawAxes. The scroll bar is left to SetMeasurementMode.
        /// </summary>
        private void InitializeFlicker()
        {
            fastLine2.Transparency = 100;
            ItemCount = 100;

            Werte.Clear();
            MaximumWerte.Clear();
            if ((cboTimeWindowView.Items != null) && (cboTimeWindowView.Items.Count > 0))
            {
                OldWindowIndex = cboTimeWindowView.SelectedIndex;
            }
            Even.Clear();
            Odd.Clear();
            tower1.Clear();
            surface1.Clear();

            ucChartOptions.CheckedCheckBox = false;
            ucChartOptions.chkSourceVoltage.Checked = false;

            bar1.Clear();
            bar2.Clear();
            bar4.Clear();
            bar5.Clear();
            bar6.Clear();
            bar7.Clear();
            bar8.Clear();

            LimitValues_90.Clear();
            LimitValues_100.Clear();
            LimitValues_150.Clear();
            LimitValues_200.Clear();
            LimitValuesSourceVoltage.Clear();

            cb90Percent.Active = false;
            cb100Percent.Active = false;
            cb150Percent.Active = false;
            cb200Percent.Active = false;

            cb90Percent.End = 0;
            cb100Percent.End = 0;
            cb150Percent.End = 0;
            cb200Percent.End = 0;

            //Checked muss so geaendert werden, da sonst 2 mal auf SetChartType gesprungen wird.
            this.ucChartOptions.chkMaximum.CheckedChanged -= new System.EventHandler(this.ucChartOptions_Maximum_CheckedChanged);
            this.ucChartOptions.chkMaximum.Checked = false;
            this.ucChartOptions.chkMaximum.CheckedChanged += new System.EventHandler(this.ucChartOptions_Maximum_CheckedChanged);

            SetChartType();
            if (TowerVisible == true)
            {
                miChartType3D_Click(null, null);
            }

            FillData();
            FillChart(Werte);
            // The third chart-options tab is disabled for flicker, while the other three are
            // enabled.
            ucChartOptions.EnabledTabsInTabControl(true, true, false, true);
            miSplitter4.Visible = true;
            miCompressTimeAxis.Visible = true;
            CompressTimeAxis();
            // Same rule as for harmonics: Even takes precedence when both boxes are checked.
            if (ucChartOptions.chkEven.Checked == true)
            {
                ucChartOptions_Even_CheckedChanged(null, null);
            }
            else if (ucChartOptions.chkOdd.Checked == true)
            {
                ucChartOptions_Odd_CheckedChanged(null, null);
            }
        }

        #region Properties

        private ChartOptionsForm _ucChartOptions;

        /// <summary>
        /// The lists below are the backing stores shared by FillData, FillChart and the two
        /// initializers; each initializer clears Werte, MaximumWerte, Even and Odd and the four
        /// limit lists before refilling.
        /// </summary>
        private int RowsCount;

        private List<double> _Werte;

        private List<double> _MaximumWerte;

        private List<double> _AvarageWerte;

        private List<int> _MaximumWindow;

        private List<double> _LimitValuesSourceVoltage;

        private List<double> _LimitValues_90;

        private List<double> _LimitValues_100;

        private List<double> _LimitValues_150;

        private List<double> _LimitValues_200;

        private List<double> _Even;
        private List<double> _EvenLimitValues90;
        private List<double> _EvenLimitValues100;
        private List<double> _EvenLimitValues150;
        private List<double> _EvenLimitValues200;

        private List<double> _Odd;
        private List<double> _OddLimitValues90;
        private List<double> _OddLimitValues100;
        private List<double> _OddLimitValues150;
        private List<double> _OddLimitValues200;
        #endregion

        #region ContextMenue

        private ContextMenuStrip cmsChart;
        private ToolStripMenuItem miChartType;
        private ToolStripMenuItem miChartTypeBar;
        private ToolStripMenuItem miChartTypeLine;
        private ToolStripMenuItem miChartType3D;
        private ToolStripMenuItem miOptions;
        private ToolStripMenuItem miReports;
        private ToolStripMenuItem miStandardReport;
        private ToolStripMenuItem miTimeWindowReport;
        private ToolStripMenuItem miSaveAsBmp;
        private ToolStripSeparator miSplitter1;
        private ToolStripSeparator miSplitter2;
        private ToolStripSeparator miSplitter3;
        private ToolStripMenuItem miUndoRotation;
        private ToolStripMenuItem miUndoZoom;
        private ToolStripSeparator miSplitter4;
        private ToolStripMenuItem miCompressTimeAxis;

        /// <summary>
        /// Builds the chart context menu in code and adds its items to cmsChart. The
        /// compress-time-axis entry and its separator start hidden, and the initializers decide
        /// when to show them. Undo Rotation, Undo Zoom and their separator also start hidden.
        /// </summary>
        private void InitializeContextMenu()
        {
            this.miChartType = new System.Windows.Forms.ToolStripMenuItem();
            this.miChartTypeBar = new System.Windows.Forms.ToolStripMenuItem();
            this.miChartTypeLine = new System.Windows.Forms.ToolStripMenuItem();
            this.miChartType3D = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter1 = new System.Windows.Forms.ToolStripSeparator();
            this.miOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter2 = new System.Windows.Forms.ToolStripSeparator();
            this.miReports = new System.Windows.Forms.ToolStripMenuItem();
            this.miTableChartReport = new System.Windows.Forms.ToolStripMenuItem();
            this.miTimeWindowTableChartReport = new System.Windows.Forms.ToolStripMenuItem();
            this.miStandardReport = new System.Windows.Forms.ToolStripMenuItem();
            this.miTimeWindowReport = new System.Windows.Forms.ToolStripMenuItem();
            this.s1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSaveAsBmp = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter3 = new System.Windows.Forms.ToolStripSeparator();
            this.miUndoRotation = new System.Windows.Forms.ToolStripMenuItem();
            this.miUndoZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter4 = new System.Windows.Forms.ToolStripSeparator();
            this.miCompressTimeAxis = new System.Windows.Forms.ToolStripMenuItem();
            // The order in this array is the order in which the entries appear in the menu.
            this.cmsChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miChartType,
            this.miSplitter1,
            this.miOptions,
            this.miSplitter2,
            this.miReports,
            this.miSplitter4,
            this.miCompressTimeAxis,
            this.miSplitter3,
            this.miUndoRotation,
            this.miUndoZoom});
            // 
            // miChartType
            // 
            this.miChartType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miChartTypeBar,
            this.miChartTypeLine,
            this.miChartType3D});
            this.miChartType.Name = "miChartType";
            this.miChartType.Size = new System.Drawing.Size(154, 22);
            this.miChartType.Text = "Chart Type";
            // 
            // miChartTypeBar
            // 
            this.miChartTypeBar.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.miChartTypeBar.Name = "miChartTypeBar";
            this.miChartTypeBar.Size = new System.Drawing.Size(104, 22);
            this.miChartTypeBar.Text = "Bar";
            this.miChartTypeBar.Click += new System.EventHandler(miChartTypeBar_Click);
            // 
            // miChartTypeLine
            // 
            this.miChartTypeLine.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Linegraph;
            this.miChartTypeLine.Name = "miChartTypeLine";
            this.miChartTypeLine.Size = new System.Drawing.Size(104, 22);
            this.miChartTypeLine.Text = "Line";
            this.miChartTypeLine.Click += new System.EventHandler(miChartTypeLine_Click);
            // 
            // miChartType3D
            // 
            this.miChartType3D.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Component;
            this.miChartType3D.Name = "miChartType3D";
            this.miChartType3D.Size = new System.Drawing.Size(104, 22);
            this.miChartType3D.Text = "3D";
            this.miChartType3D.Click += new System.EventHandler(miChartType3D_Click);
            // 
            // miSplitter1
            // 
            this.miSplitter1.Name = "miSplitter1";
            this.miSplitter1.Size = new System.Drawing.Size(151, 6);
            // 
            // miOptions
            // 
            this.miOptions.Name = "miOptions";
            this.miOptions.Size = new System.Drawing.Size(154, 22);
            this.miOptions.Text = "Options...";
            this.miOptions.Click += new System.EventHandler(this.miOptions_Click);
            // 
            // miSplitter2
            // 
            this.miSplitter2.Name = "miSplitter2";
            this.miSplitter2.Size = new System.Drawing.Size(151, 6);
            // 
            // miReports
            // 
            this.miReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miTableChartReport,
            this.miTimeWindowTableChartReport,
            this.miStandardReport,
            this.miTimeWindowReport,
            this.s1,
            this.miSaveAsBmp});
            this.miReports.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.miReports.Name = "miReports";
            this.miReports.Size = new System.Drawing.Size(154, 22);
            this.miReports.Text = "Reports";
            // 
            // miTableChartReport
            // 
            this.miTableChartReport.Name = "miTableChartReport";
            this.miTableChartReport.Size = new System.Drawing.Size(276, 22);
            this.miTableChartReport.Text = "Table and chart report...";
            // Reuses the click handler of the full report button, so menu and button do the same
            // thing.
            this.miTableChartReport.Click += new System.EventHandler(this.btnFullReport_Click);
            // 
            // miTimeWindowTableChartReport
            // 
            this.miTimeWindowTableChartReport.Name = "miTimeWindowTableChartReport";
            this.miTimeWindowTableChartReport.Size = new System.Drawing.Size(276, 22);
            this.miTimeWindowTableChartReport.Text = "Time Window table and chart report...";
            // Shares its handler with the btnTimeWindowTableChart button.
            this.miTimeWindowTableChartReport.Click += new System.EventHandler(this.btnTimeWindowTableChart_Click);
            // 
            // miStandardReport
            // 
            this.miStandardReport.Name = "miStandardReport";
            this.miStandardReport.Size = new System.Drawing.Size(276, 22);
            this.miStandardReport.Text = "Chart report...";
            this.miStandardReport.Click += new System.EventHandler(this.miStandardReport_Click);
            // 
            // miTimeWindowReport
            // 
            this.miTimeWindowReport.Name = "miTimeWindowReport";
            this.miTimeWindowReport.Size = new System.Drawing.Size(276, 22);
            this.miTimeWindowReport.Text = "Time Window report (Time Window 0)...";
            this.miTimeWindowReport.Click += new System.EventHandler(this.miTimeWindowReport_Click);
            // 
            // s1
            // 
            this.s1.Name = "s1";
            this.s1.Size = new System.Drawing.Size(273, 6);
            // 
            // miSaveAsBmp
            // 
            this.miSaveAsBmp.Name = "miSaveAsBmp";
            this.miSaveAsBmp.Size = new System.Drawing.Size(276, 22);
            this.miSaveAsBmp.Text = "Save chart as .bmp";
            this.miSaveAsBmp.Click += new System.EventHandler(this.miSaveAsBmp_Click);
            // 
            // miSplitter4
            // 
            this.miSplitter4.Name = "miSplitter4";
            this.miSplitter4.Size = new System.Drawing.Size(151, 6);
            // Hidden until InitializeFlicker, or InitializeHarmonic in the harmonics time view,
            // makes it visible.
            this.miSplitter4.Visible = false;
            // 
            // miCompressTimeAxis
            // 
            this.miCompressTimeAxis.Name = "miCompressTimeAxis";
            this.miCompressTimeAxis.Size = new System.Drawing.Size(154, 22);
            this.miCompressTimeAxis.Text = "Compress Time Axis";
            this.miCompressTimeAxis.Visible = false;
            this.miCompressTimeAxis.Click += new System.EventHandler(this.miCompressTimeAxis_Click);
            // Starts checked, and with CheckOnClick each click flips the check mark, so the first
            // click turns compression off.
            this.miCompressTimeAxis.CheckOnClick = true;
            this.miCompressTimeAxis.Checked = true;
            // 
            // miSplitter3
            // 
            this.miSplitter3.Name = "miSplitter3";
            this.miSplitter3.Size = new System.Drawing.Size(151, 6);
            // Stays hidden together with the two undo entries below it.
            this.miSplitter3.Visible = false;
            // 
            // miUndoRotation
            // 
            this.miUndoRotation.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Undo;
            this.miUndoRotation.Name = "miUndoRotation";
            this.miUndoRotation.Size = new System.Drawing.Size(154, 22);
            this.miUndoRotation.Text = "Undo Rotation";
            this.miUndoRotation.Visible = false;
            this.miUndoRotation.Click += new System.EventHandler(this.miUndoRotation_Click);
            // 
            // miUndoZoom
            // 
            this.miUndoZoom.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Undo;
            this.miUndoZoom.Name = "miUndoZoom";
            this.miUndoZoom.Size = new System.Drawing.Size(154, 22);
            this.miUndoZoom.Text = "Undo Zoom";
            this.miUndoZoom.Visible = false;
            this.miUndoZoom.Click += new System.EventHandler(this.miUndoZoom_Click);

        }
        private void miOptions_Click(object sender, EventArgs e)
        {
            // The form is not modal: its changes reach the chart at once, and closing only hides it.
            ucChartOptions.Show();
            // Brings the options form forward when it is already open behind other windows.
            ucChartOptions.BringToFront();
        }
        #endregion

        /// <summary>
        /// Selected time window index, saved by both initializers before they clear the chart; it
        /// starts at 0.
        /// </summary>
        private int OldWindowIndex = 0;

        /// <summary>
        /// Sets up the controls for the current measurement type and then redraws the chart. Bar
        /// and line menu entries, disabled limit values and disabled source voltage are shared by
        /// both types. Flicker hides the tab view and all time-window reports, then draws a line
        /// chart. Harmonic shows them and always starts in the time window view. Any other type
        /// throws.
        /// </summary>
        private void SetMeasurementMode()
        {
            miChartTypeBar.Enabled = true;
            miChartTypeLine.Enabled = true;
            // Limit values and source voltage are switched off for both types before the
            // type-specific steps.
            ucChartOptions.EnabledLimitValues(false);
            ucChartOptions.EnabledSourceVoltage = false;
            switch (Parameter.MeasurementType)
            {
                case EnumMeasurementType.Flicker:

                    sbChartScrollBar.Visible = true;
                    tcView.Visible = false;
                    splSettings.Visible = false;
                    ucChartOptions.tabItemLimitValues.Visible = false;
                    ucChartOptions.tabItemType.Visible = false;
                    btnTimeWindowChartReport.Visible = false;
                    btnTimeWindowTableChart.Visible = false;
                    miTimeWindowTableChartReport.Visible = false;
                    miTimeWindowReport.Visible = false;
                    miChartType3D.Enabled = false;

                    // Switches to a line chart first, so InitializeFlicker finds line mode when it
                    // calls SetChartType.
                    miChartTypeLine_Click(null, null);
                    InitializeFlicker();
                    break;
                case EnumMeasurementType.Harmonic:

                    // For the 2-9 kHz norm (Annex B) the All, Even and Odd filters are disabled. Their
                    // checked state is left as it was.
                    if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                    {
                        ucChartOptions.chkAll.Enabled = false;
                        ucChartOptions.chkEven.Enabled = false;
                        ucChartOptions.chkOdd.Enabled = false;
                    }
                    else
                    {
                        ucChartOptions.chkAll.Enabled = true;
                        ucChartOptions.chkEven.Enabled = true;
                        ucChartOptions.chkOdd.Enabled = true;
                    }

                    // Decided from the tab selected on entry, before the time window tab is forced
                    // below; InitializeHarmonic later sets the scroll bar visible in any case.
                    if (tcView.SelectedTab == tabHarmonicsTimeView)
                    {
                        sbChartScrollBar.Visible = true;
                    }
                    else
                    {
                        sbChartScrollBar.Visible = false;
                    }
                    tcView.Visible = true;

                    // The time window tab is forced here, so InitializeHarmonic always takes its
                    // time-window branch when it is called from this method.
                    tcView.SelectedTab = tabTimeWindowView;
                    tcView.SelectedPanel = tpTimeWindowView;
                    splSettings.Visible = true;
                    ucChartOptions.tabItemLimitValues.Visible = true;
                    ucChartOptions.tabItemType.Visible = true;
                    ucChartOptions.chkLogarithmic.Checked = true;
                    btnTimeWindowChartReport.Visible = true;
                    btnTimeWindowTableChart.Visible = true;
                    miTimeWindowTableChartReport.Visible = true;
                    miTimeWindowReport.Visible = true;
                    miChartType3D.Enabled = true;

                    InitializeHarmonic();
                    break;

                default:
                    // Reached after the shared steps above have already run; the message names the
                    // measurement type that has no setup.
                    throw new Exception(String.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType.ToString()));
            }
        }
    }
}

/*
 * Shows the live progress of a flicker measurement, with extra panels for operational time and
 * cool-down time. The constructor switches the inherited base form to its extended layout. After
 * that, each time tick from the data provider drives all updates. On the first tick, one phase
 * control is created per entry in the tick's data list. Every tick then feeds each phase's RMS
 * voltage into the bar display and its quick flicker analysis into that phase's LEDs, while the
 * first phase's counters set the time labels and the highlighted timing panels.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using calvoLia.EN61000.Presentation.ControlComponents;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals.Data;
using System.Windows.Forms;
using calvoLia.EN61000.Globals.Events;
using calvoLia.EN61000.Presentation.UserControls;

namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// Relies on the base form for the time labels, the Phases list, the Started and Start state,
    /// OldTimeSeconds and CalcTime; this class adds the two timing panels and the per-phase flicker
    /// controls.
    /// </summary>
    public class FlickerAnnexBTimeLeftForm : BaseTimeLeftForm
    {
        /// <summary>
        /// Backing field for Parameter; each tick reads the source-analysis switch and the
        /// operational and cool-down limits from it.
        /// </summary>
        private Parameter _Parameter;

        /// <summary>
        /// Container that Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ControlContainerItem controlContainerItem1;
        private SuperTooltip superTooltip1;
        private System.Windows.Forms.Panel pnlFlicker;
        private System.Windows.Forms.Panel pnlFlickerPhase3;
        private ExpandableSplitter splFlickerPhase2;
        private System.Windows.Forms.Panel pnlFlickerPhase2;
        private ExpandableSplitter splFlickerPhase3;
        private System.Windows.Forms.Panel pnlFlickerPhase1;
        protected System.Windows.Forms.TableLayoutPanel tlpAnnexB;
        protected System.Windows.Forms.Panel pnlOperationalTime;
        protected DevComponents.DotNetBar.LabelX lblOPTime;
        protected DevComponents.DotNetBar.LabelX lblOperationalTime;
        protected System.Windows.Forms.Panel pnlCoolDownTime;
        protected DevComponents.DotNetBar.LabelX lblCDTime;
        protected DevComponents.DotNetBar.LabelX lblCoolDownTime;

        /// <summary>
        /// Passes a zero TimeSpan to the base; the labels this class writes are filled from the
        /// tick data instead.
        /// </summary>
        public FlickerAnnexBTimeLeftForm(calvoLia.EN61000.BusinessLogic.Parameter Parameter) :
            base(Parameter,new TimeSpan())
        {
            // Must run first, because the lines below touch controls it creates, such as
            // tlpAnnexB, which the designer code leaves hidden.
            this.InitializeComponent();
            this.Parameter = Parameter;
            
                        
            tlpAnnexB.Visible = true;

            // Swaps the single time-left label for the operational-time and cycle labels;
            // lblTimeLeft is still written on each tick but stays hidden.
            lblTimeLeft.Visible = false;
            lblTimeLeftOperationalTime.Visible = true;
            lblTimeLeftCycle.Visible = true;

            pbExtended.Visible = true;
            pbSimple.Visible = false;

        }

        private calvoLia.EN61000.BusinessLogic.Parameter Parameter
        {
            get
            {
                return this._Parameter;
            }
            set
            {
                this._Parameter = value;
            }
        }

        /// <summary>
        /// Runs on each provider tick, where e.Data must be a List&lt;object&gt; of Flickerdaten
        /// with one entry per phase. Any exception inside, including the one thrown for an entry of
        /// another type, is swallowed by the empty catch, so the rest of that tick's updates are
        /// skipped without notice while Started is still set below.
        /// </summary>
        protected override void DataProvider_TimeTick(object sender, TimeTickEventArgs e)
        {
            try
            {

                // Phase controls are built only on the first tick, one per data entry; later ticks
                // index Phases by position, so they need no more entries than the first tick had.
                if (this.Phases.Count == 0)
                {
                    for (int i = 1; i <= ((List<object>)e.Data).Count; i++)
                    {
                        FlickerPhaseXUserControl f = new FlickerPhaseXUserControl();
                        this.Phases.Add(f);
                    }
                    this.AddPhaseTabs(this.Phases);
                }

                // Start is stamped only until the first tick finishes, because Started is set at
                // the end of this method.
                if (!Started)
                {
                    Start = DateTime.Now;
                }
                // FLT comes from the first phase only and decides below whether the labels
                // refresh.
                int FLT = 0;
                int secs = 0;
                int mins = 0;
                int hours = 0;

                int x = 0;

                DateTime timeOfDay = new DateTime();

                // Copies the list so the loop walks a snapshot of the entries.
                List<object> o = new List<object>(((List<object>)e.Data).ToArray());
                foreach (object d in o)
                {
                    if (!(d is Flickerdaten))
                    {
                        throw new Exception(d.ToString() + " not allowed in DataProvider_TimeTick()");
                    }
                    Flickerdaten data = (Flickerdaten)d;

                    if (x == 0)
                    {
                        FLT = data.FLTR;
                        CalcTime(FLT, ref secs, ref mins, ref hours, false);
                    }

                    // x is zero-based, so phase numbers and captions start at 1; with three
                    // entries the items are Phase 1 to Phase 3, each given o.Count as the total.
                    addData(o.Count, new TimeLeftBarItem(x + 1, "Voltage",
                        String.Format("Phase {0}", (x + 1)), "U in V", data.UTRMS), false);

                    // flicker source analysis
                    if (!Parameter.BasisParameter.DisableFlickerSourceAnalysis)
                    {
                        // When source analysis is enabled, a second series per phase is fed with
                        // the same UTRMS value.
                        addData(o.Count, new TimeLeftBarItem(x + 1, " Source Voltage",
                            String.Format("Phase {0}", (x + 1)), "U in V", data.UTRMS), false);
                    }

                    // QuickAnalyseFlickerMeasurement fills results through the ref argument, and
                    // those results set the LEDs on the control at the same index as the entry.
                    FlickerResults results = new FlickerResults();
                    MeasurementAnalysis.QuickAnalyseFlickerMeasurement(data, ref results);

                    FlickerPhaseXUserControl f = (FlickerPhaseXUserControl)this.Phases[x];
                    f.SetLEDs(results);

                    x++;
                }
                {
                    // The labels below are driven by the first phase's entry.
                    Flickerdaten data = (Flickerdaten)((List<object>)e.Data)[0];
                    {
                        {
                            {
                                {
                                    {
                                        // Labels refresh only when FLT differs from the base's
                                        // OldTimeSeconds; equal values leave the previous text in
                                        // place.
                                        if (FLT != OldTimeSeconds)
                                        {
                                            CalcTime(FLT, ref secs, ref mins, ref hours, true);

                                            // Both labels get the same hh:mm:ss text, with two
                                            // digits per field.
                                            this.lblTimeLeft.Text = String.Format("{0:d2}:{1:d2}:{2:d2}",
                                                hours, mins, secs);
                                            this.lblTimeLeftOperationalTime.Text =
                                                String.Format("{0:d2}:{1:d2}:{2:d2}", hours, mins, secs);
                                            if (((List<object>)e.Data)[0] != null)
                                            {
                                                // The counters are reset before reuse so that the
                                                // cycle time is built from FSTR alone.
                                                secs = 0;
                                                mins = 0;
                                                hours = 0;
                                                CalcTime(data.FSTR, ref secs, ref mins, ref hours, false);

                                                this.lblTimeLeftCycle.Text =
                                                    String.Format("{0:d2}:{1:d2}:{2:d2}", hours, mins, secs);

                                                // Separate counters for the operational and
                                                // cool-down displays.
                                                int secx = 0;
                                                int minx = 0;
                                                int hourx = 0;

                                                //Optime
                                                if (Parameter.MeasurementFlickerParameter.OperationalTime != 0
                                                    && Parameter.MeasurementFlickerParameter.OperationalTime >= data.FSTR
                                                    && data.FSTR > Parameter.MeasurementFlickerParameter.CoolDownTime)
                                                {
                                                    // Highlighted only while OperationalTime is nonzero
                                                    // and FSTR lies above CoolDownTime and at or below
                                                    // OperationalTime. For example, OperationalTime 600,
                                                    // CoolDownTime 60 and FSTR 300 turn the panel Tomato
                                                    // and show the time for 300 minus AfterRunTime.
                                                    this.pnlOperationalTime.BackColor = System.Drawing.Color.Tomato;
                                                    timeOfDay = CalcTime(data.FSTR - e.AfterRunTime,
                                                        ref secx, ref minx, ref hourx, false);

                                                    // HH gives a 24-hour clock, so the DateTime returned
                                                    // by CalcTime prints as hh:mm:ss.
                                                    this.lblOPTime.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", timeOfDay);

                                                    this.SetWatchTitleText("Operation time");
                                                }
                                                else
                                                {
                                                    // Outside that range the panel is cleared and its
                                                    // time is blanked.
                                                    this.pnlOperationalTime.BackColor = System.Drawing.Color.Transparent;
                                                    this.lblOPTime.Text = "";
                                                }

                                                //CooldownTime
                                                if (e.AfterRunTime != 0
                                                    && data.FSTR <= e.AfterRunTime)
                                                {
                                                    // Highlighted while AfterRunTime is nonzero and FSTR
                                                    // has fallen to AfterRunTime or below; for example,
                                                    // AfterRunTime 120 and FSTR 90 show the time for 90.
                                                    this.pnlCoolDownTime.BackColor = System.Drawing.Color.Tomato;
                                                    timeOfDay = CalcTime(data.FSTR, ref secx, ref minx, ref hourx, false);

                                                    this.lblCDTime.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", timeOfDay);

                                                    // If both panels are highlighted on the same tick,
                                                    // this title is set last and so is the one that
                                                    // stays.
                                                    this.SetWatchTitleText("Cool down time");
                                                }
                                                else
                                                {
                                                    // Outside the cool-down range the panel is cleared
                                                    // and its time is blanked.
                                                    this.pnlCoolDownTime.BackColor = System.Drawing.Color.Transparent;
                                                    this.lblCDTime.Text = "";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Set after the try, so Start is captured only once even when this tick failed.
            if (!Started)
            {
                Started = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not from a finalizer; the
            // base is disposed afterwards in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlickerAnnexBTimeLeftForm));
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.pnlFlicker = new System.Windows.Forms.Panel();
            this.pnlFlickerPhase1 = new System.Windows.Forms.Panel();
            this.splFlickerPhase2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlFlickerPhase2 = new System.Windows.Forms.Panel();
            this.splFlickerPhase3 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlFlickerPhase3 = new System.Windows.Forms.Panel();
            this.tlpAnnexB = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOperationalTime = new System.Windows.Forms.Panel();
            this.lblOPTime = new DevComponents.DotNetBar.LabelX();
            this.lblOperationalTime = new DevComponents.DotNetBar.LabelX();
            this.pnlCoolDownTime = new System.Windows.Forms.Panel();
            this.lblCDTime = new DevComponents.DotNetBar.LabelX();
            this.lblCoolDownTime = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();

            //baseform
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).BeginInit();
            this.pnlAnnexB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).BeginInit();

            this.pnlFlicker.SuspendLayout();
            this.pnlFlickerPhase1.SuspendLayout();
            this.pnlFlickerPhase2.SuspendLayout();
            this.pnlFlickerPhase3.SuspendLayout();
            this.tlpAnnexB.SuspendLayout();
            this.pnlOperationalTime.SuspendLayout();
            this.pnlCoolDownTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTimeLeftCycle
            // 
            this.lblTimeLeftCycle.Text = "Starting..";
            // 
            // lblTimeLeftOperationalTime
            // 
            this.lblTimeLeftOperationalTime.Text = "Starting..";
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.Text = "Starting...";
            // 
            // pnlAnnexB
            // 
            this.pnlAnnexB.Controls.Add(this.tlpAnnexB);
            //  
            // tChart1
            // 
            this.tChart1.Aspect.ColorPaletteIndex = 9;
            this.tChart1.Aspect.View3D = false;
            this.tChart1.Aspect.ZOffset = 0D;
            this.tChart1.Axes.Bottom.Labels.Alternate = true;
            this.tChart1.Axes.Bottom.Labels.DateTimeFormat = "dd.MM.yyyy";
            this.tChart1.Axes.Bottom.MaximumOffset = 10;
            this.tChart1.Axes.Bottom.MinimumOffset = 10;
            this.tChart1.Axes.Bottom.MinorTickCount = 1;
            this.tChart1.Axes.Bottom.Ticks.Length = 2;
            this.tChart1.Axes.Left.Automatic = false;
            this.tChart1.Axes.Left.AutomaticMaximum = false;
            this.tChart1.Axes.Left.AutomaticMinimum = false;
            this.tChart1.Axes.Left.Increment = 1D;
            this.tChart1.Axes.Left.Labels.ValueFormat = "#,##0.#####";
            this.tChart1.Axes.Left.Maximum = 1D;
            this.tChart1.Axes.Left.MaximumOffset = 10;
            this.tChart1.Axes.Left.Minimum = 0D;
            this.tChart1.Axes.Right.Visible = false;
            this.tChart1.Axes.Top.Visible = false;
            this.tChart1.Header.Visible = false;
            this.tChart1.Legend.Alignment = Steema.TeeChart.LegendAlignments.Left;
            this.tChart1.Legend.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Legend.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Legend.CurrentPage = false;
            this.tChart1.Legend.DividingLines.Visible = true;
            this.tChart1.Legend.Font.Shadow.Visible = true;
            this.tChart1.Legend.HorizMargin = 3;
            this.tChart1.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.tChart1.Legend.Symbol.DefaultPen = false;
            this.tChart1.Legend.Title.Lines = new String[] {
        "fdgdasf"};
            this.tChart1.Legend.VertSpacing = 8;
            this.tChart1.Page.MaxPointsPerPage = 41;
            this.tChart1.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Gradient.Visible = false;
            this.tChart1.Panel.MarginBottom = 3D;
            this.tChart1.Panel.MarginLeft = 2D;
            this.tChart1.Panel.MarginTop = 16D;
            this.tChart1.Panel.Pen.Visible = true;
            this.tChart1.Panning.Allow = Steema.TeeChart.ScrollModes.Horizontal;
            this.tChart1.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tChart1.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tChart1.Walls.Back.Brush.Gradient.UseMiddle = true;
            this.tChart1.Walls.Back.Brush.Gradient.Visible = false;
            this.tChart1.Walls.Back.Brush.Visible = false;
            this.tChart1.Walls.Back.Pen.Width = 2;
            this.tChart1.Walls.Back.Transparent = true;
            this.tChart1.Walls.Bottom.Pen.Visible = false;
            this.tChart1.Walls.Bottom.Transparent = true;
            this.tChart1.Walls.Bottom.Visible = false;
            this.tChart1.Walls.Left.Pen.Visible = false;
            this.tChart1.Walls.Left.Pen.Width = 2;
            this.tChart1.Walls.Left.Transparent = true;
            this.tChart1.Walls.Left.Visible = false;
            this.tChart1.Walls.Right.Pen.Visible = false;
            this.tChart1.Zoom.Allow = false;

            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";

            // 
            // pnlFlicker
            // 
            this.pnlFlicker.Controls.Add(this.pnlFlickerPhase1);
            this.pnlFlicker.Controls.Add(this.splFlickerPhase2);
            this.pnlFlicker.Controls.Add(this.pnlFlickerPhase2);
            this.pnlFlicker.Controls.Add(this.splFlickerPhase3);
            this.pnlFlicker.Controls.Add(this.pnlFlickerPhase3);
            this.pnlFlicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlicker.Location = new System.Drawing.Point(0, 0);
            this.pnlFlicker.Name = "pnlFlicker";
            this.pnlFlicker.Size = new System.Drawing.Size(469, 360);
            this.pnlFlicker.TabIndex = 23;
            // 
            // pnlFlickerPhase1
            // 
            this.pnlFlickerPhase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlickerPhase1.Location = new System.Drawing.Point(0, 0);
            this.pnlFlickerPhase1.Name = "pnlFlickerPhase1";
            this.pnlFlickerPhase1.Size = new System.Drawing.Size(459, 360);
            this.pnlFlickerPhase1.TabIndex = 16;
            // 
            // splFlickerPhase2
            // 
            this.splFlickerPhase2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.splFlickerPhase2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splFlickerPhase2.ExpandableControl = this.pnlFlickerPhase2;
            this.splFlickerPhase2.Expanded = false;
            this.splFlickerPhase2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.splFlickerPhase2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splFlickerPhase2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.splFlickerPhase2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.splFlickerPhase2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.splFlickerPhase2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.splFlickerPhase2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.splFlickerPhase2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splFlickerPhase2.Location = new System.Drawing.Point(459, 0);
            this.splFlickerPhase2.Name = "splFlickerPhase2";
            this.splFlickerPhase2.Size = new System.Drawing.Size(5, 360);
            this.splFlickerPhase2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.splFlickerPhase2.TabIndex = 18;
            this.splFlickerPhase2.TabStop = false;
            // 
            // pnlFlickerPhase2
            // 
            this.pnlFlickerPhase2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFlickerPhase2.Location = new System.Drawing.Point(334, 0);
            this.pnlFlickerPhase2.Name = "pnlFlickerPhase2";
            this.pnlFlickerPhase2.Size = new System.Drawing.Size(130, 360);
            this.pnlFlickerPhase2.TabIndex = 17;
            this.pnlFlickerPhase2.Visible = false;
            // 
            // splFlickerPhase3
            // 
            this.splFlickerPhase3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.splFlickerPhase3.Dock = System.Windows.Forms.DockStyle.Right;
            this.splFlickerPhase3.ExpandableControl = this.pnlFlickerPhase3;
            this.splFlickerPhase3.Expanded = false;
            this.splFlickerPhase3.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase3.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase3.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase3.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.splFlickerPhase3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splFlickerPhase3.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.splFlickerPhase3.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.splFlickerPhase3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.splFlickerPhase3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.splFlickerPhase3.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase3.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splFlickerPhase3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.splFlickerPhase3.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.splFlickerPhase3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.splFlickerPhase3.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.splFlickerPhase3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splFlickerPhase3.Location = new System.Drawing.Point(464, 0);
            this.splFlickerPhase3.Name = "splFlickerPhase3";
            this.splFlickerPhase3.Size = new System.Drawing.Size(5, 360);
            this.splFlickerPhase3.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.splFlickerPhase3.TabIndex = 21;
            this.splFlickerPhase3.TabStop = false;
            // 
            // pnlFlickerPhase3
            // 
            this.pnlFlickerPhase3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFlickerPhase3.Location = new System.Drawing.Point(358, 0);
            this.pnlFlickerPhase3.Name = "pnlFlickerPhase3";
            this.pnlFlickerPhase3.Size = new System.Drawing.Size(111, 360);
            this.pnlFlickerPhase3.TabIndex = 19;
            this.pnlFlickerPhase3.Visible = false;
            // 
            // tlpAnnexB
            // 
            this.tlpAnnexB.ColumnCount = 2;
            this.tlpAnnexB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.77112F));
            this.tlpAnnexB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.22888F));
            this.tlpAnnexB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnnexB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnnexB.Controls.Add(this.pnlOperationalTime, 0, 0);
            this.tlpAnnexB.Controls.Add(this.pnlCoolDownTime, 1, 0);
            this.tlpAnnexB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnnexB.Location = new System.Drawing.Point(0, 0);
            this.tlpAnnexB.Name = "tlpAnnexB";
            this.tlpAnnexB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tlpAnnexB.RowCount = 1;
            this.tlpAnnexB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnnexB.Size = new System.Drawing.Size(367, 62);
            this.tlpAnnexB.TabIndex = 5;
            this.tlpAnnexB.Visible = false;
            // 
            // pnlOperationalTime
            // 
            this.pnlOperationalTime.Controls.Add(this.lblOPTime);
            this.pnlOperationalTime.Controls.Add(this.lblOperationalTime);
            this.pnlOperationalTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOperationalTime.Location = new System.Drawing.Point(3, 3);
            this.pnlOperationalTime.Name = "pnlOperationalTime";
            this.pnlOperationalTime.Size = new System.Drawing.Size(184, 46);
            this.pnlOperationalTime.TabIndex = 6;
            // 
            // lblOPTime
            // 
            this.lblOPTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOPTime.Location = new System.Drawing.Point(90, 0);
            this.lblOPTime.Name = "lblOPTime";
            this.lblOPTime.Size = new System.Drawing.Size(94, 46);
            this.lblOPTime.TabIndex = 5;
            this.lblOPTime.Text = "00:00:00";
            // 
            // lblOperationalTime
            // 
            this.lblOperationalTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOperationalTime.Location = new System.Drawing.Point(0, 0);
            this.lblOperationalTime.Name = "lblOperationalTime";
            this.lblOperationalTime.Size = new System.Drawing.Size(90, 46);
            this.lblOperationalTime.TabIndex = 5;
            this.lblOperationalTime.Text = "Operational time";
            // 
            // pnlCoolDownTime
            // 
            this.pnlCoolDownTime.Controls.Add(this.lblCDTime);
            this.pnlCoolDownTime.Controls.Add(this.lblCoolDownTime);
            this.pnlCoolDownTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCoolDownTime.Location = new System.Drawing.Point(193, 3);
            this.pnlCoolDownTime.Name = "pnlCoolDownTime";
            this.pnlCoolDownTime.Size = new System.Drawing.Size(171, 46);
            this.pnlCoolDownTime.TabIndex = 7;
            // 
            // lblCDTime
            // 
            this.lblCDTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCDTime.Location = new System.Drawing.Point(94, 0);
            this.lblCDTime.Name = "lblCDTime";
            this.lblCDTime.Size = new System.Drawing.Size(77, 46);
            this.lblCDTime.TabIndex = 6;
            this.lblCDTime.Text = "00:00:00";
            // 
            // lblCoolDownTime
            // 
            this.lblCoolDownTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCoolDownTime.Location = new System.Drawing.Point(0, 0);
            this.lblCoolDownTime.Name = "lblCoolDownTime";
            this.lblCoolDownTime.Size = new System.Drawing.Size(94, 46);
            this.lblCoolDownTime.TabIndex = 6;
            this.lblCoolDownTime.Text = "Cool down time";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FlickerAnnexBTimeLeftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 660);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FlickerAnnexBTimeLeftForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).EndInit();
            this.pnlAnnexB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).EndInit();
            this.pnlFlicker.ResumeLayout(false);
            this.pnlFlickerPhase1.ResumeLayout(false);
            this.pnlFlickerPhase1.PerformLayout();
            this.pnlFlickerPhase2.ResumeLayout(false);
            this.pnlFlickerPhase2.PerformLayout();
            this.pnlFlickerPhase3.ResumeLayout(false);
            this.pnlFlickerPhase3.PerformLayout();
            this.tlpAnnexB.ResumeLayout(false);
            this.pnlOperationalTime.ResumeLayout(false);
            this.pnlCoolDownTime.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

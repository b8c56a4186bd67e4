/*
 * Runs a live measurement window in two stages: an optional countdown, then the running display
 * fed by Measurement.TimeTick. The constructor subscribes to that event and stores the waiting
 * time in whole seconds. OnShown either starts the one-second timer or raises
 * WaitingTimeBeforeStartExpired at once, and the timer also stops as soon as a subclass sets
 * Started. Subclasses turn each tick into calls to addData, CalcTime and the LimitValuesPhase
 * setters. addData builds series and menu buttons on first use, btn_Click decides which series and
 * limit lines are visible, and closing or disposing removes the TimeTick handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Steema.TeeChart.Styles;
using Bar = Steema.TeeChart.Styles.Bar;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals.Events;
using calvoLia.EN61000.Presentation.ControlComponents;

namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// Base of the time-left windows (HarmonicTimeLeftForm, FlickerTimeLeftForm,
    /// FlickerAnnexBTimeLeftForm). It counts the waiting time before start down and then raises
    /// WaitingTimeBeforeStartExpired, receives the TimeTick of the running measurement, shows the
    /// remaining time, one chart per measured value (buttons in bChartMenue, one series per phase,
    /// the limit values against the spectrum) and one tab per phase. The subclasses decode the
    /// tick in DataProvider_TimeTick.
    /// </summary>
    public class BaseTimeLeftForm : Office2007Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        private Parameter _Parameter;
        /// <summary>
        /// Only exposed through Phases; AddPhaseTabs works on the list it is given, not on this
        /// field.
        /// </summary>
        private List<UserControl> _Phases = new List<UserControl>();
        /// <summary>
        /// The key is the button text of a chart type, and the list index is the phase number minus
        /// one, as addData and btn_Click use it.
        /// </summary>
        private Dictionary<string, List<Series>> _DictChartItems = new Dictionary<string, List<Series>>();
        /// <summary>
        /// Empty until the first button click; addData uses the empty value to select the first
        /// chart type automatically.
        /// </summary>
        private string _SelectedChartType = "";
        private bool _Started = false;
        /// <summary>
        /// Starts at construction time, so time-chart x values are seconds since the form was
        /// created unless a subclass resets Start.
        /// </summary>
        private DateTime _Start = DateTime.Now;
        /// <summary>
        /// A value of -1 means CalcTime has not stored a remaining time yet.
        /// </summary>
        private int _OldTimeSeconds = -1;
        /// <summary>
        /// Whole seconds still to wait, counted down once per timer tick.
        /// </summary>
        private int WaitingTimeLeft = 0;
        private List<double> _LimitValuesPhase1;
        private List<double> _LimitValuesPhase2;
        private List<double> _LimitValuesPhase3;

        private System.Windows.Forms.Timer tmrWaitingTime;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlWatch;
        private DevComponents.DotNetBar.LabelX lblWatchTitle;
        private DevComponents.DotNetBar.ButtonX btnStop;
        protected System.Windows.Forms.PictureBox pbSimple;
        protected System.Windows.Forms.PictureBox pbExtended;
        protected DevComponents.DotNetBar.LabelX lblTimeLeft;
        protected DevComponents.DotNetBar.LabelX lblTimeLeftOperationalTime;
        protected DevComponents.DotNetBar.LabelX lblTimeLeftCycle;
        protected System.Windows.Forms.Panel pnlAnnexB;
        protected DevComponents.DotNetBar.Bar bChartMenue;
        protected Steema.TeeChart.TChart tChart1;
        protected Steema.TeeChart.Styles.FastLine flLimitValuesPhase1;
        protected Steema.TeeChart.Styles.FastLine flLimitValuesPhase2;
        protected Steema.TeeChart.Styles.FastLine flLimitValuesPhase3;
        protected DevComponents.DotNetBar.TabControl tcPhases;

        #endregion

        #region Constructor

        public BaseTimeLeftForm(Parameter Parameter)
            : this(Parameter, new TimeSpan())
        {
        }

        public BaseTimeLeftForm(Parameter Parameter, TimeSpan WaitingTimeBeforeStart)
        {
            InitializeComponent();

            this.Parameter = Parameter;
            // Fractional seconds are cut off: 2.9 s gives 2, and anything under one second gives
            // 0, which makes OnShown skip the countdown.
            this.WaitingTimeLeft = (int)WaitingTimeBeforeStart.TotalSeconds;

            // The data of the running measurement come from here; the window leaves on closing.
            Measurement.TimeTick += new EventHandler<TimeTickEventArgs>(DataProvider_TimeTick);
        }

        #endregion

        #region Events

        public event EventHandler StopClick;
        public event EventHandler WaitingTimeBeforeStartExpired;

        #endregion

        #region Properties

        protected Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        /// <summary>
        /// The phase controls, one tab each (see AddPhaseTabs).
        /// </summary>
        protected List<UserControl> Phases
        {
            get { return _Phases; }
        }

        /// <summary>
        /// Chart type (button text) and its series, one per phase.
        /// </summary>
        protected Dictionary<string, List<Series>> DictChartItems
        {
            get { return _DictChartItems; }
        }

        protected string SelectedChartType
        {
            get { return _SelectedChartType; }
        }

        protected bool Started
        {
            get { return _Started; }
            set { _Started = value; }
        }

        /// <summary>
        /// Time of the first tick; the time charts count their seconds from here.
        /// </summary>
        protected DateTime Start
        {
            get { return _Start; }
            set { _Start = value; }
        }

        /// <summary>
        /// Remaining seconds last shown in the labels.
        /// </summary>
        protected int OldTimeSeconds
        {
            get { return _OldTimeSeconds; }
        }

        protected List<double> LimitValuesPhase1
        {
            get { return _LimitValuesPhase1; }
            // Setting a list replaces the drawn limit line and makes it visible; a null list fails
            // in ShowLimitValues at ToArray.
            set { _LimitValuesPhase1 = value; ShowLimitValues(flLimitValuesPhase1, value); }
        }

        protected List<double> LimitValuesPhase2
        {
            get { return _LimitValuesPhase2; }
            set { _LimitValuesPhase2 = value; ShowLimitValues(flLimitValuesPhase2, value); }
        }

        protected List<double> LimitValuesPhase3
        {
            get { return _LimitValuesPhase3; }
            set { _LimitValuesPhase3 = value; ShowLimitValues(flLimitValuesPhase3, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// EventHandler für 'Measurement.TimeTick', von den Unterklassen überschrieben
        /// </summary>
        protected virtual void DataProvider_TimeTick(object sender, TimeTickEventArgs e)
        {
        }

        /// <summary>
        /// Splits Seconds into hours, minutes and seconds and returns them as a time of day. With
        /// SaveTime the seconds are kept as OldTimeSeconds.
        /// </summary>
        protected DateTime CalcTime(int Seconds, ref int Sec, ref int Min, ref int Hour, bool SaveTime)
        {
            // Example: 3725 seconds give Hour 1, Min 2, Sec 5 and the return value 01:02:05 on day
            // one of DateTime. At 86400 or more, Hour keeps counting past 23 while the returned
            // date moves on to the next day.
            Hour = Seconds / 3600;
            Min = (Seconds % 3600) / 60;
            Sec = Seconds % 60;
            if (SaveTime)
            {
                _OldTimeSeconds = Seconds;
            }
            // A negative Seconds would fall before DateTime.MinValue, so AddSeconds throws
            // ArgumentOutOfRangeException.
            return new DateTime().AddSeconds(Seconds);
        }

        /// <summary>
        /// Adds one tab per phase control.
        /// </summary>
        protected void AddPhaseTabs(List<UserControl> Phases)
        {
            // Tab captions count from 1 in list order, so the first control becomes Phase 1.
            int phase = 1;
            foreach (UserControl control in Phases)
            {
                TabControlPanel panel = new TabControlPanel();
                TabItem tab = new TabItem(this.components);
                control.Dock = DockStyle.Fill;
                panel.Controls.Add(control);
                panel.Dock = DockStyle.Fill;
                panel.TabItem = tab;
                tab.AttachedControl = panel;
                tab.Text = string.Format("Phase {0}", phase++);
                this.tcPhases.Controls.Add(panel);
                this.tcPhases.Tabs.Add(tab);
            }
            this.tcPhases.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Shows one value of one phase. The first value of a chart type adds its button and a
        /// series for each of PhaseCount phases: a list (spectrum) is drawn as bars, a single value
        /// as a line over the seconds since Start.
        /// </summary>
        protected void addData(int PhaseCount, TimeLeftBarItem Item, bool RefreshChart)
        {
            // Series and button are built only for the first value of a chart type. PhaseCount
            // then fixes how many phase series that type will ever have, and the type of that
            // first Data fixes bars or lines.
            if (!DictChartItems.ContainsKey(Item.ButtonName))
            {
                List<Series> list = new List<Series>();
                for (int p = 1; p <= PhaseCount; p++)
                {
                    Series series;
                    if (Item.Data is List<float>)
                    {
                        series = new Bar();
                    }
                    else
                    {
                        series = new FastLine();
                    }
                    series.Title = string.Format("Phase {0}", p);
                    // New series start hidden; only btn_Click shows them, for the selected chart
                    // type.
                    series.Visible = false;
                    this.tChart1.Series.Add(series);
                    list.Add(series);
                }
                DictChartItems.Add(Item.ButtonName, list);

                ButtonItem btn = new ButtonItem();
                // Spaces are removed for the control name only; the button text and the dictionary
                // key keep them.
                btn.Name = "btn" + Item.ButtonName.Replace(" ", "");
                btn.Text = Item.ButtonName;
                btn.Tag = Item.Unit;
                // The shared option group makes the chart-type buttons act as a single choice.
                btn.OptionGroup = "ChartType";
                btn.Click += new EventHandler(btn_Click);
                this.bChartMenue.Items.Add(btn);

                // The first chart type is shown at once.
                if (string.IsNullOrEmpty(SelectedChartType))
                {
                    // This runs before the new value is added below, so the first chart is
                    // selected while its series are still empty.
                    btn_Click(btn, EventArgs.Empty);
                }
            }

            // Item.Phase is 1-based and must not exceed the PhaseCount used when the chart type
            // was created, or the list index throws.
            Series s = DictChartItems[Item.ButtonName][Item.Phase - 1];
            s.Title = Item.CheckBoxName;
            if (Item.Data is List<float>)
            {
                // A spectrum replaces all its bars on every call, one bar per list entry in order.
                s.Clear();
                foreach (float value in (List<float>)Item.Data)
                {
                    s.Add(value);
                }
            }
            else
            {
                s.Add((DateTime.Now - Start).TotalSeconds, Convert.ToDouble(Item.Data), Color.Empty);
            }

            // The left axis is rescaled for every value, but the redraw waits for RefreshChart,
            // which lets a caller add several phases and refresh once.
            this.tChart1.Axes.Left.AdjustMaxMin();
            if (RefreshChart)
            {
                this.tChart1.Refresh();
            }
        }

        protected void SetWatchTitleText(string Text)
        {
            this.lblWatchTitle.Text = Text;
        }

        private void ShowLimitValues(FastLine Line, List<double> Values)
        {
            Line.Clear();
            // One point per list entry, in list order.
            Line.Add(Values.ToArray());
            Line.Visible = true;
            this.tChart1.Axes.Left.AdjustMaxMin();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// EventHandler für die Buttons der Diagrammarten: zeigt die Reihen der gewählten Art
        /// </summary>
        protected virtual void btn_Click(object sender, EventArgs e)
        {
            ButtonItem btn = (ButtonItem)sender;
            // The button text becomes the selected chart type and is also the DictChartItems key
            // that the loop below compares against.
            btn.Checked = true;
            _SelectedChartType = btn.Text;

            bool spectrum = false;
            foreach (KeyValuePair<string, List<Series>> pair in DictChartItems)
            {
                foreach (Series series in pair.Value)
                {
                    // Every series of every other chart type is hidden; spectrum becomes true if
                    // the chosen type was built as bars.
                    series.Visible = (pair.Key == SelectedChartType);
                    if (series.Visible && series is Bar)
                    {
                        spectrum = true;
                    }
                }
            }

            // Limit values belong to the spectrum only.
            if (!spectrum)
            {
                // This only hides the limit lines; only ShowLimitValues, called through the
                // LimitValuesPhase setters, makes them visible again.
                this.flLimitValuesPhase1.Visible = false;
                this.flLimitValuesPhase2.Visible = false;
                this.flLimitValuesPhase3.Visible = false;
            }

            // The unit that addData stored in the button's Tag becomes the left-axis title; the
            // bottom-axis title depends on whether bars are shown.
            this.tChart1.Axes.Left.Title.Caption = (string)btn.Tag;
            this.tChart1.Axes.Bottom.Title.Caption = spectrum ? "Harmonic order" : "Time in s";
            this.tChart1.Axes.Left.AdjustMaxMin();
            this.tChart1.Refresh();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only forwards the click with this form as sender; the form does nothing else when
            // Stop is pressed.
            if (StopClick != null)
            {
                StopClick(this, e);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Example: a waiting time of 3 s shows 00:00:03 here, then 00:00:02, 00:00:01 and
            // 00:00:00 on the next ticks. The expiry event follows the last tick, about three
            // seconds after the form is shown.
            if (WaitingTimeLeft > 0)
            {
                SetWatchTitleText("Waiting time before start");
                ShowWaitingTime();
                this.tmrWaitingTime.Start();
            }
            else
            {
                // With no waiting time, the event is raised while the form is being shown.
                RaiseWaitingTimeBeforeStartExpired();
            }
        }

        private void tmrWaitingTime_Tick(object sender, EventArgs e)
        {
            // A window opened again while the measurement runs does not wait a second time.
            if (Started)
            {
                this.tmrWaitingTime.Stop();
                SetWatchTitleText("Time left");
                return;
            }
            // The decrement comes before the display, so the label reaches 00:00:00 in the same
            // tick that raises the event.
            WaitingTimeLeft--;
            ShowWaitingTime();
            if (WaitingTimeLeft <= 0)
            {
                this.tmrWaitingTime.Stop();
                RaiseWaitingTimeBeforeStartExpired();
            }
        }

        private void ShowWaitingTime()
        {
            int sec = 0;
            int min = 0;
            int hour = 0;
            CalcTime(WaitingTimeLeft, ref sec, ref min, ref hour, false);
            this.lblTimeLeft.Text = string.Format("{0:d2}:{1:d2}:{2:d2}", hour, min, sec);
        }

        private void RaiseWaitingTimeBeforeStartExpired()
        {
            // Set before raising, so the title is already switched even if a handler throws.
            SetWatchTitleText("Time left");
            try
            {
                if (WaitingTimeBeforeStartExpired != null)
                {
                    WaitingTimeBeforeStartExpired(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Raised from Shown or from the timer, an error (such as a refused connection)
                // reaches the program's error dialog only on Windows; under Mono it would end
                // the program, so it is handed over here.
                Application.OnThreadException(ex);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping the timer first keeps a pending countdown from raising the expiry event
            // after the window has closed.
            this.tmrWaitingTime.Stop();
            Measurement.TimeTick -= new EventHandler<TimeTickEventArgs>(DataProvider_TimeTick);
            base.OnFormClosed(e);
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the handler here as well as in OnFormClosed detaches it whether the
                // form is closed or only disposed.
                Measurement.TimeTick -= new EventHandler<TimeTickEventArgs>(DataProvider_TimeTick);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrWaitingTime = new System.Windows.Forms.Timer(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pbSimple = new System.Windows.Forms.PictureBox();
            this.pbExtended = new System.Windows.Forms.PictureBox();
            this.pnlWatch = new System.Windows.Forms.Panel();
            this.lblWatchTitle = new DevComponents.DotNetBar.LabelX();
            this.lblTimeLeft = new DevComponents.DotNetBar.LabelX();
            this.lblTimeLeftOperationalTime = new DevComponents.DotNetBar.LabelX();
            this.lblTimeLeftCycle = new DevComponents.DotNetBar.LabelX();
            this.pnlAnnexB = new System.Windows.Forms.Panel();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.bChartMenue = new DevComponents.DotNetBar.Bar();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.flLimitValuesPhase1 = new Steema.TeeChart.Styles.FastLine();
            this.flLimitValuesPhase2 = new Steema.TeeChart.Styles.FastLine();
            this.flLimitValuesPhase3 = new Steema.TeeChart.Styles.FastLine();
            this.tcPhases = new DevComponents.DotNetBar.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bChartMenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlWatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrWaitingTime
            // 
            this.tmrWaitingTime.Interval = 1000;
            this.tmrWaitingTime.Tick += new System.EventHandler(this.tmrWaitingTime_Tick);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlAnnexB);
            this.pnlTop.Controls.Add(this.btnStop);
            this.pnlTop.Controls.Add(this.pnlWatch);
            this.pnlTop.Controls.Add(this.pbExtended);
            this.pnlTop.Controls.Add(this.pbSimple);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(870, 62);
            // 
            // pbSimple
            // 
            this.pbSimple.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbSimple.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Clock;
            this.pbSimple.Name = "pbSimple";
            this.pbSimple.Size = new System.Drawing.Size(52, 62);
            this.pbSimple.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pbExtended
            // 
            this.pbExtended.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbExtended.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Hourglass;
            this.pbExtended.Name = "pbExtended";
            this.pbExtended.Size = new System.Drawing.Size(52, 62);
            this.pbExtended.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbExtended.Visible = false;
            // 
            // pnlWatch
            // 
            this.pnlWatch.Controls.Add(this.lblTimeLeftCycle);
            this.pnlWatch.Controls.Add(this.lblTimeLeftOperationalTime);
            this.pnlWatch.Controls.Add(this.lblTimeLeft);
            this.pnlWatch.Controls.Add(this.lblWatchTitle);
            this.pnlWatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWatch.Name = "pnlWatch";
            this.pnlWatch.Size = new System.Drawing.Size(300, 62);
            // 
            // lblWatchTitle
            // 
            this.lblWatchTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWatchTitle.Name = "lblWatchTitle";
            this.lblWatchTitle.Size = new System.Drawing.Size(300, 18);
            this.lblWatchTitle.Text = "Time left";
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTimeLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.Size = new System.Drawing.Size(150, 44);
            this.lblTimeLeft.Text = "00:00:00";
            // 
            // lblTimeLeftOperationalTime
            // 
            this.lblTimeLeftOperationalTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTimeLeftOperationalTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblTimeLeftOperationalTime.Name = "lblTimeLeftOperationalTime";
            this.lblTimeLeftOperationalTime.Size = new System.Drawing.Size(150, 44);
            this.lblTimeLeftOperationalTime.Text = "00:00:00";
            this.lblTimeLeftOperationalTime.Visible = false;
            // 
            // lblTimeLeftCycle
            // 
            this.lblTimeLeftCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTimeLeftCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTimeLeftCycle.Name = "lblTimeLeftCycle";
            this.lblTimeLeftCycle.Size = new System.Drawing.Size(150, 44);
            this.lblTimeLeftCycle.Text = "00:00:00";
            this.lblTimeLeftCycle.Visible = false;
            // 
            // pnlAnnexB
            // 
            this.pnlAnnexB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnnexB.Name = "pnlAnnexB";
            // 
            // btnStop
            // 
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 62);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // bChartMenue
            // 
            this.bChartMenue.Dock = System.Windows.Forms.DockStyle.Top;
            this.bChartMenue.Name = "bChartMenue";
            this.bChartMenue.Size = new System.Drawing.Size(870, 25);
            this.bChartMenue.Stretch = true;
            this.bChartMenue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // tChart1
            // 
            this.tChart1.Axes.Bottom.Title.Caption = "Time in s";
            this.tChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart1.Name = "tChart1";
            this.tChart1.Series.Add(this.flLimitValuesPhase1);
            this.tChart1.Series.Add(this.flLimitValuesPhase2);
            this.tChart1.Series.Add(this.flLimitValuesPhase3);
            // 
            // flLimitValuesPhase1
            // 
            this.flLimitValuesPhase1.ShowInLegend = false;
            this.flLimitValuesPhase1.Title = "Limit Values Phase 1";
            this.flLimitValuesPhase1.Visible = false;
            // 
            // flLimitValuesPhase2
            // 
            this.flLimitValuesPhase2.ShowInLegend = false;
            this.flLimitValuesPhase2.Title = "Limit Values Phase 2";
            this.flLimitValuesPhase2.Visible = false;
            // 
            // flLimitValuesPhase3
            // 
            this.flLimitValuesPhase3.ShowInLegend = false;
            this.flLimitValuesPhase3.Title = "Limit Values Phase 3";
            this.flLimitValuesPhase3.Visible = false;
            // 
            // tcPhases
            // 
            this.tcPhases.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tcPhases.Name = "tcPhases";
            this.tcPhases.Size = new System.Drawing.Size(870, 330);
            this.tcPhases.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            // 
            // BaseTimeLeftForm
            // 
            this.ClientSize = new System.Drawing.Size(870, 660);
            this.Controls.Add(this.tChart1);
            this.Controls.Add(this.bChartMenue);
            this.Controls.Add(this.tcPhases);
            this.Controls.Add(this.pnlTop);
            this.Name = "BaseTimeLeftForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TitleText = "Time left";
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bChartMenue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).EndInit();
            this.pnlWatch.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

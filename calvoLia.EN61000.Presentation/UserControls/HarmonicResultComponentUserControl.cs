/*
 * Shows the harmonic analysis of one phase of a measurement in a tab control, with tabs for LED
 * results, the data table, the chart, analysis settings, device, log fields and oscilloscope
 * pictures. LoadData and the New analyse button call MeasurementAnalysis.AnalyseMeasurement, using
 * the observation period stored per phase in Parameter.HarmonicObservationPeriod, and keep the
 * outcome in Result. Each tab's child control is built lazily: the Remove methods reset a created
 * flag, and most also drop the control, so tcMain_SelectedTabChanged rebuilds only the selected
 * tab from the current Result. The chart, data grid and oscilloscope tab share the filter list,
 * the oscilloscope list and the chart's last index through handlers in this class. Class C table 2
 * radio buttons write their choice straight back to the parameter file.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;

#endregion

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class HarmonicResultComponentUserControl : UserControl
    {
        #region Constructor

        /// <summary>
        /// Status shown to the host; it is overwritten with the chart's status each time the chart
        /// raises AfterStatusChanged, because the ucChart getter subscribes that handler.
        /// </summary>
        public StatusInformation myStatusInformation = new StatusInformation();

        /// <summary>
        /// Only stores the phase and the measurement parameters; no analysis runs here, so LoadData
        /// must be called before the tabs show anything.
        /// </summary>
        public HarmonicResultComponentUserControl(int Phase, Parameter Parameter)
        {
            InitializeComponent();

            this.Phase = Phase;
            this.Parameter = Parameter;

            // The tab control stays hidden until LoadData reaches its finally block, whether or
            // not the analysis succeeds.
            this.tcMain.Visible = false;
        }

        #endregion Constructor

        #region Properties

        int _Phase;
        private int Phase
        {
            get { return _Phase; }
            set { _Phase = value; }
        }

        private Parameter _Parameter;
        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        private HarmonicResults _Result;
        private HarmonicResults Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private bool _DataLoaded;
        public bool DataLoaded
        {
            get { return _DataLoaded; }
            set { _DataLoaded = value; }
        }

        /// <summary>
        /// Holds the rows of Parameter.HarmonicData[Phase] that make up the filtered observation
        /// period; the chart uses it instead of the full data while FilterActivated is true. The
        /// getter never returns null.
        /// </summary>
        private List<Harmonicdaten> _SelectedHarmonicdaten;
        public List<Harmonicdaten> SelectedHarmonicdaten
        {
            get
            {
                if (_SelectedHarmonicdaten == null)
                    _SelectedHarmonicdaten = new List<Harmonicdaten>();
                return _SelectedHarmonicdaten;
            }
            set { _SelectedHarmonicdaten = value; }
        }

        /// <summary>
        /// Toggled by the Filter button and set by LoadData from the stored period; it only decides
        /// what the next analysis does, and changing it does not reanalyse anything.
        /// </summary>
        private bool _FilterActivated;
        public bool FilterActivated
        {
            get { return _FilterActivated; }
            set { _FilterActivated = value; }
        }

        private WaitingForm _frmWait;
        public WaitingForm frmWait
        {
            get { return _frmWait; }
            set { _frmWait = value; }
        }


        /// <summary>
        /// True unless only the balanced three-phase part is evaluated, and forced true whenever
        /// ConditionForTable4 holds. With OnlyBalancedThreePhasePart = true and PreferentialValue =
        /// false the result is false. With both true the result is true.
        /// </summary>
        private Boolean ConditionForTable3
        {
            get
            {
                bool isConditionForTable3 = !Parameter.MeasurementHarmonicParameter.OnlyBalancedThreePhasePart;
                if (ConditionForTable4) isConditionForTable3 = true;
                return isConditionForTable3;
            }
        }

        private Boolean ConditionForTable4
        {
            get { return Parameter.MeasurementHarmonicParameter.PreferentialValue; }
        }

        #endregion Properties

        #region Event

        /// <summary>
        /// Mirrors the chart's status into this control's StatusInformation so that listeners on
        /// myStatusInformation see chart changes.
        /// </summary>
        private void myStatusInformation_AfterStatusChanged(object sender, EventArgs e)
        {
            myStatusInformation.Status = ucChart.myStatusInformation.Status;
        }

        #endregion Event

        #region Methods

        /// <summary>
        /// Reanalyses the phase from scratch and throws away every tab's cached child control. The
        /// wait form is created with a cancel button, and its click is routed to
        /// frmWait_Cancel_Click.
        /// </summary>
        public void LoadData()
        {
            frmWait = new WaitingForm(true);
            this.frmWait.Cancel_Click += new System.EventHandler(this.frmWait_Cancel_Click);
            frmWait.Show(this.ParentForm);
            frmWait.BringToFront();

            try
            {
                // Each Remove call resets its tab's created flag so the next tab change rebuilds
                // it from the new Result; RemoveOscilloscope also empties the shared oscilloscope
                // selection.
                RemoveLEDs();
                RemoveData();
                RemoveChart();
                RemoveDevice();
                RemoveSettings();
                RemoveLogFields();
                RemoveOscilloscope();

                // The Oscilloscope tab is only offered when the parameters list at least one
                // picture file.
                tiOscilloscope.Visible = Parameter.OscilloscopeFileNames.Count == 0 ? false : true;

                // Setting a radio button here raises its CheckedChanged handler, which writes the
                // same setting back through FileProvider.WriteParameterChanges.
                LoadClassCTable2Setting();

                // A missing key and an empty index list both mean that no observation period is
                // stored for this phase, so the analysis runs unfiltered.
                if (!Parameter.HarmonicObservationPeriod.ContainsKey(Phase) || (Parameter.HarmonicObservationPeriod.ContainsKey(Phase) && Parameter.HarmonicObservationPeriod[Phase].Count == 0))
                {
                    FilterActivated = false;
                    Result = (HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(Parameter, Phase, chkSpecialConditionNew.Checked, ConditionForTable3, ConditionForTable4);
                }
                else
                {
                    FilterActivated = true;
                    SelectedHarmonicdaten.Clear();
                    // The stored period is a list of row indices into
                    // Parameter.HarmonicData[Phase]. For example, indices 0, 2 and 5 copy those
                    // three rows into SelectedHarmonicdaten, in the stored order.
                    foreach (int i in Parameter.HarmonicObservationPeriod[Phase])
                    {
                        // Pumps pending window messages on each row so the form and the wait
                        // dialog stay responsive during long periods.
                        System.Windows.Forms.Application.DoEvents();
                        SelectedHarmonicdaten.Add(Parameter.HarmonicData[Phase][i]);
                    }

                    Result = (HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(Parameter, Phase, chkSpecialConditionNew.Checked, ConditionForTable3, ConditionForTable4);
                }

                ucLEDsPhase.SetLEDs(Result);
                SetFilter();
                DataLoaded = true;

                // Called with null arguments to build the contents of whichever tab is currently
                // selected, because no real tab change occurs here.
                tcMain_SelectedTabChanged(null, null);
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown as a new Exception whose message carries this
                // method's name, and the data is marked as not loaded.
                DataLoaded = false;
                throw new Exception(string.Concat("Error in Method LoadData() in HarmonicResultComponentUserControl: ", ex.Message));
            }
            finally
            {
                tcMain.Visible = true;
                frmWait.Close();
            }
        }

        /// <summary>
        /// Applies the current filter state: it stores or clears the observation period, writes it
        /// to the measurement file, reanalyses and rebuilds the tabs. There is no catch block, so
        /// errors reach the caller after the wait form closes.
        /// </summary>
        private void btnAnalyse_Click(object sender, EventArgs e)
        {
            frmWait = new WaitingForm();
            frmWait.Show(this.ParentForm);
            frmWait.BringToFront();

            try
            {
                if (FilterActivated)
                {
                    List<Harmonicdaten> list = new List<Harmonicdaten>();
                    // GetSelectedHarmonicdaten fills list with the selected rows and returns their
                    // indices; the indices go into the per-phase period and the rows become
                    // SelectedHarmonicdaten.
                    Parameter.HarmonicObservationPeriod[Phase] = ucData.GetSelectedHarmonicdaten(ref list);

                    SelectedHarmonicdaten = list;

                    // Persists the new period to the measurement file before analysing, so the
                    // file and Parameter agree even if the analysis throws.
                    FileProvider.WriteObservationPeriod(Parameter.FileName, Parameter.HarmonicObservationPeriod[Phase], Phase);
                    Result = (HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(Parameter, Phase, chkSpecialConditionNew.Checked, ConditionForTable3, ConditionForTable4);
                }
                else
                {
                    //Remove from Parameterlist
                    if (Parameter.HarmonicObservationPeriod.ContainsKey(Phase))
                    {
                        // The list is emptied and written to the file before the key is removed,
                        // because the write needs the list entry that Remove then deletes.
                        Parameter.HarmonicObservationPeriod[Phase].Clear();
                        SelectedHarmonicdaten.Clear();
                        //Remove from XML
                        FileProvider.WriteObservationPeriod(Parameter.FileName, Parameter.HarmonicObservationPeriod[Phase], Phase);
                        
                        Parameter.HarmonicObservationPeriod.Remove(Phase);
                    }

                    Result = (HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(Parameter, Phase, chkSpecialConditionNew.Checked, ConditionForTable3, ConditionForTable4);
                }

                // Updates the LEDs control at once; RemoveLEDs below only resets its flag, and the
                // same control is refilled when its tab is next shown.
                ucLEDsPhase.SetLEDs(Result);

                // Remove and update all further user controls
                RemoveLEDs();
                // The Device tab is not reset here, so its control is kept across analyses; only
                // LoadData rebuilds it.
                RemoveData();
                RemoveChart();
                RemoveLogFields();
                RemoveSettings();
                RemoveOscilloscope();

                tcMain_SelectedTabChanged(null, null);
            }
            finally
            {
                frmWait.Close();
            }
        }

        private bool _Cancel_Click;
        /// <summary>
        /// Set by the wait form's Cancel button; the same flag is passed on to the data grid in
        /// frmWait_Cancel_Click.
        /// </summary>
        private bool Cancel_Click
        {
            get { return _Cancel_Click; }
            set { _Cancel_Click = value; }
        }

        private void frmWait_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Cancel_Click = true;
            this.ucData.Cancel_Click = true;
        }

        private List<string> _OscilloscopeList;
        /// <summary>
        /// Paths of the oscilloscope pictures ticked for the report, with backslashes turned into
        /// forward slashes. The list is handed to the chart's constructor and to the data grid, and
        /// the getter never returns null.
        /// </summary>
        public List<string> OscilloscopeList
        {
            get
            {
                if (_OscilloscopeList == null)
                    _OscilloscopeList = new List<string>();
                return _OscilloscopeList;
            }
            set { _OscilloscopeList = value; }
        }

        /// <summary>
        /// Rebuilds the report selection from every oscilloscope tab each time any box changes. It
        /// counts ticked boxes in tab order, and the fourth one found is refused.
        /// </summary>
        void chk_CheckedChanged(object sender, EventArgs e)
        {
            int j = 0;
            for (int i = 0; i < tabOscilloscopePictures.Controls.Count; i++)
            {
                if (tabOscilloscopePictures.Controls[i] is DevComponents.DotNetBar.TabControlPanel)
                {
                    // Relies on the layout made in ShowOscilloscopeIfVisible: each tab panel holds
                    // one Panel whose children are the PictureBox at index 0 and the CheckBoxX at
                    // index 1.
                    DevComponents.DotNetBar.Controls.CheckBoxX chk = ((DevComponents.DotNetBar.Controls.CheckBoxX)tabOscilloscopePictures.Controls[i].Controls[0].Controls[1]);
                    string key = chk.Tag.ToString();
                    key = key.Replace("\\", "/");

                    if (chk.Checked)
                    {
                        j++;
                        // With four boxes ticked, j reaches 4 at the fourth, a message is shown,
                        // the box that raised the event is unticked and the scan stops, so panels
                        // after that one are not read in this pass.
                        if (j > 3)
                        {
                            MessageBox.Show("max. 3 oscilloscope pictures");
                            DevComponents.DotNetBar.Controls.CheckBoxX _chk = (DevComponents.DotNetBar.Controls.CheckBoxX)sender;
                            _chk.Checked = false;
                            break;
                        }

                        if (!OscilloscopeList.Contains(key))
                            OscilloscopeList.Add(key);
                    }
                    else
                    {
                        if (OscilloscopeList.Contains(key))
                            OscilloscopeList.Remove(key);
                    }
                }
            }

            // The data grid gets this list itself, so both controls see the same selection.
            ucData.OscilloscopeList = OscilloscopeList;
        }

        /// <summary>
        /// The picture shows the current state, while the button shows the action a click will
        /// take: with the filter on, the button reads "Deactivate" and carries the delete icon.
        /// </summary>
        private void SetFilter()
        {
            if (FilterActivated)
            {
                pbFilter.Image = Properties.Resources.FilterApply;
                lblFilterActivated.Visible = true;
                lblFilterDeactivated.Visible = false;
                btnFilter.Image = Properties.Resources.FilterDelete;
                btnFilter.Text = "Deactivate";
            }
            else
            {
                pbFilter.Image = Properties.Resources.FilterDelete;
                lblFilterActivated.Visible = false;
                lblFilterDeactivated.Visible = true;
                btnFilter.Image = Properties.Resources.FilterApply;
                btnFilter.Text = "Activate";
            }
        }

        /// <summary>
        /// Only flips the flag and its display; the stored period and Result change only when New
        /// analyse is clicked.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterActivated = !FilterActivated;
            SetFilter();
        }

        /// <summary>
        /// Switches to the Data tab and then moves the mouse pointer from the Show table link to
        /// the middle of column 2 in the first grid row, to point the user at the table. It needs
        /// the grid to have at least one row and three columns.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tcMain.SelectedPanel = this.tabControlPanel4;
            tcMain.SelectedTab = this.tiData;

            // Cell coordinates are relative to the grid; adding half the row height and half the
            // column width gives the centre, and PointToScreen converts it to screen pixels.
            Rectangle rect = ucData.dgvPhaseX.GetCellDisplayRectangle(2, 0, false);
            rect.Y = rect.Y + ucData.dgvPhaseX.Rows[0].Height / 2;
            rect.X = rect.X + (ucData.dgvPhaseX.Columns[2].Width / 2);

            Point _endPoint = new Point(rect.X, rect.Y);
            _endPoint = ucData.dgvPhaseX.PointToScreen(_endPoint);

            Point location = lblShowTable.Location;
            // The start point is 20 pixels right of the link label's top-left corner, converted
            // through the filter panel that contains the label.
            location.X = location.X + 20;
            Point _startPoint = (expFilter.PointToScreen(location));


            // Lets the tab switch be processed before the pointer starts moving.
            Application.DoEvents();

            bool xcount = false;

            int x = _startPoint.X;
            int y = _startPoint.Y;

            // The pointer moves one pixel down per step with a 1 ms pause. On every second step x
            // moves one pixel toward the target, so x covers half as many pixels as y. When the
            // target is above the start, this vertical phase is skipped.
            if (y <= _endPoint.Y)
            {
                while (y <= _endPoint.Y)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    y++;

                    // If x has already reached the target column, the increment is undone by the
                    // decrement that follows, so x stays put.
                    if (xcount)
                    {
                        if (x <= _endPoint.X)
                            x++;

                        if (_endPoint.X <= x)
                            x--;
                    }
                    xcount = !xcount;
                }
            }


            // Finishes with a straight horizontal move to the target column at one pixel per
            // millisecond.
            if (x <= _endPoint.X)
            {
                while (x <= _endPoint.X)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    x++;
                }
            }
            else if (_endPoint.X <= x)
            {
                while (_endPoint.X <= x)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    x--;
                }
            }


        }

        /// <summary>
        /// Handles the chart's link: it selects the grid row matching the chart's last index and
        /// moves the pointer from where it is now to that row. An index of -1 means that nothing is
        /// selected in the chart, and the user is told to pick a value.
        /// </summary>
        void _ucChart_Link_Clicked(object sender, EventArgs e)
        {
            if (ucChart.LastIndexInObservationPeriod == -1)
            {
                MessageBox.Show("Please select a value in the chart");
                return;
            }

            tcMain.SelectedPanel = this.tabControlPanel4;
            tcMain.SelectedTab = this.tiData;

            int index = ucChart.LastIndexInObservationPeriod;
            // Making the row's first cell current moves the grid to that row before its display
            // rectangle is read.
            ucData.dgvPhaseX.CurrentCell = ucData.dgvPhaseX[0, index];

            Rectangle rect = ucData.dgvPhaseX.GetCellDisplayRectangle(2, index, false);
            rect.Y = rect.Y + ucData.dgvPhaseX.Rows[index].Height / 2;
            rect.X = rect.X + (ucData.dgvPhaseX.Columns[2].Width / 2);

            Point _endPoint = new Point(rect.X, rect.Y);
            _endPoint = ucData.dgvPhaseX.PointToScreen(_endPoint);

            Point _startPoint = Cursor.Position;


            Application.DoEvents();

            bool xcount = false;
            

            int x = _startPoint.X;
            int y = _startPoint.Y;

            // Unlike the Show table link, the pointer may start below the target, so both the
            // downward and the upward vertical paths are handled, each with x moving every second
            // step.
            if (y <= _endPoint.Y)
            {
                while (y <= _endPoint.Y)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    y++;

                    if (xcount)
                    {
                        if (x <= _endPoint.X)
                            x++;

                        if (_endPoint.X <= x)
                            x--;
                    }
                    xcount = !xcount;
                }
            }
            else if (_endPoint.Y <= y)
            {
                while (_endPoint.Y <= y)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    y--;

                    if (xcount)
                    {
                        if (x <= _endPoint.X)
                            x++;

                        if (_endPoint.X <= x)
                            x--;                        
                    }

                    xcount = !xcount;
                }
            }


            if (x <= _endPoint.X)
            {
                while (x <= _endPoint.X)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    x++;
                }
            }
            else if (_endPoint.X <= x)
            {
                while (_endPoint.X <= x)
                {
                    System.Threading.Thread.Sleep(1);
                    Cursor.Position = new Point(x, y);
                    x--;
                }
            }
        }

        /// <summary>
        /// The chart passes the index itself as sender, boxed as an int; the grid is cleared and
        /// rows from 0 up to that index are selected.
        /// </summary>
        void _ucChart_LastIndexInObservationPeriod_Changed(object sender, EventArgs e)
        {
            ucData.DeselectAll();
            ucData.SelectFromTo(0,(int)sender);
        }

        /// <summary>
        /// Each Show method returns at once unless its tab is selected and not yet built, so at
        /// most one tab is built per call; ShowChartIfVisible and ShowLogFieldsIfVisible also do
        /// work on every call. The Parameter check covers tab events that arrive before any
        /// parameters are present.
        /// </summary>
        private void tcMain_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (Parameter == null) return;
            ShowLEDsIfVisible();
            ShowDataIfVisible();
            ShowChartIfVisible();
            ShowSettingsIfVisible();
            ShowDeviceIfVisible();
            ShowLogFieldsIfVisible();
            ShowOscilloscopeIfVisible();

            // The Analysis tab is hidden for the Annex B norm and shown for every other norm; this
            // is re-evaluated on each tab change.
            tiResult.Visible = (Parameter.MeasurementHarmonicParameter.HarmNorm != DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B) ? true : false;
        }

        private void ShowLEDsIfVisible()
        {
            // The LEDs control is created once and kept; only the flag is reset by RemoveLEDs, so
            // a later visit clears the LEDs and sets them from the current Result.
            if (tcMain.SelectedTab != tiLEDs || ucLEDsControlCreated)
                return;

            this.pnlResults.Controls.Add(ucLEDsPhase);
            ucLEDsPhase.ClearLEDs();
            ucLEDsPhase.SetLEDs(Result);
            ucLEDsControlCreated = true;
        }

        private bool _ucLEDsControlCreated;
        private bool ucLEDsControlCreated
        {
            get { return _ucLEDsControlCreated; }
            set { _ucLEDsControlCreated = value; }
        }

        private HarmonicPhaseXUserControl _ucLEDsPhase;
        /// <summary>
        /// Created on first access and never dropped in this class; LoadData and btnAnalyse_Click
        /// use it before the LEDs tab is ever shown.
        /// </summary>
        public HarmonicPhaseXUserControl ucLEDsPhase
        {
            get
            {
                if (_ucLEDsPhase == null)
                {
                    _ucLEDsPhase = new HarmonicPhaseXUserControl();
                    _ucLEDsPhase.Dock = DockStyle.Fill;
                    _ucLEDsPhase.BorderStyle = BorderStyle.None;
                }
                return _ucLEDsPhase;
            }
            set { _ucLEDsPhase = value; }
        }

        private void RemoveLEDs()
        {
            ucLEDsControlCreated = false;
        }


        private void ShowDataIfVisible()
        {
            // The grid control survives RemoveData, so each rebuild refills the same control
            // through FillTable with the current phase, parameters and Result.
            if (tcMain.SelectedTab != tiData || ucDataControlCreated)
                return;

            this.pnlDataGrid.Controls.Add(ucData);
            ucData.FillTable(Phase, Parameter, Result);
            ucDataControlCreated = true;
        }

        private bool _ucDataControlCreated;
        private bool ucDataControlCreated
        {
            get { return _ucDataControlCreated; }
            set { _ucDataControlCreated = value; }
        }

        private HarmonicResultDataGrid _ucData;
        /// <summary>
        /// Created on first access. Because btnAnalyse_Click, the cancel handler and the link
        /// handlers use this getter, the grid can exist before its tab is shown.
        /// </summary>
        public HarmonicResultDataGrid ucData
        {
            get
            {
                if (_ucData == null)
                {
                    _ucData = new HarmonicResultDataGrid();
                    _ucData.Dock = DockStyle.Fill;
                    _ucData.Cancel_Click = false;
                }
                return _ucData;
            }
            set { _ucData = value; }
        }

        private void RemoveData()
        {
            ucDataControlCreated = false;
        }

        private void ShowChartIfVisible()
        {
            // When the chart tab is not newly selected, the chart is handed the current data list
            // instead; this goes through the ucChart getter, so the chart is created even if its
            // tab is never opened. Parameter.HarmonicData must contain the phase when the filter
            // is off.
            if (tcMain.SelectedTab != tiChart || ucChartControlCreated)
            {
                List<Harmonicdaten> _list = new List<Harmonicdaten>();
                if (FilterActivated)
                {
                    _list = SelectedHarmonicdaten;
                }
                else
                {
                    _list = Parameter.HarmonicData[Phase];
                }
                ucChart.SetDataList(_list.ToArray());
                return;
            }

            // On first display the chart is only docked into its panel; its data came from the
            // constructor in the getter.
            this.pnlChartComponent.Controls.Add(ucChart);
            ucChartControlCreated = true;
        }

        private bool _ucChartControlCreated;
        private bool ucChartControlCreated
        {
            get { return _ucChartControlCreated; }
            set { _ucChartControlCreated = value; }
        }

        private NewChartUserControl _ucChart;
        /// <summary>
        /// Built on first access from the current parameters, phase, Result, data list and shared
        /// oscilloscope list, and wired to the index, link and status events above. Setting it to
        /// null makes the next access build a fresh chart from the newest Result.
        /// </summary>
        public NewChartUserControl ucChart
        {
            get
            {
                if (_ucChart == null)
                {
                    List<Harmonicdaten> _list = new List<Harmonicdaten>();
                    if (FilterActivated)
                    {
                        _list = SelectedHarmonicdaten;
                    }
                    else
                    {
                        _list = Parameter.HarmonicData[Phase];
                    }

                    _ucChart = new NewChartUserControl(Parameter, Phase, Result, _list.ToArray(), OscilloscopeList);
                    _ucChart.LastIndexInObservationPeriod_Changed += new EventHandler(_ucChart_LastIndexInObservationPeriod_Changed);
                    _ucChart.Link_Clicked += new EventHandler(_ucChart_Link_Clicked);
                    _ucChart.myStatusInformation.AfterStatusChanged += new EventHandler(myStatusInformation_AfterStatusChanged);
                    _ucChart.Dock = DockStyle.Fill;
                }
                return _ucChart;
            }
            set { _ucChart = value; }
        }

        private void RemoveChart()
        {
            // The panel is cleared first so that no old chart stays on screen while the field is
            // reset.
            pnlChartComponent.Controls.Clear();
            ucChart = null;
            ucChartControlCreated = false;
        }

        private void ShowDeviceIfVisible()
        {
            if (tcMain.SelectedTab != tiDevice || ucDeviceControlCreated)
                return;

            this.pnlDevice.Controls.Add(ucDevice);
            ucDeviceControlCreated = true;
        }

        private bool _ucDeviceControlCreated;
        private bool ucDeviceControlCreated
        {
            get { return _ucDeviceControlCreated; }
            set { _ucDeviceControlCreated = value; }
        }

        private DeviceUserControl _ucDevice;
        /// <summary>
        /// Built on first access from Parameter; RemoveDevice drops it so the next visit creates a
        /// new one.
        /// </summary>
        public DeviceUserControl ucDevice
        {
            get
            {
                if (_ucDevice == null)
                {
                    _ucDevice = new DeviceUserControl(Parameter, true);
                    _ucDevice.Dock = DockStyle.Fill;
                    _ucDevice.BorderStyle = BorderStyle.None;
                }
                return _ucDevice;
            }
            set { _ucDevice = value; }
        }

        private void RemoveDevice()
        {
            pnlDevice.Controls.Clear();
            ucDevice = null;
            ucDeviceControlCreated = false;
        }

        private void ShowSettingsIfVisible()
        {
            if (tcMain.SelectedTab != tiSettings || ucSettingsControlCreated)
                return;

            this.pnlSetttings.Controls.Add(ucSettings);
            ucSettingsControlCreated = true;
        }

        private bool _ucSettingsControlCreated;
        private bool ucSettingsControlCreated
        {
            get { return _ucSettingsControlCreated; }
            set { _ucSettingsControlCreated = value; }
        }

        private HarmonicUserControl _ucSettings;
        /// <summary>
        /// Built on first access, then SelectionChanged is called with the stored norm and
        /// evaluation so that the settings view matches this measurement.
        /// </summary>
        public HarmonicUserControl ucSettings
        {
            get
            {
                if (_ucSettings == null)
                {
                    _ucSettings = new HarmonicUserControl(Parameter, true);
                    _ucSettings.Dock = DockStyle.Fill;
                    _ucSettings.BorderStyle = BorderStyle.None;

                    _ucSettings.SelectionChanged(Parameter.MeasurementHarmonicParameter.HarmNorm, Parameter.MeasurementHarmonicParameter.HarmEval);
                }
                return _ucSettings;
            }
            set { _ucSettings = value; }
        }

        private void RemoveSettings()
        {
            pnlSetttings.Controls.Clear();
            ucSettings = null;
            ucSettingsControlCreated = false;
        }


        /// <summary>
        /// The caption gets an asterisk when the log fields have changes from the first original
        /// values; this runs on every tab change, before the early return.
        /// </summary>
        private void ShowLogFieldsIfVisible()
        {
            if (Parameter.LogFields.LogFieldsHasFirstOriginalChanges)
                tiLogFields.Text = "Log Fields *";
            else
                tiLogFields.Text = "Log Fields";

            if (tcMain.SelectedTab != tiLogFields || ucLogFieldsControlCreated)
                return;

            this.pnlLogFields.Controls.Add(ucLogFields);
            ucLogFieldsControlCreated = true;
        }

        private bool _ucLogFieldsControlCreated;
        private bool ucLogFieldsControlCreated
        {
            get { return _ucLogFieldsControlCreated; }
            set { _ucLogFieldsControlCreated = value; }
        }

        private LogFieldsUserControl _ucLogFields;
        /// <summary>
        /// Built on first access from Parameter and dropped again by RemoveLogFields.
        /// </summary>
        public LogFieldsUserControl ucLogFields
        {
            get
            {
                if (_ucLogFields == null)
                {
                    _ucLogFields = new LogFieldsUserControl(Parameter, true);
                    _ucLogFields.Dock = DockStyle.Fill;
                    _ucLogFields.BorderStyle = BorderStyle.None;
                }
                return _ucLogFields;
            }
            set { _ucLogFields = value; }
        }

        private void RemoveLogFields()
        {
            pnlLogFields.Controls.Clear();
            ucLogFields = null;
            ucLogFieldsControlCreated = false;
        }


        /// <summary>
        /// Creates one inner tab per picture file that exists on disk; missing files are skipped
        /// without notice. The inner tabs are only rebuilt after RemoveOscilloscope resets the
        /// flag.
        /// </summary>
        private void ShowOscilloscopeIfVisible()
        {
            if (tcMain.SelectedTab != tiOscilloscope || OscilloscopeCreated)
                return;

            this.tabOscilloscopePictures.Tabs.Clear();

            foreach (string p in Parameter.OscilloscopeFileNames)
            {
                if (System.IO.File.Exists(p))
                {
                    DevComponents.DotNetBar.TabItem ti = new DevComponents.DotNetBar.TabItem();
                    ti.Text = p;


                    DevComponents.DotNetBar.TabControlPanel tp = new DevComponents.DotNetBar.TabControlPanel();
                    tp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                    tp.TabItem = ti;
                    tp.Dock = DockStyle.Fill;

                    Panel _panel = new Panel();
                    _panel.Dock = DockStyle.Fill;
                    _panel.BackColor = Color.FromArgb(194, 217, 247);

                    DevComponents.DotNetBar.Controls.CheckBoxX chk = new DevComponents.DotNetBar.Controls.CheckBoxX();
                    chk.Dock = DockStyle.Top;
                    chk.Text = "Add to Report (max. 3 oscilloscope pictures)";
                    chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    // Boxes start unchecked, matching the list emptied by RemoveOscilloscope.
                    chk.Checked = false;
                    chk.Height = 20;
                    // The file path in Tag is what chk_CheckedChanged turns into the key for
                    // OscilloscopeList.
                    chk.Tag = p;

                    PictureBox pb = new PictureBox();
                    pb.SizeMode = PictureBoxSizeMode.Normal;
                    pb.BackColor = Color.Transparent;
                    // Image.FromFile keeps the file open for as long as the image exists.
                    pb.Image = Image.FromFile(p);
                    pb.Dock = DockStyle.Fill;

                    tp.Controls.Add(_panel);
                    // The order matters: the PictureBox must be child 0 and the check box child 1,
                    // because chk_CheckedChanged reads the check box by that index.
                    _panel.Controls.Add(pb);
                    _panel.Controls.Add(chk);

                    ti.AttachedControl = tp;

                    this.tabOscilloscopePictures.Controls.Add(tp);
                    this.tabOscilloscopePictures.Tabs.Add(ti);
                }
            }
            OscilloscopeCreated = true;
        }

        private bool _OscilloscopeCreated;
        private bool OscilloscopeCreated
        {
            get { return _OscilloscopeCreated; }
            set { _OscilloscopeCreated = value; }
        }

        private void RemoveOscilloscope()
        {
            this.tabOscilloscopePictures.Tabs.Clear();
            // Walks backwards because removing a control shifts the later indices; only the
            // generated tab panels are removed and disposed, and other children of the inner tab
            // control are kept.
            for (int i = tabOscilloscopePictures.Controls.Count - 1; i >= 0; i--)
            {
                Control c = tabOscilloscopePictures.Controls[i];
                if (c is DevComponents.DotNetBar.TabControlPanel)
                {
                    tabOscilloscopePictures.Controls.Remove(c);
                    c.Dispose();
                }
            }
            // Emptying the shared list matches the check boxes, which start unchecked when the
            // tabs are rebuilt.
            OscilloscopeList.Clear();
            OscilloscopeCreated = false;
        }

        private void LoadClassCTable2Setting()
        {
            // The Class C table 2 group is shown only when the evaluation is Class_C_2; the radio
            // buttons are set from the parameters either way.
            grpClassCTable2.Visible = Parameter.MeasurementHarmonicParameter.HarmEval == DataTypes.EVAL.Class_C_2 ? true : false;

            // A setting that matches no case leaves the buttons as they were.
            switch (Parameter.MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting)
            {
                case DataTypes.ClassCTable2FundCurrentSetting.DefaultValue:
                    rbFundCurrentDefault.Checked = true;
                    break;
                case DataTypes.ClassCTable2FundCurrentSetting.OnlyMeasuredValue:
                    rbFundCurrentOnlyMeasured.Checked = true;
                    break;
                case DataTypes.ClassCTable2FundCurrentSetting.OnlyReadValue:
                    rbFundCurrentOnlyRead.Checked = true;
                    break;
            }

            switch (Parameter.MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting)
            {
                case DataTypes.ClassCTable2PowerFactorSetting.DefaultValue:
                    rbPowerFactorDefault.Checked = true;
                    break;
                case DataTypes.ClassCTable2PowerFactorSetting.OnlyMeasuredValue:
                    rbPowerFactorMeasured.Checked = true;
                    break;
                case DataTypes.ClassCTable2PowerFactorSetting.OnlyReadValue:
                    rbPowerFactorRead.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Each radio handler acts only when its button becomes checked, so the button that loses
        /// the check does not write anything. Every change is saved to the parameter file at once.
        /// </summary>
        private void rbFundCurrentDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFundCurrentDefault.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting = DataTypes.ClassCTable2FundCurrentSetting.DefaultValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }

        private void rbFundCurrentOnlyMeasured_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFundCurrentOnlyMeasured.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting = DataTypes.ClassCTable2FundCurrentSetting.OnlyMeasuredValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }

        private void rbFundCurrentOnlyRead_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFundCurrentOnlyRead.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting = DataTypes.ClassCTable2FundCurrentSetting.OnlyReadValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }

        private void rbPowerFactorDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPowerFactorDefault.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting = DataTypes.ClassCTable2PowerFactorSetting.DefaultValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }

        private void rbPowerFactorMeasured_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPowerFactorMeasured.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting = DataTypes.ClassCTable2PowerFactorSetting.OnlyMeasuredValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }

        private void rbPowerFactorRead_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPowerFactorRead.Checked)
            {
                Parameter.MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting = DataTypes.ClassCTable2PowerFactorSetting.OnlyReadValue;
                FileProvider.WriteParameterChanges(Parameter);
            }
        }
        
        private void SetClassCTable2Text()
        {
            // Puts the values behind each Class C table 2 option into the radio button captions,
            // using limits computed for this phase.
            LimitValues limitValues = new LimitValues(Parameter, Phase);

            //Fundamental Current

            float fFundCurrent = Convert.ToSingle(Parameter.MeasurementHarmonicParameter.HarmCurrent);

            // The default method keeps the measured current unless it is more than 10 percent away
            // from MaxIH1, in which case MaxIH1 is used. For MaxIH1 = 10 and a measured 12, 0.9 ×
            // 12 = 10.8 > 10, so 10 is shown. For a measured 10.5, neither test holds and 10.5 is
            // shown.
            if (0.9 * Parameter.MeasurementHarmonicParameter.HarmCurrent > (double)limitValues.MaxIH1 || 1.1 * Parameter.MeasurementHarmonicParameter.HarmCurrent < (double)limitValues.MaxIH1)
               fFundCurrent = limitValues.MaxIH1;

            rbFundCurrentDefault.Text = string.Format("Fund. Current default method ({0})", fFundCurrent);
            rbFundCurrentOnlyMeasured.Text = string.Format("Fund. Current only measured value ({0})", Parameter.MeasurementHarmonicParameter.HarmCurrent);
            rbFundCurrentOnlyRead.Text = string.Format("Fund. Current only given value ({0})", (limitValues.MaxIH1));

            //Power Factor

            float fPowerFactor = Convert.ToSingle(Parameter.MeasurementHarmonicParameter.Power);

            // The same 10 percent rule applies to the power factor against MaxHPF: a measured 0.8
            // with MaxHPF 0.95 gives 1.1 × 0.8 = 0.88 < 0.95, so 0.95 is shown.
            if (0.9 * Parameter.MeasurementHarmonicParameter.Power > (double)limitValues.MaxHPF || 1.1 * Parameter.MeasurementHarmonicParameter.Power < (double)limitValues.MaxHPF)
                fPowerFactor = limitValues.MaxHPF;

            rbPowerFactorDefault.Text = string.Format("Power Factor default method ({0})", fPowerFactor);
            rbPowerFactorMeasured.Text = string.Format("Power Factor only measured value ({0})", Parameter.MeasurementHarmonicParameter.Power);
            rbPowerFactorRead.Text = string.Format("Power Factor only given value ({0})", limitValues.MaxHPF);
        }

        #endregion Methods
    }
}

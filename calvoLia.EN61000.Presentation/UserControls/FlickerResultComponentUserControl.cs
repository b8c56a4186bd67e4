/*
 * Shows the flicker results of one phase in a tab control whose pages are built only when first
 * needed. LoadData runs MeasurementAnalysis.AnalyseMeasurement for the phase and derives the Dmax
 * test result. Before that it resets the "created" flag of each page and drops most cached child
 * controls. It then calls tcMain_SelectedTabChanged to build just the selected page. Each lazy
 * getter builds its child control from Parameter, Phase, Result and TestResultOfDmax, so LoadData
 * must run before a page is first shown. On the next tab change, a change made on the measurement
 * settings page reruns LoadData(true), while checked oscilloscope pictures collect in
 * OscilloscopeList, which the chart and data grid also receive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;

using DevComponents.DotNetBar;

using DevComponents.DotNetBar.Controls;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Dieses Steuerelement stellt die Flackerergebnisse eines Phasenprüflings dar.
    /// Es erlaubt mir den Ergebnissen zu navigieren (Chart, LEDs, Daten, Einstellungen, ...)
    /// </summary>
    public partial class FlickerResultComponentUserControl : UserControl
    {
        /// <summary>
        /// Index of the phase shown here; it selects the entry in Parameter.FlickerData and is
        /// passed to the analysis, the data grid and the chart.
        /// </summary>
        private Int32 _Phase = new Int32();
        private Parameter _Parameter;
        /// <summary>
        /// Null until LoadData has run; the LED, data, chart and analysis pages all read it when
        /// they are built.
        /// </summary>
        private FlickerResults _Result;
        /// <summary>
        /// Set to true after a successful LoadData and back to false when LoadData throws.
        /// </summary>
        private Boolean _DataLoaded = new Boolean();
        /// <summary>
        /// Holds -1 for every norm other than Annex B2; the data grid, chart and analysis controls
        /// receive this value as it stands.
        /// </summary>
        private Single _TestResultOfDmax = new Single();

        /// <summary>
        /// Mirrors the chart's status; myStatusInformation_AfterStatusChanged copies it across
        /// whenever the chart reports a change.
        /// </summary>
        public StatusInformation myStatusInformation = new StatusInformation();

        /// <summary>
        /// Replaced by a new wait form on each LoadData call; ucDataGrid_Next writes progress text
        /// into whichever form is current.
        /// </summary>
        private WaitingForm _frmWait;

        /// <summary>
        /// No analysis runs here; tcMain stays hidden until the finally block of LoadData makes it
        /// visible.
        /// </summary>
        public FlickerResultComponentUserControl(Int32 Phase, Parameter Parameter)
        {
            this.InitializeComponent();
            this.Phase = Phase;
            this.Parameter = Parameter;
            this.tcMain.Visible = false;
        }

        private Int32 Phase
        {
            get { return this._Phase; }
            set { this._Phase = value; }
        }
        private Parameter Parameter
        {
            get { return this._Parameter; }
            set { this._Parameter = value; }
        }
        private FlickerResults Result
        {
            get { return this._Result; }
            set { this._Result = value; }
        }
        public Boolean DataLoaded
        {
            get { return this._DataLoaded; }
            set { this._DataLoaded = value; }
        }
        private Single TestResultOfDmax
        {
            get { return this._TestResultOfDmax; }
            set { this._TestResultOfDmax = value; }
        }

        public WaitingForm frmWait
        {
            get { return this._frmWait; }
            set { this._frmWait = value; }
        }
        #region Methods to Load Chart Data
        /// <summary>
        /// Wired up in the ucChart getter, so each newly built chart instance forwards its status
        /// to this control.
        /// </summary>
        private void myStatusInformation_AfterStatusChanged(object sender, EventArgs e)
        {
            myStatusInformation.Status =
                this.ucChart.myStatusInformation.Status;
        }

        /// <summary>
        /// Full reload: unlike a refresh, this also discards the measurement settings page.
        /// </summary>
        public void LoadData()
        {
            LoadData(false);
        }

        /// <summary>
        /// With RefreshFromSettings true the measurement settings control is kept, so the control
        /// that raised FlagsChanged stays on its page while all other pages are rebuilt against the
        /// new result.
        /// </summary>
        public void LoadData(Boolean RefreshFromSettings)
        {
            // The wait form is owned by the parent form and is closed in the finally block whether
            // or not the analysis succeeds.
            this.frmWait = new WaitingForm();
            this.frmWait.Show(ParentForm);
            this.frmWait.BringToFront();
            try
            {
                // Every page flag is cleared so the next tab change rebuilds that page with the
                // new Result. The LED and data controls are reused and refilled, while the chart,
                // device, settings, log fields and analysis controls are set to null because their
                // getters capture the data only at construction.
                RemoveLEDs();
                RemoveData();
                RemoveChart();
                RemoveDevice();
                RemoveSettings();
                RemoveLogFields();
                RemoveOscilloscope();
                RemoveResultOfAnalysis();
                if (!RefreshFromSettings)
                {
                    RemoveFlickerMeasurementSettings();
                }

                // This is only a first guess from the number of file names;
                // ShowOscilloscopeIfVisible hides the tab again if none of the files exists.
                if (this.Parameter.OscilloscopeFileNames.Count == 0)
                {
                    this.tiOscilloscope.Visible = false;
                }
                else
                {
                    this.tiOscilloscope.Visible = true;
                }

                // If the returned object is not a FlickerResults, the cast throws and the catch
                // block below wraps that error.
                this.Result = (FlickerResults)MeasurementAnalysis.AnalyseMeasurement(this.Parameter, this.Phase, false, false, false);
                
                // Dmax is evaluated with Annex B only for the Annex B2 norm. Any other norm stores -1,
                // and that -1 is what the data grid, chart and analysis receive.
                if (this.Parameter.MeasurementFlickerParameter.FlickerNorm == FNRM.EN61000_3_3_2008_Annex_B2)
                {
                    this.TestResultOfDmax = this.Result.CalculateDMaxAnnexB(this.Result.MaxDmax);
                }
                else
                {
                    this.TestResultOfDmax = -1;
                }
                // The LEDs are filled here even when their page is not selected; ShowLEDsIfVisible
                // clears and fills them again when the page is shown.
                this.ucLEDsPhase.SetLEDs(this.Result, this.Parameter.MeasurementFlickerParameter.FlickerMeasurementSetting);

                this.DataLoaded = true;
                // The handler ignores its arguments, so passing nulls simply builds the currently
                // selected page now instead of waiting for a tab change.
                tcMain_SelectedTabChanged(null, null);
            }
            catch (Exception exp)
            {
                // The new exception carries only the original message text, prefixed with the
                // method name.
                this.DataLoaded = false;
                throw new Exception("Error in Method LoadData() in FlickerResultComponentUserControl: " + exp.Message);
            }
            finally
            {
                // The tab control is shown even after a failed load, so the pages display whatever
                // state the Remove calls left behind.
                this.tcMain.Visible = true;
                this.frmWait.Close();
            }
        }
        #endregion
        #region Oscilloscope
        /// <summary>
        /// Created lazily; it holds report picture paths with forward slashes. The same list object
        /// is passed to the chart constructor and assigned to the data grid.
        /// </summary>
        private List<string> _OscilloscopeList = null;

        public List<string> OscilloscopeList
        {
            get
            {
                if (this._OscilloscopeList == null)
                {
                    this._OscilloscopeList = new List<string>();
                }
                return this._OscilloscopeList;
            }
            set
            {
                this._OscilloscopeList = value;
            }
        }

        /// <summary>
        /// Each checkbox change rescans every picture panel instead of only the sender. It relies
        /// on the layout built in ShowOscilloscopeIfVisible: panel Controls[0] is the inner Panel,
        /// whose Controls[1] is the checkbox because the picture is added first. With three boxes
        /// checked, checking a fourth makes iChecked reach 4, shows the message, unchecks the
        /// sender and stops the scan.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            Int32 i = 0;
            Int32 iChecked = 0;
            for (i = 0; i < this.tabOscilloscopePictures.Controls.Count; i++)
            {
                if (this.tabOscilloscopePictures.Controls[i] is TabControlPanel)
                {
                    CheckBoxX chk = (CheckBoxX)this.tabOscilloscopePictures.Controls[i].Controls[0].Controls[1];
                    String oszilFile = chk.Tag.ToString();
                    // Paths are normalised before Contains, Add and Remove, so a path compares the
                    // same whichever separator it was stored with.
                    oszilFile = oszilFile.Replace(@"\", "/");
                    if (chk.Checked)
                    {
                        ++iChecked;
                        if (iChecked > 3)
                        {
                            System.Windows.Forms.MessageBox.Show("max. 3 oscilloscope pictures");
                            CheckBoxX sender1 = (CheckBoxX)sender;
                            sender1.Checked = false;
                            break;
                        }
                        else if (!this.OscilloscopeList.Contains(oszilFile))
                        {
                            this.OscilloscopeList.Add(oszilFile);
                        }

                    }
                    else
                    {
                        if (this.OscilloscopeList.Contains(oszilFile))
                        {
                            this.OscilloscopeList.Remove(oszilFile);
                        }
                    }

                }

            }
            // The grid receives the list after every change, so its report picture selection
            // follows the checkboxes.
            this.ucData.OscilloscopeList = OscilloscopeList;
        }

        #region Doing Next

        /// <summary>
        /// DoEvents lets the wait form repaint while the grid is working; the text goes to the form
        /// created by the most recent LoadData.
        /// </summary>
        private void ucDataGrid_Next(object sender, MeasurementAnalysisEventArgs e)
        {
            Application.DoEvents();
            this.frmWait.ProgessBar.Text = e.Text;
        }

        private void btnAnalyse_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion
        #region Change of Page
        /// <summary>
        /// Reading ucChart creates the chart if RemoveChart has cleared it, using the current
        /// Parameter, Result and OscilloscopeList.
        /// </summary>
        private void tabitmChart_Click(object sender, EventArgs e)
        {
            this.ucChart.Visible = true;
        }

        /// <summary>
        /// Like the chart handler, reading the property builds a fresh analysis control when the
        /// cached one was dropped.
        /// </summary>
        private void tabAnalysisOfResult_Click(object sender, EventArgs e)
        {
            this.ucFlickerResultOfAnalysis.Visible = true;
        }

        /// <summary>
        /// Called both by the tab control and directly by LoadData. It returns early while
        /// Parameter is still unset, because every Show method below reads it.
        /// </summary>
        private void tcMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (this.Parameter == null) { return; }

            // The flag is cleared before reloading because LoadData calls this handler again. If
            // the flag were still set, that nested call would start another reload and never stop.
            if (this.ucFlickerMeasurementSettings.FlagsChanged)
            {
                this.ucFlickerMeasurementSettings.FlagsChanged = false;

                this.LoadData(true);
            }

            // Each Show method returns unless its own tab is selected, so at most one page is
            // built per call. ShowLogFieldsIfVisible still updates its tab caption every time.
            ShowLEDsIfVisible();
            ShowDataIfVisible();
            ShowChartIfVisible();
            ShowSettingsIfVisible();
            ShowDeviceIfVisible();
            ShowLogFieldsIfVisible();
            ShowOscilloscopeIfVisible();
            ShowFlickerResultOfAnalysisIfVisible();
            ShowFlickerMeasurementSettingsIfVisible();
        }
        #endregion

        #region ucLEDsControl & ucLEDsControlCreated

        /// <summary>
        /// Adds the shared LED control to its page and refills it from the current Result, once per
        /// load.
        /// </summary>
        private void ShowLEDsIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiLEDs) || (this.ucLEDsControlCreated))
            {
                return;
            }

            this.tpLEDs.Controls.Add(this.ucLEDsPhase);

            ucLEDsPhase.ClearLEDs();
            ucLEDsPhase.SetLEDs(this.Result, this.Parameter.MeasurementFlickerParameter.FlickerMeasurementSetting);

            this.ucLEDsControlCreated = true;
        }
        private Boolean ucLEDsControlCreated
        {
            get { return this._ucLEDsControlCreated; }
            set { this._ucLEDsControlCreated = value; }
        }
        private Boolean _ucLEDsControlCreated = new Boolean();

        /// <summary>
        /// Built once and never set back to null by RemoveLEDs; LoadData and ShowLEDsIfVisible
        /// refill the same instance.
        /// </summary>
        public FlickerPhaseXUserControl ucLEDsPhase
        {
            get
            {
                if (this._ucLEDsPhase == null)
                {
                    this._ucLEDsPhase = new FlickerPhaseXUserControl();
                    this._ucLEDsPhase.Dock = DockStyle.Fill;
                    this._ucLEDsPhase.BorderStyle = BorderStyle.None;
                }
                return this._ucLEDsPhase;
            }
            set { this._ucLEDsPhase = value; }
        }
        private FlickerPhaseXUserControl _ucLEDsPhase;

        private void RemoveLEDs()
        {
            this.ucLEDsControlCreated = false;
        }

        #endregion
        #region ucData & ucDataControlCreated

        /// <summary>
        /// FillTable is given the current Phase, Parameter, Result and Dmax each time the page is
        /// built, so the reused grid always shows the latest analysis.
        /// </summary>
        private void ShowDataIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiData) || (this.ucDataControlCreated))
            {
                return;
            }

            this.tpData.Controls.Add(this.ucData);
            this.ucData.FillTable(this.Phase, this.Parameter, this.Result, this.TestResultOfDmax);
            this.ucDataControlCreated = true;
        }

        private Boolean ucDataControlCreated
        {
            get { return this._ucDataControlCreated; }
            set { this._ucDataControlCreated = value; }
        }
        private Boolean _ucDataControlCreated = new Boolean();

        /// <summary>
        /// The Next handler is attached only when the grid is first created, so reusing the grid
        /// across loads does not attach it twice.
        /// </summary>
        public FlickerResultDataGrid ucData
        {
            get
            {
                if (this._ucData == null)
                {
                    this._ucData = new FlickerResultDataGrid();
                    this._ucData.Dock = DockStyle.Fill;
                    this._ucData.Next += new EventHandler<MeasurementAnalysisEventArgs>(ucDataGrid_Next);
                }
                return this._ucData;
            }
            set { this._ucData = value; }
        }
        private FlickerResultDataGrid _ucData;

        private void RemoveData()
        {
            this.ucDataControlCreated = false;
        }

        #endregion
        #region ucChart & ucChartControlCreated

        private void ShowChartIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiChart) || (this.ucChartControlCreated))
            {
                return;
            }

            this.tpChart.Controls.Add(this.ucChart);
            this.ucChartControlCreated = true;
        }
        private Boolean ucChartControlCreated
        {
            get { return this._ucChartControlCreated; }
            set { this._ucChartControlCreated = value; }
        }
        private Boolean _ucChartControlCreated = new Boolean();

        /// <summary>
        /// The chart needs Parameter.FlickerData to hold an entry for Phase. It receives an array
        /// copy of that list of Flickerdaten, together with the list object of selected
        /// oscilloscope pictures.
        /// </summary>
        public NewChartUserControl ucChart
        {
            get
            {
                if (this._ucChart == null)
                {
                    List<Flickerdaten> pInstantaneousFlickerSensations = this.Parameter.FlickerData[this.Phase];
                    this._ucChart = new NewChartUserControl(this.Parameter, this.Phase, this.Result, pInstantaneousFlickerSensations.ToArray(), this.OscilloscopeList, this.TestResultOfDmax);
                    this._ucChart.myStatusInformation.AfterStatusChanged += new EventHandler(myStatusInformation_AfterStatusChanged);
                    this._ucChart.Dock = DockStyle.Fill;
                }
                return this._ucChart;
            }
            set
            {
                this._ucChart = value;
            }
        }
        private NewChartUserControl _ucChart;

        /// <summary>
        /// The page is cleared before the reference is dropped, so the old chart is no longer a
        /// child when the getter builds its replacement.
        /// </summary>
        private void RemoveChart()
        {
            this.tpChart.Controls.Clear();
            this.ucChart = null;
            this.ucChartControlCreated = false;
        }
        #endregion
        #region ucDevice & ucDeviceControlCreated
        private void ShowDeviceIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiDevice) || (this.ucDeviceControlCreated))
            {
                return;
            }

            this.pnlDevice.Controls.Add(this.ucDevice);
            this.ucDeviceControlCreated = true;
        }
        private Boolean ucDeviceControlCreated
        {
            get { return this._ucDeviceControlCreated; }
            set { this._ucDeviceControlCreated = value; }
        }
        private Boolean _ucDeviceControlCreated = new Boolean();

        /// <summary>
        /// Built from Parameter with the flag true; RemoveDevice sets it back to null so the next
        /// build sees the current Parameter.
        /// </summary>
        public DeviceUserControl ucDevice
        {
            get
            {
                if (this._ucDevice == null)
                {
                    this._ucDevice = new DeviceUserControl(this.Parameter, true);
                    this._ucDevice.Dock = DockStyle.Fill;
                    this._ucDevice.BorderStyle = BorderStyle.None;
                }
                return this._ucDevice;
            }
            set { this._ucDevice = value; }
        }
        private DeviceUserControl _ucDevice;

        private void RemoveDevice()
        {
            this.pnlDevice.Controls.Clear();
            this.ucDevice = null;
            this.ucDeviceControlCreated = false;
        }
        #endregion
        #region ucSettings & ucSettingsControlCreated
        private void ShowSettingsIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiSettings) || (this.ucSettingsControlCreated))
            {
                return;
            }

            this.tpSettings.Controls.Add(this.ucSettings);
            this.ucSettingsControlCreated = true;
        }
        private Boolean ucSettingsControlCreated
        {
            get { return this._ucSettingsControlCreated; }
            set { this._ucSettingsControlCreated = value; }
        }
        private Boolean _ucSettingsControlCreated = new Boolean();

        /// <summary>
        /// The settings control is told the measurement's stored flicker norm right after
        /// construction, so its selection matches the loaded measurement.
        /// </summary>
        public FlickerUserControl ucSettings
        {
            get
            {
                if (this._ucSettings == null)
                {
                    this._ucSettings = new FlickerUserControl(this.Parameter, true);
                    this._ucSettings.Dock = DockStyle.Fill; 
                    this._ucSettings.BorderStyle = BorderStyle.None;
                    this._ucSettings.SelectionChanged(this.Parameter.MeasurementFlickerParameter.FlickerNorm);
                }
                return this._ucSettings;
            }
            set { this._ucSettings = value; }
        }
        private FlickerUserControl _ucSettings;

        private void RemoveSettings()
        {
            this.tpSettings.Controls.Clear();
            this.ucSettings = null;
            this.ucSettingsControlCreated = false;
        }
        #endregion
        #region tabOscilloscopePictures & OscilloscopeCreated
        /// <summary>
        /// Builds one tab per oscilloscope file that exists on disk; missing files are skipped, and
        /// the outer tab is hidden when no file remains. Each tab nests TabControlPanel, then
        /// Panel, then the PictureBox and the CheckBoxX, in that order.
        /// </summary>
        private void ShowOscilloscopeIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiOscilloscope) || (this.OscilloscopeCreated))
            {
                return;
            }

            this.tabOscilloscopePictures.Tabs.Clear();

            foreach (String eachFile in this.Parameter.OscilloscopeFileNames)
            {
                if (System.IO.File.Exists(eachFile))
                {
                    TabItem newTab = new TabItem();
                    newTab.Text = eachFile;

                    TabControlPanel cp = new TabControlPanel();
                    cp.ColorSchemeStyle = eDotNetBarStyle.Office2007;
                    cp.TabItem = newTab;
                    cp.Dock = DockStyle.Fill;

                    Panel newPanel = new Panel();
                    newPanel.Dock = DockStyle.Fill;
                    newPanel.BackColor = Color.Transparent;

                    CheckBoxX chk = new CheckBoxX();
                    chk.Dock = DockStyle.Top;
                    chk.Text = "Add to Report (max. 3 oscilloscope pictures)";
                    chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    // New checkboxes start unchecked, which matches the OscilloscopeList that
                    // RemoveOscilloscope emptied before this rebuild.
                    chk.Checked = false;
                    chk.Height = 20;
                    // The original path is kept here; chk_CheckedChanged converts it to forward
                    // slashes before it uses it.
                    chk.Tag = eachFile; // Save File Path

                    PictureBox pictureOfOscilloscope = new PictureBox();
                    pictureOfOscilloscope.SizeMode = PictureBoxSizeMode.Normal;
                    pictureOfOscilloscope.BackColor = Color.Transparent;
                    pictureOfOscilloscope.Image = Image.FromFile(eachFile);
                    pictureOfOscilloscope.Dock = DockStyle.Fill;

                    cp.Controls.Add(newPanel);
                    newPanel.Controls.Add(pictureOfOscilloscope);
                    newPanel.Controls.Add(chk);

                    newTab.AttachedControl = cp;
                    this.tabOscilloscopePictures.Controls.Add(cp);
                    this.tabOscilloscopePictures.Tabs.Add(newTab);
                }
            }

            // A file name list whose files are all missing leaves zero tabs and hides the
            // oscilloscope tab.
            this.tiOscilloscope.Visible = (this.tabOscilloscopePictures.Tabs.Count != 0);
            this.OscilloscopeCreated = true;
        }
        private Boolean OscilloscopeCreated
        {
            get { return this._OscilloscopeCreated; }
            set { this._OscilloscopeCreated = value; }
        }
        private Boolean _OscilloscopeCreated = new Boolean();

        /// <summary>
        /// The picture tabs, their panels, OscilloscopeList and the flag are reset.
        /// </summary>
        private void RemoveOscilloscope()
        {
            this.tabOscilloscopePictures.Tabs.Clear();
            // Iterating from the end keeps the remaining indices valid while panels are removed;
            // disposing each panel also disposes its panel, picture box and checkbox.
            for (int i = this.tabOscilloscopePictures.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.tabOscilloscopePictures.Controls[i];
                if (c is TabControlPanel)
                {
                    this.tabOscilloscopePictures.Controls.Remove(c);
                    c.Dispose();
                }
            }
            this.OscilloscopeList.Clear();
            this.OscilloscopeCreated = false;
        }
        #endregion
        #region ucLogFields & ucLogFieldsControlCreated
        /// <summary>
        /// The caption is refreshed on every tab change, even when another tab is selected, and
        /// gets an asterisk while LogFieldsHasFirstOriginalChanges is true.
        /// </summary>
        private void ShowLogFieldsIfVisible()
        {
            if (this.Parameter.LogFields.LogFieldsHasFirstOriginalChanges)
            {
                this.tiLogFields.Text = "Log Fields *";
            }
            else
            {
                this.tiLogFields.Text = "Log Fields";
            }

            if ((this.tcMain.SelectedTab != this.tiLogFields) || (this.ucLogFieldsControlCreated))
            {
                return;
            }

            this.pnlLogFields.Controls.Add(this.ucLogFields);
            this.ucLogFieldsControlCreated = true;
        }
        private Boolean ucLogFieldsControlCreated
        {
            get { return this._ucLogFieldsControlCreated; }
            set { this._ucLogFieldsControlCreated = value; }
        }
        private Boolean _ucLogFieldsControlCreated = new Boolean();

        /// <summary>
        /// Built from Parameter with the flag true and set back to null by RemoveLogFields on every
        /// load.
        /// </summary>
        public LogFieldsUserControl ucLogFields
        {
            get
            {
                if (this._ucLogFields == null)
                {
                    this._ucLogFields = new LogFieldsUserControl(this.Parameter, true);
                    this._ucLogFields.Dock = DockStyle.Fill;
                    this._ucLogFields.BorderStyle = BorderStyle.None;
                }
                return this._ucLogFields;
            }
            set { this._ucLogFields = value; }
        }
        private LogFieldsUserControl _ucLogFields;

        private void RemoveLogFields()
        {
            this.pnlLogFields.Controls.Clear();
            this.ucLogFields = null;
            this.ucLogFieldsControlCreated = false;
        }
        #endregion
        #region ucFlickerResultOfAnalysis
        /// <summary>
        /// Adds the analysis control to its panel once per load; the getter supplies a control
        /// built from the current Dmax value and Result.
        /// </summary>
        private void ShowFlickerResultOfAnalysisIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiResultsOfAnalysis) || (this.ucResultOfAnalysisControlCreated))
            {
                return;
            }

            this.pnlResultOfAnalysis.Controls.Add(this.ucFlickerResultOfAnalysis);
            this.ucResultOfAnalysisControlCreated = true;
        }
        private Boolean ucResultOfAnalysisControlCreated
        {
            get { return this._ucResultOfAnalysisControlCreated; }
            set { this._ucResultOfAnalysisControlCreated = value; }
        }
        private Boolean _ucResultOfAnalysisControlCreated = new Boolean();

        /// <summary>
        /// The Dmax value, Parameter and Result are passed at construction, so
        /// RemoveResultOfAnalysis must set the control to null before a new result can appear.
        /// </summary>
        public FlickerResultOfAnalysisUserControl ucFlickerResultOfAnalysis
        {
            get
            {
                if (this._ucFlickerResultOfAnalysis == null)
                {
                    this._ucFlickerResultOfAnalysis = new FlickerResultOfAnalysisUserControl(this.TestResultOfDmax,
                        this.Parameter, this.Result);
                    this._ucFlickerResultOfAnalysis.Dock = DockStyle.Fill;
                }
                return this._ucFlickerResultOfAnalysis;
            }
            set { this._ucFlickerResultOfAnalysis = value; }
        }
        private FlickerResultOfAnalysisUserControl _ucFlickerResultOfAnalysis;

        private void RemoveResultOfAnalysis()
        {
            this.pnlResultOfAnalysis.Controls.Clear();
            this.ucFlickerResultOfAnalysis = null;
            this.ucResultOfAnalysisControlCreated = false;
        }
        #endregion
        #region ucFlickerMeasurementSettings
        private void ShowFlickerMeasurementSettingsIfVisible()
        {
            if ((this.tcMain.SelectedTab != this.tiMeasurementSettings) || (this.FlickerMeasurementSettingsControlCreated))
            {
                return;
            }

            this.pnlMeasurementSettings.Controls.Add(this.ucFlickerMeasurementSettings);
            this.FlickerMeasurementSettingsControlCreated = true;
        }
        private Boolean FlickerMeasurementSettingsControlCreated
        {
            get { return this._FlickerMeasurementSettingsControlCreated; }
            set { this._FlickerMeasurementSettingsControlCreated = value; }
        }
        private Boolean _FlickerMeasurementSettingsControlCreated = new Boolean();

        /// <summary>
        /// Built on the measurement's MeasurementFlickerParameter; tcMain_SelectedTabChanged polls
        /// its FlagsChanged flag to decide whether to reload.
        /// </summary>
        public FlickerMeasurementSettingsUserControl ucFlickerMeasurementSettings
        {
            get
            {
                if (this._ucFlickerMeasurementSettings == null)
                {
                    this._ucFlickerMeasurementSettings = new FlickerMeasurementSettingsUserControl(
                        this.Parameter.MeasurementFlickerParameter);
                    this._ucFlickerMeasurementSettings.Dock = DockStyle.Fill;
                }
                return this._ucFlickerMeasurementSettings;
            }
            set { this._ucFlickerMeasurementSettings = value; }
        }
        private FlickerMeasurementSettingsUserControl _ucFlickerMeasurementSettings;

        /// <summary>
        /// Called only on a full LoadData, so a refresh triggered by FlagsChanged keeps this
        /// instance and what it shows.
        /// </summary>
        private void RemoveFlickerMeasurementSettings()
        {
            this.pnlMeasurementSettings.Controls.Clear();
            this.ucFlickerMeasurementSettings = null;
            this.FlickerMeasurementSettingsControlCreated = false;
        }
        #endregion
    }
}

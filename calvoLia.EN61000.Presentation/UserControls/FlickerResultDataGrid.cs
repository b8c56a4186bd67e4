using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Presentation.Properties;
using System.Reflection;
using DevComponents.DotNetBar.Controls;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.BusinessLogic.ReportData;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class FlickerResultDataGrid : UserControl
    {
        public FlickerResultDataGrid()
        {
            InitializeComponent();
        }

        public event EventHandler<MeasurementAnalysisEventArgs> Next;
        /// <summary>
        /// The arguments are returned so the caller can read back anything a handler set on them.
        /// The event is raised with a null sender.
        /// </summary>
        MeasurementAnalysisEventArgs RaiseNextEvent(int Current, int Max, string Text)
        {
            MeasurementAnalysisEventArgs e = new MeasurementAnalysisEventArgs(Current, Max, Text);
            if (Next != null)
            {
                Next(null, e);
            }

            return e;
        }

        WaitingForm _frmWait;
        public WaitingForm frmWait
        {
            get { return _frmWait; }
            set { _frmWait = value; }
        }

        private float _TestResultOfDmax;
        private float TestResultOfDmax
        {
            get { return _TestResultOfDmax; }
            set { _TestResultOfDmax = value; }
        }

        List<Flickerdaten> _FlickerDaten;
        public List<Flickerdaten> FlickerDaten
        {
            get
            {
                return _FlickerDaten;
            }
            set
            {
                _FlickerDaten = value;
            }
        }

        List<string> _OscilloscopeList;
        public List<string> OscilloscopeList
        {
            get
            {
                // This is created on first access, so the getter never returns null unless null
                // was assigned through the setter.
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

        int _Phase;
        int Phase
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

        Parameter _Parameter;
        protected Parameter Parameter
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

        FlickerResults _Result;
        FlickerResults Result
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

        public void FillTable(int Phase, Parameter Parameter, FlickerResults Result, float TestResultOfDmax)
        {
            this.Phase = Phase;
            this.Parameter = Parameter;
            this.Result = Result;
            this.TestResultOfDmax = TestResultOfDmax;

            // This check runs before the wait form is shown, so nothing is left open when it
            // throws. The start-time lookup in CreateDataGridView also depends on row 0 existing.
            if (Parameter.FlickerData[Phase].Count == 0)
            {
                throw new WarningException("No Data available");
            }

            this.WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Loading);
            frmWait = new WaitingForm(true);
            frmWait.Show(this.ParentForm);
            frmWait.BringToFront();
            // The finally block closes the wait form and restores the cursor even when building
            // the grid throws.
            try
            {
                CreateDataGridView();
                SetVisibleColumns();
            }
            finally
            {
                frmWait.Close();
                this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
            }
        }

        StatusInformation myStatusInformation = new StatusInformation();
        private void CreateDataGridView()
        {
            dgvPhaseX.Columns.Clear();
            Items.Clear();
            dgvPhaseX.AutoGenerateColumns = false;

            dgvPhaseX.VirtualMode = true;
            dgvPhaseX.CellValueNeeded += new DataGridViewCellValueEventHandler(dataGridView1_CellValueNeeded);

            dgvPhaseX.DataError += new DataGridViewDataErrorEventHandler(dgvPhaseX_DataError);
            dgvPhaseX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The source d(t) menu item is hidden whenever source analysis is disabled.
            miSourcedt.Visible = !Globals.Globals.DisableFlickerSourceAnalysis;
            List<string> PropertyNameList = new List<string>();

            PropertyInfo[] pArrayMeasurement = DataMethods.GetProperties(EnumMeasurementType.Flicker);

            AddDataGridColumn("#", false, false);
            AddDataGridColumn("Period", false, true);
            AddDataGridColumn("Cool down time", false, true);

            AddDataGridColumn("Pst", false, false);
            AddDataGridColumn("Plt", false, false);
            AddDataGridColumn("dmax", false, false);
            AddDataGridColumn("dc", false, false);

            foreach (PropertyInfo p in pArrayMeasurement)
            {
                string ShortResultName = ShortResultAttribute.GetAttributeShortResultName(p);
                bool Flickersource = ShortResultAttribute.GetAttributeFlickerSource(p);
                if (!ShortResultName.Trim().Equals(""))
                {
                    // A property gets columns only when it has a non-blank short name. While
                    // source analysis is disabled, it must also not be a flicker-source property.
                    if ((!Globals.Globals.DisableFlickerSourceAnalysis || (Globals.Globals.DisableFlickerSourceAnalysis && Flickersource == false)))
                    {

                        if (p.PropertyType == typeof(float))
                        {
                            AddDataGridColumn(ShortResultName, true, false);
                            PropertyNameList.Add(p.Name);
                        }
                        else if (p.PropertyType == typeof(List<float>))
                        {
                            PropertyNameList.Add(p.Name);
                            // A list property gets one column per index, and the count comes from
                            // its ListLengthAttribute. A length of 3 gives "Name 0", "Name 1" and
                            // "Name 2". The list held by each measurement must have that many
                            // items, or the cells after it move out of line.
                            List<int> Length = ListLengthAttribute.GetAttributeLength(p, null, null);
                            int Begin = 0;
                            int End = 0;
                            if (Length.Count == 1)
                            {
                                End = Length[0];
                            }
                            else if (Length.Count == 2)
                            {
                                throw new Exception("");
                            }

                            for (int i = Begin; i <= End - 1; i++)
                            {
                                AddDataGridColumn(ShortResultName + " " + i.ToString(), true, false);
                            }
                        }
                        else if (p.PropertyType == typeof(int))
                        {
                            AddDataGridColumn(ShortResultName, true, false);
                            PropertyNameList.Add(p.Name);
                        }
                        else if (p.PropertyType == typeof(List<int>))
                        {
                            PropertyNameList.Add(p.Name);
                            List<int> Length = ListLengthAttribute.GetAttributeLength(p, null, null);
                            int Begin = 0;
                            int End = 0;
                            if (Length.Count == 1)
                            {
                                End = Length[0];
                            }
                            else if (Length.Count == 2)
                            {
                                throw new Exception();
                            }

                            for (int i = Begin; i <= End - 1; i++)
                            {
                                AddDataGridColumn(ShortResultName + " " + i.ToString(), true, false);
                            }
                        }

                    }
                }
            }

            int i1 = 0;
            int intPeriod = 1;
            long StartTime = Parameter.FlickerData[Phase][0].FSTR;
            int PeriodOffset = 0;
            bool PeriodChanged1 = true;
            bool PeriodChanged2 = true;

            foreach (Flickerdaten f in Parameter.FlickerData[Phase])
            {
                int Interval = Parameter.MeasurementFlickerParameter.OperationalTimeInclCoolDownTime;
                int CoolDownTime = Parameter.MeasurementFlickerParameter.CoolDownTime;
                string CoolDown = "";
                // A row is a measured interval when its start time is above CoolDownTime and no
                // higher than Interval + CoolDownTime. With CoolDownTime 60 and Interval 600,
                // start 30 is cool-down, 300 is measured and 700 is neither.
                if ((Interval != 0 && Interval + CoolDownTime >= f.FSTR && f.FSTR > CoolDownTime))
                {
                    CoolDown = "";
                    // A measured row whose start time equals the first row's start time begins a
                    // new period. PeriodChanged1 lets a run of such rows count only once, so
                    // PeriodOffset rises by one per period.
                    if (f.FSTR == StartTime)
                    {
                        if (PeriodChanged1)
                        {
                            // This points at the row just before the new period. It is -1 when row
                            // 0 itself starts a period, which is why the colouring below checks
                            // for -1.
                            LastPeriodIndex = i1 - 1;
                            PeriodOffset++;
                            PeriodChanged1 = false;
                            ChangePst = true;
                        }
                    }
                    else
                    {
                        PeriodChanged1 = true;
                    }
                }
                else if (f.FLTR == 0)
                {
                    if (PeriodChanged2)
                    {
                        LastPeriodIndex = i1 - 1;
                        PeriodChanged2 = false;
                    }
                    PeriodOffset = 0;
                    ChangePst = true;
                }

                if (CoolDownTime != 0 && f.FSTR <= CoolDownTime)
                {
                    CoolDown = "X";
                    // Leaving a cool-down re-arms the period detection, so the next start-time
                    // match counts as a new period.
                    PeriodChanged1 = true;
                }

                object Pst = "--";
                object Plt = "--";
                if (!float.IsNaN(f.FLST))
                {
                    // A Pst value is shown only when it differs from the previous row's. Repeats
                    // and NaN values appear as "--".
                    if (ChangePst && OldPst != f.FLST)
                    {
                        Pst = f.FLST;
                    }
                    OldPst = f.FLST;
                }
                if (!float.IsNaN(f.FLLT))
                {
                    Plt = f.FLLT;
                }

                List<object> obj = new List<object>();
                obj.Add(i1);
                obj.Add(PeriodOffset);
                obj.Add(CoolDown);
                obj.Add(Pst);
                obj.Add(Plt);
                obj.Add(f.FLDX);
                obj.Add(f.FLDC);

                // Values are appended using the same property order and the same PropertyNameList
                // filter as the headers built above. Changing either loop alone shifts every later
                // cell into the wrong column.
                foreach (PropertyInfo p in pArrayMeasurement)
                {
                    if (PropertyNameList.Contains(p.Name))
                    {
                        if (p.PropertyType == typeof(float))
                        {
                            obj.Add(p.GetValue(f, null).ToString());
                        }
                        else if (p.PropertyType == typeof(List<float>))
                        {
                            foreach (float d in (List<float>)p.GetValue(f, null))
                            {
                                obj.Add(d.ToString());
                            }
                        }
                        else if (p.PropertyType == typeof(int))
                        {
                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                            obj.Add(p.GetValue(f, null).ToString());
                        }
                        else if (p.PropertyType == typeof(List<int>))
                        {
                            foreach (int d in (List<Int32>)p.GetValue(f, null))
                            {
                                obj.Add(d.ToString());
                            }
                        }
                    }
                }
                intPeriod++;
                i1 = i1 + 1;
                Items.Add(obj);
            }

            // Hiding the grid while RowCount is set makes CellValueNeeded take its progress
            // branch. With AllCells auto-sizing, the grid may query every cell at that point.
            dgvPhaseX.Visible = false;
            dgvPhaseX.RowCount = Parameter.FlickerData[Phase].Count;
            dgvPhaseX.Visible = true;

            // LastPeriodIndex is -1 when the first row starts a period, and there is no row at
            // that index.
            if (ColorPLT && LastPeriodIndex != -1)
            {
                dgvPhaseX.Rows[LastPeriodIndex].Cells[4].Style.BackColor = Color.Red;
                dgvPhaseX.Rows[LastPeriodIndex].Cells[4].Style.ForeColor = Color.White;
            }

            // This second pass needs the rows created by RowCount. r.Index equals the index into
            // FlickerData because rows are never sorted before this runs.
            foreach (DataGridViewRow r in dgvPhaseX.Rows)
            {
                Flickerdaten f = Parameter.FlickerData[Phase][r.Index];
                int CoolDownTime = Parameter.MeasurementFlickerParameter.CoolDownTime;

                // This uses the same cool-down rule as the "X" in the "Cool down time" column, so
                // the shaded rows and the marked rows agree.
                if (CoolDownTime != 0 && f.FSTR <= CoolDownTime)
                {
                    r.DefaultCellStyle.BackColor = Color.LightGray;
                }

                if (!float.IsNaN(f.FLST))
                {
                    if (ChangePst && OldPst != f.FLST)
                    {
                        if (ColorPST)
                        {
                            dgvPhaseX.Rows[LastPeriodIndex].Cells[3].Style.BackColor = Color.Red;
                            dgvPhaseX.Rows[LastPeriodIndex].Cells[3].Style.ForeColor = Color.White;

                        }
                        ColorPST = false;
                        ChangePst = false;
                    }

                    OldPst = f.FLST;

                }
                SetRowColor(r.Index);
            }
        }

        private void dgvPhaseX_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        List<List<object>> Items = new List<List<object>>();
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // This is true only during the load above. In that case the wait form text is updated
            // and DoEvents lets it repaint between rows.
            if (!dgvPhaseX.Visible)
            {
                if (e.RowIndex == dgvPhaseX.RowCount - 1)
                {
                    frmWait.ProgessBar.Text = string.Format("Load settings", e.RowIndex, dgvPhaseX.RowCount - 1);
                }
                else
                { 
                    frmWait.ProgessBar.Text = string.Format("Fill table {0} / {1}", e.RowIndex, dgvPhaseX.RowCount - 1);
                }
                Application.DoEvents();
            }
            // The grid is in virtual mode and holds no values itself: row N is Items[N] and cell C
            // is its C-th entry. Each entry list must therefore hold exactly as many values as
            // there are columns, in the same order.
            e.Value = Items[e.RowIndex][e.ColumnIndex];
        }

        /// <summary>
        /// The freshly built columns are given the current check state of the column menu items.
        /// DoEvents runs first so pending UI work is processed.
        /// </summary>
        void SetVisibleColumns()
        {
            Application.DoEvents();
            midt_CheckedChanged(null, null);
            miSourcedt_CheckedChanged(null, null);
        }

        #region Methods for Datagrid
        private DataGridViewTextBoxColumn AddDataGridColumn(string Text, bool Bold, bool ExtraSmall)
        {
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewTextBoxColumn.HeaderText = Text;
            // The column name is "dgvtbc" plus the header text with its spaces removed, so "dmax"
            // becomes "dgvtbcdmax". SetRowColor finds its cells by this name.
            dataGridViewTextBoxColumn.Name = "dgvtbc" + Text.Replace(" ", "");
            if (ExtraSmall)
            {
                dataGridViewTextBoxColumn.Width = 25;
            }

            FontStyle fontstyle = FontStyle.Regular;
            if (Bold)
            {
                fontstyle = FontStyle.Bold;
            }
            else
            {
                fontstyle = FontStyle.Regular;
            }
            dataGridViewTextBoxColumn.HeaderCell.Style.Font = new System.Drawing.Font(new FontFamily("Microsoft Sans Serif"), 8, fontstyle);
            dgvPhaseX.Columns.Add(dataGridViewTextBoxColumn);
            return dataGridViewTextBoxColumn;
        }

        public void ClearTable()
        {
            dgvPhaseX.Rows.Clear();
        }
        #endregion Methods for Datagrid

        float OldPst;
        bool ChangePst;
        int LastPeriodIndex;
        bool ColorPST;
        bool ColorPLT;

        private bool SetRowColor(int i)
        {
            bool rowHasChanged = false;

            // The whole dmax or dc column is marked red when that limit failed for the result,
            // whatever the value in each row.
            if (Result.Failed_DMAX)
            {
                dgvPhaseX.Rows[i].Cells["dgvtbcdmax"].Style.BackColor = Color.Red;
                dgvPhaseX.Rows[i].Cells["dgvtbcdmax"].Style.ForeColor = Color.White;
            }
            if (Result.Failed_DC)
            {
                dgvPhaseX.Rows[i].Cells["dgvtbcDc"].Style.BackColor = Color.Red;
                dgvPhaseX.Rows[i].Cells["dgvtbcDc"].Style.ForeColor = Color.White;
            }
            return rowHasChanged;
        }

        private void midt_CheckedChanged(object sender, EventArgs e)
        {
            string Text = GetShortResultText("FLDT");
            foreach (DataGridViewColumn c in this.dgvPhaseX.Columns)
            {
                // Matching by header prefix also toggles every indexed column of a list property,
                // such as "X 0" and "X 1". If the short name is empty, every column matches.
                if (c.HeaderText.StartsWith(Text))
                {
                    c.Visible = midt.Checked;
                }
            }
        }

        private void miSourcedt_CheckedChanged(object sender, EventArgs e)
        {
            string Text = GetShortResultText("FSDT");
            foreach (DataGridViewColumn c in this.dgvPhaseX.Columns)
            {
                if (c.HeaderText.StartsWith(Text))
                {
                    c.Visible = miSourcedt.Checked;
                }
            }
        }

        private void btnStandardReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void miStandardReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Periods are counted from 1, but the Result arrays are indexed from 0. Every array must
        /// hold at least Result.Periods entries.
        /// </summary>
        void GenerateReport()
        {
            int i = 1;
            FlickerDataTable FlickerTable = new FlickerDataTable();
            bool Failed = false;
            bool SourceFailed = false;
            for (i = 1; i <= Result.Periods; i++)
            {
                string PassPST = "";
                string FailedPST = "";
                string SourcePassPST = "";
                string SourceFailedPST = "";
                if (Result.PASS[i - 1])
                {
                    PassPST = "X";
                }
                else
                {
                    // The overall result is Failed if any single period failed. The same applies
                    // to the source result.
                    Failed = true;
                    FailedPST = "X";
                }

                if (Result.SourcePASS[i - 1])
                {
                    SourcePassPST = "X";
                }
                else
                {
                    SourceFailed = true;
                    SourceFailedPST = "X";
                }
                // Pst and Plt are rounded to 4 decimals and the other values to 3, so 0.123456
                // becomes 0.1235 and 0.123. The start time is printed as HH:mm:ss.
                FlickerTable.AddFlickerRow(
                    string.Format("{0:HH}:{0:mm}:{0:ss}", Result.ReportStartTime[i - 1]),
                    Math.Round(Result.MaxP[i - 1], 3),
                        Math.Round(Result.MaxPst[i - 1], 4),
                        Math.Round(Result.SlidingPlt[i - 1], 4),
                        Math.Round(Result.Dt[i - 1], 3),
                        Math.Round(Result.MaxDmax[i - 1], 3),
                        Math.Round(Result.MaxDc[i - 1], 3),
                        PassPST,
                        FailedPST,
                    Math.Round(Result.SourceMaxP[i - 1], 3),
                        Math.Round(Result.SourceMaxPst[i - 1], 4),
                        Math.Round(Result.SourceSlidingPlt[i - 1], 4),
                        Math.Round(Result.SourceDt[i - 1], 3),
                        Math.Round(Result.SourceMaxDmax[i - 1], 3),
                        Math.Round(Result.SourceMaxDc[i - 1], 3),
                        SourcePassPST,
                        SourceFailedPST);
            }

            Reports FlickerReports2009 = new Reports();
            FlickerReports2009.FileName = Parameter.FileName;
            if (Failed)
            {
                FlickerReports2009.OverallResult = Reports.OverallResultEnum.EUTFailed;
            }
            else
            {
                FlickerReports2009.OverallResult = Reports.OverallResultEnum.EUTPassed;
            }

            if (SourceFailed)
            {
                FlickerReports2009.SourceOverallResult = Reports.OverallResultEnum.EUTFailed;
            }
            else
            {
                FlickerReports2009.SourceOverallResult = Reports.OverallResultEnum.EUTPassed;
            }
            FlickerReports2009.Plt = Result.Plt;
            FlickerReports2009.SourcePlt = Result.SourcePlt;
            FlickerReports2009.PltText = Result.Periods.ToString();
            // A NaN dmax result is shown as empty text in the report instead of "NaN".
            if (float.IsNaN(TestResultOfDmax))
            {
                FlickerReports2009.TestResultOfDmax = "";
            }
            else
            {
                FlickerReports2009.TestResultOfDmax = TestResultOfDmax.ToString();
            }

            PrintForm ReportForm = new PrintForm(FlickerReports2009, FlickerTable, PrintForm.ReportTypes.FlickerStandardTable, OscilloscopeList, Phase, Parameter);
            ReportForm.Show();
        }

        /// <summary>
        /// This returns an empty string when no flicker property has the given name.
        /// </summary>
        private string GetShortResultText(string PropertyName)
        {
            PropertyInfo[] pArrayMeasurement = DataMethods.GetProperties(EnumMeasurementType.Flicker);
            string Text = "";
            foreach (PropertyInfo p in pArrayMeasurement)
            {
                if (p.Name.Equals(PropertyName))
                {
                    Text = ShortResultAttribute.GetAttributeShortResultName(p);
                    break;
                }
            }
            return Text;
        }

        /// <summary>
        /// DoEvents runs before and after the change so the cursor and status are repainted before
        /// the blocking work starts.
        /// </summary>
        private void WaitingAndStatusSettings(bool WaitCursor, StatusInformation.StatusInformationEnum Status)
        {
            Application.DoEvents();
            if (WaitCursor)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
            myStatusInformation.Status = Status;
            Application.DoEvents();
        }
    }
}

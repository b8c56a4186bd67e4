/*
 * Shows one phase's harmonic measurement windows in a virtual-mode grid, lets the user tick which
 * windows belong to the observation period, and builds standard and per-window reports from them.
 * FillTable stores the phase, parameters and results. CreateDataGridView then builds the columns
 * from the harmonic data type's properties, fills the Items row lists in the same column order,
 * and colours limit violations through SetRowColor, after which CellValueNeeded serves every cell
 * from Items. The checkbox in column 2 exists only for norms other than EN61000-4-7 Annex B, and
 * the select, deselect and range methods write both the cell and Items so the two stay in step.
 * The column menu items toggle visibility by header text, and the report handlers read the ticked
 * rows or the single selected row and open a PrintForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Drawing;
using calvoLia.EN61000.BusinessLogic.ReportData;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// DataGridView, welches die Daten Darstellt
    /// </summary>
    public partial class HarmonicResultDataGrid : System.Windows.Forms.UserControl
    {
        #region Properties

        /// <summary>
        /// Key into Parameter.HarmonicData and HarmonicObservationPeriod, and indexed as Phase - 1
        /// into BasisParameter.Current. Only FillTable assigns it.
        /// </summary>
        private int _Phase;
        private int Phase
        {
            get { return _Phase; }
            set { _Phase = value; }
        }
        /// <summary>
        /// Measurement parameters and raw windows for all phases. FillTable sets it, and table
        /// building, colouring and both reports read it, so these need FillTable to have run first.
        /// </summary>
        private Parameter _Parameter;
        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }
        /// <summary>
        /// Evaluation results for the phase. Its runtime type, HarmonicResults_3_2 or
        /// HarmonicResults_3_12, decides which extra columns, colour rules and report fields apply.
        /// </summary>
        private HarmonicResults _Result;
        private HarmonicResults Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Names of the data properties that got columns, in the order they were added. The row
        /// filling loop adds values only for these properties, which keeps row cells aligned with
        /// columns.
        /// </summary>
        private List<string> columnames = new List<string>();
        /// <summary>
        /// Backing store for the virtual-mode grid: Items[row][column] is what CellValueNeeded
        /// returns, so each inner list needs one entry per column in column order. The column 2
        /// checkbox state is kept here too.
        /// </summary>
        private List<List<object>> Items = new List<List<object>>();

        /// <summary>
        /// Inclusive row range markers, where -1 means unset. SelectFromTo resets the first pair,
        /// and btnDeSelect_Click reads and resets the second pair.
        /// </summary>
        private int SelectFrom = -1;
        private int SelectTo = -1;
        private int DeSelectFrom = -1;
        private int DeSelectTo = -1;

        /// <summary>
        /// Progress window created anew by each FillTable call. CellValueNeeded writes fill
        /// progress into its ProgessBar text while the grid is hidden.
        /// </summary>
        private WaitingForm _frmWait;
        public WaitingForm frmWait
        {
            get { return _frmWait; }
            set { _frmWait = value; }
        }

        /// <summary>
        /// Created empty on first read, so the getter never returns null when the report methods
        /// pass it to PrintForm.
        /// </summary>
        private List<string> _OscilloscopeList;
        public List<string> OscilloscopeList
        {
            get
            {
                if (_OscilloscopeList == null)
                { _OscilloscopeList = new List<string>(); }
                return _OscilloscopeList;
            }
            set { _OscilloscopeList = value; }
        }

        /// <summary>
        /// Set to true by frmWait_Cancel_Click when the waiting form raises its Cancel_Click event.
        /// </summary>
        private bool _Cancel_Click = false;
        public bool Cancel_Click
        {
            get { return _Cancel_Click; }
            set { _Cancel_Click = value; }
        }

        /// <summary>
        /// Multi-row selection remembered by dgvPhaseX_SelectionChanged when the selected count
        /// isn't one. dgvPhaseX_CellContentClick uses it to apply one checkbox click to all those
        /// rows, and dgvPhaseX_CellMouseUp clears it after a plain single-row click.
        /// </summary>
        private DataGridViewSelectedRowCollection _SelectedRows;
        public DataGridViewSelectedRowCollection SelectedRows
        {
            get { return _SelectedRows; }
            set { _SelectedRows = value; }
        }

        private int clickcount = 0;
        private bool temp = false;

        /// <summary>
        /// Flags shared by the events of one mouse click. SelectionChanged marks that the click
        /// narrowed the selection to one row, and CellContentClick marks that the click hit the
        /// checkbox; CellMouseUp reads and resets both.
        /// </summary>
        private bool SelectionChanged = false;
        private bool CellContentClick = false;

        /// <summary>
        /// Status object updated by WaitingAndStatusSettings.
        /// </summary>
        private StatusInformation myStatusInformation = new StatusInformation();
        #endregion

        #region Init

        /// <summary>
        /// Initialisierung
        /// </summary>
        public HarmonicResultDataGrid()
        {
            InitializeComponent();
            // The progress labels are shown only while the select-all or deselect-all loops run.
            lblSelectAll.Visible = false;
            lblDeselectAll.Visible = false;
        }

        #endregion

        #region Table

        /// <summary>
        /// Befüllt die Tabelle
        /// </summary>
        public void FillTable(int Phase, Parameter Parameter, HarmonicResults Result)
        {
            // Stored first because every helper called below reads these properties rather than
            // taking parameters.
            this.Phase = Phase;
            this.Parameter = Parameter;
            this.Result = Result;

            // An empty phase stops here, before the cursor, status or waiting form change, so
            // nothing needs undoing.
            if (Parameter.HarmonicData[this.Phase].Count == 0)
            { throw new WarningException("No data available"); }

            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Loading);

            // A new waiting form for each fill, shown with the hosting form as owner.
            // CellValueNeeded writes progress into it during CreateDataGridView, so it must exist
            // before that call.
            frmWait = new WaitingForm(true);
            frmWait.Cancel_Click += new System.EventHandler(frmWait_Cancel_Click);
            frmWait.Show(ParentForm);
            frmWait.BringToFront();
            // The finally block closes the waiting form and restores the cursor and status even
            // when building the grid throws.
            try
            {
                CreateDataGridView();
                // Applies the menu items' current checked states to the freshly built columns,
                // which all start visible.
                SetVisibleColumns();
            }
            finally
            {
                frmWait.Close();
                WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
            }
        }

        /// <summary>
        /// Records that the user pressed cancel on the waiting form.
        /// </summary>
        private void frmWait_Cancel_Click(object sender, System.EventArgs e)
        {
            Cancel_Click = true;
        }

        /// <summary>
        /// Gibt die Markirten Harmonicdaten zurueck
        /// </summary>
        public List<int> GetSelectedHarmonicdaten(ref List<calvoLia.EN61000.Globals.Data.Harmonicdaten> SelectHarmonicdaten)
        {
            // Returns the row indices of the windows to evaluate and fills SelectHarmonicdaten
            // with the matching row Tags.
            List<int> Liste = new List<int>();
            // The caller's list is cleared first, so it holds only this call's result.
            SelectHarmonicdaten.Clear();
            int i = 0;

            foreach (DataGridViewRow row in dgvPhaseX.Rows)
            {
                // Pumps messages on each row so the window keeps repainting on long tables.
                System.Windows.Forms.Application.DoEvents();

                // Only norms with the Observation Period checkbox in column 2 filter by it. For
                // Annex B every row index is returned and SelectHarmonicdaten stays empty.
                if (Parameter.MeasurementHarmonicParameter.HarmNorm != calvoLia.EN61000.Globals.DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell c1 = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[2];
                    // Convert.ToBoolean turns a null cell value into false, so a checkbox that was
                    // never set counts as unticked.
                    if (Convert.ToBoolean(c1.Value))
                    {
                        SelectHarmonicdaten.Add((calvoLia.EN61000.Globals.Data.Harmonicdaten)row.Tag);
                        Liste.Add(i);
                    }
                }
                else
                {
                    Liste.Add(i);
                }
                // i counts every row in grid order from 0, ticked or not, so the returned values
                // are row positions.
                i++;
            }

            return Liste;
        }
        /// <summary>
        /// Löscht alle Zeilen aus dem DataGridView
        /// </summary>
        public void ClearTable()
        {
            // Removes the rows only; columns and the Items store are left as they are.
            dgvPhaseX.Rows.Clear();
        }

        /// <summary>
        /// Grid wird erstellt
        /// </summary>
        private void CreateDataGridView()
        {
            // Rebuilds the columns from scratch. In virtual mode the cell values come from Items
            // through dataGridView1_CellValueNeeded rather than being stored in the cells.
            dgvPhaseX.Columns.Clear();
            dgvPhaseX.AutoGenerateColumns = false;
            dgvPhaseX.VirtualMode = true;
            dgvPhaseX.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(dataGridView1_CellValueNeeded);
            dgvPhaseX.DataError += new DataGridViewDataErrorEventHandler(dgvPhaseX_DataError);

            // Both lists are reset so they describe only this build.
            columnames = new List<string>();
            Items.Clear();

            // Harmonic data properties for the current norm. Their order sets the order of the
            // data columns below and of the values in each row.
            PropertyInfo[] propertys = calvoLia.EN61000.Globals.DataMethods.GetProperties(calvoLia.EN61000.Globals.DataTypes.EnumMeasurementType.Harmonic, Parameter.MeasurementHarmonicParameter.HarmNorm);
            // Annex B has no observation period checkbox and no extended current columns, so the
            // menu item and select buttons that work on them are hidden.
            if (Parameter.MeasurementHarmonicParameter.HarmNorm == calvoLia.EN61000.Globals.DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
            {
                miExtended.Visible = false;
                btnSelectAll.Visible = false;
                btnDeselectAll.Visible = false;
            }
            else
            {
                miExtended.Visible = true;
                btnSelectAll.Visible = true;
                btnDeselectAll.Visible = true;
            }

            // Fixed leading columns: # (the window number) at 0, Time at 1, and for non-Annex-B
            // norms the checkbox at 2. The select, deselect and report code reads cells 0 and 2 by
            // position, so these columns must stay first.
            AddDataGridViewTextBoxColumn("#", false, true, false);
            AddDataGridViewTextBoxColumn("Time", false, true, false);

            if (Parameter.MeasurementHarmonicParameter.HarmNorm != calvoLia.EN61000.Globals.DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
            {
                // Frozen like # and Time, so the checkbox stays visible while scrolling sideways.
                DataGridViewCheckBoxColumn chk = AddDataGridViewCheckBoxColumn("Observation Period", false, true, false);
                chk.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            AddDataGridViewTextBoxColumn("I/Ilim, %", false, false, false);
            AddDataGridViewTextBoxColumn("I all", false, false, false);
            AddDataGridViewTextBoxColumn("U all", false, false, false);

            // The extra 3_12 columns appear only when their result collections are non-empty. The
            // row filling block repeats the same tests so each value lands under the right header.
            if (Result is HarmonicResults_3_12)
            {
                HarmonicResults_3_12 Result_3_12 = (HarmonicResults_3_12)Result;
                if (Result_3_12.THDI.Count != 0 && Result_3_12.PWHD.Count != 0)
                {
                    AddDataGridViewTextBoxColumn("THD", false, false, false);
                    AddDataGridViewTextBoxColumn("PWHP", false, false, false);
                }

                if (Result_3_12.Incorrect_Table3_lt_5_Percent.Count != 0)
                { AddDataGridViewTextBoxColumn("Table3_lt_5_Percent", false, false, false); }

                if (Result_3_12.Incorrect_Table4_lt_5_Percent.Count != 0)
                {
                    // One column for harmonic 5 and one for 7. SetRowColor picks between them by
                    // whether the failing list contains 5.
                    AddDataGridViewTextBoxColumn("Table4_lt_5_Percent5", false, false, false);
                    AddDataGridViewTextBoxColumn("Table4_lt_5_Percent7", false, false, false);
                }

                if (Result_3_12.Incorrect_Table4_between_90_150.Count != 0)
                { AddDataGridViewTextBoxColumn("Table4_between_90_150", false, false, false); }
            }

            string ShortResultText;
            object[] MaxHarm;
            List<int> MinMaxlength;
            int index;
            int iMax;
            // Each property with a non-blank short result name gets columns: one for float or int,
            // and one per list element for List<float> or List<int>. Properties of other types get
            // no column and, since they are not in columnames, no row value either.
            foreach (PropertyInfo property in propertys)
            {
                System.Windows.Forms.Application.DoEvents();

                ShortResultText = ShortResultAttribute.GetAttributeShortResultName(property);

                #region Check if Norm >= 2.9kHz exists
                // For Annex B, only properties marked with Attribute_2_9kHz are shown. All others
                // are skipped before their name reaches columnames.
                if (Parameter.MeasurementHarmonicParameter.HarmNorm == calvoLia.EN61000.Globals.DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                {
                    MaxHarm = property.GetCustomAttributes(typeof(Attribute_2_9kHz), false);
                    if (MaxHarm == null || (MaxHarm != null && MaxHarm.Length == 0))
                    { continue; }
                }
                #endregion

                if (!ShortResultText.Trim().Equals(""))
                {
                    if (property.PropertyType == typeof(float))
                    {
                        AddDataGridViewTextBoxColumn(ShortResultText, true, false, false);
                        columnames.Add(property.Name);
                    }
                    if (property.PropertyType == typeof(List<float>))
                    {
                        columnames.Add(property.Name);
                        // The attribute gives one or two lengths for the norm and mains frequency.
                        // With two lengths the second is the column count; with any other count
                        // iMax stays 0 and no element columns are added.
                        MinMaxlength = ListLengthAttribute.GetAttributeLength(property, Parameter.MeasurementHarmonicParameter.HarmNorm, Parameter.BasisParameter.SYSD_Hertz);
                        index = 0;
                        iMax = 0;

                        switch (MinMaxlength.Count)
                        {
                            case 1:
                                iMax = MinMaxlength[0];
                                break;
                            case 2:
                                iMax = MinMaxlength[1];
                                break;
                        }

                        // Columns are numbered from 0. With iMax 3 the headers are the short name
                        // followed by 0, 1 and 2, and each is named dgvtbc plus the header without
                        // spaces.
                        for (; index <= iMax - 1; index++)
                        {
                            AddDataGridViewTextBoxColumn(ShortResultText + " " + index, true, false, false);
                            // For HIAM outside Annex B, each element column is followed by four
                            // narrow extended columns numbered index + 1, so element 0 gets
                            // Average > 100 % 1 and so on. SetRowColor finds them by the harmonic
                            // number from the result lists, and miExtended_CheckedChanged finds
                            // them by header prefix.
                            if (property.Name.Equals("HIAM") && (Parameter.MeasurementHarmonicParameter.HarmNorm != EDIT.EN61000_4_7_2002_A1_2009_Annex_B))
                            {
                                AddDataGridViewTextBoxColumn("Average > 100 % " + (index + 1), false, false, true);
                                AddDataGridViewTextBoxColumn("Average > 150 % " + (index + 1), false, false, true);
                                AddDataGridViewTextBoxColumn("150 % IH > 200 % " + (index + 1), false, false, true);
                                AddDataGridViewTextBoxColumn("HPOC > HPOC Limit " + (index + 1), false, false, true);
                            }
                        }
                    }
                    if (property.PropertyType == typeof(int))
                    {
                        AddDataGridViewTextBoxColumn(ShortResultText, true, false, false);
                        columnames.Add(property.Name);
                    }
                    // Integer properties follow the float rules, one column for int and one per
                    // element for List<int>, but get no extended columns.
                    if (property.PropertyType == typeof(List<int>))
                    {
                        columnames.Add(property.Name);
                        MinMaxlength = ListLengthAttribute.GetAttributeLength(property, Parameter.MeasurementHarmonicParameter.HarmNorm, Parameter.BasisParameter.SYSD_Hertz);
                        index = 0;
                        iMax = 0;

                        switch (MinMaxlength.Count)
                        {
                            case 1:
                                iMax = MinMaxlength[0];
                                break;
                            case 2:
                                iMax = MinMaxlength[1];
                                break;
                        }

                        for (; index <= iMax - 1; index++)
                        {
                            AddDataGridViewTextBoxColumn(ShortResultText + " " + index, true, false, false);
                        }
                    }
                }
            }

            #region Autosize
            dgvPhaseX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            #endregion

            #region Fill Array
            // Nr is the window number shown in #, and it is also the key into THDI, PWHD and the
            // observation period lists. i is the total measurement time in whole seconds.
            int Nr = 0;
            int i = Convert.ToInt32(Parameter.MeasurementHarmonicParameter.MeasurementTime.TotalSeconds);


            foreach (Harmonicdaten harmonic in Parameter.HarmonicData[Phase])
            {
                // Pumps messages on each window so the waiting form stays responsive.
                System.Windows.Forms.Application.DoEvents();

                DateTime now = DateTime.Now;
                DateTime time = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);

                // The time shown is the total measurement time minus HLTR, placed on today's
                // midnight only so it can be formatted. With 150 s total and HLTR 30 the window
                // shows 02:00; with 3725 s and HLTR 0 it shows 01:02:05.
                time = time.AddSeconds(i - harmonic.HLTR);
                string tempZeit = "";
                // Hours appear only when non-zero, so short measurements display as mm:ss.
                if (time.Hour != 0)
                { tempZeit = string.Format("{0:HH}:{0:mm}:{0:ss}", time); }
                else
                { tempZeit = string.Format("{0:mm}:{0:ss}", time); }

                bool ObservationPeriod2;
                if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                { ObservationPeriod2 = false; }
                else
                {
                    // With no entry for this phase every window starts ticked. With an entry, only
                    // windows whose number is in the phase's list are ticked.
                    if (Parameter.HarmonicObservationPeriod.ContainsKey(Phase))
                    {
                        ObservationPeriod2 = Parameter.HarmonicObservationPeriod[Phase].Contains(Nr);
                    }
                    else
                    {
                        ObservationPeriod2 = true;
                    }
                }

                List<object> TempList = new List<object>();
                // Values are added in the same order the columns were created above; a value added
                // out of step would show under the wrong header.
                TempList.Add(Nr);
                TempList.Add(tempZeit);
                if (Parameter.MeasurementHarmonicParameter.HarmNorm != EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                { TempList.Add(ObservationPeriod2); }
                // Current as a percentage of the phase's rated current, rounded to two places:
                // ITRMS 8 with Current 16 gives 50. Current is indexed with Phase - 1.
                TempList.Add(Math.Round((harmonic.ITRMS / Parameter.BasisParameter.Current[Phase - 1] * 100), 2));
                TempList.Add(harmonic.ITRMS);
                TempList.Add(harmonic.UTRMS);

                if (Result is HarmonicResults_3_12)
                {
                    HarmonicResults_3_12 Result_3_12 = (HarmonicResults_3_12)Result;
                    if (Result_3_12.THDI.Count != 0 && Result_3_12.PWHD.Count != 0)
                    {
                        // A window with no THDI entry shows NaN, while PWHD is read by key
                        // directly.
                        double THDItemp = double.NaN;
                        if (Result_3_12.THDI.ContainsKey(Nr))
                        { THDItemp = Result_3_12.THDI[Nr]; }
                        TempList.Add(THDItemp.ToString());
                        TempList.Add(Result_3_12.PWHD[Nr].ToString());
                    }

                    if (Result_3_12.Incorrect_Table3_lt_5_Percent.Count != 0)
                    { TempList.Add(""); }
                    if (Result_3_12.Incorrect_Table4_lt_5_Percent.Count != 0)
                    {
                        TempList.Add("");
                        TempList.Add("");
                    }
                    if (Result_3_12.Incorrect_Table4_between_90_150.Count != 0)
                    { TempList.Add(""); }
                }

                // Row values come from the same property list, filtered by columnames, so their
                // order matches the data columns.
                foreach (PropertyInfo property in propertys)
                {
                    if (columnames.Contains(property.Name))
                    {
                        if (property.PropertyType == typeof(float))
                        { TempList.Add(property.GetValue(harmonic, null).ToString()); }
                        if (property.PropertyType == typeof(List<float>))
                        {
                            foreach (float item in (List<float>)property.GetValue(harmonic, null))
                            {
                                TempList.Add(item.ToString());

                                // Four empty cells after each HIAM element fill the extended
                                // columns, and SetRowColor writes X into the failing ones.
                                if (property.Name.Equals("HIAM") && (Parameter.MeasurementHarmonicParameter.HarmNorm != EDIT.EN61000_4_7_2002_A1_2009_Annex_B))
                                {
                                    TempList.Add("");
                                    TempList.Add("");
                                    TempList.Add("");
                                    TempList.Add("");
                                }
                            }
                        }
                        if (property.PropertyType == typeof(int))
                        { TempList.Add(property.GetValue(harmonic, null).ToString()); }
                        if (property.PropertyType == typeof(List<int>))
                        {
                            foreach (int item in (List<int>)property.GetValue(harmonic, null))
                            { TempList.Add(item.ToString()); }
                        }
                    }
                }

                Nr++;

                // The row's index in Items equals Nr, the window's position in
                // HarmonicData[Phase].
                Items.Add(TempList);
            }
            #endregion

            #region Farbanpassung

            {
                // The grid stays hidden while its rows are created and coloured. While it is
                // hidden and LoadColors is false, CellValueNeeded updates the waiting form's
                // progress text.
                dgvPhaseX.Visible = false;
                dgvPhaseX.RowCount = Parameter.HarmonicData[Phase].Count;

                int index2 = 0;

                // LoadColors suppresses those progress updates while SetRowColor touches cells.
                LoadColors = true;
                foreach (System.Windows.Forms.DataGridViewRow item in dgvPhaseX.Rows)
                {
                    // Yields to the message loop every 20 rows, which keeps the window responsive
                    // without paying that cost on each row.
                    if (index2 == 20)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        index2 = 0;
                    }
                    index2++;

                    // A row is coloured when it is in this phase's observation period, when no
                    // observation periods exist at all, or when this phase's list is empty. If the
                    // only non-empty lists belong to other phases, no row of this phase is
                    // coloured.
                    if (Parameter.HarmonicObservationPeriod.ContainsKey(Phase) && Parameter.HarmonicObservationPeriod[Phase].Contains(item.Index) ||
                        (Parameter.HarmonicObservationPeriod.Count == 0 || (Parameter.HarmonicObservationPeriod.ContainsKey(Phase) && Parameter.HarmonicObservationPeriod[Phase].Count == 0)))
                    {
                        // Item is the row's position within the observation period list when it is
                        // in it, otherwise the row index. For a list [3, 7, 9], row 7 passes 1.
                        int Item = item.Index;
                        if (Parameter.HarmonicObservationPeriod.ContainsKey(Phase) && Parameter.HarmonicObservationPeriod[Phase].Contains(item.Index))
                        { Item = Parameter.HarmonicObservationPeriod[Phase].IndexOf(item.Index); }
                        SetRowColor(item.Index, Item);
                    }
                }

                LoadColors = false;
                dgvPhaseX.Visible = true;
            }

            #endregion
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog for cell value problems.
        /// </summary>
        private void dgvPhaseX_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { ; }

        /// <summary>
        /// True while CreateDataGridView colours rows, so that CellValueNeeded skips its progress
        /// updates.
        /// </summary>
        private bool LoadColors = false;
        private void dataGridView1_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // Progress text is written only during the hidden fill stage. Afterwards values are
            // served without touching the waiting form, which is closed by then.
            if (!dgvPhaseX.Visible && !LoadColors)
            {
                // The last row shows Load settings instead of a counter; the extra format
                // arguments passed with it are ignored.
                if (e.RowIndex == dgvPhaseX.RowCount - 1)
                { frmWait.ProgessBar.Text = string.Format("Load settings", e.RowIndex, dgvPhaseX.RowCount - 1); }
                else
                { frmWait.ProgessBar.Text = string.Format("Fill table {0} / {1}", e.RowIndex, dgvPhaseX.RowCount - 1); }
                System.Windows.Forms.Application.DoEvents();
            }
            // Serves the cell from Items by position, so each Items row needs an entry for every
            // column index.
            e.Value = Items[e.RowIndex][e.ColumnIndex];
        }

        /// <summary>
        /// Colours a row's failing cells red on white, using result dictionaries keyed by row index
        /// whose values list the failing harmonic numbers. Cells are found by the dgvtbc names
        /// built by AddDataGridViewTextBoxColumn. Hidden rows are skipped, and the returned Proof
        /// stays false in every branch.
        /// </summary>
        public bool SetRowColor(int RowIndex, int ObservationPeriodIndex)
        {
            bool Proof = false;
            if (!dgvPhaseX.Rows[RowIndex].Visible)
            { return Proof; }

            if (Result.Incorrect_SourceVoltage.ContainsKey(RowIndex) && (Result.Incorrect_SourceVoltage[RowIndex] != null && Result.Incorrect_SourceVoltage[RowIndex].Count != 0))
            {
                string Spalte = GetShortResultText("HUAM").Replace(" ", "");
                foreach (int item in Result.Incorrect_SourceVoltage[RowIndex])
                {
                    // A whole number converted to double still concatenates without decimals, so
                    // harmonic 5 yields dgvtbc plus the short name plus 5.
                    double iSpalte = item;
                    // GetShortResultText returns an empty string when HUAM isn't a property for
                    // this norm, and then no cell is looked up.
                    if (!Spalte.Equals(""))
                    {
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                    }
                }
            }
            if (Result.Incorrect_IHmittel_gt_100.ContainsKey(RowIndex) && Result.Incorrect_IHmittel_gt_100[RowIndex] != null && Result.Incorrect_IHmittel_gt_100[RowIndex].Count != 0)
            {
                // Matches the extended header Average > 100 % with spaces removed, so harmonic 3
                // targets dgvtbcAverage>100%3. The X marks the failing cell.
                string Spalte = "Average>100%";
                foreach (int item in Result.Incorrect_IHmittel_gt_100[RowIndex])
                {
                    double iSpalte = item;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Value = "X";
                }
            }
            if (Result.Incorrect_IH_gt_150.ContainsKey(RowIndex) && Result.Incorrect_IH_gt_150[RowIndex] != null && Result.Incorrect_IH_gt_150[RowIndex].Count != 0)
            {
                // Over-150 % entries colour the HIAM element column for that harmonic, not an
                // extended column.
                string Spalte = GetShortResultText("HIAM").Replace(" ", "");
                foreach (int item in Result.Incorrect_IH_gt_150[RowIndex])
                {
                    double iSpalte = item;
                    if (!Spalte.Equals(""))
                    {
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                    }
                }
            }

            // HarmonicResults_3_2 adds the average over 150 %, over 200 %, between 150 and 200,
            // and HPOC checks, shown in the HIAM and extended columns.
            if (Result is HarmonicResults_3_2)
            {
                HarmonicResults_3_2 tempList = (HarmonicResults_3_2)Result;
                if (tempList.Incorrect_IHmittel_gt_150.ContainsKey(RowIndex) && tempList.Incorrect_IHmittel_gt_150[RowIndex] != null && tempList.Incorrect_IHmittel_gt_150[RowIndex].Count != 0)
                {
                    string Spalte = "Average>150%";
                    foreach (int item in tempList.Incorrect_IHmittel_gt_150[RowIndex])
                    {
                        double iSpalte = item;
                        if (!Spalte.Equals(""))
                        {
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Value = "X";
                        }
                    }
                }
                if (tempList.Incorrect_IH_gt_200.ContainsKey(RowIndex) && tempList.Incorrect_IH_gt_200[RowIndex] != null && tempList.Incorrect_IH_gt_200[RowIndex].Count != 0)
                {
                    string Spalte = GetShortResultText("HIAM").Replace(" ", "");
                    foreach (int item in tempList.Incorrect_IH_gt_200[RowIndex])
                    {
                        double iSpalte = item;
                        if (!Spalte.Equals(""))
                        {
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                        }
                    }
                }
                if (tempList.List_Between_150_And_200.ContainsKey(RowIndex) && tempList.List_Between_150_And_200[RowIndex] != null && tempList.List_Between_150_And_200[RowIndex].Count != 0)
                {
                    string Spalte = "150%IH>200%";
                    foreach (int item in tempList.List_Between_150_And_200[RowIndex])
                    {
                        double iSpalte = item;
                        if (!Spalte.Equals(""))
                        {
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Value = "X";
                        }
                    }
                }
                if (tempList.Incorrect_HPOC_gt_HPOCLimit.ContainsKey(RowIndex) && tempList.Incorrect_HPOC_gt_HPOCLimit[RowIndex] != null && tempList.Incorrect_HPOC_gt_HPOCLimit[RowIndex].Count != 0)
                {
                    string Spalte = "HPOC>HPOCLimit";
                    foreach (int item in tempList.Incorrect_HPOC_gt_HPOCLimit[RowIndex])
                    {
                        double iSpalte = item;
                        if (!Spalte.Equals(""))
                        {
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.BackColor = Color.Red;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Style.ForeColor = Color.White;
                            dgvPhaseX.Rows[RowIndex].Cells["dgvtbc" + Spalte + iSpalte].Value = "X";
                        }
                    }
                }
            }

            // The HarmonicResults_3_12 checks colour the THD, PWHP and table check columns that
            // CreateDataGridView added under the same names.
            if (Result is HarmonicResults_3_12)
            {
                HarmonicResults_3_12 tempList = (HarmonicResults_3_12)Result;
                if (tempList.Incorrect_THD.Count != 0 && tempList.Incorrect_THD.Contains(RowIndex))
                {
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTHD"].Style.BackColor = Color.Red;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTHD"].Style.ForeColor = Color.White;
                }
                if (tempList.Incorrect_PWHD.Count != 0 && tempList.Incorrect_PWHD.Contains(RowIndex))
                {
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcPWHP"].Style.BackColor = Color.Red;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcPWHP"].Style.ForeColor = Color.White;
                }
                if (tempList.Incorrect_Table3_lt_5_Percent.ContainsKey(RowIndex) && tempList.Incorrect_Table3_lt_5_Percent[RowIndex] != null && tempList.Incorrect_Table3_lt_5_Percent[RowIndex].Count != 0)
                {
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable3_lt_5_Percent"].Style.BackColor = Color.Red;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable3_lt_5_Percent"].Style.ForeColor = Color.White;
                }
                if (tempList.Incorrect_Table4_lt_5_Percent.ContainsKey(RowIndex) && tempList.Incorrect_Table4_lt_5_Percent[RowIndex] != null && tempList.Incorrect_Table4_lt_5_Percent[RowIndex].Count != 0)
                {
                    // A failing list that contains 5 colours only the Percent5 column; any other
                    // content colours Percent7.
                    if (tempList.Incorrect_Table4_lt_5_Percent[RowIndex].Contains(5))
                    {
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_lt_5_Percent5"].Style.BackColor = Color.Red;
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_lt_5_Percent5"].Style.ForeColor = Color.White;
                    }
                    else
                    {
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_lt_5_Percent7"].Style.BackColor = Color.Red;
                        dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_lt_5_Percent7"].Style.ForeColor = Color.White;
                    }
                }

                if (tempList.Incorrect_Table4_between_90_150.ContainsKey(RowIndex) && tempList.Incorrect_Table4_between_90_150[RowIndex] != null && tempList.Incorrect_Table4_between_90_150[RowIndex].Count != 0)
                {
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_between_90_150"].Style.BackColor = Color.Red;
                    dgvPhaseX.Rows[RowIndex].Cells["dgvtbcTable4_between_90_150"].Style.ForeColor = Color.White;
                }
            }
            return Proof;
        }

        /// <summary>
        /// Fügt eine TextBox-Spalte in das DataGridView ein
        /// </summary>
        private DataGridViewTextBoxColumn AddDataGridViewTextBoxColumn(string Text, bool Bold, bool Frozen, bool MinimumWidth)
        {
            // The column Name is dgvtbc plus the header with spaces removed, so Average > 100 % 2
            // becomes dgvtbcAverage>100%2. SetRowColor relies on this scheme.
            DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();

            Column.Visible = true;
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column.SortMode = DataGridViewColumnSortMode.Automatic;
            Column.HeaderText = Text;
            Column.Name = "dgvtbc" + Text.Replace(" ", "");
            Column.Frozen = Frozen;
            // Width 20 keeps the extended flag columns narrow.
            if (MinimumWidth)
            { Column.Width = 20; }

            FontStyle fontstyle;
            if (Bold)
            { fontstyle = FontStyle.Bold; }
            else
            { fontstyle = FontStyle.Regular; }

            // Bold headers mark the data property columns, while the fixed and summary columns
            // stay regular.
            Column.HeaderCell.Style.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8, fontstyle);
            
            dgvPhaseX.Columns.Add(Column);

            return Column;
        }
        /// <summary>
        /// Fügt eine CheckBox-Spalte in das DataGridView ein
        /// </summary>
        private DataGridViewCheckBoxColumn AddDataGridViewCheckBoxColumn(string Text, bool Bold, bool Frozen, bool MinimumWidth)
        {
            // Uses the same naming and header styling as the text column, so the checkbox column
            // is named dgvtbcObservationPeriod.
            DataGridViewCheckBoxColumn Column = new DataGridViewCheckBoxColumn();

            Column.Visible = true;
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column.SortMode = DataGridViewColumnSortMode.Automatic;
            Column.HeaderText = Text;
            Column.Name = "dgvtbc" + Text.Replace(" ", "");
            Column.Frozen = Frozen;
            if (MinimumWidth)
            { Column.Width = 20; }

            FontStyle fontstyle;
            if (Bold)
            { fontstyle = FontStyle.Bold; }
            else
            { fontstyle = FontStyle.Regular; }

            Column.HeaderCell.Style.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8, fontstyle);

            dgvPhaseX.Columns.Add(Column);

            return Column;
        }
        
        /// <summary>
        /// Finds a property's short result name by property name for the current norm. It returns
        /// an empty string when no property has that name, and callers treat empty as no column.
        /// </summary>
        private string GetShortResultText(string PropertyName)
        {
            string temp = "";
            PropertyInfo[] propertytype3 = calvoLia.EN61000.Globals.DataMethods.GetProperties(calvoLia.EN61000.Globals.DataTypes.EnumMeasurementType.Harmonic, Parameter.MeasurementHarmonicParameter.HarmNorm);
            foreach (PropertyInfo property in propertytype3)
            {
                if (property.Name.Equals(PropertyName))
                {
                    temp = ShortResultAttribute.GetAttributeShortResultName(property);
                    break;
                }
            }
            return temp;
        }
        #endregion

        #region Columns

        /// <summary>
        /// Shows or hides the summary columns by exact header text; headers not present in the grid
        /// are simply not matched.
        /// </summary>
        private void miOverview_CheckedChanged(object sender, System.EventArgs e)
        {
            List<string> liste = new List<string>();
            liste.Add("I/Ilim, %");
            liste.Add("I all");
            liste.Add("U all");
            liste.Add("THD");
            liste.Add("PWHP");
            liste.Add("Table3_lt_5_Percent");
            liste.Add("Table4_lt_5_Percent5");
            liste.Add("Table4_lt_5_Percent7");
            liste.Add("Table4_between_90_150");

            foreach (DataGridViewColumn column in dgvPhaseX.Columns)
            {
                if (liste.Contains(column.HeaderText))
                {
                    if (miOverview.Checked)
                    { column.Visible = true; }
                    else
                    { column.Visible = false; }
                }
            }
        }
        private void miHarmonicCurrent_CheckedChanged(object sender, System.EventArgs e)
        {
            // Visibility follows the HIAM element columns, matched by SetVisibleColumn.
            string Name = GetShortResultText("HIAM");

            SetVisibleColumn(Name, miHarmonicCurrent.Checked);

            // Extended columns depend on the current columns. Unchecking disables miExtended and
            // unchecks it, which, if it was checked, raises its CheckedChanged and hides the
            // extended columns.
            miExtended.Enabled = miHarmonicCurrent.Checked;
            if (!miHarmonicCurrent.Checked)
            { miExtended.Checked = false; }
        }
        private void miExtended_CheckedChanged(object sender, System.EventArgs e)
        {
            // Prefix matching catches every numbered extended column, such as Average > 100 % 12.
            List<string> liste = new List<string>();
            liste.Add("Average > 100 %");
            liste.Add("Average > 150 %");
            liste.Add("150 % IH > 200 %");
            liste.Add("HPOC > HPOC Limit");

            foreach (DataGridViewColumn column in dgvPhaseX.Columns)
            {
                foreach (string item in liste)
                {
                    if (column.HeaderText.StartsWith(item))
                    {
                        if (miExtended.Checked)
                        { column.Visible = true; }
                        else
                        { column.Visible = false; }
                    }
                }
            }
        }
        private void miHarmonicVoltage_CheckedChanged(object sender, System.EventArgs e)
        {
            // Shows or hides the HUAM element columns, matched by short name.
            string Name = GetShortResultText("HUAM");

            SetVisibleColumn(Name, miHarmonicVoltage.Checked);
        }
        private void miHarmonicVoltageMax_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same for the HUMX element columns.
            string Name = GetShortResultText("HUMX");

            SetVisibleColumn(Name, miHarmonicVoltageMax.Checked);
        }

        /// <summary>
        /// Setzt die sichtbar-Eigenschaft der gewünschten Spalten auf den aktuellen Status des MenuItems
        /// </summary>
        private void SetVisibleColumns()
        {
            System.Windows.Forms.Application.DoEvents();

            // Each handler is called directly with null arguments, which none of them reads, to
            // apply the current checked states after a rebuild.
            miOverview_CheckedChanged(null, null);
            miHarmonicCurrent_CheckedChanged(null, null);
            miExtended_CheckedChanged(null, null);
            miHarmonicVoltage_CheckedChanged(null, null);
            miHarmonicVoltageMax_CheckedChanged(null, null);
        }
        /// <summary>
        /// A column matches when its header contains the text and is at most three characters
        /// longer. This admits the plain name, or the name plus a space and a one- or two-digit
        /// index: for a name of length 4, index 10 fits but index 100 and the long extended headers
        /// do not.
        /// </summary>
        private void SetVisibleColumn(string HeaderText, bool Visible)
        {
            foreach (DataGridViewColumn column in dgvPhaseX.Columns)
            {
                if (column.HeaderText.Contains(HeaderText))
                {
                    if (column.HeaderText.Length <= HeaderText.Length + 3)
                    { column.Visible = Visible; }
                }
            }
        }
        #endregion

        #region Buttons

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            // Sets the wait cursor and shows the progress label. The finally block hides the
            // label, ends the edit and restores the cursor even if a row fails.
            Cursor = Cursors.WaitCursor;
            dgvPhaseX.BeginEdit(false);
            try
            {
                lblSelectAll.Text = string.Format("[{0}/{1}]", 0, dgvPhaseX.Rows.Count);
                lblSelectAll.Visible = true;
                int i = 0;
                System.Windows.Forms.DataGridViewCheckBoxCell c;
                foreach (DataGridViewRow item in dgvPhaseX.Rows)
                {
                    // Assumes the checkbox column at index 2. The button is hidden for Annex B,
                    // where that column doesn't exist.
                    c = (System.Windows.Forms.DataGridViewCheckBoxCell)item.Cells[2];
                    c.Value = true;
                    // Items must change too, because in virtual mode the grid reads the displayed
                    // value back from Items.
                    Items[item.Index][2] = true;

                    // The label is updated and the message loop pumped every 10 rows. With 95
                    // rows, the label last shows [90/95] before it is hidden.
                    if (i % 10 == 0)
                    {
                        lblSelectAll.Text = string.Format("[{0}/{1}]", i, dgvPhaseX.Rows.Count);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    i++;
                }
            }
            finally
            {
                lblSelectAll.Visible = false;
                dgvPhaseX.EndEdit();
                Cursor = Cursors.Default;
            }
        }
        private void btnDeselectAll_Click(object sender, System.EventArgs e)
        {
            DeselectAll();
        }

        /// <summary>
        /// Public counterpart of Select all that unticks every row, writing both the cell and Items
        /// in the same way.
        /// </summary>
        public void DeselectAll()
        {
            Cursor = Cursors.WaitCursor;
            dgvPhaseX.BeginEdit(false);
            try
            {
                lblDeselectAll.Text = string.Format("[{0}/{1}]", 0, dgvPhaseX.Rows.Count);
                lblDeselectAll.Visible = true;
                int i = 0;
                System.Windows.Forms.DataGridViewCheckBoxCell c;
                foreach (DataGridViewRow item in dgvPhaseX.Rows)
                {
                    c = (System.Windows.Forms.DataGridViewCheckBoxCell)item.Cells[2];
                    c.Value = false;
                    Items[item.Index][2] = false;

                    if (i % 10 == 0)
                    {
                        lblDeselectAll.Text = string.Format("[{0}/{1}]", i, dgvPhaseX.Rows.Count);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    i++;
                }
            }
            finally
            {
                lblDeselectAll.Visible = false;
                dgvPhaseX.EndEdit();
                Cursor = Cursors.Default;
            }
        }

        public void SelectFromTo(int From, int To)
        {
            // Acts only on a valid inclusive range inside the grid: From 2 and To 5 tick rows 2 to
            // 5, while -1, reversed or out-of-range values do nothing.
            if (From != -1 && To != -1 && From <= To && To < dgvPhaseX.Rows.Count)
            {
                {
                    ChangeCheckBox(true, From, To);

                    // Resets the stored select markers after the range is applied.
                    SelectFrom = -1;
                    SelectTo = -1;
                }
            }
        }

        private void btnDeSelect_Click(object sender, EventArgs e)
        {
            // Applies the same checks as SelectFromTo to the stored deselect markers, which are
            // reset after use.
            if (DeSelectFrom != -1 && DeSelectTo != -1 && DeSelectFrom <= DeSelectTo && DeSelectTo < dgvPhaseX.Rows.Count)
            {
                {
                    ChangeCheckBox(false, DeSelectFrom, DeSelectTo);

                    DeSelectFrom = -1;
                    DeSelectTo = -1;
                }
            }
        }

        /// <summary>
        /// Sets the checkbox cell and the Items entry for rows From to To inclusive, then ends
        /// editing so the grid shows the new values.
        /// </summary>
        private void ChangeCheckBox(bool Select, int From, int To)
        {
            for (; From <= To; From++)
            {
                System.Windows.Forms.DataGridViewCheckBoxCell c = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvPhaseX.Rows[From].Cells[2];
                c.Value = Select;
                Items[From][2] = Select;
            }
            dgvPhaseX.EndEdit();
        }

        #endregion

        #region Grid Events

        private void dgvPhaseX_SelectionChanged(object sender, System.EventArgs e)
        {
            // With several or no rows selected, the collection is remembered for a following
            // checkbox click and the single-selection flag is cleared.
            if (dgvPhaseX.SelectedRows.Count != 1)
            {
                SelectedRows = dgvPhaseX.SelectedRows;
                SelectionChanged = false;

                return;
            }

            // A single selection marks the click for CellMouseUp and puts the row index into the
            // time window report captions.
            SelectionChanged = true;

            string MaxValue = string.Format("Time window report (Time window {0})...", dgvPhaseX.SelectedRows[0].Index);
            btnTimeWindowReport.Text = MaxValue;
            miTimeWindowReport.Text = MaxValue;
        }

        /// <summary>
        /// Zum markiren und demarkiren von Zeilen
        /// </summary>
        private void dgvPhaseX_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column act here.
            if (e.ColumnIndex == 2)
            {
                WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Loading);

                CellContentClick = true;

                System.Windows.Forms.Application.DoEvents();

                // When the clicked row is part of the remembered multi-row selection, all those
                // rows get the clicked row's new state, so ticking one row of a ten-row selection
                // ticks all ten.
                if (SelectedRows != null && SelectedRows.Contains(dgvPhaseX.SelectedRows[0]))
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell SelectedRowsC = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvPhaseX.SelectedRows[0].Cells[2];
                    // The new state is the negation of the clicked row's current cell value.
                    bool Temp = !Convert.ToBoolean(SelectedRowsC.Value);
                    

                    // SelectionChanged is detached while the rows are reselected, so reselecting
                    // them doesn't replace SelectedRows or flip the flags mid-loop. It is
                    // reattached afterwards.
                    dgvPhaseX.SelectionChanged -= new System.EventHandler(this.dgvPhaseX_SelectionChanged);
                    foreach (DataGridViewRow item in SelectedRows)
                    {
                        DataGridViewRow list = dgvPhaseX.Rows[item.Index];

                        Items[item.Index][e.ColumnIndex] = Temp;
                        list.Selected = true;

                        System.Windows.Forms.Application.DoEvents();

                        System.Windows.Forms.DataGridViewCheckBoxCell Cell = (System.Windows.Forms.DataGridViewCheckBoxCell)list.Cells[2];
                        // The cell is set as well, so the grid shows the same state as Items.
                        Cell.Value = Temp;
                    }
                    clickcount = 0;
                    dgvPhaseX.SelectionChanged += new System.EventHandler(this.dgvPhaseX_SelectionChanged);
                }
                else
                {
                    // Otherwise only the clicked row's Items entry receives the negated value.
                    System.Windows.Forms.DataGridViewCheckBoxCell SelectedRowsC = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvPhaseX.SelectedRows[0].Cells[2];
                    bool Temp = !Convert.ToBoolean(SelectedRowsC.Value);
                    Items[e.RowIndex][e.ColumnIndex] = Temp;
                }

                WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
            }
        }

        private void dgvPhaseX_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click that changed the selection to one row without hitting the checkbox drops the
            // remembered multi-selection. Both flags are then reset for the next click.
            if (SelectionChanged && !CellContentClick)
            { SelectedRows = null; }

            SelectionChanged = false;
            CellContentClick = false;
        }

        #endregion

        #region Status

        /// <summary>
        /// Pumps messages before and after switching the cursor and status, so the change is
        /// painted at once.
        /// </summary>
        private void WaitingAndStatusSettings(bool WaitCursor, StatusInformation.StatusInformationEnum Status)
        {
            System.Windows.Forms.Application.DoEvents();
            if (WaitCursor)
            { Cursor = Cursors.WaitCursor; }
            else
            { Cursor = Cursors.Default; }

            myStatusInformation.Status = Status;

            System.Windows.Forms.Application.DoEvents();
        }

        private void myStatusInformation_AfterStatusChanged(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region ContextMenu - Reports

        /// <summary>
        /// The button and the menu item share the same report code.
        /// </summary>
        private void btnStandardReport_Click(object sender, System.EventArgs e)
        {
            GenerateStandardReport();
        }
        private void miStandardReport_Click(object sender, System.EventArgs e)
        {
            GenerateStandardReport();
        }

        private System.Nullable<System.Guid> _ID;

        /// <summary>
        /// Created on first read and then kept for the control's lifetime.
        /// </summary>
        private System.Guid ID
        {
            get
            {
                if (!_ID.HasValue)
                { _ID = System.Guid.NewGuid(); }
                return _ID.Value;
            }
        }
        /// <summary>
        /// Evaluates the ticked windows and counts per-harmonic limit violations. It then adds one
        /// table row per harmonic with its maximum and pass flag, fills the summary values from the
        /// window with the highest current, and opens a PrintForm.
        /// </summary>
        private void GenerateStandardReport()
        {
            List<Harmonicdaten> Harmonicdaten = new List<Harmonicdaten>();
            List<int> Hdaten = GetSelectedHarmonicdaten(ref Harmonicdaten);

            // Result recomputes its statistics from all windows of the phase and the chosen
            // indices. The maxima, windows and violation dictionaries read below depend on this
            // call.
            Result.GenerateHarmonicData(Parameter.HarmonicData[Phase], Hdaten, true);

            LimitValues LimitValues = new LimitValues(Parameter, Phase);

            List<double> Limits;
            // Limit values at the 100 % factor for this phase, indexed like the harmonic rows
            // below.
            List<double> LimitValuesValues = LimitValues.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out Limits);

            List<int> First = new List<int>();
            List<int> Average_greater_150 = new List<int>();
            List<int> Second_Greater_200 = new List<int>();
            List<int> Greater_HPOC = new List<int>();

            // Counters for harmonic orders 0 to 40, 41 entries each. The result lists must hold
            // orders in that range, or the increments below throw.
            for (int i = 0; i <= 40; i++)
            {
                First.Add(0); Average_greater_150.Add(0); Second_Greater_200.Add(0); Greater_HPOC.Add(0);
            }

            // Each counter entry ends as the number of windows that list that harmonic: if windows
            // 3 and 8 both list harmonic 5 as over 100 %, First[5] is 2.
            foreach (KeyValuePair<int, List<int>> item in Result.Incorrect_IH_gt_100)
            {
                foreach (int item2 in item.Value)
                { ++First[item2]; }
            }

            foreach (KeyValuePair<int, List<int>> item in Result.Incorrect_IH_gt_150)
            {
                foreach (int item2 in item.Value)
                { ++Average_greater_150[item2]; }
            }

            if (Result is HarmonicResults_3_2)
            {
                HarmonicResults_3_2 Result_3_2 = (HarmonicResults_3_2)Result;
                // For HarmonicResults_3_2, the between-150-and-200 entries add to the same counter
                // as the over-150 entries.
                foreach (KeyValuePair<int, List<int>> item in Result_3_2.List_Between_150_And_200)
                {
                    foreach (int item2 in item.Value)
                    { ++Average_greater_150[item2]; }
                }
            }

            if (Result is HarmonicResults_3_2)
            {
                HarmonicResults_3_2 Result_3_2_ = (HarmonicResults_3_2)Result;
                foreach (KeyValuePair<int, List<int>> item in Result_3_2_.Incorrect_IH_gt_200)
                {
                    foreach (int item2 in item.Value)
                    { ++Second_Greater_200[item2]; }
                }
            }

            // Greater_HPOC counts the entries of Incorrect_IHmittel_gt_100.
            foreach (KeyValuePair<int, List<int>> item in Result.Incorrect_IHmittel_gt_100)
            {
                foreach (int item2 in item.Value)
                { ++Greater_HPOC[item2]; }
            }

            // i2 holds the overall result and starts at 1. i3 is passed by ref to each
            // AnalyseHarmonicData call, and the first value other than 1 it takes is copied into
            // i2 and kept, so the sequence 1, 0, -1 leaves i2 at 0.
            int i2 = 1;
            int i3 = 1;
            PrintForm.ReportTypes ReportType;
            HarmonicDataTable HarmonicDataTable = new HarmonicDataTable();

            List<string> ReasonForFailing = new List<string>();

            #region 2.9kHz
            // Annex B rows carry a frequency instead of a harmonic number. It starts at 2100 Hz
            // for 50 Hz or 2500 Hz for 60 Hz and rises by 200 per row, so the third row at 50 Hz
            // is 2500; any other setting starts at 0.
            if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
            {
                ReportType = PrintForm.ReportTypes.HarmonicStandardTable_2_9kHz;
                int i = 0;
                int iHZ = 0;
                switch (Parameter.BasisParameter.SYSD_Hertz)
                {
                    case SYSD_Hertz._50Hz:
                        iHZ = 2100;
                        break;
                    case SYSD_Hertz._60Hz:
                        iHZ = 2500;
                        break;
                }

                foreach (float item in Result.MaximumWerte)
                {
                    // Analyses the window where harmonic i had its maximum and takes the i-th
                    // verdict, so each row's pass flag comes from that harmonic's worst window.
                    List<bool> Test = Result.AnalyseHarmonicData(Result.MaximumWindow[i], ref i3, ref ReasonForFailing);

                    if (i2 == 1 && i3 != 1)
                    { i2 = i3; }

                    string OK = "";
                    string NOK = "";
                    if (Test[i])
                    {
                        OK = "X";
                        NOK = "";
                    }
                    else
                    {
                        OK = "";
                        NOK = "X";
                    }

                    // Annex B rows fill only the frequency, maximum, window and average; the limit
                    // and counter fields are 0.
                    HarmonicDataTable.AddHarmonicRow(iHZ, Math.Round(item, 4), Result.MaximumWindow[i], 0, 0, 0, 0, 0, 0, Math.Round(Convert.ToDouble(Result.AvarageWerte[i]), 4), 0, OK, NOK);

                    ++i;
                    iHZ += 200;
                }
            }
            #endregion
            else
            {
                ReportType = PrintForm.ReportTypes.HarmonicStandardTable;
                int i = 0;

                foreach (float item in Result.MaximumWerte)
                {
                    List<bool> Test = Result.AnalyseHarmonicData(Result.MaximumWindow[i], ref i3, ref ReasonForFailing);

                    if (i2 == 1 && i3 != 1)
                    { i2 = i3; }

                    string OK = "";
                    string NOK = "";
                    if (Test[i])
                    {
                        OK = "X";
                        NOK = "";
                    }
                    else
                    {
                        OK = "";
                        NOK = "X";
                    }

                    // A per-harmonic row holds the number, maximum, its window, limit, violation
                    // counts and average, rounded to four places, plus an X under OK or NOK.
                    HarmonicDataTable.AddHarmonicRow(i, Math.Round(item, 4), Result.MaximumWindow[i], Math.Round(LimitValuesValues[i], 4), First[i], Average_greater_150[i], Second_Greater_200[i], 0, 0, Math.Round(Convert.ToDouble(Result.AvarageWerte[i]), 4), Greater_HPOC[i], OK, NOK);

                    ++i;
                }
            }

            string MaxTime = "";
            // The duration of one window, used as milliseconds: window 45 at 200 gives 9000 ms and
            // shows 00:09.
            int MaxTimeS = Convert.ToInt32(Parameter.GetMSTime());

            TimeSpan MaximumWerteTime = new TimeSpan(0, 0, 0, 0, Result.MaxItrmsWindow * MaxTimeS);

            if (MaximumWerteTime.Hours != 0)
            { MaxTime = string.Format("{0:d2}:{1:d2}:{2:d2}", MaximumWerteTime.Hours, MaximumWerteTime.Minutes, MaximumWerteTime.Seconds); }
            else
            { MaxTime = string.Format("{0:d2}:{1:d2}", MaximumWerteTime.Minutes, MaximumWerteTime.Seconds); }

            // The valid duration is the number of collected windows times the window length.
            TimeSpan ValidDurationTime = new TimeSpan(0, 0, 0, 0, Harmonicdaten.Count * MaxTimeS);
            Reports FormReport = new Reports();
            FormReport.FileName = Parameter.FileName;
            FormReport.ReasonForFailing = ReasonForFailing;

            // Maps the overall code to the report result: 1 is passed, 0 failed and -1 invalid;
            // any other value throws.
            if (i2 == 1)
            { FormReport.OverallResult = Reports.OverallResultEnum.EUTPassed; }
            else if (i2 == 0)
            { FormReport.OverallResult = Reports.OverallResultEnum.EUTFailed; }
            else if (i2 == -1)
            { FormReport.OverallResult = Reports.OverallResultEnum.TestInvalid; }
            else
            { throw new Exception("Result does not exist"); }

            FormReport.Harmonic = Result.MaxItrms;
            FormReport.TimeWindow = Result.MaxItrmsWindow;
            FormReport.Time = MaxTime;
            FormReport.ValidDurationTime = ValidDurationTime;
            FormReport.ms = MaxTimeS;
            FormReport.Power = Parameter.MeasurementHarmonicParameter.Power;

            // Summary values come from the window with the highest current; a missing key gives
            // NaN.
            if (Result.THDI.ContainsKey(Result.MaxItrmsWindow))
            { FormReport.THDI = Result.THDI[Result.MaxItrmsWindow]; }
            else
            { FormReport.THDI = double.NaN; }

            if (Result.THDV.ContainsKey(Result.MaxItrmsWindow))
            { FormReport.THDV = Result.THDV[Result.MaxItrmsWindow]; }
            else
            { FormReport.THDV = double.NaN; }

            if (Result.THV.ContainsKey(Result.MaxItrmsWindow))
            { FormReport.THV = Result.THV[Result.MaxItrmsWindow]; }
            else
            { FormReport.THV = double.NaN; }

            if (Result is HarmonicResults_3_12)
            {
                HarmonicResults_3_12 Result_ = (HarmonicResults_3_12)Result;
                // An empty PWHD gives NaN; otherwise the entry for that window is read directly.
                if (Result_.PWHD.Count == 0)
                { FormReport.PWHD = double.NaN; }
                else
                { FormReport.PWHD = Result_.PWHD[Result.MaxItrmsWindow]; }
            }
            else
            { FormReport.PWHD = double.NaN; }

            if (Result.POHV.ContainsKey(Result.MaxItrmsWindow))
            { FormReport.POHV = Result.POHV[Result.MaxItrmsWindow]; }
            else
            { FormReport.POHV = double.NaN; }

            if (Result.POHC.ContainsKey(Result.MaxItrmsWindow))
            { FormReport.POHC = Result.POHC[Result.MaxItrmsWindow]; }
            else
            { FormReport.POHC = double.NaN; }

            // Opens the report window non-modally with the table, report type, oscilloscope list
            // and phase.
            PrintForm frmPrintHTML = new PrintForm(FormReport, HarmonicDataTable, ReportType, OscilloscopeList, Phase, Parameter);

            frmPrintHTML.Show();
        }

        private void btnTimeWindowReport_Click(object sender, System.EventArgs e)
        {
            GenerateTimeWindowReport();
        }
        private void miTimeWindowReport_Click(object sender, System.EventArgs e)
        {
            GenerateTimeWindowReport();
        }

        /// <summary>
        /// Builds the table report for the one selected window. It needs exactly one selected row
        /// and shows a message otherwise.
        /// </summary>
        private void GenerateTimeWindowReport()
        {
            if (dgvPhaseX.SelectedRows.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show("Please select a Row");
                return;
            }

            List<Harmonicdaten> Harmonicdaten1 = new List<Harmonicdaten>();
            Harmonicdaten1 = Parameter.HarmonicData[Phase];

            LimitValues LimitValues = new LimitValues(Parameter, Phase);

            List<double> Limits;
            List<double> LimitValuesValues = LimitValues.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out Limits);

            // The same 41-entry counters as the standard report, without the HPOC counter.
            List<int> First = new List<int>();
            List<int> Max_av_gt_150 = new List<int>();
            List<int> Max_av_gt_200 = new List<int>();

            for (int j = 0; j <= 40; j++)
            {
                First.Add(0); Max_av_gt_150.Add(0); Max_av_gt_200.Add(0);
            }

            foreach (KeyValuePair<int, List<int>> item in Result.Incorrect_IH_gt_100)
            {
                foreach (int item2 in item.Value)
                { ++First[item2]; }
            }

            foreach (KeyValuePair<int, List<int>> item in Result.Incorrect_IH_gt_150)
            {
                foreach (int item2 in item.Value)
                { ++Max_av_gt_150[item2]; }
            }

            if (Result is HarmonicResults_3_2)
            {
                HarmonicResults_3_2 Result_3_2 = (HarmonicResults_3_2)Result;
                foreach (KeyValuePair<int, List<int>> item in Result_3_2.List_Between_150_And_200)
                {
                    foreach (int item2 in item.Value)
                    { ++Max_av_gt_150[item2]; }
                }
            }

            if (Result is HarmonicResults_3_2)
            {
                HarmonicResults_3_2 Result_3_2 = (HarmonicResults_3_2)Result;
                foreach (KeyValuePair<int, List<int>> item in Result_3_2.Incorrect_IH_gt_200)
                {
                    foreach (int item2 in item.Value)
                    { ++Max_av_gt_200[item2]; }
                }
            }

            PrintForm.ReportTypes ReportType;
            ReportType = PrintForm.ReportTypes.HarmonicTimeWindowTable;

            HarmonicDataTable HarmonicDataTable = new HarmonicDataTable();

            List<string> ReasonForFailing = new List<string>();

            int i2 = 1;
            // The window number comes from the # cell of the selected row. i2 starts at 1 and
            // receives the overall code for this window only.
            List<bool> Test = Result.AnalyseHarmonicData(Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value), ref i2, ref ReasonForFailing);

            int i = 0;
            int iHZ = 0;

            switch (Parameter.BasisParameter.SYSD_Hertz)
            {
                case SYSD_Hertz._50Hz:
                    iHZ = 2100;
                    break;
                case SYSD_Hertz._60Hz:
                    iHZ = 2500;
                    break;
            }

            // One table row per HIAM element of the selected window, so Test must hold at least as
            // many verdicts as there are elements.
            foreach (float item in Harmonicdaten1[Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value)].HIAM)
            {
                string OK = "";
                string NOK = "";
                if (Test[i])
                {
                    OK = "X";
                    NOK = "";
                }
                else
                {
                    OK = "";
                    NOK = "X";
                }

                // ReportType is chosen per row by norm, so the loop's last assignment decides.
                // With no HIAM elements it stays HarmonicTimeWindowTable.
                if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                {
                    ReportType = PrintForm.ReportTypes.HarmonicTimeWindowTable_2_9kHz;
                    HarmonicDataTable.AddHarmonicRow(iHZ, Math.Round(item, 4), 0, 0, 0, 0, 0, 0, 0, 0, 0, OK, NOK);
                }
                else
                {
                    ReportType = PrintForm.ReportTypes.HarmonicTimeWindowTable;
                    HarmonicDataTable.AddHarmonicRow(i, Math.Round(item, 4), 0, Math.Round(LimitValuesValues[i], 4), First[i], Max_av_gt_150[i], Max_av_gt_200[i], 0, 0, 0, 0, OK, NOK);
                }
                ++i;
                // iHZ advances on every row but is used only for Annex B.
                iHZ += 200;
            }

            string Time = "";
            int MaxTimeS = Convert.ToInt32(Parameter.GetMSTime());
            // The selected window's time is its number times the window length in ms, formatted
            // like in the standard report.
            TimeSpan MaximumWerteTime = new TimeSpan(0, 0, 0, 0, Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value) * MaxTimeS);

            if (MaximumWerteTime.Hours != 0)
            { Time = string.Format("{0:d2}:{1:d2}:{2:d2}", MaximumWerteTime.Hours, MaximumWerteTime.Minutes, MaximumWerteTime.Seconds); }
            else
            { Time = string.Format("{0:d2}:{1:d2}", MaximumWerteTime.Minutes, MaximumWerteTime.Seconds); }

            // Unlike in the standard report, the valid duration here covers all windows of the
            // phase, ticked or not.
            TimeSpan ValidDurationTime = new TimeSpan(0, 0, 0, 0, (Harmonicdaten1.Count) * MaxTimeS);
            Reports FormReport = new Reports();
            FormReport.FileName = Parameter.FileName;
            FormReport.ReasonForFailing = ReasonForFailing;
            if (i2 == 1)
            { FormReport.OverallResult = Reports.OverallResultEnum.EUTPassed; }
            else if (i2 == 0)
            { FormReport.OverallResult = Reports.OverallResultEnum.EUTFailed; }
            else if (i2 == -1)
            { FormReport.OverallResult = Reports.OverallResultEnum.TestInvalid; }
            else
            { throw new Exception("Result does not exist"); }

            // Report fields come from the selected window; metrics missing for it are set to NaN.
            FormReport.Harmonic = Harmonicdaten1[Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value)];
            FormReport.TimeWindow = Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value);
            FormReport.Time = Time;
            FormReport.ValidDurationTime = ValidDurationTime;
            FormReport.ms = MaxTimeS;
            FormReport.Power = Parameter.MeasurementHarmonicParameter.Power;

            int SelectedWindow = Convert.ToInt32(dgvPhaseX.SelectedRows[0].Cells[0].Value);
            if (Result.THDI.ContainsKey(SelectedWindow))
            { FormReport.THDI = Result.THDI[SelectedWindow]; }
            else
            { FormReport.THDI = double.NaN; }

            if (Result.THDV.ContainsKey(SelectedWindow))
            { FormReport.THDV = Result.THDV[SelectedWindow]; }
            else
            { FormReport.THDV = double.NaN; }

            if (Result.THV.ContainsKey(SelectedWindow))
            { FormReport.THV = Result.THV[SelectedWindow]; }
            else
            { FormReport.THV = double.NaN; }

            if (Result is HarmonicResults_3_12)
            {
                HarmonicResults_3_12 Result_ = (HarmonicResults_3_12)Result;
                if (Result_.PWHD.Count == 0)
                { FormReport.PWHD = double.NaN; }
                else
                { FormReport.PWHD = Result_.PWHD[SelectedWindow]; }
            }
            else
            { FormReport.PWHD = double.NaN; }

            if (Result.POHV.ContainsKey(SelectedWindow))
            { FormReport.POHV = Result.POHV[SelectedWindow]; }
            else
            { FormReport.POHV = double.NaN; }

            if (Result.POHC.ContainsKey(SelectedWindow))
            { FormReport.POHC = Result.POHC[SelectedWindow]; }
            else
            { FormReport.POHC = double.NaN; }

            PrintForm frmPrintHTML = new PrintForm(FormReport, HarmonicDataTable, ReportType, OscilloscopeList, Phase, Parameter);
            frmPrintHTML.Show();
        }

        #endregion
    }
}

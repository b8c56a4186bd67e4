/*
 * Holds the measurement data behind the chart and moves it into the TeeChart series. The options
 * form is built lazily on first access, and that same step wires its checkbox, colour and quality
 * events to this control's handlers. Choosing a criterion sets up the chart. FillData then reads
 * the selected property from every record of DataList by reflection into the flat Werte list, and
 * builds per-position maxima, the record index of each maximum, and averages. FillHarmonicViewData
 * keeps one harmonic position per record instead, FillLimitValuesData repeats the limit lists to
 * match Werte's length, FillEvenOrOddData splits values by alternating position, and FillChart
 * pushes Werte into the bar and line series. ItemCount, RowsCount and these lists are shared state
 * that each of these methods rewrites.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Presentation.ControlComponents;
using System.Reflection;
using System.Drawing;
using DevComponents.DotNetBar;
using Steema.TeeChart.Tools;
using Steema.TeeChart.Drawing;
using System.Linq;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using System.Resources;
using Microsoft.Reporting.WinForms;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Diagnostics.Eventing.Reader;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class NewChartUserControl : UserControl
    {
        #region Properties

        /// <summary>
        /// The getter creates the options form on first access and subscribes every handler inside
        /// the null check, so each form it creates gets one subscription per event. A form assigned
        /// through the setter gets no handlers from this property.
        /// </summary>
        ChartOptionsForm ucChartOptions
        {
            get
            {
                if (_ucChartOptions == null)
                {
                    _ucChartOptions = new ChartOptionsForm();

                    _ucChartOptions.Even_CheckedChanged += ucChartOptions_Even_CheckedChanged;
                    _ucChartOptions.Odd_CheckedChanged += ucChartOptions_Odd_CheckedChanged;
                    _ucChartOptions.All_CheckedChanged += ucChartOptions_All_CheckedChanged;
                    _ucChartOptions.Maximum_CheckedChanged += ucChartOptions_Maximum_CheckedChanged;
                    _ucChartOptions.Avarage_CheckedChanged += ucChartOptions_Avarage_CheckedChanged;
                    _ucChartOptions.Logarithmic_CheckedChanged += ucChartOptions_Logarithmic_CheckedChanged;
                    _ucChartOptions.FixedYAxis_CheckedChanged += ucChartOptions_FixedYAxis_CheckedChanged;
                    _ucChartOptions.Zoom_CheckedChanged += ucChartOptions_Zoom_CheckedChanged;
                    _ucChartOptions._3D_CheckedChanged += ucChartOptions__3D_CheckedChanged;
                    _ucChartOptions.Quality_SelectedIndexChanged += _ucChartOptions_Quality_SelectedIndexChanged;

                    _ucChartOptions.LimitValuesSourceVoltage_CheckedChanged += ucChartOptions_LimitValuesSourceVoltage_CheckedChanged;
                    _ucChartOptions.LimitValues90_CheckedChanged += ucChartOptions_LimitValues90_CheckedChanged;
                    _ucChartOptions.LimitValues100_CheckedChanged += ucChartOptions_LimitValues100_CheckedChanged;
                    _ucChartOptions.LimitValues150_CheckedChanged += ucChartOptions_LimitValues150_CheckedChanged;
                    _ucChartOptions.LimitValues200_CheckedChanged += ucChartOptions_LimitValues200_CheckedChanged;

                    _ucChartOptions.ColorAll_Click += ucChartOptions_ColorAll_Click; ;
                    _ucChartOptions.ColorAll_ColorPreview += ucChartOptions_ColorAll_ColorPreview; ;

                    _ucChartOptions.ColorEven_Click += ucChartOptions_ColorEven_Click; ;
                    _ucChartOptions.ColorEven_ColorPreview += ucChartOptions_ColorEven_ColorPreview; ;

                    _ucChartOptions.ColorOdd_Click += ucChartOptions_ColorOdd_Click; ;
                    _ucChartOptions.ColorOdd_ColorPreview += ucChartOptions_ColorOdd_ColorPreview; ;

                    _ucChartOptions.ResetColors_Click += ucChartOptions_ResetColors_Click; ;
                }

                return _ucChartOptions;
            }
            set
            {
                _ucChartOptions = value;
            }
        }

        public List<double> Werte
        {
            get
            {
                if (_Werte == null)
                    _Werte = new List<double>();
                return _Werte;
            }
            set { _Werte = value; }
        }

        public List<double> MaximumWerte
        {
            get
            {
                if (_MaximumWerte == null)
                    _MaximumWerte = new List<double>();
                return _MaximumWerte;
            }
            set { _MaximumWerte = value; }
        }

        public List<double> AvarageWerte
        {
            get
            {
                if (_AvarageWerte == null)
                    _AvarageWerte = new List<double>();
                return _AvarageWerte;
            }
            set { _AvarageWerte = value; }
        }

        public List<int> MaximumWindow
        {
            get
            {
                if (_MaximumWindow == null)
                    _MaximumWindow = new List<int>();
                return _MaximumWindow;
            }
            set { _MaximumWindow = value; }
        }

        public List<double> LimitValuesSourceVoltage
        {
            get
            {
                if (_LimitValuesSourceVoltage == null)
                    _LimitValuesSourceVoltage = new List<double>();
                return _LimitValuesSourceVoltage;
            }
            set
            {
                _LimitValuesSourceVoltage = value;
            }
        }

        public List<double> LimitValues_90
        {
            get
            {
                if (_LimitValues_90 == null)
                    _LimitValues_90 = new List<double>();
                return _LimitValues_90;
            }
            set
            {
                _LimitValues_90 = value;
            }
        }

        public List<double> LimitValues_100
        {
            get
            {
                if (_LimitValues_100 == null)
                    _LimitValues_100 = new List<double>();
                return _LimitValues_100;
            }
            set
            {
                _LimitValues_100 = value;
            }
        }

        public List<double> LimitValues_150
        {
            get
            {
                if (_LimitValues_150 == null)
                    _LimitValues_150 = new List<double>();
                return _LimitValues_150;
            }
            set
            {
                _LimitValues_150 = value;
            }
        }

        public List<double> LimitValues_200
        {
            get
            {
                if (_LimitValues_200 == null)
                    _LimitValues_200 = new List<double>();
                return _LimitValues_200;
            }
            set
            {
                _LimitValues_200 = value;
            }
        }

        public List<double> Even
        {
            get
            {
                if (_Even == null)
                    _Even = new List<double>();
                return _Even;
            }
            set { _Even = value; }
        }

        public List<double> EvenLimitValue90
        {
            get
            {
                return _EvenLimitValues90;
            }
            set
            {
                _EvenLimitValues90 = value;
            }
        }

        public List<double> EvenLimitValues100
        {
            get
            {
                return _EvenLimitValues100;
            }
            set
            {
                _EvenLimitValues100 = value;
            }
        }

        public List<double> EvenLimitValues150
        {
            get
            {
                return _EvenLimitValues150;
            }
            set
            {
                _EvenLimitValues150 = value;
            }
        }

        public List<double> EvenLimitValues200
        {
            get
            {
                return _EvenLimitValues200;
            }
            set
            {
                _EvenLimitValues200 = value;
            }
        }

        public List<double> Odd
        {
            get
            {
                if (_Odd == null)
                    _Odd = new List<double>();
                return _Odd;
            }
            set { _Odd = value; }
        }

        public List<double> OddLimitValues90
        {
            get
            {
                return _OddLimitValues90;
            }
            set
            {
                _OddLimitValues90 = value;
            }
        }

        public List<double> OddLimitValues100
        {
            get
            {
                return _OddLimitValues100;
            }
            set
            {
                _OddLimitValues100 = value;
            }
        }

        public List<double> OddLimitValues150
        {
            get
            {
                return _OddLimitValues150;
            }
            set
            {
                _OddLimitValues150 = value;
            }
        }

        public List<double> OddLimitValues200
        {
            get
            {
                return _OddLimitValues200;
            }
            set
            {
                _OddLimitValues200 = value;
            }
        }
       
        /// <summary>
        /// Returns null when nothing is selected. The cast throws if the selected item is not a
        /// ChartCriterionComboBoxItem.
        /// </summary>
        private ChartCriterionComboBoxItem CurrentCriterion
        {
            get
            {
                if (cboCriterion.SelectedItem == null)
                    return null;

                return (ChartCriterionComboBoxItem)cboCriterion.SelectedItem;
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Because this goes through the property, an options form that was never opened is
        /// created, with its handlers wired, and then disposed here.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ucChartOptions.Dispose();
        }

        #endregion
        #region Event Handling
        /// <summary>
        /// Sets up the chart for a newly chosen criterion. It does nothing while events are
        /// suppressed or before both view tabs exist. Stopping the timer ends the blinking
        /// watermark. Any exception is rethrown as a plain Exception that carries only the original
        /// message, and the finally block still clears the waiting status.
        /// </summary>
        private void cmbCriterionMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!AllowEvents || tabTimeWindowView == null || tabHarmonicsTimeView == null)
                return;
            tCriterionWatermarkText.Stop();

            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.LoadChart);

            try
            {
                Globals.Globals.FlushMemory();

                expChart.Expanded = true;
                btnTableAndChartReport.Enabled = true;
                SetMeasurementMode();
                SetChartType();
                // Uses CurrentCriterion without a null check, so this needs a selected item. A
                // NullReferenceException here ends up in the catch below.
                tChart.Header.Text = CurrentCriterion.NameWithSuffix;
                tChart.Axes.Left.Title.Text = CurrentCriterion.YAxisTitle;
                // Calls the handler directly with null arguments so the fixed Y-axis setting is
                // applied again for the new criterion.
                ucChartOptions_FixedYAxis_CheckedChanged(null, null);
                // Only on the very first selection, and only when neither the line view nor the
                // tower view is showing, does the chart switch to bars.
                if (NoCriterionSelected)
                    if (!LineVisible)
                        if (!TowerVisible)
                            miChartTypeBar_Click(null, null);

                // Cleared after that check, so later selections keep whatever chart type the user
                // has chosen.
                NoCriterionSelected = false;

                ucChartOptions_Logarithmic_CheckedChanged(null, null);
                Globals.Globals.FlushMemory();
                tChart_BeforeDrawAxes(null, null);
            }
            catch (Exception exc)
            {
                throw new
                   Exception(exc.Message);
            }
            finally
            {
                WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
            }
        }

        /// <summary>
        /// Swaps the watermark between empty and CONST_WATERMARK_TEXT on each tick, which makes it
        /// blink until a criterion is picked and the timer is stopped.
        /// </summary>
        private void tCriterionWatermarkText_Tick(object sender, EventArgs e)
        {
            if (cboCriterion.WatermarkText == "")
            {
                cboCriterion.WatermarkText = CONST_WATERMARK_TEXT;
            }
            else
            {
                cboCriterion.WatermarkText = "";
            }
        }

        /// <summary>
        /// Tab changes are ignored until a criterion exists, because InitializeHarmonic needs one.
        /// </summary>
        private void tcView_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (NoCriterionSelected)
                return;

            InitializeHarmonic();
        }

        private void cboHarmonicView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nichts zu erledigen, wenn Time-Ansicht angezeigt ist
            if (tcView.SelectedTabIndex == 1 && AllowEvents)
            {
                Cursor = Cursors.WaitCursor; ;

                try
                {
                    // The sequence reloads Werte with one value per record for the chosen
                    // harmonic, draws it, colours the point at LastIndexInObservationPeriod red,
                    // and compresses the time axis.
                    GenerateNewXAxis = true;
                    this.FillHarmonicViewData(false);
                    FillChart(this.Werte);
                    tChart.Refresh();
                    this.ChangeColorOfBarAndLine(LastIndexInObservationPeriod, Color.Red);
                    this.CompressTimeAxis();

                    // The limit set is picked by comparing the criterion's display text. Current
                    // criteria get the 90/100/150/200 percent lists, and any other criterion gets
                    // the single source-voltage list.
                    if (CurrentCriterion.ToString() == "Harmonic Current I(A)")
                    {
                        ucChartOptions.VisibleCurrent(true, Parameter.MeasurementHarmonicParameter.Use200LimitValue);
                        FillChartWithLimitValues(ucChartOptions.chkLimitValues90, bar6, cb90Percent, LimitValues_90, LimitValues90Color, EnumLimitValuesFactor._90Percent);
                        FillChartWithLimitValues(ucChartOptions.chkLimitValues100, bar2, cb100Percent, LimitValues_100, LimitValues100Color, EnumLimitValuesFactor._100Percent);
                        FillChartWithLimitValues(ucChartOptions.chkLimitValues150, bar4, cb150Percent, LimitValues_150, LimitValues150Color, EnumLimitValuesFactor._150Percent);
                        FillChartWithLimitValues(ucChartOptions.chkLimitValues200, bar7, cb200Percent, LimitValues_200, LimitValues200Color, EnumLimitValuesFactor._200Percent);
                    }
                    else
                    {
                        ucChartOptions.VisibleCurrent(false, false);
                        FillChartWithLimitValues(ucChartOptions.chkSourceVoltage, bar8, cbSourceVoltage, LimitValuesSourceVoltage, Color.Tomato, EnumLimitValuesFactor._100Percent);
                    }
                }
                finally
                {
                    // The finally block restores the cursor and re-runs the axis hook even if
                    // filling the chart throws.
                    Cursor = Cursors.Default;
                    tChart_BeforeDrawAxes(null, null);
                }
            }
        }

        /// <summary>
        /// Moves the bottom axis to the chosen time window and renames the time-window report
        /// entries to match.
        /// </summary>
        private void cboTimeWindowView_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateNewXAxis = true;
            Cursor = Cursors.WaitCursor; ;

            try
            {
                // The maximum view is switched off whenever another time window is chosen.
                if (ucChartOptions.chkMaximum.Checked)
                    ucChartOptions.chkMaximum.Checked = false;

                int selectedTimeWindowIndex = cboTimeWindowView.SelectedIndex;
                // Werte holds ItemCount values per record, one after another. The window start
                // s*(ItemCount-1)+s simplifies to s*ItemCount, and the window ends ItemCount-1
                // later. For example, with ItemCount 41 and index 2 the axis shows 82 to 122.
                int timeWindowCount = ItemCount - 1;

                // Achsenbeschriftung entsprechend anpassen
                tChart.Axes.Bottom.SetMinMax((selectedTimeWindowIndex * timeWindowCount + selectedTimeWindowIndex), (selectedTimeWindowIndex * timeWindowCount + selectedTimeWindowIndex) + timeWindowCount);
                // Wenn jetzt am Ende des Charts eine neue Zeitperiode gewählt wird
                // ist noch ein Scrollen am Chart möglich
                sbChartScrollBar.Value = selectedTimeWindowIndex;

                ChartWindowComboBoxItem chartWindowComboBoxItem = (ChartWindowComboBoxItem)cboTimeWindowView.SelectedItem;

                // The item's ToString text is written into the menu entries and the buttons, so
                // these always name the selected window.
                string txtTimeWindowChartReport = String.Format("Time Window chart report (Time Window {0})...", chartWindowComboBoxItem.ToString());
                miTimeWindowReport.Text = txtTimeWindowChartReport;
                btnTimeWindowChartReport.Text = txtTimeWindowChartReport;

                string txtTimeWindowTableChart = String.Format("Time Window table and chart report (Time Window {0})...", chartWindowComboBoxItem.ToString());
                btnTimeWindowTableChart.Text = txtTimeWindowTableChart;
                miTimeWindowTableChartReport.Text = txtTimeWindowTableChart;
            }
            finally
            {
                Cursor = Cursors.Default;
                tChart_BeforeDrawAxes(null, null);
            }
        }
        #endregion

        #region Data

        /// <summary>
        /// Rebuilds Werte and its statistics from every record in DataList. Werte is cleared in
        /// place, so existing references to it see the new data, while the maximum, window and
        /// average lists are replaced by new instances.
        /// </summary>
        private void FillData()
        {

            // This index selects an entry in the reflected property array, so it has to be valid
            // for that array.
            int selectedCriterionPropertyIndex = GetSelectedCriterionPropertyIndex();
            // This is the zero-based index of the record being read. It is what MaximumWindow
            // stores.
            int timeCounter = 0;

            // Erschlagen der Listen bzw. neu initialisieren
            Werte.Clear();
            MaximumWerte = new List<double>();
            MaximumWindow = new List<int>();
            AvarageWerte = new List<double>();

            // Norm ist beim Messtyp Harmonischen in der PropertyInfo angegeben, anderenfalls nicht, hier immer Null belassen
            EDIT? edit = null;
            // For flicker, edit stays null.
            if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                edit = Parameter.MeasurementHarmonicParameter.HarmNorm;

            // Alle vorhandenen Properties holen
            PropertyInfo[] pis = DataMethods.GetProperties(Parameter.MeasurementType, edit);

            // Wenn es das wenig sinnvolle Chart sein soll
            if (Parameter.MeasurementType == EnumMeasurementType.Flicker)
            {
                // For flicker, ItemCount is fixed at 100. For harmonics it is taken from the list
                // length further down.
                ItemCount = 100;
            }

            // Alle Daten holen
            foreach (BaseData baseData in DataList)
            {
                // Float-Properties
                if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(float))
                {
                    // The four type checks are independent, but a property has only one type, so
                    // exactly one of them can match.
                    float value = (float)pis[selectedCriterionPropertyIndex].GetValue(baseData, null);
                    // Unlike ==, Equals returns true for NaN, so missing values are charted as
                    // zero.
                    if (value.Equals(float.NaN))
                        value = 0;

                    Werte.Add(value);
                }

                // Float-List-Properties
                if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(List<float>))
                {
                    // Each record's list is appended to Werte, so position p of record r lands at
                    // r*ItemCount+p. Example: records [1,3] and [2,1] give Werte [1,3,2,1], maxima
                    // [2,3], MaximumWindow [1,0] and sums [3,4], which become averages [1.5,2]
                    // after the division below.
                    List<float> floats = (List<float>)pis[selectedCriterionPropertyIndex].GetValue(baseData, null);
                    int counter = 0;
                    foreach (float f in floats)
                    {
                        var tempFloat = Convert.ToDouble(f);
                        var dfb = Convert.ToDouble(tempFloat);
                        if (Double.IsNaN(dfb))
                            dfb = 0;

                        // The first record sizes the statistics lists. A later record with a
                        // longer list throws ArgumentOutOfRangeException at the indexer, while a
                        // shorter one simply leaves the remaining positions unchanged.
                        if (timeCounter == 0)
                        {
                            // Any real value exceeds Single.MinValue, so the first record always
                            // sets the maximum and window 0.
                            MaximumWerte.Add(Single.MinValue);
                            MaximumWindow.Add(0);
                            // The average is seeded with the first record's value and later
                            // records are added to it. It holds the sum until the division after
                            // the loop.
                            AvarageWerte.Add(dfb);
                        }

                        double maximumFloat = Convert.ToDouble(MaximumWerte[counter]);
                        Werte.Add(dfb);
                        if (dfb > maximumFloat)
                        {
                            MaximumWerte[counter] = dfb;
                            MaximumWindow[counter] = timeCounter;
                        }
                        if (timeCounter != 0)
                            AvarageWerte[counter] += dfb;

                        counter++;
                    }
                    // bei den Harmonischen ist die Anzahl unterschiedlich
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                        ItemCount = counter;
                }


                // Integer-Properties
                if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(int))
                {
                    int value = (int)pis[selectedCriterionPropertyIndex].GetValue(baseData, null);
                    Werte.Add(value);
                }

                // Integer-List-Properties
                if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(List<int>))
                {
                    List<int> ints = (List<int>)pis[selectedCriterionPropertyIndex].GetValue(baseData, null);
                    int counter = 0;
                    foreach (int i in ints)
                    {
                        var dfb = Convert.ToDouble(i);

                        if (timeCounter == 0)
                        {
                            MaximumWerte.Add(Single.MinValue);
                            MaximumWindow.Add(0);
                            AvarageWerte.Add(dfb);
                        }

                        int maximumInt = (int)MaximumWerte[counter];
                        Werte.Add(dfb);
                        if (dfb > maximumInt)
                        {
                            MaximumWerte[counter] = dfb;
                            MaximumWindow[counter] = timeCounter;
                        }
                        if (timeCounter != 0)
                            AvarageWerte[counter] = dfb + Convert.ToInt32(AvarageWerte[counter]);

                        counter++;
                    }
                    // bei den Harmonischen ist die Anzahl unterschiedlich
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                        ItemCount = counter;
                }

                timeCounter++;
            }

            // With an empty DataList, RowsCount is 0, but the average list is also empty, so the
            // division loop never runs.
            RowsCount = timeCounter;

            for (int a = 0; a < AvarageWerte.Count; a++)
            {
                // Turns each sum into the mean over all records, rounded to five decimals.
                AvarageWerte[a] = Math.Round(((Convert.ToDouble(AvarageWerte[a])) / RowsCount), 5);
            }


            // Unsupported measurement types throw here, but only after Werte and the statistics
            // have already been filled.
            switch (Parameter.MeasurementType)
            {
                case EnumMeasurementType.Flicker:
                    ucChartOptions.chkMaximum.Enabled = false;
                    ucChartOptions.chkAverage.Enabled = false;
                    break;
                case EnumMeasurementType.Harmonic:
                    ucChartOptions.chkMaximum.Enabled = true;
                    ucChartOptions.chkAverage.Enabled = true;

                    // Only harmonics have time windows, so only harmonics fill that combo box.
                    FillComboBoxTimeWindowView();
                    break;
                default:
                    throw new Exception(String.Format("Parameter.MeasurementType {0} not implemented",
                                                                                Parameter.MeasurementType));
            }
        }

        /// <summary>
        /// Replaces Werte with one value per record, the value at the selected harmonic position,
        /// so Werte.Count equals DataList.Count.
        /// </summary>
        private void FillHarmonicViewData(bool UpdateComboBoxHarmonicView)
        {
            if (UpdateComboBoxHarmonicView)
                FillComboBoxHarmonicView();

            int selectedHarmonicViewIndex = 0;

            // Both no selection (-1) and the first entry map to position 0.
            if (cboHarmonicView.SelectedIndex > 0)
            {
                selectedHarmonicViewIndex = cboHarmonicView.SelectedIndex;
            }

            int selectedCriterionPropertyIndex = GetSelectedCriterionPropertyIndex();

            // Norm ist beim Messtyp Harmonischen in der PropertyInfo angegeben, anderenfalls nicht, hier immer Null belassen
            EDIT? edit = null;
            // The norm is chosen by whether harmonic parameters exist, not by the measurement
            // type.
            if (Parameter.MeasurementHarmonicParameter != null)
                edit = Parameter.MeasurementHarmonicParameter.HarmNorm;

            // Alle vorhandenen Properties holen
            PropertyInfo[] pis = DataMethods.GetProperties(Parameter.MeasurementType, edit);

            Werte.Clear();

            // Alle Daten holen
            foreach (Harmonicdaten hd in DataList)
            {
                // Float-List-Properties
                if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(List<float>))
                {
                    List<float> floats = (List<float>)pis[selectedCriterionPropertyIndex].GetValue(hd, null);
                    float value = floats[selectedHarmonicViewIndex];
                    if (value.Equals(float.NaN))
                        value = 0;
                    Werte.Add(value);
                }
                // Integer-List-Properties
                else if (pis[selectedCriterionPropertyIndex].PropertyType == typeof(List<int>))
                {
                    List<int> ints = (List<int>)pis[selectedCriterionPropertyIndex].GetValue(hd, null);
                    Werte.Add(ints[selectedHarmonicViewIndex]);
                }
                else
                    throw new Exception("Property Type not possible");
            }

            RowsCount = DataList.Count;

        }

        /// <summary>
        /// Builds the grey limit-value lists so that they line up with Werte, then shows them in
        /// the chart.
        /// </summary>
        private void FillLimitValuesData()
        {
            // Nothing to do for flicker or when limit values are turned off.
            if (Parameter.MeasurementType == EnumMeasurementType.Flicker || !(Parameter.MeasurementHarmonicParameter.UseLimitValues))
                return;

            // Jezt schon mal ausschalten
            ucChartOptions.EnabledLimitValues(false);
            ucChartOptions.EnabledSourceVoltage = false;

            // Länge der Limitwerte-Liste, wenn Werte mehrmals aneinandergehängt werden, ansonsten ist der Wert gleich der Länge der Wertelisten
            double valueRepeatCount = Convert.ToDouble(Werte.Count) / Convert.ToDouble(ItemCount);

            // Wert runden auf nächsthöheren Integer
            int valueRepeatCountRound = Convert.ToInt32(Math.Ceiling(valueRepeatCount));

            int counter = 0;


            LimitValues li = new LimitValues(Parameter, Phase);


            if (CurrentCriterion.ToString() == "Harmonic Current I(A)")
            {
                // Graue-Limitwerte-Listen leeren
                LimitValues_90.Clear();
                LimitValues_100.Clear();
                LimitValues_150.Clear();
                LimitValues_200.Clear();

                // n-mal die Werte anhängen
                while (counter < valueRepeatCountRound)
                {
                    List<double> limitValues;
                    // Only the returned list is kept. The out list is overwritten and ignored on
                    // each call.
                    LimitValues_90.AddRange(li.GetLimitValues(EnumLimitValuesFactor._90Percent, NoLimitValues.Zero, out limitValues));
                    LimitValues_100.AddRange(li.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out limitValues));
                    LimitValues_150.AddRange(li.GetLimitValues(EnumLimitValuesFactor._150Percent, NoLimitValues.Zero, out limitValues));
                    LimitValues_200.AddRange(li.GetLimitValues(EnumLimitValuesFactor._200Percent, NoLimitValues.Zero, out limitValues));

                    counter++;
                }

            }
            else
            {
                // Graue-Limitwerte-Listen leeren
                LimitValuesSourceVoltage.Clear();

                while (counter < valueRepeatCountRound)
                {
                    // The repeat counter is passed in, so each appended block is asked for by its
                    // own index.
                    LimitValuesSourceVoltage.AddRange(li.GetLimitValuesSourceVoltage(NoLimitValues.Zero, counter).ToArray());
                    counter++;
                }
            }

            SetVisibleLimitValues();

            // This branch tests Name, while the branch above that built the lists tests
            // ToString().
            if (CurrentCriterion.Name == "Harmonic Current I(A)")
            {
                ucChartOptions.VisibleCurrent(true, Parameter.MeasurementHarmonicParameter.Use200LimitValue);
                FillChartWithLimitValues(ucChartOptions.chkLimitValues90, bar6, cb90Percent, LimitValues_90, LimitValues90Color, EnumLimitValuesFactor._90Percent);
                FillChartWithLimitValues(ucChartOptions.chkLimitValues100, bar2, cb100Percent, LimitValues_100, LimitValues100Color, EnumLimitValuesFactor._100Percent);
                FillChartWithLimitValues(ucChartOptions.chkLimitValues150, bar4, cb150Percent, LimitValues_150, LimitValues150Color, EnumLimitValuesFactor._150Percent);
                FillChartWithLimitValues(ucChartOptions.chkLimitValues200, bar7, cb200Percent, LimitValues_200, LimitValues200Color, EnumLimitValuesFactor._200Percent);
            }
            else
            {
                ucChartOptions.VisibleCurrent(false, false);
                FillChartWithLimitValues(ucChartOptions.chkSourceVoltage, bar8, cbSourceVoltage, LimitValuesSourceVoltage, Color.Tomato, EnumLimitValuesFactor._100Percent);
            }
        }

        /// <summary>
        /// Enables the limit options that fit the criterion and the chart type. All of them stay
        /// off in tower and surface views.
        /// </summary>
        private void SetVisibleLimitValues()
        {
            if (Parameter.MeasurementType == EnumMeasurementType.Flicker || !(Parameter.MeasurementHarmonicParameter.UseLimitValues))
                return;

            ChartCriterionComboBoxItem ccbi = CurrentCriterion;

            if (CurrentCriterion.Name == "Harmonic Current I(A)")
            {
                if (TowerVisible || SurfaceVisible)
                    ucChartOptions.EnabledLimitValues(false);
                else
                {
                    // Without the 200 percent option, only 100 and 150 are enabled, and 90 and 200
                    // keep their current state.
                    if (Parameter.MeasurementHarmonicParameter.Use200LimitValue)
                    {
                        ucChartOptions.EnabledLimitValues(true);
                    }
                    else
                    {
                        ucChartOptions.EnabledLimitValues100 = true;
                        ucChartOptions.EnabledLimitValues150 = true;
                    }
                }
            }
            else
            {
                if (TowerVisible || SurfaceVisible)
                    ucChartOptions.EnabledSourceVoltage = false;
                else
                    ucChartOptions.EnabledSourceVoltage = true;
            }
        }

        /// <summary>
        /// Splits either the maximum values or the current values into the Even or Odd list by
        /// alternating positions. For harmonics itemCount is the number of values a window gives
        /// to the list (21 even or 20 odd of its 41 orders), so the counter counts taken values
        /// and the parity restarts once a window's share is taken.
        /// </summary>
        private void FillEvenOrOddData(bool even)
        {
            if (even)
                this.Even.Clear();
            else
                Odd.Clear();

            // This local list shadows the property. It copies the maxima when the Maximum option
            // is checked, and the current values otherwise.
            List<double> Werte = new List<double>();

            if (ucChartOptions.chkMaximum.Checked)
                Werte.AddRange(MaximumWerte.ToArray());
            else
                Werte.AddRange(this.Werte.ToArray());

            int counter = 0;
            // This local flag shadows the Even property and tracks whether the current position is
            // taken. The lists are reached through this.Even and this.Odd.
            bool Even = even;

            int itemCount = 0;
            switch (Parameter.MeasurementType)
            {
                case EnumMeasurementType.Flicker:
                    // For flicker the counter can never reach the list length, so this is a plain
                    // alternation: even takes positions 0,2,4 and odd takes 1,3,5.
                    itemCount = Werte.Count;
                    break;
                case EnumMeasurementType.Harmonic:
                    itemCount = ItemCount;
                    break;
                default:
                    throw new Exception(String.Format("Parameter.MeasurementType {0} not implemented",
                                                                                Parameter.MeasurementType));
            }

            foreach (double d in Werte)
            {
                double tempDouble = Convert.ToDouble(d);

                // In even mode, once itemCount values have been taken, the next value is taken
                // whatever its parity and alternation restarts from it. With itemCount 3 and eight
                // values, positions 0,2,4,5,7 are taken.
                if (counter == itemCount)
                {
                    if (even)
                    {
                        counter = 0;
                        Even = even;
                    }
                }

                if (even)
                {
                    if (Even)
                        if (counter != itemCount)
                        {
                            this.Even.Add(tempDouble);
                            counter++;
                        }
                }
                else
                {
                    if (Even)
                    {
                        this.Odd.Add(tempDouble);
                        counter++;
                    }
                    // In odd mode, after the itemCount-th value is taken, the next value resets
                    // the counter. Because Even is flipped again below, the value after it is
                    // skipped as well. With itemCount 2, positions 1,3,6,8 are taken.
                    if (counter == itemCount)
                        if (!Even)
                        {
                            counter = 0;
                            Even = true;
                        }
                }

                Even = !Even;
            }
        }
        #endregion

        #region BarChart
        /// <summary>
        /// Loads this.Werte into all three series and colours bar1 and fastLine1 royal blue. The
        /// parameter only sets how many points are recoloured, so it must not be longer than
        /// this.Werte. The caller shown passes this.Werte.
        /// </summary>
        private void FillChart(List<double> Werte)
        {
            // The updates are batched so the chart redraws once, at the EndUpdate calls.
            bar1.BeginUpdate();
            fastLine1.BeginUpdate();
            fastLine2.BeginUpdate();
            bar1.Clear();
            fastLine1.Clear();
            fastLine2.Clear();
            bar1.Add(this.Werte.ToArray());
            fastLine1.Add(this.Werte.ToArray());
            fastLine2.Add(this.Werte.ToArray());

            int i = 0;
            foreach (double d in Werte)
            {
                // Alle blau färben
                bar1[i].Color = Color.RoyalBlue;
                fastLine1[i].Color = Color.RoyalBlue;
                i++;
            }

            // When maximum or average values are shown, each bar gets a vertical value label with
            // an arrow. Otherwise the labels are hidden on bar1 and fastLine1.
            if (ucChartOptions.chkMaximum.Checked || ucChartOptions.chkAverage.Checked)
            {
                bar1.Marks.Angle = 90;
                bar1.Marks.Style = MarksStyles.Value;
                bar1.Marks.AutoSize = false;
                bar1.Marks.Visible = true;
                bar1.Marks.ArrowLength = 25;
                bar1.Marks.Arrow.Visible = true;
            }
            else
            {
                bar1.Marks.Visible = false;
                fastLine1.Marks.Visible = false;
            }

            bar1.EndUpdate();
            fastLine1.EndUpdate();
            fastLine2.EndUpdate();
        }
        #endregion
    }
}

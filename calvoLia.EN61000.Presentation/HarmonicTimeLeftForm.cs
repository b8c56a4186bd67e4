/*
 * Live tab for harmonic measurements. Each data tick delivers one Harmonicdaten per phase. For
 * every phase, the form feeds current, voltage and spectrum bars into the base class charts,
 * appends the sample to the shared Parameter.HarmonicData, and updates that phase's LED control
 * from a quick analysis. On the first tick it creates one HarmonicPhaseXUserControl per phase and
 * adds the tabs. The remaining time comes from the first phase's HLTR value. The limit-value combo
 * box chooses which standard's limits are drawn over the current spectrum. Its selection and the
 * chart buttons both recompute the phase 1 limits from the stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Events;
using calvoLia.EN61000.Presentation.ControlComponents;
using Steema.TeeChart.Styles;
using Bar = Steema.TeeChart.Styles.Bar;
using calvoLia.EN61000.Presentation.UserControls;
using DevComponents.DotNetBar;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.BusinessLogic.EnumText;
using System.ComponentModel;

namespace calvoLia.EN61000.Presentation
{
    ///<summary>
    /// Online-Tab für 'Harmonische' bzw. 'Gerätetest zur Stromabnahme von Klasse C Gräten'
    ///</summary>
    public partial class HarmonicTimeLeftForm : BaseTimeLeftForm
    {
        private const int MAX_POINTS_PER_PAGE = 200;

        ///<summary>
        ///Default-Konstruktor
        ///</summary>
        public HarmonicTimeLeftForm()
            : this(EVAL.Class_A, new Parameter(false))
        {
        }

        ///<summary>
        ///Konstruktor
        ///</summary>
        ///<param name="eval"></param>
        ///<param name="Parameter"></param>
        public HarmonicTimeLeftForm(EVAL eval, Parameter Parameter)
            : base(Parameter, Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStart)
        {
            // The limit label and combo box are created inside InitializeComponent, so this call
            // must come before they are added to the chart menu below.
            InitializeComponent();

            // The base class time labels are hidden, but DataProvider_TimeTick still writes the
            // remaining time into lblTimeLeftOperationalTime.
            lblTimeLeftOperationalTime.Visible = false;
            lblTimeLeftCycle.Visible = false;

            // Items are appended in order, so the label is placed before the combo box it
            // describes.
            bChartMenue.Items.Add(lblLimitValues);
            bChartMenue.Items.Add(cmbLimitValues);

            // Grenzwerte ComboBox initialisieren
            this.cmbLimitValues.Items.Clear();

            // The combo box is bound to the standard texts. Text is shown to the user, and
            // SelectedValue yields the entry's Value, which DataProvider_TimeTick casts to EVAL.
            List<EnumHarmEvalEintrag> l = EnumHarmEvalTxt.GetTexte();

            this.cmbLimitValues.ComboBoxEx.DataSource = l;
            this.cmbLimitValues.ComboBoxEx.DisplayMember = "Text";
            this.cmbLimitValues.ComboBoxEx.ValueMember = "Value";

            int index;
            // Preselects the first entry whose Norm equals eval and stops there. If no entry
            // matches, the selection is left as the binding set it.
            foreach (EnumHarmEvalEintrag eintrag in l)
            {
                if (eintrag.Norm == eval)
                {
                    index = this.cmbLimitValues.Items.IndexOf(eintrag);
                    cmbLimitValues.SelectedIndex = index;
                    break;
                }
            }

            // Called directly with null arguments so the preselected standard is applied at once.
            // It does nothing while Parameter holds no harmonic data.
            this.cmbLimitValues_SelectedIndexChanged(null, null);
        }


        #region EventHandlers

        ///<summary>
        /// EventHander für 'DataProvider.TimeTick' 
        /// (von DataSimulator bzw. DataUSBConnector gefeuert)
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected override void DataProvider_TimeTick(object sender, TimeTickEventArgs e)
        {
            try
            {
                // Phase controls are created lazily, one per element of the first tick's data.
                // Later ticks index Phases by position, so a later tick carrying more elements
                // than the first would index past the list.
                if (this.Phases.Count == 0)
                {
                    for (int p = 1; p <= e.Data.Count; p++)
                    {
                        HarmonicPhaseXUserControl usercontrol = new HarmonicPhaseXUserControl();
                        this.Phases.Add(usercontrol);
                    }
                    AddPhaseTabs(this.Phases);
                }

                // Start is overwritten on every tick until Started becomes true at the end of a
                // tick that completed without an exception.
                if (!this.Started)
                {
                    this.Start = DateTime.Now;
                }

                // mt holds the first phase's HLTR, and CalcTime fills the other three counters
                // through ref. phase is the zero-based position in data; the charts and
                // HarmonicData use phase + 1.
                int mt = 0;
                int st = 0;
                int ht = 0;
                int hlt = 0;
                int phase = 0;

                List<object> data = new List<object>(e.Data.ToArray());

                foreach (object o in data)
                {
                    // Any element that is not Harmonicdaten aborts the whole tick, including the
                    // phases already added to the charts.
                    if (!(o is Harmonicdaten))
                    {
                        throw new Exception(o.ToString() + " not allowed in DataProvider_TimeTick()");
                    }

                    Harmonicdaten daten = (Harmonicdaten)o;

                    // Only the first phase drives the time display.
                    if (phase == 0)
                    {
                        mt = daten.HLTR;
                        CalcTime(mt, ref hlt, ref ht, ref st, false);
                    }

                    // data.Count is passed as the number of phases. Each series is keyed by its
                    // chart type name, so the selected chart type later decides which limit series
                    // apply.
                    base.addData(data.Count, new TimeLeftBarItem(phase + 1, "Current", string.Format("Phase {0}", phase + 1), "I in A", daten.ITRMS), true);
                    base.addData(data.Count, new TimeLeftBarItem(phase + 1, "Voltage", string.Format("Phase {0}", phase + 1), "U in V", daten.UTRMS), true);
                    List<float> tmp = new List<float>(daten.HIAM.ToArray());
                    base.addData(data.Count, new TimeLeftBarItem(phase + 1, "Harmonic Current Spectrum", string.Format("Phase {0}", phase + 1), "", tmp), true);
                    // The voltage spectrum is charted only for harmonic measurements under this
                    // EDIT norm.
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic &&
                        Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008)
                    {
                        List<float> tmp2 = new List<float>(daten.HUAM.ToArray());
                        base.addData(data.Count, new TimeLeftBarItem(phase + 1, "Harmonic Voltage Spectrum", string.Format("Phase {0}", phase + 1), "", tmp2), true);
                    }

                    // HarmonicData is keyed by phase number starting at 1, and each tick appends
                    // one sample per phase. For example, after three ticks with two phases, keys 1
                    // and 2 each hold three samples.
                    if (!this.Parameter.HarmonicData.ContainsKey(phase + 1))
                    {
                        List<Harmonicdaten> temp = new List<Harmonicdaten>();
                        temp.Add(daten);
                        this.Parameter.HarmonicData.Add(phase + 1, temp);
                    }
                    else
                    {
                        this.Parameter.HarmonicData[phase + 1].Add(daten);
                    }

                    // The whole condition is true exactly when MeasurementType is Harmonic;
                    // UseLimitValues does not change the result.
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic ||
                        (Parameter.MeasurementType == EnumMeasurementType.Harmonic && Parameter.MeasurementHarmonicParameter.UseLimitValues))
                    {
                        if (this.Parameter.HarmonicData != null && this.Parameter.HarmonicData.Count != 0 && cmbLimitValues.ComboBoxEx.SelectedValue != null)
                        {
                            int value = Convert.ToInt32(cmbLimitValues.ComboBoxEx.SelectedValue);
                            EVAL evalnorm = (EVAL)value;

                            // Limits for phase n are computed only if at least n phases are
                            // measured, HarmonicData has at least n keys and the current spectrum
                            // chart is selected. Otherwise that phase's limit series is hidden. On
                            // the first tick, when phase 1 is processed only key 1 exists, so
                            // phases 2 and 3 fall into the else branches until their own
                            // iterations repeat the checks.
                            if (Parameter.BasisParameter.MeasPhase >= 1 && this.Parameter.HarmonicData.Count >= 1 && SelectedChartType == "Harmonic Current Spectrum")
                            {
                                LimitValues LimitValuesP1 = new LimitValues(Parameter, 1);
                                this.LimitValuesPhase1 = this.GetLimitValues(evalnorm, LimitValuesP1);
                                this.flLimitValuesPhase1.ShowInLegend = true;
                            }
                            else
                            {
                                this.flLimitValuesPhase1.Visible = false;
                            }

                            if (Parameter.BasisParameter.MeasPhase >= 2 && this.Parameter.HarmonicData.Count >= 2 && SelectedChartType == "Harmonic Current Spectrum")
                            {
                                LimitValues LimitValuesP2 = new LimitValues(Parameter, 2);
                                this.LimitValuesPhase2 = this.GetLimitValues(evalnorm, LimitValuesP2);
                                this.flLimitValuesPhase2.ShowInLegend = true;
                            }
                            else
                            {
                                this.flLimitValuesPhase2.Visible = false;
                            }

                            if (Parameter.BasisParameter.MeasPhase >= 3 && this.Parameter.HarmonicData.Count >= 3 && SelectedChartType == "Harmonic Current Spectrum")
                            {
                                LimitValues LimitValuesP3 = new LimitValues(Parameter, 3);
                                this.LimitValuesPhase3 = this.GetLimitValues(evalnorm, LimitValuesP3);
                                this.flLimitValuesPhase3.ShowInLegend = true;
                            }
                            else
                            {
                                this.flLimitValuesPhase3.Visible = false;
                            }
                        }
                    }

                    // QuickAnalyseHarmonicMeasurement fills res through ref, and the result sets
                    // the LEDs of this phase's tab.
                    HarmonicResults res = null;
                    MeasurementAnalysis.QuickAnalyseHarmonicMeasurement(this.Parameter, daten, 0, ref res);

                    HarmonicPhaseXUserControl up = (HarmonicPhaseXUserControl)this.Phases[phase];
                    up.SetLEDs(res);
                    ++phase;
                }

                // The label is refreshed only when mt differs from OldTimeSeconds. For example, st
                // = 1, ht = 5, hlt = 9 gives "01:05:09". DoEvents lets the UI repaint while still
                // inside the tick handler.
                if (mt != this.OldTimeSeconds)
                {
                    CalcTime(mt, ref hlt, ref ht, ref st, true);
                    this.lblTimeLeft.Text = string.Format("{0:d2}:{1:d2}:{2:d2}", st, ht, hlt);
                    this.lblTimeLeftOperationalTime.Text = this.lblTimeLeft.Text;
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }

            // Reached only if the tick completed without an exception.
            Started = true;
        }

        ///<summary>
        ///Holen der Grenzewerte gemäß dem übergebenen EVAL
        ///</summary>
        ///<param name="Norm"></param>
        ///<param name="lv"></param>
        private List<double> GetLimitValues(EVAL Norm, LimitValues lv)
        {
            // Dispatches on the chosen standard to the matching LimitValues method. Depending on
            // the case, HarmCurrent, Power and Rsce are taken from the measurement parameters. The
            // percentage lists returned by the Table variants are not used here. An EVAL value
            // without a case returns an empty list.
            List<double> LimitValues = new List<double>();
            List<double> prozente = new List<double>();

            switch (Norm)
            {
                case EVAL.Class_A:
                    // Every standard is evaluated at factor 1.00, which matches the "Limit Values
                    // (100 %)" label, and with NoLimitValues.Zero.
                    LimitValues = lv.GetLimitValuesClassA(EnumLimitValuesFactor._100Percent, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_B:
                    LimitValues = lv.GetLimitValuesClassB(EnumLimitValuesFactor._100Percent, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_C_1:
                    LimitValues = lv.GetLimitValuesClassCTable1(EnumLimitValuesFactor._100Percent, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_C_2:
                    LimitValues = lv.GetLimitValuesClassCTable2(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Power, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_C_3:
                    LimitValues = lv.GetLimitValuesClassCTable3(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.Power, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_C_W:
                    LimitValues = lv.GetLimitValuesClassCWaveform(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.HarmCurrent, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Class_D:
                    LimitValues = lv.GetLimitValuesClassD(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.Power, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Table_2:
                    LimitValues = lv.GetLimitValuesTable2(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce, out prozente, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Table_3:
                    LimitValues = lv.GetLimitValuesTable3(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce, out prozente, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
                case EVAL.Table_4:
                    LimitValues = lv.GetLimitValuesTable4(EnumLimitValuesFactor._100Percent, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce, out prozente, Globals.DataTypes.GetNoLimitValue(NoLimitValues.Zero));
                    break;
            }
            return LimitValues;
        }

        private void cmbLimitValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when nothing is selected, or when SelectedValue is the whole
            // EnumHarmEvalEintrag rather than its Value.
            if (this.cmbLimitValues.ComboBoxEx.SelectedValue == null || this.cmbLimitValues.ComboBoxEx.SelectedValue.GetType() == typeof(EnumHarmEvalEintrag))
            {
                return;
            }

            int value = Convert.ToInt32(this.cmbLimitValues.ComboBoxEx.SelectedValue);

            // Without stored samples there is nothing to compute limits from.
            if (this.Parameter.HarmonicData.Count == 0)
            {
                return;
            }

            try
            {
                // Only phase 1 is recomputed, through the LimitValues object's own GetLimitValues
                // rather than the switch above. The returned percentages are discarded.
                LimitValues LimitValuesP1 = new LimitValues(this.Parameter, 1);
                List<double> Prozente;
                this.LimitValuesPhase1 = LimitValuesP1.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out Prozente);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a WarningException carrying only the message.
                throw new WarningException(ex.Message);
            }
        }

        ///<summary>
        /// EventHandler für 'btn_Click', überschreibt den von der Oberklasse
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected override void btn_Click(object sender, EventArgs e)
        {
            // The base class switches the chart first, so SelectedChartType already names the
            // clicked chart in the checks below.
            base.btn_Click(sender, e);

            if (this.lblLimitValues != null)
            {
                if (!string.IsNullOrEmpty(this.SelectedChartType))
                {
                    if (DictChartItems.ContainsKey(SelectedChartType))
                    {
                        // The limit selector is shown only when the first series of the selected
                        // chart is a Bar and the measurement type is Harmonic.
                        if (DictChartItems[SelectedChartType].Count >= 1)
                        {
                            // Machen wenns im Base-Typ keine Einschränkung gibt
                            if (DictChartItems[SelectedChartType][0] is Bar &&
                                (Parameter.MeasurementType == EnumMeasurementType.Harmonic ||
                                (Parameter.MeasurementType == EnumMeasurementType.Harmonic && this.Parameter.MeasurementHarmonicParameter.UseLimitValues)))
                            {
                                lblLimitValues.Visible = true;
                                cmbLimitValues.Visible = true;

                                // Recomputes the phase 1 limits in the same way as
                                // cmbLimitValues_SelectedIndexChanged, once stored samples exist.
                                if (this.Parameter.HarmonicData.Count != 0)
                                {
                                    LimitValues LimitValuesP1 = new LimitValues(this.Parameter, 1);
                                    List<double> Prozente;
                                    this.LimitValuesPhase1 = LimitValuesP1.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out Prozente);
                                }
                            }
                            else
                            {
                                // Charts whose first series is not a Bar, or measurements that are
                                // not Harmonic, hide the selector.
                                lblLimitValues.Visible = false;
                                cmbLimitValues.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}

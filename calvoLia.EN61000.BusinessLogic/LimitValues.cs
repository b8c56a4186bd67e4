/*
 * Computes harmonic limit values for one phase of a measurement, one value for each position 0 to
 * 40, for the evaluation chosen in the parameter's harmonic settings. For harmonic measurements
 * the constructor first walks the phase's time windows. It records distortion values per window in
 * dictionaries keyed by window index and derives the maxima and averages MaxIH1, MaxP, AvgP,
 * MaxHPF and AvgIH2_40. GetLimitValues then dispatches to one builder per evaluation, and several
 * builders replace the configured fundamental current, power factor or power with those statistics
 * when the configured value lies too far from them. The Table_2 to Table_4 builders also
 * interpolate percentages between table rows chosen by Rsce and return two further values through
 * an out list. GetLimitValuesSourceVoltage builds voltage limits from the HUAM value at index 1 of
 * one chosen window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Data;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Enthält die Grenz- und Toleranzwerte, die zum Auswertung der Messwerte verwendet werden.
    /// </summary>
    public class LimitValues
    {
        #region local variables

        /// <summary>
        /// Speichert den übergebenen Parameter
        /// </summary>
        private Parameter _Parameter;

        /// <summary>
        /// Die auszuwertende Phase
        /// </summary>
        private int _Phase;

        /// <summary>
        /// Der Maximalwert des 1. Harmonischen Strom
        /// </summary>
        private float _MaxIH1;

        /// <summary>
        /// Der Durchschnittswert der Oberschwingungen des Stroms
        /// </summary>
        private List<float> _AvgIH2_40;

        /// <summary>
        /// Der Maximalwert der Leistung, Gesamt
        /// </summary>
        private float _MaxP;

        /// <summary>
        /// Der Durchschnittswert der Klasse D Leistungen
        /// </summary>
        private float _AvgP;

        /// <summary>
        /// Der Maximalwert für den Leistungsfaktor
        /// </summary>
        private float _MaxHPF;

        /// <summary>
        /// Verzerrungsgrad des Spannungssignals
        /// </summary>
        private Dictionary<int, double> _THDV;

        /// <summary>
        /// Verzerrungsgrad des Stromsignals
        /// </summary>
        private Dictionary<int, double> _THDI;

        /// <summary>
        /// Gesamtspannung
        /// </summary>
        private Dictionary<int, double> _THV;

        /// <summary>
        /// Teilsumme der ungeradzahligen Spannungsharmonischen (21. bis 39.)
        /// </summary>
        private Dictionary<int, double> _POHV;

        /// <summary>
        /// Teilsumme der ungeradzahligen Stromharmonischen (21. bis 39.)
        /// </summary>
        private Dictionary<int, double> _POHC;
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets die Eigenschaft Parameter.
        /// </summary>
        /// <value>Parameter</value>
        public Parameter Parameter
        {
            // The constructor assigns through this setter; replacing the parameter later does not
            // recompute the window statistics, which are derived once during construction.
            set { _Parameter = value; }
            get { return _Parameter; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft Phase.
        /// </summary>
        /// <value>Phase</value>
        public int Phase
        {
            // Used as key or index into HarmonicData, OriginalMeasurementHarmonicData and both
            // observation-period collections; changing it after construction leaves the statistics
            // of the old phase in place.
            set { _Phase = value; }
            get { return _Phase; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft MaxIH1.
        /// </summary>
        /// <value>MaxIH1</value>
        public float MaxIH1
        {
            // Holds the largest HIAM[1] among the selected windows; GetLimitValuesClassCTable2,
            // GetLimitValuesClassCWaveform and the three Table builders fall back to it for the
            // fundamental current.
            set { _MaxIH1 = value; }
            get { return _MaxIH1; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft AvgIH2_40
        /// </summary>
        /// <value>AvgIH2_40</value>
        public List<float> AvgIH2_40
        {
            get
            {
                // Created on first read, so a null stored through the setter turns into a new
                // empty list; CalculateHarmonicLimitValuesParameter appends to it without
                // clearing.
                if(_AvgIH2_40 == null)
                {
                    _AvgIH2_40 = new List<float>(); 
                }
                return _AvgIH2_40; 
            }
            set { _AvgIH2_40 = value; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft MaxP.
        /// </summary>
        /// <value>MaxP</value>
        private float MaxP
        {
            // Holds the largest HPAV among the selected windows and is read only by
            // GetLimitValuesClassCTable3.
            set { _MaxP = value; }
            get { return _MaxP; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft AvgP.
        /// </summary>
        /// <value>AvgP</value>
        private float AvgP
        {
            // Mean of P over the selected windows, read only by GetLimitValuesClassD as the
            // reference power.
            set { _AvgP = value; }
            get { return _AvgP; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft MaxHPF.
        /// </summary>
        /// <value>MaxHPF</value>
        public float MaxHPF
        {
            // Largest HPFA among the selected windows; only GetLimitValuesClassCTable2 compares
            // the configured power factor with it.
            set { _MaxHPF = value; }
            get { return _MaxHPF; }
        }

        /// <summary>
        /// Gets or sets the total harmonic voltage distortion factor <b>Wichtig: nicht multipliziert mit 100</b>
        /// </summary>
        /// <value>THDV</value>
        public Dictionary<int, double> THDV
        {
            get
            {
                // Filled with HUHD per selected window, keyed by window index, so the keys skip
                // windows outside the observation period.
                if (_THDV == null)
                {
                    _THDV = new Dictionary<int, double>();
                }

                return _THDV;
            }
            set { _THDV = value; }
        }

        /// <summary>
        /// Gets or sets the total harmonic current distortion factor <b>Wichtig: nicht multipliziert mit 100</b>
        /// </summary>
        /// <value>THDI</value>
        public Dictionary<int, double> THDI
        {
            get
            {
                // Same keys as THDV, holding HIHD of each selected window.
                if (_THDI == null)
                {
                    _THDI = new Dictionary<int, double>();
                }

                return _THDI;
            }
            set { _THDI = value; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft THV
        /// </summary>
        /// <value>THV</value>
        public Dictionary<int, double> THV
        {
            get
            {
                // Per selected window, the square root of the summed squares of HUAM from position
                // 2 upward.
                if (_THV == null)
                {
                    _THV = new Dictionary<int, double>();
                }
                return _THV;
            }
            set { _THV = value; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft POHV
        /// </summary>
        /// <value>POHV</value>
        public Dictionary<int, double> POHV
        {
            get
            {
                // Per selected window, the root of the summed squares of HUAM at odd positions 21
                // to 39.
                if (_POHV == null)
                {
                    _POHV = new Dictionary<int, double>();
                }
                return _POHV;
            }
            set { _POHV = value; }
        }

        /// <summary>
        /// Gets or sets die Eigenschaft POHC
        /// </summary>
        /// <value>POHC</value>
        public Dictionary<int, double> POHC
        {
            get
            {
                // Per selected window, the root of the summed squares of HIAM at odd positions 21
                // to 39.
                if (_POHC == null)
                {
                    _POHC = new Dictionary<int, double>();
                }
                return _POHC;
            }
            set { _POHC = value; }
        }
        #endregion

        #region constructors/destructors

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="LimitValues"/> Klasse.
        /// </summary>
        public LimitValues(Parameter Parameter, int Phase)
        {
            // Both properties must be set before the calculation below, which reads them through
            // the properties.
            this.Parameter = Parameter;
            this.Phase = Phase;

            // Only Harmonic fills the statistics; any other type except None leaves the maxima and
            // averages at 0 and the collections empty, so the builders that compare against
            // MaxIH1, MaxHPF, MaxP or AvgP then compare against 0.
            if (this.Parameter.MeasurementType == EnumMeasurementType.Harmonic)
            {
                CalculateHarmonicLimitValuesParameter();
            }
            else if (this.Parameter.MeasurementType == EnumMeasurementType.None)
            {
                throw new Exception("MeasurementType None not allowed");
            }
        }
        #endregion

        /// <summary>
        /// Gibt die Grenzwerte der angegebenen Bewertung zurück
        /// </summary>
        /// <param name="f"></param>
        /// <param name="LimitValuesTHD_PWHD"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValues(EnumLimitValuesFactor f, NoLimitValues NoLimitValue, out List<double> LimitValuesTHD_PWHD)
        {
            // If UseLimitValues is not true, both this list and the out list are returned empty.
            List<double> retval = new List<double>();
            // Assigned first so the out parameter is set on every path; only the three Table cases
            // replace it, each with a list of two entries.
            LimitValuesTHD_PWHD = new List<double>();
            // The converted value is handed to every builder for the positions that carry no
            // limit.
            double noLimitValue = GetNoLimitValue(NoLimitValue);
            if (Parameter.MeasurementHarmonicParameter.UseLimitValues == true)
            {
                // Each builder below returns 41 entries, one for each position 0 to 40.
                switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                {
                    case EVAL.Class_A:
                        retval = GetLimitValuesClassA(f, noLimitValue); 
                        break;
                    case EVAL.Class_B:
                        retval = GetLimitValuesClassB(f, noLimitValue); 
                        break;
                    case EVAL.Class_C_1:
                        retval = GetLimitValuesClassCTable1(f, noLimitValue); 
                        break;
                    case EVAL.Class_C_2:
                        retval = GetLimitValuesClassCTable2(f, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Power, noLimitValue); 
                        break;
                    case EVAL.Class_C_3:
                        retval = GetLimitValuesClassCTable3(f, Parameter.MeasurementHarmonicParameter.Power, noLimitValue); 
                        break;
                    case EVAL.Class_C_W:
                        retval = GetLimitValuesClassCWaveform(f, Parameter.MeasurementHarmonicParameter.HarmCurrent,  noLimitValue); 
                        break;
                    case EVAL.Class_D:
                        retval = GetLimitValuesClassD(f, Parameter.MeasurementHarmonicParameter.Power, noLimitValue); 
                        break;
                    case EVAL.Table_2:
                        retval = GetLimitValuesTable2(f, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce,out LimitValuesTHD_PWHD, noLimitValue); 
                        break;
                    case EVAL.Table_3:
                        retval = GetLimitValuesTable3(f, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce, out LimitValuesTHD_PWHD, noLimitValue);
                        break;
                    case EVAL.Table_4:
                        retval = GetLimitValuesTable4(f, Parameter.MeasurementHarmonicParameter.HarmCurrent, Parameter.MeasurementHarmonicParameter.Rsce, out LimitValuesTHD_PWHD, noLimitValue);
                        break;
                    default:
                        // An evaluation without a builder ends here instead of returning an empty
                        // list.
                        throw new Exception(string.Format("HarmonicEval {0} not implemented", Parameter.MeasurementHarmonicParameter.HarmEval.ToString()));
                }
            }
            return retval;
        }
        public List<double> GetLimitValuesSourceVoltage(NoLimitValues NoLimitValue, int TimeWindow)
        {            
            List<double> retval = new List<double>();
            double noLimitValue = GetNoLimitValue(NoLimitValue);
            // HarmonicData is indexed by Phase and then by TimeWindow; the voltage is read before
            // UseLimitValues is checked, so both must be valid even when an empty list comes back.
            List<Harmonicdaten> harmData = Parameter.HarmonicData[Phase];
            
            double Voltage = harmData[TimeWindow].HUAM[1];
            if (Parameter.MeasurementHarmonicParameter.UseLimitValues == true)
            {
                // All Class cases share one voltage table and all Table cases another; neither
                // table is multiplied by a limit factor.
                switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                {
                    case EVAL.Class_A:
                    case EVAL.Class_B:
                    case EVAL.Class_C_1:
                    case EVAL.Class_C_2:
                    case EVAL.Class_C_3:
                    case EVAL.Class_C_W:
                    case EVAL.Class_D:
                        retval = GetLimitValuesSourceVoltage_3_2(Voltage, noLimitValue);
                        break;
                    case EVAL.Table_2:
                    case EVAL.Table_3:
                    case EVAL.Table_4:
                        retval = GetLimitValuesSourceVoltage_3_12(Voltage, noLimitValue);
                        break;
                    default:
                        throw new Exception(string.Format("HarmonicEval {0} not implemented", Parameter.MeasurementHarmonicParameter.HarmEval.ToString()));
                }
            }
            return retval;
        }
        #region Grenzwert-Berechnung

        /// <summary>
        /// Berechnet die Grenzwerte für Klasse A
        /// </summary>
        /// <param name="f"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassA(EnumLimitValuesFactor f,double NoLimitValue)
        {
            List<double> retval = new List<double>();

            // Positions 2 to 14 are written out; the even ones from 8 to 14 equal 1.84 divided by
            // the position, for example 1.84 / 8 = 0.23 and 1.84 / 14 = 0.1314.
            double LimitValuesFactor = GetLimitValuesFactor(f);
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            retval.Add(1.08 * LimitValuesFactor);
            retval.Add(2.30 * LimitValuesFactor);
            retval.Add(0.43 * LimitValuesFactor);
            retval.Add(1.14 * LimitValuesFactor);
            retval.Add(0.3 * LimitValuesFactor);
            retval.Add(0.77 * LimitValuesFactor);
            retval.Add(0.23 * LimitValuesFactor);
            retval.Add(0.4 * LimitValuesFactor);
            retval.Add(0.184 * LimitValuesFactor);
            retval.Add(0.33 * LimitValuesFactor);
            retval.Add(0.15333333333333335 * LimitValuesFactor);
            retval.Add(0.21 * LimitValuesFactor);
            retval.Add(0.13142857142857142 * LimitValuesFactor);
            // The flag starts true at i = 15 and flips after each entry, so odd i receive 2.25 / i
            // and even i 1.84 / i: i = 15 gives 0.15 and i = 16 gives 0.115, each times the
            // factor; 26 passes reach position 40.
            bool isEven = true;
            for (int i = 15; i <= 40; i++)
            {
                if (isEven == true)
                {
                    retval.Add(2.25 / i * LimitValuesFactor);
                }
                else
                {
                    retval.Add(1.84 / i * LimitValuesFactor);
                }
                isEven = (isEven == true) ? false : true;
            }
            return retval;
        }

        /// <summary>
        /// Berechnet die Grenzwerte für Klasse B
        /// </summary>
        /// <param name="f"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassB(EnumLimitValuesFactor f, double NoLimitValue)
        {
            // Class B is Class A scaled twice: first by the factor for _150Percent, then by f. The
            // no-limit entries are multiplied as well, so they do not keep NoLimitValue unchanged.
            List<double> tmp = GetLimitValuesClassA(EnumLimitValuesFactor._150Percent, NoLimitValue);
            double LimitValuesFactor = GetLimitValuesFactor(f);
            List<double> retval = new List<double>();
            double value;
            // The copy loop keeps the order, so position n of the result is position n of Class A
            // scaled by both factors.
            foreach (double d in tmp)
            {
                value = (double)d;
                retval.Add(value * LimitValuesFactor);
            }

            return retval;
        }

        /// <summary>
        /// Berechnet die Grenzwerte für Klasse C Table 1
        /// </summary>
        /// <param name="f"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassCTable1(EnumLimitValuesFactor f, double NoLimitValue)
        {
            // This works like Class B, but the first scaling is 1.25, for which the factor enum has
            // no member. The no-limit entries are multiplied too.
            List<double> tmp = GetLimitValuesClassA(EnumLimitValuesFactor._100Percent, NoLimitValue);
            double LimitValuesFactor = 1.25 * GetLimitValuesFactor(f);
            List<double> retval = new List<double>();
            double value;
            foreach (double d in tmp)
            {
                value = (double)d;
                retval.Add(value * LimitValuesFactor);
            }

            return retval;
        }

        /// <summary>
        /// Berechnet die Grenzwerte für Klasse C Table 2
        /// </summary>
        /// <param name="f"></param>
        /// <param name="FundCurrent"></param>
        /// <param name="PowerFactor"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassCTable2(EnumLimitValuesFactor f, double FundCurrent, double PowerFactor, double NoLimitValue)
        {            
            List<double> retval = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            switch (Parameter.MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting)
            {
                case ClassCTable2FundCurrentSetting.DefaultValue:
                    // In DefaultValue mode the given current is kept only while MaxIH1 lies strictly
                    // within ±10 % of it. Example: given 10 A and measured 12 A, 12 > 11, so 12 A
                    // is used. OnlyMeasuredValue always takes the measured maximum; OnlyReadValue
                    // keeps the given value.
                    if (0.9 * FundCurrent > MaxIH1 || 1.1 * FundCurrent < MaxIH1)
                    {
                        FundCurrent = MaxIH1;
                    }
                    break;
                case ClassCTable2FundCurrentSetting.OnlyMeasuredValue:
                    FundCurrent = MaxIH1; 
                    break;
                case ClassCTable2FundCurrentSetting.OnlyReadValue:
                    break;
            }
            switch (Parameter.MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting)
            {
                // The same ±10 % rule applies to the power factor against MaxHPF: a given 0.9 with
                // a measured 0.95 is kept, because 0.81 < 0.95 < 0.99.
                case ClassCTable2PowerFactorSetting.DefaultValue:
                    if (0.9 * PowerFactor > MaxHPF || 1.1 * PowerFactor < MaxHPF)
                    {
                        PowerFactor = MaxHPF;
                    }
                    break;
                case ClassCTable2PowerFactorSetting.OnlyMeasuredValue:
                    PowerFactor = MaxHPF;
                    break;
                case ClassCTable2PowerFactorSetting.OnlyReadValue:
                    break;
            }
            // Limits sit at position 2 and at the odd positions from 3 to 39; positions 0, 1 and
            // the even positions from 4 to 40 get NoLimitValue.
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            retval.Add(0.02 * FundCurrent * LimitValuesFactor);
            // Position 3 also scales with the power factor: 10 A and 0.9 give 0.3 × 0.9 × 10 = 2.7
            // A before the limit factor.
            retval.Add(0.3 * PowerFactor * FundCurrent * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.1 * FundCurrent * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.07 * FundCurrent * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.05 * FundCurrent * LimitValuesFactor);
            retval.Add(NoLimitValue);
            // Each pass writes odd position i and the even position after it, so 15 passes fill
            // positions 11 to 40.
            for (int i = 11; i <= 39; i += 2)
            {
                retval.Add(0.03 * FundCurrent * LimitValuesFactor);
                retval.Add(NoLimitValue);            
            }
            return retval;
        }

        /// <summary>
        /// Berechnet die Grenzwerte für Klasse C Table 3
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Power"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassCTable3(EnumLimitValuesFactor f, double Power, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            // Unlike Class C Table 2, the comparisons include the bounds, and the reference is
            // MaxP, the largest HPAV, not an average: a given 100 W with MaxP 120 W switches to
            // 120 W, while MaxP 105 W keeps 100 W.
            if (0.9 * Power >= MaxP || 1.1 * Power <= MaxP)
            {
                Power = MaxP;
            }
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);            
            retval.Add(NoLimitValue);
            // Each coefficient is multiplied by the power and divided by 1000: with 20 W, position
            // 3 becomes 3.4 × 20 / 1000 = 0.068 before the factor.
            retval.Add(3.4 * Power / 1000 * LimitValuesFactor);
            retval.Add(NoLimitValue);            
            retval.Add(1.9 * Power / 1000 * LimitValuesFactor);
            retval.Add(NoLimitValue);            
            retval.Add(1 * Power / 1000 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.5 * Power / 1000 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.35 * Power / 1000 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            // Odd positions 13 to 39 use 3.85 / i instead of a fixed coefficient; at i = 13 and 20
            // W that gives about 0.0059, and each pass also writes the following even position.
            for (int i = 13; i <= 39; i += 2)
            {
                retval.Add(3.85/i * Power / 1000 * LimitValuesFactor);
                retval.Add(NoLimitValue);
            }            
            return retval;
        }

        /// <summary>
        /// Berechnet den Grenzwert für <b>Class C Alternative</b>
        /// </summary>
        /// <param name="f"></param>
        /// <param name="FundCurrent"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassCWaveform(EnumLimitValuesFactor f, double FundCurrent, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            // Inclusive ±10 % test against MaxIH1, the same as in the three Table builders.
            if (0.9 * FundCurrent >= MaxIH1 || 1.1 * FundCurrent <= MaxIH1)
            {
                FundCurrent = MaxIH1;
            }
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            // Only positions 3 and 5 carry limits: a fundamental current of 10 A gives 8.6 A and
            // 6.1 A before the factor.
            retval.Add(0.86 * FundCurrent * LimitValuesFactor);
            retval.Add(NoLimitValue);
            retval.Add(0.61 * FundCurrent * LimitValuesFactor);
            // 35 passes fill positions 6 to 40 with NoLimitValue.
            for(int i = 6;i <= 40;i++)
            {
                retval.Add(NoLimitValue);
            }            
            return retval;
        }

        /// <summary>
        /// Berechnet den Grenzwert für <b>Class D</b>
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Power"></param>
        /// <param name="NoLimitValue"></param>
        /// <returns></returns>
        public List<double> GetLimitValuesClassD(EnumLimitValuesFactor f, double Power, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            // The given power stays only while it lies within 90 % to 110 % of AvgP, bounds
            // included: a given 75 W with AvgP 70 W stays, since 63 ≤ 75 ≤ 77; otherwise AvgP
            // replaces it.
            if (Power < AvgP * 0.9 || Power > AvgP * 1.1)
            {
                Power = AvgP;
            }
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);            
            retval.Add(NoLimitValue);
            // Each odd position takes the smaller of a per-watt value and a fixed cap equal to
            // Class A's value there: at 500 W position 3 is min(1.7, 2.3) = 1.7, at 1000 W
            // min(3.4, 2.3) = 2.3.
            double value1 = 3.4 * Power / 1000;
            double value2 = 2.3;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            value1 = 1.9 * Power / 1000;
            value2 = 1.14;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            value1 = 1 * Power / 1000;
            value2 = 0.77;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            value1 = 0.5 * Power / 1000;
            value2 = 0.4;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            value1 = 0.35 * Power / 1000;
            value2 = 0.33;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            value1 = 0.3 * Power / 1000;
            value2 = 0.21;
            if (value1 < value2)
            {
                value2 = value1;
            }
            retval.Add(value2 * LimitValuesFactor);
            retval.Add(NoLimitValue);
            // 13 passes cover odd positions 15 to 39 with the cap 2.25 / i, each followed by a
            // no-limit even position, ending at 40.
            for(int i = 15;i <= 39;i+=2)
            {
                value1 = 3.85/i * Power / 1000;
                value2 = 2.25/i;
                if (value1 < value2)
                {
                    value2 = value1;
                }
                retval.Add(value2 * LimitValuesFactor);
                retval.Add(NoLimitValue);            
            }
            return retval;
        }
        /// <summary>
        /// Builds limits from a percentage table whose row depends on Rsce and returns two further
        /// table percentages through the out list.
        /// </summary>
        public List<double> GetLimitValuesTable2(EnumLimitValuesFactor f, double FundCurrent, double Rsce, out List<double> LimitValuesTHD_PWHD, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            LimitValuesTHD_PWHD = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            // The fundamental current falls back to MaxIH1 unless MaxIH1 lies strictly between 90
            // % and 110 % of the given value.
            if (0.9 * FundCurrent >= MaxIH1 || 1.1 * FundCurrent <= MaxIH1)
            {
                FundCurrent = MaxIH1;
            }
            // Rows follow the Rsce bands of CategorizeRsce, row 0 from 33 up to row 4 from 350;
            // columns 1 to 6 serve odd positions 3 to 13, columns 7 and 8 the out list, and column
            // 0 belongs to position 1, which gets no limit.
            double[,] values = new double[5, 9] { { 0, 21.6, 10.7, 7.2, 3.8, 3.1, 2, 23, 23 }
                                    , { 0, 24, 13, 8, 5, 4, 3, 26, 26 }
                                    , { 0, 27, 15, 10, 6, 5, 4, 30, 30 }
                                    , { 0, 35, 20, 13, 9, 8, 6, 40, 40 }
                                    , { 0, 41, 24, 15, 12, 10, 8, 47, 47 } };

            int MinimalValue = 0;
            int MaximalValue = 0;
            int TableIndex = -1;
            // Rsce below 33 makes CategorizeRsce throw, so TableIndex is a valid row whenever the
            // loop runs.
            CategorizeRsce(Rsce, out MinimalValue, out MaximalValue, out TableIndex, false);
            int THDI = 40;
            int tblValuesIndex = 0;
            for (int i = 0; i <= THDI; i++)
            {
                // Even positions 2 to 12 are 16 / i percent of the fundamental current: at i = 4
                // and 10 A that is 0.4 A before the factor; position 0 and even positions above 12
                // get NoLimitValue.
                if (i % 2 == 0)
                {
                    if (i != 0 && i <= 12)
                    {
                        retval.Add(16d / i * FundCurrent / 100 * LimitValuesFactor);

                    }
                    else
                    {
                        retval.Add(NoLimitValue);
                    }
                }
                else if (i <= 13)
                {
                    if (i != 1)
                    {
                        double ITMax = values[TableIndex, tblValuesIndex];
                        // The next row holds the values for the upper end of the band; row 4 has
                        // no next row, so 0 is passed, and Calc's Rsce ≥ 350 branch does not read
                        // it.
                        double ITMin = (TableIndex == 4) ? 0 : values[TableIndex + 1, tblValuesIndex];
                        // The arguments go in as (next row, current row), which lines up with
                        // Calc's parameters (ITMax, ITMin). Example: Rsce 93 lies in row 1 (66 to
                        // 120), so position 3 gives 24 + (27 − 24) / 54 × 27 = 25.5 %, or 2.55 A
                        // at 10 A.
                        retval.Add(Calc(ITMin, ITMax, MinimalValue, MaximalValue, FundCurrent, Rsce, false) * LimitValuesFactor);
                    }
                    else
                    {
                        retval.Add(NoLimitValue);
                    }
                    // The column advances for every odd position up to 13, including position 1,
                    // so it stands at 7 when position 15 is reached.
                    tblValuesIndex++;
                }
                else
                {
                    retval.Add(NoLimitValue);
                    // Only positions 15 and 17 meet columns 7 and 8. Each raises the column once,
                    // so the out list gets exactly two entries, column 7 first, as plain
                    // percentages without the fundamental current or the limit factor.
                    if (tblValuesIndex == 7 || tblValuesIndex == 8)
                    {
                        double THDMax = values[TableIndex, tblValuesIndex];
                        double THDMin = (TableIndex == 4) ? 0 : values[TableIndex + 1, tblValuesIndex];
                        LimitValuesTHD_PWHD.Add(CalcTHD_PWHD(THDMin, THDMax, MinimalValue, MaximalValue, Rsce, false));
                        tblValuesIndex++;
                    }
                }
            }
            return retval;
        }

        public List<double> GetLimitValuesTable3(EnumLimitValuesFactor f, double FundCurrent, double Rsce, out List<double> LimitValuesTHD_PWHD, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            LimitValuesTHD_PWHD = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            if (0.9 * FundCurrent >= MaxIH1 || 1.1 * FundCurrent <= MaxIH1)
            {
                FundCurrent = MaxIH1;
            }
            // Columns 0, 1 and 4 hold 0 and belong to positions 1, 3 and 9, which the switch below
            // gives NoLimitValue, so those cells are never read.
            double[,] values = new double[5, 9] { { 0,  0, 10.7, 7.2,  0, 3.1, 2,  13, 22 }
                                    , { 0,  0, 14, 9,  0, 5, 3,  16, 25 }
                                    , { 0,  0, 19, 12, 0, 7, 4,  22, 28 }
                                    , { 0,  0, 31, 20, 0, 12, 7, 37, 38 }
                                    , { 0,  0, 40, 25, 0, 15, 10,48, 46 } };

            int MinimalValue = 0;
            int MaximalValue = 0;
            int TableIndex = -1;
            CategorizeRsce(Rsce, out MinimalValue, out MaximalValue, out TableIndex, false);
            int THDI = 40;
            int tblValuesIndex = 0;
            for (int i = 0; i <= THDI; i++)
            {
                if (i % 2 == 0)
                {
                    if (i != 0 && i <= 12)
                    {
                        retval.Add(16d / i * FundCurrent / 100 * LimitValuesFactor);

                    }
                    else
                    {
                        retval.Add(NoLimitValue);
                    }
                }
                else if (i <= 13)
                {
                    // Positions 1, 3 and 9 get no limit, but the column still advances for them so
                    // later positions stay on their own columns.
                    switch (i)
                    {
                        case 1:
                        case 3:
                        case 9:
                            retval.Add(NoLimitValue);
                            break;
                        default:
                            double ITMax = values[TableIndex, tblValuesIndex];
                            double ITMin = (TableIndex == 4) ? 0 : values[TableIndex + 1, tblValuesIndex];
                            retval.Add(Calc(ITMin, ITMax, MinimalValue, MaximalValue, FundCurrent, Rsce, false) * LimitValuesFactor);
                            break;
                    }
                    tblValuesIndex++;
                }
                else
                {
                    retval.Add(NoLimitValue);
                    if (tblValuesIndex == 7 || tblValuesIndex == 8)
                    {
                        double THDMax = values[TableIndex, tblValuesIndex];
                        double THDMin = (TableIndex == 4) ? 0 : values[TableIndex + 1, tblValuesIndex];
                        LimitValuesTHD_PWHD.Add(CalcTHD_PWHD(THDMin, THDMax, MinimalValue, MaximalValue, Rsce, false));
                        tblValuesIndex++;
                    }
                }

            }
            return retval;
        }

        /// <summary>
        /// Same layout as GetLimitValuesTable3 but with two rows, chosen by the Table4 branch of
        /// CategorizeRsce: row 0 for Rsce from 33 to below 120, row 1 from 120 upward.
        /// </summary>
        public List<double> GetLimitValuesTable4(EnumLimitValuesFactor f, double FundCurrent, double Rsce, out List<double> LimitValuesTHD_PWHD, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            LimitValuesTHD_PWHD = new List<double>();
            double LimitValuesFactor = GetLimitValuesFactor(f);
            if (0.9 * FundCurrent >= MaxIH1 || 1.1 * FundCurrent <= MaxIH1)
            {
                FundCurrent = MaxIH1;
            }
            double[,] values = new double[2, 9] {   { 0,  0, 10.7, 7.2,  0, 3.1, 2,  13, 22 }
                                    , { 0,  0, 40, 25,  0, 15, 10, 48, 46 } };

            int MinimalValue = 0;
            int MaximalValue = 0;
            int TableIndex = -1;
            CategorizeRsce(Rsce, out MinimalValue, out MaximalValue, out TableIndex, true);
            int THDI = 40;
            int tblValuesIndex = 0;
            for (int i = 0; i <= THDI; i++)
            {
                if (i % 2 == 0)
                {
                    if (i != 0 && i <= 12)
                    {
                        retval.Add(16d / i * FundCurrent / 100 * LimitValuesFactor);

                    }
                    else
                    {
                        retval.Add(NoLimitValue);
                    }
                }
                else if (i <= 13)
                {
                    switch (i)
                    {
                        case 1:
                        case 3:
                        case 9:
                            retval.Add(NoLimitValue);
                            break;
                        default:
                            double ITMax = values[TableIndex, tblValuesIndex];
                            // Row 1 is the last row here, so 0 is passed for it, and Calc returns
                            // the row 1 value directly once Rsce reaches 120.
                            double ITMin = (TableIndex == 1) ? 0 : values[TableIndex + 1, tblValuesIndex];
                            // Example: Rsce 76.5 at position 5 gives 10.7 + (40 − 10.7) / 87 ×
                            // 43.5 = 25.35 % of the fundamental current.
                            retval.Add(Calc(ITMin, ITMax, MinimalValue, MaximalValue, FundCurrent, Rsce, true) * LimitValuesFactor);
                            break;
                    }
                    tblValuesIndex++;
                }
                else
                {
                    retval.Add(NoLimitValue);
                    if (tblValuesIndex == 7 || tblValuesIndex == 8)
                    {
                        double THDMax = values[TableIndex, tblValuesIndex];
                        double THDMin = (TableIndex == 1) ? 0 : values[TableIndex + 1, tblValuesIndex];
                        // For Rsce from 120 upward CalcTHD_PWHD returns the row 1 percentage;
                        // below that it interpolates across 33 to 120.
                        LimitValuesTHD_PWHD.Add(CalcTHD_PWHD(THDMin, THDMax, MinimalValue, MaximalValue, Rsce, true));
                        tblValuesIndex++;
                    }
                }

            }
            return retval;
        }

        private List<double> GetLimitValuesSourceVoltage_3_2(double Voltage, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            // With 230 V at index 1 of HUAM, position 3 allows 0.009 × 230 = 2.07 V and position 2
            // allows 0.46 V.
            retval.Add(0.002 * Voltage);
            retval.Add(0.009 * Voltage);
            retval.Add(0.002 * Voltage);
            retval.Add(0.004 * Voltage);
            retval.Add(0.002 * Voltage);
            retval.Add(0.003 * Voltage);
            retval.Add(0.002 * Voltage);
            retval.Add(0.002 * Voltage);
            retval.Add(0.002 * Voltage);            
            // 30 passes fill positions 11 to 40, each 0.1 % of the voltage, 0.23 V at 230 V.
            for (int i = 11; i <= 40; i++)
            {
                retval.Add(0.001 * Voltage);
            }
            return retval;
        }
        private List<double> GetLimitValuesSourceVoltage_3_12(double Voltage, double NoLimitValue)
        {
            List<double> retval = new List<double>();
            retval.Add(NoLimitValue);
            retval.Add(NoLimitValue);
            // Same layout as the Class table with larger fractions: at 230 V position 5 allows
            // 0.015 × 230 = 3.45 V.
            retval.Add(0.004 * Voltage);
            retval.Add(0.0125 * Voltage);
            retval.Add(0.004 * Voltage);
            retval.Add(0.015 * Voltage);
            retval.Add(0.004 * Voltage);
            retval.Add(0.0125 * Voltage);
            retval.Add(0.004 * Voltage);
            retval.Add(0.006 * Voltage);
            retval.Add(0.004 * Voltage);
            retval.Add(0.007 * Voltage);
            retval.Add(0.003 * Voltage);
            retval.Add(0.006 * Voltage);
            // 27 passes fill positions 14 to 40 with 0.3 % each, 0.69 V at 230 V.
            for (int i = 14; i <= 40; i++)
            {                
                    retval.Add(0.003 * Voltage);
                
            }
            return retval;
        }
        #region Helpers

        /// <summary>
        /// Ermittelt die korrekte Tabelle und den Grenzwertebereich
        /// </summary>
        /// <param name="Rsce"></param>
        /// <param name="MinimalValue"></param>
        /// <param name="MaximalValue"></param>
        /// <param name="TableIndex"></param>
        /// <param name="Table4"></param>
        private void CategorizeRsce(double Rsce, out int MinimalValue, out int MaximalValue, out int TableIndex, bool Table4)
        {
            // The outputs are set first so they are assigned on every path, including the throw at
            // the end.
            MinimalValue = 0;
            MaximalValue = 0;
            TableIndex = -1;
            // For Table 4, Rsce from 33 upward maps to a single band from 33 to 120 and returns
            // early; below 33 it falls through to the general chain and throws there.
            if (Table4 == true)
            {
                if (Rsce >= 120)
                {
                    TableIndex = 1;
                    MinimalValue = 33;
                    MaximalValue = 120;
                    return;
                }
                else if (Rsce >= 33)
                {
                    MinimalValue = 33;
                    MaximalValue = 120;
                    TableIndex = 0;
                    return;
                }
            }
            // For Rsce ≥ 350 both bounds stay 0; Calc and CalcTHD_PWHD return before dividing by
            // MaximalValue − MinimalValue in that case.
            if (Rsce >= 350)
            {
                TableIndex = 4;
            }
            else if (Rsce >= 250)
            {
                MinimalValue = 250;
                MaximalValue = 350;
                TableIndex = 3;
            }
            else if (Rsce >= 120)
            {
                MinimalValue = 120;
                MaximalValue = 250;
                TableIndex = 2;
            }
            else if (Rsce >= 66)
            {
                MinimalValue = 66;
                MaximalValue = 120;
                TableIndex = 1;
            }
            else if (Rsce >= 33)
            {
                MinimalValue = 33;
                MaximalValue = 66;
                TableIndex = 0;
            }
            else
            {
                // Rsce below 33 ends here, and so does NaN, because every comparison above fails
                // for it.
                throw new Exception("Rsce not valid");
            }
            return;
        }

        /// <summary>
        /// Ermittelt die Grenzwerte für Tabelle 2 und Tabelle 3
        /// </summary>
        /// <param name="ITMax"></param>
        /// <param name="ITMin"></param>
        /// <param name="MinimalValue"></param>
        /// <param name="MaximalValue"></param>
        /// <param name="FundCurrent"></param>
        /// <param name="Rsce"></param>
        /// <param name="Table4"></param>
        /// <returns></returns>
        private double Calc(double ITMax, double ITMin, double MinimalValue, double MaximalValue, double FundCurrent, double Rsce, bool Table4)
        {
            // As the callers pass them, ITMin holds the selected row's value and ITMax the next
            // row's; at or above the top band the selected row is returned as a percentage of
            // FundCurrent.
            if (Table4 == true && Rsce >= 120)
            {
                return ITMin * FundCurrent / 100;
            }
            else if (Rsce >= 350)
            {
                return ITMin * FundCurrent / 100;
            }
            else
            {
                // Linear interpolation across the band: Rsce equal to MinimalValue gives ITMin.
                // Example, Table 2 row 0 at position 5 with Rsce 49.5: 10.7 + (13 − 10.7) / 33 ×
                // 16.5 = 11.85 % of FundCurrent.
                return (ITMin + ((ITMax - ITMin) / (MaximalValue - MinimalValue) * (Rsce - MinimalValue)))
                    * FundCurrent / 100;
            }
        }

        /// <summary>
        /// Ermittelt die Grenzwerte für THD bzw. PWHD
        /// </summary>
        /// <param name="THDMax"></param>
        /// <param name="THDMin"></param>
        /// <param name="MinimalValue"></param>
        /// <param name="MaximalValue"></param>
        /// <param name="Rsce"></param>
        /// <param name="Table4"></param>
        /// <returns></returns>
        private double CalcTHD_PWHD(double THDMax, double THDMin, double MinimalValue, double MaximalValue, double Rsce, bool Table4)
        {
            // Same rule as Calc without the FundCurrent scaling, so the result is the percentage
            // itself.
            if (Table4 == true && Rsce >= 120)
            {
                return THDMin;
            }
            else if (Rsce >= 350)
            {
                return THDMin;
            }
            else
            {
                // Example, Table 2 row 1 column 7 at Rsce 93: 26 + (30 − 26) / 54 × 27 = 28.
                return (THDMin + ((THDMax - THDMin) / (MaximalValue - MinimalValue) * (Rsce - MinimalValue)));
            }
        }
        #endregion
        #region Harmonic limit parameters

        /// <summary>
        /// Berechnet die Harmonischen Limit-Parameter
        /// </summary>
        private void CalculateHarmonicLimitValuesParameter()
        {
            // 41 slots, one for each position 0 to 40; each selected window adds its HIAM values
            // here, so HIAM must have no more than 41 entries.
            List<float> tmpHIAM = new List<float>(new float[41]);
            // The maxima start at 0, so negative readings never raise them, and with no selected
            // window they stay 0.
            float MaxValue = 0;
            float MaxPowerOHM = 0;
            float SumPow = 0;
            // This local shadows the MaxHPF property, which is why the result is written through
            // this.MaxHPF after the loop.
            float MaxHPF = 0;
            // The getters create the dictionaries when needed; clearing them keeps the
            // window-index keys added below from colliding with older entries.
            this.THDI.Clear();
            this.THDV.Clear();
            this.THV.Clear();
            this.POHC.Clear();
            this.POHV.Clear();
            int i = 0;
            int ii = 0;
            double summePhaseIn = 0;
            double summePhaseU = 0;
            double summePhase = 0;
            // Counts every window, selected or not, so the dictionary keys are positions in
            // Harmdaten and can be matched against the sets in the observation-period collections.
            int SummierZeitfenster = 0;
            List<Harmonicdaten> Harmdaten;
            // Die originalen Daten sind nur in der Message gefüllt
            if (this.Parameter.OriginalMeasurementHarmonicData != null && this.Parameter.OriginalMeasurementHarmonicData.Count > 0)
            {
                Harmdaten = this.Parameter.OriginalMeasurementHarmonicData[this.Phase];
            }
            else
            {
                Harmdaten = this.Parameter.HarmonicData[this.Phase];
            }
            foreach (Harmonicdaten Harmdat in Harmdaten)
            {
                // A window is summed when the original observation periods are non-empty and list
                // it for this phase. If they are empty, it is summed when
                // HarmonicObservationPeriod is empty, has an empty set for this phase or lists it.
                // Original periods without this phase select no window, and a non-empty
                // HarmonicObservationPeriod must contain the phase.
                if ((this.Parameter.OriginalMeasurementHarmonicObservationPeriod.Count != 0 && this.Parameter.OriginalMeasurementHarmonicObservationPeriod.ContainsKey(this.Phase) &&this.Parameter.OriginalMeasurementHarmonicObservationPeriod[this.Phase].Contains(SummierZeitfenster))
                        || (this.Parameter.OriginalMeasurementHarmonicObservationPeriod.Count == 0 && (this.Parameter.HarmonicObservationPeriod.Count == 0 || this.Parameter.HarmonicObservationPeriod[this.Phase].Count == 0 || (this.Parameter.HarmonicObservationPeriod[this.Phase].Contains(SummierZeitfenster))))
                    )
                {
                    i = 0;
                    // Positions 0 and 1 are skipped, so their sums, and later their averages in
                    // AvgIH2_40, stay 0.
                    foreach (float tmp in Harmdat.HIAM)
                    {
                        if (i != 0 && i != 1)
                        {
                            tmpHIAM[i] += tmp;
                        }
                        i += 1;
                    }
                    // HIAM[1] feeds MaxIH1, HPAV feeds MaxP, P the sum behind AvgP, and HPFA feeds
                    // MaxHPF.
                    MaxValue = Math.Max(MaxValue, Harmdat.HIAM[1]);
                    MaxPowerOHM = Math.Max(MaxPowerOHM, Harmdat.HPAV);
                    SumPow += Harmdat.P;
                    MaxHPF = Math.Max(MaxHPF, Harmdat.HPFA);
                    summePhaseIn = 0;
                    /// Daten aus der Sinnusschwingung verwenden
                    i = 0;
                    ii = 0;
                    summePhaseU = 0;
                    summePhase = 0;
                    // Squares of HIAM at odd positions 21 to 39 are summed for POHC; for example
                    // 0.03 at 21 and 0.04 at 23, with the rest 0, give a root of 0.05.
                    foreach (float tmp in Harmdat.HIAM)
                    {
                        if (i >= 21 && i <= 39 && i % 2 != 0)
                        {

                            summePhase += Math.Pow(tmp, 2);
                        }
                        i++;
                    }

                    // One pass over HUAM feeds two sums: positions from 2 upward for THV and odd
                    // positions 21 to 39 for POHV; 3 at position 2 and 4 at position 3, with the
                    // rest 0, give THV 5.
                    foreach (float tmp in Harmdat.HUAM)
                    {
                        if (ii >= 2)
                        {
                            summePhaseU += Math.Pow(tmp, 2);
                        }
                        if (ii >= 21 && ii <= 39 && ii % 2 != 0)
                        {
                            summePhaseIn += Math.Pow(tmp, 2);
                        }
                        ii++;
                    }
                    // Add throws on a duplicate key, which cannot occur here because each window
                    // index comes up once and the dictionaries were cleared.
                    this.THDV.Add(SummierZeitfenster, (double)Harmdat.HUHD);
                    this.THV.Add(SummierZeitfenster, Math.Sqrt(summePhaseU));
                    this.THDI.Add(SummierZeitfenster, (double)Harmdat.HIHD);
                    this.POHC.Add(SummierZeitfenster, Math.Sqrt(summePhase));
                    this.POHV.Add(SummierZeitfenster, Math.Sqrt(summePhaseIn));
                }
                // Raised for skipped windows too, so the index stays in step with the position in
                // Harmdaten.
                SummierZeitfenster++;
            }
            // This is the divisor for both averages. It is the number of windows actually summed,
            // one THDV entry per selected window, so skipped windows do not lower the average.
            // With no windows at all it is 0, and the float division then gives NaN or Infinity.
            double cntRows = this.THDV.Count;
            // The results are stored only after the loop; MaxP and AvgP go to private properties
            // that only Class C Table 3 and Class D read.
            MaxIH1 = MaxValue;
            MaxP = MaxPowerOHM;
            AvgP = (float)(SumPow / cntRows);
            this.MaxHPF = MaxHPF;
            foreach (float f in tmpHIAM)
            {
                // Appends 41 averages to the list, which its getter creates empty during
                // construction; two windows with 1.0 and 0.5 at position 3 give 0.75 there.
                this.AvgIH2_40.Add((float)((float)f / cntRows));
            }
        }
        #endregion
        #endregion
    }
}

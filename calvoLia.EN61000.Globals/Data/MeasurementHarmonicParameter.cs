/*
 * Holds the settings of one harmonic measurement: waiting and measuring times split into hours,
 * minutes and seconds, the selected norm and equipment class, equipment data such as power, power
 * factor, harmonic current and Rsce, and the Class C table 2 settings. Derived properties combine
 * these fields. The time parts become TimeSpans, and the norm and class decide whether the 200 %
 * value or the table limits apply. The two Class C settings are compared with copies stored as
 * Original to report changes; the caller must assign those copies, and ClearHarmonicMeasDaten
 * leaves them untouched.
 */
using System;

namespace calvoLia.EN61000.Globals.Data
{
    #region public class MeasurementHarmonicParameter
    /// <summary>
    /// Speichert alle Informationen zum Harmonischen Test
    /// </summary>
    public class MeasurementHarmonicParameter
    {
        #region Privat Properties

        /// <summary>
        /// Each time is kept as separate hour, minute and second integers; only the TimeSpan
        /// properties combine them.
        /// </summary>
        int _WaitingTimeBeforeStartHour;
        int _WaitingTimeBeforeStartMinute;
        int _WaitingTimeBeforeStartSecond;
        int _MeasTimeHour;
        int _MeasTimeMin;
        int _MeasTimeSek;
        /// <summary>
        /// Norm and equipment class together select the limit behaviour in Use200LimitValue and
        /// UseLimitValues.
        /// </summary>
        DataTypes.EDIT _HarmNorm;
        DataTypes.EVAL _HarmEval;
        int _Power;
        double _PowerFactor;
        double _HarmCurrent;
        double _Rsce;
        DataTypes.SMOO _Smooth;
        bool _HybridEquipment;
        bool _OnlyBalancedThreePhasePart;
        bool _BalancedEquipment;
        bool _PreferentialValue;
        /// <summary>
        /// The current Class C table 2 settings, compared with the Original properties to detect
        /// changes made after the start.
        /// </summary>
        DataTypes.ClassCTable2FundCurrentSetting _ClassCTable2FundCurrentSetting;
        DataTypes.ClassCTable2PowerFactorSetting _ClassCTable2PowerFactorSetting;

        #endregion Privat Properties

        #region public void ClearHarmonicMeasDaten()

        /// <summary>
        /// Setzt alle Variabel auf 0
        /// </summary>
        public void ClearHarmonicMeasDaten()
        {
            // Writes through the properties rather than the fields. Enum values get their zero
            // member, so HarmNorm becomes EN61000_3_2_1995_und_EN61000_4_7_1993, HarmEval becomes
            // Class_A, Smooth becomes OFF and both Class C settings become DefaultValue.
            WaitingTimeBeforeStartHour = 0;
            WaitingTimeBeforeStartMinute = 0;
            WaitingTimeBeforeStartSecond = 0;
            MeasTimeHour = 0;
            MeasTimeMin = 0;
            MeasTimeSek = 0;
            HarmNorm = 0;
            HarmEval = 0;
            Power = 0;
            PowerFactor = 0;
            HarmCurrent = 0;
            Rsce = 0;
            Smooth = 0;
            HybridEquipment = false;
            OnlyBalancedThreePhasePart = false;
            BalancedEquipment = false;
            PreferentialValue = false;
            // The Original properties are not reset, so after a clear the Changed flags are true
            // whenever an Original holds anything other than DefaultValue.
            ClassCTable2FundCurrentSetting = 0;
            ClassCTable2PowerFactorSetting = 0;
        }

        #endregion public void ClearHarmonicMeasDaten()

        #region Public Properties

        #region public DataTypes.ClassCTable2FundCurrentSetting  ClassCTable2FundCurrentOriginal
        /// <summary>
        /// Speichert die Einstellung zu Beginn der Messung
        /// </summary>
        public DataTypes.ClassCTable2FundCurrentSetting ClassCTable2FundCurrentOriginal
        {
            // Auto-property that starts at DefaultValue (0); if it is never assigned,
            // ClassCTable2FundCurrentChanged compares the current setting against DefaultValue.
            get;
            set;
        }
        #endregion public DataTypes.ClassCTable2FundCurrentSetting ClassCTable2FundCurrentOriginal

        #region public bool ClassCTable2FundCurrentChanged
        public bool ClassCTable2FundCurrentChanged
        {
            get
            {
                // True when the current setting differs from the stored original: Original
                // DefaultValue with Setting OnlyMeasuredValue gives true.
                return !(ClassCTable2FundCurrentOriginal == ClassCTable2FundCurrentSetting);
            }
        }
        #endregion public bool ClassCTable2FundCurrentChanged

        #region public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorOriginal
        /// <summary>
        /// Speichert die Einstellung zu Beginn der Messung
        /// </summary>
        public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorOriginal
        {
            get;
            set;
        }
        #endregion public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorOriginal

        #region public bool ClassCTable2PowerFactorChanged
        public bool ClassCTable2PowerFactorChanged
        {
            get
            {
                // Same comparison for the power factor setting; Original and Setting both start at
                // DefaultValue, so a new instance reports no change.
                return !(ClassCTable2PowerFactorOriginal == ClassCTable2PowerFactorSetting);
            }
        }
        #endregion public bool ClassCTable2PowerFactorChanged

        #region public bool MeasurementHarmonicParameterHasChanges
        public bool MeasurementHarmonicParameterHasChanges
        {
            get
            {
                // True when at least one of the two Class C table 2 settings differs from its
                // stored original; no other field is compared.
                return ClassCTable2FundCurrentChanged || ClassCTable2PowerFactorChanged;
            }
        }
        #endregion public bool MeasurementHarmonicParameterHasChanges

        #region public int WaitingTimeBeforeStartHour
        public int WaitingTimeBeforeStartHour
        {
            get { return _WaitingTimeBeforeStartHour; }
            set { _WaitingTimeBeforeStartHour = value; }
        }
        #endregion public int WaitingTimeBeforeStartHour

        #region public int WaitingTimeBeforeStartMinute
        public int WaitingTimeBeforeStartMinute
        {
            get { return _WaitingTimeBeforeStartMinute; }
            set { _WaitingTimeBeforeStartMinute = value; }
        }
        #endregion public int WaitingTimeBeforeStartMinute

        #region public int WaitingTimeBeforeStartSecond
        public int WaitingTimeBeforeStartSecond
        {
            get { return _WaitingTimeBeforeStartSecond; }
            set { _WaitingTimeBeforeStartSecond = value; }
        }
        #endregion public int WaitingTimeBeforeStartSecond

        #region public TimeSpan WaitingTimeBeforeStart
        public TimeSpan WaitingTimeBeforeStart
        {
            get
            {
                // TimeSpan normalises out-of-range parts, so 0 h 90 min 75 s becomes 1:31:15.
                // Negative parts are accepted and subtract, and a total beyond the range of
                // TimeSpan throws ArgumentOutOfRangeException.
                return new TimeSpan(WaitingTimeBeforeStartHour, WaitingTimeBeforeStartMinute, WaitingTimeBeforeStartSecond);
            }
        }
        #endregion public TimeSpan WaitingTimeBeforeStart

        #region public int MeasTimeHour
        public int MeasTimeHour
        {
            get { return _MeasTimeHour; }
            set { _MeasTimeHour = value; }
        }
        #endregion public int MeasTimeHour

        #region public int MeasTimeMin
        public int MeasTimeMin
        {
            get { return _MeasTimeMin; }
            set { _MeasTimeMin = value; }
        }
        #endregion public int MeasTimeMin

        #region public int MeasTimeSek
        public int MeasTimeSek
        {
            get { return _MeasTimeSek; }
            set { _MeasTimeSek = value; }
        }
        #endregion public int MeasTimeSek

        #region public TimeSpan MeasurementTime
        public TimeSpan MeasurementTime
        {
            get
            {
                // Built the same way as WaitingTimeBeforeStart: 2 h 0 min 0 s gives 02:00:00.
                return new TimeSpan(MeasTimeHour, MeasTimeMin, MeasTimeSek);
            }
        }
        #endregion public TimeSpan MeasurementTime

        #region public DataTypes.EDIT HarmNorm
        public DataTypes.EDIT HarmNorm
        {
            get { return _HarmNorm; }
            set { _HarmNorm = value; }
        }
        #endregion public DataTypes.EDIT HarmNorm

        #region public bool Use200LimitValue
        public bool Use200LimitValue
        {
            get
            {
                // Every EDIT member has a case; the default throws for values outside the enum,
                // such as an integer cast to EDIT.
                switch (HarmNorm)
                {
                    case DataTypes.EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993:
                    case DataTypes.EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008:
                        return false;

                    case DataTypes.EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993:
                    case DataTypes.EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008:
                    case DataTypes.EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993:
                    case DataTypes.EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008:
                        // Only the four EN61000-3-2:2006 combinations with class A equipment
                        // return true; EN61000_3_2_2006_und_EN61000_4_7_2008 with Class_B gives
                        // false.
                        if (HarmEval == DataTypes.EVAL.Class_A)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    // Returns false whatever HarmEval holds.
                    case DataTypes.EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008:
                        return false;

                    // Annex B returns false here and also switches off the table limits in
                    // UseLimitValues.
                    case DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B:
                        return false;

                    default:
                        throw new Exception(string.Format("Norm {0} not implemented", HarmNorm.ToString()));
                }
            }
        }
        #endregion public bool Use200LimitValue

        #region public bool UseLimitValues
        /// <summary>
        /// Grenzwert aus Tabelle verwenden
        /// </summary>
        public bool UseLimitValues
        {
            get
            {
                // False only for Annex B, the same norm for which DataMethods.GetProperties keeps
                // only the properties marked Attribute_2_9kHz; every other norm uses the table
                // limits.
                return !(HarmNorm == DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B);
            }
        }
        #endregion public bool UseLimitValues

        #region public DataTypes.Eval HarmEval
        public DataTypes.EVAL HarmEval
        {
            get { return _HarmEval; }
            set { _HarmEval = value; }
        }
        #endregion public DataTypes.Eval HarmEval

        #region public int Power
        /// <summary>
        /// Equipment Power, value in W 
        /// </summary>
        public int Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
        #endregion public int Power

        #region public double PowerFactor
        public double PowerFactor
        {
            get { return _PowerFactor; }
            set { _PowerFactor = value; }
        }
        #endregion public double PowerFactor

        #region public double HarmCurrent
        /// <summary>
        /// Harmonic current
        /// </summary>
        public double HarmCurrent
        {
            get { return _HarmCurrent; }
            set { _HarmCurrent = value; }
        }
        #endregion public double HarmCurrent

        #region public double Rsce
        public double Rsce
        {
            get { return _Rsce; }
            set { _Rsce = value; }
        }
        #endregion public double Rsce

        #region public DataTypes.SMOO Smooth
        public DataTypes.SMOO Smooth
        {
            get { return _Smooth; }
            set { _Smooth = value; }
        }
        #endregion public DataTypes.SMOO Smooth

        #region public bool HybridEquipment
        public bool HybridEquipment
        {
            get { return _HybridEquipment; }
            set { _HybridEquipment = value; }
        }
        #endregion public bool HybridEquipment

        #region public bool OnlyBalancedThreePhasePart
        public bool OnlyBalancedThreePhasePart
        {
            get { return _OnlyBalancedThreePhasePart; }
            set { _OnlyBalancedThreePhasePart = value; }
        }
        #endregion public bool OnlyBalancedThreePhasePart

        #region public bool BalancedEquipment
        public bool BalancedEquipment
        {
            get { return _BalancedEquipment; }
            set { _BalancedEquipment = value; }
        }
        #endregion public bool BalancedEquipment

        #region public bool PreferentialValue
        public bool PreferentialValue
        {
            get { return _PreferentialValue; }
            set { _PreferentialValue = value; }
        }
        #endregion public bool PreferentialValue

        #region public DataTypes.ClassCTable2FundCurrentSetting ClassCTable2FundCurrentSetting
        /// <summary>
        /// Setting this to anything other than ClassCTable2FundCurrentOriginal makes
        /// MeasurementHarmonicParameterHasChanges true.
        /// </summary>
        public DataTypes.ClassCTable2FundCurrentSetting ClassCTable2FundCurrentSetting
        {
            get { return _ClassCTable2FundCurrentSetting; }
            set { _ClassCTable2FundCurrentSetting = value; }
        }
        #endregion public DataTypes.ClassCTable2FundCurrentSetting ClassCTable2FundCurrentSetting

        #region public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorSetting
        public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorSetting
        {
            get { return _ClassCTable2PowerFactorSetting; }
            set { _ClassCTable2PowerFactorSetting = value; }
        }
        #endregion public DataTypes.ClassCTable2PowerFactorSetting ClassCTable2PowerFactorSetting

        #endregion Public Properties
    }
    #endregion public class MeasurementHarmonicParameter
}

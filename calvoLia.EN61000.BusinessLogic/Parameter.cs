/*
 * Holds all settings and data of one measurement: basic and log parameters, flicker and harmonic
 * settings, measured flicker and harmonic data keyed by an int, and observation periods. The
 * constructor creates the sub-objects, passing the change-watching flag to LogFields, and sets
 * Harmonic as the measurement type with a zero stop time. The list and dictionary properties
 * create an empty collection on first read, so they never return null, even after being set to
 * null. SaveRequired, BeforeRead, AfterRead and AfterSave forward to LogFields, and AfterRead and
 * AfterSave also copy OriginalMeasurementFileName into OriginalMeasurementFileNameOriginal.
 * GetMeasureTimeInSeconds and GetMSTime derive times from the harmonic settings.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic
{
    public class Parameter
    {
        /// <summary>
        /// Set only by the constructor. When false, SaveRequired always reports false, and
        /// LogFields is created with the same flag.
        /// </summary>
        private bool _WatchChanges;
        private string _FileName;
        private EnumMeasurementType _MeasurementType;
        private TimeSpan _StopTime;

        private BasisParameter _BasisParameter;
        private LogFields _LogFields;

        private List<string> _OscilloscopeFileNames;

        private MeasurementFlickerParameter _MeasurementFlickerParameter;

        private Dictionary<int, List<Flickerdaten>> _FlickerData;

        private MeasurementHarmonicParameter _MeasurementHarmonicParameter;

        private Dictionary<int, List<Harmonicdaten>> _HarmonicData;

        private Dictionary<int, List<Harmonicdaten>> _OriginalMeasurementHarmonicData;

        private Dictionary<int, List<int>> _HarmonicObservationPeriod;

        private Dictionary<int, List<int>> _OriginalMeasurementHarmonicObservationPeriod;

        public Parameter(bool WatchChanges)
        {
            this.WatchChanges = WatchChanges;

            BasisParameter = new BasisParameter();
            LogFields = new LogFields(this.WatchChanges);
            OscilloscopeFileNames = new List<string>();

            MeasurementFlickerParameter = new MeasurementFlickerParameter();
            FlickerData = new Dictionary<int, List<Flickerdaten>>();

            MeasurementHarmonicParameter = new MeasurementHarmonicParameter();
            HarmonicData = new Dictionary<int, List<Harmonicdaten>>();
            HarmonicData = new Dictionary<int, List<Harmonicdaten>>();
            HarmonicObservationPeriod = new Dictionary<int, List<int>>();
            HarmonicObservationPeriod = new Dictionary<int, List<int>>();

            StopTime = new TimeSpan(0, 0, 0);
            MeasurementType = EnumMeasurementType.Harmonic;
        }

        /// <summary>
        /// Private, so code outside the class cannot switch change watching after construction.
        /// </summary>
        private bool WatchChanges
        {
            get { return _WatchChanges; }
            set { _WatchChanges = value; }
        }

        /// <summary>
        /// Reports unsaved edits from the log fields, harmonic parameters or basic parameters;
        /// changes to flicker parameters or measured data do not count, nor does anything in a
        /// Parameter that does not watch changes.
        /// </summary>
        public bool SaveRequired
        {
            // Theoretisch genügt es, wenn nur Felder in MeasurementHarmonicParameter geändert werden!
            get { return WatchChanges && (LogFields.LogFieldsHasOriginalChanges || MeasurementHarmonicParameter.MeasurementHarmonicParameterHasChanges || BasisParameter.BasisParameterHasChanges); }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public EnumMeasurementType MeasurementType
        {
            get { return _MeasurementType; }
            set { _MeasurementType = value; }
        }

        public TimeSpan StopTime
        {
            get { return _StopTime; }
            set { _StopTime = value; }
        }

        /// <summary>
        /// Unlike the collection properties, BasisParameter, LogFields and both measurement
        /// parameter setters store null as given. SaveRequired reads LogFields, BasisParameter and
        /// MeasurementHarmonicParameter directly, so these must hold objects when it is read.
        /// </summary>
        public BasisParameter BasisParameter
        {
            get { return _BasisParameter; }
            set { _BasisParameter = value; }
        }

        public LogFields LogFields
        {
            get { return _LogFields; }
            set { _LogFields = value; }
        }

        public List<string> OscilloscopeFileNames
        {
            get
            {
                // Because a null field is recreated here, a caller that assigns null gets an empty
                // list on the next read, not null.
                if (_OscilloscopeFileNames == null)
                {
                    _OscilloscopeFileNames = new List<string>();
                }
                return _OscilloscopeFileNames;
            }
            set { _OscilloscopeFileNames = value; }
        }

        public MeasurementFlickerParameter MeasurementFlickerParameter
        {
            get { return _MeasurementFlickerParameter; }
            set { _MeasurementFlickerParameter = value; }
        }

        public Dictionary<int, List<Flickerdaten>> FlickerData
        {
            get
            {
                if (_FlickerData == null)
                {
                    _FlickerData = new Dictionary<int, List<Flickerdaten>>();
                }
                return _FlickerData;
            }
            set { _FlickerData = value; }
        }

        public MeasurementHarmonicParameter MeasurementHarmonicParameter
        {
            get { return _MeasurementHarmonicParameter; }
            set { _MeasurementHarmonicParameter = value; }
        }

        public Dictionary<int, List<Harmonicdaten>> HarmonicData
        {
            get
            {
                if (_HarmonicData == null)
                {
                    _HarmonicData = new Dictionary<int, List<Harmonicdaten>>();
                }
                return _HarmonicData;
            }
            set { _HarmonicData = value; }
        }

        public Dictionary<int, List<Harmonicdaten>> OriginalMeasurementHarmonicData
        {
            get
            {
                // The constructor does not create this dictionary, so its first creation happens
                // here on the first read.
                if (_OriginalMeasurementHarmonicData == null)
                {
                    _OriginalMeasurementHarmonicData = new Dictionary<int, List<Harmonicdaten>>();
                }
                return _OriginalMeasurementHarmonicData;
            }
            set { _OriginalMeasurementHarmonicData = value; }
        }

        public Dictionary<int, List<int>> HarmonicObservationPeriod
        {
            get
            {
                if (_HarmonicObservationPeriod == null)
                {
                    _HarmonicObservationPeriod = new Dictionary<int, List<int>>();
                }
                return _HarmonicObservationPeriod;
            }
            set { _HarmonicObservationPeriod = value; }
        }

        public Dictionary<int, List<int>> OriginalMeasurementHarmonicObservationPeriod
        {
            get
            {
                if (_OriginalMeasurementHarmonicObservationPeriod == null)
                {
                    _OriginalMeasurementHarmonicObservationPeriod = new Dictionary<int, List<int>>();
                }
                return _OriginalMeasurementHarmonicObservationPeriod;
            }
            set { _OriginalMeasurementHarmonicObservationPeriod = value; }
        }

        /// <summary>
        /// Only LogFields takes part, and the other sub-objects are not touched.
        /// </summary>
        public void SetFirstOriginalValues()
        {
            LogFields.SetFirstOriginalValues();
        }

        public void BeforeRead()
        {
            LogFields.BeforeRead();
        }

        /// <summary>
        /// LogFields is updated first, then the current original measurement file name is recorded
        /// in OriginalMeasurementFileNameOriginal. AfterSave repeats the same two steps.
        /// </summary>
        public void AfterRead()
        {
            LogFields.AfterRead();
            BasisParameter.OriginalMeasurementFileNameOriginal = BasisParameter.OriginalMeasurementFileName;
        }

        public void AfterSave()
        {
            LogFields.AfterSave();
            BasisParameter.OriginalMeasurementFileNameOriginal = BasisParameter.OriginalMeasurementFileName;
        }

        public int GetMeasureTimeInSeconds()
        {
            int res = 0;

            if (MeasurementHarmonicParameter != null)
            {
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so 90.5 s gives
                // 90 and 91.5 s gives 92. Values beyond the int range throw OverflowException.
                // Without harmonic parameters the result is 0.
                res = Convert.ToInt32(MeasurementHarmonicParameter.MeasurementTime.TotalSeconds);
            }

            return res;
        }

        /// <summary>
        /// Gibt die Beobachtungszeit im ms für eine SammelRMS wert zurück.
        /// </summary>
        /// <returns>Beobachtungszeit im ms</returns>
        public double GetMSTime()
        {
            // Stays 0 when MeasurementHarmonicParameter is null or HarmNorm matches none of the
            // listed cases, so callers receive 0 ms rather than an error.
            double ms = 0;


            if (MeasurementHarmonicParameter != null)
            {
                switch (MeasurementHarmonicParameter.HarmNorm)
                {
                    // The three norms combined with EN61000_4_7_1993 use 16 periods of the
                    // frequency GetSYSD_Hertz returns for BasisParameter.VoltageSyst, converted to
                    // milliseconds. This time therefore follows the system frequency, unlike the
                    // fixed value of the other group.
                    case EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993:
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993:
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993:
                        // Bsp.: 16 * 1 Sekunde + "eine "Grösse von 100ms" Interval"
                        ms = 16 * (1 / BasisParameter.GetSYSD_Hertz(BasisParameter.VoltageSyst)) * 1000;
                        break;
                    // This label has no statements of its own and shares the 200 ms result of the
                    // labels stacked below it.
                    case EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008:
                        //M1-IEC: Anstatt 200 ms Intervall kommt 16 Perioden (16*20 = 320ms)
                        //M2-IEC: Anstatt 16 Perioden kommt 200 ms Intervall
                    case EDIT.EN61000_4_7_2002_A1_2009_Annex_B:
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008:
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008:
                    case EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008:
                        // A fixed 200 ms window that does not depend on the system frequency.
                        ms = 200;
                        break;
                    default:
                        break;
                }
            }

            return ms;
        }
    }
}

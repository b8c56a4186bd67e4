/*
 * Holds the results of a flicker evaluation for display and reporting. FlickerResults derives from
 * an empty MeasurementResults base and carries pass/fail flags whose Description and PropertyName
 * attributes tie them to text and to the Failed_*_Name constants. It also holds visibility flags,
 * a Plt value, and lists of values that come in pairs, one plain and one with the Source prefix.
 * Every list property creates an empty list on first read, so readers never receive null.
 * CalculateDMaxAnnexB is the only computation and reads the shared Measurement.FlagCRC that
 * Licensing.CheckLicenseKeys resets.
 */
using System;
using System.Collections.Generic;
using calvoLia.EN61000.Globals;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Carries no state or behaviour of its own; FlickerResults derives from it.
    /// </summary>
    public class MeasurementResults
    {
        public MeasurementResults()
        { 
        }
    
    }
    public class FlickerResults : MeasurementResults
    {
        /// <summary>
        /// These names are passed to the PropertyName attributes below, so renaming a property does
        /// not change the name it is registered under there.
        /// </summary>
        public const string Failed_ALL_Name = "Failed_ALL";
        public const string Failed_PST_Name = "Failed_PST";
        public const string Failed_PLT_Name = "Failed_PLT";
        public const string Failed_DMAX_Name = "Failed_DMAX";
        public const string Failed_DT_Name = "Failed_DT";
        public const string Failed_DC_Name = "Failed_DC";

        /// <summary>
        /// Visibility flags default to false, so a fresh result object shows nothing until a caller
        /// sets them.
        /// </summary>
        private bool _dtVisible = false;
        private bool _Visible_DC = false;
        private bool _Visible_DMAX = false;
        private bool _Visible_PST = false;
        private bool _Visible_PLT = false;
        private bool _Visible_ALL = false;

        /// <summary>
        /// Failed flags default to false, which the attribute texts describe as a green LED.
        /// </summary>
        private bool _Failed_ALL = false;
        private bool _Failed_PST = false;
        private bool _Failed_PLT = false;
        private bool _Failed_DMAX = false;
        private bool _Failed_DT = false;
        private bool _Failed_DC = false;

        /// <summary>
        /// List fields stay null until their property is first read or set.
        /// </summary>
        private List<DateTime> _ReportStartTime;
        private int _Periods;
        private List<float> _MaxDmax;
        private List<float> _MaxPst;
        private float _Plt;
        private List<float> _MaxP;
        private List<double> _SlidingPlt;
        private List<float> _MaxDc;
        private List<float> _Dt;
        /// <summary>
        /// Nothing in this class keeps these lists the same length as one another or as Periods.
        /// </summary>
        private List<bool> _PASS;
        /// <summary>
        /// The Source lists parallel the plain ones field for field and are filled independently of
        /// them.
        /// </summary>
        private List<float> _SourceMaxDmax;
        private List<float> _SourceMaxPst;
        private float _SourcePlt;
        private List<float> _SourceMaxP;
        private List<double> _SourceSlidingPlt;
        private List<float> _SourceMaxDc;
        private List<float> _SourceDt;
        private List<bool> _SourcePASS;

        /// <summary>
        /// dtVisible property
        /// </summary>
        public bool dtVisible
        {
            get { return _dtVisible; }
            set { _dtVisible = value; }
        }

        /// <summary>
        /// Visible_DC property
        /// </summary>
        public bool Visible_DC
        {
            get { return _Visible_DC; }
            set { _Visible_DC = value; }
        }

        /// <summary>
        /// Visible_DMAX property
        /// </summary>
        public bool Visible_DMAX
        {
            get { return _Visible_DMAX; }
            set { _Visible_DMAX = value; }
        }

        /// <summary>
        /// Visible_PST property
        /// </summary>
        public bool Visible_PST
        {
            get { return _Visible_PST; }
            set { _Visible_PST = value; }
        }

        /// <summary>
        /// Visible_PLT property
        /// </summary>
        public bool Visible_PLT
        {
            get { return _Visible_PLT; }
            set { _Visible_PLT = value; }
        }

        /// <summary>
        /// Visible_ALL property
        /// </summary>
        public bool Visible_ALL
        {
            get { return _Visible_ALL; }
            set { _Visible_ALL = value; }
        }

        /// <summary>
        /// Failed_ALL property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if the total evaluation of the flicker fails. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_ALL_Name)]
        public bool Failed_ALL
        {
            get { return _Failed_ALL; }
            set { _Failed_ALL = value; }
        }

        /// <summary>
        /// Failed_PST property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if at least one Pst value was >1.0. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_PST_Name)]
        public bool Failed_PST
        {
            get { return _Failed_PST; }
            set { _Failed_PST = value; }
        }

        /// <summary>
        /// Failed_PLT property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if the Plt value was >0.65 at the end of the measuring interval. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_PLT_Name)]
        public bool Failed_PLT
        {
            get { return _Failed_PLT; }
            set { _Failed_PLT = value; }
        }

        /// <summary>
        /// Failed_DMAX property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if dmax was bigger than limit. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_DMAX_Name)]
        public bool Failed_DMAX
        {
            get { return _Failed_DMAX; }
            set { _Failed_DMAX = value; }
        }

        /// <summary>
        /// Failed_DT property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if d(t) was >3% for more than allowed time. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_DT_Name)]
        public bool Failed_DT
        {
            get { return _Failed_DT; }
            set { _Failed_DT = value; }
        }

        /// <summary>
        /// Failed_DC property
        /// </summary>
        [calvoLia.EN61000.Globals.Attribute.Description("Red LED if dc was > 3%. Green LED otherwise")]
        [calvoLia.EN61000.Globals.Attribute.PropertyName(Failed_DC_Name)]
        public bool Failed_DC
        {
            get { return _Failed_DC; }
            set { _Failed_DC = value; }
        }

        /// <summary>
        /// ReportStartTime property
        /// </summary>
        public List<DateTime> ReportStartTime
        {
            get
            {
                // Creating the list on first read lets callers Add without a null check; assigning
                // null through the setter just produces a fresh empty list on the next read.
                if (_ReportStartTime == null)
                {
                    _ReportStartTime = new List<DateTime>();
                }
                return _ReportStartTime;
            }
            set
            {
                _ReportStartTime = value;
            }
        }

        /// <summary>
        /// Periods property
        /// </summary>
        public int Periods
        {
            // Plain stored count; nothing here derives it from or checks it against the list
            // lengths.
            get { return _Periods; }
            set { _Periods = value; }
        }

        /// <summary>
        /// MaxDmax property
        /// </summary>
        public List<float> MaxDmax
        {
            get
            {
                // A list assigned through the setter is stored by reference, so later changes the
                // caller makes to that list show through this property.
                if (_MaxDmax == null)
                {
                    _MaxDmax = new List<float>();
                }
                return _MaxDmax;
            }
            set
            {
                _MaxDmax = value;
            }
        }

        /// <summary>
        /// MaxPst property
        /// </summary>
        public List<float> MaxPst
        {
            get
            {
                if (_MaxPst == null)
                {
                    _MaxPst = new List<float>();
                }
                return _MaxPst;
            }
            set
            {
                _MaxPst = value;
            }
        }

        /// <summary>
        /// Plt property
        /// </summary>
        public float Plt
        {
            // A single value rather than a list, unlike the maximum values around it.
            get { return _Plt; }
            set { _Plt = value; }
        }

        /// <summary>
        /// MaxP property
        /// </summary>
        public List<float> MaxP
        {
            get
            {
                if (_MaxP == null)
                {
                    _MaxP = new List<float>();
                }
                return _MaxP;
            }
            set
            {
                _MaxP = value;
            }
        }

        /// <summary>
        /// SlidingPlt property
        /// </summary>
        public List<double> SlidingPlt
        {
            get
            {
                if (_SlidingPlt == null)
                {
                    _SlidingPlt = new List<double>();
                }
                return _SlidingPlt;
            }
            set
            {
                _SlidingPlt = value;
            }
        }

        /// <summary>
        /// MaxDc property
        /// </summary>
        public List<float> MaxDc
        {
            get
            {
                if (_MaxDc == null)
                {
                    _MaxDc = new List<float>();
                }
                return _MaxDc;
            }
            set
            {
                _MaxDc = value;
            }
        }

        /// <summary>
        /// Dt property
        /// </summary>
        public List<float> Dt
        {
            get
            {
                if (_Dt == null)
                {
                    _Dt = new List<float>();
                }
                return _Dt;
            }
            set
            {
                _Dt = value;
            }
        }

        /// <summary>
        /// PASS property
        /// </summary>
        public List<bool> PASS
        {
            get
            {
                // Holds one bool per entry, filled by callers; no code here computes it from the
                // other lists.
                if (_PASS == null)
                {
                    _PASS = new List<bool>();
                }
                return _PASS;
            }
            set
            {
                _PASS = value;
            }
        }

        /// <summary>
        /// SourceMaxDmax property
        /// </summary>
        public List<float> SourceMaxDmax
        {
            get
            {
                if (_SourceMaxDmax == null)
                {
                    _SourceMaxDmax = new List<float>();
                }
                return _SourceMaxDmax;
            }
            set
            {
                _SourceMaxDmax = value;
            }
        }

        /// <summary>
        /// SourceMaxPst property
        /// </summary>
        public List<float> SourceMaxPst
        {
            get
            {
                if (_SourceMaxPst == null)
                {
                    _SourceMaxPst = new List<float>();
                }
                return _SourceMaxPst;
            }
            set
            {
                _SourceMaxPst = value;
            }
        }

        /// <summary>
        /// SourcePlt property
        /// </summary>
        public float SourcePlt
        {
            get { return _SourcePlt; }
            set { _SourcePlt = value; }
        }

        /// <summary>
        /// SourceMaxP property
        /// </summary>
        public List<float> SourceMaxP
        {
            get
            {
                if (_SourceMaxP == null)
                {
                    _SourceMaxP = new List<float>();
                }
                return _SourceMaxP;
            }
            set
            {
                _SourceMaxP = value;
            }
        }

        /// <summary>
        /// SourceSlidingPlt property
        /// </summary>
        public List<double> SourceSlidingPlt
        {
            get
            {
                // Uses the same lazy creation as the plain SlidingPlt list, but as a separate
                // instance.
                if (_SourceSlidingPlt == null)
                {
                    _SourceSlidingPlt = new List<double>();
                }
                return _SourceSlidingPlt;
            }
            set
            {
                _SourceSlidingPlt = value;
            }
        }

        /// <summary>
        /// SourceMaxDc property
        /// </summary>
        public List<float> SourceMaxDc
        {
            get
            {
                if (_SourceMaxDc == null)
                {
                    _SourceMaxDc = new List<float>();
                }
                return _SourceMaxDc;
            }
            set
            {
                _SourceMaxDc = value;
            }
        }

        /// <summary>
        /// SourceDt property
        /// </summary>
        public List<float> SourceDt
        {
            get
            {
                if (_SourceDt == null)
                {
                    _SourceDt = new List<float>();
                }
                return _SourceDt;
            }
            set
            {
                _SourceDt = value;
            }
        }

        /// <summary>
        /// SourcePASS property
        /// </summary>
        public List<bool> SourcePASS
        {
            get
            {
                // Like PASS, this list is never computed here and stays empty until a caller adds
                // to it.
                if (_SourcePASS == null)
                {
                    _SourcePASS = new List<bool>();
                }
                return _SourcePASS;
            }
            set
            {
                _SourcePASS = value;
            }
        }

        public FlickerResults()
        { 
        }

        /// <summary>
        /// highest and lowest values are ommitted and all the others are averaged
        /// </summary>
        public float CalculateDMaxAnnexB(List<float> List)
        {
            // Copying the input keeps the sort and removals below from changing the caller's list;
            // a null list throws here.
            List<float> GoodDmax = new List<float>();
            GoodDmax.AddRange(List.ToArray());

            // An empty list throws; with one or two values nothing would remain after dropping the
            // extremes, so NaN is returned.
            if (GoodDmax.Count == 0)
                throw new Exception("d(max) list has no values");
            // FlagCRC set to CRC_ST or CRC_FT also gives NaN, whatever the count.
            if (GoodDmax.Count == 1 || Measurement.FlagCRC == Measurement.EnumCRC.CRC_ST)
                return float.NaN;
            if (GoodDmax.Count == 2 || Measurement.FlagCRC == Measurement.EnumCRC.CRC_FT)
                return float.NaN;

            // After sorting, index 0 is the smallest and the last index the largest; with
            // duplicates only one copy at each end is dropped, so 2, 2, 2 averages to 2.
            GoodDmax.Sort();
            GoodDmax.RemoveAt(0);
            GoodDmax.RemoveAt(GoodDmax.Count - 1);

            float sum = 0;
            int i = 0;
            // Example: 1, 9, 3, 5 sorts to 1, 3, 5, 9, keeps 3 and 5 and returns 4; at least one
            // value remains here, so the division is defined.
            foreach (float f in GoodDmax)
            { sum += (float)f; i++; }
            return sum / i;
        }
    }
}

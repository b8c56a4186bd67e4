/*
 * Holds the settings of one flicker measurement: loop counts, timing for normal and Annex B2 mode,
 * reference impedance, dmax, cool-down time and the selected flicker norm. The norm drives the
 * derived values. UseAnnexB2 decides whether OperationalTime and OperationalTimeInclCoolDownTime
 * are built from the normal or the Annex B timing fields. FlickerMeasurementSetting is derived
 * from the norm on first read and then cached, so FlickerNorm must be set before that read,
 * because a later norm change does not refresh the cached value.
 */
using System;

namespace calvoLia.EN61000.Globals.Data
{
    #region public class MeasurementFlickerParameter
    /// <summary>
    /// Speichert alle Informationen zum Flicker-Test
    /// </summary>
    public class MeasurementFlickerParameter
    {
        #region Privat Properties

        int _NumberOfLoops;
        DataTypes.dmax _DMax;
        double _ZTest;
        DataTypes.EnumZref _ZRef;
        /// <summary>
        /// Counted in seconds, since OperationalTimeInclCoolDownTime subtracts it from a total in
        /// seconds.
        /// </summary>
        int _CoolDownTime;
        DataTypes.FNRM _FlickerNorm;
        int _MeasTimeMin;
        int _MeasTimeSek;
        int _AnnexBNumberOfLoops;
        int _AnnexBMeasTimeMin;
        int _AnnexBMeasTimeSek;
        /// <summary>
        /// NotSet is the "not yet computed" marker that makes the FlickerMeasurementSetting getter
        /// derive a value from FlickerNorm.
        /// </summary>
        DataTypes.FlickerMeasurementSettings _FlickerMeasurementSetting = DataTypes.FlickerMeasurementSettings.NotSet;
        DateTime _StartTime;

        #endregion Privat Properties

        #region public void ClearHarmonicMeasDaten()

        /// <summary>
        /// Setzt alle Variabel auf 0
        /// </summary>
        public void ClearHarmonicMeasDaten()
        {
            // Resets every timing and setup field to 0, which puts FlickerNorm on its first member
            // and ZRef on _0_24_plus_j0_15_Ω. _FlickerMeasurementSetting and _StartTime keep their
            // values, so a cached measurement setting survives the reset.
            _NumberOfLoops = 0;
            _DMax = 0;
            _ZTest = 0;
            _ZRef = 0;
            _CoolDownTime = 0;
            _FlickerNorm = 0;
            _MeasTimeMin = 0;
            _MeasTimeSek = 0;
            _AnnexBNumberOfLoops = 0;
            _AnnexBMeasTimeMin = 0;
            _AnnexBMeasTimeSek = 0;
        }

        #endregion public void ClearHarmonicMeasDaten()

        #region Public Properties

        #region public int NumberOfLoops
        /// <summary>
        /// NumberOf Measurement-Loops
        /// </summary>
        public int NumberOfLoops
        {
            get { return _NumberOfLoops; }
            set { _NumberOfLoops = value; }
        }
        #endregion public int NumberOfLoops

        #region public DataTypes.dmax DMax
        public DataTypes.dmax DMax
        {
            get { return _DMax; }
            set { _DMax = value; }
        }
        #endregion public DataTypes.dmax DMax

        #region public double ZTest
        /// <summary>
        /// ZTest
        /// </summary>
        public double ZTest
        {
            get { return _ZTest; }
            set { _ZTest = value; }
        }
        #endregion public double ZTest

        #region public DataTypes.EnumZref ZRef
        public DataTypes.EnumZref ZRef
        {
            get { return _ZRef; }
            set { _ZRef = value; }
        }
        #endregion public DataTypes.EnumZref ZRef

        #region public int CoolDownTime
        public int CoolDownTime
        {
            get { return _CoolDownTime; }
            set { _CoolDownTime = value; }
        }
        #endregion public int CoolDownTime

        #region public DataTypes.FNRM FlickerNorm
        /// <summary>
        /// Normfrage
        /// </summary>
        public DataTypes.FNRM FlickerNorm
        {
            get { return _FlickerNorm; }
            set { _FlickerNorm = value; }
        }
        #endregion public DataTypes.FNRM FlickerNorm

        #region public bool UseAnnexB2
        /// <summary>
        /// Wird überhaupt das Annex B2 verwendet
        /// </summary>
        public bool UseAnnexB2
        {
            // True only for the Annex B2 norm; every other FNRM value uses the normal MeasTime
            // fields.
            get { return FlickerNorm == DataTypes.FNRM.EN61000_3_3_2008_Annex_B2; }
        }
        #endregion public bool UseAnnexB2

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

        #region public int AnnexBNumberOfLoops
        public int AnnexBNumberOfLoops
        {
            get { return _AnnexBNumberOfLoops; }
            set { _AnnexBNumberOfLoops = value; }
        }
        #endregion public int AnnexBNumberOfLoops

        #region public int AnnexBMeasTimeMin
        public int AnnexBMeasTimeMin
        {
            get { return _AnnexBMeasTimeMin; }
            set { _AnnexBMeasTimeMin = value; }
        }
        #endregion public int AnnexBMeasTimeMin

        #region public int AnnexBMeasTimeSek
        public int AnnexBMeasTimeSek
        {
            get { return _AnnexBMeasTimeSek; }
            set { _AnnexBMeasTimeSek = value; }
        }
        #endregion public int AnnexBMeasTimeSek

        #region public int OperationalTimeInclCoolDownTime
        public int OperationalTimeInclCoolDownTime
        {
            get
            {
                int wert = 0;

                // In Annex B2 mode the result is the Annex B timing minus CoolDownTime, all in
                // seconds: 10 min 30 s with a 60 s cool-down gives 600 + 30 - 60 = 570. Other
                // norms use the normal timing and ignore CoolDownTime.
                if (UseAnnexB2)
                {
                    wert = AnnexBMeasTimeMin * 60 + AnnexBMeasTimeSek - CoolDownTime;
                }
                else
                {
                    wert = MeasTimeMin * 60 + MeasTimeSek;
                }

                return wert;
            }
        }
        #endregion public int OperationalTimeInclCoolDownTime

        #region public int OperationalTime
        public int OperationalTime
        {
            get
            {
                int wert = 0;

                if (UseAnnexB2)
                {
                    // Annex B2 timing without the cool-down subtraction, so 10 min 30 s gives 630.
                    // In B2 mode this exceeds OperationalTimeInclCoolDownTime by exactly
                    // CoolDownTime; outside B2 the two properties agree.
                    wert = AnnexBMeasTimeMin * 60 + AnnexBMeasTimeSek;
                }
                else
                {
                    wert = MeasTimeMin * 60 + MeasTimeSek;
                }

                return wert;
            }
        }
        #endregion public int OperationalTime

        #region public DateTime StartTime
        /// <summary>
        /// Start der Messung
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
            }
        }
        #endregion public DateTime StartTime

        #region public DataTypes.FlickerMeasurementSettings FlickerMeasurementSetting
        /// <summary>
        /// Flicker-Messung Einstellungen -- FlickerMeasurementSetting
        /// </summary>
        public DataTypes.FlickerMeasurementSettings FlickerMeasurementSetting
        {
            get
            {
                if (_FlickerMeasurementSetting == DataTypes.FlickerMeasurementSettings.NotSet)
                {
                    // Derives the setting from FlickerNorm once and caches it. Later changes to
                    // FlickerNorm are not reflected unless NotSet is stored through the setter to
                    // force a new derivation.
                    _FlickerMeasurementSetting = FlickerMeasurementSettings.GetFlickerMeasurementSettings(FlickerNorm);
                }

                return _FlickerMeasurementSetting;
            }
            set
            {
                // Storing any value other than NotSet pins the setting and bypasses the derivation
                // from FlickerNorm.
                _FlickerMeasurementSetting = value;
            }
        }
        #endregion public DataTypes.FlickerMeasurementSettings FlickerMeasurementSetting

        #endregion Public Properties
    }
    #endregion public class MeasurementFlickerParameter
}

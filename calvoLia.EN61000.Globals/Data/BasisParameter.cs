/*
 * Holds the input settings for one measurement: the device configuration, the per-phase voltage,
 * current and scale lists, the voltage system, the bus and serial-port settings, the analysis
 * switches and the file names used when a measurement is reloaded. Most members only store a
 * value, but some do more: the list getters create their lists on first read, and BoardID and
 * DeviceAddress clamp what they are given. The nominal voltage and the mains frequency are worked
 * out from VoltageSyst rather than stored. Change detection compares the current file name with a
 * baseline copy that the caller must set beforehand.
 */
using calvoLia.EN61000.Globals.Attribute;
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace calvoLia.EN61000.Globals.Data
{
    /// <summary>
    /// Beinhaltet die Parameter, welche die Eingabe definieren
    /// </summary>
    public class BasisParameter
    {
        #region Variablen
        /// <summary>
        /// Explicitly starts at the enum's zero value, which is also what an unassigned enum field
        /// would hold.
        /// </summary>
        private DataTypes.EnumMeasDevConfig _MeasDevice = default(DataTypes.EnumMeasDevConfig);
        /// <summary>
        /// The three list fields stay null until their getter is first read or a list is assigned.
        /// </summary>
        private List<double> _Voltage;
        private List<double> _Current;
        private int _MeasPhase;
        private DataTypes.IEXT _Internal;
        private List<double> _Scale;
        private DataTypes.SYSD _VoltageSyst;
        private bool _ExternalImpedance = false;
        private bool _Impedance29kHz = false;
        private DataTypes.EnumBusType _BusType;
        private int _BoardID = 0;
        private byte _DeviceAddress = 0;
        /// <summary>
        /// Stores the port name exactly as given; trimming happens only in the getter.
        /// </summary>
        private string _Port;
        private DataTypes.EnumBaudRate _BaudRate;
        /// <summary>
        /// Parity starts at None, while _StopBit has no initializer and so starts at StopBits' zero
        /// value, StopBits.None.
        /// </summary>
        private Parity _Parity = Parity.None;
        private StopBits _StopBit;
        private DataTypes.EnumDataBit _DataBit;
        private bool _Oscilloscope = false;
        private bool _GoToResults = false;
        /// <summary>
        /// With no initializer, both analysis switches start false, so neither analysis is disabled
        /// by default.
        /// </summary>
        private bool _DisableFlickerSourceAnalysis;
        private bool _DisableFirstAndSecondHalfwaveAnalysis;
        /// <summary>
        /// The current file name; the next field keeps the copy that it is compared against in
        /// OriginalMeasurementFileNameChanged.
        /// </summary>
        private string _OriginalMeasurementFileName;
        private string _OriginalMeasurementFileNameOriginal;
        #endregion Variablen

        #region Properties
        public DataTypes.EnumMeasDevConfig MeasDevice
        {
            get { return _MeasDevice; }
            set { _MeasDevice = value; }
        }

        /// <summary>
        /// Callers can Add to Voltage without a null check. Assigning null is allowed: the next
        /// read replaces it with a new empty list, so earlier entries are not brought back.
        /// </summary>
        public List<double> Voltage
        {
            get
            {
                if (_Voltage == null)
                {
                    _Voltage = new List<double>();
                }
                return _Voltage;
            }
            set { _Voltage = value; }
        }
        /// <summary>
        /// Works the same way as Voltage: it is created empty on first read, and a null assignment
        /// gives a fresh list on the next read.
        /// </summary>
        public List<double> Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new List<double>();
                }
                return _Current;
            }
            set { _Current = value; }
        }
        public int MeasPhase
        {
            get { return _MeasPhase; }
            set { _MeasPhase = value; }
        }
        public DataTypes.IEXT Internal
        {
            get { return _Internal; }
            set { _Internal = value; }
        }
        /// <summary>
        /// Scale uses the same lazy creation as Voltage and Current, so reading it never returns
        /// null.
        /// </summary>
        public List<double> Scale
        {
            get
            {
                if (_Scale == null)
                {
                    _Scale = new List<double>();
                }
                return _Scale;
            }
            set { _Scale = value; }
        }
        public DataTypes.SYSD VoltageSyst
        {
            get { return _VoltageSyst; }
            set { _VoltageSyst = value; }
        }
        /// <summary>
        /// Only the voltage part of VoltageSyst counts here, so _230V_50Hz and _230V_60Hz both give
        /// 230.
        /// </summary>
        public double SYSD_Voltage
        {
            get
            {
                switch (VoltageSyst)
                {
                    case DataTypes.SYSD._240V_50Hz:
                        return 240;
                    case DataTypes.SYSD._240V_60Hz:
                        return 240;
                    case DataTypes.SYSD._230V_50Hz:
                        return 230;
                    case DataTypes.SYSD._230V_60Hz:
                        return 230;
                    case DataTypes.SYSD._220V_50Hz:
                        return 220;
                    case DataTypes.SYSD._220V_60Hz:
                        return 220;
                    case DataTypes.SYSD._120V_50Hz:
                        return 120;
                    case DataTypes.SYSD._120V_60Hz:
                        return 120;
                    default:
                        // Every SYSD value maps to its nominal voltage; a value outside these
                        // cases throws rather than returning a default.
                        throw new Exception("Voltage Syst does not exists");
                }
            }
        }

        /// <summary>
        /// Returns the enum value rather than a number; for example, _120V_60Hz gives
        /// SYSD_Hertz._60Hz.
        /// </summary>
        public DataTypes.SYSD_Hertz SYSD_Hertz
        {
            get
            {
                // Groups the SYSD values by mains frequency; keep this in step with SYSD_Voltage
                // and GetSYSD_Hertz when adding a voltage system.
                switch (VoltageSyst)
                {
                    case DataTypes.SYSD._230V_50Hz:
                    case DataTypes.SYSD._120V_50Hz:
                    case DataTypes.SYSD._220V_50Hz:
                    case DataTypes.SYSD._240V_50Hz:
                        return DataTypes.SYSD_Hertz._50Hz;

                    case DataTypes.SYSD._230V_60Hz:
                    case DataTypes.SYSD._120V_60Hz:
                    case DataTypes.SYSD._220V_60Hz:
                    case DataTypes.SYSD._240V_60Hz:
                        return DataTypes.SYSD_Hertz._60Hz;

                    default:
                        throw new Exception("Voltage Syst not implemented");
                }
            }
        }
        /// <summary>
        /// Static variant that returns the frequency as a number (50 or 60) for callers without a
        /// BasisParameter instance.
        /// </summary>
        public static double GetSYSD_Hertz(DataTypes.SYSD VoltageSyst)
        {
            // Has the same mapping as the SYSD_Hertz property but returns a double; for example,
            // _220V_60Hz gives 60, and a value not handled here throws.
            switch (VoltageSyst)
            {
                case DataTypes.SYSD._240V_50Hz:
                    return 50;
                case DataTypes.SYSD._240V_60Hz:
                    return 60;
                case DataTypes.SYSD._230V_50Hz:
                    return 50;
                case DataTypes.SYSD._230V_60Hz:
                    return 60;
                case DataTypes.SYSD._220V_50Hz:
                    return 50;
                case DataTypes.SYSD._220V_60Hz:
                    return 60;
                case DataTypes.SYSD._120V_50Hz:
                    return 50;
                case DataTypes.SYSD._120V_60Hz:
                    return 60;
                default:
                    throw new Exception("Voltage Syst not implemented");
            }
        }
        public bool ExternalImpedance
        {
            get { return _ExternalImpedance; }
            set { _ExternalImpedance = value; }
        }
        public bool Impedance29kHz
        {
            get { return _Impedance29kHz; }
            set { _Impedance29kHz = value; }
        }
        public DataTypes.EnumBusType BusType
        {
            get { return _BusType; }
            set { _BusType = value; }
        }
        public int BoardID
        {
            get { return _BoardID; }
            // Values are clamped into 0..1 instead of rejected, so for example 5 is stored as 1
            // and -3 as 0.
            set
            {
                if (value < 0)
                {
                    _BoardID = 0;
                    return;
                }
                if (value > 1)
                {
                    _BoardID = 1;
                    return;
                }
                _BoardID = value;
            }
        }
        /// <summary>
        /// Setting an address and then reading it back gives the clamped value; reading before any
        /// set gives 1, and that 1 is also written back to the field.
        /// </summary>
        public byte DeviceAddress
        {
            // A stored 0 (the field's initial value) is replaced by 1 on first read, so the getter
            // never returns 0.
            get
            {
                if (_DeviceAddress == 0)
                {
                    _DeviceAddress = 1;
                }
                return _DeviceAddress;
            }
            // Clamped into 1..31: 0 becomes 1, 200 becomes 31.
            set
            {
                if (value < 1)
                {
                    _DeviceAddress = 1;
                    return;
                }
                if (value > 31)
                {
                    _DeviceAddress = 31;
                    return;
                }
                _DeviceAddress = value;
            }
        }
        public string Port
        {
            // Throws NullReferenceException if Port was never set or set to null.
            get { return _Port.Trim(); }
            // Whitespace is kept when storing, so setting " COM3 " stores it as is and the getter
            // returns "COM3".
            set { _Port = value; }
        }
        public DataTypes.EnumBaudRate BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }
        public Parity Parity
        {
            get { return _Parity; }
            set { _Parity = value; }
        }
        public StopBits StopBit
        {
            get { return _StopBit; }
            set { _StopBit = value; }
        }
        public DataTypes.EnumDataBit DataBit
        {
            get { return _DataBit; }
            set { _DataBit = value; }
        }
        public bool Oscilloscope
        {
            get { return _Oscilloscope; }
            set { _Oscilloscope = value; }
        }
        public bool GoToResults
        {
            get { return _GoToResults; }
            set { _GoToResults = value; }
        }
        #endregion Properties

        #region Ready

        #region Advanced
        /// <summary>
        /// Plain flags with no checks; this class only stores them.
        /// </summary>
        public bool DisableFlickerSourceAnalysis
        {
            get { return _DisableFlickerSourceAnalysis; }
            set { _DisableFlickerSourceAnalysis = value; }
        }
        public bool DisableFirstAndSecondHalfwaveAnalysis
        {
            get { return _DisableFirstAndSecondHalfwaveAnalysis; }
            set { _DisableFirstAndSecondHalfwaveAnalysis = value; }
        }
        #endregion Advanced

        #region Reload Measurement
        /// <summary>
        /// Assigning a new name here makes OriginalMeasurementFileNameChanged true until the
        /// baseline below is given the same value.
        /// </summary>
        public string OriginalMeasurementFileName
        {
            get { return _OriginalMeasurementFileName; }
            set { _OriginalMeasurementFileName = value; }
        }
        /// <summary>
        /// The baseline for change detection; copying OriginalMeasurementFileName into it marks the
        /// current name as unchanged.
        /// </summary>
        public string OriginalMeasurementFileNameOriginal
        {
            get
            {
                return _OriginalMeasurementFileNameOriginal;
            }
            set { _OriginalMeasurementFileNameOriginal = value; }
        }
        #endregion Reload Measurement
        #endregion Ready

        #region CheckForChanges

        /// <summary>
        /// True when the file name differs from the copy kept in
        /// OriginalMeasurementFileNameOriginal; two nulls count as unchanged.
        /// </summary>
        public bool OriginalMeasurementFileNameChanged
        {
            get
            {
                // C# string == compares by value, ordinal and case-sensitive, so "a.dat" against
                // "A.dat" counts as changed, and so does null against an empty string.
                return _OriginalMeasurementFileNameOriginal != OriginalMeasurementFileName;
            }
        }

        /// <summary>
        /// Currently only the original file name is compared for changes.
        /// </summary>
        public bool BasisParameterHasChanges
        {
            get
            {
                // Edits to any other property, such as Voltage or Port, leave this false.
                return OriginalMeasurementFileNameChanged;
            }
        }
        #endregion CheckForChanges
    }
}

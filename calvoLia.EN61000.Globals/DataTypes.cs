/*
 * Collects the enumerations shared by the measurement code, such as instrument settings, norms,
 * equipment classes, ranges and flags, as types nested in one class. It also holds static helpers
 * that turn some of them into numbers or display strings. The limit-factor and no-limit helpers
 * map an enum member to a double, and GetEDIT and GetFNRM map norm members to readable norm names.
 * Every helper switches over the named members and throws for any value outside them, such as an
 * integer cast to the enum.
 */
using System;

namespace calvoLia.EN61000.Globals
{
    public class DataTypes
    {
        #region Konstanten

        /// <summary>
        /// Konto aus - oder Operating Condition off - Fehlermeldung weil ? anstatt mit 0 initialisiert auf 1
        /// (Datenblatt LMG95 Seite 295)
        /// </summary>
        public enum CONT_ON_OFF
        {
            /// <summary>
            /// OFF is the zero value, so an uninitialised field of this type reads OFF.
            /// </summary>
            OFF,
            ON
        }

        /// <summary>
        /// Gesamtstrom
        /// </summary>
        public enum ClassCTable2FundCurrentSetting
        {
            /// <summary>
            /// Zero is DefaultValue, which is what a new or cleared MeasurementHarmonicParameter
            /// holds and what its Original properties start at.
            /// </summary>
            DefaultValue = 0,
            OnlyMeasuredValue = 1,
            OnlyReadValue = 2
        }

        /// <summary>
        /// Gesamtleistungsfaktor
        /// </summary>
        public enum ClassCTable2PowerFactorSetting
        {
            DefaultValue = 0,
            OnlyMeasuredValue = 1,
            OnlyReadValue = 2
        }

        public enum DIGIT_ENTR
        {
            off,
            on,
            /// <summary>
            /// grösser gleich
            /// </summary>
            ge,
            /// <summary>
            /// kleiner als
            /// </summary>
            lt
        }

        /// <summary>
        /// Values are implicit, 0 to 7 in declaration order, so inserting a member renumbers the
        /// ones after it. The zero member is the default of an unset or cleared HarmNorm. Annex B
        /// changes behaviour in ListLengthAttribute, DataMethods and MeasurementHarmonicParameter.
        /// </summary>
        public enum EDIT
        {
            /// <summary>
            /// (EN61000_3_2_1995) + (EN61000_4_7_1993) --> (EN61000_3_2_1995_und_EN61000_4_7_1993)
            /// </summary>
            EN61000_3_2_1995_und_EN61000_4_7_1993,
            EN61000_3_2_1995_und_EN61000_4_7_2008,
            EN61000_3_2_2006_und_EN61000_4_7_1993,
            EN61000_3_2_2006_und_EN61000_4_7_2008,
            EN61000_3_12_2005_und_EN61000_4_7_2008,
            EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993,
            EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008,
            EN61000_4_7_2002_A1_2009_Annex_B
        }

        /// <summary>
        /// Equipment class -300's series
        /// </summary>
        public enum EVAL
        {
            /// <summary>
            /// Class_A through Class_C_1 are 0 to 6 in declaration order, not in letter order; the
            /// table members jump to 10, leaving 7 to 9 unused.
            /// </summary>
            Class_A,
            Class_B,
            Class_C_2,
            Class_D,
            Class_C_3,
            Class_C_W,
            Class_C_1,
            Table_2 = 10,
            Table_3 = 11,
            Table_4 = 12
        }

        public enum EnumBaudRate
        {
            /// <summary>
            /// Each value equals the baud rate itself, so casting to int yields the rate:
            /// (int)_57600 is 57600.
            /// </summary>
            _115200 = 115200,
            _38400 = 38400,
            _57600 = 57600,
        }

        public enum EnumBusType
        {
            /// <summary>
            /// Values start at 1, so a default (0) EnumBusType is none of the named members.
            /// </summary>
            IEEE488 = 1,
            RS232 = 2,
        }

        public enum EnumCurrent
        {
            /// <summary>
            /// Values are codes that do not follow the range size: _250A is 1 while _120A is 14. An
            /// int taken from this enum is the code, not an amperage.
            /// </summary>
            _250A = 1,
            _80A = 2,
            _20A = 3,
            _10A = 4,
            _5A = 5,
            _4A = 6,
            _2_5A = 7,
            _1_2A = 8,
            _800mA = 9,
            _600mA = 10,
            _300mA = 11,
            _160mA = 12,
            _150mA = 13,
            _120A = 14,
            _240A = 15,
            _480A = 16,
            _960A = 17,
            _20mA = 18,
            _40mA = 19,
            _80mA = 20,
            _32A = 21,
        }

        public enum EnumDataBit
        {
            /// <summary>
            /// Values equal the number of data bits, declared out of numeric order.
            /// </summary>
            _8 = 8,
            _7 = 7,
            _9 = 9,
        }

        /// <summary>
        /// Grenzwert-Faktor onlineTest
        /// </summary>
        public enum EnumLimitValuesFactor
        {
            /// <summary>
            /// Grenzwert 90%
            /// </summary>
            _90Percent,
            /// <summary>
            /// Grenzwert 100%
            /// </summary>
            _100Percent,
            /// <summary>
            /// Grenzwert 150%
            /// </summary>
            _150Percent,
            /// <summary>
            /// Grenzwert 200%
            /// </summary>
            _200Percent,
        }

        public enum EnumMeasDevConfig
        {
            LMG95 = 1,
            LMG500 = 2,
        }

        /// <summary>
        /// EN 61000_3_3 measurementmode
        /// </summary>
        public enum EnumMeasurementType
        {
            /// <summary>
            /// Errorsituation
            /// </summary>
            None,
            /// <summary>
            /// Flickermode
            /// </summary>
            Flicker,
            /// <summary>
            /// Harmonicmode
            /// </summary>
            Harmonic,
            /// <summary>
            /// Immunity test (Shr.CalcShrByte)
            /// </summary>
            IMMUNITY_MEASUREMENT
        }

        public enum EnumVoltage
        {
            /// <summary>
            /// As in EnumCurrent, the values are codes: _1000V is 10, not the voltage.
            /// </summary>
            _600V = 1,
            _400V = 2,
            _250V = 3,
            _130V = 4,
            _60V = 5,
            _25V = 6,
            _12_5V = 7,
            _6V = 8,
            _3V = 9,
            _1000V = 10,
        }

        /// <summary>
        /// The first member is 0, so a cleared MeasurementFlickerParameter.ZRef holds the class A
        /// value.
        /// </summary>
        public enum EnumZref
        {
            /// <summary>
            /// Z-test for class A
            /// </summary>
            _0_24_plus_j0_15_Ω,
            /// <summary>
            /// Z-test for class D, B, C, and W
            /// </summary>
            _0_40_plus_j0_25_Ω,
        }

        public enum FNRM
        {
            /// <summary>
            /// EN61000_3_3_1995_A1_2001_A2_2005 is 0, so it is the FlickerNorm after
            /// ClearHarmonicMeasDaten; only EN61000_3_3_2008_Annex_B2 switches
            /// MeasurementFlickerParameter to Annex B timing.
            /// </summary>
            EN61000_3_3_1995_A1_2001_A2_2005, // -3-3:1995 + A1:2001 + A2:2005
            EN61000_3_3_2008, // -3-3:2008
            EN61000_3_3_2008_Annex_B2, // -3-3 An. B2:2008
            EN61000_3_11_2000, // -3-11:2000
        }

        public enum FRMT
        {
            ASCII,
            PACKED,
        }

        public enum FSTA
        {
            Reset,
            Wait,
            Run,
            Stop,
        }

        /// <summary>
        /// Flickermessung-Einstellungen - http://stackoverflow.com/questions/7855309/bitwise-operations-with-an-enum
        /// </summary>
        [Flags]
        public enum FlickerMeasurementSettings
        {
            /// <summary>
            /// kein Flicker-Test
            /// </summary>
            Nothing = 0,
            /// <summary>
            /// Flicker-Measuring is dt
            /// </summary>
            dt = 1,
            /// <summary>
            /// Flicker-Measuring is dc
            /// </summary>
            dc = 2,
            /// <summary>
            /// Flicker-Measuring is dmax
            /// </summary>
            dmax = 4,
            /// <summary>
            /// Flicker-Measuring is Pst
            /// </summary>
            Pst = 8,
            /// <summary>
            /// Flicker-Measuring is Plt
            /// </summary>
            Plt = 16,
            /// <summary>
            /// Flicker-Measuring is SlidingPlt
            /// </summary>
            SlidingPlt = 32,
            /// <summary>
            /// Für Flicker-Measuring wurden noch keine Einstellungen gemacht
            /// </summary>
            NotSet = 64
        }

        public enum IEXT
        {
            INT,
            EXT,
            Ihf,
        }

        public enum INTS
        {
            Reset,
            Wait,
            Start,
            Run,
            Stop,
            Hold
        }

        /// <summary>
        /// command syntax
        /// </summary>
        public enum LANG
        {
            SCPI,
            SHORT,
        }

        public enum Manual_Auto
        {
            Manual,
            Auto,
        }

        /// <summary>
        /// Normal, with harmonics, flicker-measurement, transient merker
        /// </summary>
        public enum MeasureMode
        {
            /// <summary>
            /// The values 0, 1, 2 and 4 are powers of two, but the enum is not marked [Flags], so
            /// combined values print as numbers rather than names.
            /// </summary>
            NormalMode = 0,
            HarmonicMode = 1,
            FlickerMode = 2,
            TransientMode = 4
        }

        /// <summary>
        /// Harmonische Prüfung für Klasse B und C bei Überschreitung
        /// </summary>
        public enum NoLimitValues
        {
            /// <summary>
            /// GetNoLimitValue uses these to choose 0, double.MinValue or double.MaxValue.
            /// </summary>
            Zero,
            MinValue,
            MaxValue
        }

        /// <summary>
        /// harmonics or interharmonics phases
        /// </summary>
        public enum Phases
        {
            N,
            L1,
            L2,
            L3,
        }

        /// <summary>
        /// Flags: members combine with |, so Stopped | NormOrEvalDifferent is 0x06. None (0) means
        /// no bit is set, so test members with &amp; rather than ==.
        /// </summary>
        [Flags]
        public enum ReadResultsEnum
        {
            None = 0x00,
            /// <summary>
            /// Emulator version ist kleiner als Software Version
            /// </summary>
            DifferentVersion = 0x01,
            Stopped = 0x02,
            NormOrEvalDifferent = 0x04
        }

        public enum SMOO
        {
            OFF,
            ON
        }

        public enum SYSD
        {
            /// <summary>
            /// Codes are explicit and not in declaration order. Each member pairs a voltage with a
            /// frequency, while SYSD_Hertz and SYSD_Voltage carry the plain numbers.
            /// </summary>
            _240V_50Hz = 6,
            _240V_60Hz = 7,
            _230V_50Hz = 0,
            _230V_60Hz = 1,
            _220V_50Hz = 4,
            _220V_60Hz = 5,
            _120V_50Hz = 2,
            _120V_60Hz = 3,
        }

        public enum SYSD_Hertz
        {
            /// <summary>
            /// Values equal the frequency, so (int)_60Hz is 60; ListLengthAttribute chooses its
            /// bounds by these two members.
            /// </summary>
            _50Hz = 50,
            _60Hz = 60
        }

        public enum SYSD_Voltage
        {
            /// <summary>
            /// Values equal the voltage in volts.
            /// </summary>
            _240V = 240,
            _230V = 230,
            _220V = 220,
            _120V = 120
        }

        public enum TRDF
        {
            /// <summary>
            /// Explicit codes 0 to 13; the low-pass cut-offs are not listed in order of frequency.
            /// </summary>
            Filter_aus = 0,
            HF_Rejection_Filter_an = 1,
            Tiefpass_2kHz_an = 2,
            Tiefpass_9_2kHz_an = 3,
            Tiefpass_60Hz_an = 4,
            Tiefpass_18kHz_an = 5,
            Tiefpass_6kHz_an = 6,
            Tiefpass_2_8kHz_an = 7,
            Tiefpass_1_4kHz_an = 8,
            Tiefpass_700Hz_an = 9,
            Tiefpass_350Hz_an = 10,
            Tiefpass_175Hz_an = 11,
            Tiefpass_87_5Hz_an = 12,
            Tiefpass_30Hz_an = 13,
        }

        public enum dmax
        {
            /// <summary>
            /// Values equal the number in the name, so (int)_6 is 6.
            /// </summary>
            _4 = 4,
            _6 = 6,
            _7 = 7,
        }

        #endregion Konstanten

        #region GetLimitValuesFactor

        /// <summary>
        /// Maps a percentage member to a multiplier: _150Percent gives 1.5, so 2.0 scaled by it
        /// becomes 3.0. Values outside the four members throw.
        /// </summary>
        public static double GetLimitValuesFactor(EnumLimitValuesFactor f)
        {
            double ret = 0.0;

            switch (f)
            {
                case EnumLimitValuesFactor._90Percent:
                    ret = 0.9;
                    break;
                case EnumLimitValuesFactor._100Percent:
                    ret = 1.0;
                    break;
                case EnumLimitValuesFactor._150Percent:
                    ret = 1.5;
                    break;
                case EnumLimitValuesFactor._200Percent:
                    ret = 2.0;
                    break;

                default:
                    throw new Exception(string.Format("Factor {0} is not implemented", f.ToString()));
            }

            return ret;
        }

        /// <summary>
        /// MinValue yields double.MinValue, the most negative finite double, not the smallest
        /// positive one; MaxValue yields the largest finite double.
        /// </summary>
        public static double GetNoLimitValue(NoLimitValues NoLimitValue)
        {
            double ret = 0.0;

            switch (NoLimitValue)
            {
                case NoLimitValues.Zero:
                    ret = 0.0;
                    break;
                case NoLimitValues.MinValue:
                    ret = double.MinValue;
                    break;
                case NoLimitValues.MaxValue:
                    ret = double.MaxValue;
                    break;

                default:
                    throw new Exception(string.Format("NoLimitValue {0} is not implemented", NoLimitValue.ToString()));
            }

            return ret;
        }

        #endregion GetLimitValuesFactor

        #region GetEDIT + GetFNRM

        /// <summary>
        /// Returns a display name for the norm combination, joining the 3-x edition and the 4-7
        /// edition with "/". Each EDIT member has a case, so the default only catches cast
        /// integers.
        /// </summary>
        public static string GetEDIT(EDIT EDIT)
        {
            switch (EDIT)
            {
                case EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993:
                    return "EN61000-3-2:1995/4-7:1993";
                case EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008:
                    return "EN61000-3-2:1995/4-7:2008";
                case EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993:
                    return "EN61000-3-2:2006/4-7:1993";
                case EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008:
                    return "EN61000-3-2:2006/4-7:2008";
                case EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008:
                    return "EN61000-3-12:2005/4-7:2008";
                case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993:
                    return "EN61000-3-2:2006 + A1:2009 + A2:2009/4-7:1993";
                case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008:
                    return "EN61000-3-2:2006 + A1:2009 + A2:2009/4-7:2008";
                case EDIT.EN61000_4_7_2002_A1_2009_Annex_B:
                    return "EN61000-4-7:2002 + A1:2009 Annex B";

                default:
                    throw new Exception(string.Format("EDIT {0} is not implemented", EDIT.ToString()));
            }
        }

        /// <summary>
        /// Same mapping for the flicker norms; unlike GetEDIT, the names contain no "/", only the
        /// edition and its amendments.
        /// </summary>
        public static string GetFNRM(FNRM FNRM)
        {
            switch (FNRM)
            {
                case FNRM.EN61000_3_3_1995_A1_2001_A2_2005:
                    return "EN61000-3-3:1995 + A1:2001 + A2:2005";
                case FNRM.EN61000_3_3_2008:
                    return "EN61000-3-3:2008";
                case FNRM.EN61000_3_3_2008_Annex_B2:
                    return "EN61000-3-3:2008 Annex B2";
                case FNRM.EN61000_3_11_2000:
                    return "EN61000-3-11:2000";

                default:
                    throw new Exception(string.Format("FNRM {0} is not implemented", FNRM.ToString()));
            }
        }

        #endregion GetEDIT + GetFNRM
    }
}

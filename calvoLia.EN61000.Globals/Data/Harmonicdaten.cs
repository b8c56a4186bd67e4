/*
 * Holds one set of harmonic measurement values as serializable properties: mostly scalars, plus
 * per-order lists that are created empty on first read so callers can add to them without a null
 * check. Several properties carry Result, ShortResult, ListLength and Attribute_2_9kHz attributes
 * that are read by reflection elsewhere; for example,
 * ShortResultAttribute.GetAttributeShortResultName on HIAM gives "I(A)". The static Check methods
 * split the integer status words HENS, HIST, HUST and HUGF into separate flags by testing single
 * bits.
 */
using System;
using System.Collections.Generic;
using calvoLia.EN61000.Globals.Attribute;

namespace calvoLia.EN61000.Globals.Data
{
    [Serializable]
    public class Harmonicdaten : BaseData
    {
        public Harmonicdaten()
        {


        }

        #region Helper Methods
        /// <summary>
        /// Each output is true when the HENS bit numbered in the flag name is set: bit 5 is mask
        /// 0x0020 and bit 12 is 0x1000. Bits 0-4 and bits above 12 are ignored. Example: HENS =
        /// 0x0120 sets Bit5 and Bit8 and leaves the other six false.
        /// </summary>
        public static void CheckHENS(int HENS, out bool Failed_ClassC_Bit5, out bool Failed_ClassC_Bit6, out bool Failed_ClassC_Bit7, out bool Failed_ClassC_Bit8, out bool Failed_ClassC_Bit9, out bool Failed_ClassC_Bit10, out bool Failed_ClassC_Bit11, out bool Failed_ClassC_Bit12)
        {
            // Every out parameter must be assigned before the method returns, and these defaults
            // are what callers receive when the halfwave analysis is switched off.
            Failed_ClassC_Bit5 = false;
            Failed_ClassC_Bit6 = false;
            Failed_ClassC_Bit7 = false;
            Failed_ClassC_Bit8 = false;
            Failed_ClassC_Bit9 = false;
            Failed_ClassC_Bit10 = false;
            Failed_ClassC_Bit11 = false;
            Failed_ClassC_Bit12 = false;

            // Process-wide switch in Globals; when it is true, all eight flags stay false whatever
            // HENS holds.
            if (!Globals.DisableFirstAndSecondHalfwaveAnalysis)
            {
                if (!Failed_ClassC_Bit5)
                {
                    Failed_ClassC_Bit5 = (HENS & 0x0020) == 0x0020;
                }
                if (!Failed_ClassC_Bit6)
                {
                    Failed_ClassC_Bit6 = (HENS & 0x0040) == 0x0040;
                }
                if (!Failed_ClassC_Bit7)
                {
                    Failed_ClassC_Bit7 = (HENS & 0x0080) == 0x0080;
                }
                if (!Failed_ClassC_Bit8)
                {
                    Failed_ClassC_Bit8 = (HENS & 0x0100) == 0x0100;
                }
                if (!Failed_ClassC_Bit9)
                {
                    Failed_ClassC_Bit9 = (HENS & 0x0200) == 0x0200;
                }
                if (!Failed_ClassC_Bit10)
                {
                    Failed_ClassC_Bit10 = (HENS & 0x0400) == 0x0400;
                }
                if (!Failed_ClassC_Bit11)
                {
                    Failed_ClassC_Bit11 = (HENS & 0x0800) == 0x0800;
                }
                if (!Failed_ClassC_Bit12)
                {
                    Failed_ClassC_Bit12 = (HENS & 0x1000) == 0x1000;
                }
            }
        }
        /// <summary>
        /// Bit 0 sets Failed_CurrentAll and bit 10 (0x0400) sets Failed_CurrentLess150; all other
        /// bits are ignored. Example: HIST = 0x0401 sets both flags.
        /// </summary>
        public static void CheckHIST(int HIST, out bool Failed_CurrentAll, out bool Failed_CurrentLess150)
        {
            Failed_CurrentAll = ((HIST & 0x0001) != 0);
            Failed_CurrentLess150 = ((HIST & 0x0400) != 0);
        }
        /// <summary>
        /// Bit 0 sets Failed_VoltageAll and bit 1 sets Failed_VoltateLess100; higher bits are
        /// ignored.
        /// </summary>
        public static void CheckHUST(int HUST, out bool Failed_VoltageAll, out bool Failed_VoltateLess100)
        {
            Failed_VoltageAll = ((HUST & 0x0001) != 0);
            Failed_VoltateLess100 = ((HUST & 0x0002) != 0);
        }
        /// <summary>
        /// Bits 2 through 5 map, in that order, to Failed_Amplitude, Failed_Frequency,
        /// Failed_Crestfactor and Failed_PHI. Bits 0 and 1 are not tested here.
        /// </summary>
        public static void CheckHUGF(int HUGF, out bool Failed_Amplitude, out bool Failed_Frequency, out bool Failed_Crestfactor, out bool Failed_PHI)
        {
            Failed_Amplitude = ((HUGF & 0x0004) != 0);
            Failed_Frequency = ((HUGF & 0x0008) != 0);
            Failed_Crestfactor = ((HUGF & 0x0010) != 0);
            Failed_PHI = ((HUGF & 0x0020) != 0);
        }
        #endregion Helper Methods

        private int _HLTR;
        [Attribute_2_9kHz]
        public int HLTR
        {
            get { return _HLTR; }
            set { _HLTR = value; }
        }

        /// <summary>
        /// Created lazily. Assigning null through the setter is allowed, because the next read
        /// replaces it with a new empty list.
        /// </summary>
        private List<float> _HIAM;
        [Attribute_2_9kHz]
        [ListLength(41, 1, 35, 1, 33)]
        [Result("Harmonic Current I(A)", 5, "A", false)]
        [ShortResult("I(A)", false)]
        public List<float> HIAM
        {
            get
            {
                if (_HIAM == null)
                {
                    _HIAM = new List<float>();
                }
                return _HIAM;
            }
            set
            {
                _HIAM = value;
            }
        }

        private float _UTRMS;
        [Attribute_2_9kHz]
        public float UTRMS
        {
            get { return _UTRMS; }
            set { _UTRMS = value; }
        }

        private float _ITRMS;
        [Attribute_2_9kHz]
        public float ITRMS
        {
            get { return _ITRMS; }
            set { _ITRMS = value; }
        }

        private float _P;
        public float P
        {
            get { return _P; }
            set { _P = value; }
        }

        private float _S;
        public float S
        {
            get { return _S; }
            set { _S = value; }
        }

        private float _Q;
        public float Q
        {
            get { return _Q; }
            set { _Q = value; }
        }

        private float _HUHD;
        public float HUHD
        {
            get { return _HUHD; }
            set { _HUHD = value; }
        }

        private float _HIHD;
        public float HIHD
        {
            get { return _HIHD; }
            set { _HIHD = value; }
        }

        private float _PF;
        public float PF
        {
            get { return _PF; }
            set { _PF = value; }
        }

        private float _FREQ;
        public float FREQ
        {
            get { return _FREQ; }
            set { _FREQ = value; }
        }

        private float _HTHC;
        public float HTHC
        {
            get { return _HTHC; }
            set { _HTHC = value; }
        }

        private float _HPOC;
        public float HPOC
        {
            get { return _HPOC; }
            set { _HPOC = value; }
        }

        private List<int> _HIOV;
        [ListLength(4)]
        public List<int> HIOV
        {
            get
            {
                if (_HIOV == null)
                {
                    // The 4 is only an initial capacity; the list has zero elements until values
                    // are added.
                    _HIOV = new List<int>(4);
                }
                return _HIOV;
            }
            set
            {
                _HIOV = value;
            }
        }

        /// <summary>
        /// Raw status bits; CheckHIST turns them into flags.
        /// </summary>
        private int _HIST;
        public int HIST
        {
            get { return _HIST; }
            set { _HIST = value; }
        }

        /// <summary>
        /// Raw status bits; CheckHENS turns them into flags.
        /// </summary>
        private int _HENS;
        public int HENS
        {
            get { return _HENS; }
            set { _HENS = value; }
        }

        /// <summary>
        /// Created lazily in the same way as HIOV, with capacity 4 and no elements.
        /// </summary>
        private List<int> _HUOV;
        [ListLength(4)]
        public List<int> HUOV
        {
            get
            {
                if (_HUOV == null)
                {
                    _HUOV = new List<int>(4);
                }
                return _HUOV;
            }
            set
            {
                _HUOV = value;
            }
        }

        /// <summary>
        /// Raw status bits; CheckHUST turns them into flags.
        /// </summary>
        private int _HUST;
        public int HUST
        {
            get { return _HUST; }
            set { _HUST = value; }
        }

        private float _COUNT;
        public float COUNT
        {
            get { return _COUNT; }
            set { _COUNT = value; }
        }

        private float _OVRU;
        public float OVRU
        {
            get { return _OVRU; }
            set { _OVRU = value; }
        }

        private float _OVRI;
        public float OVRI
        {
            get { return _OVRI; }
            set { _OVRI = value; }
        }

        private List<float> _HUAM;
        [ListLength(41, 1, 35, 1, 33)]
        [ShortResult("U (V)", false)]
        [Result("Harmonic Voltage U(V)", 4, "V", false)]
        [Attribute_2_9kHz] 
        public List<float> HUAM
        {
            get
            {
                if (_HUAM == null)
                {
                    // Assigns through the property setter rather than the field, which stores the
                    // same new list in _HUAM before it is returned.
                    HUAM = new List<float>(41);
                }
                return _HUAM;
            }
            set
            {
                _HUAM = value;
            }
        }

        /// <summary>
        /// Raw status bits; CheckHUGF turns them into flags.
        /// </summary>
        private int _HUGF;
        public int HUGF
        {
            get { return _HUGF; }
            set { _HUGF = value; }
        }

        private List<float> _HUMX;
        [Attribute_2_9kHz]
        [ListLength(41, 1, 35, 1, 33)]
        [ShortResult("U (V) max", false)]
        public List<float> HUMX
        {
            get
            {
                if (_HUMX == null)
                {
                    // Capacity 41, matching the first ListLength argument, but the list itself
                    // starts empty.
                    _HUMX = new List<float>(41);
                }
                return _HUMX;
            }
            set
            {
                _HUMX = value;
            }
        }

        private float _HPAV;
        public float HPAV
        {
            get { return _HPAV; }
            set { _HPAV = value; }
        }

        private float _HPFA;
        public float HPFA
        {
            get { return _HPFA; }
            set { _HPFA = value; }
        }

        private float _HIPH;
        public float HIPH
        {
            get { return _HIPH; }
            set { _HIPH = value; }
        }

    }
}

/*
 * Holds one set of flicker measurement readings as plain read/write properties over private
 * fields: integers, single float values and float lists, in two parallel groups whose names begin
 * with FL and FS. Some properties carry Result, ShortResult and ListLength attributes with labels
 * such as Pst, Plt, d(t), dc and dmax, and code that reads those attributes decides how the values
 * are shown. List getters create their list on demand, so reading a list never returns null. The
 * static CheckFLRE splits an integer result code into six failure flags.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;
using calvoLia.EN61000.Globals.Attribute;

namespace calvoLia.EN61000.Globals
{
    namespace Data
    {
        public class Flickerdaten : BaseData
        {
            /// <summary>
            /// Backing fields. All numbers start at zero, and the lists stay null until their
            /// getter first runs.
            /// </summary>
            private int _FLTR;
            private int _FSTR;
            private int _FSTA;
            private float _UTRMS;
            private float _ITRMS;
            private float _P;
            private float _PF;
            private float _FREQ;
            private float _HUHD;
            private float _HIHD;
            private float _FLST;
            private float _FLLT;
            private float _FLMO;
            private List<float> _FLMS;
            private List<float> _FLRM;
            private List<float> _FLDT;
            private float _FLDC;
            private float _FLDX;
            private int _FLRE;
            private float _OVRU;
            private float _OVRI;
            private float _AIVA1;
            private float _AIVA2;
            private float _AIVA3;
            private float _AIVA4;
            private float _COUNT;
            private float _FSST;
            private float _FSLT;
            private float _FSMO;
            private List<float> _FSMS;
            private List<float> _FSRM;
            private List<float> _FSDT;
            private float _FSDC;
            private float _FSDX;
            private int _FSRE;
            public Flickerdaten()
            {
            }

            /// <summary>
            /// Tests bits 0 to 5, one flag per bit, and ignores all higher bits. Failed_ALL is read
            /// from its own bit, not derived from the other five. Example: FLRE = 10 (binary 1010)
            /// sets Failed_PST (value 2) and Failed_DMAX (value 8), and leaves the rest false. FLRE
            /// = 0 leaves every flag false. The code arrives as a parameter, so any int can be
            /// decoded this way.
            /// </summary>
            public static void CheckFLRE(int FLRE, out bool Failed_ALL, out bool Failed_PST, out bool Failed_PLT, out bool Failed_DMAX, out bool Failed_DT, out bool Failed_DC)
            {
                Failed_ALL = (FLRE & 1) != 0;
                Failed_PST = (FLRE & 2) != 0;
                Failed_PLT = (FLRE & 4) != 0;
                Failed_DMAX = (FLRE & 8) != 0;
                Failed_DT = (FLRE & 16) != 0;
                Failed_DC = (FLRE & 32) != 0;
            }

            #region public

            public int FLTR
            {
                get { return _FLTR; }
                set { _FLTR = value; }
            }

            public int FSTR
            {
                get { return _FSTR; }
                set { _FSTR = value; }
            }

            public int FSTA
            {
                get { return _FSTA; }
                set { _FSTA = value; }
            }

            public float UTRMS
            {
                get { return _UTRMS; }
                set { _UTRMS = value; }
            }

            public float ITRMS
            {
                get { return _ITRMS; }
                set { _ITRMS = value; }
            }

            public float P
            {
                get { return _P; }
                set { _P = value; }
            }

            public float PF
            {
                get { return _PF; }
                set { _PF = value; }
            }

            public float FREQ
            {
                get { return _FREQ; }
                set { _FREQ = value; }
            }

            public float HUHD
            {
                get { return _HUHD; }
                set { _HUHD = value; }
            }

            public float HIHD
            {
                get { return _HIHD; }
                set { _HIHD = value; }
            }

            /// <summary>
            /// In the FL group, Result attributes sit on FLST, FLLT, FLDT, FLDC and FLDX. In the FS
            /// group only FSDT and FSDC have them, so FSST, FSLT and FSDX carry no label.
            /// </summary>
            [Result("Pst", 3, "")]
            public float FLST
            {
                get { return _FLST; }
                set { _FLST = value; }
            }

            [Result("Plt", 3, "")]
            public float FLLT
            {
                get { return _FLLT; }
                set { _FLLT = value; }
            }

            public float FLMO
            {
                get { return _FLMO; }
                set { _FLMO = value; }
            }

            /// <summary>
            /// The first read creates an empty list with capacity 32 and keeps it. Capacity is not
            /// a length: Count stays 0 until items are added, and the list can grow past 32.
            /// Assigning null is allowed, and the next read then makes a new empty list.
            /// </summary>
            [ListLength(32)]
            public List<float> FLMS
            {
                get
                {
                    if (_FLMS == null)
                        _FLMS = new List<float>(32);
                    return _FLMS;
                }
                set { _FLMS = value; }
            }

            /// <summary>
            /// Same lazy creation as FLMS.
            /// </summary>
            [ListLength(32)]
            public List<float> FLRM
            {
                get
                {
                    if (_FLRM == null)
                        _FLRM = new List<float>(32);
                    return _FLRM;
                }
                set { _FLRM = value; }
            }

            /// <summary>
            /// Carries both a Result and a ShortResult label, d(t). FSDT is the only other property
            /// with both.
            /// </summary>
            [Result("d(t)", 3, "")]
            [ShortResult("d(t)")]
            [ListLength(32)]
            public List<float> FLDT
            {
                get
                {
                    if (_FLDT == null)
                        _FLDT = new List<float>(32);
                    return _FLDT;
                }
                set { _FLDT = value; }
            }

            [Result("dc", 3, "")]
            public float FLDC
            {
                get { return _FLDC; }
                set { _FLDC = value; }
            }

            /// <summary>
            /// Scalar value labelled dmax. Its FS counterpart, FSDX, has no label.
            /// </summary>
            [Result("dmax", 3, "")]
            public float FLDX
            {
                get { return _FLDX; }
                set { _FLDX = value; }
            }

            /// <summary>
            /// Bit-coded flags. Decode them with CheckFLRE, which reads bits 0 to 5.
            /// </summary>
            public int FLRE
            {
                get { return _FLRE; }
                set { _FLRE = value; }
            }

            public float OVRU
            {
                get { return _OVRU; }
                set { _OVRU = value; }
            }

            public float OVRI
            {
                get { return _OVRI; }
                set { _OVRI = value; }
            }

            public float AIVA1
            {
                get { return _AIVA1; }
                set { _AIVA1 = value; }
            }

            public float AIVA2
            {
                get { return _AIVA2; }
                set { _AIVA2 = value; }
            }

            public float AIVA3
            {
                get { return _AIVA3; }
                set { _AIVA3 = value; }
            }

            public float AIVA4
            {
                get { return _AIVA4; }
                set { _AIVA4 = value; }
            }

            public float COUNT
            {
                get { return _COUNT; }
                set { _COUNT = value; }
            }

            public float FSST
            {
                get { return _FSST; }
                set { _FSST = value; }
            }

            public float FSLT
            {
                get { return _FSLT; }
                set { _FSLT = value; }
            }

            public float FSMO
            {
                get { return _FSMO; }
                set { _FSMO = value; }
            }

            /// <summary>
            /// Unlike the FL lists, the FS lists are created with default capacity. Count starts at
            /// 0 either way, so only the initial allocation differs.
            /// </summary>
            [ListLength(32)]
            public List<float> FSMS
            {
                get
                {
                    if (_FSMS == null)
                        _FSMS = new List<float>();
                    return _FSMS;
                }
                set { _FSMS = value; }
            }

            [ListLength(32)]
            public List<float> FSRM
            {
                get
                {
                    if (_FSRM == null)
                        _FSRM = new List<float>();
                    return _FSRM;
                }
                set { _FSRM = value; }
            }

            /// <summary>
            /// Its Result and ShortResult attributes take an extra true argument, as does the one
            /// on FSDC. The labels add "Source" to set them apart from FLDT and FLDC.
            /// </summary>
            [ListLength(32)]
            [ShortResult("Source d(t)", true)]
            [Result("d(t) Source", 3, "", true)]
            public List<float> FSDT
            {
                get
                {
                    if (_FSDT == null)
                        _FSDT = new List<float>();
                    return _FSDT;
                }
                set { _FSDT = value; }
            }

            [Result("dc Source", 3, "", true)]
            public float FSDC
            {
                get { return _FSDC; }
                set { _FSDC = value; }
            }

            /// <summary>
            /// Unlike FLDX, this property has no Result attribute.
            /// </summary>
            public float FSDX
            {
                get { return _FSDX; }
                set { _FSDX = value; }
            }

            /// <summary>
            /// Can be passed to CheckFLRE, which decodes any int in the same way.
            /// </summary>
            public int FSRE
            {
                get { return _FSRE; }
                set { _FSRE = value; }
            }
            #endregion
        }
    }
}

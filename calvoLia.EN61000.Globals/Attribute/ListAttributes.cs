/*
 * Attaches list-length information to a property and reads it back through reflection. A property
 * carries one standard length and, optionally, from/to bounds for 50 Hz and for 60 Hz.
 * GetAttributeLength returns either the single standard length or the two bounds for the given
 * frequency, and it uses the bounds only for the Annex B norm. The bounds are private, so the
 * static reader in this class is the only way to read them.
 */
using System;
using System.Collections.Generic;

namespace calvoLia.EN61000.Globals.Attribute
{
    #region public class ListLengthAttribute : Attribute
    public class ListLengthAttribute : System.Attribute
    {
        #region public ListLengthAttribute(int StandardLength) : this(StandardLength, -1, -1, -1, -1)
        /// <summary>
        /// Every bound is -1 here, which marks the attribute as having no frequency ranges, so
        /// GetAttributeLength falls back to StandardLength.
        /// </summary>
        public ListLengthAttribute(int StandardLength)
            : this(StandardLength, -1, -1, -1, -1)
        {
        }
        #endregion public ListLengthAttribute(int StandardLength) : this(StandardLength, -1, -1, -1, -1)

        #region public ListLengthAttribute(int StandardLength, int vonWert50Hz, int bisWert50Hz, int vonWert60Hz, int bisWert60Hz)
        /// <summary>
        /// A single bound passed as -1 switches off the ranges for both frequencies, not just the
        /// one it belongs to.
        /// </summary>
        public ListLengthAttribute(int StandardLength, int vonWert50Hz, int bisWert50Hz, int vonWert60Hz, int bisWert60Hz)
        {
            this.StandardLength = StandardLength;
            this.vonWert50Hz = vonWert50Hz;
            this.bisWert50Hz = bisWert50Hz;
            this.vonWert60Hz = vonWert60Hz;
            this.bisWert60Hz = bisWert60Hz;
        }
        #endregion public ListLengthAttribute(int StandardLength, int vonWert50Hz, int bisWert50Hz, int vonWert60Hz, int bisWert60Hz)

        // Privat Properties
        int _StandardLength;
        int _vonWert50Hz;
        int _bisWert50Hz;
        int _vonWert60Hz;
        int _bisWert60Hz;

        #region public int StandardLength
        public int StandardLength
        {
            get
            {
                return _StandardLength;
            }
            set
            {
                _StandardLength = value;
            }
        }
        #endregion public int StandardLength

        #region private int vonWert50Hz
        private int vonWert50Hz
        {
            get
            {
                return _vonWert50Hz;
            }
            set
            {
                _vonWert50Hz = value;
            }
        }
        #endregion private int vonWert50Hz

        #region private int bisWert50Hz
        private int bisWert50Hz
        {
            get
            {
                return _bisWert50Hz;
            }
            set
            {
                _bisWert50Hz = value;
            }
        }
        #endregion private int bisWert50Hz

        #region private int vonWert60Hz
        private int vonWert60Hz
        {
            get
            {
                return _vonWert60Hz;
            }
            set
            {
                _vonWert60Hz = value;
            }
        }
        #endregion private int vonWert60Hz

        #region private int bisWert60Hz
        private int bisWert60Hz
        {
            get
            {
                return _bisWert60Hz;
            }
            set
            {
                _bisWert60Hz = value;
            }
        }
        #endregion private int bisWert60Hz

        #region public static List<int> GetAttributeLength(PropertyInfo Property, DataTypes.EDIT? EDIT, DataTypes.SYSD_Hertz? Hertz)
        /// <summary>
        /// Returns an empty list when the property has no ListLengthAttribute, one element in the
        /// standard case, or two elements (from, to) for Annex B. Only the first attribute found is
        /// used, and inherited attributes are ignored.
        /// </summary>
        public static List<int> GetAttributeLength(System.Reflection.PropertyInfo Property, DataTypes.EDIT? EDIT, DataTypes.SYSD_Hertz? Hertz)
        {
            List<int> values = new List<int>();

            object[] attr = Property.GetCustomAttributes(typeof(ListLengthAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                ListLengthAttribute hdaa = (ListLengthAttribute)attr[0];

                // Falls back to StandardLength when the norm is missing or not Annex B, when the
                // frequency is missing, or when any of the four bounds is -1. Example:
                // ListLength(40, 10, 20, 12, 24) gives [40] with a 3-2 norm, and also [40] with
                // Annex B but no Hertz.
                if (EDIT == null || (EDIT != null && EDIT != DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B) || EDIT == null || Hertz == null
                    || hdaa.vonWert50Hz == -1 || hdaa.bisWert50Hz == -1 || hdaa.vonWert60Hz == -1 || hdaa.bisWert60Hz == -1)
                {
                    values.Add(hdaa.StandardLength);
                }
                else
                {
                    // Here EDIT is Annex B, Hertz is set and all bounds are real, so only the
                    // frequency decides: with the example above, 50 Hz gives [10, 20] and 60 Hz
                    // gives [12, 24].
                    if (EDIT != null && EDIT == DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B && Hertz != null && Hertz.Value == DataTypes.SYSD_Hertz._50Hz)
                    {
                        values.Add(hdaa.vonWert50Hz);
                        values.Add(hdaa.bisWert50Hz);
                    }
                    else if (EDIT != null && EDIT == DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B && Hertz != null && Hertz.Value == DataTypes.SYSD_Hertz._60Hz)
                    {
                        values.Add(hdaa.vonWert60Hz);
                        values.Add(hdaa.bisWert60Hz);
                    }
                    else
                    {
                        // Reached only for a Hertz value outside the two named members, such as an
                        // integer cast to SYSD_Hertz; Hertz is non-null here, so reading Value
                        // does not throw.
                        throw new Exception(string.Format("{0} Hertz not implemented", Hertz.Value.ToString()));
                    }
                }
            }

            return values;
        }
        #endregion public static List<int> GetAttributeLength(PropertyInfo Prop, DataTypes.EDIT? EDIT, DataTypes.SYSD_Hertz? Hertz)
    }
    #endregion public class ListLengthAttribute : Attribute
}

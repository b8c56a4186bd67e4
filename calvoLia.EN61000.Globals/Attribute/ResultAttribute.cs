/*
 * Attaches display metadata to a result property: a name, a rounding count, a y-axis title and a
 * flicker-source flag. Each piece is read back through its own static reflection helper. Every
 * helper takes the first ResultAttribute declared directly on the property and returns a neutral
 * value when there is none: an empty string, -1 or false. Lookups are not cached, so each call
 * queries the property's attributes again.
 */
using System;

namespace calvoLia.EN61000.Globals.Attribute
{
    #region class ResultAttribute
    /// <summary>
    /// For the property TestError in Flickerdaten
    /// </summary>
    public class ResultAttribute : System.Attribute
    {
        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public ResultAttribute(string Name, int RoundTo, string YAxisTitle, bool FlickerSource = false)
        {
            this.Name = Name;
            this.RoundTo = RoundTo;
            this.YAxisTitle = YAxisTitle;
            // FlickerSource is false when the constructor argument is omitted, so only properties
            // marked explicitly report true.
            this.FlickerSource = FlickerSource;
        }

        #endregion Ctor

        // Privat Property
        string _Name;
        /// <summary>
        /// Number of decimals for rounding. GetAttributeRoundTo returns -1 when the attribute is
        /// missing, which keeps that case apart from a real 0.
        /// </summary>
        int _RoundTo;
        string _YAxisTitle;
        /// <summary>
        /// Only readable through GetAttributeFlickerSource, because the property that wraps it is
        /// private.
        /// </summary>
        bool _FlickerSource;

        // Public Properties

        #region public string Name
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        #endregion public string Name

        #region public int RoundTo
        /// <summary>
        /// RoundTo
        /// </summary>
        public int RoundTo
        {
            get
            {
                return _RoundTo;
            }
            set
            {
                _RoundTo = value;
            }
        }
        #endregion public int RoundTo

        #region public string YAxisTitle
        /// <summary>
        /// YAxisTitle
        /// </summary>
        public string YAxisTitle
        {
            get
            {
                return _YAxisTitle;
            }
            set
            {
                _YAxisTitle = value;
            }
        }
        #endregion public string YAxisTitle

        #region private bool FlickerSource
        /// <summary>
        /// FlickerSource
        /// </summary>
        private bool FlickerSource
        {
            get
            {
                return _FlickerSource;
            }
            set
            {
                _FlickerSource = value;
            }
        }
        #endregion private bool FlickerSource

        #region public static string GetAttributeName(PropertyInfo Prop)
        /// <summary>
        /// Returns Name of the first directly declared ResultAttribute, or an empty string if the
        /// property has none.
        /// </summary>
        public static string GetAttributeName(System.Reflection.PropertyInfo Prop)
        {
            string name = "";

            object[] attr = Prop.GetCustomAttributes(typeof(ResultAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                ResultAttribute ra = (ResultAttribute)attr[0];
                name = ra.Name;
            }

            return name;
        }
        #endregion public static string GetAttributeName(PropertyInfo Prop)

        #region public static int GetAttributeRoundTo(PropertyInfo Prop)
        /// <summary>
        /// Returns -1 when no attribute is present, so callers must test for -1 before using the
        /// value as a number of decimals.
        /// </summary>
        public static int GetAttributeRoundTo(System.Reflection.PropertyInfo Prop)
        {
            int decimals = -1;

            object[] attr = Prop.GetCustomAttributes(typeof(ResultAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                ResultAttribute ra = (ResultAttribute)attr[0];
                decimals = ra.RoundTo;
            }

            return decimals;
        }
        #endregion public static int GetAttributeRoundTo(PropertyInfo Prop)

        #region public static string GetAttributeYAxisTitle(PropertyInfo Prop)
        /// <summary>
        /// Same lookup as GetAttributeName, but it yields YAxisTitle; an empty string means there
        /// is no attribute.
        /// </summary>
        public static string GetAttributeYAxisTitle(System.Reflection.PropertyInfo Prop)
        {
            string name = "";

            object[] attr = Prop.GetCustomAttributes(typeof(ResultAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                ResultAttribute ra = (ResultAttribute)attr[0];
                name = ra.YAxisTitle;
            }

            return name;
        }
        #endregion public static string GetAttributeYAxisTitle(PropertyInfo Prop)

        #region public static bool GetAttributeFlickerSource(PropertyInfo Prop)
        /// <summary>
        /// Returns false both for a property without a ResultAttribute and for one whose attribute
        /// was built without FlickerSource, so the two cases look the same.
        /// </summary>
        public static bool GetAttributeFlickerSource(System.Reflection.PropertyInfo Prop)
        {
            bool isFlickerSource = false;

            object[] attr = Prop.GetCustomAttributes(typeof(ResultAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                ResultAttribute ra = (ResultAttribute)attr[0];
                isFlickerSource = ra.FlickerSource;
            }

            return isFlickerSource;
        }
        #endregion public static bool GetAttributeFlickerSource(PropertyInfo Prop)
    }
    #endregion class ResultAttribute
}

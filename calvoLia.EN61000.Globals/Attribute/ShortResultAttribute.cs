/*
 * Marks a property with a short display name and a flicker-source flag. Its two static helpers
 * read these values back through reflection for a given PropertyInfo. Harmonicdaten puts it on
 * HIAM, HUAM and HUMX.
 */
using System;
using System.Reflection;

namespace calvoLia.EN61000.Globals.Attribute
{
    public class ShortResultAttribute : System.Attribute
    {
        private string _Name;
        private bool _FlickerSource;

        public ShortResultAttribute(string Name, bool FlickerSource = false)
        {
            this.Name = Name;
            this.FlickerSource = FlickerSource;
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Private, so code outside the attribute reads it only through GetAttributeFlickerSource.
        /// </summary>
        private bool FlickerSource
        {
            get { return _FlickerSource; }
            set { _FlickerSource = value; }
        }

        /// <summary>
        /// Returns the Name of the first ShortResultAttribute that GetCustomAttributes reports for
        /// the property, or an empty string when the property has none.
        /// </summary>
        public static string GetAttributeShortResultName(PropertyInfo Prop)
        {
            string Return = "";

            object[] attrArray = Prop.GetCustomAttributes(typeof(ShortResultAttribute), false);
            if (attrArray != null && attrArray.Length > 0)
            {
                ShortResultAttribute attr = (ShortResultAttribute)attrArray[0];
                Return = attr.Name;
            }

            return Return;
        }

        /// <summary>
        /// Uses the same lookup as GetAttributeShortResultName and returns false when the property
        /// carries no ShortResultAttribute.
        /// </summary>
        public static bool GetAttributeFlickerSource(PropertyInfo Prop)
        {
            bool Return = false;

            // check if property has shortresult attribute
            object[] attrArray = Prop.GetCustomAttributes(typeof(ShortResultAttribute), false);
            if (attrArray != null && attrArray.Length > 0)
            {
                ShortResultAttribute attr = (ShortResultAttribute)attrArray[0];
                Return = attr.FlickerSource;
            }

            return Return;
        }
    }
}

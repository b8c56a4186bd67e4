/*
 * Attaches a text description to a property and reads it back through reflection, giving an empty
 * string when the property has none.
 */
using System;

namespace calvoLia.EN61000.Globals.Attribute
{
    public class DescriptionAttribute : System.Attribute
    {
        private string _Description;
        public DescriptionAttribute(string Description)
        {
            this.Description = Description;
        }

        /// <summary>
        /// Kept private, so callers outside this class can read the text only through
        /// GetAttributeDescription.
        /// </summary>
        private string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public static string GetAttributeDescription(System.Reflection.PropertyInfo Property)
        {
            string s = "";
            object[] o = Property.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // With no matching attribute the empty default is returned, and otherwise only the
            // first found is read.
            if (o != null && o.Length > 0)
            {
                DescriptionAttribute md = (DescriptionAttribute)o[0];
                s = md.Description;
            }
            return s;
        }
    }
}

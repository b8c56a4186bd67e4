/*
 * Attaches a name string to a property and reads it back through reflection. The stored name is
 * private, so GetAttributePropertyName is the only way to read it.
 */
using System;

namespace calvoLia.EN61000.Globals.Attribute
{
    #region public class PropertyName : Attribute
    public class PropertyNameAttribute : System.Attribute
    {
        #region public PropertyNameAttribute(string PropertyName)
        public PropertyNameAttribute(string PropertyName)
        {
            this.PropertyName = PropertyName;
        }
        #endregion public PropertyNameAttribute(string PropertyName)

        // Privat Propertys
        string _PropertyName;

        #region private string PropertyName
        private string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                _PropertyName = value;
            }
        }
        #endregion private string PropertyName

        #region public static string GetAttributePropertyName(PropertyInfo Prop)
        /// <summary>
        /// Returns the name from the first PropertyNameAttribute declared directly on the property,
        /// ignoring inherited ones. When there is none it returns an empty string, so callers
        /// cannot tell a missing attribute from one that holds an empty name.
        /// </summary>
        public static string GetAttributePropertyName(System.Reflection.PropertyInfo Property)
        {
            string PropertyName = "";

            object[] attr = Property.GetCustomAttributes(typeof(PropertyNameAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                PropertyNameAttribute PropertyNameAttribute = (PropertyNameAttribute)attr[0];
                PropertyName = PropertyNameAttribute.PropertyName;
            }

            return PropertyName;
        }
        #endregion public static string GetAttributePropertyName(PropertyInfo Prop)
    }
    #endregion public class PropertyName : Attribute
}

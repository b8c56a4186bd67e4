/*
 * Selects the public properties of the flicker or harmonic data class for a measurement type, and
 * caches the full property arrays in static fields. For the harmonic type with the Annex B norm it
 * instead filters the harmonic properties to those that carry Attribute_2_9kHz, building a new
 * array on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace calvoLia.EN61000.Globals
{
    #region public static class DataMethods
    public static class DataMethods
    {
        private static PropertyInfo[] _FlickerdatenProperties;
        private static PropertyInfo[] _HarmonicdatenProperties;

        /// <summary>
        /// FlickerdatenProperties
        /// </summary>
        private static PropertyInfo[] FlickerdatenProperties
        {
            get
            {
                // Filled on first access and reused afterwards. Every caller gets the same array
                // instance, so writing into the returned array changes what later callers see.
                if (_FlickerdatenProperties == null)
                {
                    _FlickerdatenProperties = typeof(Data.Flickerdaten).GetProperties();
                }

                return _FlickerdatenProperties;
            }
            set
            {
                _FlickerdatenProperties = value;
            }
        }

        /// <summary>
        /// HarmonicdatenProperties
        /// </summary>
        private static PropertyInfo[] HarmonicdatenProperties
        {
            get
            {
                if (_HarmonicdatenProperties == null)
                {
                    _HarmonicdatenProperties = typeof(Data.Harmonicdaten).GetProperties();
                }

                return _HarmonicdatenProperties;
            }
            set
            {
                _HarmonicdatenProperties = value;
            }
        }

        public static PropertyInfo[] GetProperties(DataTypes.EnumMeasurementType MeasurementType, DataTypes.EDIT? EDIT = null)
        {
            switch (MeasurementType)
            {
                case DataTypes.EnumMeasurementType.Flicker:
                    return FlickerdatenProperties;

                case DataTypes.EnumMeasurementType.Harmonic:
                    // A missing norm is treated like any norm other than Annex B and returns the
                    // full cached array.
                    if (EDIT == null || (EDIT != null && EDIT.Value != DataTypes.EDIT.EN61000_4_7_2002_A1_2009_Annex_B))
                    {
                        return HarmonicdatenProperties;
                    }
                    else
                    {
                        // Annex B reads the properties again and keeps only those with a directly
                        // declared Attribute_2_9kHz; this result is not cached.
                        PropertyInfo[] arr = typeof(Data.Harmonicdaten).GetProperties();
                        List<PropertyInfo> list = new List<PropertyInfo>();

                        foreach (PropertyInfo item in arr)
                        {
                            object[] attr_9kHz = item.GetCustomAttributes(typeof(Attribute.Attribute_2_9kHz), false);
                            if (attr_9kHz != null && attr_9kHz.Length > 0)
                            {
                                list.Add(item);
                            }
                        }

                        return list.ToArray();
                    }

                default:
                    // None, IMMUNITY_MEASUREMENT and any other value throw here.
                    throw new Exception(string.Format("MeasurementType {0} not implemented", MeasurementType.ToString()));
            }
        }
    }
    #endregion public static class DataMethods
}

/*
 * Parameterless marker attribute; when the norm is Annex B, DataMethods.GetProperties keeps only
 * the Harmonicdaten properties that carry it.
 */
using System;

namespace calvoLia.EN61000.Globals.Attribute
{
    #region public class Attribute_2_9kHz : Attribute
    public class Attribute_2_9kHz : System.Attribute
    {
        #region public Attribute_2_9kHz()
        public Attribute_2_9kHz()
        {
        }
        #endregion public Attribute_2_9kHz()
    }
    #endregion public class Attribute_2_9kHz : Attribute
}

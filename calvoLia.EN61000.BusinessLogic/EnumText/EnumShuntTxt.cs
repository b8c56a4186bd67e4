using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    /// <summary>
    /// Builds the shunt choices for a device: internal and external always, Ihf only for the LMG500
    /// device.
    /// </summary>
    public static class EnumShuntTxt
    {
        /// <summary>
        /// Gibt eine Liste für den angegebenen Device zurück. Die Auswahl erfolgt aufgrund des Parameters Device.
        /// </summary>
        /// <param name="Device"></param>
        /// <returns></returns>
        public static List<EnumShuntEintrag> GetTexte(EnumMeasDevConfig Device)
        {
            List<EnumShuntEintrag> List = new List<EnumShuntEintrag>();

            List.Add(new EnumShuntEintrag(IEXT.INT, "Internal Shunt"));
            List.Add(new EnumShuntEintrag(IEXT.EXT, "External Shunt"));

            // Offering Ihf for other devices would lead to an empty current range list, since only
            // LMG500 has ranges for it.
            if (Device == EnumMeasDevConfig.LMG500)
            {
                List.Add(new EnumShuntEintrag(IEXT.Ihf, "Ihf Shunt"));
            }

            return List;
        }
    }

    public class EnumShuntEintrag
    {
        private IEXT _Norm;
        private string _Text;

        public EnumShuntEintrag(IEXT Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }

        public IEXT Norm
        {
            get { return _Norm; }
            private set { _Norm = value; }
        }

        public string Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }

        /// <summary>
        /// Value is the numeric value of the shunt enum, used when the choice is bound as a number.
        /// </summary>
        public int Value
        {
            get { return (int)Norm; }
        }
    }
}

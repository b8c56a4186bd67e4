/*
 * Offers the two smoothing choices, ON then OFF, as entries that pair a SMOO value with its
 * display text.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumSmoothTxt
    {
        public static List<EnumSmoothEintrag> GetTexte()
        {
            return new List<EnumSmoothEintrag> {
                new EnumSmoothEintrag(SMOO.ON, "ON"),
                new EnumSmoothEintrag(SMOO.OFF, "OFF")
            };
        }
    }

    public class EnumSmoothEintrag
    {
        public EnumSmoothEintrag(SMOO Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public SMOO Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Cast of Norm to int, so it carries the SMOO member's underlying value.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }

}

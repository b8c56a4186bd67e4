/*
 * Lists the selectable flicker standards, taking each display text from GetFNRM so the wording
 * matches what the rest of the program shows for the same enum value.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumFlickerNormTxt
    {
        public static List<EnumFlickerNormEintrag> GetTexte()
        {
            // Four entries in a fixed order; an FNRM value not listed here cannot be picked from
            // this list.
            return new List<EnumFlickerNormEintrag>
            {
                new EnumFlickerNormEintrag(FNRM.EN61000_3_3_1995_A1_2001_A2_2005,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.EN61000_3_3_1995_A1_2001_A2_2005)),
                new EnumFlickerNormEintrag(FNRM.EN61000_3_3_2008,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.EN61000_3_3_2008)),
                new EnumFlickerNormEintrag(FNRM.EN61000_3_3_2008_Annex_B2,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.EN61000_3_3_2008_Annex_B2)),
                new EnumFlickerNormEintrag(FNRM.EN61000_3_11_2000,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.EN61000_3_11_2000)),
            };
        }
    }

    public class EnumFlickerNormEintrag
    {
        public EnumFlickerNormEintrag(FNRM Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public FNRM Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Integer form of Norm, produced by casting the enum.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }
}

/*
 * Lists the selectable harmonic standard combinations as entries of an EDIT value and its display
 * text. The text for each entry comes from GetEDIT, so changing the wording means changing that
 * lookup rather than this list.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumHarmNormTxt
    {
        public static List<EnumHarmNormEintrag> GetTexte()
        {
            // Eight entries, returned to callers in the order written here. Most pair an edition
            // of the harmonic limit standard with an edition of the measurement standard, and the
            // last names an Annex B entry on its own.
            return new List<EnumHarmNormEintrag>
            {
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993)),
                new EnumHarmNormEintrag(EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008)),
                new EnumHarmNormEintrag(EDIT.EN61000_4_7_2002_A1_2009_Annex_B,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.EN61000_4_7_2002_A1_2009_Annex_B)),

            };
        }
    }

    public class EnumHarmNormEintrag
    {
        public EnumHarmNormEintrag(EDIT Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public EDIT Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Integer value of the EDIT member, obtained by casting Norm; it is not the entry's index
        /// in the list.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }
}

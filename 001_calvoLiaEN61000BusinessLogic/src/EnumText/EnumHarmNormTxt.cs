using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumHarmNormTxt
    {
        public static List<EnumHarmNormEintrag> GetTexte()
        {
            return new List<EnumHarmNormEintrag>
            {
                new EnumHarmNormEintrag(EDIT.DIN_EN_IEC_61000_3_2_2006,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_IEC_61000_3_2_2006)),
                new EnumHarmNormEintrag(EDIT.DIN_EN_IEC_61000_3_2_2010,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_IEC_61000_3_2_2010)),
                new EnumHarmNormEintrag(EDIT.DIN_EN_IEC_61000_3_2_2014,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_IEC_61000_3_2_2014)),
                new EnumHarmNormEintrag(EDIT.DIN_EN_IEC_61000_3_2_2015,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_IEC_61000_3_2_2015)),
                new EnumHarmNormEintrag(EDIT.DIN_EN_61000_3_12,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_61000_3_12)),
                new EnumHarmNormEintrag(EDIT.DIN_EN_61000_3_12DE,calvoLia.EN61000.Globals.DataTypes.GetEDIT(EDIT.DIN_EN_61000_3_12DE)),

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
        public int Value { get { return (int)this.Norm; } }
    }
}

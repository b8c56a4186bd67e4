using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumFlickerNormTxt
    {
        public static List<EnumFlickerNormEintrag> GetTexte()
        {
            return new List<EnumFlickerNormEintrag>
            {
                new EnumFlickerNormEintrag(FNRM.IEC,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.IEC)),
                new EnumFlickerNormEintrag(FNRM.P501,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.P501)),
                new EnumFlickerNormEintrag(FNRM.UCTE,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.UCTE)),
                new EnumFlickerNormEintrag(FNRM.OFF,calvoLia.EN61000.Globals.DataTypes.GetFNRM(FNRM.OFF)),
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
        public int Value { get { return (int)this.Norm; } }
    }
}

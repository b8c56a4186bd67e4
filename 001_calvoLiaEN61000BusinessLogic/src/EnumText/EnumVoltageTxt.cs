using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumVoltageTxt
    {
        public static List<EnumVoltageEintrag> GetTexte(EnumMeasDevConfig Device)
        {
            List<EnumVoltageEintrag> ListVoltage = new List<EnumVoltageEintrag>();
            if (Device == EnumMeasDevConfig.B)
            {
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NA6, "6 V", 6.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NB12, "12.5 V", 12.5));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NC25, "25 V", 25.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.ND60, "60 V", 60.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NE130, "130 V", 130.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NF250, "250 V", 250.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NG400, "400 V", 400.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NH600, "600 V", 600.0));
            }
            else if (Device == EnumMeasDevConfig.M)
            {
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NI3, "3 V", 3.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NA6, "6 V", 6.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NB12, "12.5 V", 12.5));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NC25, "25 V", 25.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.ND60, "60 V", 60.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NE130, "130 V", 130.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NF250, "250 V", 250.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NG400, "400 V", 400.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NH600, "600 V", 600.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage.NJ1000, "1000 V", 1000.0));
            }
            return ListVoltage;
        }

    }

    public class EnumVoltageEintrag
    {
        public EnumVoltageEintrag(EnumVoltage Norm, string myText, double myValue)
        {
            this.Norm = Norm;
            this.Text = myText;
            this.Value = myValue;
        }
        public EnumVoltage Norm { get; private set; }
        public string Text { get; private set; }
        public double Value { get; set; }
    }
}

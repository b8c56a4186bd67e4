/*
 * Builds the list of voltage ranges that a measuring device configuration supports. Each entry
 * holds the enum value, the text shown and the range in volts. The device argument selects which
 * set is returned.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumVoltageTxt
    {
        /// <summary>
        /// One configuration gets eight ascending ranges from 6 V to 600 V. The other gets ten,
        /// adding 3 V at the bottom and 1000 V at the top. Any other configuration returns an empty
        /// list rather than throwing, so callers must handle zero entries.
        /// </summary>
        public static List<EnumVoltageEintrag> GetTexte(EnumMeasDevConfig Device)
        {
            List<EnumVoltageEintrag> ListVoltage = new List<EnumVoltageEintrag>();
            if (Device == EnumMeasDevConfig.LMG95)
            {
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._6V, "6 V", 6.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._12_5V, "12.5 V", 12.5));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._25V, "25 V", 25.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._60V, "60 V", 60.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._130V, "130 V", 130.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._250V, "250 V", 250.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._400V, "400 V", 400.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._600V, "600 V", 600.0));
            }
            else if (Device == EnumMeasDevConfig.LMG500)
            {
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._3V, "3 V", 3.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._6V, "6 V", 6.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._12_5V, "12.5 V", 12.5));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._25V, "25 V", 25.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._60V, "60 V", 60.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._130V, "130 V", 130.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._250V, "250 V", 250.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._400V, "400 V", 400.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._600V, "600 V", 600.0));
                ListVoltage.Add(new EnumVoltageEintrag(EnumVoltage._1000V, "1000 V", 1000.0));
            }
            return ListVoltage;
        }

    }

    /// <summary>
    /// Unlike the other entry types, Value here is the range in volts as a double rather than the
    /// enum cast to int. It has a public setter, so it can be changed after construction.
    /// </summary>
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

/*
 * Supplies the selectable baud rates as entries that pair each enum value with its display text;
 * the list keeps the order written here, not numeric order.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumBaudRateTxt
    {
        public static List<EnumBaudRateEintrag> GetTexte()
        {
            return new List<EnumBaudRateEintrag>
            {
                new EnumBaudRateEintrag(EnumBaudRate._115200,"115200"),
                new EnumBaudRateEintrag(EnumBaudRate._38400,"38400"),
                new EnumBaudRateEintrag(EnumBaudRate._57600,"57600"),               
            };
        }
    }

    public class EnumBaudRateEintrag
    {
        public EnumBaudRateEintrag(EnumBaudRate Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public EnumBaudRate Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Numeric form of Norm, taken by casting the enum to int, so it need not equal the rate
        /// shown in Text.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }
}

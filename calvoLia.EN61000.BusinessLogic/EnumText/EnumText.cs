/*
 * Supplies a fixed list of oscilloscope display choices. GetTexte builds a fresh list of three
 * EnumOscilloscopeEintrag entries on each call, each pairing a long label, an integer value, a
 * short axis label and an EnumType, so callers may change the returned list without affecting
 * later calls.
 */
using System.Collections.Generic;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumOscilloscopeTxt
    {
        public static List<EnumOscilloscopeEintrag> GetTexte()
        {
            return new List<EnumOscilloscopeEintrag>()
                        {
                            new EnumOscilloscopeEintrag("Voltage at EUT", 0, "U in V", EnumOscilloscopeEintrag.EnumType.Voltage),
                            new EnumOscilloscopeEintrag("Current at EUT", 1, "I in A", EnumOscilloscopeEintrag.EnumType.Current),
                            new EnumOscilloscopeEintrag("Power at EUT", 2, "P in W", EnumOscilloscopeEintrag.EnumType.Power),
                        };
        }
    }
    public class EnumOscilloscopeEintrag
    {
        private string _Text;
        private int _Value;
        private string _ShortText;
        private EnumType _OscilloscopeType;
        /// <summary>
        /// Text can be set only through this constructor, while Value, ShortText and
        /// OscilloscopeType stay writable afterwards.
        /// </summary>
        public EnumOscilloscopeEintrag(string Text, int Value, string ShortText, EnumType OscilloscopeType)
        {
            this.Text = Text;
            this.Value = Value;
            this.ShortText = ShortText;
            this.OscilloscopeType = OscilloscopeType;

        }
        public string Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public string ShortText
        {
            get { return _ShortText; }
            set { _ShortText = value; }
        }
        /// <summary>
        /// GetTexte uses only Voltage, Current and Power; VoltageAndCurrent and RealTime appear in
        /// none of its entries.
        /// </summary>
        public enum EnumType
        {
            Voltage,
            Current,
            Power,
            VoltageAndCurrent,
            RealTime
        }
        public EnumType OscilloscopeType
        {
            get { return _OscilloscopeType; }
            set { _OscilloscopeType = value; }
        }



    }

}

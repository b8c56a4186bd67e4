/*
 * Builds choice lists for serial port settings, each entry a small class holding a display text
 * and a value. GetTexte numbers the ports reported by RS232_Bus from 1 upward, and EnumDataBitTxt
 * returns a fixed list of data bit options.
 */
using calvoLia.EN61000.Drivers;
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumPortTxt
    {
        public static List<EnumPortEintrag> GetTexte()
        {
            List<EnumPortEintrag> List = new List<EnumPortEintrag>();
            // Value is the 1-based position in the order GetSerialPorts returns, not taken from
            // the port name. For two ports the values are 1 and 2, and a call with no ports yields
            // an empty list.
            int myInt = 1;
            List<string> SerialPorts = RS232_Bus.GetSerialPorts();
            foreach (var port in SerialPorts)
            {
                List.Add(new EnumPortEintrag(port, myInt));
                myInt++;
            }

            return List;
        }
    }

    public class EnumPortEintrag
    {
        private int _Value;
        private string _Text;

        public EnumPortEintrag(string Text, int value)
        {
            this.Text = Text;
            this.Value = value;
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
    }

    public static class EnumDataBitTxt
    {
        public static List<EnumDataBitEintrag> GetTexte()
        {
            // The order is 8, 7, 9, so 8 is the first entry.
            return new List<EnumDataBitEintrag>()
            {
                new EnumDataBitEintrag(EnumDataBit._8, "8"),
                new EnumDataBitEintrag(EnumDataBit._7, "7"),
                new EnumDataBitEintrag(EnumDataBit._9, "9")
            };
        }
    }

    public class EnumDataBitEintrag
    {
        private EnumDataBit _Norm;
        private string _Text;

        public EnumDataBitEintrag(EnumDataBit Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }

        public EnumDataBit Norm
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
        /// Derived from Norm by an integer cast, so it always matches the enum value and has no
        /// setter.
        /// </summary>
        public int Value
        {
            get { return (int)Norm; }
        }
    }
}

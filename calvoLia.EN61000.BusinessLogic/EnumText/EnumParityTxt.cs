/*
 * Supplies display texts for the serial-port parity settings. GetTexte builds a new list on each
 * call, pairing every System.IO.Ports.Parity member with a readable name. Each EnumParityEintrag
 * keeps the enum value and its text, and also exposes the enum's integer value. Callers can change
 * their copy of the list without affecting later calls.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;

using calvoLia.EN61000.BusinessLogic.EnumText;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumParityTxt
    {
        public static List<EnumParityEintrag> GetTexte()
        {
            // The entries follow the enum's declaration order, None through Space, so a list bound
            // by index matches the integer values.
            List<EnumParityEintrag> _Texte =
                new List<EnumParityEintrag>
                {
                    new EnumParityEintrag(Parity.None, "None"),
                    new EnumParityEintrag(Parity.Odd, "Odd"),
                    new EnumParityEintrag(Parity.Even, "Even"),
                    new EnumParityEintrag(Parity.Mark, "Mark"),
                    new EnumParityEintrag(Parity.Space, "Space")
                };
            return _Texte;
        }
    }

    public class EnumParityEintrag
    {
        //
        #region Private members
        //
        private Parity _Norm;
        private String _Text;
        //
        #endregion

        public EnumParityEintrag(Parity Norm, String Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }

        //
        #region Properties
        //
        public Parity Norm
        {
            get { return _Norm; }
            // The setter is private, so Norm and Text are fixed by the constructor and cannot be
            // changed from outside afterwards.
            private set { _Norm = value; }
        }
        public String Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }
        public int Value
        {
            // This casts the stored enum to its underlying number, so Parity.Even gives 2 and
            // Parity.None gives 0.
            get { return (int) Norm; }
        }

        //
        #endregion

    }
}

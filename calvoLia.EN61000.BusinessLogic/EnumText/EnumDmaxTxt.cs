/*
 * Builds the fixed list of dmax choices, each pairing an enum member with the text shown for it.
 * GetTexte creates a new list on every call, always with the same three entries in the same order.
 */
using System.Collections.Generic;
using calvoLia.EN61000;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumDmaxTxt
    {
        public static List<EnumDmaxEintrag> GetTexte()
        {
            return new List<EnumDmaxEintrag>() 
            { new EnumDmaxEintrag(dmax._4, "4 %"),
              new EnumDmaxEintrag(dmax._6, "6 %"),
              new EnumDmaxEintrag(dmax._7, "7 %")
            };
        }
    }

    public class EnumDmaxEintrag
    {
        #region Fields
        private dmax _Norm;
        private string _Text;
        #endregion

        #region C'tor
        public EnumDmaxEintrag(dmax Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        #endregion

        #region Properties

        public dmax Norm
        {
            get { return _Norm; }
            private set { _Norm = value; }
        }

        public string Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }

        public int Value
        {
            get
            {
                // Returns the underlying integer of the dmax member, which the enum declaration
                // sets, not the percentage written in Text.
                return (int)Norm;
            }
        }
        #endregion
    }
}

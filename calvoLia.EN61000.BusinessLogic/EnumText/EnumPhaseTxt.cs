/*
 * Builds the list of phase choices that fit a measurement device and its shunt setting. GetTexte
 * picks the entries from the device and the IEXT value. EnumPhasesEintrag pairs a Phases member
 * with its display text and exposes the member's integer through Value.
 */
using System.Collections.Generic;
using calvoLia.EN61000;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumPhaseTxt
    {
        public static List<EnumPhasesEintrag> GetTexte(EnumMeasDevConfig Device, IEXT Shunt)
        {
            List<EnumPhasesEintrag> TempTexte = new List<EnumPhasesEintrag>();
            // LMG95 offers only L1 with INT or Ihf, and N plus L1 with EXT. Any device or shunt
            // value that none of the branches below matches gives an empty list.
            if (Device == EnumMeasDevConfig.LMG95 && (Shunt == IEXT.INT || Shunt == IEXT.Ihf))
            {
                TempTexte.Add(new EnumPhasesEintrag(Phases.L1, "L1"));
            }
            else if (Device == EnumMeasDevConfig.LMG95 && Shunt == IEXT.EXT)
            {
                TempTexte.Add(new EnumPhasesEintrag(Phases.N, "N"));
                TempTexte.Add(new EnumPhasesEintrag(Phases.L1, "L1"));

            }
            else if (Device == EnumMeasDevConfig.LMG500)
            {
                // For LMG500 the L2 and L3 members are shown as "L1-2" and "L1-3", so Text differs
                // from the enum name. With EXT, N comes first, followed by the same three entries
                // as for INT and Ihf.
                if (Shunt == IEXT.INT || Shunt == IEXT.Ihf)
                {
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L1, "L1"));
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L2, "L1-2"));
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L3, "L1-3"));
                }

                if(Shunt == IEXT.EXT)
                {
                    TempTexte.Add(new EnumPhasesEintrag(Phases.N, "N"));
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L1, "L1"));
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L2, "L1-2"));
                    TempTexte.Add(new EnumPhasesEintrag(Phases.L3, "L1-3"));
                }
            }


            return TempTexte;
        }
    }

    public class EnumPhasesEintrag
    {
        #region Fields
        private Phases _Norm;
        private string _Text;
        #endregion

        #region C'tor
        public EnumPhasesEintrag(Phases Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        #endregion

        #region Properties
        public Phases Norm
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
                return (int)Norm;
            }
        }
        #endregion
    }
}

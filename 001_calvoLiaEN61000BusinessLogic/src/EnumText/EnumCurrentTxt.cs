using calvoLia.EN61000.Drivers;
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    /// <summary>
    /// Builds the current-range choices offered for a shunt on a given measuring device; each entry
    /// pairs a range code with its label and its value in amperes.
    /// </summary>
    public static class EnumCurrentTxt
    {
        /// <summary>
        /// Gibt eine Liste für den angegebenen Shunt zurück. Die Auswahl erfolgt aufgrund des Parameters Device.
        /// </summary>
        /// <param name="Shunt"></param>
        /// <param name="Device"></param>
        /// <returns></returns>
        public static List<EnumCurrentEintrag> GetTexte(IEXT Shunt, EnumMeasDevConfig Device)
        {
            // An unmatched device or shunt combination returns this list empty, never null, so
            // callers must cope with no choices.
            List<EnumCurrentEintrag> List = new List<EnumCurrentEintrag>();

            if (Device == EnumMeasDevConfig.EMSControl)
            {
                // For this device the Ihf shunt has no branch, so asking for it yields an empty
                // list.
                if (Shunt == IEXT.IntSHunt)
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE01, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE02, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE03, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE04, "1.2 A", 1.2));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE05, "2.5 A", 2.5));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE1, "5 A", 5.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE2, "10 A", 10.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE3, "20 A", 20.0));

                    // The jump from 20 A to 120 A is part of this list; entries appear in the
                    // order they are added, so that order is the order shown.
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE07, "120 A", 120.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE08, "240 A", 240.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE09, "480 A", 480.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE10, "960 A", 960.0));
                }
                else if (Shunt == IEXT.ExtShunt)
                {
                    // The external shunt reuses the 20 A code from the internal list, so one code
                    // can appear under both shunts.
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE06, "160 mA", 0.16));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE14, "800 mA", 0.8));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE15, "4 A", 4.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE3, "20 A", 20.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE4, "80 A", 80.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE5, "250 A", 250.0));
                }
            }
            else if (Device == EnumMeasDevConfig.PACS)
            {
                // For this device every shunt other than Ihf falls into the else branch, including
                // internal and external.
                if (Shunt == IEXT.IhfSHunt)
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE01, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE02, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE03, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE04, "1.2 A", 1.2));
                }
                else
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE11, "20 mA", 0.02));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE12, "40 mA", 0.04));
                    // The same code is labelled 800 mA under the external shunt of the other
                    // device, so the label and value come from the list in use, not from the code
                    // alone.
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE14, "80 mA", 0.08));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE01, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE02, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE03, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE04, "1.2 A", 1.2));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE05, "2.5 A", 2.5));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE1, "5 A", 5.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE2, "10 A", 10.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE3, "20 A", 20.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._const_argChE13, "32 A", 32.0));
                }
            }

            return List;
        }
    }

    /// <summary>
    /// One selectable current range: code, display text and value in amperes.
    /// </summary>
    public class EnumCurrentEintrag
    {
        private double _Value;
        private EnumCurrent _Norm;
        private string _Text;

        public EnumCurrentEintrag(EnumCurrent Norm, string myText, double myValue)
        {
            this.Norm = Norm;
            this.Text = myText;
            this.Value = myValue;
        }

        public EnumCurrent Norm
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
        /// Only Value has a public setter, so a caller can change the amperes while code and label
        /// stay fixed.
        /// </summary>
        public double Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}

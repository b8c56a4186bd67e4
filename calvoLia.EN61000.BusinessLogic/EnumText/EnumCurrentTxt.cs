/*
 * Supplies the selectable current ranges for a measuring device and shunt, each as an enum value,
 * a display text and the range in amperes. GetTexte builds a fresh list on every call by branching
 * first on the device and then on the shunt, and EnumCurrentEintrag holds one entry. Combinations
 * without a branch yield an empty list.
 */
using calvoLia.EN61000.Drivers;
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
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
            // A new list is made on each call, so a caller may add, remove or reorder entries
            // without affecting later calls.
            List<EnumCurrentEintrag> List = new List<EnumCurrentEintrag>();

            // Any device other than LMG95 and LMG500 falls through both branches and gets an empty
            // list.
            if (Device == EnumMeasDevConfig.LMG95)
            {
                // For LMG95 only INT and EXT have ranges, and any other shunt value, such as Ihf,
                // returns an empty list. The INT list runs from 150 mA to 20 A and then jumps to
                // 120 A through 960 A, twelve entries in ascending order.
                if (Shunt == IEXT.INT)
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._150mA, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._300mA, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._600mA, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._1_2A, "1.2 A", 1.2));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._2_5A, "2.5 A", 2.5));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._5A, "5 A", 5.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._10A, "10 A", 10.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._20A, "20 A", 20.0));

                    List.Add(new EnumCurrentEintrag(EnumCurrent._120A, "120 A", 120.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._240A, "240 A", 240.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._480A, "480 A", 480.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._960A, "960 A", 960.0));
                }
                else if (Shunt == IEXT.EXT)
                {
                    // Value is the text's range converted to amperes, so "160 mA" becomes 0.16.
                    List.Add(new EnumCurrentEintrag(EnumCurrent._160mA, "160 mA", 0.16));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._800mA, "800 mA", 0.8));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._4A, "4 A", 4.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._20A, "20 A", 20.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._80A, "80 A", 80.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._250A, "250 A", 250.0));
                }
            }
            else if (Device == EnumMeasDevConfig.LMG500)
            {
                // For LMG500 the Ihf shunt gets four ranges from 150 mA to 1.2 A. Every other
                // shunt value, INT and EXT alike, gets the same twelve ranges from 20 mA to 32 A.
                if (Shunt == IEXT.Ihf)
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._150mA, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._300mA, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._600mA, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._1_2A, "1.2 A", 1.2));
                }
                else
                {
                    List.Add(new EnumCurrentEintrag(EnumCurrent._20mA, "20 mA", 0.02));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._40mA, "40 mA", 0.04));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._80mA, "80 mA", 0.08));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._150mA, "150 mA", 0.15));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._300mA, "300 mA", 0.3));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._600mA, "600 mA", 0.6));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._1_2A, "1.2 A", 1.2));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._2_5A, "2.5 A", 2.5));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._5A, "5 A", 5.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._10A, "10 A", 10.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._20A, "20 A", 20.0));
                    List.Add(new EnumCurrentEintrag(EnumCurrent._32A, "32 A", 32.0));
                }
            }

            return List;
        }
    }

    /// <summary>
    /// One current range choice. Norm and Text are fixed after construction, while Value stays
    /// publicly writable.
    /// </summary>
    public class EnumCurrentEintrag
    {
        private double _Value;
        private EnumCurrent _Norm;
        private string _Text;

        /// <summary>
        /// Assigns through the properties, so the private setters are the only write path for Norm
        /// and Text.
        /// </summary>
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

        public double Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}

/*
 * Wraps one harmonic data record as a combo box entry whose display text comes from ToString,
 * showing either the stored index or the stored time depending on the mode chosen at construction.
 * Time and mode are private, so only the constructor sets them, while Index and HarmonicData stay
 * public and writable.
 */
using System;
using calvoLia.EN61000.Globals.Data;

namespace calvoLia.EN61000.Presentation.ControlComponents
{
    public class ChartWindowComboBoxItem
    {
        public enum ShowedTextEnum
        {
            Number,
            TimeLeftBarItem
        }

        private Harmonicdaten _HarmonicData;

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private int _Index;

        private DateTime _Time;

        private ShowedTextEnum _ShowedText;

        public ChartWindowComboBoxItem(int Index, DateTime Time, Harmonicdaten HarmonicData, ShowedTextEnum ShowedText)
        {
            this.Index = Index;
            this.Time = Time;
            this.HarmonicData = HarmonicData;
            this.ShowedText = ShowedText;
        }

        public Harmonicdaten HarmonicData
        {
            get { return _HarmonicData; }
            set { _HarmonicData = value; }
        }

        private DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private ShowedTextEnum ShowedText
        {
            get { return _ShowedText; }
            set { _ShowedText = value; }
        }

        public override string ToString()
        {
            return GetText();
        }

        private string GetText()
        {
            string erg="";
            switch (ShowedText)
            {
                case ShowedTextEnum.Number:
                    erg = Index.ToString();
                    break;
                case ShowedTextEnum.TimeLeftBarItem:
                    // T is the culture's long time pattern, so only the time of day is shown, for
                    // example 14:05:09, and the date is dropped.
                    erg = string.Format("{0:T}", Time);
                    break;
                default:
                    // Reached only for a mode value outside the two named ones, such as a cast
                    // integer.
                    throw new Exception(string.Format("Enum {0} not implemented in ChartWindowComboBoxItem.cs",
                        ShowedText.ToString()));
            }
            return erg;
        }
    }
}

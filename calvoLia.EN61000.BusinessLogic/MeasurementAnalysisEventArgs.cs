using System;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Fortschritt einer Auswertung: aktueller Schritt, Anzahl Schritte und Text
    /// </summary>
    public class MeasurementAnalysisEventArgs : EventArgs
    {
        public MeasurementAnalysisEventArgs(int Current, int Max, string Text)
        {
            this.Current = Current;
            this.Max = Max;
            this.Text = Text;
        }

        public int Current { get; private set; }
        public int Max { get; private set; }
        public string Text { get; private set; }
    }
}

using System;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Fortschrittstext, den Oscilloscope mit dem Update-Event meldet
    /// </summary>
    public class OscilloscopeEventArgs : EventArgs
    {
        public OscilloscopeEventArgs(string Text)
        {
            this.Text = Text;
        }

        public string Text { get; private set; }
    }
}

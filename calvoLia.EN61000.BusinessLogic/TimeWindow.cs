/*
 * Pairs a time text with a window number and chooses which one to display through ToString.
 */
namespace calvoLia.EN61000.BusinessLogic
{
    public class TimeWindow
    {
        private string _Time;
        private int _Window;
        private bool _VisibleWindow;

        /// <summary>
        /// The only constructor is private, so instances can be created only from code inside
        /// TimeWindow.
        /// </summary>
        private TimeWindow(string Time, int Window, bool VisibleWindow)
        {
            this.Time = Time;
            this.Window = Window;
            this.VisibleWindow = VisibleWindow;
        }

        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public int Window
        {
            get { return _Window; }
            set { _Window = value; }
        }

        public bool VisibleWindow
        {
            get { return _VisibleWindow; }
            set { _VisibleWindow = value; }
        }

        public override string ToString()
        {
            // Shows the window number when VisibleWindow is true, so Window 3 gives "3". Otherwise
            // it shows the Time text unchanged.
            if (VisibleWindow == true)
            {
                return Window.ToString();
            }
            else
            {
                return Time;
            }
        }
    }
}

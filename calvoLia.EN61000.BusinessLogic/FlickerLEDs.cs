/*
 * Holds six independent on/off flags for the flicker indicators: All, PST, PLT, Dmax, DT and DC.
 * The constructor and InitialiseLEDs both set every flag to false. InitialiseLEDs is public, so
 * callers can run it again later to reset all indicators together. Each property is a plain
 * get/set over its own private field, with no checks and no link to the other flags.
 */
using System.Windows.Forms;

namespace calvoLia.EN61000.BusinessLogic
{
    //
    // Klasse kapselt die Flicker-LEDs
    //
    public class FlickerLEDs
    {
        //
        // Initialisierung: Alle LEDs zum Start auf "Aus"
        //
        public FlickerLEDs()
        {
            // Reusing the reset method here means a new instance and a reset instance always start
            // from the same state.
            InitialiseLEDs();
        }

        //
        // LEDs ausschalten
        //
        public void InitialiseLEDs()
        {
            All = false;
            PST = false;
            PLT = false;
            Dmax = false;
            DT = false;
            DC = false;
        }

        public void SetLEDs(FlickerResults Result)
        {
        }

        //
        #region Properties
        //
        public bool All
        {
            get { return _All; }
            set
            {
                // Assigning All changes only this flag; the five individual flags keep their
                // values.
                _All = value;
            }
        }
        private bool _All;

        public bool PST
        {
            get { return _PST; }
            set { _PST = value; }
        }
        private bool _PST;

        public bool PLT
        {
            get { return _PLT; }
            set { _PLT = value; }
        }
        private bool _PLT;

        public bool Dmax
        {
            get { return _Dmax; }
            set { _Dmax = value; }
        }
        private bool _Dmax;

        public bool DT
        {
            get { return _DT; }
            set { _DT = value; }
        }
        private bool _DT;

        public bool DC
        {
            get { return _DC; }
            set { _DC = value; }
        }
        private bool _DC;

        //
        #endregion

    }
}

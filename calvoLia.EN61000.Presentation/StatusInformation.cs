/*
 * Holds the current status of a measurement, file-loading or shutdown step and turns it into a
 * status message and icon. Setting Status to a different value raises BeforeStatusChanged, stores
 * the value, then raises AfterStatusChanged, so handlers can read the old status in the first
 * event and the new one in the second. GetStatusMessage and GetIcon both switch on the current
 * Status. An enum member with no case in them yields "Error" as its message and makes GetIcon
 * throw.
 */
using System;

using System.Drawing;

namespace calvoLia.EN61000.Presentation
{
    public class StatusInformation
    {
        public enum StatusInformationEnum
        {
            /// <summary>
            /// Clear is the zero value, so a new instance's backing field already holds it before
            /// any constructor runs.
            /// </summary>
            Clear,
            InitializeFlickerMeas,
            InitializeHarmonicMeas,
            FlickerMeasIsRunning,
            HarmonicMeasIsRunning,
            FlickerMeasFinished,
            HarmonicMeasFinished,
            StopFlickerMeas,
            FlickerMeasStopped,
            StopHarmonicMeas,
            HarmonicMeasStopped,
            LoadHarmonicFile,
            LoadFlickerFile,
            LoadChart,
            CloseProgram,
            Loading
        }

        private StatusInformationEnum _Status;

        public StatusInformation()
        {
            // Because _Status already starts as Clear, this assignment fails the change check and
            // raises no event.
            this.Status = StatusInformationEnum.Clear;
        }

        public StatusInformation(StatusInformationEnum Status)
        {
            // No handler can be subscribed yet during construction, so any events raised here for
            // a non-Clear value reach no one.
            this.Status = Status;
        }

        public StatusInformationEnum Status
        {
            get { return _Status; }
            set
            {
                // Assigning the current value again is ignored, so both events fire only on a real
                // change.
                if (_Status != value)
                {
                    // Raised before the field is written, so a handler reading Status through the
                    // sender still sees the old value.
                    RaiseBeforeStatusChangedEvent(this, EventArgs.Empty);
                    _Status = value;
                    // Raised after the write; here Status already returns the new value.
                    RaiseAfterStatusChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler AfterStatusChanged;
        private void RaiseAfterStatusChangedEvent(object sender, EventArgs e)
        {
            // With no subscriber the event delegate is null, and invoking it would throw a
            // NullReferenceException.
            if (AfterStatusChanged != null)
                AfterStatusChanged(sender, e);
        }

        public event EventHandler BeforeStatusChanged;
        private void RaiseBeforeStatusChangedEvent(object sender, EventArgs e)
        {
            // Same null check as the after-change event.
            if (BeforeStatusChanged != null)
                BeforeStatusChanged(sender, e);
        }      
        
        /// <summary>
        /// Returns display text for the current status. Clear gives an empty string, and a value
        /// outside the enum, such as an integer cast to it, falls through to "Error".
        /// </summary>
        public string GetStatusMessage()
        {
            switch (Status)
            {
                case StatusInformationEnum.Clear:
                    return "";

                case StatusInformationEnum.InitializeFlickerMeas:
                    return "Initialize Flicker Measurement";

                case StatusInformationEnum.InitializeHarmonicMeas:
                    return "Initialize Harmonic Measurement";

                case StatusInformationEnum.FlickerMeasIsRunning:
                    return "Flicker Measurement is running";

                case StatusInformationEnum.HarmonicMeasIsRunning:
                    return "Harmonic Measurement is running";

                case StatusInformationEnum.FlickerMeasFinished:
                    return "Flicker Measurement finished";

                case StatusInformationEnum.HarmonicMeasFinished:
                    return "Harmonic Measurement finished";

                case StatusInformationEnum.StopFlickerMeas:
                    return "Stop Flicker Measurement";

                case StatusInformationEnum.FlickerMeasStopped:
                    return "Flicker Measurement stopped";

                case StatusInformationEnum.StopHarmonicMeas:
                    return "Stop Harmonic Measurement";

                case StatusInformationEnum.HarmonicMeasStopped:
                    return "Harmonic Measurement stopped";

                case StatusInformationEnum.LoadHarmonicFile:
                    return "Loading Harmonic File";

                case StatusInformationEnum.LoadFlickerFile:
                    return "Loading Flicker File";

                case StatusInformationEnum.LoadChart:
                    return "Loading Chart";

                case StatusInformationEnum.CloseProgram:
                    return "Closing Software";

                case StatusInformationEnum.Loading:
                    return "Loading";

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Returns a resource image for the current status, or null for Clear and for the finished,
        /// stop, stopped and file-loading states, so callers must handle null. Unlike
        /// GetStatusMessage, a value outside the enum throws instead of falling back.
        /// </summary>
        public Bitmap GetIcon()
        {
            switch (Status)
            {
                case StatusInformationEnum.Clear:
                    return null;

                case StatusInformationEnum.InitializeFlickerMeas:
                    // Both initialize states share the DocumentNew image.
                    return Properties.Resources.DocumentNew;

                case StatusInformationEnum.InitializeHarmonicMeas:
                    return Properties.Resources.DocumentNew;

                case StatusInformationEnum.FlickerMeasIsRunning:
                    // Both running states share the DocumentEdit image.
                    return Properties.Resources.DocumentEdit;

                case StatusInformationEnum.HarmonicMeasIsRunning:
                    return Properties.Resources.DocumentEdit;

                case StatusInformationEnum.FlickerMeasFinished:
                    return null;

                case StatusInformationEnum.HarmonicMeasFinished:
                    return null;

                case StatusInformationEnum.StopFlickerMeas:
                    return null;

                case StatusInformationEnum.FlickerMeasStopped:
                    return null;

                case StatusInformationEnum.StopHarmonicMeas:
                    return null;

                case StatusInformationEnum.HarmonicMeasStopped:
                    return null;

                case StatusInformationEnum.LoadHarmonicFile:
                    return null;

                case StatusInformationEnum.LoadFlickerFile:
                    return null;

                case StatusInformationEnum.LoadChart:
                    // LoadChart and Loading both show the Hourglass image.
                    return Properties.Resources.Hourglass;

                case StatusInformationEnum.CloseProgram:
                    return Properties.Resources.Exit;

                case StatusInformationEnum.Loading:
                    return Properties.Resources.Hourglass;

                default:
                    // The message contains the enum's text form, which for an undefined value is
                    // its number.
                    throw new Exception("Status does not exists: " + Status);
            }
        }
    }
}

namespace calvoLia.EN61000.Presentation.UserControls
{
    using System;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;


    /// <summary>
    /// User control with event handlers for chart settings
    /// </summary>
    public partial class ChartSettingsUserControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartSettingsUserControl"/> class.
        /// </summary>
        public ChartSettingsUserControl()
        {
            // The designer sets the starting states (logarithmic checked, base 10) before it
            // attaches the change handlers, so building the control raises none of these events.
            // Hosts must read those first values from the public controls themselves.
            this.InitializeComponent();
        }

        #region Events
        #region Event Declarations

        /// <summary>
        /// Occurs when [checked changed].
        /// </summary>
        public event EventHandler Logarithmic_CheckedChanged;

        /// <summary>
        /// Occurs when [checked changed].
        /// </summary>
        public event EventHandler FixedYAxis_CheckedChanged;

        /// <summary>
        /// Occurs when [checked changed].
        /// </summary>
        public event EventHandler Zoom_CheckedChanged;

        /// <summary>
        /// Occurs when [value changed].
        /// </summary>
        public event EventHandler LogarithmicBase_ValueChanged;
        #endregion

        #region Event Raison Tests

        /// <summary>
        /// Raises the <see cref="E:Logarithmic_CheckedChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RaiseLogarithmic_CheckedChangedEvent(object sender, EventArgs e)
        {
            // An event with no subscribers is null, and invoking it would throw a
            // NullReferenceException.
            if (this.Logarithmic_CheckedChanged != null)
            {
                // The sender passed on is the inner CheckBoxX, not this user control, so handlers
                // must read the new state from the sender or the public field.
                this.Logarithmic_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:FixedYAxis_CheckedChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RaiseFixedYAxis_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (this.FixedYAxis_CheckedChanged != null)
            {
                this.FixedYAxis_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:Zoom_CheckedChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RaiseZoom_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (this.Zoom_CheckedChanged != null)
            {
                this.Zoom_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:LogarithmicBase_ValueChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RaiseLogarithmicBase_ValueChangedEvent(object sender, EventArgs e)
        {
            if (this.LogarithmicBase_ValueChanged != null)
            {
                // The sender is the IntegerInput, whose value stays within 0 to 100 as the
                // designer sets it. The input is hidden, so only code that sets its value raises
                // this event.
                this.LogarithmicBase_ValueChanged(sender, e);
            }
        }
        #endregion

        #region UI event handlers

        /// <summary>
        /// Handles the CheckedChanged event of controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkLogarithmic_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLogarithmic_CheckedChangedEvent(sender, e);
        }

        /// <summary>
        /// Handles the CheckedChanged event of controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkFixedYAxis_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseFixedYAxis_CheckedChangedEvent(sender, e);
        }

        /// <summary>
        /// Handles the CheckedChanged event of controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkZoom_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseZoom_CheckedChangedEvent(sender, e);
        }

        /// <summary>
        /// Handles the ValueChanged event of the nudLogarithmicBase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void nudLogarithmicBase_ValueChanged(object sender, EventArgs e)
        {
            this.RaiseLogarithmicBase_ValueChangedEvent(sender, e);
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, so managed objects must
            // not be touched.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base class disposes the child controls held in the Controls collection.
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class ChartColorsUserControl : UserControl
    {
        public ChartColorsUserControl()
        {
            // This creates the pickers and the reset button and wires their events to the handlers
            // below, so none of this control's events can be raised before this call.
            InitializeComponent();
        }

        #region Button Color Even
        /// <summary>
        /// Occurs when the user clicks the Even Series button.
        /// </summary>
        public event EventHandler ColorEven_Click;

        /// <summary>
        /// Raises the <see cref="ColorEven_Click"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RaiseColorEven_ClickEvent(
            object sender,
            EventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException, so every raise method checks first.
            if (ColorEven_Click != null)
            {
                ColorEven_Click(sender, e);
            }
        }
        #endregion

        #region Button Color Even Preview
        /// <summary>
        /// Occurs when the user's mouse moves over a color of the even series pallet.
        /// </summary>
        public event ColorPreviewEventHandler ColorEven_ColorPreview;

        /// <summary>
        ///  Raises the <see cref="ColorEven_ColorPreview"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void RaiseColorEven_ColorPreviewEvent(
            object sender,
            DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // The ColorPreviewEventArgs is passed through as received, so the subscriber gets the
            // colour currently under the mouse on the even picker.
            if (ColorEven_ColorPreview != null)
            {
                ColorEven_ColorPreview(sender, e);
            }
        }
        #endregion

        #region Button Color Odd
        /// <summary>
        /// Occurs when the user clicks the Odd Series button.
        /// </summary>
        public event EventHandler ColorOdd_Click;

        /// <summary>
        /// Raises the <see cref="ColorOdd_Click"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RaiseColorOdd_ClickEvent(
            object sender,
            EventArgs e)
        {
            if (ColorOdd_Click != null)
            {
                ColorOdd_Click(sender, e);
            }
        }
        #endregion

        #region Button Color Odd Preview
        /// <summary>
        /// Occurs when the user's mouse moves over a color of the odd series pallet.
        /// </summary>
        public event ColorPreviewEventHandler ColorOdd_ColorPreview;

        /// <summary>
        ///  Raises the <see cref="ColorOdd_ColorPreview"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void RaiseColorOdd_ColorPreviewEvent(
            object sender,
            DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // The ColorPreviewEventArgs is passed through as received, so the subscriber gets the
            // colour currently under the mouse on the odd picker.
            if (ColorOdd_ColorPreview != null)
            {
                ColorOdd_ColorPreview(sender, e);
            }
        }
        #endregion

        #region Button Color All
        /// <summary>
        /// Occurs when the user clicks the All Series button.
        /// </summary>
        public event EventHandler ColorAll_Click;

        /// <summary>
        /// Raises the <see cref="ColorAll_Click"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RaiseColorAll_ClickEvent(
            object sender,
            EventArgs e)
        {
            if (ColorAll_Click != null)
            {
                ColorAll_Click(sender, e);
            }
        }
        #endregion

        #region Button Color All Preview
        /// <summary>
        /// Occurs when the user's mouse moves over a color of the all series pallet.
        /// </summary>
        public event ColorPreviewEventHandler ColorAll_ColorPreview;

        /// <summary>
        ///  Raises the <see cref="ColorAll_ColorPreview"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void RaiseColorAll_ColorPreviewEvent(
            object sender,
            DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // The ColorPreviewEventArgs is passed through as received, so the subscriber gets the
            // colour currently under the mouse on the all picker.
            if (ColorAll_ColorPreview != null)
            {
                ColorAll_ColorPreview(sender, e);
            }
        }
        #endregion

        #region Button Reset Color
        /// <summary>
        /// Occurs when the user clicks the Reset Colors button.
        /// </summary>
        public event EventHandler ResetColors_Click;

        /// <summary>
        /// Raises the <see cref="ResetColors_Click"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RaiseResetColors_ClickEvent(
            object sender,
            EventArgs e)
        {
            if (ResetColors_Click != null)
            {
                ResetColors_Click(sender, e);
            }
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Handles the Click event of the btnColorEven control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnColorEven_Click(object sender, EventArgs e)
        {
            // The picker's own sender and arguments are passed on unchanged, so subscribers see
            // cpEven as the source rather than this control.
            RaiseColorEven_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the btnColorOdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnColorOdd_Click(object sender, EventArgs e)
        {
            // The sender passed on is cpOdd, not this control.
            RaiseColorOdd_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the btnResetColors control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnResetColors_Click(object sender, EventArgs e)
        {
            // This only raises the event. The control holds no colour state of its own, so any
            // resetting is left to the subscriber.
            RaiseResetColors_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the btnAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            // The sender passed on is cpAll, not this control.
            RaiseColorAll_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the SelectedColorChanged event of the colorPickerButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void colorPickerButton1_SelectedColorChanged(object sender, EventArgs e)
        {
            // SelectedColorChanged on cpAll raises ColorAll_Click, the same event a click on cpAll
            // raises, so a subscriber receives it for both actions and cannot tell them apart by
            // the event alone. In both cases the sender is cpAll, whose selected colour the
            // subscriber can read.
            RaiseColorAll_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the ColorPreview event of the colorPickerButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void colorPickerButton1_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // Hovering over a colour on cpAll is forwarded as a preview only. It does not raise
            // ColorAll_Click, so a subscriber can show the colour without committing it.
            RaiseColorAll_ColorPreviewEvent(sender, e);
        }
        #endregion

        #region Button ColorPicker Events
        /// <summary>
        /// Handles the SelectedColorChanged event of the cpEven control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cpEven_SelectedColorChanged(object sender, EventArgs e)
        {
            // A colour change on cpEven raises ColorEven_Click, just as a click on cpEven does, so
            // both actions reach subscribers through the one event.
            RaiseColorEven_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the ColorPreview event of the cpEven control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void cpEven_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // Hovering over a colour on cpEven is forwarded as a preview only and does not raise
            // ColorEven_Click.
            RaiseColorEven_ColorPreviewEvent(sender, e);
        }

        /// <summary>
        /// Handles the SelectedColorChanged event of the cpOdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cpOdd_SelectedColorChanged(object sender, EventArgs e)
        {
            // A colour change on cpOdd raises ColorOdd_Click, just as a click on cpOdd does, so
            // both actions reach subscribers through the one event.
            RaiseColorOdd_ClickEvent(sender, e);
        }

        /// <summary>
        /// Handles the ColorPreview event of the cpOdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.ColorPreviewEventArgs"/> instance containing the event data.</param>
        private void cpOdd_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // Hovering over a colour on cpOdd is forwarded as a preview only and does not raise
            // ColorOdd_Click.
            RaiseColorOdd_ColorPreviewEvent(sender, e);
        }
        #endregion
    }
}

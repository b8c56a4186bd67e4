using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// Send commands form
    /// </summary>
    public partial class SendCommandsForm : Office2007Form
    {
        #region Variables

        private Parameter _Parameter;
        private bool First = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets components and local parameters
        /// </summary>
        /// <param name="Parameter"></param>
        public SendCommandsForm(Parameter Parameter)
        {
            InitializeComponent();

            // Set parameters
            this.Parameter = Parameter;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Form parameters
        /// </summary>
        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the text from the selectboxitem or edititem and writes it to the device. The response is shown.
        /// </summary>
        /// <param name="sender">Send button</param>
        /// <param name="e">Event arguments</param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            WaitingSettings(true);
            try
            {
                // The connection is opened on every send, before the command is checked, so an
                // empty command still connects and clears the result.
                Connection.Connect(this.Parameter, false);
                // Clearing before sending means a failed send leaves the result box empty rather
                // than showing an old reply.
                txtResult.Clear();

                // A picked list item takes precedence. Typed text is used only when nothing is
                // selected, and it is then added to the list.
                string SendCommand = (string)cmbSendCommand.SelectedItem;
                if (string.IsNullOrEmpty(SendCommand))
                {
                    SendCommand = cmbSendCommand.Text;
                    if (!string.IsNullOrEmpty(SendCommand))
                    {
                        cmbSendCommand.Items.Add(SendCommand);
                    }
                }

                if (!string.IsNullOrEmpty(SendCommand))
                {
                    try
                    {
                        // When Get is disabled (locked mode) the command is sent and its reply
                        // read in one call. Otherwise it is only sent, and the reply is fetched
                        // separately with Get.
                        if (btnGet.Enabled == false)
                        {
                            txtResult.Text = Connection.Read(SendCommand);
                        }
                        else
                        {
                            Connection.Send(SendCommand);
                        }
                    }
                    catch (Exception ex)
                    {
                        First = true;
                        WaitingSettings(false);
                        throw new Exception(ex.Message);
                    }
                }
            }
            finally
            {
                // Runs on every path, so the default cursor is restored even when the exception
                // propagates.
                WaitingSettings(false);
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Reads without sending, for use after a plain Send in unlocked mode.
            txtResult.Text = Connection.Read();
        }

        /// <summary>
        /// Make sure that when the form closes the connection is closed aswell.
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">Event arguments</param>
        private void DeviceCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Connection.Disconnect();
            }
            catch (Exception)
            {
                this.Close();
            }
        }

        private void CloseConnection()
        {
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            // Toggles between locked and unlocked mode. The button captions are kept in step with
            // the new state.
            btnGet.Enabled = !btnGet.Enabled;
            if (btnGet.Enabled == true)
            {
                btnSend.Text = "Send";
                btnLock.Text = "Lock";
            }
            else
            {
                btnSend.Text = "Send and Get";
                btnLock.Text = "Unlock";
            }
        }

        private void btnClearResult_Click(object sender, EventArgs e)
        {
            txtResult.Clear();
        }

        /// <summary>
        /// This method makes sure that all changes to the screen are shown.
        /// It also will handle some waitingsettings. WaitingTrue will show a Busycursor.
        /// </summary>
        /// <param name="WaitCursor"></param>
        private void WaitingSettings(bool WaitCursor)
        {
            // Pumping messages before and after the cursor change lets it repaint before the
            // blocking device call.
            Application.DoEvents();
            if (WaitCursor)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
            Application.DoEvents();
        }

        #endregion

    }
}

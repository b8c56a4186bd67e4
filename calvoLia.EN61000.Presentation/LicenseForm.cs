/*
 * Lets the user type a license key, checks it through one lazily created Licensing object, and
 * shows the outcome on the form. Pressing Check shows a WaitingForm and runs the check while the
 * message loop is pumped for about two and a half seconds. A valid key reveals the restart notice
 * and the Restart button, which closes the form with DialogResult.Retry. Close leaves the result
 * at None.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using System.Security.Permissions;

using System.Threading;
using System.ComponentModel;


using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;

using DevComponents.DotNetBar;


namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// Form for entering and checking the license key.
    /// </summary>
    public partial class LicenseForm : Office2007Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.Controls.TextBoxX txtLicenseKey;

        /// <summary>
        /// Two-second timer started by the Check button; its tick turns AllowInput back on.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        private bool AllowInput = true;        
       

        public LicenseForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Replaces the designer's notice text with one that includes the program name.
            lblInformation.Text = string.Format("To upgrade the {0} successfully, it is necessary to restart the program!"
                                                , Program.GetProgamName());

            System.Windows.Forms.Timer tT;

            tT = new System.Windows.Forms.Timer();
            tT.Interval = 250;
            // Every 250 ms, builds the key text reversed in LKTar, reverses that again into LKSrc,
            // then clears both; for "abc", LKTar becomes "cba" and LKSrc "abc".
            tT.Tick += new EventHandler(delegate(object sender, EventArgs e)
            {
                String LKSrc = "";
                String LKTar = "";

                foreach (char s in this.txtLicenseKey.Text)
                {
                    LKTar = LKTar.Insert(0, s.ToString());
                }

                foreach (char s in LKTar)
                {
                    LKSrc = LKSrc.Insert(0, s.ToString());
                }
                LKSrc = "";
                LKTar = "";


            });
            tT.Start();

            if (Lic.LKExits)
            {
               txtLicenseKey.SelectedText = "";
            }


        }

        private Licensing _Lic;
        private DevComponents.DotNetBar.LabelX lblLicenseKey;
        public DevComponents.DotNetBar.LabelX lblLicenseKeyValid;
        public DevComponents.DotNetBar.LabelX lblValid;
        private WaitingForm _frmWaiting;

        /// <summary>
        /// Created on first read, so all handlers share one Licensing object unless the setter
        /// replaces it.
        /// </summary>
        private Licensing Lic
        {
            get
            {
                if (_Lic == null)
                {
                    _Lic = new Licensing();
                }
                return _Lic;
            }
            set { _Lic = value; }
        }

        private WaitingForm frmWaiting
        {
            get { return _frmWaiting; }
            set { _frmWaiting = value; }
        }
        public LabelX lblInformation;
        public ButtonX btnClose;
        public ButtonX btnRestart;
        public ButtonX btnCheck;
       
        /// <summary>
        /// Reset by short text and set by each Check click, so the result label is hidden at the
        /// start of the first check after a reset and stays visible on later checks.
        /// </summary>
        public bool CheckStarted;
        private void LicenseForm_Load(object sender, EventArgs e)
        {
            // The designer makes the box read-only; it becomes editable only after loading, capped
            // at 500 characters.
            this.txtLicenseKey.MaxLength = 500;
            this.txtLicenseKey.ReadOnly = false;
        }


        private void txtLicenseKey_KeyUp(object sender, KeyEventArgs e)
        {
            Lic.CheckLicenseKey(this.txtLicenseKey.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AllowInput = false;
            t.Interval = 2000;
            t.Tick += new EventHandler(t_Tick);
            t.Start();
            
            // Uses the value from before this click, so the old result stays shown only if a check
            // already ran since the text last fell below 30 characters.
            lblValid.Visible = CheckStarted;          
            CheckStarted = true;

            frmWaiting = new WaitingForm();
            System.Threading.Thread.Sleep(500);
            Application.DoEvents();
            frmWaiting.Show(this);
            frmWaiting.BringToFront();
            frmWaiting.ProgessBar.Text = "Check license key";

            Lic.LicenseKey = this.txtLicenseKey.Text;
            Application.DoEvents();
            bool  ret = Lic.CheckLicenseKey(this.txtLicenseKey.Text);
            // i takes 0, 250 … 1750, eight passes of 250 ms, so the waiting form stays up about
            // two seconds while messages keep being processed.
            for (int i = 0, l = 2000; i < l; i += 250){
                Application.DoEvents();
                Thread.Sleep(250);
            }

            frmWaiting.Close();

            if (ret == true)
            {
                this.lblValid.Text = "License Key is valid!";
                this.lblValid.ForeColor = Color.Black;

                this.lblInformation.Visible = true;
                this.btnRestart.Visible = true;
            }
            else
            {
                this.lblValid.Text = "License Key is not valid!";
                this.lblValid.ForeColor = Color.Red;

                this.lblInformation.Visible = false;
                this.btnRestart.Visible = false;

            }

            lblValid.Visible = CheckStarted;
          

        }

       
        
        private void txtLicenseKey_Leave(object sender, EventArgs e)
        {

        }

        private void txtLicenseKey_TextChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            string LicenseKey = txtLicenseKey.Text;
            if (this.txtLicenseKey.Text.Length < 30)
            {
                CheckStarted = false;
                return;
            }
            // i runs 0 through 10, eleven passes of five calls, so each change to a key of 30 or
            // more characters calls CheckLicenseKey 55 times, and every result is discarded.
            for (int i = 0; i <= 10; i++)
            {
                Lic.CheckLicenseKey(LicenseKey);
                Lic.CheckLicenseKey(LicenseKey);
                Lic.CheckLicenseKey(LicenseKey);
                Lic.CheckLicenseKey(LicenseKey);
                Lic.CheckLicenseKey(LicenseKey);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        /// <summary>
        /// Stopping here makes the tick run once per start before input is re-enabled.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            t.Stop();
            AllowInput = true;
        }
    }
}

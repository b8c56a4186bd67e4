/*
 * Lets the user edit the flicker measurement settings in Parameter and passes the Start, Stop and
 * Time Left button clicks on to whoever subscribes. FillData binds the three combo boxes, and
 * SetBasisParamter then copies the stored values into the controls. Both switch EnableEvents off
 * while they fill, so the change handlers, which write each control back into Parameter, run only
 * for user edits on a writable control. SelectionChanged(string) maps a navigation path to an
 * FNRM, shows the controls for that standard and stores it. Start and Time Left stay disabled
 * unless Globals.Globals.LKExits is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using calvoLia.EN61000.Presentation.BaseUserControls;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic.EnumText;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Flicker twin of HarmonicUserControl: the standard chosen in the navigation, the test
    /// duration and periods (their own for Annex B2, with the cool-down time), dmax, the
    /// impedances of EN 61000-3-11 and the Start / Stop / Time Left buttons.
    /// </summary>
    public partial class FlickerUserControl : BaseUserControl
    {
        #region Events

        /// <summary>
        /// The control only raises these events; the clicked button is passed on as sender.
        /// </summary>
        public event EventHandler TimeLeftFlickerClick;
        public event EventHandler StartFlickerClick;
        public event EventHandler StopFlickerClick;

        #endregion

        #region Constructor...

        /// <param name="Parameter">Parameter</param>
        /// <param name="ReadOnly">is the UserControl read-only</param>
        public FlickerUserControl(Parameter Parameter, bool ReadOnly)
            : base(Parameter, ReadOnly, "Flicker")
        {
            InitializeComponent();
        }
        #endregion

        #region FillData...

        /// <summary>
        /// Brings all flicker values to the controls
        /// </summary>
        protected override void FillData()
        {
            base.FillData();
            // Setting a ComboBox DataSource raises SelectedIndexChanged, so the handlers are muted
            // here; otherwise binding would overwrite DMax and ZRef in Parameter with the first
            // list entry.
            EnableEvents = false;

            // SetBasisParamter later sets SelectedValue to an int, so the Value member of these
            // entries must compare equal to the int form of FNRM.
            List<EnumFlickerNormEintrag> list = EnumFlickerNormTxt.GetTexte();
            cmbNorm.DataSource = list;
            cmbNorm.DisplayMember = "Text";
            cmbNorm.ValueMember = "Value";

            // cmbDmax_SelectedIndexChanged unboxes SelectedValue with (int), so each Value here
            // has to be a boxed int; any other type throws InvalidCastException.
            cmbDmax.DataSource = EnumDmaxTxt.GetTexte();
            cmbDmax.DisplayMember = "Text";
            cmbDmax.ValueMember = "Value";

            // No DisplayMember or ValueMember is set, so each item is the boxed EnumZref itself,
            // and SelectedItem is read and written as that enum.
            cmbZRef.DataSource = Enum.GetValues(typeof(EnumZref));

            lblInformation.Text = "";

            // Stop stays disabled until a caller passes true to setStopEnabled.
            setStopEnabled(false);

            //Buttons are only visible when ReadOnly is not set!
            pnlButtons.Visible = !BeforeLoadReadOnly;

            EnableEvents = true;
        }
        /// <summary>
        /// Information...
        /// </summary>
        public string TextInformation
        {
            get
            {
                return lblInformation.Text;
            }
            set
            {
                lblInformation.Text = value;

                // Blinks like the harmonic one: 2000 ms shown, 500 ms hidden.
                if (lblInformation.Text != "")
                {
                    // The first tick comes after 2000 ms, so new text is shown for two seconds
                    // before the blinking starts.
                    timer1.Interval = 2000;
                    timer1.Start();
                }
                else
                {
                    // Stopping does not reset Visible, so the label keeps whatever state the last
                    // tick left it in.
                    timer1.Stop();
                }
            }
        }

        /// <summary>
        /// Damit die Meldung blinkt!
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips the label and sets how long the new state lasts, which gives a 2500
            // ms cycle: hidden for 500 ms, then shown for 2000 ms.
            lblInformation.Visible = !lblInformation.Visible;

            if (lblInformation.Visible == false)
            {
                timer1.Interval = 500;
            }
            else
            {
                timer1.Interval = 2000;
            }
        }

        public void visibleTimeLeft(bool visible)
        {
            btnTimeLeft.Visible = visible;
        }

        /// <summary>
        /// Annex B2 has its own test duration; the other standards share one.
        /// </summary>
        public void visibleAnnexB(bool visible)
        {
            // The two sets are exclusive. With true, the Annex B duration, loop count and
            // cool-down controls appear and the common duration and loops are hidden; false does
            // the reverse.
            lblTestDuration.Visible = !visible;
            nudMeasTimeMin.Visible = !visible;
            nudMeasTimeSek.Visible = !visible;
            lblAnnexBTestDuration.Visible = visible;
            nudAnnexBMeasTimeMin.Visible = visible;
            nudAnnexBMeasTimeSek.Visible = visible;
            nudNumberOfLoops.Visible = !visible;
            nudAnnexBNumberOfLoops.Visible = visible;
            lblCoolDownTime.Visible = visible;
            nudCoolDownTime.Visible = visible;
        }

        /// <summary>
        /// Only EN 61000-3-11 sends the reference and the test impedance.
        /// </summary>
        public void visibleZ(bool visible)
        {
            lblZRef.Visible = visible;
            cmbZRef.Visible = visible;
            lblZTest.Visible = visible;
            nudZTest.Visible = visible;
        }

        private void btnTimeLeft_Click(object sender, EventArgs e)
        {
            // The handler receives the button as sender, not this control, so subscribers cannot
            // use sender to find the page.
            if (this.TimeLeftFlickerClick != null)
            {
                this.TimeLeftFlickerClick(sender, e);
            }
        }

        private void btnFlickerStart_Click(object sender, EventArgs e)
        {
            if (this.StartFlickerClick != null)
            {
                this.StartFlickerClick(sender, e);
            }
        }

        private void btnFlickerStop_Click(object sender, EventArgs e)
        {
            if (this.StopFlickerClick != null)
            {
                this.StopFlickerClick(sender, e);
            }
        }

        // Event Handling
        private void nudMeasTimeMin_ValueChanged(object sender, EventArgs e)
        {
            // This guard pair repeats in every handler below. Fills made with EnableEvents false
            // never reach Parameter, and a read-only page writes nothing even if a value changes.
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                // NumericUpDown.Value is a decimal and is stored unchanged, with no rounding or
                // unit conversion.
                Parameter.MeasurementFlickerParameter.MeasTimeMin = nudMeasTimeMin.Value;
            }
        }

        private void nudMeasTimeSek_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.MeasTimeSek = nudMeasTimeSek.Value;
            }
        }

        private void nudAnnexBMeasTimeMin_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.AnnexBMeasTimeMin = nudAnnexBMeasTimeMin.Value;
            }
        }

        private void nudAnnexBMeasTimeSek_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.AnnexBMeasTimeSek = nudAnnexBMeasTimeSek.Value;
            }
        }

        private void cmbDmax_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                // The value is unboxed to int and then cast to dmax. An int that matches no dmax
                // member would still be stored without error.
                Parameter.MeasurementFlickerParameter.DMax = (dmax)(int)cmbDmax.SelectedValue;
            }
        }

        private void nudNumberOfLoops_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.NumberOfLoops = nudNumberOfLoops.Value;
            }
        }

        private void nudAnnexBNumberOfLoops_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.AnnexBNumberOfLoops = nudAnnexBNumberOfLoops.Value;
            }
        }

        private void nudCoolDownTime_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.CoolDownTime = nudCoolDownTime.Value;
            }
        }

        private void cmbZRef_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                // The combo holds the enum values themselves, so the selected item is cast
                // straight back to EnumZref.
                Parameter.MeasurementFlickerParameter.ZRef = (EnumZref)cmbZRef.SelectedItem;
            }
        }

        private void nudZTest_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementFlickerParameter.ZTest = nudZTest.Value;
            }
        }

        private void chkSwitchToResults_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                // Shared with the harmonic page: both are stored in BasisParameter.
                Parameter.BasisParameter.GoToResults = chkSwitchToResults.Checked;
            }
        }

        private void chkOscilloscope_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.BasisParameter.Oscilloscope = chkOscilloscope.Checked;
            }
        }

        /// <summary>
        /// Sets Parameter in UI
        /// </summary>
        protected override void SetBasisParamter()
        {
            base.SetBasisParamter();
            EnableEvents = false;

            // The norm combo gets no handler, so this only shows the stored norm;
            // SelectionChanged(string) is the place where the norm is written.
            cmbNorm.SelectedValue = (int)Parameter.MeasurementFlickerParameter.FlickerNorm;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored value lies
            // outside the control's Minimum and Maximum, so stored values have to fit those
            // ranges.
            nudMeasTimeMin.Value = Parameter.MeasurementFlickerParameter.MeasTimeMin;
            nudMeasTimeSek.Value = Parameter.MeasurementFlickerParameter.MeasTimeSek;
            nudAnnexBMeasTimeMin.Value = Parameter.MeasurementFlickerParameter.AnnexBMeasTimeMin;
            nudAnnexBMeasTimeSek.Value = Parameter.MeasurementFlickerParameter.AnnexBMeasTimeSek;
            cmbDmax.SelectedValue = (int)Parameter.MeasurementFlickerParameter.DMax;
            nudNumberOfLoops.Value = Parameter.MeasurementFlickerParameter.NumberOfLoops;
            nudAnnexBNumberOfLoops.Value = Parameter.MeasurementFlickerParameter.AnnexBNumberOfLoops;
            nudCoolDownTime.Value = Parameter.MeasurementFlickerParameter.CoolDownTime;
            cmbZRef.SelectedItem = Parameter.MeasurementFlickerParameter.ZRef;
            nudZTest.Value = Parameter.MeasurementFlickerParameter.ZTest;

            chkOscilloscope.Checked = Parameter.BasisParameter.Oscilloscope;
            chkSwitchToResults.Checked = Parameter.BasisParameter.GoToResults;

            // This runs after the values are filled and sets Start from the licence flag alone,
            // ignoring ReadOnly. SetControlReadOnly combines both, so whichever of the two runs
            // last decides Start.
            CheckLizenceKeyEntered();
            EnableEvents = true;
        }
        /// <summary>
        /// For readonly falg
        /// </summary>
        public override void SetControlReadOnly(bool ReadOnly)
        {
            base.SetControlReadOnly(ReadOnly);

            nudMeasTimeMin.Enabled = !ReadOnly;
            nudMeasTimeSek.Enabled = !ReadOnly;
            nudAnnexBMeasTimeMin.Enabled = !ReadOnly;
            nudAnnexBMeasTimeSek.Enabled = !ReadOnly;
            cmbDmax.Enabled = !ReadOnly;
            nudNumberOfLoops.Enabled = !ReadOnly;
            nudAnnexBNumberOfLoops.Enabled = !ReadOnly;
            nudCoolDownTime.Enabled = !ReadOnly;
            cmbZRef.Enabled = !ReadOnly;
            nudZTest.Enabled = !ReadOnly;

            // Start needs both the licence flag and write access, as on the harmonic page.
            if (Globals.Globals.LKExits)
            {
                // With LKExits true and ReadOnly false, Start is enabled; with LKExits false, it
                // is disabled whatever ReadOnly is. Time Left is left to CheckLizenceKeyEntered.
                btnStart.Enabled = !ReadOnly;
            }
            else
            {
                btnStart.Enabled = false;
            }

            chkOscilloscope.Enabled = !ReadOnly;
            chkSwitchToResults.Enabled = !ReadOnly;
        }

        /// <summary>
        /// Stop Enable
        /// </summary>
        public void setStopEnabled(Boolean Enabled)
        {
            btnStop.Enabled = Enabled;
        }

        /// <summary>
        /// SelectionChanged
        /// </summary>
        /// <param name="Path">Path of selected node</param>
        public Boolean SelectionChanged(string Path)
        {
            // The header changes before the path is checked, so an unknown path still shows up in
            // the header.
            this.SetHeaderText(string.Format("Flicker - {0}", Path));
            FNRM Norm;

            // A path must match the tree text character for character; an unknown one returns
            // false and leaves Parameter untouched.
            switch (Path)
            {
                // The doubled backslashes are C# escapes, so the compared text contains a single
                // backslash before "-3" and before ":".
                case "EN 61000\\-3-3\\:1995 + A1:2001 + A2:2005":
                    Norm = FNRM.EN61000_3_3_1995_A1_2001_A2_2005;
                    break;
                case "EN 61000\\-3-3\\:2008":
                    Norm = FNRM.EN61000_3_3_2008;
                    break;
                case "EN 61000\\-3-3\\:2008 Annex B2":
                    Norm = FNRM.EN61000_3_3_2008_Annex_B2;
                    break;
                case "EN 61000\\-3-11\\:2000":
                    Norm = FNRM.EN61000_3_11_2000;
                    break;
                default:
                    return false;
            }
            // The overload only adjusts the controls, so the norm is stored in Parameter here, and
            // only for a recognised path.
            SelectionChanged(Norm);
            Parameter.MeasurementFlickerParameter.FlickerNorm = Norm;
            return true;
        }

        /// <summary>
        /// SelectionChanged
        /// </summary>
        /// <param name="Norm">Selected Norm</param>
        public void SelectionChanged(FNRM Norm)
        {
            // Writes nothing to Parameter, like the harmonic overload.
            cmbNorm.SelectedValue = (int)Norm;
            // Annex B2 gives visibleAnnexB(true) and visibleZ(false), 3-11 gives
            // visibleAnnexB(false) and visibleZ(true), and the other two standards give false to
            // both.
            visibleAnnexB(Norm == FNRM.EN61000_3_3_2008_Annex_B2);
            visibleZ(Norm == FNRM.EN61000_3_11_2000);
        }

        /// <summary>
        /// Sets START-Button Enabled/Disabled if no LK is written...
        /// </summary>
        public void CheckLizenceKeyEntered()
        {
            // Both buttons follow only the licence flag, so a read-only page that calls this gets
            // Start enabled whenever the flag is set.
            btnStart.Enabled = Globals.Globals.LKExits;
            btnTimeLeft.Enabled = Globals.Globals.LKExits;
        }

        /// <summary>
        /// Shows a label for un certain amount of time so you know a certain measurement has finisehed...
        /// </summary>
        public void MeasurementFinished()
        {
            lblMeasurementFinished.Visible = true;
            // This is the Windows Forms timer, so the tick runs on the UI thread and can set the
            // label directly. Each call starts its own timer, so a second call within five seconds
            // is hidden early by the first call's tick.
            Timer t = new Timer();
            t.Interval = 5000;
            t.Tick += new EventHandler((object s, EventArgs e) =>
            {
                lblMeasurementFinished.Visible = false;
                // Stopping inside the first tick makes the timer fire once, giving a single
                // five-second display per call.
                t.Stop();
            });
            t.Start();
        }
        #endregion
    }
}

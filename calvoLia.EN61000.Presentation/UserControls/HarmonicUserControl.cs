/*
 * Edits the harmonic measurement settings held in the inherited Parameter object and passes the
 * Start, Stop and Time Left clicks on to the host as events. FillData binds the norm, evaluation
 * and smoothing combo boxes to text lists, and SetBasisParamter pushes Parameter values into the
 * inputs. Both switch EnableEvents off, so the change handlers do not fire during the fill; in
 * normal use those handlers copy each input back into Parameter.MeasurementHarmonicParameter or
 * Parameter.BasisParameter unless ReadOnly. The two SelectionChanged overloads map a tree path or
 * a norm/evaluation pair to combo values and to a set of visible inputs via
 * setVisibilityHarmonics. A blinking information line, a five-second finished notice and loading
 * settings from a .hrm file complete the control.
 */
using calvoLia.EN61000.Globals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using calvoLia.EN61000.Presentation.BaseUserControls;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic.EnumText;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class HarmonicUserControl : BaseUserControl
    {
        #region Events

        /// <summary>
        /// These three events are raised from the matching button clicks, with the clicked button
        /// as sender; this control only forwards the click and leaves the action to the subscriber.
        /// </summary>
        public event EventHandler TimeLeftHarmonicClick;
        public event EventHandler StartHarmonicClick;
        public event EventHandler StopHarmonicClick;

        #endregion


        #region Constructor...

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Parameter">Parameter</param>
        /// <param name="ReadOnly">is the UserControl read-only</param>
        public HarmonicUserControl(Parameter Parameter, bool ReadOnly)
            : base(Parameter, ReadOnly, "Harmonic")
        {
            // Builds the child controls from the designer part after the base constructor has
            // stored the Parameter, the ReadOnly flag and the name "Harmonic".
            InitializeComponent();
        }
        #endregion

        #region FillData...

        /// <summary>
        /// Brings all harmonic values to the controls
        /// </summary>
        protected override void FillData()
        {
            // The base fill runs first. EnableEvents is then cleared so that the DataSource
            // assignments below, which change the selected index, and the value resets further
            // down do not reach the change handlers and overwrite Parameter.
            base.FillData();
            EnableEvents = false;

            //New Value for EN61000 Combobox
            List<EnumHarmNormEintrag> list = EnumHarmNormTxt.GetTexte();
            // DataSource is set before DisplayMember and ValueMember, so for a moment
            // SelectedValue can be the list entry object itself rather than its Value; the
            // SelectedIndexChanged handlers filter that case out by type.
            cmbNorm.DataSource = list;
            cmbNorm.DisplayMember = "Text";
            cmbNorm.ValueMember = "Value";

            List<EnumHarmEvalEintrag> listEval = EnumHarmEvalTxt.GetTexte();
            cmbEval.DataSource = listEval;
            cmbEval.DisplayMember = "Text";
            cmbEval.ValueMember = "Value";

            List<EnumSmoothEintrag> listSmooth = EnumSmoothTxt.GetTexte();
            cmbSmooth.DataSource = listSmooth;
            cmbSmooth.DisplayMember = "Text";
            cmbSmooth.ValueMember = "Value";

            // The label is cleared directly rather than through TextInformation, so the blink
            // timer is neither started nor stopped here.
            lblInformation.Text = "";
            // Time Duration
            nudTimeHour.Value = 0;

            // The designer defaults of 2 m 2 s waiting time are replaced by zero. The measurement
            // minutes and seconds keep their designer values of 2 m and 30 s, which with the hour
            // reset above gives a default duration of 0 h 2 m 30 s.
            nudWaitingBeforeStartHours.Value = 0;
            nudWaitingBeforeStartMinutes.Value = 0;
            nudWaitingBeforeStartSeconds.Value = 0;

            // Stop starts disabled after a fill; within this class only setStopEnabled, called
            // from outside, turns it back on.
            setStopEnabled(false);

            //Buttons are only visible when ReadOnly is not set!
            pnlButtons.Visible = !BeforeLoadReadOnly;

            // Handlers go live again only after every programmatic change above. Moving this line
            // earlier would let the zero resets be written into Parameter when the control is not
            // read-only.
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
                // Non-empty text sets a 2000 ms interval and starts timer1, whose ticks then
                // toggle the label; an empty string stops the timer.
                lblInformation.Text = value;

                //an text ein Blinken einschalten...
                if (lblInformation.Text != "")
                {
                    timer1.Interval = 2000;
                    timer1.Start();
                }
                else
                {
                    timer1.Stop();
                }


            }
        }

        /// <summary>
        /// Damit die Meldung blinkt!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips visibility and picks the next interval: the label stays hidden for
            // 500 ms and shown for 2000 ms, so the text is visible for 2000 of every 2500 ms,
            // about 80% of the cycle.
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


        // The following methods are public so the design can be changed from everywhere without writing a lot of code...
        public void visibleRsce(bool visible)
        {
            // Each visibleX method shows or hides a caption together with its input, so the pair
            // cannot get out of step; setVisibilityHarmonics calls all of them.
            lblRsce.Visible = visible;
            nudRsce.Visible = visible;
        }

        public void visiblePowerFactor(bool visible)
        {
            lblPowerFactor.Visible = visible;
            nudPowerFactor.Visible = visible;
        }

        public void visibleCurrent(bool visible)
        {
            lblCurrent.Visible = visible;
            nudCurrent.Visible = visible;
        }

        public void visibleEval(bool visible)
        {
            lblEval.Visible = visible;
            cmbEval.Visible = visible;
        }
        public void visibleNorm(bool visible)
        {
            lblNorm.Visible = visible;
            cmbNorm.Visible = visible;
        }
        public void visiblePower(bool visible)
        {
            nudPower.Visible = visible;
            lblpower.Visible = visible;
        }

        public void visibleTimeLeft(bool visible)
        {
            // btnTimeLeft is visible by designer default. Every setVisibilityHarmonics call in
            // this class passes false for TimeLeft, so the button is hidden once any selection has
            // been mapped.
            btnTimeLeft.Visible = visible;
        }

        public void visibleTable3(bool visible)
        {
            // The three equipment check boxes are switched as one group. chkHybridEquipment sits
            // at the same designer position as nudPowerFactor and chkPreferentialValue, and each
            // visibility tuple in this class turns on at most one of PowerFactor, Table3 and
            // Table4.
            chkHybridEquipment.Visible = visible;
            chkOnlyBalancedThreePhasePart.Visible = visible;
            chkBalancedEquipment.Visible = visible;
        }

        public void visibleTable4(bool visible)
        {
            chkPreferentialValue.Visible = visible;
        }

        public void visibleSmooth(bool visible)
        {
            cmbSmooth.Visible = visible;
            lblSmooth.Visible = visible;
        }


        private void btnTimeLeft_Click(object sender, EventArgs e)
        {
            RaiseTimeLeftHarmonicClickEvent(sender, e);
        }

        private void RaiseTimeLeftHarmonicClickEvent(object sender, EventArgs e)
        {
            // Forwards the click only when a subscriber is attached; invoking an event that has no
            // handlers would throw a NullReferenceException.
            if (this.TimeLeftHarmonicClick != null)
            {
                this.TimeLeftHarmonicClick(sender, e);
            }
        }

        private void btnHarmonicStart_Click(object sender, EventArgs e)
        {
            RaiseStartHarmonicClickEvent(sender, e);
        }

        private void RaiseStartHarmonicClickEvent(object sender, EventArgs e)
        {
            if (this.StartHarmonicClick != null)
            {
                this.StartHarmonicClick(sender, e);
            }
        }

        private void btnHarmonicStop_Click(object sender, EventArgs e)
        {
            RaiseStopHarmonicClickEvent(sender, e);
        }

        private void RaiseStopHarmonicClickEvent(object sender, EventArgs e)
        {
            if (this.StopHarmonicClick != null)
            {
                this.StopHarmonicClick(sender, e);
            }
        }

        // Event Handling
        private void nudWaitingBeforeStartHours_ValueChanged(object sender, EventArgs e)
        {
            // Each value handler in this class returns at once while EnableEvents is off during
            // programmatic fills. Otherwise it copies the value into Parameter only when the
            // control is not read-only, so a read-only view never changes the settings. The
            // waiting and measurement hour inputs have no upper limit in the designer, unlike the
            // 0-59 minute and second inputs.
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartHour = nudWaitingBeforeStartHours.Value;
            }
        }

        private void nudWaitingBeforeStartMinutes_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartMinute = nudWaitingBeforeStartMinutes.Value;
            }
        }

        private void nudWaitingBeforeStartSeconds_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;
            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartSecond = nudWaitingBeforeStartSeconds.Value;
            }
        }

        private void harmNormComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // There are three guards: events must be enabled, a selection must exist, and
            // SelectedValue must be the bound Value rather than the whole EnumHarmNormEintrag. The
            // last case occurs while DataSource is set before ValueMember.
            if (EnableEvents && cmbNorm.SelectedValue != null && cmbNorm.SelectedValue.GetType() != typeof(EnumHarmNormEintrag))
            {

                // SelectedValue is an object, so Convert.ToInt32 unwraps it before the cast to
                // EDIT; a Value of 3, for example, becomes (EDIT)3.
                int zahl = System.Convert.ToInt32(cmbNorm.SelectedValue);
                EDIT HarmNorm = (EDIT)zahl;

                if (!ReadOnly)
                {
                    Parameter.MeasurementHarmonicParameter.HarmNorm = HarmNorm;
                }
            }
        }

        private void harmEvalComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (EnableEvents && cmbEval.SelectedValue != null && cmbEval.SelectedValue.GetType() != typeof(EnumHarmEvalEintrag))
            {
                // The conversion is the same as in the norm handler, here into EVAL.
                int zahl = System.Convert.ToInt32(cmbEval.SelectedValue);
                EVAL HarmEval = (EVAL)zahl;

                if (!ReadOnly)
                {
                    Parameter.MeasurementHarmonicParameter.HarmEval = HarmEval;
                }
            }
        }

        private void smoothComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (EnableEvents && cmbSmooth.SelectedValue != null && cmbSmooth.SelectedValue.GetType() != typeof(EnumSmoothEintrag))
            {
                int zahl = System.Convert.ToInt32(cmbSmooth.SelectedValue);
                // The conversion is the same again, here into SMOO for the smoothing setting.
                SMOO Smooth = (SMOO)zahl;

                if (!ReadOnly)
                {
                    Parameter.MeasurementHarmonicParameter.Smooth = Smooth;
                }
            }
        }

        private void nudTimeHour_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.MeasTimeHour = nudTimeHour.Value;
            }
        }

        private void chkHybridEquipment_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            // chkOnlyBalancedThreePhasePart is usable only while hybrid equipment is checked. This
            // line runs even in read-only mode, but only when events are enabled, so the load in
            // SetBasisParamter does not update it.
            chkOnlyBalancedThreePhasePart.Enabled = chkHybridEquipment.Checked;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.HybridEquipment = chkHybridEquipment.Checked;
            }
        }

        private void nudTimeMin_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.MeasTimeMin = nudTimeMin.Value;
            }
        }

        private void nudTimeSec_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.MeasTimeSek = nudTimeSec.Value;
            }
        }

        private void nudCurrent_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.HarmCurrent = nudCurrent.Value;
            }
        }

        private void nudPowerFactor_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.PowerFactor = nudPowerFactor.Value;
            }
        }

        private void nudPower_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                // Power is stored as an integer. Convert.ToInt32 rounds to the nearest whole watt
                // with ties going to the even number, so 12.5 W stores 12 and 13.5 W stores 14,
                // even though the input shows two decimals.
                Parameter.MeasurementHarmonicParameter.Power = System.Convert.ToInt32(nudPower.Value);
            }
        }

        private void chkPreferentialValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.PreferentialValue = chkPreferentialValue.Checked;
            }
        }

        private void chkOnlyBalancedThreePhasePart_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.OnlyBalancedThreePhasePart = chkOnlyBalancedThreePhasePart.Checked;
            }
        }

        private void chkBalancedEquipment_CheckedChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.BalancedEquipment = chkBalancedEquipment.Checked;
            }
        }

        /// <summary>
        /// The designer limits nudRsce to 10-10000 with a step of 10 and a start value of 33; the
        /// handler passes the value on unchanged.
        /// </summary>
        private void nudRsce_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
                Parameter.MeasurementHarmonicParameter.Rsce = nudRsce.Value;
            }
        }


        private void chkSwitchToResults_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the oscilloscope handler write to BasisParameter rather than to
            // MeasurementHarmonicParameter.
            if (!EnableEvents) return;

            if (!ReadOnly)
            {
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
        /// Sets Parameter in UI have to be used when Pararmeter.HarmonicParameter is written...
        /// </summary>
        protected override void SetBasisParamter()
        {
            // The base settings are applied first. EnableEvents is then switched off so that the
            // assignments below update the controls without their handlers writing the same values
            // back or running side effects, such as the hybrid check box enabling its dependent
            // box.
            base.SetBasisParamter();

            EnableEvents = false;

            // The enum values are cast to int so that they match the combo boxes' ValueMember,
            // which the handlers above also read back as integers.
            cmbNorm.SelectedValue = (int)Parameter.MeasurementHarmonicParameter.HarmNorm;
            cmbEval.SelectedValue = (int)Parameter.MeasurementHarmonicParameter.HarmEval;

            nudWaitingBeforeStartHours.Value = Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartHour;
            nudWaitingBeforeStartMinutes.Value = Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartMinute;
            nudWaitingBeforeStartSeconds.Value = Parameter.MeasurementHarmonicParameter.WaitingTimeBeforeStartSecond;

            nudTimeHour.Value = Parameter.MeasurementHarmonicParameter.MeasTimeHour;
            nudTimeMin.Value = Parameter.MeasurementHarmonicParameter.MeasTimeMin;
            nudTimeSec.Value = Parameter.MeasurementHarmonicParameter.MeasTimeSek;

            // Smooth goes through Convert.ToInt32 instead of a cast; for an enum value both give
            // the same int.
            cmbSmooth.SelectedValue = System.Convert.ToInt32(Parameter.MeasurementHarmonicParameter.Smooth);
            nudRsce.Value = Parameter.MeasurementHarmonicParameter.Rsce;

            nudCurrent.Value = Parameter.MeasurementHarmonicParameter.HarmCurrent;
            nudPowerFactor.Value = Parameter.MeasurementHarmonicParameter.PowerFactor;
            // The integer Power becomes a double in nudPower, so a stored 12 shows as "12.00 W"
            // with the designer format.
            nudPower.Value = Parameter.MeasurementHarmonicParameter.Power;

            chkHybridEquipment.Checked = Parameter.MeasurementHarmonicParameter.HybridEquipment;
            chkOnlyBalancedThreePhasePart.Checked = Parameter.MeasurementHarmonicParameter.OnlyBalancedThreePhasePart;

            chkBalancedEquipment.Checked = Parameter.MeasurementHarmonicParameter.BalancedEquipment;
            chkPreferentialValue.Checked = Parameter.MeasurementHarmonicParameter.PreferentialValue;

            chkOscilloscope.Checked = Parameter.BasisParameter.Oscilloscope;

            // chkSwitchToResults is made visible on every load whatever the read-only state;
            // SetControlReadOnly changes only its Enabled.
            chkSwitchToResults.Visible = true;
            chkSwitchToResults.Checked = Parameter.BasisParameter.GoToResults;

            // Runs while events are still off. It sets btnStart.Enabled and btnTimeLeft.Enabled
            // from Globals.Globals.LKExits alone, whatever SetControlReadOnly set before.
            CheckLizenceKeyEntered();
            EnableEvents = true;

        }
        /// <summary>
        /// For readonly falg
        /// </summary>
        /// <param name="ReadOnly">Flag</param>
        public override void SetControlReadOnly(bool ReadOnly)
        {
            // Every editable input follows !ReadOnly. This override does not touch cmbNorm and
            // cmbEval, which start disabled in the designer and are set by code in
            // SelectionChanged and SetBasisParamter.
            base.SetControlReadOnly(ReadOnly);

            nudWaitingBeforeStartHours.Enabled = !ReadOnly;
            nudWaitingBeforeStartMinutes.Enabled = !ReadOnly;
            nudWaitingBeforeStartSeconds.Enabled = !ReadOnly;

            nudTimeHour.Enabled = !ReadOnly;
            nudTimeMin.Enabled = !ReadOnly;
            nudTimeSec.Enabled = !ReadOnly;

            nudCurrent.Enabled = !ReadOnly;
            nudPowerFactor.Enabled = !ReadOnly;
            nudPower.Enabled = !ReadOnly;

			cmbSmooth.Enabled = !ReadOnly;

            nudRsce.Enabled = !ReadOnly;

            // btnStart needs both LKExits and a writable control; with LKExits false it stays
            // disabled even when ReadOnly is false.
            if (Globals.Globals.LKExits)
            {
                btnStart.Enabled = !ReadOnly; 
            }
            else
            {
                btnStart.Enabled = false;
            }

            chkOscilloscope.Enabled = !ReadOnly;

            chkHybridEquipment.Enabled = !ReadOnly;
            chkOnlyBalancedThreePhasePart.Enabled = !ReadOnly;
            chkBalancedEquipment.Enabled = !ReadOnly;
            chkPreferentialValue.Enabled = !ReadOnly;
            chkSwitchToResults.Enabled = !ReadOnly;

            // In read-only mode the row for loading or removing the settings file is hidden rather
            // than disabled.
            lblOriginalMeasurementFile.Visible = !ReadOnly;
            lblUseSettingsFrom.Visible = !ReadOnly;
            btnOpen.Visible = !ReadOnly;
            btnRemoveFile.Visible = !ReadOnly;
        }


        /// <summary>
        /// Stop Enable
        /// </summary>
        /// <param name="Enabled">Sets stop button enabled or not</param>
        public void setStopEnabled(Boolean Enabled)
        {
            // FillData passes false here; otherwise the host decides when Stop is available.
            btnStop.Enabled = Enabled;

        }


        /// <summary>
        /// SelectionChanged
        /// </summary>
        /// <param name="Path">Path of selected node</param>
        public Boolean SelectionChanged(string Path)
        {
            // The header is updated for every path, including paths that match no case below.
            this.SetHeaderText(string.Format("Harmonics - {0}", Path));
            bool res = false;

            // Paths are matched as exact whole strings, with each backslash separator written as
            // \\ in C#. Any other text, including different spacing or case, falls through with
            // res false and leaves the combos, the visibility and Parameter unchanged.
            switch (Path)
            {
                #region EN 61000\-3-2\:2006\:2006/4-7:1993
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class A":
                    // Each case sets cmbNorm and cmbEval by their integer Value and passes flags
                    // to setVisibilityHarmonics in the order Current, Eval, Norm, PowerFactor,
                    // Rsce, Power, TimeLeft, Table3, Table4, Smooth. When EnableEvents is true,
                    // these assignments also fire the combo handlers.
                    cmbNorm.SelectedValue = 2;
                    cmbEval.SelectedValue = 0;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class B":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 1;
                     setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                     res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class C, Table 1":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 6;
                     setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                     res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class C, Table 2":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 2;
                     // Class C Table 2 is the only class case that turns on PowerFactor (the
                     // fourth flag), together with Current.
                     setVisibilityHarmonics(true, true, true, true, false, false, false, false, false, false);
                     res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class C, Table 3":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 4;
                     // Class C Table 3 and Class D set the sixth flag, which shows the Power
                     // input.
                     setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, false);
                     res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class C, Waveform":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 5;
                     setVisibilityHarmonics(true, true, true, false, false, false, false, false, false, false);
                     res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:1993\\Class D":
                     cmbNorm.SelectedValue = 2;
                     cmbEval.SelectedValue = 3;
                     setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, false);
                     res = true;
                    break;
                #endregion
                #region EN 61000\-3-2\:2006\:2006/4-7:2008
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class A":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 0;
                    // Each 4-7:2008 group differs from its 4-7:1993 group in the norm Value and in
                    // the last flag, which shows the smoothing selector; Class A here ends with
                    // true, while the 1993 Class A ends with false.
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class B":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 1;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class C, Table 1":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 6;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class C, Table 2":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 2;
                    setVisibilityHarmonics(true, true, true, true, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class C, Table 3":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 4;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class C, Waveform":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 5;
                    setVisibilityHarmonics(true, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class D":
                    cmbNorm.SelectedValue = 3;
                    cmbEval.SelectedValue = 3;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                    res = true;
                    break;
                #endregion
                #region EN 61000\-3-2\:2006\:2006 + A1:2009 + A2:2009/4-7:1993
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class A":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 0;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class B":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 1;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class C, Table 1":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 6;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class C, Table 2":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 2;
                    setVisibilityHarmonics(true, true, true, true, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class C, Table 3":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 4;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class C, Waveform":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 5;
                    setVisibilityHarmonics(true, true, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:1993\\Class D":
                    cmbNorm.SelectedValue = 5;
                    cmbEval.SelectedValue = 3;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, false);
                    res = true;
                    break;
                #endregion
                #region EN 61000\-3-2\:2006\:2006 + A1:2009 + A2:2009/4-7:2008
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class A":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 0;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class B":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 1;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class C, Table 1":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 6;
                    setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class C, Table 2":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 2;
                    setVisibilityHarmonics(true, true, true, true, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class C, Table 3":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 4;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class C, Waveform":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 5;
                    setVisibilityHarmonics(true, true, true, false, false, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class D":
                    cmbNorm.SelectedValue = 6;
                    cmbEval.SelectedValue = 3;
                    setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                    res = true;
                    break;
                #endregion
                #region EN 61000\-3-12\:2005
                case "EN 61000\\-3-12\\:2005\\Table 2":
                    cmbNorm.SelectedValue = 4;
                    cmbEval.SelectedValue = 10;
                    // The 3-12 tables show Rsce (the fifth flag) and smoothing. Table 3 adds the
                    // Table3 equipment group, and Table 4 adds the Table4 check box.
                    setVisibilityHarmonics(true, true, true, false, true, false, false, false, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-12\\:2005\\Table 3":
                    cmbNorm.SelectedValue = 4;
                    cmbEval.SelectedValue = 11;
                    setVisibilityHarmonics(true, true, true, false, true, false, false, true, false, true);
                    res = true;
                    break;
                case "EN 61000\\-3-12\\:2005\\Table 4":
                    cmbNorm.SelectedValue = 4;
                    cmbEval.SelectedValue = 12;
                    setVisibilityHarmonics(true, true, true, false, true, false, false, false, true, true);
                    res = true;
                    break;
                #endregion
                #region EN 61000\-4-7 Annex B
                case "EN 61000\\-4-7\\:2002\\:2002 + A1:2009 Annex B":
                    // Annex B sets only cmbNorm, so cmbEval keeps its previous selection and that
                    // value is written to HarmEval below; of the selectors, only the norm stays
                    // visible.
                    cmbNorm.SelectedValue = 7;
                    setVisibilityHarmonics(false, false, true, false, false, false, false, false, false, false);
                    res = true;
                    break;
                    #endregion
            }
            if (res)
            {
                // The selection is written straight into Parameter, without the ReadOnly check
                // that the combo handlers apply.
                Parameter.MeasurementHarmonicParameter.HarmNorm = (EDIT)cmbNorm.SelectedValue;
                Parameter.MeasurementHarmonicParameter.HarmEval = (EVAL)cmbEval.SelectedValue;
            }
            // true tells the caller that the path was recognised and the settings applied; false
            // means nothing changed beyond the header.
            return res;
        }


        /// <summary>
        /// SelectionChanged
        /// </summary>
        /// <param name="Norm">Selected Norm</param>
        /// <param name="Eval">Selected Evaluation</param>
        public void SelectionChanged(EDIT Norm, EVAL Eval)
        {
            // Unlike the path overload, this one updates only the combos and the visibility and
            // writes nothing to Parameter directly. Any writes come from the combo handlers, when
            // events are enabled and the control is not read-only.
            cmbNorm.SelectedValue = (int)Norm;
            // The six EN61000_3_2 norms share the class-based evaluations. A norm that falls
            // outside all three branches changes only cmbNorm.
            if(Norm == EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008 || Norm == EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993 ||
                Norm == EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008 || Norm == EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993 || Norm == EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993 || Norm == EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008)
            {
                switch (Eval)
                {
                    case EVAL.Class_A :
                        cmbEval.SelectedValue = 0;
                        // For Class A, the smoothing selector is hidden under the two
                        // EN61000_3_2_2006 norms without amendments and shown under the other
                        // four. The other classes show it for all six norms.
                        if (Norm == EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008 || Norm == EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993)
                        {
                            setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, false);
                        }
                        else
                        {
                            setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                        }
                        break;
                    case EVAL.Class_B:
                        cmbEval.SelectedValue = 1;
                        setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                        break;
                    case EVAL.Class_C_2:
                        cmbEval.SelectedValue = 2;
                        setVisibilityHarmonics(true, true, true, true, false, false, false, false, false, true);
                        break;
                    case EVAL.Class_D:
                        cmbEval.SelectedValue = 3;
                        setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                        break;
                    case EVAL.Class_C_3:
                        cmbEval.SelectedValue = 4;
                        setVisibilityHarmonics(false, true, true, false, false, true, false, false, false, true);
                        break;
                    case EVAL.Class_C_W:
                        cmbEval.SelectedValue = 5;
                        setVisibilityHarmonics(true, true, true, false, false, false, false, false, false, true);
                        break;
                    case EVAL.Class_C_1:
                        cmbEval.SelectedValue = 6;
                        setVisibilityHarmonics(false, true, true, false, false, false, false, false, false, true);
                        break;
                    // An evaluation that does not belong to the norm group throws, for example
                    // EVAL.Table_2 with a 3-2 norm; by then cmbNorm has already been changed.
                    default:
                        throw new Exception("Error! Wrong Evaluation");
                }
            }
            else if(Norm == EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008)
            {
                switch (Eval)
                {
                    case EVAL.Table_2:
                        cmbEval.SelectedValue = 10;
                        setVisibilityHarmonics(true, true, true, false, true, false, false, false, false, true);
                        break;
                    case EVAL.Table_3:
                        cmbEval.SelectedValue = 11;
                        setVisibilityHarmonics(true, true, true, false, true, false, false, true, false, true);
                        break;
                    case EVAL.Table_4:
                        cmbEval.SelectedValue = 12;
                        setVisibilityHarmonics(true, true, true, false, true, false, false, false, true, true);
                        break;
                    default:
                        throw new Exception("Error! Wrong Evaluation");
                }
            }
            else if (Norm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
            {
                // cmbEval is left as it was; only the norm selector remains visible.
                setVisibilityHarmonics(false, false, true, false, false, false, false, false, false, false);
            }
        }


        /// <summary>
        /// setVisibilityHarmonics
        /// </summary>
        /// <param name="Current">Visibility of Current</param>
        /// <param name="Eval">Visibility of Eval</param>
        /// <param name="Norm">Visibility of Norm</param>
        /// <param name="PowerFactor">Visibility of power factor</param>
        /// <param name="Rsce">Visibility of Rsce</param>
        /// <param name="Power">Visibility of Power</param>
        /// <param name="TimeLeft">Visibility of button "Time left..."</param>
        public void setVisibilityHarmonics(Boolean Current, Boolean Eval, Boolean Norm, Boolean PowerFactor, Boolean Rsce, Boolean Power, Boolean TimeLeft,
            Boolean Table3, Boolean Table4, Boolean Smooth)
        {
            // Each flag goes straight to its visibleX helper, so controls are only shown or
            // hidden, never enabled or disabled.
            visibleCurrent(Current);
            visibleEval(Eval);
            visibleNorm(Norm);
            visiblePowerFactor(PowerFactor);
            visibleRsce(Rsce);
            visiblePower(Power);
            visibleTimeLeft(TimeLeft);
            visibleTable3(Table3);
            visibleTable4(Table4);
            visibleSmooth(Smooth);
        }

        /// <summary>
        /// Sets START-Button Enabled/Disabled if no LK is written...
        /// </summary>
        public void CheckLizenceKeyEntered()
        {
            // Both buttons follow LKExits alone; ReadOnly is not checked here.
            btnStart.Enabled = Globals.Globals.LKExits;
            btnTimeLeft.Enabled = Globals.Globals.LKExits;
        }

        /// <summary>
        /// Shows a label for un certain amount of time so you know a certain measurement has finisehed...
        /// </summary>
        public void MeasurementFinished()
        {
            // Each call creates its own five-second timer, whose first tick hides the label and
            // stops that timer. If the method is called again within five seconds, the earlier
            // timer's tick hides the label before the new five seconds are up.
            lblMeasurementFinished.Visible = true;
            Timer t = new Timer();
            t.Interval = 5000;
            t.Tick += new EventHandler((object s, EventArgs e) =>
            {
                lblMeasurementFinished.Visible = false;
                t.Stop();
            });
            t.Start();
        }
        /// <summary>
        /// Opens orginal .hrm file that shall be used to overtake settings and limits
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to .hrm files. The full path goes to FileProvider,
            // while the label shows only the file name without its folders.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Harmonic files (*.hrm)|*.hrm";
            openFileDialog.DefaultExt = ".hrm";
            openFileDialog.AddExtension = true;

            DialogResult dialogResult = openFileDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // A local copy of the reference is needed because a property cannot be passed by
                // ref. The reader can assign a different object to it, which is assigned back
                // below only on success.
                Parameter parameter = this.Parameter;
                var result = FileProvider.ReadOriginalHarmonicMeasurementFile(openFileDialog.FileName, ref parameter, true);
                // The result is a set of flags checked bit by bit. If both NormOrEvalDifferent and
                // Stopped are set, only the first message appears; on either, the label and
                // this.Parameter are not reassigned.
                if ((result & ReadResultsEnum.NormOrEvalDifferent) == ReadResultsEnum.NormOrEvalDifferent)
                {
                    MessageBox.Show("Can not load file because harmonic standard or evaluation is not similar");
                    return;
                }
                if ((result & ReadResultsEnum.Stopped) == ReadResultsEnum.Stopped)
                {
                    MessageBox.Show("Can not load file because measurement was stopped");
                    return;
                }
                lblOriginalMeasurementFile.Text = openFileDialog.SafeFileName;
                // Assigning the parameter back and then calling SetBasisParamter refreshes every
                // control from the loaded settings with events off.
                this.Parameter = parameter;
                this.SetBasisParamter();
            }
        }
        /// <summary>
        /// Removes loaded original .hrm file
        /// </summary>
        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            // Only the file name is cleared; settings already taken from the file stay in
            // Parameter and in the controls.
            lblOriginalMeasurementFile.Text = "";
            Parameter.BasisParameter.OriginalMeasurementFileName = "";
        }
        #endregion


    }
}

/*
 * Lets the user choose the measuring device, voltage system, shunt, EUT phase and, for up to three
 * phase rows, a current range, a voltage and a current scale, and writes each choice into
 * Parameter.BasisParameter unless the control is read-only. FillData binds the option lists and
 * SetBasisParamter selects the stored values; both turn EnableEvents off while they work, so their
 * programmatic selections are not written back through the handlers. Once events are on again,
 * each handler writes its own field, and device or shunt changes rebuild the lists that depend on
 * them. The phase selection decides how many of the three rows are visible, and choosing a current
 * range can also set that row's scale.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.BusinessLogic.EnumText;
using calvoLia.EN61000.Presentation.BaseUserControls;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class DeviceUserControl : BaseUserControl
    {
        /// <summary>
        /// Set once per instance at construction and only read through the private ID property.
        /// </summary>
        private readonly Guid _ID = Guid.NewGuid();
        public DeviceUserControl(Parameter Parameter, bool ReadOnly) : base(Parameter, ReadOnly, "Device")
        {
            InitializeComponent();
        }
        private Guid ID { get { return _ID; } }
        protected override void FillData()
        {
            base.FillData();
            EnableEvents = false;
            // The device list is built from the license keys read here, so the analyser choices
            // depend on that file's contents.
            List<string> lLicenseKeys = FileProvider.ReadLicenseKeys(false);
            List<EnumMeasDeviceEintrag> lMeasDevice = EnumMeasDeviceTxt.GetTexte(lLicenseKeys);
            cmbMeasDevice.DataSource = lMeasDevice;
            cmbMeasDevice.DisplayMember = "Text";
            cmbMeasDevice.ValueMember = "Value";
            List<EnumVoltageSystEintrag> lVoltageSyst = EnumVoltageSystTxt.GetTexte();
            cmbVoltageSyst.DataSource = lVoltageSyst;
            cmbVoltageSyst.DisplayMember = "Text";
            cmbVoltageSyst.ValueMember = "Value";
            List<EnumShuntEintrag> lShunt = EnumShuntTxt.GetTexte(Parameter.BasisParameter.MeasDevice);
            cmbShunt.DataSource = lShunt;
            cmbShunt.DisplayMember = "Text";
            cmbShunt.ValueMember = "Value";
            // The phase list comes from the device and shunt stored in BasisParameter, not from
            // the device combo, which has only just been bound.
            SetPhaseTexte(BeforeLoadReadOnly);
            // Assumes the device list is not empty: with no entries SelectedItem is null and
            // reading its Value throws.
            EnumMeasDeviceEintrag MeasDev = (EnumMeasDeviceEintrag)cmbMeasDevice.SelectedItem;
            EnumMeasDevConfig Device = (EnumMeasDevConfig)MeasDev.Value;
            SetCurrentTexte(Device);
            SetVoltageTexte(Device);
            SetIhfTexte();
            // Events come back on only after every list is bound, so binding does not reach the
            // handlers and overwrite stored values with first entries.
            EnableEvents = true;
        }

        /// <summary>
        /// Each voltage combo gets its own list instance; combos bound to one shared list share a
        /// currency position in WinForms, so picking a voltage in one row would move the others.
        /// </summary>
        private void SetVoltageTexte(EnumMeasDevConfig Device)
        {
            List<EnumVoltageEintrag> lVoltage1 = EnumVoltageTxt.GetTexte(Device);
            cmbVoltage1.DataSource = lVoltage1;
            cmbVoltage1.DisplayMember = "Text";
            cmbVoltage1.ValueMember = "Value";
            List<EnumVoltageEintrag> lVoltage2 = EnumVoltageTxt.GetTexte(Device);
            cmbVoltage2.DataSource = lVoltage2;
            cmbVoltage2.DisplayMember = "Text";
            cmbVoltage2.ValueMember = "Value";
            List<EnumVoltageEintrag> lVoltage3 = EnumVoltageTxt.GetTexte(Device);
            cmbVoltage3.DataSource = lVoltage3;
            cmbVoltage3.DisplayMember = "Text";
            cmbVoltage3.ValueMember = "Value";
        }
        /// <summary>
        /// Builds one list per row for the same reason as the voltage lists; the choices depend on
        /// the stored shunt setting (Internal) as well as the device.
        /// </summary>
        private void SetCurrentTexte(EnumMeasDevConfig Device)
        {
            List<EnumCurrentEintrag> lCurrent1 = EnumCurrentTxt.GetTexte(Parameter.BasisParameter.Internal, Device);
            cmbCurrent1.DataSource = lCurrent1;
            cmbCurrent1.DisplayMember = "Text";
            cmbCurrent1.ValueMember = "Value";
            List<EnumCurrentEintrag> lCurrent2 = EnumCurrentTxt.GetTexte(Parameter.BasisParameter.Internal, Device);
            cmbCurrent2.DataSource = lCurrent2;
            cmbCurrent2.DisplayMember = "Text";
            cmbCurrent2.ValueMember = "Value";
            List<EnumCurrentEintrag> lCurrent3 = EnumCurrentTxt.GetTexte(Parameter.BasisParameter.Internal, Device);
            cmbCurrent3.DataSource = lCurrent3;
            cmbCurrent3.DisplayMember = "Text";
            cmbCurrent3.ValueMember = "Value";
        }
        /// <summary>
        /// Both branches make the same call, so the argument does not change the list that is
        /// built.
        /// </summary>
        private void SetPhaseTexte(bool ReadOnly)
        {
            List<EnumPhasesEintrag> lPhases;
            if (ReadOnly)
            {
                lPhases = EnumPhaseTxt.GetTexte(Parameter.BasisParameter.MeasDevice, Parameter.BasisParameter.Internal);
            }
            else
            {
                lPhases = EnumPhaseTxt.GetTexte(Parameter.BasisParameter.MeasDevice, Parameter.BasisParameter.Internal);
            }
            cmbPhase.DataSource = lPhases;
            cmbPhase.DisplayMember = "Text";
            cmbPhase.ValueMember = "Value";
            // Assumes the phase list is not empty; selecting index 0 on an empty list throws.
            cmbPhase.SelectedIndex = 0;
        }
        private void SetIhfTexte()
        {
        }
        /// <summary>
        /// Unlike FillData and SetBasisParamter, this handler leaves events on while it rebuilds
        /// the dependent lists, so handlers of the rebound combos can run during the rebuild.
        /// </summary>
        private void cmbMeasDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            // Skips calls where there is no selection or the selected item is not a device entry.
            if (cmbMeasDevice.SelectedValue == null || (cmbMeasDevice.SelectedValue != null && cmbMeasDevice.SelectedItem.GetType() != typeof(EnumMeasDeviceEintrag)))
                return;
            EnumMeasDeviceEintrag lEnum = (EnumMeasDeviceEintrag)cmbMeasDevice.SelectedItem;
            EnumMeasDevConfig lValue = (EnumMeasDevConfig)lEnum.Value;
            // In read-only mode the selected device is not stored, and the lists below are then
            // rebuilt from the device already in BasisParameter rather than from the one shown.
            if(!ReadOnly)
            Parameter.BasisParameter.MeasDevice = lValue;
            SetPhaseTexte(ReadOnly);
            SetCurrentTexte(Parameter.BasisParameter.MeasDevice);
            SetVoltageTexte(Parameter.BasisParameter.MeasDevice);
            SetIhfTexte();

            // The shunt list is rebuilt last, from the stored device, and its current selection is
            // not carried over.
            List<EnumShuntEintrag> lShunt = EnumShuntTxt.GetTexte(Parameter.BasisParameter.MeasDevice);
            cmbShunt.DataSource = lShunt;
            cmbShunt.DisplayMember = "Text";
            cmbShunt.ValueMember = "Value";
        }

        private void cmbVoltageSyst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbVoltageSyst.SelectedValue == null || (cmbVoltageSyst.SelectedValue != null && cmbVoltageSyst.SelectedItem.GetType() != typeof(EnumVoltageSystEintrag)))
                return;
            EnumVoltageSystEintrag lEnum = (EnumVoltageSystEintrag)cmbVoltageSyst.SelectedItem;
            // The entry's Value is cast straight to SYSD, so the list values must match that
            // enum's numbers.
            SYSD lValue = (SYSD)lEnum.Value;
            if(!ReadOnly)
            Parameter.BasisParameter.VoltageSyst = lValue;
        }
        /// <summary>
        /// Stores the range for row 1 and may derive that row's scale. Changing nudScale1 here runs
        /// nudScale1_ValueChanged when the value actually changes, so the derived scale reaches
        /// Scale[0] as well.
        /// </summary>
        private void cmbCurrent1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            // Ignores calls with no selection or with a selected item that is not a current entry.
            if (cmbCurrent1.SelectedValue == null || (cmbCurrent1.SelectedValue != null && cmbCurrent1.SelectedItem.GetType() != typeof(EnumCurrentEintrag)))
                return;
            double lValue = 0;
            EnumCurrentEintrag lEnum = (EnumCurrentEintrag)cmbCurrent1.SelectedItem;
            lValue = Convert.ToDouble(lEnum.Value);
            if (Parameter.BasisParameter.Internal == IEXT.EXT)
            {
                // With the internal shunt the scale is a third of the selected range, rounded to six places:
                // a 16 A range gives 5.333333. With any other shunt setting the scale field is
                // left as it is.
                nudScale1.Value = 1;
            }
            else if (Parameter.BasisParameter.Internal == IEXT.INT)
            {
                // For example, a 5 A range gives 1.666667.
                nudScale1.Value = Math.Round((lValue / 3), 6);
            }
            if(!ReadOnly)
            {
                // When Current is empty the value is appended and so lands at index 0.
                if (Parameter.BasisParameter.Current.Count >= 1)
                    Parameter.BasisParameter.Current[0] = lValue;
                else
                    Parameter.BasisParameter.Current.Add(lValue);
            }
        }
        /// <summary>
        /// Same as the row 1 handler, for index 1 of Current and nudScale2.
        /// </summary>
        private void cmbCurrent2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbCurrent2.SelectedValue == null || (cmbCurrent2.SelectedValue != null && cmbCurrent2.SelectedItem.GetType() != typeof(EnumCurrentEintrag)))
                return;
            double lValue = 0;
            EnumCurrentEintrag lEnum = (EnumCurrentEintrag)cmbCurrent2.SelectedItem;
            lValue = Convert.ToDouble(lEnum.Value);
            // External shunt sets the scale to 1, internal to a third of the range; any other
            // setting leaves nudScale2 as it is.
            if (Parameter.BasisParameter.Internal == IEXT.EXT)
            {
                nudScale2.Value = 1;
            }
            else if (Parameter.BasisParameter.Internal == IEXT.INT)
            {
                nudScale2.Value = Math.Round((lValue / 3), 6);
            }
            if(!ReadOnly)
            {
                // If Current has fewer than two items the value is appended; with an empty list it
                // ends up at index 0 rather than 1.
                if (Parameter.BasisParameter.Current.Count >= 2)
                    Parameter.BasisParameter.Current[1] = lValue;
                else
                    Parameter.BasisParameter.Current.Add(lValue);
            }
        }
        /// <summary>
        /// Same as the row 1 handler, for index 2 of Current and nudScale3.
        /// </summary>
        private void cmbCurrent3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (cmbCurrent3.SelectedValue == null || (cmbCurrent3.SelectedValue != null && cmbCurrent3.SelectedItem.GetType() != typeof(EnumCurrentEintrag)))
                return;
            double lValue = 0;
            EnumCurrentEintrag lEnum = (EnumCurrentEintrag)cmbCurrent3.SelectedItem;
            lValue = Convert.ToDouble(lEnum.Value);
            if (Parameter.BasisParameter.Internal == IEXT.EXT)
            {
                nudScale3.Value = 1;
            }
            else if (Parameter.BasisParameter.Internal == IEXT.INT)
            {
                nudScale3.Value = Math.Round((lValue / 3), 6);
            }
            if (!ReadOnly)
            {
                // If Current has fewer than three items the value is appended at the end, so with
                // one item stored it lands at index 1.
                if (Parameter.BasisParameter.Current.Count >= 3)
                    Parameter.BasisParameter.Current[2] = lValue;
                else
                    Parameter.BasisParameter.Current.Add(lValue);
            }
        }

        /// <summary>
        /// Stores the chosen voltage for row 1 in Voltage[0], or appends it when the list is empty.
        /// </summary>
        private void cmbVoltage1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbVoltage1.SelectedValue == null || (cmbVoltage1.SelectedValue != null && cmbVoltage1.SelectedItem.GetType() != typeof(EnumVoltageEintrag)))
                return;
            EnumVoltageEintrag lEnum = (EnumVoltageEintrag)cmbVoltage1.SelectedItem;
            double lValue = lEnum.Value;
            if (!ReadOnly)
            {
                // lValue is read above, but the stored number is taken again from lEnum.Value.
                if (Parameter.BasisParameter.Voltage.Count >= 1)
                    Parameter.BasisParameter.Voltage[0] = lEnum.Value;
                else
                    Parameter.BasisParameter.Voltage.Add(lEnum.Value);
            }
        }
        /// <summary>
        /// Row 2 counterpart writing Voltage[1]; a shorter list gets the value appended at its end
        /// instead.
        /// </summary>
        private void cmbVoltage2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbVoltage2.SelectedValue == null || (cmbVoltage2.SelectedValue != null && cmbVoltage2.SelectedItem.GetType() != typeof(EnumVoltageEintrag)))
                return;
            EnumVoltageEintrag lEnum = (EnumVoltageEintrag)cmbVoltage2.SelectedItem;
            double lValue = lEnum.Value;
            if (!ReadOnly)
            {
                if (Parameter.BasisParameter.Voltage.Count >= 2)
                    Parameter.BasisParameter.Voltage[1] = lEnum.Value;
                else
                    Parameter.BasisParameter.Voltage.Add(lEnum.Value);
            }
        }
        /// <summary>
        /// Row 3 counterpart writing Voltage[2]; a shorter list gets the value appended at its end
        /// instead.
        /// </summary>
        private void cmbVoltage3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbVoltage3.SelectedValue == null || (cmbVoltage3.SelectedValue != null && cmbVoltage3.SelectedItem.GetType() != typeof(EnumVoltageEintrag)))
                return;
            EnumVoltageEintrag lEnum = (EnumVoltageEintrag)cmbVoltage3.SelectedItem;
            double lValue = lEnum.Value;
            if(!ReadOnly)
            {
                if (Parameter.BasisParameter.Voltage.Count >= 3)
                    Parameter.BasisParameter.Voltage[2] = lEnum.Value;
                else
                    Parameter.BasisParameter.Voltage.Add(lEnum.Value);
            }
        }
        /// <summary>
        /// Stores the shunt type, then rebuilds the phase, current and voltage lists, because all
        /// three depend on the shunt.
        /// </summary>
        private void cmbShunt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbShunt.SelectedValue == null || (cmbShunt.SelectedValue != null && cmbShunt.SelectedItem.GetType() != typeof(EnumShuntEintrag)))
                return;
            EnumShuntEintrag lEnum = (EnumShuntEintrag)cmbShunt.SelectedItem;
            // The entry's Value is cast to IEXT, the type that the current handlers compare
            // against EXT and INT.
            IEXT lValue = (IEXT)lEnum.Value;
            EnumMeasDeviceEintrag lDevice = (EnumMeasDeviceEintrag)cmbMeasDevice.SelectedItem;
            // Current and voltage lists here are built from the device entry's Norm member,
            // whereas the other paths use its Value or the stored MeasDevice.
            EnumMeasDevConfig lDeviceValue = lDevice.Norm;
            if(!ReadOnly)
                Parameter.BasisParameter.Internal = lValue;

            // SetCurrentTexte reads the stored Internal, so in read-only mode the lists keep
            // following the stored shunt, not the one shown.
            SetPhaseTexte(ReadOnly);
            SetCurrentTexte(lDeviceValue);
            SetVoltageTexte(lDeviceValue);

            // The two impedance options are shown only for the internal shunt; hiding them leaves their stored
            // flags unchanged.
            if (lValue == IEXT.INT)
            {
                chkExternalImpedance.Visible = true;
                chkImpedance29kHz.Visible = true;
            }
            else
            {
                chkExternalImpedance.Visible = false;
                chkImpedance29kHz.Visible = false;
            }
        }
        /// <summary>
        /// Stores the selected EUT phase and updates which rows are shown; visibility changes even
        /// in read-only mode.
        /// </summary>
        private void cmbPhase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (cmbPhase.SelectedValue == null || (cmbPhase.SelectedValue != null && cmbPhase.SelectedItem.GetType() != typeof(EnumPhasesEintrag)))
                return; 
            int lValue = 0;
            EnumPhasesEintrag lEnum = (EnumPhasesEintrag)cmbPhase.SelectedItem;
            lValue = lEnum.Value;
            if(!ReadOnly)
            Parameter.BasisParameter.MeasPhase = lValue;
            setPhases();
        }
        /// <summary>
        /// L1 shows only the first panel, the same as N. Phase values outside the four listed
        /// cases leave visibility unchanged.
        /// </summary>
        private void setPhases()
        {
            // Reads the combo rather than MeasPhase, so the rows follow what is displayed; it
            // throws if no phase is selected.
            EnumPhasesEintrag lEnum = (EnumPhasesEintrag)cmbPhase.SelectedItem;
            int lValue = lEnum.Value;
            Phases lPhase = (Phases)lValue;
            switch (lPhase)
            {
                case Phases.N:
                case Phases.L1:
                    pnlPhase1.Visible = true;
                    pnlPhase2.Visible = false;
                    pnlPhase3.Visible = false;
                    break;
                case Phases.L2:
                    pnlPhase1.Visible = true;
                    pnlPhase2.Visible = true;
                    pnlPhase3.Visible = false;
                    break;
                case Phases.L3:
                    pnlPhase1.Visible = true;
                    pnlPhase2.Visible = true;
                    pnlPhase3.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Stores the checkbox state whenever it changes and events are on, including while the box
        /// is hidden.
        /// </summary>
        private void chkExternalImpedance_CheckedChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.ExternalImpedance = chkExternalImpedance.Checked;
        }
        /// <summary>
        /// Stores the 2–9 kHz impedance flag on the same terms as the external impedance flag.
        /// </summary>
        private void chkImpedance29kHz_CheckedChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.Impedance29kHz = chkImpedance29kHz.Checked;
        }
        /// <summary>
        /// Writes the scale of row 1 into Scale[0], or appends it when Scale is empty. The editor
        /// limits values to 0.01–100 with two decimals shown.
        /// </summary>
        private void nudScale1_ValueChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if(!ReadOnly)
            {
                if (Parameter.BasisParameter.Scale.Count >= 1)
                    Parameter.BasisParameter.Scale[0] = Convert.ToDouble(nudScale1.Value);
                else
                    Parameter.BasisParameter.Scale.Add(Convert.ToDouble(nudScale1.Value));
            }
        }
        /// <summary>
        /// Row 2 counterpart writing Scale[1]; if Scale is shorter, the value is appended at the
        /// end instead.
        /// </summary>
        private void nudScale2_ValueChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (!ReadOnly)
            {
                if (Parameter.BasisParameter.Scale.Count >= 2)
                    Parameter.BasisParameter.Scale[1] = Convert.ToDouble(nudScale2.Value);
                else
                    Parameter.BasisParameter.Scale.Add(Convert.ToDouble(nudScale2.Value));
            }
        }
        /// <summary>
        /// Row 3 counterpart writing Scale[2]; if Scale is shorter, the value is appended at the
        /// end instead.
        /// </summary>
        private void nudScale3_ValueChanged(object sender, EventArgs e)
        {
            if(!EnableEvents)
                return;
            if (!ReadOnly)
            {
                if (Parameter.BasisParameter.Scale.Count >= 3)
                    Parameter.BasisParameter.Scale[2] = Convert.ToDouble(nudScale3.Value);
                else
                    Parameter.BasisParameter.Scale.Add(Convert.ToDouble(nudScale3.Value));
            }
        }
        /// <summary>
        /// Shows the stored BasisParameter in the combos, checkboxes and editors. The device is
        /// selected first because the phase, current and voltage lists are rebuilt from it before
        /// their stored values are selected.
        /// </summary>
        protected override void SetBasisParamter()
        {
            base.SetBasisParamter();
            EnableEvents = false;
            // Enum values are converted to int to match the entries' ValueMember; if no entry
            // matches, WinForms sets SelectedIndex to -1.
            cmbMeasDevice.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.MeasDevice);
            // Falls back to the first device and writes it back to MeasDevice, even when the
            // control is read-only.
            if (cmbMeasDevice.SelectedValue == null || cmbMeasDevice.SelectedIndex == -1)
            {
                cmbMeasDevice.SelectedIndex = 0;
                EnumMeasDeviceEintrag lMeasEintrag = (EnumMeasDeviceEintrag)cmbMeasDevice.SelectedItem;
                Parameter.BasisParameter.MeasDevice = (EnumMeasDevConfig)lMeasEintrag.Value;
            }
            // The shunt list is not rebuilt here; it keeps the one bound in FillData or by the
            // last device change.
            SetPhaseTexte(ReadOnly);
            SetCurrentTexte(Parameter.BasisParameter.MeasDevice);
            SetVoltageTexte(Parameter.BasisParameter.MeasDevice);

            cmbVoltageSyst.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.VoltageSyst);
            cmbShunt.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.Internal);
            cmbPhase.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.MeasPhase);
            // Same fallback as for the device: no matching phase selects the first entry and
            // stores its value in MeasPhase.
            if (cmbPhase.SelectedValue == null || cmbPhase.SelectedIndex == -1)
            {
                cmbPhase.SelectedIndex = 0;
                EnumPhasesEintrag lEintrag = (EnumPhasesEintrag)cmbPhase.SelectedItem;
                Parameter.BasisParameter.MeasPhase = lEintrag.Value;
            }
            // Setting these while events are off does not store anything; their visibility is
            // changed only by the shunt handler.
            chkExternalImpedance.Checked = Parameter.BasisParameter.ExternalImpedance;
            chkImpedance29kHz.Checked = Parameter.BasisParameter.Impedance29kHz;

            // Only rows with a stored value are selected; a row whose value is missing from its
            // list ends with no selection and no fallback.
            if (Parameter.BasisParameter.Current.Count >= 1)
                cmbCurrent1.SelectedValue = Parameter.BasisParameter.Current[0];
            if (Parameter.BasisParameter.Current.Count >= 2)
                cmbCurrent2.SelectedValue = Parameter.BasisParameter.Current[1];
            if (Parameter.BasisParameter.Current.Count >= 3)
                cmbCurrent3.SelectedValue = Parameter.BasisParameter.Current[2];

            if (Parameter.BasisParameter.Voltage.Count >= 1)
                cmbVoltage1.SelectedValue = Parameter.BasisParameter.Voltage[0];
            if (Parameter.BasisParameter.Voltage.Count >= 2)
                cmbVoltage2.SelectedValue = Parameter.BasisParameter.Voltage[1];
            if (Parameter.BasisParameter.Voltage.Count >= 3)
                cmbVoltage3.SelectedValue = Parameter.BasisParameter.Voltage[2];

            // Stored scales are put back into the editors, which have a range of 0.01 to 100.
            if(Parameter.BasisParameter.Scale.Count >= 1)
                nudScale1.Value = Parameter.BasisParameter.Scale[0];
            if(Parameter.BasisParameter.Scale.Count >= 2)
                nudScale2.Value = Parameter.BasisParameter.Scale[1];
            if (Parameter.BasisParameter.Scale.Count >= 3)
                nudScale3.Value = Parameter.BasisParameter.Scale[2];

            // Called directly because, with events off, the phase handler did not run when the
            // phase was selected above.
            setPhases();
            EnableEvents = true;
        }
        /// <summary>
        /// Enables or disables every input together; the parameter hides the inherited ReadOnly
        /// inside this method.
        /// </summary>
        public override void SetControlReadOnly(bool ReadOnly)
        {
            base.SetControlReadOnly(ReadOnly);
            cmbMeasDevice.Enabled = !ReadOnly;
            cmbPhase.Enabled = !ReadOnly;
            cmbVoltageSyst.Enabled = !ReadOnly;
            cmbShunt.Enabled = !ReadOnly;
            chkExternalImpedance.Enabled = !ReadOnly;
            chkImpedance29kHz.Enabled = !ReadOnly;
            cmbCurrent1.Enabled = !ReadOnly;
            cmbCurrent2.Enabled = !ReadOnly;
            cmbCurrent3.Enabled = !ReadOnly;
            cmbVoltage1.Enabled = !ReadOnly;
            cmbVoltage2.Enabled = !ReadOnly;
            cmbVoltage3.Enabled = !ReadOnly;
            nudScale1.Enabled = !ReadOnly;
            nudScale2.Enabled = !ReadOnly;
            nudScale3.Enabled = !ReadOnly;
        }
    }
}

/*
 * Edits the bus settings in Parameter.BasisParameter. On load the base calls FillData, which binds
 * the choice lists, then SetBasisParamter, which selects the stored values, then
 * SetControlReadOnly. Both loading steps run with EnableEvents off, so the selection changes they
 * cause write nothing back. After loading, each change handler writes one field, unless ReadOnly
 * is set. The RS-232 and IEEE 488 panels share one place, and setBusType shows the one that
 * matches the stored bus type.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.BusinessLogic.EnumText;
using calvoLia.EN61000.Presentation.BaseUserControls;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Sets the bus to the analyser: RS-232 (port, baud rate, parity, stop bits, data bits) or
    /// IEEE 488 (board and device address).
    /// </summary>
    public partial class BusUserControl : BaseUserControl
    {
        /// <summary>
        /// The base constructor runs first and creates pnlMain, which this InitializeComponent then
        /// fills with the bus controls; the header reads Bus.
        /// </summary>
        public BusUserControl(Parameter Parameter, bool ReadOnly) : base(Parameter, ReadOnly, "Bus")
        {
            InitializeComponent();
        }
        protected override void FillData()
        {
            base.FillData();
            // Events stay off while data sources are bound, as binding changes SelectedIndex.
            EnableEvents = false;
            // The bus-type entries are built from these license keys, so which bus types can be
            // chosen depends on them.
            List<string> lLicenseKeys = FileProvider.ReadLicenseKeys(false);
            cmbBusType.DataSource = EnumBusTypeTxt.GetTexte(lLicenseKeys);
            cmbBusType.DisplayMember = "Text";
            cmbBusType.ValueMember = "Value";
            cmbPort.DataSource = EnumPortTxt.GetTexte();
            cmbPort.DisplayMember = "Text";
            cmbPort.ValueMember = "Value";
            cmbBaudRate.DataSource = EnumBaudRateTxt.GetTexte();
            cmbBaudRate.DisplayMember = "Text";
            cmbBaudRate.ValueMember = "Value";
            cmbParity.DataSource = EnumParityTxt.GetTexte();
            cmbParity.DisplayMember = "Text";
            cmbParity.ValueMember = "Value";
            // Stop bits are bound as plain StopBits values without a Display or Value member. That
            // is why the handler casts SelectedItem and SetBasisParamter selects by SelectedItem.
            cmbStopBit.DataSource = new List<StopBits> { StopBits.One, StopBits.OnePointFive, StopBits.Two };
            cmbDataBit.DataSource = EnumDataBitTxt.GetTexte();
            cmbDataBit.DisplayMember = "Text";
            cmbDataBit.ValueMember = "Value";
            EnableEvents = true;
        }
        /// <summary>
        /// Shows the fields of the chosen bus only.
        /// </summary>
        private void setBusType()
        {
            // If BusType is neither value, both panels stay hidden.
            pnlRS232.Visible = Parameter.BasisParameter.BusType == EnumBusType.RS232;
            pnlIEEE.Visible = Parameter.BasisParameter.BusType == EnumBusType.IEEE488;
        }
        private void cmbBusType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            // Skips when nothing is selected or the item is not a bus-type entry, so the cast
            // below cannot fail.
            if (cmbBusType.SelectedValue == null || cmbBusType.SelectedItem.GetType() != typeof(EnumBusTypeEintrag))
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.BusType = ((EnumBusTypeEintrag)cmbBusType.SelectedItem).Norm;
            // Runs even when read-only; it reads the stored BusType, not the combo box, so a
            // read-only page keeps showing the panel of the stored bus.
            setBusType();
        }
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (cmbPort.SelectedValue == null || cmbPort.SelectedItem.GetType() != typeof(EnumPortEintrag))
                return;
            // The entry's Value is only its place in the list; the bus opens the port by name.
            if (!ReadOnly)
                Parameter.BasisParameter.Port = ((EnumPortEintrag)cmbPort.SelectedItem).Text;
        }
        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (cmbBaudRate.SelectedValue == null || cmbBaudRate.SelectedItem.GetType() != typeof(EnumBaudRateEintrag))
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.BaudRate = ((EnumBaudRateEintrag)cmbBaudRate.SelectedItem).Norm;
        }
        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (cmbParity.SelectedValue == null || cmbParity.SelectedItem.GetType() != typeof(EnumParityEintrag))
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.Parity = ((EnumParityEintrag)cmbParity.SelectedItem).Norm;
        }
        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            // Checks SelectedItem, since this list has no ValueMember.
            if (cmbStopBit.SelectedItem == null)
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.StopBit = (StopBits)cmbStopBit.SelectedItem;
        }
        private void cmbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (cmbDataBit.SelectedValue == null || cmbDataBit.SelectedItem.GetType() != typeof(EnumDataBitEintrag))
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.DataBit = ((EnumDataBitEintrag)cmbDataBit.SelectedItem).Norm;
        }
        private void nudBoardID_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.BoardID = nudBoardID.Value;
        }
        private void nudDeviceAddress_ValueChanged(object sender, EventArgs e)
        {
            if (!EnableEvents)
                return;
            if (!ReadOnly)
                Parameter.BasisParameter.DeviceAddress = Convert.ToByte(nudDeviceAddress.Value);
        }
        protected override void SetBasisParamter()
        {
            base.SetBasisParamter();
            EnableEvents = false;
            // The enum is passed as its number, and the entry whose Value equals that boxed int is
            // selected, so the entries must carry int values.
            cmbBusType.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.BusType);
            // A stored port that the machine does not have stays unselected and is kept as it is.
            cmbPort.SelectedIndex = cmbPort.FindStringExact(Parameter.BasisParameter.Port);
            cmbBaudRate.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.BaudRate);
            cmbParity.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.Parity);
            cmbStopBit.SelectedItem = Parameter.BasisParameter.StopBit;
            cmbDataBit.SelectedValue = Convert.ToInt32(Parameter.BasisParameter.DataBit);
            nudBoardID.Value = Parameter.BasisParameter.BoardID;
            nudDeviceAddress.Value = Parameter.BasisParameter.DeviceAddress;
            // Called here because the bus-type handler was silenced while its combo box was set.
            setBusType();
            // From here on, user changes are written back into Parameter unless ReadOnly is set.
            EnableEvents = true;
        }
        /// <summary>
        /// Disabling the controls stops user edits. The handlers also check the ReadOnly value
        /// stored by the base, so a change made in code writes nothing either.
        /// </summary>
        public override void SetControlReadOnly(bool ReadOnly)
        {
            base.SetControlReadOnly(ReadOnly);
            cmbBusType.Enabled = !ReadOnly;
            cmbPort.Enabled = !ReadOnly;
            cmbBaudRate.Enabled = !ReadOnly;
            cmbParity.Enabled = !ReadOnly;
            cmbStopBit.Enabled = !ReadOnly;
            cmbDataBit.Enabled = !ReadOnly;
            nudBoardID.Enabled = !ReadOnly;
            nudDeviceAddress.Enabled = !ReadOnly;
        }
    }
}

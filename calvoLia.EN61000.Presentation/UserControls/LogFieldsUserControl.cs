/*
 * Shows the LogFields of one Parameter as editable controls and writes edits back to it. The
 * constructor loads the current values into the controls with EnableEvents off, then turns it on.
 * After that, leaving any field copies its value into the matching LogFields property, refreshes
 * the label markers and saves the whole Parameter through FileProvider.WriteParameterChanges.
 * SetChangesText reads the First...Changed flags on LogFields to decide which labels get a bold
 * asterisk and whether the footer note is shown.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation.UserControls {
    public partial class LogFieldsUserControl : System.Windows.Forms.UserControl {

        #region Consts, Enums & Attributes

        /// <summary>
        /// The Parameter whose LogFields every handler reads and writes; nothing checks it for
        /// null, so the constructor needs a non-null Parameter with a non-null LogFields.
        /// </summary>
        private Parameter _Parameter;
        /// <summary>
        /// Starts false so the Leave handlers do nothing until SetBasisParamter has filled the
        /// controls from LogFields.
        /// </summary>
        private bool _EnableEvents = false;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first because SetBasisParamter and the later lines write
        /// to controls that it creates. WatchChanges is stored on LogFields before any value is
        /// loaded, and it also controls whether the date can be edited.
        /// </summary>
        public LogFieldsUserControl(Parameter Parameter, bool WatchChanges) {
            InitializeComponent();
            this.Parameter = Parameter;
            this.Parameter.LogFields.WatchChanges = WatchChanges;

            SetBasisParamter();

            // Replaces the designer text with one that has a space after the bold asterisk.
            this.lblChanged.Text = @"<b>*</b> manually changed";

            // A disabled date input can't take focus, so when WatchChanges is false dtpDate_Leave
            // never fires and the date in LogFields stays as loaded.
            this.dtpDate.Enabled = WatchChanges;
        }

        #endregion

        #region Delegates and Events

        #endregion

        #region Private Functions

        #endregion

        #region Override Functions

        #endregion

        #region Properties

        protected Parameter Parameter {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        /// <summary>
        /// Every Leave handler checks this first, so turning it off stops all write-back and
        /// saving.
        /// </summary>
        private bool EnableEvents {
            get { return _EnableEvents; }
            set { _EnableEvents = value; }
        }

        #endregion

        /// <summary>
        /// All twelve Leave handlers follow the same order: set the LogFields property, then
        /// SetChangesText, then save. SetChangesText runs after the property is set, so any change
        /// flag that is set by then shows right away. A save happens on every Leave, even when the
        /// text is unchanged.
        /// </summary>
        private void txtEmpName_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.EmployeeName = this.txtEmpName.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtEmpDept_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.EmployeeDepartment = this.txtEmpDept.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        /// <summary>
        /// Copies the DateTime Value rather than the text; because the designer sets
        /// AllowEmptyState to false, the input always holds a date.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.Date = this.dtpDate.Value;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtEUT_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.EUT = this.txtEUT.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtTechSpez_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.TechSpecification = this.txtTechSpez.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        /// <summary>
        /// Multiline box: the stored string keeps any line breaks the user entered.
        /// </summary>
        private void txtCond_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.EnvConditions = this.txtCond.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtCompany_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.Company = this.txtCompany.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtManufacturer_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.Manufacturer = this.txtManufacturer.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        /// <summary>
        /// The masked box uses IncludeLiterals, so any mask literals become part of the stored
        /// Serial string.
        /// </summary>
        private void txtSerial_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.Serial = this.txtSerial.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        /// <summary>
        /// This handler and the next two fill the three comment fields in the right-hand column.
        /// </summary>
        private void txtEUTComment_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.EUTComment = this.txtEUTComment.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtResultComment_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.ResultComment = this.txtResultComment.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        private void txtOtherComment_Leave(object sender, EventArgs e) {
            if (!EnableEvents) return;
            Parameter.LogFields.OtherComment = this.txtOtherComment.Text;
            this.SetChangesText();
            FileProvider.WriteParameterChanges(this.Parameter);
        }

        /// <summary>
        /// Copies all twelve LogFields values into their controls. EnableEvents is false during
        /// these assignments, so the Leave handlers skip any event raised here and nothing is
        /// written back or saved.
        /// </summary>
        private void SetBasisParamter() {
            EnableEvents = false;
            this.txtEmpName.Text = Parameter.LogFields.EmployeeName;
            this.txtEmpDept.Text = Parameter.LogFields.EmployeeDepartment;
            this.dtpDate.Value = Parameter.LogFields.Date;
            this.txtSerial.Text = Parameter.LogFields.Serial;
            this.txtEUT.Text = Parameter.LogFields.EUT;
            this.txtTechSpez.Text = Parameter.LogFields.TechSpecification;
            this.txtCond.Text = Parameter.LogFields.EnvConditions;
            this.txtCompany.Text = Parameter.LogFields.Company;
            this.txtManufacturer.Text = Parameter.LogFields.Manufacturer;
            this.txtEUTComment.Text = Parameter.LogFields.EUTComment;
            this.txtResultComment.Text = Parameter.LogFields.ResultComment;
            this.txtOtherComment.Text = Parameter.LogFields.OtherComment;
            // Turned on before the marker refresh, so the labels reflect the flags loaded with the
            // Parameter.
            EnableEvents = true;
            SetChangesText();
        }

        /// <summary>
        /// Hides the footer note first, and each set flag turns it back on, so it ends up visible
        /// only if at least one of the twelve flags is true. For example, if only
        /// FirstSerialChanged is set, lblSerial reads "Serial &lt;b&gt;*&lt;/b&gt;", the other
        /// labels show plain text and the note is shown.
        /// </summary>
        private void SetChangesText() {
            this.lblChanged.Visible = false;
            // Both branches write the label text, so a flag that has been cleared also removes its
            // asterisk on the next call.
            if (Parameter.LogFields.FirstEmployeeNameChanged) {
                this.lblEmpName.Text = @"Employee Name <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblEmpName.Text = @"Employee Name";
            }
            if (Parameter.LogFields.FirstEmployeeDepartmentChanged) {
                this.lblEmpDept.Text = @"Employee Department <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblEmpDept.Text = @"Employee Department";
            }
            if (Parameter.LogFields.FirstDateChanged) {
                this.lblDate.Text = @"Date <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblDate.Text = @"Date";
            }
            if (Parameter.LogFields.FirstSerialChanged) {
                this.lblSerial.Text = @"Serial <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblSerial.Text = @"Serial";
            }
            if (Parameter.LogFields.FirstEUTChanged) {
                this.lblEUT.Text = @"EUT <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblEUT.Text = @"EUT";
            }
            if (Parameter.LogFields.FirstTechSpecificationChanged) {
                this.lblTechSpez.Text = @"Tech. Specification <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblTechSpez.Text = @"Tech. Specification";
            }
            if (Parameter.LogFields.FirstEnvConditionsChanged) {
                this.lblCond.Text = @"Env. Conditions <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblCond.Text = @"Env. Conditions";
            }
            if (Parameter.LogFields.FirstCompanyChanged) {
                this.lblCompany.Text = @"Company <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblCompany.Text = @"Company";
            }
            if (Parameter.LogFields.FirstManufacturerChanged) {
                this.lblManufacturer.Text = @"Manufacturer <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblManufacturer.Text = @"Manufacturer";
            }
            if (Parameter.LogFields.FirstEUTCommentChanged) {
                this.lblEUTComment.Text = @"EUT Comment <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblEUTComment.Text = @"EUT Comment";
            }
            if (Parameter.LogFields.FirstResultCommentChanged) {
                this.lblResultComment.Text = @"Result Comment <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblResultComment.Text = @"Result Comment";
            }
            // This last flag check has to stay inside the method, after the footer is hidden, for
            // the visibility rule to hold.
            if (Parameter.LogFields.FirstOtherCommentChanged) {
                this.lblOtherComment.Text = @"Other Comment <b>*</b>";
                this.lblChanged.Visible = true;
            } else {
                this.lblOtherComment.Text = @"Other Comment";
            }
        }

    }
}

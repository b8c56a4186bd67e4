/*
 * A WinForms user control that holds five DotNetBar check boxes for switching chart limit-value
 * curves on and off: four percentage levels (90, 100, 150 and 200 %) and one source-voltage level.
 * InitializeComponent wires each check box's CheckedChanged to a private handler, and that handler
 * re-raises the change as a public event of this control. The host can therefore react to the user
 * without subscribing to the check boxes itself. VisibleCurrent chooses whether the percentage
 * group or the source-voltage box is shown. The lv fields store a snapshot of the four percentage
 * boxes' Enabled states, which EnabledLimitValues can save and later restore.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Summary description for ChartLimitValuesUserControl.
    /// </summary>
    public class ChartLimitValuesUserControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The tooltip provider gives each check box its hover text through SetSuperTooltip calls
        /// in InitializeComponent.
        /// </summary>
        private SuperTooltip sttToolTip;
        /// <summary>
        /// These check boxes are public fields, so outside code can change them directly and not
        /// only through the properties and events below.
        /// </summary>
        public CheckBoxX chkLimitValues200;
        public CheckBoxX chkLimitValues150;
        public CheckBoxX chkLimitValues90;
        public CheckBoxX chkLimitValues100;
        public CheckBoxX chkSourceVoltage;

        /// <summary>
        /// These hold the snapshot that EnabledLimitValues writes when SaveOldEnabled is true and
        /// reads back when GetOldEnabled is true. They start as false, so a restore before any save
        /// disables all four percentage boxes.
        /// </summary>
        private bool lv90;
        private bool lv100;
        private bool lv150;
        private bool lv200;

        /// <summary>
        /// The designer container is disposed only on explicit disposal (disposing true). The base
        /// call then disposes the child check boxes.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.chkLimitValues200 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues150 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues90 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLimitValues100 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSourceVoltage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // chkLimitValues200
            // 
            this.sttToolTip.SetSuperTooltip(this.chkLimitValues200, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the 200 % limit values", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkLimitValues200.Location = new System.Drawing.Point(138, 32);
            this.chkLimitValues200.Name = "chkLimitValues200";
            this.chkLimitValues200.Size = new System.Drawing.Size(125, 23);
            this.chkLimitValues200.TabIndex = 13;
            this.chkLimitValues200.Text = "Limit values 200 %";
            this.chkLimitValues200.CheckedChanged += new System.EventHandler(this.chkLimitValues200_CheckedChanged);
            // 
            // chkLimitValues150
            // 
            this.sttToolTip.SetSuperTooltip(this.chkLimitValues150, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the 150 % limit values", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkLimitValues150.Location = new System.Drawing.Point(4, 32);
            this.chkLimitValues150.Name = "chkLimitValues150";
            this.chkLimitValues150.Size = new System.Drawing.Size(156, 23);
            this.chkLimitValues150.TabIndex = 12;
            this.chkLimitValues150.Text = "Limit values 150 %";
            this.chkLimitValues150.CheckedChanged += new System.EventHandler(this.chkLimitValues150_CheckedChanged);
            // 
            // chkLimitValues90
            // 
            this.sttToolTip.SetSuperTooltip(this.chkLimitValues90, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the 90 % limit values", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkLimitValues90.Location = new System.Drawing.Point(138, 3);
            this.chkLimitValues90.Name = "chkLimitValues90";
            this.chkLimitValues90.Size = new System.Drawing.Size(125, 23);
            this.chkLimitValues90.TabIndex = 11;
            this.chkLimitValues90.Text = "Limit values 90 %";
            this.chkLimitValues90.CheckedChanged += new System.EventHandler(this.chkLimitValues90_CheckedChanged);
            // 
            // chkLimitValues100
            // 
            this.sttToolTip.SetSuperTooltip(this.chkLimitValues100, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the 100 % limit values", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkLimitValues100.Location = new System.Drawing.Point(3, 3);
            this.chkLimitValues100.Name = "chkLimitValues100";
            this.chkLimitValues100.Size = new System.Drawing.Size(114, 23);
            this.chkLimitValues100.TabIndex = 10;
            this.chkLimitValues100.Text = "Limit values 100 %";
            this.chkLimitValues100.CheckedChanged += new System.EventHandler(this.chkLimitValues100_CheckedChanged);
            // 
            // chkSourceVoltage
            // 
            this.sttToolTip.SetSuperTooltip(this.chkSourceVoltage, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the source voltage limit values", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkSourceVoltage.Location = new System.Drawing.Point(4, 3);
            this.chkSourceVoltage.Name = "chkSourceVoltage";
            this.chkSourceVoltage.Size = new System.Drawing.Size(179, 23);
            this.chkSourceVoltage.TabIndex = 14;
            this.chkSourceVoltage.Text = "Limit values source voltage";
            this.chkSourceVoltage.CheckedChanged += new System.EventHandler(this.chkSourceVoltage_CheckedChanged);
            // 
            // ChartLimitValuesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkLimitValues200);
            this.Controls.Add(this.chkLimitValues150);
            this.Controls.Add(this.chkLimitValues90);
            this.Controls.Add(this.chkLimitValues100);
            this.Controls.Add(this.chkSourceVoltage);
            this.Name = "ChartLimitValuesUserControl";
            this.Size = new System.Drawing.Size(268, 66);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Event forwarding starts only after InitializeComponent has attached the CheckedChanged
        /// handlers.
        /// </summary>
        public ChartLimitValuesUserControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// This property can only be set. True shows the four percentage boxes and hides the
        /// source-voltage box, and false does the reverse, so only one group is visible at a time.
        /// The source-voltage box at (4,3) sits almost exactly on the 100 % box at (3,3), so the
        /// two groups share the top row.
        /// </summary>
        public bool VisibleCurrent
        {
            set 
            {
                this.chkLimitValues90.Visible = value;
                this.chkLimitValues100.Visible = value;
                this.chkLimitValues150.Visible = value;
                this.chkLimitValues200.Visible = value;
                this.chkSourceVoltage.Visible = !value;
            }
        } // VisibleCurrent

        /// <summary>
        /// The save happens before any assignment, so the snapshot holds the states from before
        /// this call. For example, EnabledLimitValues(false, true, false) records 90 as enabled and
        /// 200 as disabled, then disables all four boxes. A later EnabledLimitValues(true, false,
        /// true) puts 90 back to enabled and 200 to disabled, and ignores the Enabled argument.
        /// Passing both flags as true saves and restores at once, leaving every box unchanged. The
        /// source-voltage box is never touched here.
        /// </summary>
        public void EnabledLimitValues(bool Enabled, bool SaveOldEnabled, bool GetOldEnabled)
        {
            if (SaveOldEnabled)
            {
                this.lv90 = this.chkLimitValues90.Enabled;
                this.lv100 = this.chkLimitValues100.Enabled;
                this.lv150 = this.chkLimitValues150.Enabled;
                this.lv200 = this.chkLimitValues200.Enabled;
            }
            // When GetOldEnabled is true, the restored snapshot takes priority and the Enabled
            // argument has no effect.
            if (GetOldEnabled)
            {
                this.chkLimitValues90.Enabled = this.lv90;
                this.chkLimitValues100.Enabled = this.lv100;
                this.chkLimitValues150.Enabled = this.lv150;
                this.chkLimitValues200.Enabled = this.lv200;
            }
            else
            {
                this.chkLimitValues90.Enabled = Enabled;
                this.chkLimitValues100.Enabled = Enabled;
                this.chkLimitValues150.Enabled = Enabled;
                this.chkLimitValues200.Enabled = Enabled;
            }
        } // EnabledLimitValues

        # region get/set

        /// <summary>
        /// This property and the ones after it read or write a single box's Enabled state directly,
        /// bypassing the lv snapshot. A later restore through EnabledLimitValues can therefore
        /// overwrite what they set.
        /// </summary>
        public bool EnabledLimitValues90
        {
            get { return this.chkLimitValues90.Enabled; }
            set { this.chkLimitValues90.Enabled = value; }
        } //EnabledLimitValues90

        public bool EnabledLimitValues100
        {
            get { return this.chkLimitValues100.Enabled; }
            set { this.chkLimitValues100.Enabled = value; }
        } //EnabledLimitValues100

        public bool EnabledLimitValues150
        {
            get { return this.chkLimitValues150.Enabled; }
            set { this.chkLimitValues150.Enabled = value; }
        } //EnabledLimitValues150

        public bool EnabledLimitValues200
        {
            get { return this.chkLimitValues200.Enabled; }
            set { this.chkLimitValues200.Enabled = value; }
        } //EnabledLimitValues200

        public bool EnabledSourceVoltage
        {
            get { return this.chkSourceVoltage.Enabled; }
            set { this.chkSourceVoltage.Enabled = value; }
        } //EnabledSourceVoltage

        /// <summary>
        /// This property can only be set. It sets Checked on the four percentage boxes only and
        /// leaves the source-voltage box alone. Because the CheckedChanged handlers are wired, one
        /// assignment can raise several of the forwarded LimitValues events in turn.
        /// </summary>
        public bool CheckedCheckBox
        {
            set
            {
                this.chkLimitValues90.Checked = value;
                this.chkLimitValues100.Checked = value;
                this.chkLimitValues150.Checked = value;
                this.chkLimitValues200.Checked = value;
            }
        } // CheckedCheckBox
        # endregion //get/set

        #region EventHandler
        /// <summary>
        /// Handling LimitValues be changed
        /// </summary>
        public event System.EventHandler LimitValues90_CheckedChanged;
        /// <summary>
        /// Raise LimitValues90_CheckedChanged event
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void RaiseLimitValues90_CheckedChangedEvent(object sender, EventArgs e)
        {
            // When nothing has subscribed, the event field is null and the change goes nowhere.
            if (LimitValues90_CheckedChanged != null)
                LimitValues90_CheckedChanged(sender, e);
		} // RaiseCheckedChangedEvent
		
		/// <summary>
        /// CheckedChanged CheckBox LimitValues90
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void chkLimitValues90_CheckedChanged(object sender, System.EventArgs e)
        {
            // The original check box is passed on as sender, so a subscriber can cast sender to
            // read the new Checked state.
            this.RaiseLimitValues90_CheckedChangedEvent(sender, e);
        } // chkLimitValues90_CheckedChanged

        /// <summary>
        /// Handling LimitValues be changed
        /// </summary>
        public event System.EventHandler LimitValues100_CheckedChanged;
        /// <summary>
        /// Raise LimitValues100_CheckedChanged event
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void RaiseLimitValues100_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (LimitValues100_CheckedChanged != null)
                LimitValues100_CheckedChanged(sender, e);
		} // RaiseCheckedChangedEvent
		
		/// <summary>
        /// CheckedChanged CheckBox LimitValues100
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void chkLimitValues100_CheckedChanged(object sender, System.EventArgs e)
        {
            // This forwards the 100 % box's change in the same way as the 90 % box.
            this.RaiseLimitValues100_CheckedChangedEvent(sender, e);
        } // chkLimitValues100_CheckedChanged

        /// <summary>
        /// Handling LimitValues be changed
        /// </summary>
        public event System.EventHandler LimitValues150_CheckedChanged;
        /// <summary>
        /// Raise LimitValues150_CheckedChanged event
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void RaiseLimitValues150_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (LimitValues150_CheckedChanged != null)
                LimitValues150_CheckedChanged(sender, e);
		} // RaiseCheckedChangedEvent
		
		/// <summary>
        /// CheckedChanged CheckBox LimitValues150
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void chkLimitValues150_CheckedChanged(object sender, System.EventArgs e)
        {
            // This forwards the 150 % box's change and keeps the check box as sender.
            this.RaiseLimitValues150_CheckedChangedEvent(sender, e);
        } // chkLimitValues150_CheckedChanged

        /// <summary>
        /// Handling LimitValues be changed
        /// </summary>
        public event System.EventHandler LimitValues200_CheckedChanged;
        /// <summary>
        /// Raise LimitValues200_CheckedChanged event
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void RaiseLimitValues200_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (LimitValues200_CheckedChanged != null)
                LimitValues200_CheckedChanged(sender, e);
		} // RaiseCheckedChangedEvent
		
		/// <summary>
        /// CheckedChanged CheckBox LimitValues200
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void chkLimitValues200_CheckedChanged(object sender, System.EventArgs e)
        {
            // This forwards the 200 % box's change and keeps the check box as sender.
            this.RaiseLimitValues200_CheckedChangedEvent(sender, e);
        } // chkLimitValues200_CheckedChanged

        /// <summary>
        /// Handling LimitValues be changed
        /// </summary>
        public event System.EventHandler LimitValuesSourceVoltage_CheckedChanged;
        /// <summary>
        /// Raise LimitValuesSourceVoltage_CheckedChanged event
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void RaiseLimitValuesSourceVoltage_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (LimitValuesSourceVoltage_CheckedChanged != null)
                LimitValuesSourceVoltage_CheckedChanged(sender, e);
		} // RaiseCheckedChangedEvent
		
		/// <summary>
        /// CheckedChanged CheckBox LimitValuesSourceVoltage
        /// </summary>
		/// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void chkSourceVoltage_CheckedChanged(object sender, System.EventArgs e)
        {
            // The source-voltage box has its own event, separate from the percentage events, so a
            // host can handle the two groups shown by VisibleCurrent independently.
            this.RaiseLimitValuesSourceVoltage_CheckedChangedEvent(sender, e);
        } // chkSourceVoltage_CheckedChanged

		#endregion EventHandler
    } // ChartLimitValuesUserControl
} // calvoLia.EN61000.Presentation.UserControls

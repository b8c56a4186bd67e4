/*
 * Edits the flicker evaluation criteria of a MeasurementFlickerParameter through six check boxes,
 * each tied to one flag of its FlickerMeasurementSetting. The constructor loads each box from its
 * flag while the handlers are switched off, then switches them on. After that, each box change
 * toggles its own flag with XOR on the shared parameter object and raises FlagsChanged. The caller
 * keeps the object it passed in and reads the edited flags from it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;

using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;

namespace calvoLia.EN61000.Presentation.UserControls
{
	/// <summary>
	/// Summary description for FlickerMeasurementSettingsUserControl.
	/// </summary>
	public class FlickerMeasurementSettingsUserControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

    #region Control Items
    /// <summary>
    /// Six boxes, each bound to one flag. labelX1 only shows the text "c" beside the narrow chkdc
    /// box and has no handler.
    /// </summary>
    private DevComponents.DotNetBar.Controls.CheckBoxX chkDmax;
    private DevComponents.DotNetBar.Controls.CheckBoxX chkdt;
    private DevComponents.DotNetBar.Controls.CheckBoxX chkdc;
    public DevComponents.DotNetBar.LabelX labelX1;
    private DevComponents.DotNetBar.Controls.CheckBoxX chkPst;
    private DevComponents.DotNetBar.Controls.CheckBoxX chkPlt;
    private DevComponents.DotNetBar.Controls.CheckBoxX chkSlidingPlt;
		private System.Windows.Forms.GroupBox grpEvaluationCriteria;
    #endregion

    #region Internal Fields
    /// <summary>
    /// The handlers write through this field. If the public property is later given another object,
    /// edits go to that object, but the boxes keep the states loaded from the first one.
    /// </summary>
    private MeasurementFlickerParameter _MeasurementFlickerParameter;

    /// <summary>
    /// Defaults to false, so no handler acts until the constructor's last line sets it.
    /// </summary>
    private bool _EnableEvents;
    private bool _FlagsChanged;
    #endregion

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components is never assigned in this control, so the null check skips it and only
      // base.Dispose does any cleanup.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			this.chkDmax = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkdt = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkdc = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.chkPst = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkPlt = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkSlidingPlt = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.grpEvaluationCriteria = new System.Windows.Forms.GroupBox();
			this.grpEvaluationCriteria.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkDmax
			// 
			// 
			// 
			// 
			this.chkDmax.BackgroundStyle.Class = "";
			this.chkDmax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkDmax.Location = new System.Drawing.Point(112, 48);
			this.chkDmax.Name = "chkDmax";
			this.chkDmax.Size = new System.Drawing.Size(100, 23);
			this.chkDmax.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkDmax.TabIndex = 1;
			this.chkDmax.Text = "dmax";
			this.chkDmax.CheckedChanged += new System.EventHandler(this.chkDmax_CheckedChanged);
			// 
			// chkdt
			// 
			// 
			// 
			// 
			this.chkdt.BackgroundStyle.Class = "";
			this.chkdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkdt.Location = new System.Drawing.Point(112, 77);
			this.chkdt.Name = "chkdt";
			this.chkdt.Size = new System.Drawing.Size(100, 23);
			this.chkdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkdt.TabIndex = 2;
			this.chkdt.Text = "d(t)";
			this.chkdt.CheckedChanged += new System.EventHandler(this.chkdt_CheckedChanged);
			// 
			// chkdc
			// 
			// 
			// 
			// 
			this.chkdc.BackgroundStyle.Class = "";
			this.chkdc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkdc.Location = new System.Drawing.Point(112, 19);
			this.chkdc.Name = "chkdc";
			this.chkdc.Size = new System.Drawing.Size(26, 23);
			this.chkdc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkdc.TabIndex = 3;
			this.chkdc.Text = "d";
			this.chkdc.CheckedChanged += new System.EventHandler(this.chkdc_CheckedChanged);
			// 
			// labelX1
			// 
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelX1.Location = new System.Drawing.Point(141, 30);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(46, 12);
			this.labelX1.TabIndex = 13;
			this.labelX1.Text = "c";
			// 
			// chkPst
			// 
			// 
			// 
			// 
			this.chkPst.BackgroundStyle.Class = "";
			this.chkPst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkPst.Location = new System.Drawing.Point(6, 19);
			this.chkPst.Name = "chkPst";
			this.chkPst.Size = new System.Drawing.Size(100, 23);
			this.chkPst.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkPst.TabIndex = 14;
			this.chkPst.Text = "Pst";
			this.chkPst.CheckedChanged += new System.EventHandler(this.chkPst_CheckedChanged);
			// 
			// chkPlt
			// 
			// 
			// 
			// 
			this.chkPlt.BackgroundStyle.Class = "";
			this.chkPlt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkPlt.Location = new System.Drawing.Point(6, 48);
			this.chkPlt.Name = "chkPlt";
			this.chkPlt.Size = new System.Drawing.Size(100, 23);
			this.chkPlt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkPlt.TabIndex = 15;
			this.chkPlt.Text = "Plt";
			this.chkPlt.CheckedChanged += new System.EventHandler(this.chkPlt_CheckedChanged);
			// 
			// chkSlidingPlt
			// 
			// 
			// 
			// 
			this.chkSlidingPlt.BackgroundStyle.Class = "";
			this.chkSlidingPlt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkSlidingPlt.Location = new System.Drawing.Point(6, 77);
			this.chkSlidingPlt.Name = "chkSlidingPlt";
			this.chkSlidingPlt.Size = new System.Drawing.Size(100, 23);
			this.chkSlidingPlt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkSlidingPlt.TabIndex = 17;
			this.chkSlidingPlt.Text = "Sliding Plt";
			this.chkSlidingPlt.CheckedChanged += new System.EventHandler(this.chkSlidingPlt_CheckedChanged);
			// 
			// grpEvaluationCriteria
			// 
			this.grpEvaluationCriteria.Controls.Add(this.chkPst);
			this.grpEvaluationCriteria.Controls.Add(this.chkSlidingPlt);
			this.grpEvaluationCriteria.Controls.Add(this.chkDmax);
			this.grpEvaluationCriteria.Controls.Add(this.chkPlt);
			this.grpEvaluationCriteria.Controls.Add(this.chkdt);
			this.grpEvaluationCriteria.Controls.Add(this.chkdc);
			this.grpEvaluationCriteria.Controls.Add(this.labelX1);
			this.grpEvaluationCriteria.Location = new System.Drawing.Point(3, 3);
			this.grpEvaluationCriteria.Name = "grpEvaluationCriteria";
			this.grpEvaluationCriteria.Size = new System.Drawing.Size(270, 134);
			this.grpEvaluationCriteria.TabIndex = 18;
			this.grpEvaluationCriteria.TabStop = false;
			this.grpEvaluationCriteria.Text = "Evaluation criteria";
			// 
			// FlickerMeasurementSettingsUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpEvaluationCriteria);
			this.Name = "FlickerMeasurementSettingsUserControl";
			this.Size = new System.Drawing.Size(418, 276);
			this.grpEvaluationCriteria.ResumeLayout(false);
			this.ResumeLayout(false);

    }
    #endregion

    #region Countructor
    /// <summary>
    /// Edits the passed parameter object in place: each handler writes the chosen criteria straight
    /// into its FlickerMeasurementSetting. The argument must not be null.
    /// </summary>
    public FlickerMeasurementSettingsUserControl(MeasurementFlickerParameter MeasurementFlickerParameter)
    {
      this.InitializeComponent();
      this.MeasurementFlickerParameter = MeasurementFlickerParameter;

      // Setting Checked below raises CheckedChanged. With events still on, each handler would XOR
      // its bit again, undoing the loaded setting and marking FlagsChanged.
      this.EnableEvents = false;

      // Each box shows whether its bit is set, so box state and bit start out equal. The XOR
      // toggles in the handlers depend on this.
      this.chkdc.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.dc) == DataTypes.FlickerMeasurementSettings.dc);
      this.chkDmax.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.dmax) == DataTypes.FlickerMeasurementSettings.dmax);
      this.chkdt.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.dt) == DataTypes.FlickerMeasurementSettings.dt);
			// For example, a setting of Pst|Plt checks chkPlt and chkPst and leaves chkdc,
			// chkDmax, chkdt and chkSlidingPlt unchecked.
			this.chkPlt.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.Plt) == DataTypes.FlickerMeasurementSettings.Plt);
			this.chkPst.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.Pst) == DataTypes.FlickerMeasurementSettings.Pst);
			this.chkSlidingPlt.Checked = ((MeasurementFlickerParameter.FlickerMeasurementSetting & DataTypes.FlickerMeasurementSettings.SlidingPlt) == DataTypes.FlickerMeasurementSettings.SlidingPlt);

      // Switched on only after all six boxes are set, so from here each user click toggles exactly
      // one bit.
      this.EnableEvents = true;
    }
    #endregion

    #region Public Properties
    /// <summary>
    /// No validation: the handlers dereference this value on every change.
    /// </summary>
    public MeasurementFlickerParameter MeasurementFlickerParameter
    {
      get { return this._MeasurementFlickerParameter; }
      set { this._MeasurementFlickerParameter = value; }
    }
    #endregion

    #region Private Properties
    /// <summary>
    /// Handlers act only while this is true; it is false only while the constructor loads the
    /// boxes.
    /// </summary>
    private bool EnableEvents
    {
      get { return this._EnableEvents; }
      set { this._EnableEvents = value; }
    }

    /// <summary>
    /// Set by any box change and never cleared by this control, so it stays true even if a box is
    /// switched back.
    /// </summary>
    public bool FlagsChanged
    {
      get { return this._FlagsChanged; }
      set { this._FlagsChanged = value; }
    }
    #endregion

    #region Controls Events
    private void chkdt_CheckedChanged(object sender, System.EventArgs e)
    {
      // Skips both the flag toggle and FlagsChanged during loading.
      if (!this.EnableEvents) return;

      this.FlagsChanged = true;

      // XOR flips the bit once per change, keeping it equal to the box; e.g. Pst|dt with dt
      // unchecked becomes Pst.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.dt;
    }

    private void chkdc_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.EnableEvents) return;

      // Set before the toggle, and by every handler alike, so it records that some box changed but
      // not which one.
      this.FlagsChanged = true;

      // Same toggle as dt: Pst|dc with dc unchecked becomes Pst, and checking it again restores
      // Pst|dc.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.dc;
    }

    private void chkDmax_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.EnableEvents) return;

      this.FlagsChanged = true;

      // Toggles only dmax and leaves the other five bits as they were.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.dmax;
    }

    private void chkPst_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.EnableEvents) return;

      this.FlagsChanged = true;

      // A second Pst change, with Pst first unchecked and then checked, restores the bit but
      // leaves FlagsChanged true.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.Pst;
    }

    private void chkPlt_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.EnableEvents) return;

      this.FlagsChanged = true;

      // Plt and SlidingPlt are separate bits, so either can be set without the other.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.Plt;
    }

    private void chkSlidingPlt_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!this.EnableEvents) return;

      this.FlagsChanged = true;

      // The last of the six toggles, and it follows the same XOR rule as the rest.
      this.MeasurementFlickerParameter.FlickerMeasurementSetting ^= DataTypes.FlickerMeasurementSettings.SlidingPlt;
    }
    #endregion
	}
}

/*
 * Shows a single check box that lets the user turn flicker source analysis off, storing the choice
 * both in the parameter set's basis parameters and in a global flag. SetBasisParamter loads the
 * box from the parameters with EnableEvents off, so loading never writes back. After that, user
 * clicks reach the CheckedChanged handler, which writes both places unless the control is
 * read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using calvoLia.EN61000.Presentation.BaseUserControls;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation.UserControls
{
  ///<summary>
  ///Benutzerdefinierte Steuerung mit dem Setup für Flicker.
  ///</summary>
  public class SettingsFlickerUserControl : BaseUserControl
  {
    #region private member
    private IContainer components;
    private CheckBoxX chkDisableFlickerSourceAnalysis;
    #endregion

    #region constructor
    public SettingsFlickerUserControl(Parameter Parameter, bool ReadOnly)
      : base(Parameter, ReadOnly, "Flicker")
    {
      InitializeComponent();
      this.Visible = true;
    }
    #endregion

    #region protected member
    protected override void FillData()
    {
      base.FillData();
      // Filling ends with events off, so the check box handler ignores changes until EnableEvents
      // is set true again, as SetBasisParamter does after loading the value.
      this.EnableEvents = false;
    }

    private void chkDisableFlickerSourceAnalysis_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.EnableEvents)
      {
        return;
      }
      if (!this.ReadOnly)
      {
        this.Parameter.BasisParameter.DisableFlickerSourceAnalysis = this.chkDisableFlickerSourceAnalysis.Checked;
        // The global copy is taken from the parameter just written, so both always hold the same
        // value after a user change.
        Globals.Globals.DisableFlickerSourceAnalysis = this.Parameter.BasisParameter.DisableFlickerSourceAnalysis;
      }
    }

    protected override void SetBasisParamter()
    {
      base.SetBasisParamter();
      EnableEvents = false;
      chkDisableFlickerSourceAnalysis.Checked = this.Parameter.BasisParameter.DisableFlickerSourceAnalysis;
      EnableEvents = true;
    }


    public override void SetControlReadOnly(bool ReadOnly)
    {
      base.SetControlReadOnly(ReadOnly);
      chkDisableFlickerSourceAnalysis.Enabled = !ReadOnly;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.chkDisableFlickerSourceAnalysis = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.pnlMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // chkDisableFlickerSourceAnalysis
      // 
      this.chkDisableFlickerSourceAnalysis.BackgroundStyle.Class = "";
      this.chkDisableFlickerSourceAnalysis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.chkDisableFlickerSourceAnalysis.Location = new System.Drawing.Point(60, 20);
      this.chkDisableFlickerSourceAnalysis.Name = "chkDisableFlickerSourceAnalysis";
      this.chkDisableFlickerSourceAnalysis.Size = new System.Drawing.Size(297, 23);
      this.chkDisableFlickerSourceAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.chkDisableFlickerSourceAnalysis.TabIndex = 0;
      this.chkDisableFlickerSourceAnalysis.Text = "Disable flicker source Analysis";
      this.chkDisableFlickerSourceAnalysis.CheckedChanged += new System.EventHandler(this.chkDisableFlickerSourceAnalysis_CheckedChanged);
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.chkDisableFlickerSourceAnalysis);
      this.pnlMain.Size = new System.Drawing.Size(479, 327);
      // 
      // SettingsFlickerUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "SettingsFlickerUserControl";
      this.Size = new System.Drawing.Size(479, 354);
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}

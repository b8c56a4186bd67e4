/*
 * A harmonic settings panel holding one checkbox that sets whether first and second halfwave
 * analysis is disabled. SetBasisParamter copies the stored flag into the checkbox with events
 * suppressed. A user toggle then writes the new value to the parameter and to the global copy,
 * unless events are off or the control is read-only.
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
  ///Benutzerdefinierte Steuerung mit dem Setup für Oberschwingungen.
  ///</summary>
  public class SettingsHarmonicUserControl : BaseUserControl
  {
    #region private member
    private IContainer components;
    private CheckBoxX chkDisableFirstAndSecondHalfwaveAnalysis;
    #endregion

    #region constructor
    public SettingsHarmonicUserControl(Parameter Parameter, bool ReadOnly)
      : base(Parameter, ReadOnly, "Harmonic")
    {
      InitializeComponent();
      this.Visible = true;
    }
    #endregion

    #region protected member
    protected override void FillData()
    {
      base.FillData();
      // Leaves events off, so checkbox changes are ignored until SetBasisParamter turns them back
      // on.
      this.EnableEvents = false;
    }

    private void chkDisableFirstAndSecondHalfwaveAnalysis_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.EnableEvents)
      {
        return;
      }
      if (!this.ReadOnly)
      {
        this.Parameter.BasisParameter.DisableFirstAndSecondHalfwaveAnalysis = this.chkDisableFirstAndSecondHalfwaveAnalysis.Checked;
        // Mirrors the parameter into the global setting so both hold the same value.
        Globals.Globals.DisableFirstAndSecondHalfwaveAnalysis = this.Parameter.BasisParameter.DisableFirstAndSecondHalfwaveAnalysis;
      }
    }

    protected override void SetBasisParamter()
    {
      base.SetBasisParamter();
      // Suppresses the handler so setting Checked from the stored value does not write it straight
      // back.
      EnableEvents = false;
      chkDisableFirstAndSecondHalfwaveAnalysis.Checked = this.Parameter.BasisParameter.DisableFirstAndSecondHalfwaveAnalysis;
      EnableEvents = true;
    }


    public override void SetControlReadOnly(bool ReadOnly)
    {
      base.SetControlReadOnly(ReadOnly);
      // In read-only mode the checkbox is disabled.
      chkDisableFirstAndSecondHalfwaveAnalysis.Enabled = !ReadOnly;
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
      this.chkDisableFirstAndSecondHalfwaveAnalysis = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.pnlMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // chkDisableFirstAndSecondHalfwaveAnalysis
      // 
      this.chkDisableFirstAndSecondHalfwaveAnalysis.BackgroundStyle.Class = "";
      this.chkDisableFirstAndSecondHalfwaveAnalysis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.chkDisableFirstAndSecondHalfwaveAnalysis.Location = new System.Drawing.Point(60, 20);
      this.chkDisableFirstAndSecondHalfwaveAnalysis.Name = "chkDisableFirstAndSecondHalfwaveAnalysis";
      this.chkDisableFirstAndSecondHalfwaveAnalysis.Size = new System.Drawing.Size(297, 23);
      this.chkDisableFirstAndSecondHalfwaveAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.chkDisableFirstAndSecondHalfwaveAnalysis.TabIndex = 0;
      this.chkDisableFirstAndSecondHalfwaveAnalysis.Text = "Disable first and second halfwave Analysis";
      this.chkDisableFirstAndSecondHalfwaveAnalysis.CheckedChanged += new System.EventHandler(this.chkDisableFirstAndSecondHalfwaveAnalysis_CheckedChanged);
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.chkDisableFirstAndSecondHalfwaveAnalysis);
      this.pnlMain.Size = new System.Drawing.Size(479, 327);
      // 
      // SettingsHarmonicUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "SettingsHarmonicUserControl";
      this.Size = new System.Drawing.Size(479, 354);
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}

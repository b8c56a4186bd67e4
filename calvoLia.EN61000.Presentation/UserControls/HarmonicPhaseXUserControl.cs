/*
 * Shows a panel of pass/fail LEDs, each a PictureBox paired with a LabelX, for the checks reported
 * by a HarmonicResults object. ClearLEDs puts every LED back to green with its Tag at false and
 * hides the information banner. SetLEDs then shows or hides each LED pair by its Visible_ flag,
 * turns an LED red and sets its Tag to true when its Failed_ flag is set, and shows the banner
 * only when no check is visible. SetLEDs never turns an LED green, so a red LED stays red until
 * ClearLEDs runs again; a caller showing a new result should call ClearLEDs first. After setting
 * the LEDs, SetLEDs reflects over the properties of HarmonicResults and attaches a tooltip, built
 * from each property's description attribute, to the LED and label whose property name attribute
 * matches.
 */
namespace calvoLia.EN61000.Presentation.UserControls
{
    using DevComponents.DotNetBar;
    using calvoLia.EN61000.BusinessLogic;
    using calvoLia.EN61000.Globals.Attribute;
    using calvoLia.EN61000.Presentation.Properties;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class HarmonicPhaseXUserControl : UserControl
    {
        /// <summary>
        /// Builds the designer layout, in which every LED starts with the cyan image and the
        /// information banner is visible, then brings it to the cleared state.
        /// </summary>
        public HarmonicPhaseXUserControl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since it writes to controls that
            // InitializeComponent creates; without it the LEDs would stay cyan and the banner
            // visible until the first ClearLEDs call.
            this.ClearLEDs();
        }

        /// <summary>
        /// Resets all eighteen LEDs to green and not failed. Visibility is not changed here, so a
        /// pair hidden by an earlier SetLEDs call stays hidden until the next SetLEDs call.
        /// </summary>
        public void ClearLEDs()
        {
            // Overwrites both the cyan image from the designer and any red image left by a
            // previous SetLEDs call.
            this.pbCurrAll.Image = Resources.LedGreen;
            this.pbCurr150.Image = Resources.LedGreen;
            this.pbCurr200.Image = Resources.LedGreen;
            this.pbCurrAvarage100.Image = Resources.LedGreen;
            this.pbCurrAvarage150.Image = Resources.LedGreen;
            this.pbCurrBetween150And200.Image = Resources.LedGreen;
            this.pbVoltAll.Image = Resources.LedGreen;
            this.pbVolt100.Image = Resources.LedGreen;
            this.pbVolt2.Image = Resources.LedGreen;
            this.pbCrestfactor.Image = Resources.LedGreen;
            this.pbFrequency.Image = Resources.LedGreen;
            this.pbPhi.Image = Resources.LedGreen;
            this.pbHPOC.Image = Resources.LedGreen;
            this.pbPWHD.Image = Resources.LedGreen;
            this.pbTHD.Image = Resources.LedGreen;
            this.pbTable35.Image = Resources.LedGreen;
            this.pbTable45.Image = Resources.LedGreen;
            this.pbTable4Between90And150.Image = Resources.LedGreen;
            // Tag holds a boxed bool per LED: false means not failed, and SetLEDs sets it to true
            // together with the red image.
            this.pbCurrAll.Tag = false;
            this.pbCurr150.Tag = false;
            this.pbCurr200.Tag = false;
            this.pbCurrAvarage100.Tag = false;
            this.pbCurrAvarage150.Tag = false;
            this.pbCurrBetween150And200.Tag = false;
            this.pbVoltAll.Tag = false;
            this.pbVolt100.Tag = false;
            this.pbVolt2.Tag = false;
            this.pbCrestfactor.Tag = false;
            this.pbFrequency.Tag = false;
            this.pbPhi.Tag = false;
            this.pbHPOC.Tag = false;
            this.pbPWHD.Tag = false;
            this.pbTHD.Tag = false;
            this.pbTable35.Tag = false;
            this.pbTable45.Tag = false;
            this.pbTable4Between90And150.Tag = false;
            // Hides the no-limit-values banner; SetLEDs decides afresh whether to show it.
            this.lblInformation.Visible = false;
        }

        /// <summary>
        /// Result must not be null, since its first property is read without a check. Every check
        /// follows one pattern: the Visible_ flag shows or hides both the LED and its label, and
        /// the Failed_ flag can only switch the LED to red. A Failed_ flag on a hidden check still
        /// turns its LED red and sets its Tag, though the user does not see it.
        /// </summary>
        public void SetLEDs(HarmonicResults Result)
        {
            // Stays true only while no check is visible; any Visible_ flag that is true clears it.
            // For example, if every Visible_ flag is false, flag ends true and the banner appears
            // above an empty panel.
            bool flag = true;
            // The panel is shown on every call, whether or not any check turns out to be visible.
            this.pnlComplete.Visible = true;
            this.pbCurrAll.Visible = Result.Visible_CurrentAll;
            this.lblCurrAll.Visible = Result.Visible_CurrentAll;
            if (Result.Visible_CurrentAll)
            {
                flag = false;
            }
            // Only the red state is set here; a false Failed_ flag leaves whatever image the LED
            // already has, which is green right after ClearLEDs.
            if (Result.Failed_CurrentAll)
            {
                this.pbCurrAll.Image = Resources.LedRed;
                this.pbCurrAll.Tag = true;
            }
            // Each block below repeats the same three steps for one more LED and label pair,
            // differing only in the flags read and the controls written.
            this.pbCurr150.Visible = Result.Visible_CurrentLess150;
            this.lblCurr150.Visible = Result.Visible_CurrentLess150;
            if (Result.Visible_CurrentLess150)
            {
                flag = false;
            }
            if (Result.Failed_CurrentLess150)
            {
                this.pbCurr150.Image = Resources.LedRed;
                this.pbCurr150.Tag = true;
            }
            this.pbCurr200.Visible = Result.Visible_CurrentLess200;
            this.lblCurr200.Visible = Result.Visible_CurrentLess200;
            if (Result.Visible_CurrentLess200)
            {
                flag = false;
            }
            if (Result.Failed_CurrentLess200)
            {
                this.pbCurr200.Image = Resources.LedRed;
                this.pbCurr200.Tag = true;
            }
            this.pbCurrAvarage100.Visible = Result.Visible_CurrentAvarageLess100;
            this.lblCurrAvarage100.Visible = Result.Visible_CurrentAvarageLess100;
            if (Result.Visible_CurrentAvarageLess100)
            {
                flag = false;
            }
            if (Result.Failed_CurrentAvarageLess100)
            {
                this.pbCurrAvarage100.Image = Resources.LedRed;
                this.pbCurrAvarage100.Tag = true;
            }
            this.pbCurrAvarage150.Visible = Result.Visible_CurrentAvarageLess150;
            this.lblCurrAvarage150.Visible = Result.Visible_CurrentAvarageLess150;
            if (Result.Visible_CurrentAvarageLess150)
            {
                flag = false;
            }
            if (Result.Failed_CurrentAvarageLess150)
            {
                this.pbCurrAvarage150.Image = Resources.LedRed;
                this.pbCurrAvarage150.Tag = true;
            }
            this.pbCurrBetween150And200.Visible = Result.Visible_CurrentBetween150And200;
            this.lblCurrBetween150And200.Visible = Result.Visible_CurrentBetween150And200;
            if (Result.Visible_CurrentBetween150And200)
            {
                flag = false;
            }
            if (Result.Failed_CurrentBetween150And200)
            {
                this.pbCurrBetween150And200.Image = Resources.LedRed;
                this.pbCurrBetween150And200.Tag = true;
            }
            this.pbVoltAll.Visible = Result.Visible_VoltageAll;
            this.lblVoltAll.Visible = Result.Visible_VoltageAll;
            if (Result.Visible_VoltageAll)
            {
                flag = false;
            }
            if (Result.Failed_VoltageAll)
            {
                this.pbVoltAll.Image = Resources.LedRed;
                this.pbVoltAll.Tag = true;
            }
            // The tooltip branch further down matches the string Failed_VoltateLess100 taken from
            // a PropertyNameAttribute, not this property reference, so the compiler does not tie
            // the two spellings together.
            this.pbVolt100.Visible = Result.Visible_VoltateLess100;
            this.lblVolt100.Visible = Result.Visible_VoltateLess100;
            if (Result.Visible_VoltateLess100)
            {
                flag = false;
            }
            if (Result.Failed_VoltateLess100)
            {
                this.pbVolt100.Image = Resources.LedRed;
                this.pbVolt100.Tag = true;
            }
            this.pbVolt2.Visible = Result.Visible_Voltage2;
            this.lblVolt2.Visible = Result.Visible_Voltage2;
            if (Result.Visible_Voltage2)
            {
                flag = false;
            }
            if (Result.Failed_Voltage2)
            {
                this.pbVolt2.Image = Resources.LedRed;
                this.pbVolt2.Tag = true;
            }
            this.pbCrestfactor.Visible = Result.Visible_Crestfactor;
            this.lblCrestfactor.Visible = Result.Visible_Crestfactor;
            if (Result.Visible_Crestfactor)
            {
                flag = false;
            }
            if (Result.Failed_Crestfactor)
            {
                this.pbCrestfactor.Image = Resources.LedRed;
                this.pbCrestfactor.Tag = true;
            }
            this.pbFrequency.Visible = Result.Visible_Frequency;
            this.lblFrequency.Visible = Result.Visible_Frequency;
            if (Result.Visible_Frequency)
            {
                flag = false;
            }
            if (Result.Failed_Frequency)
            {
                this.pbFrequency.Image = Resources.LedRed;
                this.pbFrequency.Tag = true;
            }
            this.pbPhi.Visible = Result.Visible_Phi;
            this.lblPhi.Visible = Result.Visible_Phi;
            if (Result.Visible_Phi)
            {
                flag = false;
            }
            if (Result.Failed_Phi)
            {
                this.pbPhi.Image = Resources.LedRed;
                this.pbPhi.Tag = true;
            }
            this.pbHPOC.Visible = Result.Visible_HPOCLessHPOCLimit;
            this.lblHPOC.Visible = Result.Visible_HPOCLessHPOCLimit;
            if (Result.Visible_HPOCLessHPOCLimit)
            {
                flag = false;
            }
            if (Result.Failed_HPOCLessHPOCLimit)
            {
                this.pbHPOC.Image = Resources.LedRed;
                this.pbHPOC.Tag = true;
            }
            this.pbPWHD.Visible = Result.Visible_PWHD;
            this.lblPWHD.Visible = Result.Visible_PWHD;
            if (Result.Visible_PWHD)
            {
                flag = false;
            }
            if (Result.Failed_PWHD)
            {
                this.pbPWHD.Image = Resources.LedRed;
                this.pbPWHD.Tag = true;
            }
            this.pbTHD.Visible = Result.Visible_THD;
            this.lblTHD.Visible = Result.Visible_THD;
            if (Result.Visible_THD)
            {
                flag = false;
            }
            if (Result.Failed_THD)
            {
                this.pbTHD.Image = Resources.LedRed;
                this.pbTHD.Tag = true;
            }
            this.pbTable35.Visible = Result.Visible_Table3Less5;
            this.lblTable35.Visible = Result.Visible_Table3Less5;
            if (Result.Visible_Table3Less5)
            {
                flag = false;
            }
            if (Result.Failed_Table3Less5)
            {
                this.pbTable35.Image = Resources.LedRed;
                this.pbTable35.Tag = true;
            }
            this.pbTable45.Visible = Result.Visible_Table4Less5;
            this.lblTable45.Visible = Result.Visible_Table4Less5;
            if (Result.Visible_Table4Less5)
            {
                flag = false;
            }
            if (Result.Failed_Table4Less5)
            {
                this.pbTable45.Image = Resources.LedRed;
                this.pbTable45.Tag = true;
            }
            this.pbTable4Between90And150.Visible = Result.Visible_Table4Between90And150;
            this.lblTable4Between90And150.Visible = Result.Visible_Table4Between90And150;
            if (Result.Visible_Table4Between90And150)
            {
                flag = false;
            }
            if (Result.Failed_Table4Between90And150)
            {
                this.pbTable4Between90And150.Image = Resources.LedRed;
                this.pbTable4Between90And150.Tag = true;
            }
            // Shown only when none of the eighteen checks is visible; its designer text says no
            // limit values are available.
            this.lblInformation.Visible = flag;
            // Runs on every SetLEDs call regardless of the Visible_ and Failed_ flags, so tooltips
            // are attached to hidden controls too.
            foreach (PropertyInfo info in typeof(HarmonicResults).GetProperties())
            {
                // The description becomes the tooltip text. A tooltip object is built for every
                // property, even one whose name matches no branch below.
                string attributeDescription = DescriptionAttribute.GetAttributeDescription(info);
                SuperTooltipInfo superTooltip = new SuperTooltipInfo("", "", attributeDescription, null, null, eTooltipColor.Gray);
                // Matching goes by the name held in PropertyNameAttribute, not by the C# property
                // name, so a property whose attribute name no branch lists gets no tooltip.
                string attributePropertyName = PropertyNameAttribute.GetAttributePropertyName(info);
                // The null-or-empty test only short-circuits, since equality with a non-empty
                // literal already fails for null or empty. At most one branch runs per property,
                // and every compared name begins with Failed_.
                if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_CurrentAll"))
                {
                    // LED and label receive the same tooltip object, so hovering over either shows
                    // the same text.
                    this.ToolTip.SetSuperTooltip(this.pbCurrAll, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblCurrAll, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_CurrentLess150"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbCurr150, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblCurr150, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_CurrentLess200"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbCurr200, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblCurr200, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_VoltageAll"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbVoltAll, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblVoltAll, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_VoltateLess100"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbVolt100, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblVolt100, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Voltage2"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbVolt2, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblVolt2, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_HPOCLessHPOCLimit"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbHPOC, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblHPOC, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Crestfactor"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbCrestfactor, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblCrestfactor, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Frequency"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbFrequency, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblFrequency, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Phi"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbPhi, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblPhi, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Failed_Table3Less5"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbTable35, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblTable35, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Table4Less5"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbTable45, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblTable45, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_Table4Between90And150"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbTable4Between90And150, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblTable4Between90And150, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_PWHD"))
                {
                    this.ToolTip.SetSuperTooltip(this.pbPWHD, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblPWHD, superTooltip);
                }
                else if (!string.IsNullOrEmpty(attributePropertyName) && (attributePropertyName == "Failed_THD"))
                {
                    // A property whose name matches none of these branches falls through with no
                    // tooltip set, and the loop moves on to the next property.
                    this.ToolTip.SetSuperTooltip(this.pbTHD, superTooltip);
                    this.ToolTip.SetSuperTooltip(this.lblTHD, superTooltip);
                }
            }
        }
    }
}

/*
 * Shows a small panel of pass/fail lights for one set of flicker checks, each light a PictureBox
 * beside a label, green for pass and red for fail. The constructor builds the designer layout and
 * then makes every light green. SetLEDs takes a FlickerResults, turns the lights of failed checks
 * red, hides checks the optional settings leave out, and attaches tooltip text read from
 * attributes on the FlickerResults properties. Because SetLEDs only ever turns lights red, a
 * caller reusing the panel for a new result calls ClearLEDs first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Reflection;
using PropertyNameAttribute = calvoLia.EN61000.Globals.Attribute.PropertyNameAttribute;
using DescriptionAttribute = calvoLia.EN61000.Globals.Attribute.DescriptionAttribute;

using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Summary description for FlickerPhaseXUserControl.
    /// </summary>
    public class FlickerPhaseXUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The six lights are public, so other code can read their Image or Tag. Within this class
        /// only ClearLEDs and SetLEDs change them.
        /// </summary>
        public System.Windows.Forms.PictureBox pbALL;
        public System.Windows.Forms.PictureBox pbPLT;
        public System.Windows.Forms.PictureBox pbDMAX;
        public System.Windows.Forms.PictureBox pbPST;
        public System.Windows.Forms.PictureBox pbDC;
        public System.Windows.Forms.PictureBox pbDT;
        /// <summary>
        /// SetLEDs shows and hides each label together with its light. lblALL is the exception and
        /// stays visible.
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblPST;
        public DevComponents.DotNetBar.LabelX lblALL;
        public DevComponents.DotNetBar.LabelX lblPLT;
        public DevComponents.DotNetBar.LabelX lblDMAX;
        public DevComponents.DotNetBar.LabelX lblDC;
        public DevComponents.DotNetBar.LabelX lblDT;
        public DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Fills the whole control and holds every light and label, giving them their shared
        /// background colour.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// SetLEDs uses this SuperTooltip to attach description text to each light and its label.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip ToolTip;

        public FlickerPhaseXUserControl()
        {
            InitializeComponent();
            // The designer gives every light the cyan image. This replaces it with green, so a new
            // panel reads as all passed until a result is applied.
            ClearLEDs();
        }

        /// <summary>
        /// Resets every light to green and its Tag to false. Tag mirrors the light state, with true
        /// meaning the light shows red, so both must be reset together.
        /// </summary>
        public void ClearLEDs()
        {
            pbALL.Image = Presentation.Properties.Resources.LedGreen;
            pbPST.Image = Presentation.Properties.Resources.LedGreen;
            pbPLT.Image = Presentation.Properties.Resources.LedGreen;
            pbDMAX.Image = Presentation.Properties.Resources.LedGreen;
            pbDT.Image = Presentation.Properties.Resources.LedGreen;
            pbDC.Image = Presentation.Properties.Resources.LedGreen;
            // Tag holds a boxed bool, so code reading it needs to cast to bool.
            pbALL.Tag = false;
            pbPST.Tag = false;
            pbPLT.Tag = false;
            pbDMAX.Tag = false;
            pbDT.Tag = false;
            pbDC.Tag = false;
        }

        /// <summary>
        /// Passing null settings shows all five individual checks, the same as settings that
        /// contain every flag.
        /// </summary>
        public void SetLEDs(BusinessLogic.FlickerResults Result)
        {
            SetLEDs(Result, null);
        }
        /// <summary>
        /// Lights are only ever switched to red here, never back to green. A failure from an
        /// earlier result therefore stays visible unless ClearLEDs runs before this call. A null
        /// Settings shows every check; otherwise each check's light and label are shown only when
        /// Settings contains that check's flag.
        /// </summary>
        public void SetLEDs(BusinessLogic.FlickerResults Result, FlickerMeasurementSettings? Settings)
        {
            // The overall light is never hidden, whatever Settings holds; only the individual
            // checks depend on it.
            if (Result.Failed_ALL)
            {
                // Once red, the overall light stays red across later calls until ClearLEDs runs.
                pbALL.Image = Presentation.Properties.Resources.LedRed;
                pbALL.Tag = true;
            }

            // PST
            if (Settings == null ||
                (Settings.HasValue && (Globals.FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, FlickerMeasurementSettings.Pst))))
            {
                // Visibility is set to true on each call that includes the check, because an
                // earlier call with other settings may have hidden it.
                pbPST.Visible = true;
                lblPST.Visible = true;
                // Example: Settings contains Pst and Failed_PST is true, so pbPST turns red and
                // its Tag becomes true. With Failed_PST false the light keeps its previous image,
                // which is green only if ClearLEDs ran earlier.
                if (Result.Failed_PST)
                {
                    pbPST.Image = Presentation.Properties.Resources.LedRed;
                    pbPST.Tag = true;
                }
            }
            else
            {
                // A hidden check keeps its image and Tag, so a light that was red shows red again
                // when a later call shows it.
                pbPST.Visible = false;
                lblPST.Visible = false;
            }

            // Plt
            if (Settings == null ||
                (Settings.HasValue && (Globals.FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, FlickerMeasurementSettings.Plt))))
            {
                // Same pattern as Pst: show the light and label, and turn the light red only on
                // failure.
                pbPLT.Visible = true;
                lblPLT.Visible = true;
                if (Result.Failed_PLT)
                {
                    pbPLT.Image = Presentation.Properties.Resources.LedRed;
                    pbPLT.Tag = true;
                }
            }
            else
            {
                pbPLT.Visible = false;
                lblPLT.Visible = false;
            }

            // dmax
            if (Settings == null ||
                (Settings.HasValue && (Globals.FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, FlickerMeasurementSettings.dmax))))
            {
                // Example: Settings holding only Pst and dmax leaves Pst, dmax and All visible and
                // hides Plt, d(t) and d.
                pbDMAX.Visible = true;
                lblDMAX.Visible = true;
                if (Result.Failed_DMAX)
                {
                    pbDMAX.Image = Presentation.Properties.Resources.LedRed;
                    pbDMAX.Tag = true;
                }
            }
            else
            {
                pbDMAX.Visible = false;
                lblDMAX.Visible = false;
            }

            // d(t)
            if (Settings == null ||
                (Settings.HasValue && (Globals.FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, FlickerMeasurementSettings.dt))))
            {
                // d(t) follows the same show, hide and red-only rule as the checks above.
                pbDT.Visible = true;
                lblDT.Visible = true;
                if (Result.Failed_DT)
                {
                    pbDT.Image = Presentation.Properties.Resources.LedRed;
                    pbDT.Tag = true;
                }
            }
            else
            {
                pbDT.Visible = false;
                lblDT.Visible = false;
            }

            // d
            if (Settings == null ||
                (Settings.HasValue && (Globals.FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, FlickerMeasurementSettings.dc))))
            {
                pbDC.Visible = true;
                lblDC.Visible = true;
                // labelX1 carries the small "c" drawn beside the "d" label, so it must share the
                // visibility of the d check or it would be left showing alone.
                labelX1.Visible = true;
                // Only the light changes colour here. labelX1 and lblDC just follow the visibility
                // of this check.
                if (Result.Failed_DC)
                {
                    pbDC.Image = Presentation.Properties.Resources.LedRed;
                    pbDC.Tag = true;
                }
            }
            else
            {
                pbDC.Visible = false;
                lblDC.Visible = false;
                labelX1.Visible = false;
            }

            // Tooltips are assigned again on every call, including for checks hidden above, so a
            // light keeps its text if a later call shows it again.
            PropertyInfo[] properties = typeof(BusinessLogic.FlickerResults).GetProperties();
            // The order of the properties is unimportant because each name maps to its own light
            // and label. If two properties carry the same attribute name, the one reflected later
            // overwrites the earlier tooltip.
            foreach (PropertyInfo objProperty in properties)
            {
                // The tooltip body comes from the DescriptionAttribute of each FlickerResults
                // property, so the wording is maintained on the result type rather than here.
                string description = DescriptionAttribute.GetAttributeDescription(objProperty);
                // Header and footer are empty, so the tooltip shows only the description in the
                // Lemon colour. A new info object is built for each property.
                SuperTooltipInfo info = new SuperTooltipInfo("", "", description, null, null, eTooltipColor.Lemon);
                string propertyName = PropertyNameAttribute.GetAttributePropertyName(objProperty);
                // Matching uses the name returned by PropertyNameAttribute, not the reflected
                // property name. Renaming a FlickerResults property keeps its tooltip only if that
                // attribute value still equals one of these strings. Properties whose attribute
                // name is null, empty or any other string set no tooltip.
                if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_ALL")
                {
                    // The light and its label get the same info object, so hovering over either
                    // one shows the same text.
                    ToolTip.SetSuperTooltip(pbALL, info);
                    ToolTip.SetSuperTooltip(lblALL, info);
                }
                else if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_PST")
                {
                    ToolTip.SetSuperTooltip(pbPST, info);
                    ToolTip.SetSuperTooltip(lblPST, info);
                }
                else if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_PLT")
                {
                    ToolTip.SetSuperTooltip(pbPLT, info);
                    ToolTip.SetSuperTooltip(lblPLT, info);
                }
                else if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_DMAX")
                {
                    ToolTip.SetSuperTooltip(pbDMAX, info);
                    ToolTip.SetSuperTooltip(lblDMAX, info);
                }
                else if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_DT")
                {
                    ToolTip.SetSuperTooltip(pbDT, info);
                    ToolTip.SetSuperTooltip(lblDT, info);
                }
                else if (!string.IsNullOrEmpty(propertyName) && propertyName == "Failed_DC")
                {
                    ToolTip.SetSuperTooltip(pbDC, info);
                    ToolTip.SetSuperTooltip(lblDC, info);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer. The base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbALL = new System.Windows.Forms.PictureBox();
            this.pbPLT = new System.Windows.Forms.PictureBox();
            this.pbDMAX = new System.Windows.Forms.PictureBox();
            this.pbPST = new System.Windows.Forms.PictureBox();
            this.pbDC = new System.Windows.Forms.PictureBox();
            this.pbDT = new System.Windows.Forms.PictureBox();
            this.lblPST = new DevComponents.DotNetBar.LabelX();
            this.lblALL = new DevComponents.DotNetBar.LabelX();
            this.lblPLT = new DevComponents.DotNetBar.LabelX();
            this.lblDMAX = new DevComponents.DotNetBar.LabelX();
            this.lblDC = new DevComponents.DotNetBar.LabelX();
            this.lblDT = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ToolTip = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.pbALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPLT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDMAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbALL
            // 
            this.pbALL.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbALL.Location = new System.Drawing.Point(137, 59);
            this.pbALL.Name = "pbALL";
            this.pbALL.Size = new System.Drawing.Size(16, 16);
            this.pbALL.TabIndex = 11;
            this.pbALL.TabStop = false;
            // 
            // pbPLT
            // 
            this.pbPLT.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbPLT.Location = new System.Drawing.Point(137, 37);
            this.pbPLT.Name = "pbPLT";
            this.pbPLT.Size = new System.Drawing.Size(16, 16);
            this.pbPLT.TabIndex = 10;
            this.pbPLT.TabStop = false;
            // 
            // pbDMAX
            // 
            this.pbDMAX.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbDMAX.Location = new System.Drawing.Point(15, 59);
            this.pbDMAX.Name = "pbDMAX";
            this.pbDMAX.Size = new System.Drawing.Size(16, 16);
            this.pbDMAX.TabIndex = 9;
            this.pbDMAX.TabStop = false;
            // 
            // pbPST
            // 
            this.pbPST.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbPST.Location = new System.Drawing.Point(137, 15);
            this.pbPST.Name = "pbPST";
            this.pbPST.Size = new System.Drawing.Size(16, 16);
            this.pbPST.TabIndex = 8;
            this.pbPST.TabStop = false;
            // 
            // pbDC
            // 
            this.pbDC.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbDC.Location = new System.Drawing.Point(15, 37);
            this.pbDC.Name = "pbDC";
            this.pbDC.Size = new System.Drawing.Size(16, 16);
            this.pbDC.TabIndex = 7;
            this.pbDC.TabStop = false;
            // 
            // pbDT
            // 
            this.pbDT.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbDT.Location = new System.Drawing.Point(15, 15);
            this.pbDT.Name = "pbDT";
            this.pbDT.Size = new System.Drawing.Size(16, 16);
            this.pbDT.TabIndex = 6;
            this.pbDT.TabStop = false;
            // 
            // lblPST
            // 
            this.lblPST.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPST.BackgroundStyle.Class = "";
            this.lblPST.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPST.Location = new System.Drawing.Point(159, 18);
            this.lblPST.Name = "lblPST";
            this.lblPST.Size = new System.Drawing.Size(46, 13);
            this.lblPST.TabIndex = 5;
            this.lblPST.Text = "Pst";
            // 
            // lblALL
            // 
            this.lblALL.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblALL.BackgroundStyle.Class = "";
            this.lblALL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblALL.Location = new System.Drawing.Point(159, 62);
            this.lblALL.Name = "lblALL";
            this.lblALL.Size = new System.Drawing.Size(46, 13);
            this.lblALL.TabIndex = 4;
            this.lblALL.Text = "All";
            // 
            // lblPLT
            // 
            this.lblPLT.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPLT.BackgroundStyle.Class = "";
            this.lblPLT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPLT.Location = new System.Drawing.Point(159, 41);
            this.lblPLT.Name = "lblPLT";
            this.lblPLT.Size = new System.Drawing.Size(46, 13);
            this.lblPLT.TabIndex = 3;
            this.lblPLT.Text = "Plt";
            // 
            // lblDMAX
            // 
            this.lblDMAX.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDMAX.BackgroundStyle.Class = "";
            this.lblDMAX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDMAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDMAX.Location = new System.Drawing.Point(37, 62);
            this.lblDMAX.Name = "lblDMAX";
            this.lblDMAX.Size = new System.Drawing.Size(46, 13);
            this.lblDMAX.TabIndex = 2;
            this.lblDMAX.Text = "dmax";
            // 
            // lblDC
            // 
            this.lblDC.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDC.BackgroundStyle.Class = "";
            this.lblDC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDC.Location = new System.Drawing.Point(37, 40);
            this.lblDC.Name = "lblDC";
            this.lblDC.Size = new System.Drawing.Size(46, 13);
            this.lblDC.TabIndex = 1;
            this.lblDC.Text = "d";
            // 
            // lblDT
            // 
            this.lblDT.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDT.BackgroundStyle.Class = "";
            this.lblDT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDT.Location = new System.Drawing.Point(37, 18);
            this.lblDT.Name = "lblDT";
            this.lblDT.Size = new System.Drawing.Size(46, 13);
            this.lblDT.TabIndex = 0;
            this.lblDT.Text = "d(t)";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(45, 43);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(46, 12);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "c";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.panel1.Controls.Add(this.pbDT);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.lblPLT);
            this.panel1.Controls.Add(this.lblDT);
            this.panel1.Controls.Add(this.pbDMAX);
            this.panel1.Controls.Add(this.pbPST);
            this.panel1.Controls.Add(this.pbALL);
            this.panel1.Controls.Add(this.lblDMAX);
            this.panel1.Controls.Add(this.lblPST);
            this.panel1.Controls.Add(this.lblALL);
            this.panel1.Controls.Add(this.lblDC);
            this.panel1.Controls.Add(this.pbPLT);
            this.panel1.Controls.Add(this.pbDC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(453, 241);
            this.panel1.TabIndex = 13;
            // 
            // ToolTip
            // 
            this.ToolTip.LicenseKey = "<LICENSE-KEY>";
            // 
            // FlickerPhaseXUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Name = "FlickerPhaseXUserControl";
            this.Size = new System.Drawing.Size(453, 241);
            ((System.ComponentModel.ISupportInitialize)(this.pbALL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPLT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDMAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

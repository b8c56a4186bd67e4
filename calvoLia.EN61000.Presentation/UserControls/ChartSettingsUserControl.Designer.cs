namespace calvoLia.EN61000.Presentation.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    using DevComponents.Editors;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

   public partial class ChartSettingsUserControl
    {
        private IContainer components;

        private SuperTooltip sttToolTip;
        public IntegerInput nudLogarithmicBase;
        private LabelX lblLogarithmicBase;
        public CheckBoxX chkLogarithmic;
        public CheckBoxX chkFixedYAxis;
        public CheckBoxX chkZoom;


        private void InitializeComponent()
        {
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.chkLogarithmic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFixedYAxis = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkZoom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.nudLogarithmicBase = new DevComponents.Editors.IntegerInput();
            this.lblLogarithmicBase = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogarithmicBase)).BeginInit();
            this.SuspendLayout();
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // chkLogarithmic
            // 
            this.chkLogarithmic.AutoSize = true;
            this.chkLogarithmic.CheckValue = "Y";
            this.chkLogarithmic.Checked = true;
            this.chkLogarithmic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogarithmic.Location = new System.Drawing.Point(3, 3);
            this.chkLogarithmic.Name = "chkLogarithmic";
            this.chkLogarithmic.Size = new System.Drawing.Size(78, 15);
            this.sttToolTip.SetSuperTooltip(this.chkLogarithmic, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Changes chart style to logarithmic", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkLogarithmic.TabIndex = 9;
            this.chkLogarithmic.Text = "Logarithmic";
            this.chkLogarithmic.CheckedChanged += new System.EventHandler(this.chkLogarithmic_CheckedChanged);
            // 
            // chkFixedYAxis
            // 
            this.chkFixedYAxis.AutoSize = true;
            this.chkFixedYAxis.Location = new System.Drawing.Point(3, 24);
            this.chkFixedYAxis.Name = "chkFixedYAxis";
            this.chkFixedYAxis.Size = new System.Drawing.Size(82, 15);
            this.sttToolTip.SetSuperTooltip(this.chkFixedYAxis, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Fixes y axis", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkFixedYAxis.TabIndex = 10;
            this.chkFixedYAxis.Text = "Fixed Y Axis";
            this.chkFixedYAxis.CheckedChanged += new System.EventHandler(this.chkFixedYAxis_CheckedChanged);
            // 
            // chkZoom
            // 
            this.chkZoom.AutoSize = true;
            this.chkZoom.Location = new System.Drawing.Point(3, 45);
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.Size = new System.Drawing.Size(50, 15);
            this.sttToolTip.SetSuperTooltip(this.chkZoom, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Allow to zoom in the chart.\r\n\r\nHow to:\r\nLeft click and ", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkZoom.TabIndex = 11;
            this.chkZoom.Text = "Zoom";
            this.chkZoom.CheckedChanged += new System.EventHandler(this.chkZoom_CheckedChanged);
            // 
            // nudLogarithmicBase
            // 
            this.nudLogarithmicBase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudLogarithmicBase.Location = new System.Drawing.Point(105, 69);
            this.nudLogarithmicBase.MaxValue = 100;
            this.nudLogarithmicBase.MinValue = 0;
            this.nudLogarithmicBase.Name = "nudLogarithmicBase";
            this.nudLogarithmicBase.ShowUpDown = true;
            this.nudLogarithmicBase.Size = new System.Drawing.Size(54, 20);
            this.nudLogarithmicBase.TabIndex = 13;
            this.nudLogarithmicBase.Value = 10;
            this.nudLogarithmicBase.Visible = false;
            this.nudLogarithmicBase.ValueChanged += new System.EventHandler(this.nudLogarithmicBase_ValueChanged);
            // 
            // lblLogarithmicBase
            // 
            this.lblLogarithmicBase.Location = new System.Drawing.Point(3, 66);
            this.lblLogarithmicBase.Name = "lblLogarithmicBase";
            this.lblLogarithmicBase.Size = new System.Drawing.Size(96, 23);
            this.lblLogarithmicBase.TabIndex = 12;
            this.lblLogarithmicBase.Text = "Logarithmic base";
            this.lblLogarithmicBase.Visible = false;
            // 
            // ChartSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.nudLogarithmicBase);
            this.Controls.Add(this.lblLogarithmicBase);
            this.Controls.Add(this.chkLogarithmic);
            this.Controls.Add(this.chkFixedYAxis);
            this.Controls.Add(this.chkZoom);
            this.Name = "ChartSettingsUserControl";
            this.Size = new System.Drawing.Size(188, 98);
            ((System.ComponentModel.ISupportInitialize)(this.nudLogarithmicBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

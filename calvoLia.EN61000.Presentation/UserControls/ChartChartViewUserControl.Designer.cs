using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using calvoLia.EN61000.Presentation.Properties;

namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class ChartChartViewUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SuperTooltip sttToolTip;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartChartViewUserControl));
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOdd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEven = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk3DSurface = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk3DTower = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnLast = new DevComponents.DotNetBar.ButtonX();
            this.btnFirst = new DevComponents.DotNetBar.ButtonX();
            this.cmbWindow = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonX();
            this.btn3DPrevious = new DevComponents.DotNetBar.ButtonX();
            this.btn3DFirst = new DevComponents.DotNetBar.ButtonX();
            this.btn3DNext = new DevComponents.DotNetBar.ButtonX();
            this.btn3DLast = new DevComponents.DotNetBar.ButtonX();
            this.chkMaximum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.grpSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grp = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkAverage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblTimeWindow = new DevComponents.DotNetBar.LabelX();
            this.lblRowCount = new DevComponents.DotNetBar.LabelX();
            this.grp3DSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.cmbWindowTo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbWindowFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblTo = new DevComponents.DotNetBar.LabelX();
            this.lblFrom = new DevComponents.DotNetBar.LabelX();
            this.lblShowTimeWindow = new DevComponents.DotNetBar.LabelX();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grp.SuspendLayout();
            this.grp3DSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.Location = new System.Drawing.Point(172, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(75, 17);
            this.sttToolTip.SetSuperTooltip(this.chkAll, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows all values", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkAll.TabIndex = 11;
            this.chkAll.Text = "All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkOdd
            // 
            this.chkOdd.BackColor = System.Drawing.Color.Transparent;
            this.chkOdd.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOdd.Location = new System.Drawing.Point(86, 4);
            this.chkOdd.Name = "chkOdd";
            this.chkOdd.Size = new System.Drawing.Size(75, 17);
            this.sttToolTip.SetSuperTooltip(this.chkOdd, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows all odd values", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkOdd.TabIndex = 10;
            this.chkOdd.Text = "Odd";
            this.chkOdd.CheckedChanged += new System.EventHandler(this.chkOdd_CheckedChanged);
            // 
            // chkEven
            // 
            this.chkEven.BackColor = System.Drawing.Color.Transparent;
            this.chkEven.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkEven.Location = new System.Drawing.Point(5, 4);
            this.chkEven.Name = "chkEven";
            this.chkEven.Size = new System.Drawing.Size(75, 17);
            this.sttToolTip.SetSuperTooltip(this.chkEven, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows all even values", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkEven.TabIndex = 9;
            this.chkEven.Text = "Even";
            this.chkEven.CheckedChanged += new System.EventHandler(this.chkEven_CheckedChanged);
            // 
            // chk3DSurface
            // 
            this.chk3DSurface.BackgroundStyle.BackgroundImage = global::calvoLia.EN61000.Presentation.Properties.Resources.Component;
            this.chk3DSurface.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.chk3DSurface.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk3DSurface.Location = new System.Drawing.Point(3, 72);
            this.chk3DSurface.Name = "chk3DSurface";
            this.chk3DSurface.Size = new System.Drawing.Size(100, 17);
            this.sttToolTip.SetSuperTooltip(this.chk3DSurface, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "3D style", global::calvoLia.EN61000.Presentation.Properties.Resources.Component, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chk3DSurface.TabIndex = 18;
            this.chk3DSurface.Text = "3D Surface";
            this.chk3DSurface.Visible = false;
            this.chk3DSurface.CheckedChanged += new System.EventHandler(this.chk3DSurface_CheckedChanged);
            // 
            // chk3DTower
            // 
            this.chk3DTower.BackgroundStyle.BackgroundImage = global::calvoLia.EN61000.Presentation.Properties.Resources.Component;
            this.chk3DTower.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.chk3DTower.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk3DTower.Location = new System.Drawing.Point(3, 49);
            this.chk3DTower.Name = "chk3DTower";
            this.chk3DTower.Size = new System.Drawing.Size(100, 17);
            this.sttToolTip.SetSuperTooltip(this.chk3DTower, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "3D style", global::calvoLia.EN61000.Presentation.Properties.Resources.Component, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chk3DTower.TabIndex = 17;
            this.chk3DTower.Text = "3D Tower";
            this.chk3DTower.CheckedChanged += new System.EventHandler(this.chk3DTower_CheckedChanged);
            // 
            // chkLine
            // 
            this.chkLine.BackgroundStyle.BackgroundImage = global::calvoLia.EN61000.Presentation.Properties.Resources.Linegraph;
            this.chkLine.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.chkLine.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLine.Location = new System.Drawing.Point(3, 26);
            this.chkLine.Name = "chkLine";
            this.chkLine.Size = new System.Drawing.Size(100, 17);
            this.sttToolTip.SetSuperTooltip(this.chkLine, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Line style", global::calvoLia.EN61000.Presentation.Properties.Resources.Linegraph, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkLine.TabIndex = 16;
            this.chkLine.Text = "Line";
            this.chkLine.CheckedChanged += new System.EventHandler(this.chkLine_CheckedChanged);
            // 
            // chkBar
            // 
            this.chkBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBar.BackgroundStyle.BackgroundImage = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.chkBar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.chkBar.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkBar.Checked = true;
            this.chkBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBar.CheckValue = "Y";
            this.chkBar.Location = new System.Drawing.Point(3, 3);
            this.chkBar.Name = "chkBar";
            this.chkBar.Size = new System.Drawing.Size(100, 17);
            this.sttToolTip.SetSuperTooltip(this.chkBar, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Bar style", global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkBar.TabIndex = 15;
            this.chkBar.Text = "Bar";
            this.chkBar.CheckedChanged += new System.EventHandler(this.chkBar_CheckedChanged);
            // 
            // btnLast
            // 
            this.btnLast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLast.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart;
            this.btnLast.Location = new System.Drawing.Point(247, 62);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btnLast, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Last Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnLast.TabIndex = 5;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirst.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart;
            this.btnFirst.Location = new System.Drawing.Point(14, 62);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btnFirst, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "First Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnFirst.TabIndex = 2;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // cmbWindow
            // 
            this.cmbWindow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWindow.FormattingEnabled = true;
            this.cmbWindow.Location = new System.Drawing.Point(86, 35);
            this.cmbWindow.Name = "cmbWindow";
            this.cmbWindow.Size = new System.Drawing.Size(119, 21);
            this.sttToolTip.SetSuperTooltip(this.cmbWindow, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Current Time Window", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.cmbWindow.TabIndex = 0;
            this.cmbWindow.SelectedIndexChanged += new System.EventHandler(this.cmbWindow_SelectedIndexChanged);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.AutoSize = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight;
            this.btnNext.Location = new System.Drawing.Point(211, 62);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btnNext, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Next Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnNext.TabIndex = 4;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevious.AutoSize = true;
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(50, 62);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btnPrevious, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Previous Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeft, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btn3DPrevious
            // 
            this.btn3DPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3DPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn3DPrevious.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart;
            this.btn3DPrevious.Location = new System.Drawing.Point(167, 119);
            this.btn3DPrevious.Name = "btn3DPrevious";
            this.btn3DPrevious.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btn3DPrevious, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Last Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRightStart, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btn3DPrevious.TabIndex = 23;
            this.btn3DPrevious.Visible = false;
            this.btn3DPrevious.Click += new System.EventHandler(this.btn3DPrevious_Click);
            // 
            // btn3DFirst
            // 
            this.btn3DFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3DFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn3DFirst.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart;
            this.btn3DFirst.Location = new System.Drawing.Point(50, 119);
            this.btn3DFirst.Name = "btn3DFirst";
            this.btn3DFirst.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btn3DFirst, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "First Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeftStart, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btn3DFirst.TabIndex = 20;
            this.btn3DFirst.Visible = false;
            this.btn3DFirst.Click += new System.EventHandler(this.btn3DFirst_Click);
            // 
            // btn3DNext
            // 
            this.btn3DNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3DNext.AutoSize = true;
            this.btn3DNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn3DNext.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight;
            this.btn3DNext.Location = new System.Drawing.Point(131, 119);
            this.btn3DNext.Name = "btn3DNext";
            this.btn3DNext.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btn3DNext, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Next Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowRight, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btn3DNext.TabIndex = 22;
            this.btn3DNext.Visible = false;
            this.btn3DNext.Click += new System.EventHandler(this.btn3DNext_Click);
            // 
            // btn3DLast
            // 
            this.btn3DLast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3DLast.AutoSize = true;
            this.btn3DLast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn3DLast.Image = ((System.Drawing.Image)(resources.GetObject("btn3DLast.Image")));
            this.btn3DLast.Location = new System.Drawing.Point(86, 119);
            this.btn3DLast.Name = "btn3DLast";
            this.btn3DLast.Size = new System.Drawing.Size(30, 30);
            this.sttToolTip.SetSuperTooltip(this.btn3DLast, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Previous Time Window", global::calvoLia.EN61000.Presentation.Properties.Resources.ArrowLeft, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btn3DLast.TabIndex = 21;
            this.btn3DLast.Visible = false;
            this.btn3DLast.Click += new System.EventHandler(this.btn3DLast_Click);
            // 
            // chkMaximum
            // 
            this.chkMaximum.AutoSize = true;
            this.chkMaximum.BackColor = System.Drawing.Color.Transparent;
            this.chkMaximum.Location = new System.Drawing.Point(3, 4);
            this.chkMaximum.Name = "chkMaximum";
            this.chkMaximum.Size = new System.Drawing.Size(164, 15);
            this.sttToolTip.SetSuperTooltip(this.chkMaximum, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the maximum of all Time Windows", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkMaximum.TabIndex = 16;
            this.chkMaximum.Text = "Maximum of all time windows";
            this.chkMaximum.CheckedChanged += new System.EventHandler(this.chkMaximum_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Location = new System.Drawing.Point(189, 48);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(88, 23);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "Refresh Chart";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.scMain.Panel1.Controls.Add(this.chk3DSurface);
            this.scMain.Panel1.Controls.Add(this.chk3DTower);
            this.scMain.Panel1.Controls.Add(this.chkBar);
            this.scMain.Panel1.Controls.Add(this.chkLine);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.grp3DSettings);
            this.scMain.Panel2.Controls.Add(this.grpSettings);
            this.scMain.Size = new System.Drawing.Size(631, 213);
            this.scMain.SplitterDistance = 139;
            this.scMain.TabIndex = 17;
            // 
            // grpSettings
            // 
            this.grpSettings.AutoScroll = true;
            this.grpSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.grpSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSettings.Controls.Add(this.grp);
            this.grpSettings.Controls.Add(this.cmbTime);
            this.grpSettings.Controls.Add(this.lblTimeWindow);
            this.grpSettings.Controls.Add(this.chkAll);
            this.grpSettings.Controls.Add(this.btnLast);
            this.grpSettings.Controls.Add(this.chkOdd);
            this.grpSettings.Controls.Add(this.chkEven);
            this.grpSettings.Controls.Add(this.btnFirst);
            this.grpSettings.Controls.Add(this.cmbWindow);
            this.grpSettings.Controls.Add(this.btnNext);
            this.grpSettings.Controls.Add(this.btnPrevious);
            this.grpSettings.Controls.Add(this.lblRowCount);
            this.grpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSettings.Location = new System.Drawing.Point(0, 0);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(488, 213);
            this.grpSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSettings.Style.BackColorGradientAngle = 90;
            this.grpSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderBottomWidth = 1;
            this.grpSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderLeftWidth = 1;
            this.grpSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderRightWidth = 1;
            this.grpSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderTopWidth = 1;
            this.grpSettings.Style.CornerDiameter = 4;
            this.grpSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSettings.TabIndex = 12;
            this.grpSettings.Text = "Settings";
            // 
            // grp
            // 
            this.grp.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp.Controls.Add(this.chkMaximum);
            this.grp.Controls.Add(this.chkAverage);
            this.grp.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp.Location = new System.Drawing.Point(298, 0);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(188, 196);
            this.grp.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp.Style.BackColorGradientAngle = 90;
            this.grp.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderBottomWidth = 1;
            this.grp.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderLeftWidth = 1;
            this.grp.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderRightWidth = 1;
            this.grp.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderTopWidth = 1;
            this.grp.Style.CornerDiameter = 4;
            this.grp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp.TabIndex = 15;
            // 
            // chkAverage
            // 
            this.chkAverage.BackColor = System.Drawing.Color.Transparent;
            this.chkAverage.Location = new System.Drawing.Point(3, 24);
            this.chkAverage.Name = "chkAverage";
            this.chkAverage.Size = new System.Drawing.Size(163, 23);
            this.chkAverage.TabIndex = 17;
            this.chkAverage.Text = "Avarage of all time windows";
            this.chkAverage.CheckedChanged += new System.EventHandler(this.chkAverage_CheckedChanged);
            // 
            // cmbTime
            // 
            this.cmbTime.DisplayMember = "Text";
            this.cmbTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.ItemHeight = 14;
            this.cmbTime.Location = new System.Drawing.Point(111, 61);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(72, 20);
            this.cmbTime.TabIndex = 14;
            this.cmbTime.SelectedIndexChanged += new System.EventHandler(this.cmbTime_SelectedIndexChanged);
            // 
            // lblTimeWindow
            // 
            this.lblTimeWindow.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeWindow.Location = new System.Drawing.Point(5, 35);
            this.lblTimeWindow.Name = "lblTimeWindow";
            this.lblTimeWindow.Size = new System.Drawing.Size(75, 25);
            this.lblTimeWindow.TabIndex = 12;
            this.lblTimeWindow.Text = "Time Window";
            // 
            // lblRowCount
            // 
            this.lblRowCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRowCount.Location = new System.Drawing.Point(211, 38);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(66, 13);
            this.lblRowCount.TabIndex = 1;
            this.lblRowCount.Text = "of";
            // 
            // grp3DSettings
            // 
            this.grp3DSettings.AutoScroll = true;
            this.grp3DSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp3DSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp3DSettings.Controls.Add(this.btn3DPrevious);
            this.grp3DSettings.Controls.Add(this.btn3DFirst);
            this.grp3DSettings.Controls.Add(this.btn3DNext);
            this.grp3DSettings.Controls.Add(this.btn3DLast);
            this.grp3DSettings.Controls.Add(this.btnRefresh);
            this.grp3DSettings.Controls.Add(this.lblNote);
            this.grp3DSettings.Controls.Add(this.cmbWindowTo);
            this.grp3DSettings.Controls.Add(this.cmbWindowFrom);
            this.grp3DSettings.Controls.Add(this.lblTo);
            this.grp3DSettings.Controls.Add(this.lblFrom);
            this.grp3DSettings.Controls.Add(this.lblShowTimeWindow);
            this.grp3DSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp3DSettings.Location = new System.Drawing.Point(0, 0);
            this.grp3DSettings.Name = "grp3DSettings";
            this.grp3DSettings.Size = new System.Drawing.Size(488, 213);
            this.grp3DSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp3DSettings.Style.BackColorGradientAngle = 90;
            this.grp3DSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp3DSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3DSettings.Style.BorderBottomWidth = 1;
            this.grp3DSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp3DSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3DSettings.Style.BorderLeftWidth = 1;
            this.grp3DSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3DSettings.Style.BorderRightWidth = 1;
            this.grp3DSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3DSettings.Style.BorderTopWidth = 1;
            this.grp3DSettings.Style.CornerDiameter = 4;
            this.grp3DSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp3DSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp3DSettings.TabIndex = 17;
            this.grp3DSettings.Text = "Settings";
            this.grp3DSettings.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(50, 90);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(184, 23);
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "Maximum difference is 200";
            // 
            // cmbWindowTo
            // 
            this.cmbWindowTo.FormattingEnabled = true;
            this.cmbWindowTo.Location = new System.Drawing.Point(84, 63);
            this.cmbWindowTo.Name = "cmbWindowTo";
            this.cmbWindowTo.Size = new System.Drawing.Size(99, 21);
            this.cmbWindowTo.TabIndex = 4;
            this.cmbWindowTo.SelectedIndexChanged += new System.EventHandler(this.cmbWindowTo_SelectedIndexChanged);
            this.cmbWindowTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWindowTo_KeyPress);
            // 
            // cmbWindowFrom
            // 
            this.cmbWindowFrom.FormattingEnabled = true;
            this.cmbWindowFrom.Location = new System.Drawing.Point(84, 34);
            this.cmbWindowFrom.Name = "cmbWindowFrom";
            this.cmbWindowFrom.Size = new System.Drawing.Size(99, 21);
            this.cmbWindowFrom.TabIndex = 3;
            this.cmbWindowFrom.SelectedIndexChanged += new System.EventHandler(this.cmbWindowFrom_SelectedIndexChanged);
            this.cmbWindowFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWindowFrom_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(50, 61);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(29, 23);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "to";
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Location = new System.Drawing.Point(50, 32);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(41, 23);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "from";
            // 
            // lblShowTimeWindow
            // 
            this.lblShowTimeWindow.BackColor = System.Drawing.Color.Transparent;
            this.lblShowTimeWindow.Location = new System.Drawing.Point(50, 3);
            this.lblShowTimeWindow.Name = "lblShowTimeWindow";
            this.lblShowTimeWindow.Size = new System.Drawing.Size(242, 23);
            this.lblShowTimeWindow.TabIndex = 0;
            this.lblShowTimeWindow.Text = "Show Time Window";
            // 
            // ChartChartViewUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.scMain);
            this.Name = "ChartChartViewUserControl";
            this.Size = new System.Drawing.Size(631, 213);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            this.grp3DSettings.ResumeLayout(false);
            this.grp3DSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public CheckBoxX chkBar;
        public CheckBoxX chkLine;
        public CheckBoxX chk3DTower;
        public CheckBoxX chkEven;
        public CheckBoxX chkOdd;
        public CheckBoxX chkAll;
        public CheckBoxX chk3DSurface;
        private ButtonX btnRefresh;
        private ButtonX btnLast;
        private ButtonX btnFirst;
        private ButtonX btnNext;
        private ButtonX btnPrevious;
        private LabelX lblTimeWindow;
        public ComboBoxEx cmbWindow;
        public LabelX lblRowCount;
        public GroupPanel grp3DSettings;
        private LabelX lblNote;
        public ComboBoxEx cmbWindowTo;
        public ComboBoxEx cmbWindowFrom;
        private LabelX lblTo;
        private LabelX lblFrom;
        private ButtonX btn3DPrevious;
        private ButtonX btn3DFirst;
        private ButtonX btn3DNext;
        private ButtonX btn3DLast;
        public LabelX lblShowTimeWindow;
        public ComboBoxEx cmbTime;
        private GroupPanel grp;
        public GroupPanel grpSettings;
        public SplitContainer scMain;
        public CheckBoxX chkMaximum;
        public CheckBoxX chkAverage;

    }
}

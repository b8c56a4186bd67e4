namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class FlickerUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNorm = new DevComponents.DotNetBar.LabelX();
            this.lblTestDuration = new DevComponents.DotNetBar.LabelX();
            this.lblAnnexBTestDuration = new DevComponents.DotNetBar.LabelX();
            this.cmbNorm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.nudMeasTimeMin = new DevComponents.Editors.IntegerInput();
            this.nudMeasTimeSek = new DevComponents.Editors.IntegerInput();
            this.nudAnnexBMeasTimeMin = new DevComponents.Editors.IntegerInput();
            this.nudAnnexBMeasTimeSek = new DevComponents.Editors.IntegerInput();
            this.lblDmax = new DevComponents.DotNetBar.LabelX();
            this.lblPeriods = new DevComponents.DotNetBar.LabelX();
            this.lblCoolDownTime = new DevComponents.DotNetBar.LabelX();
            this.lblZRef = new DevComponents.DotNetBar.LabelX();
            this.lblZTest = new DevComponents.DotNetBar.LabelX();
            this.cmbDmax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbZRef = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.nudNumberOfLoops = new DevComponents.Editors.IntegerInput();
            this.nudAnnexBNumberOfLoops = new DevComponents.Editors.IntegerInput();
            this.nudCoolDownTime = new DevComponents.Editors.IntegerInput();
            this.nudZTest = new DevComponents.Editors.DoubleInput();
            this.chkOscilloscope = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSwitchToResults = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMeasurementFinished = new DevComponents.DotNetBar.LabelX();
            this.lblInformation = new DevComponents.DotNetBar.LabelX();
            this.pnlButtons = new DevComponents.DotNetBar.PanelEx();
            this.btnTimeLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasTimeSek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBMeasTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBMeasTimeSek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfLoops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBNumberOfLoops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZTest)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblDmax);
            this.pnlMain.Controls.Add(this.lblPeriods);
            this.pnlMain.Controls.Add(this.lblCoolDownTime);
            this.pnlMain.Controls.Add(this.lblZRef);
            this.pnlMain.Controls.Add(this.lblZTest);
            this.pnlMain.Controls.Add(this.cmbDmax);
            this.pnlMain.Controls.Add(this.cmbZRef);
            this.pnlMain.Controls.Add(this.nudNumberOfLoops);
            this.pnlMain.Controls.Add(this.nudAnnexBNumberOfLoops);
            this.pnlMain.Controls.Add(this.nudCoolDownTime);
            this.pnlMain.Controls.Add(this.nudZTest);
            this.pnlMain.Controls.Add(this.chkSwitchToResults);
            this.pnlMain.Controls.Add(this.chkOscilloscope);
            this.pnlMain.Controls.Add(this.nudAnnexBMeasTimeSek);
            this.pnlMain.Controls.Add(this.nudAnnexBMeasTimeMin);
            this.pnlMain.Controls.Add(this.nudMeasTimeSek);
            this.pnlMain.Controls.Add(this.nudMeasTimeMin);
            this.pnlMain.Controls.Add(this.cmbNorm);
            this.pnlMain.Controls.Add(this.lblAnnexBTestDuration);
            this.pnlMain.Controls.Add(this.lblTestDuration);
            this.pnlMain.Controls.Add(this.lblNorm);
            this.pnlMain.Controls.Add(this.lblMeasurementFinished);
            this.pnlMain.Controls.Add(this.lblInformation);
            this.pnlMain.Size = new System.Drawing.Size(876, 365);
            // 
            // lblNorm
            // 
            this.lblNorm.BackColor = System.Drawing.Color.Transparent;
            this.lblNorm.BackgroundStyle.Class = "";
            this.lblNorm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNorm.Enabled = false;
            this.lblNorm.Location = new System.Drawing.Point(41, 33);
            this.lblNorm.Name = "lblNorm";
            this.lblNorm.Size = new System.Drawing.Size(165, 23);
            this.lblNorm.TabIndex = 10;
            this.lblNorm.Text = "EN 61000:";
            this.lblNorm.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblTestDuration
            // 
            this.lblTestDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblTestDuration.BackgroundStyle.Class = "";
            this.lblTestDuration.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTestDuration.Location = new System.Drawing.Point(41, 62);
            this.lblTestDuration.Name = "lblTestDuration";
            this.lblTestDuration.Size = new System.Drawing.Size(165, 23);
            this.lblTestDuration.TabIndex = 11;
            this.lblTestDuration.Text = "Test Duration:";
            this.lblTestDuration.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblAnnexBTestDuration
            // 
            this.lblAnnexBTestDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblAnnexBTestDuration.BackgroundStyle.Class = "";
            this.lblAnnexBTestDuration.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnnexBTestDuration.Location = new System.Drawing.Point(41, 62);
            this.lblAnnexBTestDuration.Name = "lblAnnexBTestDuration";
            this.lblAnnexBTestDuration.Size = new System.Drawing.Size(165, 23);
            this.lblAnnexBTestDuration.TabIndex = 12;
            this.lblAnnexBTestDuration.Text = "Test Duration (Annex B2):";
            this.lblAnnexBTestDuration.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAnnexBTestDuration.Visible = false;
            // 
            // cmbNorm
            // 
            this.cmbNorm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNorm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNorm.Enabled = false;
            this.cmbNorm.FormattingEnabled = true;
            this.cmbNorm.Location = new System.Drawing.Point(212, 33);
            this.cmbNorm.Name = "cmbNorm";
            this.cmbNorm.Size = new System.Drawing.Size(262, 21);
            this.cmbNorm.TabIndex = 0;
            // 
            // nudMeasTimeMin
            // 
            this.nudMeasTimeMin.AllowEmptyState = false;
            this.nudMeasTimeMin.AutoOverwrite = true;
            this.nudMeasTimeMin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudMeasTimeMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudMeasTimeMin.DisplayFormat = "#0 \'m\'";
            this.nudMeasTimeMin.Location = new System.Drawing.Point(212, 62);
            this.nudMeasTimeMin.MinValue = 0;
            this.nudMeasTimeMin.Name = "nudMeasTimeMin";
            this.nudMeasTimeMin.ShowUpDown = true;
            this.nudMeasTimeMin.Size = new System.Drawing.Size(61, 20);
            this.nudMeasTimeMin.TabIndex = 1;
            this.nudMeasTimeMin.ValueChanged += new System.EventHandler(this.nudMeasTimeMin_ValueChanged);
            // 
            // nudMeasTimeSek
            // 
            this.nudMeasTimeSek.AllowEmptyState = false;
            this.nudMeasTimeSek.AutoOverwrite = true;
            this.nudMeasTimeSek.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudMeasTimeSek.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudMeasTimeSek.DisplayFormat = "#0 \'s\'";
            this.nudMeasTimeSek.Location = new System.Drawing.Point(279, 62);
            this.nudMeasTimeSek.MaxValue = 59;
            this.nudMeasTimeSek.MinValue = 0;
            this.nudMeasTimeSek.Name = "nudMeasTimeSek";
            this.nudMeasTimeSek.ShowUpDown = true;
            this.nudMeasTimeSek.Size = new System.Drawing.Size(61, 20);
            this.nudMeasTimeSek.TabIndex = 2;
            this.nudMeasTimeSek.ValueChanged += new System.EventHandler(this.nudMeasTimeSek_ValueChanged);
            // 
            // nudAnnexBMeasTimeMin
            // 
            this.nudAnnexBMeasTimeMin.AllowEmptyState = false;
            this.nudAnnexBMeasTimeMin.AutoOverwrite = true;
            this.nudAnnexBMeasTimeMin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudAnnexBMeasTimeMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudAnnexBMeasTimeMin.DisplayFormat = "#0 \'m\'";
            this.nudAnnexBMeasTimeMin.Location = new System.Drawing.Point(212, 62);
            this.nudAnnexBMeasTimeMin.MinValue = 0;
            this.nudAnnexBMeasTimeMin.Name = "nudAnnexBMeasTimeMin";
            this.nudAnnexBMeasTimeMin.ShowUpDown = true;
            this.nudAnnexBMeasTimeMin.Size = new System.Drawing.Size(61, 20);
            this.nudAnnexBMeasTimeMin.TabIndex = 1;
            this.nudAnnexBMeasTimeMin.Visible = false;
            this.nudAnnexBMeasTimeMin.ValueChanged += new System.EventHandler(this.nudAnnexBMeasTimeMin_ValueChanged);
            // 
            // nudAnnexBMeasTimeSek
            // 
            this.nudAnnexBMeasTimeSek.AllowEmptyState = false;
            this.nudAnnexBMeasTimeSek.AutoOverwrite = true;
            this.nudAnnexBMeasTimeSek.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudAnnexBMeasTimeSek.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudAnnexBMeasTimeSek.DisplayFormat = "#0 \'s\'";
            this.nudAnnexBMeasTimeSek.Location = new System.Drawing.Point(279, 62);
            this.nudAnnexBMeasTimeSek.MaxValue = 59;
            this.nudAnnexBMeasTimeSek.MinValue = 0;
            this.nudAnnexBMeasTimeSek.Name = "nudAnnexBMeasTimeSek";
            this.nudAnnexBMeasTimeSek.ShowUpDown = true;
            this.nudAnnexBMeasTimeSek.Size = new System.Drawing.Size(61, 20);
            this.nudAnnexBMeasTimeSek.TabIndex = 2;
            this.nudAnnexBMeasTimeSek.Visible = false;
            this.nudAnnexBMeasTimeSek.ValueChanged += new System.EventHandler(this.nudAnnexBMeasTimeSek_ValueChanged);
            // 
            // lblDmax
            // 
            this.lblDmax.BackColor = System.Drawing.Color.Transparent;
            this.lblDmax.BackgroundStyle.Class = "";
            this.lblDmax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDmax.Location = new System.Drawing.Point(41, 120);
            this.lblDmax.Name = "lblDmax";
            this.lblDmax.Size = new System.Drawing.Size(165, 23);
            this.lblDmax.TabIndex = 13;
            this.lblDmax.Text = "dmax:";
            this.lblDmax.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPeriods
            // 
            this.lblPeriods.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriods.BackgroundStyle.Class = "";
            this.lblPeriods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPeriods.Location = new System.Drawing.Point(41, 91);
            this.lblPeriods.Name = "lblPeriods";
            this.lblPeriods.Size = new System.Drawing.Size(165, 23);
            this.lblPeriods.TabIndex = 14;
            this.lblPeriods.Text = "Periods:";
            this.lblPeriods.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCoolDownTime
            // 
            this.lblCoolDownTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCoolDownTime.BackgroundStyle.Class = "";
            this.lblCoolDownTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCoolDownTime.Location = new System.Drawing.Point(41, 149);
            this.lblCoolDownTime.Name = "lblCoolDownTime";
            this.lblCoolDownTime.Size = new System.Drawing.Size(165, 23);
            this.lblCoolDownTime.TabIndex = 15;
            this.lblCoolDownTime.Text = "Cool down time:";
            this.lblCoolDownTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblCoolDownTime.Visible = false;
            // 
            // lblZRef
            // 
            this.lblZRef.BackColor = System.Drawing.Color.Transparent;
            this.lblZRef.BackgroundStyle.Class = "";
            this.lblZRef.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZRef.Location = new System.Drawing.Point(41, 149);
            this.lblZRef.Name = "lblZRef";
            this.lblZRef.Size = new System.Drawing.Size(165, 23);
            this.lblZRef.TabIndex = 16;
            this.lblZRef.Text = "Zref:";
            this.lblZRef.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblZRef.Visible = false;
            // 
            // lblZTest
            // 
            this.lblZTest.BackColor = System.Drawing.Color.Transparent;
            this.lblZTest.BackgroundStyle.Class = "";
            this.lblZTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZTest.Location = new System.Drawing.Point(398, 149);
            this.lblZTest.Name = "lblZTest";
            this.lblZTest.Size = new System.Drawing.Size(50, 23);
            this.lblZTest.TabIndex = 17;
            this.lblZTest.Text = "Ztest:";
            this.lblZTest.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblZTest.Visible = false;
            // 
            // cmbDmax
            // 
            this.cmbDmax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDmax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDmax.FormattingEnabled = true;
            this.cmbDmax.Location = new System.Drawing.Point(212, 120);
            this.cmbDmax.Name = "cmbDmax";
            this.cmbDmax.Size = new System.Drawing.Size(80, 21);
            this.cmbDmax.TabIndex = 4;
            this.cmbDmax.SelectedIndexChanged += new System.EventHandler(this.cmbDmax_SelectedIndexChanged);
            // 
            // cmbZRef
            // 
            this.cmbZRef.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbZRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZRef.FormattingEnabled = true;
            this.cmbZRef.Location = new System.Drawing.Point(212, 149);
            this.cmbZRef.Name = "cmbZRef";
            this.cmbZRef.Size = new System.Drawing.Size(180, 21);
            this.cmbZRef.TabIndex = 5;
            this.cmbZRef.Visible = false;
            this.cmbZRef.SelectedIndexChanged += new System.EventHandler(this.cmbZRef_SelectedIndexChanged);
            // 
            // nudNumberOfLoops
            // 
            this.nudNumberOfLoops.AllowEmptyState = false;
            this.nudNumberOfLoops.AutoOverwrite = true;
            this.nudNumberOfLoops.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudNumberOfLoops.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudNumberOfLoops.DisplayFormat = "#0";
            this.nudNumberOfLoops.Location = new System.Drawing.Point(212, 91);
            this.nudNumberOfLoops.MinValue = 0;
            this.nudNumberOfLoops.Name = "nudNumberOfLoops";
            this.nudNumberOfLoops.ShowUpDown = true;
            this.nudNumberOfLoops.Size = new System.Drawing.Size(61, 20);
            this.nudNumberOfLoops.TabIndex = 3;
            this.nudNumberOfLoops.ValueChanged += new System.EventHandler(this.nudNumberOfLoops_ValueChanged);
            // 
            // nudAnnexBNumberOfLoops
            // 
            this.nudAnnexBNumberOfLoops.AllowEmptyState = false;
            this.nudAnnexBNumberOfLoops.AutoOverwrite = true;
            this.nudAnnexBNumberOfLoops.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudAnnexBNumberOfLoops.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudAnnexBNumberOfLoops.DisplayFormat = "#0";
            this.nudAnnexBNumberOfLoops.Location = new System.Drawing.Point(212, 91);
            this.nudAnnexBNumberOfLoops.MinValue = 0;
            this.nudAnnexBNumberOfLoops.Name = "nudAnnexBNumberOfLoops";
            this.nudAnnexBNumberOfLoops.ShowUpDown = true;
            this.nudAnnexBNumberOfLoops.Size = new System.Drawing.Size(61, 20);
            this.nudAnnexBNumberOfLoops.TabIndex = 3;
            this.nudAnnexBNumberOfLoops.Visible = false;
            this.nudAnnexBNumberOfLoops.ValueChanged += new System.EventHandler(this.nudAnnexBNumberOfLoops_ValueChanged);
            // 
            // nudCoolDownTime
            // 
            this.nudCoolDownTime.AllowEmptyState = false;
            this.nudCoolDownTime.AutoOverwrite = true;
            this.nudCoolDownTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudCoolDownTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudCoolDownTime.DisplayFormat = "#0 \'s\'";
            this.nudCoolDownTime.Location = new System.Drawing.Point(212, 149);
            this.nudCoolDownTime.MinValue = 0;
            this.nudCoolDownTime.Name = "nudCoolDownTime";
            this.nudCoolDownTime.ShowUpDown = true;
            this.nudCoolDownTime.Size = new System.Drawing.Size(61, 20);
            this.nudCoolDownTime.TabIndex = 5;
            this.nudCoolDownTime.Visible = false;
            this.nudCoolDownTime.ValueChanged += new System.EventHandler(this.nudCoolDownTime_ValueChanged);
            // 
            // nudZTest
            // 
            this.nudZTest.AllowEmptyState = false;
            this.nudZTest.AutoOverwrite = true;
            this.nudZTest.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudZTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudZTest.DisplayFormat = "#0.000";
            this.nudZTest.Increment = 0.01D;
            this.nudZTest.Location = new System.Drawing.Point(454, 149);
            this.nudZTest.MinValue = 0D;
            this.nudZTest.Name = "nudZTest";
            this.nudZTest.ShowUpDown = true;
            this.nudZTest.Size = new System.Drawing.Size(80, 20);
            this.nudZTest.TabIndex = 6;
            this.nudZTest.Visible = false;
            this.nudZTest.ValueChanged += new System.EventHandler(this.nudZTest_ValueChanged);
            // 
            // chkOscilloscope
            // 
            this.chkOscilloscope.BackColor = System.Drawing.Color.Transparent;
            this.chkOscilloscope.BackgroundStyle.Class = "";
            this.chkOscilloscope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOscilloscope.Location = new System.Drawing.Point(212, 178);
            this.chkOscilloscope.Name = "chkOscilloscope";
            this.chkOscilloscope.Size = new System.Drawing.Size(198, 23);
            this.chkOscilloscope.TabIndex = 7;
            this.chkOscilloscope.Text = "Oscilloscope";
            this.chkOscilloscope.CheckedChanged += new System.EventHandler(this.chkOscilloscope_CheckedChanged);
            // 
            // chkSwitchToResults
            // 
            this.chkSwitchToResults.BackColor = System.Drawing.Color.Transparent;
            this.chkSwitchToResults.BackgroundStyle.Class = "";
            this.chkSwitchToResults.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSwitchToResults.Location = new System.Drawing.Point(212, 207);
            this.chkSwitchToResults.Name = "chkSwitchToResults";
            this.chkSwitchToResults.Size = new System.Drawing.Size(198, 23);
            this.chkSwitchToResults.TabIndex = 8;
            this.chkSwitchToResults.Text = "Switch to results after measurement";
            this.chkSwitchToResults.CheckedChanged += new System.EventHandler(this.chkSwitchToResults_CheckedChanged);
            // 
            // lblMeasurementFinished
            // 
            this.lblMeasurementFinished.BackColor = System.Drawing.Color.Transparent;
            this.lblMeasurementFinished.BackgroundStyle.Class = "";
            this.lblMeasurementFinished.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMeasurementFinished.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMeasurementFinished.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementFinished.Location = new System.Drawing.Point(0, 314);
            this.lblMeasurementFinished.Name = "lblMeasurementFinished";
            this.lblMeasurementFinished.PaddingLeft = 10;
            this.lblMeasurementFinished.PaddingRight = 10;
            this.lblMeasurementFinished.Size = new System.Drawing.Size(876, 28);
            this.lblMeasurementFinished.TabIndex = 70;
            this.lblMeasurementFinished.Text = "Measurement finished";
            this.lblMeasurementFinished.Visible = false;
            // 
            // lblInformation
            // 
            this.lblInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblInformation.BackgroundStyle.Class = "";
            this.lblInformation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInformation.Location = new System.Drawing.Point(0, 342);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.PaddingLeft = 10;
            this.lblInformation.PaddingRight = 10;
            this.lblInformation.Size = new System.Drawing.Size(876, 23);
            this.lblInformation.TabIndex = 52;
            this.lblInformation.Text = "Information";
            // 
            // pnlButtons
            // 
            this.pnlButtons.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlButtons.Controls.Add(this.btnTimeLeft);
            this.pnlButtons.Controls.Add(this.btnStop);
            this.pnlButtons.Controls.Add(this.btnStart);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 392);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(876, 29);
            this.pnlButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlButtons.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlButtons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlButtons.Style.GradientAngle = 90;
            this.pnlButtons.TabIndex = 55;
            // 
            // btnTimeLeft
            // 
            this.btnTimeLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeLeft.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Clock;
            this.btnTimeLeft.Location = new System.Drawing.Point(306, 3);
            this.btnTimeLeft.Name = "btnTimeLeft";
            this.btnTimeLeft.Size = new System.Drawing.Size(101, 23);
            this.sttToolTip.SetSuperTooltip(this.btnTimeLeft, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the time left", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnTimeLeft.TabIndex = 3;
            this.btnTimeLeft.Text = "Time Left...";
            this.btnTimeLeft.Visible = false;
            this.btnTimeLeft.Click += new System.EventHandler(this.btnTimeLeft_Click);
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(180, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(101, 23);
            this.sttToolTip.SetSuperTooltip(this.btnStop, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Stops a flicker measurement.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnFlickerStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStart.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Execute;
            this.btnStart.Location = new System.Drawing.Point(4, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(150, 23);
            this.sttToolTip.SetSuperTooltip(this.btnStart, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Starts a flicker measurement.", global::calvoLia.EN61000.Presentation.Properties.Resources.Execute, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnFlickerStart_Click);
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FlickerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlButtons);
            this.Name = "FlickerUserControl";
            this.Size = new System.Drawing.Size(876, 421);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasTimeSek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBMeasTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBMeasTimeSek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfLoops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnnexBNumberOfLoops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZTest)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblNorm;
        private DevComponents.DotNetBar.LabelX lblTestDuration;
        private DevComponents.DotNetBar.LabelX lblAnnexBTestDuration;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbNorm;
        public DevComponents.Editors.IntegerInput nudMeasTimeMin;
        public DevComponents.Editors.IntegerInput nudMeasTimeSek;
        public DevComponents.Editors.IntegerInput nudAnnexBMeasTimeMin;
        public DevComponents.Editors.IntegerInput nudAnnexBMeasTimeSek;
        private DevComponents.DotNetBar.LabelX lblDmax;
        private DevComponents.DotNetBar.LabelX lblPeriods;
        private DevComponents.DotNetBar.LabelX lblCoolDownTime;
        private DevComponents.DotNetBar.LabelX lblZRef;
        private DevComponents.DotNetBar.LabelX lblZTest;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDmax;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbZRef;
        public DevComponents.Editors.IntegerInput nudNumberOfLoops;
        public DevComponents.Editors.IntegerInput nudAnnexBNumberOfLoops;
        public DevComponents.Editors.IntegerInput nudCoolDownTime;
        public DevComponents.Editors.DoubleInput nudZTest;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkOscilloscope;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSwitchToResults;
        private DevComponents.DotNetBar.LabelX lblMeasurementFinished;
        private DevComponents.DotNetBar.LabelX lblInformation;
        private DevComponents.DotNetBar.PanelEx pnlButtons;
        private DevComponents.DotNetBar.ButtonX btnTimeLeft;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private DevComponents.DotNetBar.SuperTooltip sttToolTip;
        private System.Windows.Forms.Timer timer1;
    }
}

namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class HarmonicUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTestDuration = new DevComponents.DotNetBar.LabelX();
            this.lblNorm = new DevComponents.DotNetBar.LabelX();
            this.lblEval = new DevComponents.DotNetBar.LabelX();
            this.bdsHarmonic = new System.Windows.Forms.BindingSource(this.components);
            this.lblRsce = new DevComponents.DotNetBar.LabelX();
            this.lblPowerFactor = new DevComponents.DotNetBar.LabelX();
            this.lblCurrent = new DevComponents.DotNetBar.LabelX();
            this.cmbEval = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbNorm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblpower = new DevComponents.DotNetBar.LabelX();
            this.cmbSmooth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSwitchToResults = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblSmooth = new DevComponents.DotNetBar.LabelX();
            this.chkOscilloscope = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.nudPowerFactor = new DevComponents.Editors.DoubleInput();
            this.nudPower = new DevComponents.Editors.DoubleInput();
            this.nudRsce = new DevComponents.Editors.DoubleInput();
            this.nudCurrent = new DevComponents.Editors.DoubleInput();
            this.nudTimeSec = new DevComponents.Editors.IntegerInput();
            this.nudTimeMin = new DevComponents.Editors.IntegerInput();
            this.nudTimeHour = new DevComponents.Editors.IntegerInput();
            this.chkPreferentialValue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyBalancedThreePhasePart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkHybridEquipment = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBalancedEquipment = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblInformation = new DevComponents.DotNetBar.LabelX();
            this.pnlButtons = new DevComponents.DotNetBar.PanelEx();
            this.btnTimeLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.sttToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMeasurementFinished = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.nudWaitingBeforeStartHours = new DevComponents.Editors.IntegerInput();
            this.nudWaitingBeforeStartMinutes = new DevComponents.Editors.IntegerInput();
            this.nudWaitingBeforeStartSeconds = new DevComponents.Editors.IntegerInput();
            this.lblUseSettingsFrom = new DevComponents.DotNetBar.LabelX();
            this.lblOriginalMeasurementFile = new DevComponents.DotNetBar.LabelX();
            this.btnRemoveFile = new DevComponents.DotNetBar.ButtonX();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHarmonic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPowerFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRsce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeHour)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnRemoveFile);
            this.pnlMain.Controls.Add(this.btnOpen);
            this.pnlMain.Controls.Add(this.lblOriginalMeasurementFile);
            this.pnlMain.Controls.Add(this.lblUseSettingsFrom);
            this.pnlMain.Controls.Add(this.nudWaitingBeforeStartSeconds);
            this.pnlMain.Controls.Add(this.nudWaitingBeforeStartMinutes);
            this.pnlMain.Controls.Add(this.nudWaitingBeforeStartHours);
            this.pnlMain.Controls.Add(this.labelX1);
            this.pnlMain.Controls.Add(this.chkHybridEquipment);
            this.pnlMain.Controls.Add(this.cmbSmooth);
            this.pnlMain.Controls.Add(this.chkBalancedEquipment);
            this.pnlMain.Controls.Add(this.chkOnlyBalancedThreePhasePart);
            this.pnlMain.Controls.Add(this.chkPreferentialValue);
            this.pnlMain.Controls.Add(this.lblNorm);
            this.pnlMain.Controls.Add(this.nudTimeHour);
            this.pnlMain.Controls.Add(this.lblpower);
            this.pnlMain.Controls.Add(this.nudTimeMin);
            this.pnlMain.Controls.Add(this.lblEval);
            this.pnlMain.Controls.Add(this.nudTimeSec);
            this.pnlMain.Controls.Add(this.cmbNorm);
            this.pnlMain.Controls.Add(this.nudCurrent);
            this.pnlMain.Controls.Add(this.cmbEval);
            this.pnlMain.Controls.Add(this.lblCurrent);
            this.pnlMain.Controls.Add(this.nudRsce);
            this.pnlMain.Controls.Add(this.nudPower);
            this.pnlMain.Controls.Add(this.lblPowerFactor);
            this.pnlMain.Controls.Add(this.nudPowerFactor);
            this.pnlMain.Controls.Add(this.lblRsce);
            this.pnlMain.Controls.Add(this.chkOscilloscope);
            this.pnlMain.Controls.Add(this.lblTestDuration);
            this.pnlMain.Controls.Add(this.lblSmooth);
            this.pnlMain.Controls.Add(this.chkSwitchToResults);
            this.pnlMain.Controls.Add(this.lblMeasurementFinished);
            this.pnlMain.Controls.Add(this.lblInformation);
            this.pnlMain.Size = new System.Drawing.Size(876, 365);
            // 
            // lblTestDuration
            // 
            this.lblTestDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblTestDuration.BackgroundStyle.Class = "";
            this.lblTestDuration.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTestDuration.Location = new System.Drawing.Point(41, 91);
            this.lblTestDuration.Name = "lblTestDuration";
            this.lblTestDuration.Size = new System.Drawing.Size(165, 23);
            this.lblTestDuration.TabIndex = 15;
            this.lblTestDuration.Text = "Test Duration:";
            this.lblTestDuration.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblNorm
            // 
            this.lblNorm.BackColor = System.Drawing.Color.Transparent;
            this.lblNorm.BackgroundStyle.Class = "";
            this.lblNorm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNorm.Enabled = false;
            this.lblNorm.Location = new System.Drawing.Point(41, 120);
            this.lblNorm.Name = "lblNorm";
            this.lblNorm.Size = new System.Drawing.Size(165, 23);
            this.lblNorm.TabIndex = 22;
            this.lblNorm.Text = "EN 61000:";
            this.lblNorm.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblEval
            // 
            this.lblEval.BackColor = System.Drawing.Color.Transparent;
            this.lblEval.BackgroundStyle.Class = "";
            this.lblEval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEval.Enabled = false;
            this.lblEval.Location = new System.Drawing.Point(41, 149);
            this.lblEval.Name = "lblEval";
            this.lblEval.Size = new System.Drawing.Size(165, 23);
            this.lblEval.TabIndex = 24;
            this.lblEval.Text = "Evaluation:";
            this.lblEval.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblRsce
            // 
            this.lblRsce.BackColor = System.Drawing.Color.Transparent;
            this.lblRsce.BackgroundStyle.Class = "";
            this.lblRsce.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRsce.Location = new System.Drawing.Point(41, 207);
            this.lblRsce.Name = "lblRsce";
            this.lblRsce.Size = new System.Drawing.Size(165, 23);
            this.lblRsce.TabIndex = 43;
            this.lblRsce.Text = "Rsce:";
            this.lblRsce.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPowerFactor
            // 
            this.lblPowerFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerFactor.BackgroundStyle.Class = "";
            this.lblPowerFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPowerFactor.Location = new System.Drawing.Point(427, 91);
            this.lblPowerFactor.Name = "lblPowerFactor";
            this.lblPowerFactor.Size = new System.Drawing.Size(78, 23);
            this.lblPowerFactor.TabIndex = 44;
            this.lblPowerFactor.Text = "Power Factor:";
            this.lblPowerFactor.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCurrent
            // 
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.BackgroundStyle.Class = "";
            this.lblCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrent.Location = new System.Drawing.Point(405, 62);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(100, 23);
            this.lblCurrent.TabIndex = 45;
            this.lblCurrent.Text = "Fund. Current:";
            this.lblCurrent.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbEval
            // 
            this.cmbEval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEval.Enabled = false;
            this.cmbEval.FormattingEnabled = true;
            this.cmbEval.Location = new System.Drawing.Point(212, 149);
            this.cmbEval.Name = "cmbEval";
            this.cmbEval.Size = new System.Drawing.Size(196, 21);
            this.cmbEval.TabIndex = 47;
            this.cmbEval.SelectedIndexChanged += new System.EventHandler(this.harmEvalComboBox_SelectedIndexChanged);
            // 
            // cmbNorm
            // 
            this.cmbNorm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNorm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNorm.Enabled = false;
            this.cmbNorm.FormattingEnabled = true;
            this.cmbNorm.Location = new System.Drawing.Point(212, 120);
            this.cmbNorm.Name = "cmbNorm";
            this.cmbNorm.Size = new System.Drawing.Size(196, 21);
            this.cmbNorm.TabIndex = 48;
            this.cmbNorm.SelectedIndexChanged += new System.EventHandler(this.harmNormComboBox_SelectedIndexChanged);
            // 
            // lblpower
            // 
            this.lblpower.BackColor = System.Drawing.Color.Transparent;
            this.lblpower.BackgroundStyle.Class = "";
            this.lblpower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblpower.Location = new System.Drawing.Point(427, 120);
            this.lblpower.Name = "lblpower";
            this.lblpower.Size = new System.Drawing.Size(78, 23);
            this.lblpower.TabIndex = 48;
            this.lblpower.Text = "Power:";
            this.lblpower.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbSmooth
            // 
            this.cmbSmooth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSmooth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmooth.FormattingEnabled = true;
            this.cmbSmooth.Location = new System.Drawing.Point(212, 178);
            this.cmbSmooth.Name = "cmbSmooth";
            this.cmbSmooth.Size = new System.Drawing.Size(196, 21);
            this.cmbSmooth.TabIndex = 50;
            this.cmbSmooth.SelectedIndexChanged += new System.EventHandler(this.smoothComboBox_SelectedIndexChanged);
            // 
            // chkSwitchToResults
            // 
            this.chkSwitchToResults.BackColor = System.Drawing.Color.Transparent;
            this.chkSwitchToResults.BackgroundStyle.Class = "";
            this.chkSwitchToResults.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSwitchToResults.Location = new System.Drawing.Point(212, 262);
            this.chkSwitchToResults.Name = "chkSwitchToResults";
            this.chkSwitchToResults.Size = new System.Drawing.Size(198, 23);
            this.chkSwitchToResults.TabIndex = 69;
            this.chkSwitchToResults.Text = "Switch to results after measurement";
            this.chkSwitchToResults.CheckedChanged += new System.EventHandler(this.chkSwitchToResults_CheckedChanged);
            // 
            // lblSmooth
            // 
            this.lblSmooth.BackColor = System.Drawing.Color.Transparent;
            this.lblSmooth.BackgroundStyle.Class = "";
            this.lblSmooth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmooth.Location = new System.Drawing.Point(41, 178);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new System.Drawing.Size(165, 23);
            this.lblSmooth.TabIndex = 68;
            this.lblSmooth.Text = "Smooth";
            this.lblSmooth.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkOscilloscope
            // 
            this.chkOscilloscope.BackColor = System.Drawing.Color.Transparent;
            this.chkOscilloscope.BackgroundStyle.Class = "";
            this.chkOscilloscope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOscilloscope.Location = new System.Drawing.Point(212, 233);
            this.chkOscilloscope.Name = "chkOscilloscope";
            this.chkOscilloscope.Size = new System.Drawing.Size(198, 23);
            this.chkOscilloscope.TabIndex = 67;
            this.chkOscilloscope.Text = "Oscilloscope";
            this.chkOscilloscope.CheckedChanged += new System.EventHandler(this.chkOscilloscope_CheckedChanged);
            // 
            // nudPowerFactor
            // 
            this.nudPowerFactor.AllowEmptyState = false;
            this.nudPowerFactor.AutoOverwrite = true;
            this.nudPowerFactor.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudPowerFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudPowerFactor.DisplayFormat = "#0.00";
            this.nudPowerFactor.Increment = 1D;
            this.nudPowerFactor.Location = new System.Drawing.Point(528, 87);
            this.nudPowerFactor.MinValue = 0D;
            this.nudPowerFactor.Name = "nudPowerFactor";
            this.nudPowerFactor.ShowUpDown = true;
            this.nudPowerFactor.Size = new System.Drawing.Size(196, 20);
            this.nudPowerFactor.TabIndex = 66;
            this.nudPowerFactor.Value = 1D;
            this.nudPowerFactor.ValueChanged += new System.EventHandler(this.nudPowerFactor_ValueChanged);
            // 
            // nudPower
            // 
            this.nudPower.AllowEmptyState = false;
            this.nudPower.AutoOverwrite = true;
            this.nudPower.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudPower.DisplayFormat = "#0.00 \'W\'";
            this.nudPower.Increment = 1D;
            this.nudPower.Location = new System.Drawing.Point(528, 116);
            this.nudPower.MinValue = 0D;
            this.nudPower.Name = "nudPower";
            this.nudPower.ShowUpDown = true;
            this.nudPower.Size = new System.Drawing.Size(196, 20);
            this.nudPower.TabIndex = 65;
            this.nudPower.ValueChanged += new System.EventHandler(this.nudPower_ValueChanged);
            // 
            // nudRsce
            // 
            this.nudRsce.AllowEmptyState = false;
            this.nudRsce.AutoOverwrite = true;
            this.nudRsce.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudRsce.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudRsce.DisplayFormat = "#0.000";
            this.nudRsce.Increment = 10D;
            this.nudRsce.Location = new System.Drawing.Point(212, 207);
            this.nudRsce.MaxValue = 10000D;
            this.nudRsce.MinValue = 10D;
            this.nudRsce.Name = "nudRsce";
            this.nudRsce.ShowUpDown = true;
            this.nudRsce.Size = new System.Drawing.Size(100, 20);
            this.nudRsce.TabIndex = 64;
            this.nudRsce.Value = 33D;
            this.nudRsce.ValueChanged += new System.EventHandler(this.nudRsce_ValueChanged);
            // 
            // nudCurrent
            // 
            this.nudCurrent.AllowEmptyState = false;
            this.nudCurrent.AutoOverwrite = true;
            this.nudCurrent.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudCurrent.DisplayFormat = "#0.00 \'A\'";
            this.nudCurrent.Increment = 1D;
            this.nudCurrent.Location = new System.Drawing.Point(528, 62);
            this.nudCurrent.MinValue = 0D;
            this.nudCurrent.Name = "nudCurrent";
            this.nudCurrent.ShowUpDown = true;
            this.nudCurrent.Size = new System.Drawing.Size(196, 20);
            this.nudCurrent.TabIndex = 0;
            this.nudCurrent.ValueChanged += new System.EventHandler(this.nudCurrent_ValueChanged);
            // 
            // nudTimeSec
            // 
            this.nudTimeSec.AllowEmptyState = false;
            this.nudTimeSec.AutoOverwrite = true;
            this.nudTimeSec.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudTimeSec.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudTimeSec.DisplayFormat = "#0 \'s\'";
            this.nudTimeSec.Location = new System.Drawing.Point(346, 94);
            this.nudTimeSec.MaxValue = 59;
            this.nudTimeSec.MinValue = 0;
            this.nudTimeSec.Name = "nudTimeSec";
            this.nudTimeSec.ShowUpDown = true;
            this.nudTimeSec.Size = new System.Drawing.Size(61, 20);
            this.nudTimeSec.TabIndex = 63;
            this.nudTimeSec.Value = 30;
            this.nudTimeSec.ValueChanged += new System.EventHandler(this.nudTimeSec_ValueChanged);
            // 
            // nudTimeMin
            // 
            this.nudTimeMin.AllowEmptyState = false;
            this.nudTimeMin.AutoOverwrite = true;
            this.nudTimeMin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudTimeMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudTimeMin.DisplayFormat = "#0 \'m\'";
            this.nudTimeMin.Location = new System.Drawing.Point(279, 94);
            this.nudTimeMin.MaxValue = 59;
            this.nudTimeMin.MinValue = 0;
            this.nudTimeMin.Name = "nudTimeMin";
            this.nudTimeMin.ShowUpDown = true;
            this.nudTimeMin.Size = new System.Drawing.Size(61, 20);
            this.nudTimeMin.TabIndex = 62;
            this.nudTimeMin.Value = 2;
            this.nudTimeMin.ValueChanged += new System.EventHandler(this.nudTimeMin_ValueChanged);
            // 
            // nudTimeHour
            // 
            this.nudTimeHour.AllowEmptyState = false;
            this.nudTimeHour.AutoOverwrite = true;
            this.nudTimeHour.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudTimeHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudTimeHour.DisplayFormat = "#0 \'h\'";
            this.nudTimeHour.Location = new System.Drawing.Point(212, 94);
            this.nudTimeHour.MinValue = 0;
            this.nudTimeHour.Name = "nudTimeHour";
            this.nudTimeHour.ShowUpDown = true;
            this.nudTimeHour.Size = new System.Drawing.Size(61, 20);
            this.nudTimeHour.TabIndex = 61;
            this.nudTimeHour.ValueChanged += new System.EventHandler(this.nudTimeHour_ValueChanged);
            // 
            // chkPreferentialValue
            // 
            this.chkPreferentialValue.BackColor = System.Drawing.Color.Transparent;
            this.chkPreferentialValue.BackgroundStyle.Class = "";
            this.chkPreferentialValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPreferentialValue.Location = new System.Drawing.Point(528, 87);
            this.chkPreferentialValue.Name = "chkPreferentialValue";
            this.chkPreferentialValue.Size = new System.Drawing.Size(302, 17);
            this.chkPreferentialValue.TabIndex = 56;
            this.chkPreferentialValue.Text = "5th harmonic current has no preferential value over time";
            this.chkPreferentialValue.Visible = false;
            this.chkPreferentialValue.CheckedChanged += new System.EventHandler(this.chkPreferentialValue_CheckedChanged);
            // 
            // chkOnlyBalancedThreePhasePart
            // 
            this.chkOnlyBalancedThreePhasePart.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyBalancedThreePhasePart.BackgroundStyle.Class = "";
            this.chkOnlyBalancedThreePhasePart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyBalancedThreePhasePart.Location = new System.Drawing.Point(574, 116);
            this.chkOnlyBalancedThreePhasePart.Name = "chkOnlyBalancedThreePhasePart";
            this.chkOnlyBalancedThreePhasePart.Size = new System.Drawing.Size(256, 16);
            this.chkOnlyBalancedThreePhasePart.TabIndex = 55;
            this.chkOnlyBalancedThreePhasePart.Text = "Only balanced three-phase part";
            this.chkOnlyBalancedThreePhasePart.Visible = false;
            this.chkOnlyBalancedThreePhasePart.CheckedChanged += new System.EventHandler(this.chkOnlyBalancedThreePhasePart_CheckedChanged);
            // 
            // chkHybridEquipment
            // 
            this.chkHybridEquipment.BackColor = System.Drawing.Color.Transparent;
            this.chkHybridEquipment.BackgroundStyle.Class = "";
            this.chkHybridEquipment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHybridEquipment.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkHybridEquipment.Checked = true;
            this.chkHybridEquipment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHybridEquipment.CheckValue = "Y";
            this.chkHybridEquipment.Location = new System.Drawing.Point(528, 87);
            this.chkHybridEquipment.Name = "chkHybridEquipment";
            this.chkHybridEquipment.Size = new System.Drawing.Size(198, 16);
            this.chkHybridEquipment.TabIndex = 54;
            this.chkHybridEquipment.Text = "Hybrid equipment";
            this.chkHybridEquipment.Visible = false;
            this.chkHybridEquipment.CheckedChanged += new System.EventHandler(this.chkHybridEquipment_CheckedChanged);
            // 
            // chkBalancedEquipment
            // 
            this.chkBalancedEquipment.BackColor = System.Drawing.Color.Transparent;
            this.chkBalancedEquipment.BackgroundStyle.Class = "";
            this.chkBalancedEquipment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBalancedEquipment.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkBalancedEquipment.Location = new System.Drawing.Point(528, 145);
            this.chkBalancedEquipment.Name = "chkBalancedEquipment";
            this.chkBalancedEquipment.Size = new System.Drawing.Size(198, 16);
            this.chkBalancedEquipment.TabIndex = 53;
            this.chkBalancedEquipment.Text = "Balanced three-phase equipment";
            this.chkBalancedEquipment.Visible = false;
            this.chkBalancedEquipment.CheckedChanged += new System.EventHandler(this.chkBalancedEquipment_CheckedChanged);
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
            this.sttToolTip.SetSuperTooltip(this.btnStop, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Stops a harmonic measurement.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnHarmonicStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStart.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Execute;
            this.btnStart.Location = new System.Drawing.Point(4, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(150, 23);
            this.sttToolTip.SetSuperTooltip(this.btnStart, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Starts a harmonic measurement.", global::calvoLia.EN61000.Presentation.Properties.Resources.Execute, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnHarmonicStart_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(0, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(0, 0);
            this.buttonX1.TabIndex = 0;
            // 
            // sttToolTip
            // 
            this.sttToolTip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOpen.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.OpenFile;
            this.btnOpen.Location = new System.Drawing.Point(413, 6);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(101, 23);
            this.btnOpen.TabIndex = 77;
            this.btnOpen.Text = "Open File";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 62);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(202, 23);
            this.labelX1.TabIndex = 71;
            this.labelX1.Text = "Waiting time before start:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.WordWrap = true;
            // 
            // nudWaitingBeforeStartHours
            // 
            this.nudWaitingBeforeStartHours.AllowEmptyState = false;
            this.nudWaitingBeforeStartHours.AutoOverwrite = true;
            this.nudWaitingBeforeStartHours.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudWaitingBeforeStartHours.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudWaitingBeforeStartHours.DisplayFormat = "#0 \'h\'";
            this.nudWaitingBeforeStartHours.Location = new System.Drawing.Point(212, 62);
            this.nudWaitingBeforeStartHours.MinValue = 0;
            this.nudWaitingBeforeStartHours.Name = "nudWaitingBeforeStartHours";
            this.nudWaitingBeforeStartHours.ShowUpDown = true;
            this.nudWaitingBeforeStartHours.Size = new System.Drawing.Size(61, 20);
            this.nudWaitingBeforeStartHours.TabIndex = 72;
            this.nudWaitingBeforeStartHours.ValueChanged += new System.EventHandler(this.nudWaitingBeforeStartHours_ValueChanged);
            // 
            // nudWaitingBeforeStartMinutes
            // 
            this.nudWaitingBeforeStartMinutes.AllowEmptyState = false;
            this.nudWaitingBeforeStartMinutes.AutoOverwrite = true;
            this.nudWaitingBeforeStartMinutes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudWaitingBeforeStartMinutes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudWaitingBeforeStartMinutes.DisplayFormat = "#0 \'m\'";
            this.nudWaitingBeforeStartMinutes.Location = new System.Drawing.Point(279, 62);
            this.nudWaitingBeforeStartMinutes.MaxValue = 59;
            this.nudWaitingBeforeStartMinutes.MinValue = 0;
            this.nudWaitingBeforeStartMinutes.Name = "nudWaitingBeforeStartMinutes";
            this.nudWaitingBeforeStartMinutes.ShowUpDown = true;
            this.nudWaitingBeforeStartMinutes.Size = new System.Drawing.Size(61, 20);
            this.nudWaitingBeforeStartMinutes.TabIndex = 73;
            this.nudWaitingBeforeStartMinutes.Value = 2;
            this.nudWaitingBeforeStartMinutes.ValueChanged += new System.EventHandler(this.nudWaitingBeforeStartMinutes_ValueChanged);
            // 
            // nudWaitingBeforeStartSeconds
            // 
            this.nudWaitingBeforeStartSeconds.AllowEmptyState = false;
            this.nudWaitingBeforeStartSeconds.AutoOverwrite = true;
            this.nudWaitingBeforeStartSeconds.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudWaitingBeforeStartSeconds.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudWaitingBeforeStartSeconds.DisplayFormat = "#0 \'s\'";
            this.nudWaitingBeforeStartSeconds.Location = new System.Drawing.Point(346, 62);
            this.nudWaitingBeforeStartSeconds.MaxValue = 59;
            this.nudWaitingBeforeStartSeconds.MinValue = 0;
            this.nudWaitingBeforeStartSeconds.Name = "nudWaitingBeforeStartSeconds";
            this.nudWaitingBeforeStartSeconds.ShowUpDown = true;
            this.nudWaitingBeforeStartSeconds.Size = new System.Drawing.Size(61, 20);
            this.nudWaitingBeforeStartSeconds.TabIndex = 74;
            this.nudWaitingBeforeStartSeconds.Value = 2;
            this.nudWaitingBeforeStartSeconds.ValueChanged += new System.EventHandler(this.nudWaitingBeforeStartSeconds_ValueChanged);
            // 
            // lblUseSettingsFrom
            // 
            this.lblUseSettingsFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblUseSettingsFrom.BackgroundStyle.Class = "";
            this.lblUseSettingsFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUseSettingsFrom.Location = new System.Drawing.Point(4, 6);
            this.lblUseSettingsFrom.Name = "lblUseSettingsFrom";
            this.lblUseSettingsFrom.Size = new System.Drawing.Size(202, 23);
            this.lblUseSettingsFrom.TabIndex = 75;
            this.lblUseSettingsFrom.Text = "Use settings and limit values from:";
            this.lblUseSettingsFrom.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblUseSettingsFrom.WordWrap = true;
            // 
            // lblOriginalMeasurementFile
            // 
            this.lblOriginalMeasurementFile.BackColor = System.Drawing.Color.Transparent;
            this.lblOriginalMeasurementFile.BackgroundStyle.Class = "";
            this.lblOriginalMeasurementFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOriginalMeasurementFile.Location = new System.Drawing.Point(212, 6);
            this.lblOriginalMeasurementFile.Name = "lblOriginalMeasurementFile";
            this.lblOriginalMeasurementFile.Size = new System.Drawing.Size(195, 23);
            this.lblOriginalMeasurementFile.TabIndex = 76;
            this.lblOriginalMeasurementFile.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblOriginalMeasurementFile.WordWrap = true;
            // 
            // btnRemoveFile
            // 
            this.btnRemoveFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemoveFile.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Delete;
            this.btnRemoveFile.Location = new System.Drawing.Point(520, 6);
            this.btnRemoveFile.Name = "btnRemoveFile";
            this.btnRemoveFile.Size = new System.Drawing.Size(101, 23);
            this.btnRemoveFile.TabIndex = 78;
            this.btnRemoveFile.Text = "Remove File";
            this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
            // 
            // HarmonicUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlButtons);
            this.Name = "HarmonicUserControl";
            this.Size = new System.Drawing.Size(876, 421);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsHarmonic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPowerFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRsce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeHour)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingBeforeStartSeconds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblTestDuration;
        private DevComponents.DotNetBar.LabelX lblNorm;
        private DevComponents.DotNetBar.LabelX lblEval;
        private DevComponents.DotNetBar.LabelX lblRsce;
        private DevComponents.DotNetBar.LabelX lblPowerFactor;
        private DevComponents.DotNetBar.LabelX lblCurrent;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbEval;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbNorm;
        private DevComponents.DotNetBar.LabelX lblpower;
        public System.Windows.Forms.BindingSource bdsHarmonic;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbSmooth;
        private DevComponents.DotNetBar.PanelEx pnlButtons;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnTimeLeft;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private DevComponents.DotNetBar.SuperTooltip sttToolTip;
        private DevComponents.DotNetBar.LabelX lblInformation;
        private System.Windows.Forms.Timer timer1;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkBalancedEquipment;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkHybridEquipment;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyBalancedThreePhasePart;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkPreferentialValue;
        public DevComponents.Editors.IntegerInput nudTimeHour;
        public DevComponents.Editors.IntegerInput nudTimeSec;
        public DevComponents.Editors.IntegerInput nudTimeMin;
        public DevComponents.Editors.DoubleInput nudCurrent;
        public DevComponents.Editors.DoubleInput nudPower;
        public DevComponents.Editors.DoubleInput nudRsce;
        public DevComponents.Editors.DoubleInput nudPowerFactor;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkOscilloscope;
        private DevComponents.DotNetBar.LabelX lblSmooth;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSwitchToResults;
        private DevComponents.DotNetBar.LabelX lblMeasurementFinished;
        public DevComponents.Editors.IntegerInput nudWaitingBeforeStartSeconds;
        public DevComponents.Editors.IntegerInput nudWaitingBeforeStartMinutes;
        public DevComponents.Editors.IntegerInput nudWaitingBeforeStartHours;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.LabelX lblOriginalMeasurementFile;
        private DevComponents.DotNetBar.LabelX lblUseSettingsFrom;
        private DevComponents.DotNetBar.ButtonX btnRemoveFile;
    }
}

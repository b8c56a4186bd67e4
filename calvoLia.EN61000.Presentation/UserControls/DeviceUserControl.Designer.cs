namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class DeviceUserControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblAnalyserType = new DevComponents.DotNetBar.LabelX();
            this.lblEutPhase = new DevComponents.DotNetBar.LabelX();
            this.cmbMeasDevice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbVoltageSyst = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblVoltageSyst = new DevComponents.DotNetBar.LabelX();
            this.lblCurrent = new DevComponents.DotNetBar.LabelX();
            this.lblVoltage = new DevComponents.DotNetBar.LabelX();
            this.lblScale = new DevComponents.DotNetBar.LabelX();
            this.cmbCurrent1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbVoltage1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPhase1 = new DevComponents.DotNetBar.LabelX();
            this.lblPhase2 = new DevComponents.DotNetBar.LabelX();
            this.cmbVoltage2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbCurrent2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblShunt = new DevComponents.DotNetBar.LabelX();
            this.cmbShunt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPhase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkExternalImpedance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlPhase2 = new System.Windows.Forms.Panel();
            this.nudScale2 = new DevComponents.Editors.DoubleInput();
            this.pnlPhase1 = new System.Windows.Forms.Panel();
            this.nudScale1 = new DevComponents.Editors.DoubleInput();
            this.chkImpedance29kHz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblItmDevice = new DevComponents.DotNetBar.LabelItem();
            this.bdsSettings = new System.Windows.Forms.BindingSource(this.components);
            this.nudScale3 = new DevComponents.Editors.DoubleInput();
            this.cmbVoltage3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbCurrent3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPhase3 = new DevComponents.DotNetBar.LabelX();
            this.pnlPhase3 = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlPhase2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScale2)).BeginInit();
            this.pnlPhase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScale1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScale3)).BeginInit();
            this.pnlPhase3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlPhase3);
            this.pnlMain.Controls.Add(this.pnlPhase2);
            this.pnlMain.Controls.Add(this.pnlPhase1);
            this.pnlMain.Controls.Add(this.chkImpedance29kHz);
            this.pnlMain.Controls.Add(this.lblAnalyserType);
            this.pnlMain.Controls.Add(this.lblEutPhase);
            this.pnlMain.Controls.Add(this.chkExternalImpedance);
            this.pnlMain.Controls.Add(this.cmbMeasDevice);
            this.pnlMain.Controls.Add(this.cmbPhase);
            this.pnlMain.Controls.Add(this.cmbShunt);
            this.pnlMain.Controls.Add(this.lblVoltageSyst);
            this.pnlMain.Controls.Add(this.lblShunt);
            this.pnlMain.Controls.Add(this.cmbVoltageSyst);
            this.pnlMain.Controls.Add(this.lblCurrent);
            this.pnlMain.Controls.Add(this.lblVoltage);
            this.pnlMain.Controls.Add(this.lblScale);
            this.pnlMain.Size = new System.Drawing.Size(838, 364);
            // 
            // lblAnalyserType
            // 
            this.lblAnalyserType.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalyserType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnalyserType.Location = new System.Drawing.Point(3, 20);
            this.lblAnalyserType.Name = "lblAnalyserType";
            this.lblAnalyserType.Size = new System.Drawing.Size(110, 23);
            this.lblAnalyserType.TabIndex = 0;
            this.lblAnalyserType.Text = "Type of Analyser:";
            this.lblAnalyserType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblEutPhase
            // 
            this.lblEutPhase.BackColor = System.Drawing.Color.Transparent;
            this.lblEutPhase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEutPhase.Location = new System.Drawing.Point(3, 49);
            this.lblEutPhase.Name = "lblEutPhase";
            this.lblEutPhase.Size = new System.Drawing.Size(110, 23);
            this.lblEutPhase.TabIndex = 1;
            this.lblEutPhase.Text = "Phase of EUT:";
            this.lblEutPhase.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbMeasDevice
            // 
            this.cmbMeasDevice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMeasDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasDevice.FormattingEnabled = true;
            this.cmbMeasDevice.Location = new System.Drawing.Point(119, 22);
            this.cmbMeasDevice.Name = "cmbMeasDevice";
            this.cmbMeasDevice.Size = new System.Drawing.Size(196, 21);
            this.cmbMeasDevice.TabIndex = 4;
            this.cmbMeasDevice.SelectedIndexChanged += new System.EventHandler(this.cmbMeasDevice_SelectedIndexChanged);
            // 
            // cmbVoltageSyst
            // 
            this.cmbVoltageSyst.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVoltageSyst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltageSyst.FormattingEnabled = true;
            this.cmbVoltageSyst.Items.AddRange(new object[] {
            "230V 50Hz",
            "230V 60Hz",
            "120V 50Hz",
            "120V 60Hz",
            "220V 50Hz",
            "220V 60Hz",
            "240V 50Hz",
            "240V 60Hz"});
            this.cmbVoltageSyst.Location = new System.Drawing.Point(119, 78);
            this.cmbVoltageSyst.Name = "cmbVoltageSyst";
            this.cmbVoltageSyst.Size = new System.Drawing.Size(196, 21);
            this.cmbVoltageSyst.TabIndex = 10;
            this.cmbVoltageSyst.SelectedIndexChanged += new System.EventHandler(this.cmbVoltageSyst_SelectedIndexChanged);
            // 
            // lblVoltageSyst
            // 
            this.lblVoltageSyst.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltageSyst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVoltageSyst.Location = new System.Drawing.Point(3, 78);
            this.lblVoltageSyst.Name = "lblVoltageSyst";
            this.lblVoltageSyst.Size = new System.Drawing.Size(110, 23);
            this.lblVoltageSyst.TabIndex = 9;
            this.lblVoltageSyst.Text = "Voltage System:";
            this.lblVoltageSyst.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCurrent
            // 
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrent.Location = new System.Drawing.Point(119, 137);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(100, 23);
            this.lblCurrent.TabIndex = 11;
            this.lblCurrent.Text = "Current:";
            // 
            // lblVoltage
            // 
            this.lblVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVoltage.Location = new System.Drawing.Point(366, 137);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(88, 23);
            this.lblVoltage.TabIndex = 12;
            this.lblVoltage.Text = "Voltage:";
            // 
            // lblScale
            // 
            this.lblScale.BackColor = System.Drawing.Color.Transparent;
            this.lblScale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScale.Location = new System.Drawing.Point(243, 137);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(85, 23);
            this.lblScale.TabIndex = 13;
            this.lblScale.Text = "Current Scale:";
            // 
            // cmbCurrent1
            // 
            this.cmbCurrent1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurrent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrent1.FormattingEnabled = true;
            this.cmbCurrent1.Location = new System.Drawing.Point(116, 3);
            this.cmbCurrent1.Name = "cmbCurrent1";
            this.cmbCurrent1.Size = new System.Drawing.Size(100, 21);
            this.cmbCurrent1.TabIndex = 15;
            this.cmbCurrent1.SelectedIndexChanged += new System.EventHandler(this.cmbCurrent1_SelectedIndexChanged);
            // 
            // cmbVoltage1
            // 
            this.cmbVoltage1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVoltage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltage1.FormattingEnabled = true;
            this.cmbVoltage1.Location = new System.Drawing.Point(363, 2);
            this.cmbVoltage1.Name = "cmbVoltage1";
            this.cmbVoltage1.Size = new System.Drawing.Size(100, 21);
            this.cmbVoltage1.TabIndex = 16;
            this.cmbVoltage1.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage1_SelectedIndexChanged);
            // 
            // lblPhase1
            // 
            this.lblPhase1.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhase1.Location = new System.Drawing.Point(0, 3);
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Size = new System.Drawing.Size(110, 23);
            this.lblPhase1.TabIndex = 17;
            this.lblPhase1.Text = "Phase 1:";
            this.lblPhase1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPhase2
            // 
            this.lblPhase2.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhase2.Location = new System.Drawing.Point(0, 3);
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Size = new System.Drawing.Size(110, 23);
            this.lblPhase2.TabIndex = 21;
            this.lblPhase2.Text = "Phase 2:";
            this.lblPhase2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbVoltage2
            // 
            this.cmbVoltage2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVoltage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltage2.FormattingEnabled = true;
            this.cmbVoltage2.Location = new System.Drawing.Point(363, 2);
            this.cmbVoltage2.Name = "cmbVoltage2";
            this.cmbVoltage2.Size = new System.Drawing.Size(100, 21);
            this.cmbVoltage2.TabIndex = 20;
            this.cmbVoltage2.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage2_SelectedIndexChanged);
            // 
            // cmbCurrent2
            // 
            this.cmbCurrent2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurrent2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrent2.FormattingEnabled = true;
            this.cmbCurrent2.Location = new System.Drawing.Point(116, 3);
            this.cmbCurrent2.Name = "cmbCurrent2";
            this.cmbCurrent2.Size = new System.Drawing.Size(100, 21);
            this.cmbCurrent2.TabIndex = 19;
            this.cmbCurrent2.SelectedIndexChanged += new System.EventHandler(this.cmbCurrent2_SelectedIndexChanged);
            // 
            // lblShunt
            // 
            this.lblShunt.BackColor = System.Drawing.Color.Transparent;
            this.lblShunt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShunt.Location = new System.Drawing.Point(356, 22);
            this.lblShunt.Name = "lblShunt";
            this.lblShunt.Size = new System.Drawing.Size(110, 23);
            this.lblShunt.TabIndex = 27;
            this.lblShunt.Text = "Shunt:";
            this.lblShunt.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbShunt
            // 
            this.cmbShunt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShunt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShunt.FormattingEnabled = true;
            this.cmbShunt.Location = new System.Drawing.Point(472, 22);
            this.cmbShunt.Name = "cmbShunt";
            this.cmbShunt.Size = new System.Drawing.Size(196, 21);
            this.cmbShunt.TabIndex = 28;
            this.cmbShunt.SelectedIndexChanged += new System.EventHandler(this.cmbShunt_SelectedIndexChanged);
            // 
            // cmbPhase
            // 
            this.cmbPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhase.FormattingEnabled = true;
            this.cmbPhase.Location = new System.Drawing.Point(119, 52);
            this.cmbPhase.Name = "cmbPhase";
            this.cmbPhase.Size = new System.Drawing.Size(196, 21);
            this.cmbPhase.TabIndex = 29;
            this.cmbPhase.SelectedIndexChanged += new System.EventHandler(this.cmbPhase_SelectedIndexChanged);
            // 
            // chkExternalImpedance
            // 
            this.chkExternalImpedance.BackColor = System.Drawing.Color.Transparent;
            this.chkExternalImpedance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkExternalImpedance.Location = new System.Drawing.Point(472, 49);
            this.chkExternalImpedance.Name = "chkExternalImpedance";
            this.chkExternalImpedance.Size = new System.Drawing.Size(185, 24);
            this.chkExternalImpedance.TabIndex = 30;
            this.chkExternalImpedance.Text = "External Impedance (only Flicker)";
            this.chkExternalImpedance.Visible = false;
            this.chkExternalImpedance.CheckedChanged += new System.EventHandler(this.chkExternalImpedance_CheckedChanged);
            // 
            // pnlPhase2
            // 
            this.pnlPhase2.Controls.Add(this.lblPhase2);
            this.pnlPhase2.Controls.Add(this.cmbCurrent2);
            this.pnlPhase2.Controls.Add(this.cmbVoltage2);
            this.pnlPhase2.Controls.Add(this.nudScale2);
            this.pnlPhase2.Location = new System.Drawing.Point(3, 197);
            this.pnlPhase2.Name = "pnlPhase2";
            this.pnlPhase2.Size = new System.Drawing.Size(700, 25);
            this.pnlPhase2.TabIndex = 36;
            // 
            // nudScale2
            // 
            this.nudScale2.AutoOverwrite = true;
            this.nudScale2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudScale2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudScale2.DisplayFormat = "0.00";
            this.nudScale2.Increment = 0.01D;
            this.nudScale2.Location = new System.Drawing.Point(240, 3);
            this.nudScale2.MaxValue = 100D;
            this.nudScale2.MinValue = 0.01D;
            this.nudScale2.Name = "nudScale2";
            this.nudScale2.ShowUpDown = true;
            this.nudScale2.Size = new System.Drawing.Size(72, 20);
            this.nudScale2.TabIndex = 33;
            this.nudScale2.Value = 0.01D;
            this.nudScale2.ValueChanged += new System.EventHandler(this.nudScale2_ValueChanged);
            // 
            // pnlPhase1
            // 
            this.pnlPhase1.Controls.Add(this.lblPhase1);
            this.pnlPhase1.Controls.Add(this.cmbVoltage1);
            this.pnlPhase1.Controls.Add(this.cmbCurrent1);
            this.pnlPhase1.Controls.Add(this.nudScale1);
            this.pnlPhase1.Location = new System.Drawing.Point(3, 166);
            this.pnlPhase1.Name = "pnlPhase1";
            this.pnlPhase1.Size = new System.Drawing.Size(700, 25);
            this.pnlPhase1.TabIndex = 35;
            // 
            // nudScale1
            // 
            this.nudScale1.AutoOverwrite = true;
            this.nudScale1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudScale1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudScale1.DisplayFormat = "0.00";
            this.nudScale1.Increment = 0.01D;
            this.nudScale1.Location = new System.Drawing.Point(240, 3);
            this.nudScale1.MaxValue = 100D;
            this.nudScale1.MinValue = 0.01D;
            this.nudScale1.Name = "nudScale1";
            this.nudScale1.ShowUpDown = true;
            this.nudScale1.Size = new System.Drawing.Size(72, 20);
            this.nudScale1.TabIndex = 32;
            this.nudScale1.Value = 0.01D;
            this.nudScale1.ValueChanged += new System.EventHandler(this.nudScale1_ValueChanged);
            // 
            // chkImpedance29kHz
            // 
            this.chkImpedance29kHz.BackColor = System.Drawing.Color.Transparent;
            this.chkImpedance29kHz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkImpedance29kHz.Location = new System.Drawing.Point(472, 79);
            this.chkImpedance29kHz.Name = "chkImpedance29kHz";
            this.chkImpedance29kHz.Size = new System.Drawing.Size(185, 24);
            this.chkImpedance29kHz.TabIndex = 31;
            this.chkImpedance29kHz.Text = "Impedance 2 - 9 kHz";
            this.chkImpedance29kHz.Visible = false;
            this.chkImpedance29kHz.CheckedChanged += new System.EventHandler(this.chkImpedance29kHz_CheckedChanged);
            // 
            // lblItmDevice
            // 
            this.lblItmDevice.Name = "lblItmDevice";
            // 
            // bdsSettings
            // 
            this.bdsSettings.DataSource = typeof(calvoLia.EN61000.Globals.Data.BasisParameter);
            // 
            // nudScale3
            // 
            this.nudScale3.AutoOverwrite = true;
            this.nudScale3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudScale3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudScale3.DisplayFormat = "0.00";
            this.nudScale3.Increment = 0.01D;
            this.nudScale3.Location = new System.Drawing.Point(240, 3);
            this.nudScale3.MaxValue = 100D;
            this.nudScale3.MinValue = 0.01D;
            this.nudScale3.Name = "nudScale3";
            this.nudScale3.ShowUpDown = true;
            this.nudScale3.Size = new System.Drawing.Size(72, 20);
            this.nudScale3.TabIndex = 34;
            this.nudScale3.Value = 0.01D;
            this.nudScale3.ValueChanged += new System.EventHandler(this.nudScale3_ValueChanged);
            // 
            // cmbVoltage3
            // 
            this.cmbVoltage3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVoltage3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltage3.FormattingEnabled = true;
            this.cmbVoltage3.Location = new System.Drawing.Point(363, 3);
            this.cmbVoltage3.Name = "cmbVoltage3";
            this.cmbVoltage3.Size = new System.Drawing.Size(100, 21);
            this.cmbVoltage3.TabIndex = 24;
            this.cmbVoltage3.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage3_SelectedIndexChanged);
            // 
            // cmbCurrent3
            // 
            this.cmbCurrent3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurrent3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrent3.FormattingEnabled = true;
            this.cmbCurrent3.Location = new System.Drawing.Point(116, 3);
            this.cmbCurrent3.Name = "cmbCurrent3";
            this.cmbCurrent3.Size = new System.Drawing.Size(100, 21);
            this.cmbCurrent3.TabIndex = 23;
            this.cmbCurrent3.SelectedIndexChanged += new System.EventHandler(this.cmbCurrent3_SelectedIndexChanged);
            // 
            // lblPhase3
            // 
            this.lblPhase3.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhase3.Location = new System.Drawing.Point(0, 3);
            this.lblPhase3.Name = "lblPhase3";
            this.lblPhase3.Size = new System.Drawing.Size(110, 23);
            this.lblPhase3.TabIndex = 25;
            this.lblPhase3.Text = "Phase 3:";
            this.lblPhase3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlPhase3
            // 
            this.pnlPhase3.Controls.Add(this.lblPhase3);
            this.pnlPhase3.Controls.Add(this.cmbCurrent3);
            this.pnlPhase3.Controls.Add(this.cmbVoltage3);
            this.pnlPhase3.Controls.Add(this.nudScale3);
            this.pnlPhase3.Location = new System.Drawing.Point(3, 228);
            this.pnlPhase3.Name = "pnlPhase3";
            this.pnlPhase3.Size = new System.Drawing.Size(700, 25);
            this.pnlPhase3.TabIndex = 37;
            // 
            // DeviceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "DeviceUserControl";
            this.Size = new System.Drawing.Size(838, 391);
            this.pnlMain.ResumeLayout(false);
            this.pnlPhase2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudScale2)).EndInit();
            this.pnlPhase1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudScale1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScale3)).EndInit();
            this.pnlPhase3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblAnalyserType;
        private DevComponents.DotNetBar.LabelX lblEutPhase;
        private System.Windows.Forms.BindingSource bdsSettings;
        private DevComponents.DotNetBar.LabelX lblVoltageSyst;
        private DevComponents.DotNetBar.LabelX lblCurrent;
        private DevComponents.DotNetBar.LabelX lblVoltage;
        private DevComponents.DotNetBar.LabelX lblScale;
        private DevComponents.DotNetBar.LabelX lblPhase1;
        private DevComponents.DotNetBar.LabelX lblPhase2;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbMeasDevice;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbVoltageSyst;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbCurrent1;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbVoltage1;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbVoltage2;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbCurrent2;
        private DevComponents.DotNetBar.LabelX lblShunt;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbShunt;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkExternalImpedance;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbPhase;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkImpedance29kHz;
        public DevComponents.Editors.DoubleInput nudScale1;
        public DevComponents.Editors.DoubleInput nudScale2;
        private System.Windows.Forms.Panel pnlPhase1;
        private System.Windows.Forms.Panel pnlPhase2;
        public DevComponents.DotNetBar.LabelItem lblItmDevice;
        private System.Windows.Forms.Panel pnlPhase3;
        private DevComponents.DotNetBar.LabelX lblPhase3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbCurrent3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbVoltage3;
        public DevComponents.Editors.DoubleInput nudScale3;
    }
}

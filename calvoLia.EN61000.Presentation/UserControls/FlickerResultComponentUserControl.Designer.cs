namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class FlickerResultComponentUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcMain = new DevComponents.DotNetBar.TabControl();
            this.cpMeasurementSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlMeasurementSettings = new System.Windows.Forms.Panel();
            this.tiMeasurementSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpLEDs = new DevComponents.DotNetBar.TabControlPanel();
            this.tiLEDs = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpLogFields = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlLogFields = new System.Windows.Forms.Panel();
            this.tiLogFields = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcOscilloscope = new DevComponents.DotNetBar.TabControlPanel();
            this.tabOscilloscopePictures = new DevComponents.DotNetBar.TabControl();
            this.tiOscilloscope = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.tiSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpChart = new DevComponents.DotNetBar.TabControlPanel();
            this.tiChart = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpData = new DevComponents.DotNetBar.TabControlPanel();
            this.tiData = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcDevice = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlDevice = new System.Windows.Forms.Panel();
            this.tiDevice = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcResultsOfAnalysis = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlResultOfAnalysis = new System.Windows.Forms.Panel();
            this.tiResultsOfAnalysis = new DevComponents.DotNetBar.TabItem(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.cpMeasurementSettings.SuspendLayout();
            this.tpLogFields.SuspendLayout();
            this.tcOscilloscope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabOscilloscopePictures)).BeginInit();
            this.tcDevice.SuspendLayout();
            this.tcResultsOfAnalysis.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.BackColor = System.Drawing.Color.Transparent;
            this.tcMain.CanReorderTabs = false;
            this.tcMain.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.tcMain.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tcMain.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.tcMain.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(255, 192, 128);
            this.tcMain.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tcMain.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 210, 155), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 187, 110), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 175, 68), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(254, 220, 117), 1F)});
            this.tcMain.Controls.Add(this.cpMeasurementSettings);
            this.tcMain.Controls.Add(this.tpLEDs);
            this.tcMain.Controls.Add(this.tpLogFields);
            this.tcMain.Controls.Add(this.tcOscilloscope);
            this.tcMain.Controls.Add(this.tpSettings);
            this.tcMain.Controls.Add(this.tpChart);
            this.tcMain.Controls.Add(this.tpData);
            this.tcMain.Controls.Add(this.tcDevice);
            this.tcMain.Controls.Add(this.tcResultsOfAnalysis);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcMain.SelectedTabIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(764, 334);
            this.tcMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.superTooltip1.SetSuperTooltip(this.tcMain, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the results of this measurement", global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.tcMain.TabIndex = 0;
            this.tcMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineFit;
            this.tcMain.Tabs.Add(this.tiLEDs);
            this.tcMain.Tabs.Add(this.tiMeasurementSettings);
            this.tcMain.Tabs.Add(this.tiData);
            this.tcMain.Tabs.Add(this.tiChart);
            this.tcMain.Tabs.Add(this.tiResultsOfAnalysis);
            this.tcMain.Tabs.Add(this.tiSettings);
            this.tcMain.Tabs.Add(this.tiDevice);
            this.tcMain.Tabs.Add(this.tiLogFields);
            this.tcMain.Tabs.Add(this.tiOscilloscope);
            this.tcMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcMain_SelectedTabChanged);
            // 
            // cpMeasurementSettings
            // 
            this.cpMeasurementSettings.Controls.Add(this.pnlMeasurementSettings);
            this.cpMeasurementSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpMeasurementSettings.Location = new System.Drawing.Point(0, 25);
            this.cpMeasurementSettings.Name = "cpMeasurementSettings";
            this.cpMeasurementSettings.Padding = new System.Windows.Forms.Padding(1);
            this.cpMeasurementSettings.Size = new System.Drawing.Size(764, 309);
            this.cpMeasurementSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.cpMeasurementSettings.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.cpMeasurementSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cpMeasurementSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.cpMeasurementSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.cpMeasurementSettings.Style.GradientAngle = 90;
            this.cpMeasurementSettings.TabIndex = 7;
            this.cpMeasurementSettings.TabItem = this.tiMeasurementSettings;
            // 
            // pnlMeasurementSettings
            // 
            this.pnlMeasurementSettings.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlMeasurementSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeasurementSettings.Location = new System.Drawing.Point(1, 1);
            this.pnlMeasurementSettings.Name = "pnlMeasurementSettings";
            this.pnlMeasurementSettings.Size = new System.Drawing.Size(762, 307);
            this.pnlMeasurementSettings.TabIndex = 0;
            // 
            // tiMeasurementSettings
            // 
            this.tiMeasurementSettings.AttachedControl = this.cpMeasurementSettings;
            this.tiMeasurementSettings.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Tools;
            this.tiMeasurementSettings.Name = "tiMeasurementSettings";
            this.tiMeasurementSettings.Text = "Change evaluation settings";
            // 
            // tpLEDs
            // 
            this.tpLEDs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpLEDs.Location = new System.Drawing.Point(0, 25);
            this.tpLEDs.Name = "tpLEDs";
            this.tpLEDs.Padding = new System.Windows.Forms.Padding(1);
            this.tpLEDs.Size = new System.Drawing.Size(764, 309);
            this.tpLEDs.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpLEDs.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpLEDs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpLEDs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpLEDs.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tpLEDs.Style.GradientAngle = 90;
            this.tpLEDs.TabIndex = 0;
            this.tpLEDs.TabItem = this.tiLEDs;
            // 
            // tiLEDs
            // 
            this.tiLEDs.AttachedControl = this.tpLEDs;
            this.tiLEDs.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.tiLEDs.Name = "tiLEDs";
            this.tiLEDs.Text = "Measurement Results";
            // 
            // tpLogFields
            // 
            this.tpLogFields.Controls.Add(this.pnlLogFields);
            this.tpLogFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpLogFields.Location = new System.Drawing.Point(0, 25);
            this.tpLogFields.Name = "tpLogFields";
            this.tpLogFields.Padding = new System.Windows.Forms.Padding(1);
            this.tpLogFields.Size = new System.Drawing.Size(764, 309);
            this.tpLogFields.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpLogFields.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpLogFields.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpLogFields.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpLogFields.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tpLogFields.Style.GradientAngle = 90;
            this.tpLogFields.TabIndex = 6;
            this.tpLogFields.TabItem = this.tiLogFields;
            // 
            // pnlLogFields
            // 
            this.pnlLogFields.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnlLogFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogFields.Location = new System.Drawing.Point(1, 1);
            this.pnlLogFields.Name = "pnlLogFields";
            this.pnlLogFields.Size = new System.Drawing.Size(762, 307);
            this.pnlLogFields.TabIndex = 0;
            // 
            // tiLogFields
            // 
            this.tiLogFields.AttachedControl = this.tpLogFields;
            this.tiLogFields.Name = "tiLogFields";
            this.tiLogFields.Text = "Log Fields";
            // 
            // tcOscilloscope
            // 
            this.tcOscilloscope.Controls.Add(this.tabOscilloscopePictures);
            this.tcOscilloscope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOscilloscope.Location = new System.Drawing.Point(0, 25);
            this.tcOscilloscope.Name = "tcOscilloscope";
            this.tcOscilloscope.Padding = new System.Windows.Forms.Padding(1);
            this.tcOscilloscope.Size = new System.Drawing.Size(764, 309);
            this.tcOscilloscope.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tcOscilloscope.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tcOscilloscope.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcOscilloscope.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tcOscilloscope.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcOscilloscope.Style.GradientAngle = 90;
            this.tcOscilloscope.TabIndex = 4;
            this.tcOscilloscope.TabItem = this.tiOscilloscope;
            // 
            // tabOscilloscopePictures
            // 
            this.tabOscilloscopePictures.CanReorderTabs = true;
            this.tabOscilloscopePictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOscilloscopePictures.Location = new System.Drawing.Point(1, 1);
            this.tabOscilloscopePictures.Name = "tabOscilloscopePictures";
            this.tabOscilloscopePictures.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabOscilloscopePictures.SelectedTabIndex = -1;
            this.tabOscilloscopePictures.Size = new System.Drawing.Size(762, 307);
            this.tabOscilloscopePictures.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabOscilloscopePictures.TabIndex = 0;
            this.tabOscilloscopePictures.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineFit;
            this.tabOscilloscopePictures.Text = "tabControl1";
            // 
            // tiOscilloscope
            // 
            this.tiOscilloscope.AttachedControl = this.tcOscilloscope;
            this.tiOscilloscope.Name = "tiOscilloscope";
            this.tiOscilloscope.Text = "Oscilloscope";
            // 
            // tpSettings
            // 
            this.tpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpSettings.Location = new System.Drawing.Point(0, 25);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Padding = new System.Windows.Forms.Padding(1);
            this.tpSettings.Size = new System.Drawing.Size(764, 309);
            this.tpSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpSettings.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tpSettings.Style.GradientAngle = 90;
            this.tpSettings.TabIndex = 2;
            this.tpSettings.TabItem = this.tiSettings;
            // 
            // tiSettings
            // 
            this.tiSettings.AttachedControl = this.tpSettings;
            this.tiSettings.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Tools;
            this.tiSettings.Name = "tiSettings";
            this.superTooltip1.SetSuperTooltip(this.tiSettings, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Shows the settings for this measurement", global::calvoLia.EN61000.Presentation.Properties.Resources.Tools, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.tiSettings.Text = "Settings";
            // 
            // tpChart
            // 
            this.tpChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpChart.Location = new System.Drawing.Point(0, 25);
            this.tpChart.Name = "tpChart";
            this.tpChart.Padding = new System.Windows.Forms.Padding(1);
            this.tpChart.Size = new System.Drawing.Size(764, 309);
            this.tpChart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpChart.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpChart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpChart.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpChart.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tpChart.Style.GradientAngle = 90;
            this.tpChart.TabIndex = 2;
            this.tpChart.TabItem = this.tiChart;
            // 
            // tiChart
            // 
            this.tiChart.AttachedControl = this.tpChart;
            this.tiChart.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.BarGraph;
            this.tiChart.Name = "tiChart";
            this.tiChart.Text = "Chart";
            this.tiChart.Click += new System.EventHandler(this.tabitmChart_Click);
            // 
            // tpData
            // 
            this.tpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpData.Location = new System.Drawing.Point(0, 25);
            this.tpData.Name = "tpData";
            this.tpData.Padding = new System.Windows.Forms.Padding(1);
            this.tpData.Size = new System.Drawing.Size(764, 309);
            this.tpData.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tpData.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tpData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpData.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tpData.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tpData.Style.GradientAngle = 90;
            this.tpData.TabIndex = 1;
            this.tpData.TabItem = this.tiData;
            // 
            // tiData
            // 
            this.tiData.AttachedControl = this.tpData;
            this.tiData.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Table;
            this.tiData.Name = "tiData";
            this.tiData.Text = "Data";
            // 
            // tcDevice
            // 
            this.tcDevice.Controls.Add(this.pnlDevice);
            this.tcDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDevice.Location = new System.Drawing.Point(0, 25);
            this.tcDevice.Name = "tcDevice";
            this.tcDevice.Padding = new System.Windows.Forms.Padding(1);
            this.tcDevice.Size = new System.Drawing.Size(764, 309);
            this.tcDevice.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tcDevice.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tcDevice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcDevice.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tcDevice.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcDevice.Style.GradientAngle = 90;
            this.tcDevice.TabIndex = 3;
            this.tcDevice.TabItem = this.tiDevice;
            // 
            // pnlDevice
            // 
            this.pnlDevice.BackColor = System.Drawing.Color.Transparent;
            this.pnlDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDevice.Location = new System.Drawing.Point(1, 1);
            this.pnlDevice.Name = "pnlDevice";
            this.pnlDevice.Size = new System.Drawing.Size(762, 307);
            this.pnlDevice.TabIndex = 1;
            // 
            // tiDevice
            // 
            this.tiDevice.AttachedControl = this.tcDevice;
            this.tiDevice.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Harddrive;
            this.tiDevice.Name = "tiDevice";
            this.tiDevice.Text = "Device";
            // 
            // tcResultsOfAnalysis
            // 
            this.tcResultsOfAnalysis.Controls.Add(this.pnlResultOfAnalysis);
            this.tcResultsOfAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcResultsOfAnalysis.Location = new System.Drawing.Point(0, 25);
            this.tcResultsOfAnalysis.Name = "tcResultsOfAnalysis";
            this.tcResultsOfAnalysis.Padding = new System.Windows.Forms.Padding(1);
            this.tcResultsOfAnalysis.Size = new System.Drawing.Size(764, 309);
            this.tcResultsOfAnalysis.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tcResultsOfAnalysis.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tcResultsOfAnalysis.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcResultsOfAnalysis.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tcResultsOfAnalysis.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcResultsOfAnalysis.Style.GradientAngle = 90;
            this.tcResultsOfAnalysis.TabIndex = 3;
            this.tcResultsOfAnalysis.TabItem = this.tiResultsOfAnalysis;
            // 
            // pnlResultOfAnalysis
            // 
            this.pnlResultOfAnalysis.AutoSize = true;
            this.pnlResultOfAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.pnlResultOfAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResultOfAnalysis.Location = new System.Drawing.Point(1, 1);
            this.pnlResultOfAnalysis.Name = "pnlResultOfAnalysis";
            this.pnlResultOfAnalysis.Size = new System.Drawing.Size(762, 307);
            this.pnlResultOfAnalysis.TabIndex = 0;
            // 
            // tiResultsOfAnalysis
            // 
            this.tiResultsOfAnalysis.AttachedControl = this.tcResultsOfAnalysis;
            this.tiResultsOfAnalysis.Name = "tiResultsOfAnalysis";
            this.tiResultsOfAnalysis.Text = "Result of analysis";
            this.tiResultsOfAnalysis.Click += new System.EventHandler(this.tabAnalysisOfResult_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FlickerResultComponentUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tcMain);
            this.Name = "FlickerResultComponentUserControl";
            this.Size = new System.Drawing.Size(764, 334);
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.cpMeasurementSettings.ResumeLayout(false);
            this.tpLogFields.ResumeLayout(false);
            this.tcOscilloscope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabOscilloscopePictures)).EndInit();
            this.tcDevice.ResumeLayout(false);
            this.tcResultsOfAnalysis.ResumeLayout(false);
            this.tcResultsOfAnalysis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tcMain;
        private DevComponents.DotNetBar.TabControlPanel tpLEDs;
        private DevComponents.DotNetBar.TabItem tiLEDs;
        private DevComponents.DotNetBar.TabControlPanel tpSettings;
        private DevComponents.DotNetBar.TabItem tiSettings;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.TabControlPanel tcDevice;
        private DevComponents.DotNetBar.TabItem tiDevice;
        private DevComponents.DotNetBar.TabControlPanel tpChart;
        private DevComponents.DotNetBar.TabItem tiChart;
        private DevComponents.DotNetBar.TabControlPanel tpData;
        private DevComponents.DotNetBar.TabItem tiData;
        private DevComponents.DotNetBar.TabControlPanel tcResultsOfAnalysis;
        private System.Windows.Forms.Panel pnlResultOfAnalysis;
        private DevComponents.DotNetBar.TabItem tiResultsOfAnalysis;
        private System.Windows.Forms.Panel pnlDevice;
        private DevComponents.DotNetBar.TabControlPanel tcOscilloscope;
        private DevComponents.DotNetBar.TabItem tiOscilloscope;
        private DevComponents.DotNetBar.TabControl tabOscilloscopePictures;
        private DevComponents.DotNetBar.TabControlPanel tpLogFields;
        private DevComponents.DotNetBar.TabItem tiLogFields;
        private System.Windows.Forms.Panel pnlLogFields;
        private DevComponents.DotNetBar.TabControlPanel cpMeasurementSettings;
        private DevComponents.DotNetBar.TabItem tiMeasurementSettings;
        private System.Windows.Forms.Panel pnlMeasurementSettings;
    }
}

namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class HarmonicResultDataGrid
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPhaseX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.miOverview = new System.Windows.Forms.ToolStripMenuItem();
            this.miHarmonicCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.miExtended = new System.Windows.Forms.ToolStripMenuItem();
            this.miHarmonicVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.miHarmonicVoltageMax = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter1 = new System.Windows.Forms.ToolStripSeparator();
            this.miReports = new System.Windows.Forms.ToolStripMenuItem();
            this.miStandardReport = new System.Windows.Forms.ToolStripMenuItem();
            this.miTimeWindowReport = new System.Windows.Forms.ToolStripMenuItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.btnDeSelect = new DevComponents.DotNetBar.ButtonItem();
            this.lblSelectFrom = new DevComponents.DotNetBar.LabelItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnTimeWindowReport = new DevComponents.DotNetBar.ButtonX();
            this.btnStandardReport = new DevComponents.DotNetBar.ButtonX();
            this.btnDeselectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.lblDeselectAll = new System.Windows.Forms.Label();
            this.lblSelectAll = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).BeginInit();
            this.cmsGrid.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPhaseX
            // 
            this.dgvPhaseX.AllowUserToAddRows = false;
            this.dgvPhaseX.AllowUserToDeleteRows = false;
            this.dgvPhaseX.AllowUserToOrderColumns = true;
            this.dgvPhaseX.AllowUserToResizeRows = false;
            this.dgvPhaseX.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvPhaseX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPhaseX.ContextMenuStrip = this.cmsGrid;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPhaseX.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPhaseX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPhaseX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPhaseX.Location = new System.Drawing.Point(0, 63);
            this.dgvPhaseX.Name = "dgvPhaseX";
            this.dgvPhaseX.RowHeadersVisible = false;
            this.dgvPhaseX.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPhaseX.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvPhaseX.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPhaseX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPhaseX.Size = new System.Drawing.Size(627, 249);
            this.dgvPhaseX.TabIndex = 0;
            this.dgvPhaseX.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhaseX_CellContentClick);
            this.dgvPhaseX.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPhaseX_CellMouseUp);
            this.dgvPhaseX.SelectionChanged += new System.EventHandler(this.dgvPhaseX_SelectionChanged);
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miColumns,
            this.miSplitter1,
            this.miReports});
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.Size = new System.Drawing.Size(123, 54);
            // 
            // miColumns
            // 
            this.miColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOverview,
            this.miHarmonicCurrent,
            this.miExtended,
            this.miHarmonicVoltage,
            this.miHarmonicVoltageMax});
            this.miColumns.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.TableSelectColumn;
            this.miColumns.Name = "miColumns";
            this.miColumns.Size = new System.Drawing.Size(122, 22);
            this.miColumns.Text = "Columns";
            // 
            // miOverview
            // 
            this.miOverview.Checked = true;
            this.miOverview.CheckOnClick = true;
            this.miOverview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miOverview.Name = "miOverview";
            this.miOverview.Size = new System.Drawing.Size(227, 22);
            this.miOverview.Text = "Overview";
            this.miOverview.CheckedChanged += new System.EventHandler(this.miOverview_CheckedChanged);
            // 
            // miHarmonicCurrent
            // 
            this.miHarmonicCurrent.Checked = true;
            this.miHarmonicCurrent.CheckOnClick = true;
            this.miHarmonicCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miHarmonicCurrent.Name = "miHarmonicCurrent";
            this.miHarmonicCurrent.Size = new System.Drawing.Size(227, 22);
            this.miHarmonicCurrent.Text = "Harmonic Current I (A)";
            this.miHarmonicCurrent.CheckedChanged += new System.EventHandler(this.miHarmonicCurrent_CheckedChanged);
            // 
            // miExtended
            // 
            this.miExtended.CheckOnClick = true;
            this.miExtended.Name = "miExtended";
            this.miExtended.Size = new System.Drawing.Size(227, 22);
            this.miExtended.Text = "Harmonic Current I Extended";
            this.miExtended.CheckedChanged += new System.EventHandler(this.miExtended_CheckedChanged);
            // 
            // miHarmonicVoltage
            // 
            this.miHarmonicVoltage.CheckOnClick = true;
            this.miHarmonicVoltage.Name = "miHarmonicVoltage";
            this.miHarmonicVoltage.Size = new System.Drawing.Size(227, 22);
            this.miHarmonicVoltage.Text = "Harmonic Voltage U (V)";
            this.miHarmonicVoltage.CheckedChanged += new System.EventHandler(this.miHarmonicVoltage_CheckedChanged);
            // 
            // miHarmonicVoltageMax
            // 
            this.miHarmonicVoltageMax.CheckOnClick = true;
            this.miHarmonicVoltageMax.Name = "miHarmonicVoltageMax";
            this.miHarmonicVoltageMax.Size = new System.Drawing.Size(227, 22);
            this.miHarmonicVoltageMax.Text = "Harmonic Voltage U (V) max";
            this.miHarmonicVoltageMax.CheckedChanged += new System.EventHandler(this.miHarmonicVoltageMax_CheckedChanged);
            // 
            // miSplitter1
            // 
            this.miSplitter1.Name = "miSplitter1";
            this.miSplitter1.Size = new System.Drawing.Size(119, 6);
            // 
            // miReports
            // 
            this.miReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miStandardReport,
            this.miTimeWindowReport});
            this.miReports.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.miReports.Name = "miReports";
            this.miReports.Size = new System.Drawing.Size(122, 22);
            this.miReports.Text = "Reports";
            // 
            // miStandardReport
            // 
            this.miStandardReport.Name = "miStandardReport";
            this.miStandardReport.Size = new System.Drawing.Size(282, 22);
            this.miStandardReport.Text = "Standard report...";
            this.miStandardReport.Click += new System.EventHandler(this.miStandardReport_Click);
            // 
            // miTimeWindowReport
            // 
            this.miTimeWindowReport.Name = "miTimeWindowReport";
            this.miTimeWindowReport.Size = new System.Drawing.Size(282, 22);
            this.miTimeWindowReport.Text = "Time window report (Time window 0)...";
            this.miTimeWindowReport.Click += new System.EventHandler(this.miTimeWindowReport_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // btnDeSelect
            // 
            this.btnDeSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeSelect.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Table;
            this.btnDeSelect.Name = "btnDeSelect";
            this.superTooltip1.SetSuperTooltip(this.btnDeSelect, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Deselect row(s)", global::calvoLia.EN61000.Presentation.Properties.Resources.Table, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnDeSelect.Click += new System.EventHandler(this.btnDeSelect_Click);
            // 
            // lblSelectFrom
            // 
            this.lblSelectFrom.Name = "lblSelectFrom";
            this.lblSelectFrom.Text = "Select from";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlMain.Controls.Add(this.lblSelectAll);
            this.pnlMain.Controls.Add(this.lblDeselectAll);
            this.pnlMain.Controls.Add(this.btnTimeWindowReport);
            this.pnlMain.Controls.Add(this.btnStandardReport);
            this.pnlMain.Controls.Add(this.btnDeselectAll);
            this.pnlMain.Controls.Add(this.btnSelectAll);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(627, 63);
            this.pnlMain.TabIndex = 8;
            // 
            // btnTimeWindowReport
            // 
            this.btnTimeWindowReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeWindowReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeWindowReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnTimeWindowReport.Location = new System.Drawing.Point(243, 32);
            this.btnTimeWindowReport.Name = "btnTimeWindowReport";
            this.btnTimeWindowReport.Size = new System.Drawing.Size(255, 23);
            this.btnTimeWindowReport.TabIndex = 26;
            this.btnTimeWindowReport.Text = "Time window table report (Time Window 0)";
            this.btnTimeWindowReport.Click += new System.EventHandler(this.btnTimeWindowReport_Click);
            // 
            // btnStandardReport
            // 
            this.btnStandardReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStandardReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStandardReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnStandardReport.Location = new System.Drawing.Point(243, 3);
            this.btnStandardReport.Name = "btnStandardReport";
            this.btnStandardReport.Size = new System.Drawing.Size(255, 23);
            this.btnStandardReport.TabIndex = 25;
            this.btnStandardReport.Text = "Table report...";
            this.btnStandardReport.Click += new System.EventHandler(this.btnStandardReport_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeselectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeselectAll.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Table;
            this.btnDeselectAll.Location = new System.Drawing.Point(6, 32);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(94, 23);
            this.btnDeselectAll.TabIndex = 1;
            this.btnDeselectAll.Text = "Deselect all";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectAll.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.TableSelectAll;
            this.btnSelectAll.Location = new System.Drawing.Point(6, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(94, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblDeselectAll
            // 
            this.lblDeselectAll.Location = new System.Drawing.Point(106, 32);
            this.lblDeselectAll.Name = "lblDeselectAll";
            this.lblDeselectAll.Size = new System.Drawing.Size(67, 23);
            this.lblDeselectAll.TabIndex = 27;
            this.lblDeselectAll.Text = "[0/100]";
            this.lblDeselectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.Location = new System.Drawing.Point(106, 3);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(67, 23);
            this.lblSelectAll.TabIndex = 28;
            this.lblSelectAll.Text = "[0/100]";
            this.lblSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HarmonicResultDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dgvPhaseX);
            this.Controls.Add(this.pnlMain);
            this.Name = "HarmonicResultDataGrid";
            this.Size = new System.Drawing.Size(627, 312);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.DataGridViewX dgvPhaseX;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem miColumns;
        private System.Windows.Forms.ToolStripMenuItem miOverview;
        private System.Windows.Forms.ToolStripMenuItem miHarmonicCurrent;
        private System.Windows.Forms.ToolStripMenuItem miExtended;
        private System.Windows.Forms.ToolStripMenuItem miHarmonicVoltage;
        private System.Windows.Forms.ToolStripMenuItem miHarmonicVoltageMax;
        private System.Windows.Forms.ToolStripSeparator miSplitter1;
        private System.Windows.Forms.ToolStripMenuItem miReports;
        private System.Windows.Forms.ToolStripMenuItem miStandardReport;
        private System.Windows.Forms.ToolStripMenuItem miTimeWindowReport;
        private DevComponents.DotNetBar.LabelItem lblSelectFrom;
        private DevComponents.DotNetBar.ButtonItem btnDeSelect;
        private System.Windows.Forms.Panel pnlMain;
        private DevComponents.DotNetBar.ButtonX btnDeselectAll;
        private DevComponents.DotNetBar.ButtonX btnSelectAll;
        private DevComponents.DotNetBar.ButtonX btnTimeWindowReport;
        private DevComponents.DotNetBar.ButtonX btnStandardReport;
        private System.Windows.Forms.Label lblSelectAll;
        private System.Windows.Forms.Label lblDeselectAll;
    }
}

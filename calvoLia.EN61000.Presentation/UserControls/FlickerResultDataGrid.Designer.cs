namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class FlickerResultDataGrid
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPhaseX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.midt = new System.Windows.Forms.ToolStripMenuItem();
            this.miSourcedt = new System.Windows.Forms.ToolStripMenuItem();
            this.miSplitter1 = new System.Windows.Forms.ToolStripSeparator();
            this.miReports = new System.Windows.Forms.ToolStripMenuItem();
            this.miStandardReport = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnStandardReport = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).BeginInit();
            this.cmsGrid.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPhaseX
            // 
            this.dgvPhaseX.AllowUserToAddRows = false;
            this.dgvPhaseX.AllowUserToDeleteRows = false;
            this.dgvPhaseX.AllowUserToResizeRows = false;
            this.dgvPhaseX.BackgroundColor = System.Drawing.Color.Gainsboro;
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
            this.dgvPhaseX.Location = new System.Drawing.Point(0, 43);
            this.dgvPhaseX.MultiSelect = false;
            this.dgvPhaseX.Name = "dgvPhaseX";
            this.dgvPhaseX.ReadOnly = true;
            this.dgvPhaseX.RowHeadersVisible = false;
            this.dgvPhaseX.RowTemplate.Height = 20;
            this.dgvPhaseX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPhaseX.Size = new System.Drawing.Size(403, 266);
            this.dgvPhaseX.TabIndex = 0;
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miColumns,
            this.miSplitter1,
            this.miReports});
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.Size = new System.Drawing.Size(126, 54);
            // 
            // miColumns
            // 
            this.miColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.midt,
            this.miSourcedt});
            this.miColumns.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.TableSelectColumn;
            this.miColumns.Name = "miColumns";
            this.miColumns.Size = new System.Drawing.Size(125, 22);
            this.miColumns.Text = "Columns";
            // 
            // midt
            // 
            this.midt.CheckOnClick = true;
            this.midt.Name = "midt";
            this.midt.Size = new System.Drawing.Size(139, 22);
            this.midt.Text = "d(t)";
            this.midt.CheckedChanged += new System.EventHandler(this.midt_CheckedChanged);
            // 
            // miSourcedt
            // 
            this.miSourcedt.CheckOnClick = true;
            this.miSourcedt.Name = "miSourcedt";
            this.miSourcedt.Size = new System.Drawing.Size(139, 22);
            this.miSourcedt.Text = "Source d(t)";
            this.miSourcedt.CheckedChanged += new System.EventHandler(this.miSourcedt_CheckedChanged);
            // 
            // miSplitter1
            // 
            this.miSplitter1.Name = "miSplitter1";
            this.miSplitter1.Size = new System.Drawing.Size(122, 6);
            // 
            // miReports
            // 
            this.miReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miStandardReport});
            this.miReports.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.miReports.Name = "miReports";
            this.miReports.Size = new System.Drawing.Size(125, 22);
            this.miReports.Text = "Reports";
            // 
            // miStandardReport
            // 
            this.miStandardReport.Name = "miStandardReport";
            this.miStandardReport.Size = new System.Drawing.Size(174, 22);
            this.miStandardReport.Text = "Standard report...";
            this.miStandardReport.Click += new System.EventHandler(this.miStandardReport_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlMain.Controls.Add(this.btnStandardReport);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(403, 43);
            this.pnlMain.TabIndex = 9;
            // 
            // btnStandardReport
            // 
            this.btnStandardReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStandardReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStandardReport.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Report;
            this.btnStandardReport.Location = new System.Drawing.Point(3, 9);
            this.btnStandardReport.Name = "btnStandardReport";
            this.btnStandardReport.Size = new System.Drawing.Size(237, 23);
            this.btnStandardReport.TabIndex = 25;
            this.btnStandardReport.Text = "Table report...";
            this.btnStandardReport.Click += new System.EventHandler(this.btnStandardReport_Click);
            // 
            // FlickerResultDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dgvPhaseX);
            this.Controls.Add(this.pnlMain);
            this.Name = "FlickerResultDataGrid";
            this.Size = new System.Drawing.Size(403, 309);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.DataGridViewX dgvPhaseX;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem miColumns;
        private System.Windows.Forms.ToolStripMenuItem midt;
        private System.Windows.Forms.ToolStripMenuItem miSourcedt;
        private System.Windows.Forms.ToolStripSeparator miSplitter1;
        private System.Windows.Forms.ToolStripMenuItem miReports;
        private System.Windows.Forms.ToolStripMenuItem miStandardReport;
        private System.Windows.Forms.Panel pnlMain;
        private DevComponents.DotNetBar.ButtonX btnStandardReport;
    }
}

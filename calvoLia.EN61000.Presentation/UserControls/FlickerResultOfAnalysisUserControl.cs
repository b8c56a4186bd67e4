/*
 * Shows flicker analysis results in a read-only grid with one row per period, plus an optional
 * panel for the dmax Annex B result. The constructor only stores the dmax test value, the
 * parameter set and the results. Nothing is filled in until the Load event fires and
 * CreateDataGridView builds the columns and rows from the results' per-period arrays. Zero values
 * appear as "---", and Plt goes only into the last row. The Annex B panel is shown only when the
 * dmax value is not NaN and the configured flicker norm is EN61000_3_3_2008.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.BusinessLogic;


namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Flicker
    /// 
    /// Flicker Result Of Analysis UserControl
    /// </summary>
    public class FlickerResultOfAnalysisUserControl : UserControl
    {
        #region Members

        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;

        public DataGridViewX dgvPhaseX;
        private GroupPanel grpTestResult;
        private LabelX lblResult;
        private LabelX lblDmax;

        /// <summary>
        /// Result of dmax
        /// </summary>
        private float _TestResultOfDmax;

        /// <summary>
        /// Parameter configure
        /// </summary>
        private Parameter _Parameter;

        /// <summary>
        /// Results of Fickaer
        /// </summary>
        private FlickerResults _Result;

        #endregion

        #region Properties

        /// <summary>
        /// Result of dmax
        /// </summary>
        private float TestResultOfDmax 
        {
            get { return _TestResultOfDmax; }
            set { _TestResultOfDmax = value; }
        }

        /// <summary>
        /// Parameter configure
        /// </summary>
        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        /// <summary>
        /// Results of Fickaer
        /// </summary>
        private FlickerResults Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a FlickerResultOfAnalysisUserControl
        /// </summary>
        public FlickerResultOfAnalysisUserControl(float TestResultOfDmax, Parameter Parameter, FlickerResults Result)
        {
            InitializeComponent();

            // These must be set before Load fires, because CreateDataGridView reads them then;
            // Result must be non-null.
            this.TestResultOfDmax = TestResultOfDmax;
            this.Parameter = Parameter;
            this.Result = Result;
        }
        #endregion

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvPhaseX = new DataGridViewX();
            this.grpTestResult = new GroupPanel();
            this.lblDmax = new LabelX();
            this.lblResult = new LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).BeginInit();
            this.grpTestResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPhaseX
            // 
            this.dgvPhaseX.AllowUserToAddRows = false;
            this.dgvPhaseX.AllowUserToDeleteRows = false;
            this.dgvPhaseX.AllowUserToResizeColumns = false;
            this.dgvPhaseX.AllowUserToResizeRows = false;
            this.dgvPhaseX.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvPhaseX.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPhaseX.Dock = DockStyle.Fill;
            this.dgvPhaseX.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvPhaseX.Location = new Point(0, 100);
            this.dgvPhaseX.MultiSelect = false;
            this.dgvPhaseX.Name = "dgvPhaseX";
            this.dgvPhaseX.ReadOnly = true;
            this.dgvPhaseX.RowHeadersVisible = false;
            this.dgvPhaseX.RowTemplate.Height = 20;
            this.dgvPhaseX.Size = new Size(334, 191);
            this.dgvPhaseX.TabIndex = 1;
            // 
            // grpTestResult
            // 
            this.grpTestResult.AutoScroll = true;
            this.grpTestResult.CanvasColor = SystemColors.Control;
            this.grpTestResult.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpTestResult.Controls.Add(this.lblDmax);
            this.grpTestResult.Controls.Add(this.lblResult);
            this.grpTestResult.Dock = DockStyle.Top;
            this.grpTestResult.Location = new Point(0, 0);
            this.grpTestResult.Name = "grpTestResult";
            this.grpTestResult.Size = new Size(334, 100);
            this.grpTestResult.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpTestResult.Style.BackColorGradientAngle = 90;
            this.grpTestResult.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpTestResult.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpTestResult.Style.BorderBottomWidth = 1;
            this.grpTestResult.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpTestResult.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpTestResult.Style.BorderLeftWidth = 1;
            this.grpTestResult.Style.BorderRight = eStyleBorderType.Solid;
            this.grpTestResult.Style.BorderRightWidth = 1;
            this.grpTestResult.Style.BorderTop = eStyleBorderType.Solid;
            this.grpTestResult.Style.BorderTopWidth = 1;
            this.grpTestResult.Style.CornerDiameter = 4;
            this.grpTestResult.Style.CornerType = eCornerType.Rounded;
            this.grpTestResult.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpTestResult.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpTestResult.TabIndex = 2;
            this.grpTestResult.Text = "dmax, AnnexB test result";
            // 
            // lblDmax
            // 
            this.lblDmax.BackColor = Color.Transparent;
            this.lblDmax.Location = new Point(123, 3);
            this.lblDmax.Name = "lblDmax";
            this.lblDmax.Size = new Size(75, 23);
            this.lblDmax.TabIndex = 1;
            this.lblDmax.Text = "0";
            // 
            // lblResult
            // 
            this.lblResult.BackColor = Color.Transparent;
            this.lblResult.Location = new Point(3, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(114, 23);
            this.lblResult.TabIndex = 0;
            this.lblResult.Text = "Test result of dmax:";
            // 
            // FlickerResultOfAnalysisUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dgvPhaseX);
            this.Controls.Add(this.grpTestResult);
            this.Name = "FlickerResultOfAnalysisUserControl";
            this.Size = new Size(334, 291);
            this.Load += new EventHandler(this.FlickerResultOfAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseX)).EndInit();
            this.grpTestResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load
        /// </summary>
        private void FlickerResultOfAnalysis_Load(object sender, EventArgs e)
        {
            // Running at Load rather than in the constructor means the stored results are
            // available when the grid is built.
            CreateDataGridView();
        }

        /// <summary>
        /// Create data grid view
        /// </summary>
        private void CreateDataGridView()
        {
            // This column order fixes cell indexes 0 to 3, and each row adds its cells in the same
            // order, so the later write to Cells[2] lands in "Plt".
            AddDataGridColumn("Period");
            AddDataGridColumn("Max Pst");
            AddDataGridColumn("Plt");
            AddDataGridColumn("Max dmax");

            // Periods are numbered from 1 and the arrays are read at i - 1, so MaxPst and MaxDmax
            // need at least Periods entries; for example, Periods = 3 gives rows 1, 2 and 3, which
            // read indexes 0, 1 and 2.
            for (int i = 1; i <= Result.Periods; i++)
            {
                DataGridViewRow oDataGridViewRow = new DataGridViewRow();

                DataGridViewTextBoxCell dgvtbcPeriod = new DataGridViewTextBoxCell();
                dgvtbcPeriod.Value = i;
                oDataGridViewRow.Cells.Add(dgvtbcPeriod);

                DataGridViewTextBoxCell dgvtbcMaxPst = new DataGridViewTextBoxCell();
                float fMaxPst = Result.MaxPst[i - 1];
                // An exact zero is treated as having no value and shows "---" instead of 0.
                if (fMaxPst == 0)
                {
                    dgvtbcMaxPst.Value = "---";
                }
                else
                {
                    dgvtbcMaxPst.Value = fMaxPst;
                }
                oDataGridViewRow.Cells.Add(dgvtbcMaxPst);

                DataGridViewTextBoxCell dgvtbcPlt = new DataGridViewTextBoxCell();

                // Every row starts with a placeholder here; only the last row gets a real Plt
                // after the loop.
                dgvtbcPlt.Value = "---";

                oDataGridViewRow.Cells.Add(dgvtbcPlt);

                DataGridViewTextBoxCell dgvtbcMaxDmax = new DataGridViewTextBoxCell();
                float fMaxDmax = Result.MaxDmax[i - 1];
                if (fMaxDmax == 0)
                {
                    dgvtbcMaxDmax.Value = "---";
                }
                else
                {
                    dgvtbcMaxDmax.Value = fMaxDmax;
                }
                oDataGridViewRow.Cells.Add(dgvtbcMaxDmax);

                dgvPhaseX.Rows.Add(oDataGridViewRow);
            }

            // If Periods is zero or less, no rows exist, and returning here avoids indexing
            // Rows[-1] below.
            if (dgvPhaseX.Rows.Count == 0)
                return;

            // With Periods = 3, this writes Result.Plt to row index 2, column 2.
            dgvPhaseX.Rows[Result.Periods - 1].Cells[2].Value = Result.Plt;
            // Because || short-circuits, a NaN dmax hides the panel without reading Parameter.
            if (float.IsNaN(TestResultOfDmax) || Parameter.MeasurementFlickerParameter.FlickerNorm != FNRM.EN61000_3_3_2008)
            {
                grpTestResult.Visible = false;
            }
            else
            {
                // The label shows a value computed from the MaxDmax array, not TestResultOfDmax
                // itself; TestResultOfDmax only decides whether the panel is visible.
                lblDmax.Text = Result.CalculateDMaxAnnexB(Result.MaxDmax).ToString();
                grpTestResult.Visible = true;
            }
        }

        /// <summary>
        /// Add data grid column
        /// </summary>
        private void AddDataGridColumn(string Text)
        {
            DataGridViewColumn oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = Text;
            // Spaces are stripped from the header to form the name, so "Max Pst" becomes
            // "dgvtbcMaxPst".
            oColumn.Name = "dgvtbc" + Text.Replace(" ", "");
            dgvPhaseX.Columns.Add(oColumn);
        }
        #endregion
    }
}

namespace calvoLia.EN61000.Presentation
{
    partial class HarmonicTimeLeftForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        DevComponents.DotNetBar.ComboBoxItem cmbLimitValues;
        DevComponents.DotNetBar.LabelItem lblLimitValues;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HarmonicTimeLeftForm));
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.cmbLimitValues = new DevComponents.DotNetBar.ComboBoxItem();
            this.lblLimitValues = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).BeginInit();
            this.SuspendLayout();
            // 
            // tChart1
            // 
            this.tChart1.Aspect.ColorPaletteIndex = 9;
            this.tChart1.Aspect.View3D = false;
            this.tChart1.Aspect.ZOffset = 0D;
            this.tChart1.Axes.Bottom.Labels.Alternate = true;
            this.tChart1.Axes.Bottom.Labels.DateTimeFormat = "dd.MM.yyyy";
            this.tChart1.Axes.Bottom.Labels.Font.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.tChart1.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Text;
            this.tChart1.Axes.Bottom.MaximumOffset = 8;
            this.tChart1.Axes.Bottom.MinimumOffset = 8;
            this.tChart1.Axes.Bottom.MinorTickCount = 1;
            this.tChart1.Axes.Bottom.Ticks.Length = 2;
            this.tChart1.Axes.Bottom.Title.Caption = "Time in s";
            this.tChart1.Axes.Bottom.Title.Lines = new string[] {
        "Time in s"};
            this.tChart1.Axes.Left.Automatic = false;
            this.tChart1.Axes.Left.AutomaticMaximum = false;
            this.tChart1.Axes.Left.AutomaticMinimum = false;
            this.tChart1.Axes.Left.AxisPen.Width = 1;
            this.tChart1.Axes.Left.Grid.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tChart1.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tChart1.Axes.Left.Increment = 1E-05;
            this.tChart1.Axes.Left.Labels.ValueFormat = "#,##0.#####";
            this.tChart1.Axes.Left.Maximum = 1D;
            this.tChart1.Axes.Left.MaximumOffset = 10;
            this.tChart1.Axes.Left.Minimum = 0D;
            this.tChart1.Axes.Left.MinorGrid.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tChart1.Axes.Left.MinorGrid.Visible = true;
            this.tChart1.Axes.Left.MinorTickCount = 9;
            this.tChart1.Axes.Left.Ticks.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tChart1.Axes.Left.Title.Caption = "I in A";
            this.tChart1.Axes.Left.Title.Font.Bold = true;
            this.tChart1.Axes.Left.Title.Lines = new string[] {
        "I in A"};
            this.tChart1.Axes.Right.Visible = false;
            this.tChart1.Axes.Top.MaximumOffset = 18;
            this.tChart1.Axes.Top.MinimumOffset = 18;
            this.tChart1.Axes.Top.Visible = false;
            this.tChart1.Header.Font.Bold = true;
            this.tChart1.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tChart1.Header.Lines = new string[] {
        "title"};
            this.tChart1.Header.Visible = false;
            this.tChart1.Legend.Alignment = Steema.TeeChart.LegendAlignments.Left;
            this.tChart1.Legend.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Legend.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Legend.CheckBoxes = true;
            this.tChart1.Legend.CurrentPage = false;
            this.tChart1.Legend.DividingLines.Visible = true;
            this.tChart1.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(155)))), ((int)(((byte)(254)))));
            this.tChart1.Legend.Font.Shadow.Visible = true;
            this.tChart1.Legend.FontSeriesColor = true;
            this.tChart1.Legend.HorizMargin = 3;
            this.tChart1.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.tChart1.Legend.Symbol.DefaultPen = false;
            this.tChart1.Legend.Symbol.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tChart1.Legend.Symbol.Pen.Visible = false;
            this.tChart1.Legend.Symbol.Visible = false;
            this.tChart1.Legend.Title.Lines = new string[] {
        "fdgdasf"};
            this.tChart1.Legend.Transparent = true;
            this.tChart1.Legend.VertSpacing = 8;
            this.tChart1.Location = new System.Drawing.Point(0, 52);
            this.tChart1.Page.MaxPointsPerPage = 100;
            this.tChart1.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Gradient.Visible = false;
            this.tChart1.Panel.MarginBottom = 3D;
            this.tChart1.Panel.MarginLeft = 5D;
            this.tChart1.Panel.MarginTop = 16D;
            this.tChart1.Panel.Pen.Visible = true;
            this.tChart1.Panning.Allow = Steema.TeeChart.ScrollModes.Horizontal;
            this.tChart1.Size = new System.Drawing.Size(870, 276);
            this.tChart1.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tChart1.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tChart1.Walls.Back.Brush.Gradient.UseMiddle = true;
            this.tChart1.Walls.Back.Brush.Gradient.Visible = false;
            this.tChart1.Walls.Back.Brush.Visible = false;
            this.tChart1.Walls.Back.Pen.Width = 2;
            this.tChart1.Walls.Back.Transparent = true;
            this.tChart1.Walls.Bottom.Pen.Visible = false;
            this.tChart1.Walls.Bottom.Transparent = true;
            this.tChart1.Walls.Bottom.Visible = false;
            this.tChart1.Walls.Left.Pen.Visible = false;
            this.tChart1.Walls.Left.Pen.Width = 2;
            this.tChart1.Walls.Left.Transparent = true;
            this.tChart1.Walls.Left.Visible = false;
            this.tChart1.Walls.Right.Pen.Visible = false;
            this.tChart1.Zoom.Allow = false;
            // 
            // flLimitValuesPhase1
            // 
            this.flLimitValuesPhase1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(133)))), ((int)(((byte)(47)))));
            this.flLimitValuesPhase1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.flLimitValuesPhase1.Marks.Callout.ArrowHeadSize = 8;
            this.flLimitValuesPhase1.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.flLimitValuesPhase1.Marks.Callout.Distance = 0;
            this.flLimitValuesPhase1.Marks.Callout.Draw3D = false;
            this.flLimitValuesPhase1.Marks.Callout.Length = 20;
            this.flLimitValuesPhase1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.flLimitValuesPhase1.Marks.Callout.Visible = false;
            this.flLimitValuesPhase1.Marks.DrawEvery = 3;
            this.flLimitValuesPhase1.Marks.Visible = false;
            this.flLimitValuesPhase1.XValues.DataMember = "X";
            this.flLimitValuesPhase1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.flLimitValuesPhase1.YValues.DataMember = "Bar";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "DOTNETBAR-LICENSE-KEY-PLACEHOLDER";
            // 
            // cmbLimitValues
            // 
            this.cmbLimitValues.ComboWidth = 150;
            this.cmbLimitValues.DropDownHeight = 106;
            this.cmbLimitValues.DropDownWidth = 150;
            this.cmbLimitValues.Name = "cmbLimitValues";
            this.cmbLimitValues.SelectedIndexChanged += new System.EventHandler(this.cmbLimitValues_SelectedIndexChanged);
            // 
            // lblLimitValues
            // 
            this.lblLimitValues.Name = "lblLimitValues";
            this.lblLimitValues.Text = "Limit Values (100 %)";
            this.lblLimitValues.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // HarmonicTimeLeftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 660);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HarmonicTimeLeftForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Shows a flicker measurement's remaining time and per-phase state, driven by time ticks that the
 * base form passes to DataProvider_TimeTick. On the first tick it creates one
 * FlickerPhaseXUserControl per data item and adds them as tabs. On each tick it adds a voltage bar
 * per phase, sets that phase's LEDs from a quick flicker analysis, and takes the remaining time
 * from the first item only. Started and Start come from the base form: Start is stamped on the
 * first tick, and Started is set after every tick, including ones that failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Presentation.UserControls;
using calvoLia.EN61000.Globals.Events;
using Steema.TeeChart.Styles;
using calvoLia.EN61000.Presentation.ControlComponents;


namespace calvoLia.EN61000.Presentation
{
    public class FlickerTimeLeftForm : BaseTimeLeftForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        /// <summary>
        /// Backing field for the private Parameter property, which the constructor sets after the
        /// base constructor has also received it.
        /// </summary>
        private Parameter _Parameter = default(Parameter);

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlickerTimeLeftForm));
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTimeLeftCycle
            // 
            this.lblTimeLeftCycle.Text = "";
            // 
            // lblTimeLeftOperationalTime
            // 
            this.lblTimeLeftOperationalTime.Text = "";
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.Text = "";
            // 
            // tChart1
            // 
            this.tChart1.Aspect.ColorPaletteIndex = 9;
            this.tChart1.Aspect.View3D = false;
            this.tChart1.Aspect.ZOffset = ((double)(0));
            // 
            // 
            // 
            this.tChart1.Axes.Bottom.Labels.Alternate = true;
            this.tChart1.Axes.Bottom.Labels.DateTimeFormat = "dd.MM.yyyy";
            this.tChart1.Axes.Bottom.MaximumOffset = 10;
            this.tChart1.Axes.Bottom.MinimumOffset = 10;
            this.tChart1.Axes.Bottom.MinorTickCount = 1;
            this.tChart1.Axes.Bottom.Ticks.Length = 2;
            // 
            // 
            // 
            this.tChart1.Axes.Left.Automatic = false;
            this.tChart1.Axes.Left.AutomaticMaximum = false;
            this.tChart1.Axes.Left.AutomaticMinimum = false;
            this.tChart1.Axes.Left.Increment = ((double)(1));
            this.tChart1.Axes.Left.Labels.ValueFormat = "#,##0.#####";
            this.tChart1.Axes.Left.Maximum = ((double)(1));
            this.tChart1.Axes.Left.MaximumOffset = 10;
            this.tChart1.Axes.Left.Minimum = ((double)(0));
            // 
            // 
            // 
            this.tChart1.Axes.Right.Visible = false;
            this.tChart1.Axes.Top.Visible = false;
            // 
            // 
            // 
            this.tChart1.Header.Visible = false;
            this.tChart1.Legend.Alignment = Steema.TeeChart.LegendAlignments.Left;
            this.tChart1.Legend.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Legend.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Legend.CurrentPage = false;
            this.tChart1.Legend.DividingLines.Visible = true;
            this.tChart1.Legend.Font.Shadow.Visible = true;
            this.tChart1.Legend.HorizMargin = 3;
            this.tChart1.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.tChart1.Legend.Symbol.DefaultPen = false;
            // 
            // 
            // 
            this.tChart1.Legend.Title.Lines = new string[] {
        "fdgdasf"};
            this.tChart1.Legend.VertSpacing = 8;
            this.tChart1.Page.MaxPointsPerPage = 41;
            this.tChart1.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Gradient.Visible = false;
            this.tChart1.Panel.MarginBottom = ((double)(3));
            this.tChart1.Panel.MarginLeft = ((double)(2));
            this.tChart1.Panel.MarginTop = ((double)(16));
            this.tChart1.Panel.Pen.Visible = true;
            this.tChart1.Panning.Allow = Steema.TeeChart.ScrollModes.Horizontal;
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
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "<DOTNETBAR_LICENSE_KEY>";
            // 
            // FlickerTimeLeftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 660);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FlickerTimeLeftForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbExtended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPhases)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Layout setup runs first so the labels and bars exist; the form then keeps only the
        /// single time-left label and the simple progress bar visible.
        /// </summary>
        public FlickerTimeLeftForm(Parameter Parameter) : base(Parameter)
        {
            InitializeComponent();
            this.Parameter = Parameter;

            this.lblTimeLeftOperationalTime.Visible = false;
            this.lblTimeLeftCycle.Visible = false;
            this.lblTimeLeft.Visible = true;
            pbExtended.Visible = false;
            pbSimple.Visible = true;


        }

        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        /// <summary>
        /// Each item in e.Data must be a Flickerdaten; any other item throws, the empty catch ends
        /// that tick, and the controls keep what they already showed.
        /// </summary>
        protected override void DataProvider_TimeTick(object sender, TimeTickEventArgs e)
        {
            try
            {
                if (Phases.Count == 0)
                {
                    // Phase controls are created only while Phases is empty, so their count is
                    // fixed by the first tick's item count.
                    for (int i = 1; i <= ((List<object>)e.Data).Count; i++)
                    {
                        FlickerPhaseXUserControl p = new FlickerPhaseXUserControl();
                        Phases.Add(p);
                    }
                    AddPhaseTabs(Phases);
                }

                if (!Started)
                {
                    Start = DateTime.Now;
                }
                int Flicker = 0;
                int sec = 0;
                int min = 0;
                int Std = 0;
                int cnt = 0;
                // Iterates over a new list built from e.Data, so changes to the provider's list
                // during the loop do not affect this pass.
                List<object> al = new List<object>(((List<object>)e.Data).ToArray());
                foreach (object d in al)
                {
                    if (!(d is Globals.Data.Flickerdaten))
                        throw new Exception(d.ToString() + " not allowed in DataProvider_TimeTick()");
                    Globals.Data.Flickerdaten f = (Globals.Data.Flickerdaten)d;
                    // Only the first item's FLTR value is used for the time display; CalcTime
                    // converts it into seconds, minutes and hours.
                    if (cnt == 0)
                    {
                        Flicker = f.FLTR;
                        CalcTime(Flicker, ref sec, ref min, ref Std, false);
                    }
                    addData(al.Count,
                        new TimeLeftBarItem(cnt + 1,
                            "Voltage",
                            String.Format("Phase {0}", cnt + 1),
                            "U in V",
                            f.UTRMS),
                        true);

                    BusinessLogic.FlickerResults r = new FlickerResults();
                    MeasurementAnalysis.QuickAnalyseFlickerMeasurement(f, ref r);
                    // Relies on index cnt matching a control created on the first tick; a later
                    // tick with more items throws here and is absorbed by the catch.
                    FlickerPhaseXUserControl p = (FlickerPhaseXUserControl)Phases[cnt];
                    p.SetLEDs(r);

                    cnt++;
                }
                // The label is rewritten only when the first item's value differs from
                // OldTimeSeconds; CalcTime then runs again with true and fills Std, min and sec,
                // e.g. 1:05:09 shows as "01:05:09".
                if (Flicker != OldTimeSeconds)
                {
                    CalcTime(Flicker, ref sec, ref min, ref Std, true);
                    lblTimeLeft.Text = string.Format("{0:d2}:{1:d2}:{2:d2}", Std, min, sec);
                }
            }
            catch { }

            Started = true;

        }
    }
}

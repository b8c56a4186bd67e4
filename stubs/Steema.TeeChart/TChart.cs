// Stand-in for the TChart control of Steema TeeChart (a commercial chart library that no package
// registry serves), written from how this program calls it. It keeps the series, axes, tools and
// texts as the code sets them and paints the visible FastLine, Bar and Volume series against the
// bottom and left axes, with the header, the axis labels and the axis titles. In the 3-D view the
// rows of Tower and Surface series (their Z values) stand one behind the other, each set right and
// up. With Zoom allowed, a left-button drag zooms the bottom and left axes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public class TChart : Control
    {
        internal static readonly Color[] Palette =
        {
            Color.Red, Color.Green, Color.Yellow, Color.Blue, Color.Black, Color.Gray, Color.Fuchsia, Color.Teal,
            Color.Navy, Color.Maroon, Color.Lime, Color.Olive, Color.Purple, Color.Silver, Color.Aqua, Color.Black
        };

        private Rectangle plot;
        private int depth;
        private bool drawing;
        private Point? zoomStart;

        public event PaintChartEventHandler BeforeDrawAxes;
        public event EventHandler Zoomed;

        public TChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Axes = new Axes(this);
            Export = new Export(this);
            Series = new SeriesCollection(this);
            Zoom = new Zoom(this);
            Header.Font.Size = 10;
            Header.Font.Brush.Color = Color.Navy;
            Panel.Pen.Visible = false;
        }

        public Aspect Aspect { get; } = new Aspect();
        public Axes Axes { get; }
        public Export Export { get; }
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public Page Page { get; } = new Page();
        public ChartPanel Panel { get; } = new ChartPanel();
        public Scroll Panning { get; } = new Scroll();
        public SeriesCollection Series { get; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public Walls Walls { get; } = new Walls();
        public Zoom Zoom { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        #region layout

        /// <summary>The range an axis shows: automatic or as set, never empty.</summary>
        internal static double[] Range(Axis axis)
        {
            double min = axis.Minimum, max = axis.Maximum;
            if (max < min)
            {
                double t = min; min = max; max = t;
            }
            if (max == min)
            {
                double d = min == 0 ? 1 : Math.Abs(min) * 0.1;
                min -= d; max += d;
            }
            return new double[] { min, max };
        }

        /// <summary>The range drawn, worked out once until the axis or the data change.</summary>
        internal static double[] Shown(Axis axis)
        {
            return axis.Shown ?? (axis.Shown = Range(axis));
        }

        private static bool IsLog(Axis axis, double[] range)
        {
            return axis.Logarithmic && range[0] > 0;
        }

        /// <summary>Pixel position of a value on an axis, as laid out for the last drawing.</summary>
        internal double CalcPos(Axis axis, double value)
        {
            if (plot.IsEmpty)
                Layout(ClientRectangle);
            double[] r = Shown(axis);
            double min = r[0], max = r[1];
            if (IsLog(axis, r))
            {
                min = Math.Log10(min); max = Math.Log10(max);
                value = value > 0 ? Math.Log10(value) : min;
            }
            double f = (value - min) / (max - min);
            if (axis.Horizontal)
            {
                double a = plot.Left + axis.MinimumOffset, b = plot.Right - axis.MaximumOffset;
                return a + f * (b - a);
            }
            double lo = plot.Bottom - axis.MinimumOffset, hi = plot.Top + axis.MaximumOffset;
            return lo - f * (lo - hi);
        }

        /// <summary>The value at a pixel position on an axis: the inverse of CalcPos.</summary>
        internal double CalcValue(Axis axis, double pos)
        {
            double[] r = Shown(axis);
            bool log = IsLog(axis, r);
            double min = log ? Math.Log10(r[0]) : r[0], max = log ? Math.Log10(r[1]) : r[1];
            double a = CalcPos(axis, r[0]), b = CalcPos(axis, r[1]);
            double v = min + (pos - a) / (b - a) * (max - min);
            return log ? Math.Pow(10, v) : v;
        }

        /// <summary>Pixels one Z step sets a row right and up in the 3-D view.</summary>
        internal float DepthStep
        {
            get
            {
                double[] r = Shown(Axes.Depth);
                return (float)(depth / (r[1] - r[0] + 1));
            }
        }

        /// <summary>Pixel position of a point of a 3-D series, Y kept within the left axis: its Z row set right and up from the front.</summary>
        internal PointF Pos3D(double x, double y, double z)
        {
            double[] r = Shown(Axes.Left);
            float d = (float)(z - Shown(Axes.Depth)[0]) * DepthStep;
            return new PointF((float)CalcPos(Axes.Bottom, x) + d, (float)CalcPos(Axes.Left, Math.Max(r[0], Math.Min(r[1], y))) - d);
        }

        /// <summary>Places the plot area inside bounds: header on top, left axis labels and title, bottom axis labels and title.</summary>
        internal void Layout(Rectangle bounds)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Axes.Bottom.Shown = null;
                Axes.Left.Shown = null;
                Axes.Depth.Shown = null;
                int left = bounds.Left + (int)(bounds.Width * Panel.MarginLeft / 100);
                int right = bounds.Right - (int)(bounds.Width * Panel.MarginRight / 100);
                int top = bounds.Top + (int)(bounds.Height * Panel.MarginTop / 100);
                int bottom = bounds.Bottom - (int)(bounds.Height * Panel.MarginBottom / 100);

                if (Header.Visible && Header.Text != "")
                    top += TextHeight(g, Header) + 4;
                else
                    top += 8;

                Axis bx = Axes.Bottom, lx = Axes.Left;
                if (bx.Visible)
                {
                    using (Font f = bx.Labels.Font.CreateFont())
                        bottom -= bx.Ticks.Length + f.Height + 4;
                    if (bx.Title.Visible && bx.Title.Text != "")
                        bottom -= TextHeight(g, bx.Title) + 2;
                }

                if (lx.Visible)
                {
                    left += lx.Ticks.Length + 4;
                    if (lx.Title.Visible && lx.Title.Text != "")
                        left += TextHeight(g, lx.Title) + 2;
                    if (lx.Labels.CustomSize > 0)
                        left += lx.Labels.CustomSize;
                    else
                    {
                        plot = new Rectangle(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));
                        int w = 0;
                        using (Font f = lx.Labels.Font.CreateFont())
                            foreach (KeyValuePair<double, string> l in AxisLabelTexts(lx, g))
                                w = Math.Max(w, (int)g.MeasureString(l.Value, f).Width);
                        left += w;
                    }
                }
                else
                    left += 8;

                plot = new Rectangle(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));

                // The 3-D view gives Chart3DPercent * 3 percent of the plot to the rows behind, and room to their labels.
                depth = 0;
                // Depth is given only when View3D is set and a visible series has Z values.
                // TeeChart, with View3D on, draws every series and the walls with depth, so a
                // chart of only FastLine or Bar series is flat here but three-dimensional in
                // TeeChart.
                if (Aspect.View3D && Series.Exists(s => s.Visible && s.ZValues.Count > 0))
                {
                    depth = Math.Min(plot.Width, plot.Height) * Aspect.Chart3DPercent * 3 / 100;
                    plot = new Rectangle(left, top + depth, Math.Max(1, right - left - depth - 40), Math.Max(1, bottom - top - depth));
                }
            }
        }

        private static int TextHeight(Graphics g, TextShape shape)
        {
            using (Font f = shape.Font.CreateFont())
                return (int)Math.Ceiling(g.MeasureString(shape.Text, f).Height);
        }

        /// <summary>Values and texts of the labels an axis shows: its own items, point labels or values at ticks.</summary>
        private List<KeyValuePair<double, string>> AxisLabelTexts(Axis axis, Graphics g)
        {
            List<KeyValuePair<double, string>> list = new List<KeyValuePair<double, string>>();
            double[] r = Shown(axis);
            if (axis.Labels.Items.Count > 0)
            {
                foreach (AxisLabelItem item in axis.Labels.Items)
                    if (item.Value >= r[0] && item.Value <= r[1])
                        list.Add(new KeyValuePair<double, string>(item.Value, item.Text));
                return list;
            }

            Styles.Series labelled = null;
            if (axis.Horizontal)
                foreach (Styles.Series s in Series)
                    if (s.Visible && s.Count > 0 && !(s is Tower) && !(s is Surface) && s.Labels.Exists(l => !string.IsNullOrEmpty(l)))
                    {
                        labelled = s;
                        break;
                    }
            bool text = axis.Labels.StyleSet ? axis.Labels.Style == AxisLabelStyle.Text : labelled != null;
            if (text)
            {
                if (labelled != null)
                    for (int i = 0; i < labelled.Count; i++)
                        if (labelled.XValues[i] >= r[0] && labelled.XValues[i] <= r[1])
                            list.Add(new KeyValuePair<double, string>(labelled.XValues[i], labelled.Labels[i]));
                return list;
            }

            foreach (double v in Ticks(axis, g))
                list.Add(new KeyValuePair<double, string>(v, v.ToString(axis.Labels.ValueFormat, CultureInfo.CurrentCulture)));
            return list;
        }

        /// <summary>Tick values: a 1-2-5 step that leaves room for the labels and is at least Increment.</summary>
        private List<double> Ticks(Axis axis, Graphics g)
        {
            List<double> ticks = new List<double>();
            double[] r = Shown(axis);
            if (IsLog(axis, r))
            {
                for (double p = Math.Pow(10, Math.Floor(Math.Log10(r[0]))); p <= r[1]; p *= 10)
                    if (p >= r[0])
                        ticks.Add(p);
                return ticks;
            }
            double pixels = axis.Horizontal ? plot.Width : plot.Height;
            double space;
            using (Font f = axis.Labels.Font.CreateFont())
                space = axis.Horizontal
                    ? g.MeasureString(r[1].ToString(axis.Labels.ValueFormat, CultureInfo.CurrentCulture) + "00", f).Width
                    : f.Height * 2;
            double raw = (r[1] - r[0]) / Math.Max(1, pixels / space);
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = mag * (raw <= mag ? 1 : raw <= 2 * mag ? 2 : raw <= 5 * mag ? 5 : 10);
            if (axis.Increment > step)
                step = axis.Increment;
            if (!(step > 0) || double.IsInfinity(step))
            {
                ticks.Add(r[0]);
                return ticks;
            }
            for (double v = Math.Ceiling(r[0] / step) * step; v <= r[1] + step * 1e-9; v += step)
                ticks.Add(Math.Abs(v) < step * 1e-9 ? 0 : v);
            return ticks;
        }

        #endregion

        #region drawing

        /// <summary>Draws the chart into bounds: panel, wall, grid, series, axes, marks and header.</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            // The Legend is never painted here, whatever its settings, unlike TeeChart, which
            // draws a visible legend beside the plot. Only the back wall is filled here; TeeChart
            // in the 3-D view also paints the left and bottom walls.
            g.SmoothingMode = Aspect.SmoothingMode;
            Layout(bounds);
            drawing = true;
            try
            {
                BeforeDrawAxes?.Invoke(this, new Graphics3D(g));
            }
            finally
            {
                drawing = false;
            }
            Layout(bounds);

            if (Panel.Transparency < 100)
            {
                Color c = Panel.Brush.Color;
                using (SolidBrush b = new SolidBrush(Color.FromArgb(255 * (100 - Panel.Transparency) / 100, c)))
                    g.FillRectangle(b, bounds);
            }
            if (Panel.Pen.Visible)
                using (Pen p = Panel.Pen.CreatePen(Color.Black))
                    g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

            Wall back = Walls.Back;
            if (back.Visible && !back.Transparent && back.Brush.Visible)
                using (SolidBrush b = new SolidBrush(back.Brush.Color))
                    g.FillRectangle(b, plot);

            DrawGrid(g, Axes.Bottom);
            DrawGrid(g, Axes.Left);
            DrawDepthAxis(g);

            System.Drawing.Region clip = g.Clip;
            if (Aspect.ClipPoints)
                g.SetClip(Rectangle.FromLTRB(plot.Left, plot.Top - depth, plot.Right + depth, plot.Bottom));
            foreach (Styles.Series s in Series)
                if (s.Visible)
                    s.Draw(g);
            g.Clip = clip;

            DrawAxis(g, Axes.Bottom);
            DrawAxis(g, Axes.Left);

            foreach (Styles.Series s in Series)
                if (s.Visible && s.Marks.Visible && !(s is Tower) && !(s is Surface))
                    DrawMarks(g, s);

            if (Header.Visible && Header.Text != "")
                using (Font f = Header.Font.CreateFont())
                using (SolidBrush b = new SolidBrush(Header.Font.Brush.Color))
                {
                    SizeF size = g.MeasureString(Header.Text, f);
                    float top = bounds.Top + (float)(bounds.Height * Panel.MarginTop / 100);
                    g.DrawString(Header.Text, f, b, bounds.Left + (bounds.Width - size.Width) / 2, top);
                }
        }

        private void DrawGrid(Graphics g, Axis axis)
        {
            if (!axis.Visible)
                return;
            List<double> ticks = Ticks(axis, g);
            // Only the minor grid lines come from MinorTickCount here, and no minor ticks are ever
            // drawn on the axis line. TeeChart draws MinorTickCount small ticks between the
            // labelled ones whenever the axis' minor ticks are visible.
            if (axis.MinorGrid.Visible && axis.MinorTickCount > 0 && ticks.Count > 1 && !IsLog(axis, Shown(axis)))
                using (Pen p = axis.MinorGrid.CreatePen(Color.Gainsboro))
                {
                    double step = (ticks[1] - ticks[0]) / (axis.MinorTickCount + 1);
                    for (double v = ticks[0] - (ticks[1] - ticks[0]); v <= ticks[ticks.Count - 1] + ticks[1] - ticks[0]; v += step)
                        GridLine(g, p, axis, v);
                }
            if (axis.Grid.Visible)
                using (Pen p = axis.Grid.CreatePen(Color.Silver))
                    foreach (double v in ticks)
                        GridLine(g, p, axis, v);
        }

        private void GridLine(Graphics g, Pen p, Axis axis, double v)
        {
            float pos = (float)CalcPos(axis, v);
            if (axis.Horizontal && pos >= plot.Left && pos <= plot.Right)
                g.DrawLine(p, pos, plot.Top, pos, plot.Bottom);
            else if (!axis.Horizontal && pos >= plot.Top && pos <= plot.Bottom)
                g.DrawLine(p, plot.Left, pos, plot.Right, pos);
        }

        private void DrawAxis(Graphics g, Axis axis)
        {
            if (!axis.Visible)
                return;
            int tick = axis.Ticks.Visible ? axis.Ticks.Length : 0;
            if (axis.AxisPen.Visible)
                using (Pen p = axis.AxisPen.CreatePen(Color.Black))
                {
                    if (axis.Horizontal)
                        g.DrawLine(p, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    else
                        g.DrawLine(p, plot.Left, plot.Top, plot.Left, plot.Bottom);
                }

            using (Font f = axis.Labels.Font.CreateFont())
            using (SolidBrush b = new SolidBrush(axis.Labels.Font.Brush.Color))
            using (Pen tp = axis.Ticks.CreatePen(Color.Black))
            {
                float last = float.MinValue;
                foreach (KeyValuePair<double, string> l in AxisLabelTexts(axis, g))
                {
                    float pos = (float)CalcPos(axis, l.Key);
                    if (axis.Horizontal && pos < last)
                        continue;
                    SizeF size = g.MeasureString(l.Value, f);
                    if (axis.Horizontal)
                    {
                        if (pos - size.Width / 2 < last)
                            continue;
                        if (tick > 0)
                            g.DrawLine(tp, pos, plot.Bottom, pos, plot.Bottom + tick);
                        g.DrawString(l.Value, f, b, pos - size.Width / 2, plot.Bottom + tick + 2);
                        last = pos + size.Width / 2 + 4;
                    }
                    else
                    {
                        if (tick > 0)
                            g.DrawLine(tp, plot.Left - tick, pos, plot.Left, pos);
                        g.DrawString(l.Value, f, b, plot.Left - tick - 2 - size.Width, pos - size.Height / 2);
                    }
                }
                if (axis.Title.Visible && axis.Title.Text != "")
                    using (Font tf = axis.Title.Font.CreateFont())
                    using (SolidBrush tb = new SolidBrush(axis.Title.Font.Brush.Color))
                    {
                        SizeF size = g.MeasureString(axis.Title.Text, tf);
                        if (axis.Horizontal)
                            g.DrawString(axis.Title.Text, tf, tb, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + tick + f.Height + 4);
                        else
                        {
                            float x = plot.Left - tick - 4 - (axis.Labels.CustomSize > 0 ? axis.Labels.CustomSize : LabelWidth(axis, g, f)) - size.Height;
                            var state = g.Save();
                            g.TranslateTransform(x, plot.Top + (plot.Height + size.Width) / 2);
                            g.RotateTransform(-90);
                            g.DrawString(axis.Title.Text, tf, tb, 0, 0);
                            g.Restore(state);
                        }
                    }
            }
        }

        /// <summary>In the 3-D view: the floor's edges, with the Z values along the right one.</summary>
        private void DrawDepthAxis(Graphics g)
        {
            Axis axis = Axes.Depth;
            if (depth == 0 || !axis.Visible)
                return;
            using (Pen p = axis.AxisPen.CreatePen(Color.Black))
                g.DrawLines(p, new[] { new Point(plot.Left, plot.Bottom), new Point(plot.Left + depth, plot.Bottom - depth),
                                       new Point(plot.Right + depth, plot.Bottom - depth), new Point(plot.Right, plot.Bottom) });
            using (Font f = axis.Labels.Font.CreateFont())
            using (SolidBrush b = new SolidBrush(axis.Labels.Font.Brush.Color))
                foreach (KeyValuePair<double, string> l in AxisLabelTexts(axis, g))
                {
                    float d = (float)(l.Key - Shown(axis)[0]) * DepthStep;
                    g.DrawString(l.Value, f, b, plot.Right + d + 4, plot.Bottom - d - f.Height / 2f);
                }
        }

        private float LabelWidth(Axis axis, Graphics g, Font f)
        {
            float w = 0;
            foreach (KeyValuePair<double, string> l in AxisLabelTexts(axis, g))
                w = Math.Max(w, g.MeasureString(l.Value, f).Width);
            return w;
        }

        /// <summary>Marks every DrawEvery-th point with its text (GetSeriesMark may change it).</summary>
        private void DrawMarks(Graphics g, Styles.Series s)
        {
            SeriesMarks m = s.Marks;
            double[] r = Shown(Axes.Bottom);
            using (Font f = m.Font.CreateFont())
            using (SolidBrush tb = new SolidBrush(m.Font.Brush.Color))
            using (SolidBrush fill = new SolidBrush(m.Brush.Color))
            using (Pen border = m.Pen.CreatePen(Color.Gray))
            using (Pen arrow = m.Arrow.CreatePen(Color.White))
                for (int i = 0; i < s.Count; i += Math.Max(1, m.DrawEvery))
                {
                    if (s.XValues[i] < r[0] || s.XValues[i] > r[1])
                        continue;
                    float x = (float)CalcPos(Axes.Bottom, s.XValues[i]);
                    float y = (float)CalcPos(Axes.Left, s.YValues[i]);
                    string text = s.MarkText(i);
                    SizeF size = g.MeasureString(text, f);
                    RectangleF box = new RectangleF(x - size.Width / 2, y - m.ArrowLength - size.Height, size.Width, size.Height);
                    if (m.Arrow.Visible)
                        g.DrawLine(arrow, x, y, x, y - m.ArrowLength);
                    if (!m.Transparent && m.Brush.Visible)
                        g.FillRectangle(fill, box);
                    if (!m.Transparent && m.Pen.Visible)
                        g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
                    g.DrawString(text, f, tb, box.X, box.Y);
                }
        }

        #endregion

        #region mouse

        /// <summary>NearestPoint tools follow the mouse; a series raises MouseEnter when the mouse comes onto it.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Layout(ClientRectangle);
            foreach (Tool tool in Tools)
            {
                NearestPoint np = tool as NearestPoint;
                if (np != null && np.Active && np.Series != null)
                {
                    int best = -1;
                    double dist = double.MaxValue;
                    for (int i = 0; i < np.Series.Count; i++)
                    {
                        double dx = CalcPos(Axes.Bottom, np.Series.XValues[i]) - e.X;
                        double dy = CalcPos(Axes.Left, np.Series.YValues[i]) - e.Y;
                        if (dx * dx + dy * dy < dist)
                        {
                            dist = dx * dx + dy * dy;
                            best = i;
                        }
                    }
                    np.Point = best;
                }
            }
            foreach (Styles.Series s in Series)
            {
                bool over = s.Visible && s.HitTest(e.X, e.Y) >= 0;
                if (over && !s.MouseOver)
                    s.RaiseMouseEnter();
                s.MouseOver = over;
            }
            base.OnMouseMove(e);
        }

        /// <summary>A click on a point raises the series' Click; the end of a zoom drag is no click.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            Layout(ClientRectangle);
            if (!ZoomDrag(e))
                foreach (Styles.Series s in Series.ToArray())
                    if (s.Visible && s.HitTest(e.X, e.Y) >= 0)
                        s.RaiseClick(e);
            base.OnMouseClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any button's press is kept as the start of a drag, but no drag here ever scrolls the
            // axes, whatever Panning holds. TeeChart by default pans the chart with a right-button
            // drag.
            zoomStart = e.Location;
            base.OnMouseDown(e);
        }

        /// <summary>With Zoom allowed, a left-button drag sets the axes to the dragged rectangle and raises Zoomed.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Every left drag of more than 4 pixels each way zooms, whichever way it runs, because
            // the corners are sorted with Min and Max, and no rectangle is drawn while dragging.
            // TeeChart shows the zoom rectangle during the drag and undoes the zoom when the drag
            // runs up and to the left.
            if (ZoomDrag(e))
            {
                Layout(ClientRectangle);
                Point a = zoomStart.Value;
                Zoom.ZoomTo(CalcValue(Axes.Bottom, Math.Min(a.X, e.X)), CalcValue(Axes.Bottom, Math.Max(a.X, e.X)),
                            CalcValue(Axes.Left, Math.Max(a.Y, e.Y)), CalcValue(Axes.Left, Math.Min(a.Y, e.Y)));
                Zoomed?.Invoke(this, EventArgs.Empty);
            }
            base.OnMouseUp(e);
        }

        private bool ZoomDrag(MouseEventArgs e)
        {
            return Zoom.Allow && e.Button == MouseButtons.Left && zoomStart.HasValue
                && Math.Abs(e.X - zoomStart.Value.X) > 4 && Math.Abs(e.Y - zoomStart.Value.Y) > 4;
        }

        #endregion

        /// <summary>Repaints after a change, but not for changes made while the chart draws.</summary>
        internal void Repaint()
        {
            if (!drawing)
                Invalidate();
        }
    }
}

// Stand-in for the series styles of Steema TeeChart (a commercial chart library that no package
// registry serves), written from how this program calls them: series keep their values, labels and
// colours; TChart paints FastLine, Bar and Volume against its axes, Tower and Surface with their Z
// values as rows one behind the other.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    /// <summary>
    /// Keeps each series' X, Y and Z values, labels and per-point colours, and lets the owning
    /// chart paint them. The point setters, Add, Clear and EndUpdate call Repaint, which clears the
    /// axes' cached ranges and asks the chart to redraw unless an update is open or AutoRepaint is
    /// off. FastLine, Bar and Volume turn values into pixels through the chart's bottom and left
    /// axes, and find the point under the mouse with the same geometry they draw. Tower and Surface
    /// place their rows through the chart's 3-D projection. A point's colour falls back to the
    /// series colour, and an unset series colour to the chart palette, chosen by the series' index.
    /// </summary>
    public enum ArrowHeadStyles { None }
    /// <summary>
    /// This stub has only the Value style; TeeChart's MarksStyles offers more, such as Percent and
    /// Label.
    /// </summary>
    public enum MarksStyles { Value }
    /// <summary>
    /// This stub has only Rectangle; TeeChart's PointerStyles has more shapes, such as Circle and
    /// Triangle.
    /// </summary>
    public enum PointerStyles { Rectangle }
    public enum TreatNullsStyle { Interpolate }
    /// <summary>
    /// This stub has no Descending member; TeeChart's ValueListOrder has one.
    /// </summary>
    public enum ValueListOrder { None, Ascending }

    public class Region
    {
    }

    /// <summary>The X or Y values of a series.</summary>
    public class ValueList : List<double>
    {
        public string DataMember { get; set; } = "";
        /// <summary>
        /// Order is stored but never read here: Add always appends at the end, and XValues starts
        /// as None. In TeeChart, XValues defaults to Ascending, and a point added under Ascending
        /// order is put in sorted place.
        /// </summary>
        public ValueListOrder Order { get; set; }
        public double[] Value { get { return ToArray(); } }
        public double Maximum { get { return Count == 0 ? 0 : Max(); } }
        public double Minimum { get { return Count == 0 ? 0 : Min(); } }

        private double Max() { double m = this[0]; foreach (double d in this) if (d > m) m = d; return m; }
        private double Min() { double m = this[0]; foreach (double d in this) if (d < m) m = d; return m; }
    }

    /// <summary>Point labels; setting a label past the end lengthens the list.</summary>
    public class StringList : List<string>
    {
        public new string this[int index]
        {
            get { return index < Count ? base[index] : ""; }
            set
            {
                while (Count <= index)
                    Add("");
                base[index] = value;
            }
        }
    }

    /// <summary>One point of a series, read and written through the series.</summary>
    public class SeriesPoint
    {
        private readonly Series series;
        private readonly int index;

        internal SeriesPoint(Series series, int index)
        {
            this.series = series;
            this.index = index;
        }

        public double X
        {
            get { return series.XValues[index]; }
            set { series.XValues[index] = value; series.Repaint(); }
        }

        public double Y
        {
            get { return series.YValues[index]; }
            set { series.YValues[index] = value; series.Repaint(); }
        }

        public string Label
        {
            get { return series.Labels[index]; }
            set { series.Labels[index] = value; series.Repaint(); }
        }

        public Color Color
        {
            get { return series.PointColor(index); }
            set
            {
                while (series.Colors.Count <= index)
                    series.Colors.Add(Color.Empty);
                series.Colors[index] = value;
                series.Repaint();
            }
        }
    }

    public class Callout
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; } = 8;
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.Black };
        public int Distance { get; set; }
        public bool Draw3D { get; set; }
        public int Length { get; set; } = 10;
        public PointerStyles Style { get; set; }
        public bool Visible { get; set; }
        public int XPosition { get; set; }
        public int YPosition { get; set; }
        public int ZPosition { get; set; }
    }

    public class SeriesMarks : TextShape
    {
        public SeriesMarks() { Visible = false; }

        public double Angle { get; set; }
        public ChartPen Arrow { get; } = new ChartPen { Color = Color.White };
        public int ArrowLength { get; set; } = 8;
        public bool AutoSize { get; set; } = true;
        public Callout Callout { get; } = new Callout();
        public int DrawEvery { get; set; } = 1;
        public bool MultiLine { get; set; }
        public MarksStyles Style { get; set; }
    }

    public class SeriesPointer
    {
        public PointerStyles Style { get; set; }
    }

    public class GetSeriesMarkEventArgs : EventArgs
    {
        public GetSeriesMarkEventArgs(int valueIndex, string markText)
        {
            ValueIndex = valueIndex;
            MarkText = markText;
        }

        public string MarkText { get; set; }
        public int ValueIndex { get; }
    }

    /// <summary>Values (X, Y), labels and colours of one series.</summary>
    public class Series : Component
    {
        public delegate void GetSeriesMarkEventHandler(Series series, GetSeriesMarkEventArgs e);

        private bool _Visible = true;
        private Color _Color = Color.Empty;
        private string _SeriesData = "";
        private int updating;

        public event GetSeriesMarkEventHandler GetSeriesMark;
        public event EventHandler MouseEnter;
        public event MouseEventHandler Click;

        internal TChart Chart { get; set; }
        internal bool MouseOver;

        public bool AutoRepaint { get; set; } = true;
        public ChartBrush Brush { get; } = new ChartBrush();
        public bool ColorEach { get; set; }
        public string ColorMember { get; set; } = "";
        public List<Color> Colors { get; } = new List<Color>();
        public StringList Labels { get; } = new StringList();
        public SeriesMarks Marks { get; } = new SeriesMarks();
        public bool ShowInLegend { get; set; } = true;
        public string Title { get; set; } = "";
        public int Transparency { get; set; }
        public TreatNullsStyle TreatNulls { get; set; }
        public ValueList XValues { get; } = new ValueList { DataMember = "X" };
        public ValueList YValues { get; } = new ValueList { DataMember = "Y" };
        internal ValueList ZValues { get; } = new ValueList { DataMember = "Z" };

        public int Count { get { return YValues.Count; } }

        public SeriesPoint this[int index] { get { return new SeriesPoint(this, index); } }

        public Color Color
        {
            get { return _Color; }
            set { _Color = value; Repaint(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; Repaint(); }
        }

        public bool Active
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>Values given as text: numbers separated by blanks, semicolons or line breaks become Y values.</summary>
        public string SeriesData
        {
            get { return _SeriesData; }
            set
            {
                _SeriesData = value ?? "";
                Clear();
                foreach (string part in _SeriesData.Split(new[] { ' ', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    double d;
                    if (double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        Add(d);
                }
            }
        }

        public int Add(double value)
        {
            return Add(Count, value, Color.Empty);
        }

        public int Add(double x, double y, Color color)
        {
            XValues.Add(x);
            YValues.Add(y);
            if (!color.IsEmpty)
                this[Count - 1].Color = color;
            Repaint();
            return Count - 1;
        }

        public void Add(double[] values)
        {
            BeginUpdate();
            foreach (double d in values)
                Add(d);
            EndUpdate();
        }

        public void Add(object value)
        {
            Add(Convert.ToDouble(value));
        }

        public void Clear()
        {
            XValues.Clear();
            YValues.Clear();
            ZValues.Clear();
            Labels.Clear();
            Colors.Clear();
            Repaint();
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0)
                updating--;
            Repaint();
        }

        /// <summary>Pixel position of an X value on the chart's bottom axis.</summary>
        public int CalcXPosValue(double value)
        {
            return Chart == null ? 0 : (int)Math.Round(Chart.CalcPos(Chart.Axes.Bottom, value));
        }

        /// <summary>Pixel position of a Y value on the chart's left axis.</summary>
        public int CalcYPosValue(double value)
        {
            return Chart == null ? 0 : (int)Math.Round(Chart.CalcPos(Chart.Axes.Left, value));
        }

        /// <summary>Index of the point drawn at pixel (x, y), or -1.</summary>
        public int Clicked(int x, int y)
        {
            if (Chart == null || !Visible)
                return -1;
            Chart.Layout(Chart.ClientRectangle);
            return HitTest(x, y);
        }

        internal virtual int HitTest(int x, int y)
        {
            return -1;
        }

        /// <summary>Draws the series; the chart has laid out its axes.</summary>
        internal virtual void Draw(Graphics g)
        {
        }

        /// <summary>Whether the X of a point lies within the bottom axis' range.</summary>
        internal bool InXRange(int index)
        {
            double[] r = TChart.Shown(Chart.Axes.Bottom);
            return XValues[index] >= r[0] && XValues[index] <= r[1];
        }

        internal Color PointColor(int index)
        {
            if (index < Colors.Count && !Colors[index].IsEmpty)
                return Colors[index];
            return SeriesColor;
        }

        internal Color SeriesColor
        {
            get
            {
                if (!_Color.IsEmpty || Chart == null)
                    return _Color.IsEmpty ? Color.Red : _Color;
                return TChart.Palette[Math.Max(0, Chart.Series.IndexOf(this)) % TChart.Palette.Length];
            }
        }

        internal Color Fade(Color c)
        {
            return Color.FromArgb(c.A * (100 - Transparency) / 100, c);
        }

        internal string MarkText(int index)
        {
            string text = YValues[index].ToString(CultureInfo.CurrentCulture);
            if (GetSeriesMark != null)
            {
                GetSeriesMarkEventArgs e = new GetSeriesMarkEventArgs(index, text);
                GetSeriesMark(this, e);
                text = e.MarkText;
            }
            return text;
        }

        internal void RaiseMouseEnter()
        {
            MouseEnter?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseClick(MouseEventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void Repaint()
        {
            if (Chart == null)
                return;
            Chart.Axes.Bottom.Shown = null;
            Chart.Axes.Left.Shown = null;
            Chart.Axes.Depth.Shown = null;
            if (updating == 0 && AutoRepaint)
                Chart.Repaint();
        }
    }

    /// <summary>A line through the points, drawn with LinePen.</summary>
    public class FastLine : Series
    {
        public bool DrawAllPoints { get; set; } = true;
        public ChartPen LinePen { get; } = new ChartPen { Color = Color.Empty };

        private PointF Pos(int i)
        {
            return new PointF((float)Chart.CalcPos(Chart.Axes.Bottom, XValues[i]), (float)Chart.CalcPos(Chart.Axes.Left, YValues[i]));
        }

        /// <summary>Runs of points of one colour are drawn as one line: a point's own colour, else LinePen's, else the series'.</summary>
        internal override void Draw(Graphics g)
        {
            if (Count < 2 || !LinePen.Visible)
                return;
            Color lineColor = LinePen.Color.IsEmpty ? SeriesColor : LinePen.Color;
            int start = 0;
            for (int i = 1; i <= Count; i++)
            {
                Color c = start < Colors.Count && !Colors[start].IsEmpty ? Colors[start] : lineColor;
                Color next = i < Colors.Count && !Colors[i].IsEmpty ? Colors[i] : lineColor;
                if (i < Count && next == c)
                    continue;
                int end = Math.Min(i, Count - 1);
                if (end > start)
                {
                    PointF[] pts = new PointF[end - start + 1];
                    for (int k = start; k <= end; k++)
                        pts[k - start] = Pos(k);
                    using (Pen p = LinePen.CreatePen(c))
                    {
                        p.Color = Fade(Color.FromArgb(c.A * (100 - LinePen.Transparency) / 100, c));
                        g.DrawLines(p, pts);
                    }
                }
                start = i;
            }
        }

        /// <summary>The nearest segment from point i to i + 1 that passes within a few pixels: i.</summary>
        internal override int HitTest(int x, int y)
        {
            float tol = 3 + LinePen.Width / 2f;
            int hit = -1;
            for (int i = 0; i < Count; i++)
            {
                PointF a = Pos(i), b = i + 1 < Count ? Pos(i + 1) : a;
                float dx = b.X - a.X, dy = b.Y - a.Y;
                float len = dx * dx + dy * dy;
                float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - a.X) * dx + (y - a.Y) * dy) / len));
                float ex = a.X + t * dx - x, ey = a.Y + t * dy - y;
                if (ex * ex + ey * ey <= tol * tol)
                {
                    tol = (float)Math.Sqrt(ex * ex + ey * ey);
                    hit = i;
                }
            }
            return hit;
        }
    }

    /// <summary>A bar from zero to each value.</summary>
    public class Bar : Series
    {
        public int BarWidthPercent { get; set; } = 70;
        public int OffsetPercent { get; set; }

        /// <summary>Visible bar series stand side by side within BarWidthPercent of one X step.</summary>
        private RectangleF BarRect(int i)
        {
            List<Bar> bars = new List<Bar>();
            foreach (Series s in Chart.Series)
                if (s is Bar && s.Visible && s.Count > 0)
                    bars.Add((Bar)s);
            int n = Math.Max(1, bars.Count), k = Math.Max(0, bars.IndexOf(this));
            Axis bottom = Chart.Axes.Bottom, left = Chart.Axes.Left;
            float x = (float)Chart.CalcPos(bottom, XValues[i]);
            float step = Math.Abs((float)Chart.CalcPos(bottom, XValues[i] + 1) - x);
            float width = Math.Max(1, step * BarWidthPercent / 100f / n);
            double[] r = TChart.Shown(left);
            float y = (float)Chart.CalcPos(left, YValues[i]);
            float origin = (float)Chart.CalcPos(left, Math.Max(r[0], Math.Min(r[1], 0)));
            float bx = x - width * n / 2 + k * width + width * OffsetPercent / 100f;
            return new RectangleF(bx, Math.Min(y, origin), width, Math.Max(1, Math.Abs(origin - y)));
        }

        internal override void Draw(Graphics g)
        {
            for (int i = 0; i < Count; i++)
                using (SolidBrush b = new SolidBrush(Fade(PointColor(i))))
                {
                    RectangleF r = BarRect(i);
                    g.FillRectangle(b, r);
                }
        }

        internal override int HitTest(int x, int y)
        {
            for (int i = 0; i < Count; i++)
                if (BarRect(i).Contains(x, y))
                    return i;
            return -1;
        }
    }

    /// <summary>A vertical line from zero to each value.</summary>
    public class Volume : Series
    {
        public bool ClickableLine { get; set; } = true;
        public ChartPen LinePen { get; } = new ChartPen { Color = Color.Empty };
        public SeriesPointer Pointer { get; } = new SeriesPointer();

        private void Line(int i, out float x, out float y, out float origin)
        {
            double[] r = TChart.Shown(Chart.Axes.Left);
            x = (float)Chart.CalcPos(Chart.Axes.Bottom, XValues[i]);
            y = (float)Chart.CalcPos(Chart.Axes.Left, YValues[i]);
            origin = (float)Chart.CalcPos(Chart.Axes.Left, Math.Max(r[0], Math.Min(r[1], 0)));
        }

        /// <summary>Each point is a vertical line in its colour, with LinePen's width and dashes.</summary>
        internal override void Draw(Graphics g)
        {
            if (!LinePen.Visible)
                return;
            for (int i = 0; i < Count; i++)
                using (Pen p = LinePen.CreatePen(SeriesColor))
                {
                    float x, y, origin;
                    Line(i, out x, out y, out origin);
                    p.Color = Fade(PointColor(i));
                    g.DrawLine(p, x, origin, x, y);
                }
        }

        internal override int HitTest(int x, int y)
        {
            for (int i = 0; i < Count; i++)
            {
                float lx, ly, origin;
                Line(i, out lx, out ly, out origin);
                if (Math.Abs(lx - x) <= 3 && y >= Math.Min(ly, origin) - 3 && y <= Math.Max(ly, origin) + 3)
                    return i;
            }
            return -1;
        }
    }

    /// <summary>3-D towers: a box from zero to each value, its row (Z) set back by the chart's depth.</summary>
    public class Tower : Series
    {
        public bool Dark3D { get; set; } = true;
        public int Depth { get; set; }

        public int Add(int x, double y, int z)
        {
            ZValues.Add(z);
            return Add(x, y, Color.Empty);
        }

        /// <summary>Back rows first, left to right: front face, lighter top, side (darker with Dark3D).</summary>
        internal override void Draw(Graphics g)
        {
            float d = Chart.DepthStep * 0.7f;
            float width = Math.Abs((float)(Chart.CalcPos(Chart.Axes.Bottom, 1) - Chart.CalcPos(Chart.Axes.Bottom, 0))) * 0.6f;
            foreach (int i in Enumerable.Range(0, Count).Where(InXRange).OrderByDescending(i => ZValues[i]).ThenBy(i => XValues[i]))
            {
                PointF top = Chart.Pos3D(XValues[i], YValues[i], ZValues[i]), bottom = Chart.Pos3D(XValues[i], 0, ZValues[i]);
                RectangleF front = new RectangleF(top.X - width / 2, Math.Min(top.Y, bottom.Y), width, Math.Max(1, Math.Abs(bottom.Y - top.Y)));
                PointF[] lid = { new PointF(front.Left, front.Top), new PointF(front.Right, front.Top), new PointF(front.Right + d, front.Top - d), new PointF(front.Left + d, front.Top - d) };
                PointF[] side = { lid[1], lid[2], new PointF(front.Right + d, front.Bottom - d), new PointF(front.Right, front.Bottom) };
                Color c = Fade(PointColor(i));
                using (SolidBrush b = new SolidBrush(c))
                using (SolidBrush light = new SolidBrush(ControlPaint.Light(c)))
                using (SolidBrush dark = new SolidBrush(Dark3D ? ControlPaint.Dark(c) : c))
                using (Pen edge = new Pen(ControlPaint.Dark(c)))
                {
                    g.FillRectangle(b, front);
                    g.FillPolygon(light, lid);
                    g.FillPolygon(dark, side);
                    g.DrawRectangle(edge, front.X, front.Y, front.Width, front.Height);
                    g.DrawPolygon(edge, lid);
                    g.DrawPolygon(edge, side);
                }
            }
        }
    }

    /// <summary>3-D surface: a mesh of lines through the values, its rows (Z) set back by the chart's depth.</summary>
    public class Surface : Series
    {
        public int Depth { get; set; }

        public int Add(int x, double y, int z)
        {
            ZValues.Add(z);
            return Add(x, y, Color.Empty);
        }

        /// <summary>Each point is joined to the next of its row and to the next point of the same X.</summary>
        internal override void Draw(Graphics g)
        {
            using (Pen p = new Pen(Fade(SeriesColor)))
                for (int i = 0; i < Count; i++)
                {
                    if (!InXRange(i))
                        continue;
                    PointF a = Chart.Pos3D(XValues[i], YValues[i], ZValues[i]);
                    int j = XValues.IndexOf(XValues[i], i + 1);
                    if (i + 1 < Count && ZValues[i + 1] == ZValues[i] && InXRange(i + 1))
                        g.DrawLine(p, a, Chart.Pos3D(XValues[i + 1], YValues[i + 1], ZValues[i + 1]));
                    if (j > 0)
                        g.DrawLine(p, a, Chart.Pos3D(XValues[j], YValues[j], ZValues[j]));
                }
        }
    }
}

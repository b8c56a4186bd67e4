// Stand-in for the chart parts of Steema TeeChart (a commercial chart library that no package
// registry serves), written from how this program calls it: axes, titles, legend, panel, walls,
// paging, zoom, scrolling and the export of the picture and the values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public delegate void PaintChartEventHandler(object sender, Graphics3D g);

    public enum AxisLabelStyle { Value, Text }
    public enum LegendAlignments { Left }
    public enum LegendStyles { Series }
    public enum ScrollModes { None, Horizontal }

    /// <summary>File dialog filters for the export formats.</summary>
    public static class Texts
    {
        public static string BMPFilter = "Bitmap files (*.bmp)|*.bmp";
        public static string ExcelFilter = "Excel files (*.xls)|*.xls";
        public static string JPEGFilter = "JPEG files (*.jpg)|*.jpg";
    }

    public class Aspect
    {
        public int Chart3DPercent { get; set; } = 15;
        public bool ClipPoints { get; set; } = true;
        public int ColorPaletteIndex { get; set; }
        public int HorizOffset { get; set; }
        public bool Orthogonal { get; set; } = true;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.HighQuality;
        public int VertOffset { get; set; }
        public bool View3D { get; set; }
        public double ZOffset { get; set; }
        public int Zoom { get; set; } = 100;
    }

    public class Title : TextShape
    {
    }

    public class AxisTitle : TextShape
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class TicksPen : ChartPen
    {
        public int Length { get; set; } = 4;
    }

    public class AxisLabelItem : TextShape
    {
        public double Value { get; set; }
    }

    public class AxisLabelsItems : List<AxisLabelItem>
    {
        public AxisLabelItem Add(double value, string text)
        {
            AxisLabelItem item = new AxisLabelItem { Value = value, Text = text };
            item.Transparent = true;
            Add(item);
            return item;
        }
    }

    public class AxisLabels
    {
        private AxisLabelStyle? _Style;

        public bool Alternate { get; set; }
        public int CustomSize { get; set; }
        public string DateTimeFormat { get; set; } = "";
        public ChartFont Font { get; } = new ChartFont();
        public AxisLabelsItems Items { get; } = new AxisLabelsItems();
        public string ValueFormat { get; set; } = "#,##0.###";

        /// <summary>Until it is set, point labels are shown where the series have them, else values.</summary>
        public AxisLabelStyle Style
        {
            // An unset style reads as Value here, whereas TeeChart has an Auto style as its
            // default.
            get { return _Style ?? AxisLabelStyle.Value; }
            set { _Style = value; }
        }

        internal bool StyleSet { get { return _Style.HasValue; } }
    }

    /// <summary>One axis: its range is taken from the data (automatic) or as set.</summary>
    public class Axis
    {
        internal readonly TChart Chart;
        internal readonly bool Horizontal;
        private double _Maximum;
        private double _Minimum;

        internal Axis(TChart chart, bool horizontal)
        {
            Chart = chart;
            Horizontal = horizontal;
        }

        private bool _AutomaticMaximum = true;
        private bool _AutomaticMinimum = true;
        private bool _Logarithmic;

        /// <summary>The range drawn, kept until the axis or the data change.</summary>
        internal double[] Shown;

        public bool AutomaticMaximum
        {
            get { return _AutomaticMaximum; }
            set { _AutomaticMaximum = value; Changed(); }
        }

        public bool AutomaticMinimum
        {
            get { return _AutomaticMinimum; }
            set { _AutomaticMinimum = value; Changed(); }
        }

        public bool Logarithmic
        {
            get { return _Logarithmic; }
            set { _Logarithmic = value; Changed(); }
        }
        public ChartPen AxisPen { get; } = new ChartPen { Width = 2 };
        public ChartPen Grid { get; } = new ChartPen { Color = Color.Silver, Style = DashStyle.Dot };
        public double Increment { get; set; }
        public AxisLabels Labels { get; } = new AxisLabels();
        public int MaximumOffset { get; set; }
        public int MinimumOffset { get; set; }
        public ChartPen MinorGrid { get; } = new ChartPen { Color = Color.Gainsboro, Style = DashStyle.Dot, Visible = false };
        public int MinorTickCount { get; set; } = 3;
        public TicksPen Ticks { get; } = new TicksPen();
        public AxisTitle Title { get; } = new AxisTitle();
        public bool Visible { get; set; } = true;

        public bool Automatic
        {
            get { return AutomaticMaximum && AutomaticMinimum; }
            set { AutomaticMaximum = value; AutomaticMinimum = value; }
        }

        public double Maximum
        {
            get { return AutomaticMaximum ? DataRange()[1] : _Maximum; }
            set { _Maximum = value; Changed(); }
        }

        public double Minimum
        {
            get { return AutomaticMinimum ? DataRange()[0] : _Minimum; }
            set { _Minimum = value; Changed(); }
        }

        /// <summary>Fixes the range and turns the automatic range off.</summary>
        public void SetMinMax(double min, double max)
        {
            Automatic = false;
            _Minimum = min;
            _Maximum = max;
            Changed();
        }

        /// <summary>The range settings, kept by a zoom for its Undo.</summary>
        internal (bool, bool, double, double) Settings
        {
            get { return (_AutomaticMinimum, _AutomaticMaximum, _Minimum, _Maximum); }
            set
            {
                (_AutomaticMinimum, _AutomaticMaximum, _Minimum, _Maximum) = value;
                Changed();
            }
        }

        internal void Changed()
        {
            Shown = null;
            Chart?.Repaint();
        }

        /// <summary>Takes the range from the data now.</summary>
        public void AdjustMaxMin()
        {
            double[] range = DataRange();
            _Minimum = range[0];
            _Maximum = range[1];
            Changed();
        }

        /// <summary>Smallest and largest X (bottom), Y (left) or Z (depth) value of the visible series.</summary>
        internal double[] DataRange()
        {
            double min = double.MaxValue, max = double.MinValue;
            if (Chart != null)
            {
                bool depth = this == Chart.Axes.Depth;
                foreach (Series s in Chart.Series)
                {
                    if (!s.Visible || s.Count == 0 || depth && s.ZValues.Count == 0)
                        continue;
                    ValueList values = depth ? s.ZValues : Horizontal ? s.XValues : s.YValues;
                    min = Math.Min(min, values.Minimum);
                    max = Math.Max(max, values.Maximum);
                    if (!Horizontal && !depth && (s is Bar || s is Volume || s is Tower))
                    {
                        min = Math.Min(min, 0);
                        max = Math.Max(max, 0);
                    }
                    else if (Horizontal && (s is Bar || s is Tower))
                    {
                        min -= 0.5;
                        max += 0.5;
                    }
                }
            }
            if (min > max)
                return new double[] { 0, 0 };
            return new double[] { min, max };
        }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Bottom = new Axis(chart, true);
            Depth = new Axis(chart, false) { Visible = false };
            Left = new Axis(chart, false);
            Right = new Axis(chart, false);
            Top = new Axis(chart, true);
        }

        public Axis Bottom { get; }
        public Axis Depth { get; }
        public Axis Left { get; }
        public Axis Right { get; }
        public Axis Top { get; }
    }

    public class ChartPanel : TextShape
    {
        public double MarginBottom { get; set; } = 3;
        public double MarginLeft { get; set; } = 3;
        public double MarginRight { get; set; } = 3;
        public double MarginTop { get; set; } = 4;
    }

    public class LegendSymbol
    {
        public bool DefaultPen { get; set; } = true;
        public ChartPen Pen { get; } = new ChartPen();
        public bool Visible { get; set; } = true;
    }

    public class Legend : TextShape
    {
        public LegendAlignments Alignment { get; set; }
        public bool CheckBoxes { get; set; }
        public bool CurrentPage { get; set; } = true;
        public ChartPen DividingLines { get; } = new ChartPen { Visible = false };
        public bool FontSeriesColor { get; set; }
        public int HorizMargin { get; set; }
        public LegendStyles LegendStyle { get; set; }
        public LegendSymbol Symbol { get; } = new LegendSymbol();
        public Title Title { get; } = new Title();
        public int VertSpacing { get; set; }
    }

    public class Page
    {
        public bool AutoScale { get; set; }
        public int MaxPointsPerPage { get; set; }
    }

    public class Scroll
    {
        public ScrollModes Allow { get; set; } = ScrollModes.Horizontal;
    }

    /// <summary>Zooming by a mouse drag (see TChart); Undo restores the axes as they were before.</summary>
    public class Zoom
    {
        private readonly TChart chart;
        private (bool, bool, double, double)[] saved;

        internal Zoom(TChart chart) { this.chart = chart; }

        public bool Allow { get; set; } = true;

        /// <summary>Sets the bottom and left axes to the given ranges, keeping their settings before the first zoom.</summary>
        internal void ZoomTo(double left, double right, double bottom, double top)
        {
            if (saved == null)
                saved = new[] { chart.Axes.Bottom.Settings, chart.Axes.Left.Settings };
            chart.Axes.Bottom.SetMinMax(left, right);
            chart.Axes.Left.SetMinMax(bottom, top);
        }

        public void Undo()
        {
            if (saved == null)
                return;
            chart.Axes.Bottom.Settings = saved[0];
            chart.Axes.Left.Settings = saved[1];
            saved = null;
        }
    }

    public class Wall : TextShape
    {
    }

    public class Walls
    {
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
        public Wall Right { get; } = new Wall();
    }

    /// <summary>The chart's series; adding one ties it to the chart.</summary>
    public class SeriesCollection : List<Series>
    {
        private readonly TChart chart;

        internal SeriesCollection(TChart chart) { this.chart = chart; }

        public new Series Add(Series s)
        {
            base.Add(s);
            s.Chart = chart;
            chart.Repaint();
            return s;
        }

        public new bool Remove(Series s)
        {
            bool removed = base.Remove(s);
            if (removed)
                s.Chart = null;
            chart.Repaint();
            return removed;
        }
    }

    public class ToolsCollection : List<Tool>
    {
    }

    /// <summary>Saves the picture the chart draws.</summary>
    public class ImageExportFormat
    {
        private readonly TChart chart;
        private readonly ImageFormat format;

        internal ImageExportFormat(TChart chart, ImageFormat format, string extension)
        {
            this.chart = chart;
            this.format = format;
            FileExtension = extension;
        }

        public string FileExtension { get; }
        public int Height { get; set; }
        public int Width { get; set; }

        public void Save(string fileName)
        {
            int w = Width > 0 ? Width : chart.Width;
            int h = Height > 0 ? Height : chart.Height;
            using (Bitmap bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    chart.Draw(g, new Rectangle(0, 0, w, h));
                }
                bmp.Save(fileName, format);
            }
            chart.Layout(chart.ClientRectangle);
            chart.Repaint();
        }
    }

    public class ImageExport
    {
        internal ImageExport(TChart chart)
        {
            Bitmap = new ImageExportFormat(chart, ImageFormat.Bmp, "bmp");
            JPEG = new ImageExportFormat(chart, ImageFormat.Jpeg, "jpg");
        }

        public ImageExportFormat Bitmap { get; }
        public ImageExportFormat JPEG { get; }
    }

    /// <summary>Writes the values of the visible series as a tab-separated table.</summary>
    public class ExcelFormat
    {
        private readonly TChart chart;

        internal ExcelFormat(TChart chart) { this.chart = chart; }

        public string FileExtension { get { return "xls"; } }
        public bool IncludeHeader { get; set; }
        public bool IncludeIndex { get; set; }
        public bool IncludeLabels { get; set; }
        public bool IncludeSeriesTitle { get; set; }

        public void Save(string fileName)
        {
            List<Series> list = new List<Series>();
            int rows = 0;
            foreach (Series s in chart.Series)
            {
                if (s.Visible && s.Count > 0)
                {
                    list.Add(s);
                    rows = Math.Max(rows, s.Count);
                }
            }

            StringBuilder sb = new StringBuilder();
            if (IncludeHeader)
            {
                List<string> head = new List<string>();
                if (IncludeIndex) head.Add("Index");
                if (IncludeLabels) head.Add("Label");
                foreach (Series s in list)
                    head.Add(IncludeSeriesTitle ? s.Title : "Y");
                sb.AppendLine(string.Join("\t", head));
            }
            for (int i = 0; i < rows; i++)
            {
                List<string> row = new List<string>();
                if (IncludeIndex) row.Add(i.ToString(CultureInfo.CurrentCulture));
                if (IncludeLabels) row.Add(list[0].Labels[i]);
                foreach (Series s in list)
                    row.Add(i < s.Count ? s.YValues[i].ToString(CultureInfo.CurrentCulture) : "");
                sb.AppendLine(string.Join("\t", row));
            }
            File.WriteAllText(fileName, sb.ToString());
        }
    }

    public class DataExport
    {
        internal DataExport(TChart chart) { Excel = new ExcelFormat(chart); }

        public ExcelFormat Excel { get; }
    }

    public class Export
    {
        internal Export(TChart chart)
        {
            Data = new DataExport(chart);
            Image = new ImageExport(chart);
        }

        public DataExport Data { get; }
        public ImageExport Image { get; }
    }
}

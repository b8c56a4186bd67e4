// Stand-in for the drawing helpers of Steema TeeChart (a commercial chart library that no package
// registry serves), written from how this program sets them: plain properties that TChart reads
// when it paints.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None }

    /// <summary>Handed to BeforeDrawAxes; wraps the Graphics the chart paints on.</summary>
    public class Graphics3D
    {
        internal Graphics3D(Graphics g) { Graphics = g; }
        internal Graphics Graphics { get; }
    }

    public class Gradient
    {
        public LinearGradientMode Direction { get; set; }
        public Color EndColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color StartColor { get; set; }
        public int Transparency { get; set; }
        public bool UseMiddle { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartBrush
    {
        public Color Color { get; set; } = Color.White;
        public Gradient Gradient { get; } = new Gradient();
        public bool Visible { get; set; } = true;
    }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public DashStyle Style { get; set; } = DashStyle.Solid;
        public int Transparency { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 1;

        /// <summary>A Pen of this pen's settings; fallback stands in for an empty colour.</summary>
        internal Pen CreatePen(Color fallback)
        {
            Color c = Color.IsEmpty ? fallback : Color;
            Pen pen = new Pen(Color.FromArgb(c.A * (100 - Transparency) / 100, c), Width);
            pen.DashStyle = Style;
            return pen;
        }
    }

    public class Shadow
    {
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.DarkGray };
        public bool Visible { get; set; }
    }

    public class ChartFont
    {
        public bool Bold { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.Black };
        public Shadow Shadow { get; } = new Shadow();
        public int Size { get; set; } = 8;

        internal Font CreateFont()
        {
            return new Font("Microsoft Sans Serif", Size, Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class Bevel
    {
        public Color ColorOne { get; set; } = Color.White;
        public BevelStyles Outer { get; set; }
    }

    /// <summary>A framed text: header, titles, legend, marks and the panel.</summary>
    public class TextShape
    {
        private string[] _Lines = new string[0];

        public Bevel Bevel { get; } = new Bevel();
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartFont Font { get; } = new ChartFont();
        public ChartPen Pen { get; } = new ChartPen();
        public Shadow Shadow { get; } = new Shadow();
        public int Transparency { get; set; }
        public bool Transparent { get; set; }
        public bool Visible { get; set; } = true;

        public string[] Lines
        {
            get { return _Lines; }
            set { _Lines = value ?? new string[0]; }
        }

        /// <summary>The lines joined by line breaks; setting it splits it into Lines.</summary>
        public string Text
        {
            get { return string.Join("\n", _Lines); }
            set { _Lines = string.IsNullOrEmpty(value) ? new string[0] : value.Replace("\r\n", "\n").Split('\n'); }
        }
    }
}

// Stand-in for the tools of Steema TeeChart (a commercial chart library that no package registry
// serves), written from how this program sets them. The tools keep their settings and draw
// nothing; NearestPoint follows the mouse over its series.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart.Tools
{
    public enum NearestPointStyles { None }

    public class Tool : Component
    {
        public bool Active { get; set; } = true;
    }

    public class AnnotationShape : TextShape
    {
        public int Bottom { get; set; }
        public bool CustomPosition { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }

    public class Annotation : Tool
    {
        public bool AutoSize { get; set; }
        public Callout Callout { get; } = new Callout();
        public bool ClipText { get; set; } = true;
        public Cursor Cursor { get; set; } = Cursors.Default;
        public int Left { get; set; }
        public AnnotationShape Shape { get; } = new AnnotationShape();
        public string Text { get; set; } = "";
        public StringAlignment TextAlign { get; set; }
        public int Top { get; set; }
    }

    public class ColorBand : Tool
    {
        public Axis Axis { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush();
        public double End { get; set; }
        public double Start { get; set; }
    }

    public class ColorLine : Tool
    {
        public bool AllowDrag { get; set; } = true;
        public Axis Axis { get; set; }
        public bool Draw3D { get; set; } = true;
        public bool DrawBehind { get; set; }
        public double Value { get; set; }
    }

    public class Rotate : Tool
    {
        public event System.EventHandler Rotating;
    }

    public class DragMarks : Tool
    {
        public Series Series { get; set; }
    }

    /// <summary>Point is the index of the point of Series nearest to the mouse, or -1.</summary>
    public class NearestPoint : Tool
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public bool DrawLine { get; set; } = true;
        public ChartPen Pen { get; } = new ChartPen();
        public int Point { get; set; } = -1;
        public Series Series { get; set; }
        public int Size { get; set; } = 10;
        public NearestPointStyles Style { get; set; }
    }
}

// Stand-in for the Microsoft ReportViewer WinForms report renderer (served by no registry).
// Written from how this program calls it: RefreshReport reads the layout that LocalReport.ReportPath
// names and the viewer draws its report items from top to bottom: text boxes (the title and the
// values handed in as parameters), external images, and tables with one row per row of their data
// source in the columns the layout names. PrintDialog prints the same drawing through the Windows
// Forms print dialog.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private const int CONST_BORDER = 20;
        private readonly LocalReport _LocalReport = new LocalReport();
        private XElement Body;
        private int PrintOffset;

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public LocalReport LocalReport
        {
            get { return _LocalReport; }
        }

        public void RefreshReport()
        {
            Body = Child(XDocument.Load(LocalReport.ReportPath).Root, "Body");
            using (Graphics g = CreateGraphics())
            {
                Size size = Render(g);
                AutoScrollMinSize = new Size(size.Width + 2 * CONST_BORDER, size.Height + 2 * CONST_BORDER);
            }
            Invalidate();
        }

        public DialogResult PrintDialog()
        {
            using (PrintDocument document = new PrintDocument())
            using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
            {
                dialog.Document = document;
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    PrintOffset = 0;
                    document.PrintPage += Document_PrintPage;
                    document.Print();
                }
                return result;
            }
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            e.Graphics.SetClip(bounds);
            e.Graphics.TranslateTransform(bounds.Left, bounds.Top - PrintOffset);
            int height = Render(e.Graphics).Height;
            PrintOffset += bounds.Height;
            e.HasMorePages = PrintOffset < height;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Body == null)
                return;
            e.Graphics.TranslateTransform(AutoScrollPosition.X + CONST_BORDER, AutoScrollPosition.Y + CONST_BORDER);
            Render(e.Graphics);
        }

        /// <summary>
        /// Draws the report items of the layout's body one below the other and returns the size
        /// they take.
        /// </summary>
        private Size Render(Graphics g)
        {
            int y = 0;
            int width = 0;
            foreach (XElement item in Child(Body, "ReportItems").Elements())
            {
                // Only Textbox, Image and Table items are drawn, each stacked under the last with
                // its position ignored; other items, such as Rectangle, Line, Chart or Tablix, are
                // skipped, whereas ReportViewer places and draws them all.
                switch (item.Name.LocalName)
                {
                    case "Textbox":
                        using (Font font = GetFont(item))
                        {
                            string text = Evaluate(Child(item, "Value").Value, null);
                            Size size = Size.Ceiling(g.MeasureString(text, font));
                            g.DrawString(text, font, Brushes.Black, 0, y);
                            y += size.Height + 4;
                            width = Math.Max(width, size.Width);
                        }
                        break;
                    case "Image":
                        string file = Evaluate(Child(item, "Value").Value, null);
                        if (File.Exists(file))
                        {
                            using (Image image = Image.FromFile(file))
                            {
                                g.DrawImage(image, 0, y, image.Width, image.Height);
                                y += image.Height + 4;
                                width = Math.Max(width, image.Width);
                            }
                        }
                        break;
                    case "Table":
                        y = DrawTable(g, item, y, ref width);
                        break;
                }
            }
            return new Size(width, y);
        }

        private int DrawTable(Graphics g, XElement table, int y, ref int width)
        {
            List<int> widths = table.Descendants().Where(e => e.Name.LocalName == "TableColumn").Select(e => ToPixels(Child(e, "Width").Value)).ToList();
            List<XElement> header = Textboxes(Child(table, "Header"));
            List<XElement> details = Textboxes(Child(table, "Details"));
            width = Math.Max(width, widths.Sum());

            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                y = DrawRow(g, header.Select(t => Evaluate(Child(t, "Value").Value, null)).ToList(), widths, y, bold);
            }

            string dataSetName = Child(table, "DataSetName").Value;
            ReportDataSource source = LocalReport.DataSources.FirstOrDefault(d => d.Name == dataSetName);
            // A data set with no matching source leaves the table with only its header row;
            // ReportViewer instead stops with an error that no data source instance was supplied.
            if (source != null)
            {
                foreach (DataRow row in ((DataTable)source.Value).Rows)
                    y = DrawRow(g, details.Select(t => Evaluate(Child(t, "Value").Value, row)).ToList(), widths, y, Font);
            }
            return y + 4;
        }

        private int DrawRow(Graphics g, List<string> cells, List<int> widths, int y, Font font)
        {
            int x = 0;
            int height = font.Height + 4;
            for (int i = 0; i < cells.Count && i < widths.Count; i++)
            {
                g.DrawRectangle(Pens.Gray, x, y, widths[i], height);
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + 2, y + 2, widths[i] - 4, height - 2));
                x += widths[i];
            }
            return y + height;
        }

        /// <summary>
        /// Evaluates the plain expressions the layouts use: literal text, or "=" followed by parts
        /// joined with "&amp;", each a quoted string, Parameters!Name.Value or Fields!Name.Value.
        /// </summary>
        private string Evaluate(string expression, DataRow row)
        {
            if (!expression.StartsWith("="))
                return expression;

            StringBuilder text = new StringBuilder();
            foreach (string part in expression.Substring(1).Split('&'))
            {
                string p = part.Trim();
                // A part that matches none of these forms, such as a function call, adds nothing,
                // while ReportViewer evaluates full Visual Basic expressions.
                Match m = Regex.Match(p, @"^(Parameters|Fields)!(\w+)\.Value$");
                if (p.StartsWith("\""))
                    text.Append(p.Trim('"'));
                else if (m.Success && m.Groups[1].Value == "Parameters")
                {
                    string value;
                    // A parameter with no value adds nothing to the text, where ReportViewer
                    // reports that the parameter is missing a value.
                    LocalReport.Parameters.TryGetValue(m.Groups[2].Value, out value);
                    text.Append(value);
                }
                else if (m.Success && row != null)
                    text.Append(Convert.ToString(row[m.Groups[2].Value], CultureInfo.CurrentCulture));
            }
            return text.ToString();
        }

        private Font GetFont(XElement textbox)
        {
            // Only the font size and weight are read; ReportViewer also applies the color,
            // alignment, borders and other style settings.
            XElement style = Child(textbox, "Style");
            float size = Font.SizeInPoints;
            FontStyle fontStyle = FontStyle.Regular;
            if (style != null && Child(style, "FontSize") != null)
                size = float.Parse(Child(style, "FontSize").Value.Replace("pt", ""), CultureInfo.InvariantCulture);
            if (style != null && Child(style, "FontWeight") != null && Child(style, "FontWeight").Value == "Bold")
                fontStyle = FontStyle.Bold;
            return new Font(Font.FontFamily, size, fontStyle);
        }

        private static int ToPixels(string length)
        {
            Match m = Regex.Match(length.Trim(), @"^([0-9.]+)\s*(in|cm|mm|pt)$");
            double value = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "in": return (int)(value * 96);
                case "cm": return (int)(value * 96 / 2.54);
                case "mm": return (int)(value * 96 / 25.4);
                default: return (int)(value * 96 / 72);
            }
        }

        private static List<XElement> Textboxes(XElement element)
        {
            return element.Descendants().Where(e => e.Name.LocalName == "Textbox").ToList();
        }

        private static XElement Child(XElement element, string name)
        {
            return element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }
    }
}

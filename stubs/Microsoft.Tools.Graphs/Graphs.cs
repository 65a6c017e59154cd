// Stand-in for Microsoft.Tools.Graphs (GraphBase, GraphRenderer) and Microsoft.Tools.Graphs.Bars (BarGraph,
// BarSliceCollection, BarSlice), written from Home Manager's own calls only (AppraisalChartControl): a bar graph
// drawn with System.Drawing into a Bitmap of the graph's size.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.Tools.Graphs
{
    /// <summary>A graph of a given size: background gradient from Color to ColorGradient, and a title (Text).</summary>
    public abstract class GraphBase
    {
        protected GraphBase(Size size)
        {
            Size = size;
            Color = Color.White;
            ColorGradient = Color.White;
        }

        public Size Size { get; set; }
        public Color Color { get; set; }
        public Color ColorGradient { get; set; }
        public string Text { get; set; }

        /// <summary>Draws the plot itself into the area below the title.</summary>
        internal abstract void DrawPlot(Graphics g, Rectangle area, Font font);
    }

    public static class GraphRenderer
    {
        public static Bitmap DrawGraph(GraphBase graph)
        {
            var bitmap = new Bitmap(Math.Max(1, graph.Size.Width), Math.Max(1, graph.Size.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var titleFont = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold))
            using (var back = new LinearGradientBrush(new Rectangle(Point.Empty, bitmap.Size), graph.Color, graph.ColorGradient, LinearGradientMode.Vertical))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillRectangle(back, 0, 0, bitmap.Width, bitmap.Height);
                int top = 6;
                if (!string.IsNullOrEmpty(graph.Text))
                {
                    SizeF title = g.MeasureString(graph.Text, titleFont);
                    g.DrawString(graph.Text, titleFont, Brushes.Black, (bitmap.Width - title.Width) / 2, top);
                    top += (int)title.Height + 6;
                }
                graph.DrawPlot(g, new Rectangle(6, top, bitmap.Width - 12, bitmap.Height - top - 6), font);
            }
            return bitmap;
        }
    }
}

namespace Microsoft.Tools.Graphs.Bars
{
    public class BarSlice
    {
        public BarSlice(double value, Color color, Color colorGradient, string text)
        {
            Value = value;
            Color = color;
            ColorGradient = colorGradient;
            Text = text;
        }

        public BarSlice(double value, Color color, string text)
            : this(value, color, color, text)
        {
        }

        public double Value { get; set; }
        public Color Color { get; set; }
        public Color ColorGradient { get; set; }
        public string Text { get; set; }
    }

    public class BarSliceCollection : Collection<BarSlice>
    {
    }

    /// <summary>
    /// Vertical bars, one per slice, with the slice's text below; the value axis runs from 0 to the largest value
    /// rounded up to a whole number of GridSpacingValue, with a grid line and a value label every GridSpacingValue.
    /// </summary>
    public class BarGraph : GraphBase
    {
        public BarGraph()
            : this(new Size(400, 300))
        {
        }

        public BarGraph(Size size)
            : base(size)
        {
            BarSliceCollection = new BarSliceCollection();
            GridSpacingValue = 10;
        }

        public int GridSpacingValue { get; set; }
        public BarSliceCollection BarSliceCollection { get; set; }

        internal override void DrawPlot(Graphics g, Rectangle area, Font font)
        {
            double step = Math.Max(1, GridSpacingValue);
            double max = 0;
            foreach (BarSlice slice in BarSliceCollection) max = Math.Max(max, slice.Value);
            double top = Math.Max(1, Math.Ceiling(max / step)) * step;

            // Value labels on the left, slice texts below: the plot is what remains.
            float labelWidth = g.MeasureString(top.ToString("N0"), font).Width + 4;
            float textHeight = font.GetHeight(g) + 4;
            var plot = new RectangleF(area.X + labelWidth, area.Y + textHeight / 2, area.Width - labelWidth, area.Height - textHeight * 1.5f);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            using (var gridPen = new Pen(Color.FromArgb(190, 190, 190)))
            {
                for (double v = 0; v <= top; v += step)
                {
                    float y = plot.Bottom - (float)(v / top * plot.Height);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    string label = v.ToString("N0");
                    SizeF size = g.MeasureString(label, font);
                    g.DrawString(label, font, Brushes.Black, plot.Left - size.Width - 2, y - size.Height / 2);
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            if (BarSliceCollection.Count == 0) return;
            float slot = plot.Width / BarSliceCollection.Count;
            for (int i = 0; i < BarSliceCollection.Count; i++)
            {
                BarSlice slice = BarSliceCollection[i];
                float height = (float)(Math.Max(0, slice.Value) / top * plot.Height);
                var bar = new RectangleF(plot.Left + slot * i + slot * 0.2f, plot.Bottom - height, slot * 0.6f, height);
                if (bar.Width >= 1 && bar.Height >= 1)
                {
                    using (var brush = new LinearGradientBrush(bar, slice.Color, slice.ColorGradient, LinearGradientMode.Horizontal))
                    {
                        g.FillRectangle(brush, bar);
                    }
                }
                if (!string.IsNullOrEmpty(slice.Text))
                {
                    SizeF size = g.MeasureString(slice.Text, font);
                    g.DrawString(slice.Text, font, Brushes.Black, plot.Left + slot * i + (slot - size.Width) / 2, plot.Bottom + 2);
                }
            }
        }
    }
}

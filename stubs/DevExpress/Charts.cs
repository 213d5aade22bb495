// Stand-in for the DevExpress chart control (DevExpress.XtraCharts), which no registry serves: a control that draws
// a plain radar chart (a spoke per argument, a closed line per series in its colour and dash style, scaled to the
// value axis range), its visible titles and a legend. Only the members that FenlaRo calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Holds only RadarLine, unlike DevExpress, whose ViewType also lists bar, line, pie and other
    /// chart kinds.
    /// </summary>
    public enum ViewType { RadarLine }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum SortingMode { None, Ascending, Descending }
    public enum RadarDiagramRotationDirection { Counterclockwise, Clockwise }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public class SeriesViewBase
    {
        public Color Color { get; set; } = Color.Empty;
    }

    public class RadarLineSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToString(argument);
            Values = Array.ConvertAll(values, v => Convert.ToDouble(v));
        }

        public string Argument { get; }
        public double[] Values { get; }
    }

    public class Series
    {
        /// <summary>
        /// The viewType argument is ignored and every series gets a RadarLineSeriesView; in
        /// DevExpress the view matches the given type.
        /// </summary>
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = new RadarLineSeriesView();
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; }
        public Collection<SeriesPoint> Points { get; } = new Collection<SeriesPoint>();
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public int Indent { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public bool Visible { get; set; } = true;
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    public class AxisRange
    {
        /// <summary>The range set by SetInternalMinMaxValues; null: from the data.</summary>
        public double? MinValueInternal { get; private set; }
        public double? MaxValueInternal { get; private set; }

        public void SetInternalMinMaxValues(double min, double max)
        {
            MinValueInternal = min;
            MaxValueInternal = max;
        }
    }

    public class RadarAxisY
    {
        public bool Visible { get; set; } = true;
        public AxisRange Range { get; } = new AxisRange();
    }

    public class Diagram { }

    public class RadarDiagram : Diagram, ISupportInitialize
    {
        public RadarDiagramRotationDirection RotationDirection { get; set; } = RadarDiagramRotationDirection.Clockwise;
        public double StartAngleInDegrees { get; set; }
        public RadarAxisY AxisY { get; } = new RadarAxisY();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChartOptionsPrint
    {
        /// <summary>
        /// SizeMode is stored and never read by this chart, whereas DevExpress sizes the printed
        /// chart by it.
        /// </summary>
        public PrintSizeMode SizeMode { get; set; }
    }

    /// <summary>A list of chart elements; a change redraws the chart.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        private readonly Control _owner;
        internal ChartElementCollection(Control owner) { _owner = owner; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _owner.Invalidate(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); _owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Series with no colour take these colours in turn, not DevExpress's palette.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.Purple };

        public ChartControl()
        {
            Series = new ChartElementCollection<Series>(this);
            Titles = new ChartElementCollection<ChartTitle>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<ChartTitle> Titles { get; }
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; } = new RadarDiagram();
        /// <summary>
        /// SeriesSorting is ignored: series are drawn and listed in insertion order, while
        /// DevExpress orders them by this setting.
        /// </summary>
        public SortingMode SeriesSorting { get; set; }
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();

        /// <summary>
        /// Empty here, since every change redraws at once, while DevExpress's chart holds back
        /// updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into these bounds (the screen, or a bitmap for printing).</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRectangle(Brushes.White, bounds);
            RectangleF area = RectangleF.Inflate(bounds, -8, -8);
            foreach (ChartTitle title in Titles)
            {
                if (title.Visible && !string.IsNullOrEmpty(title.Text))
                {
                    SizeF size = g.MeasureString(title.Text, title.Font, (int)area.Width - title.Indent);
                    RectangleF r = new RectangleF(area.X + title.Indent, area.Y, area.Width - title.Indent, size.Height);
                    g.DrawString(title.Text, title.Font, Brushes.Black, r, new StringFormat { Alignment = title.Alignment });
                    area.Y += size.Height + 6;
                    area.Height -= size.Height + 6;
                }
            }
            if (Legend.Visible && Series.Count > 0)
            {
                float width = 0;
                float line = Font.GetHeight(g) + 4;
                foreach (Series s in Series)
                {
                    width = Math.Max(width, g.MeasureString(s.Name, Font).Width + 40);
                }
                RectangleF box = new RectangleF(area.Right - width, area.Y + 8, width, line * Series.Count + 8);
                g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                for (int i = 0; i < Series.Count; i++)
                {
                    float y = box.Y + 4 + i * line;
                    using (Pen pen = SeriesPen(i))
                    {
                        g.DrawLine(pen, box.X + 6, y + line / 2, box.X + 30, y + line / 2);
                    }
                    g.DrawString(Series[i].Name, Font, Brushes.Black, box.X + 34, y + 2);
                }
                area.Width -= width + 10;
            }
            DrawRadar(g, area);
        }

        private Pen SeriesPen(int index)
        {
            SeriesViewBase view = Series[index].View;
            Pen pen = new Pen(view.Color.IsEmpty ? Palette[index % Palette.Length] : view.Color, 2f);
            RadarLineSeriesView radar = view as RadarLineSeriesView;
            DashStyle dash = radar == null ? DashStyle.Solid : radar.LineStyle.DashStyle;
            pen.DashStyle = dash == DashStyle.Dash ? System.Drawing.Drawing2D.DashStyle.Dash
                : dash == DashStyle.Dot ? System.Drawing.Drawing2D.DashStyle.Dot
                : dash == DashStyle.DashDot ? System.Drawing.Drawing2D.DashStyle.DashDot
                : dash == DashStyle.DashDotDot ? System.Drawing.Drawing2D.DashStyle.DashDotDot
                : System.Drawing.Drawing2D.DashStyle.Solid;
            return pen;
        }

        private void DrawRadar(Graphics g, RectangleF area)
        {
            RadarDiagram diagram = Diagram as RadarDiagram ?? new RadarDiagram();
            List<string> arguments = new List<string>();
            double max = double.MinValue;
            foreach (Series s in Series)
            {
                foreach (SeriesPoint p in s.Points)
                {
                    if (!arguments.Contains(p.Argument))
                    {
                        arguments.Add(p.Argument);
                    }
                    max = Math.Max(max, p.Values[0]);
                }
            }
            if (arguments.Count == 0)
            {
                return;
            }
            double min = diagram.AxisY.Range.MinValueInternal ?? 0;
            max = diagram.AxisY.Range.MaxValueInternal ?? Math.Max(max, min + 1);
            const float labelWidth = 160;
            float radius = Math.Max(20, Math.Min(area.Width / 2 - labelWidth - 10, area.Height / 2 - 3 * Font.GetHeight(g) - 10));
            PointF center = new PointF(area.X + area.Width / 2, area.Y + area.Height / 2);
            int n = arguments.Count;
            Func<int, double, PointF> at = (i, v) =>
            {
                double angle = (diagram.StartAngleInDegrees + (diagram.RotationDirection == RadarDiagramRotationDirection.Clockwise ? 1 : -1) * i * 360.0 / n) * Math.PI / 180;
                double r = Math.Max(0, Math.Min(1, (v - min) / (max - min))) * radius;
                return new PointF(center.X + (float)(r * Math.Sin(angle)), center.Y - (float)(r * Math.Cos(angle)));
            };
            for (int k = 1; k <= 4; k++)
            {
                PointF[] ring = new PointF[n];
                for (int i = 0; i < n; i++)
                {
                    ring[i] = at(i, min + (max - min) * k / 4);
                }
                g.DrawPolygon(Pens.Gainsboro, ring);
            }
            for (int i = 0; i < n; i++)
            {
                PointF end = at(i, max);
                g.DrawLine(Pens.Silver, center, end);
                float dx = (end.X - center.X) / radius;
                float dy = (end.Y - center.Y) / radius;
                SizeF size = g.MeasureString(arguments[i], Font, (int)labelWidth);
                float x = dx > 0.3f ? end.X + 4 : dx < -0.3f ? end.X - size.Width - 4 : end.X - size.Width / 2;
                float y = dy < -0.3f ? end.Y - size.Height - 2 : dy > 0.3f ? end.Y + 2 : end.Y - size.Height / 2;
                g.DrawString(arguments[i], Font, Brushes.Black, new RectangleF(x, y, size.Width + 1, size.Height + 1),
                    new StringFormat { Alignment = dx > 0.3f ? StringAlignment.Near : dx < -0.3f ? StringAlignment.Far : StringAlignment.Center });
            }
            for (int s = 0; s < Series.Count; s++)
            {
                List<PointF> line = new List<PointF>();
                foreach (SeriesPoint p in Series[s].Points)
                {
                    line.Add(at(arguments.IndexOf(p.Argument), p.Values[0]));
                }
                if (line.Count > 1)
                {
                    using (Pen pen = SeriesPen(s))
                    {
                        g.DrawPolygon(pen, line.ToArray());
                    }
                }
            }
        }
    }
}

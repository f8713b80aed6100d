// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws as soon as a chart area is added: one chart area, line series with markers and labels,
// hit testing of the markers and the inverse pixel mapping, nothing more.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The library's default chart type for a new series is Column; that value does not exist here,
    /// so a new Series defaults to Point, the first value.
    /// </summary>
    public enum SeriesChartType { Point, Line }

    public enum ChartDashStyle { NotSet, Solid }

    public enum MarkerStyle { None, Square, Circle, Diamond }

    /// <summary>
    /// Draws the chart areas' axes and the series on them, and repaints after every change of a
    /// collection and every mouse event, when a point may have been moved.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int MARGIN_LEFT = 55, MARGIN_TOP = 20, MARGIN_RIGHT = 25, MARGIN_BOTTOM = 45;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection { Chart = this };
            Series = new SeriesCollection { Chart = this };
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; private set; }

        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Where the chart areas are drawn.
        /// </summary>
        internal Rectangle PlotArea
        {
            get
            {
                return new Rectangle(MARGIN_LEFT, MARGIN_TOP, Math.Max(1, ClientSize.Width - MARGIN_LEFT - MARGIN_RIGHT),
                    Math.Max(1, ClientSize.Height - MARGIN_TOP - MARGIN_BOTTOM));
            }
        }

        /// <summary>
        /// Finds the point whose marker is under the pixel.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            foreach (Series series in Series)
            {
                ChartArea area = AreaOf(series);
                for (int i = 0; i < series.Points.Count; i++)
                {
                    PointF at = area.ToPixel(series.Points[i]);
                    float half = Math.Max(series.MarkerSize, 6) / 2f;
                    if (Math.Abs(x - at.X) <= half && Math.Abs(y - at.Y) <= half)
                    {
                        return new HitTestResult(i);
                    }
                }
            }
            return new HitTestResult(-1);
        }

        private ChartArea AreaOf(Series series)
        {
            foreach (ChartArea area in ChartAreas)
            {
                if (area.Name == series.ChartArea) { return area; }
            }
            return ChartAreas[0];
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) { return; }
            Graphics g = e.Graphics;
            foreach (ChartArea area in ChartAreas)
            {
                area.Paint(g, Font);
            }
            foreach (Series series in Series)
            {
                PaintSeries(g, series, AreaOf(series));
            }
        }

        private void PaintSeries(Graphics g, Series series, ChartArea area)
        {
            var pixels = new PointF[series.Points.Count];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = area.ToPixel(series.Points[i]);
            }
            if (series.ChartType == SeriesChartType.Line && pixels.Length > 1)
            {
                using (var pen = new Pen(series.Color, series.BorderWidth))
                {
                    g.DrawLines(pen, pixels);
                }
            }
            using (var brush = new SolidBrush(series.Color))
            using (var labelBrush = new SolidBrush(series.LabelForeColor))
            {
                for (int i = 0; i < pixels.Length; i++)
                {
                    DrawMarker(g, brush, series, pixels[i]);
                    if (series.IsValueShownAsLabel)
                    {
                        string label = series.Format(series.Label, series.Points[i]);
                        SizeF size = g.MeasureString(label, Font);
                        g.DrawString(label, Font, labelBrush, pixels[i].X - size.Width / 2, pixels[i].Y - size.Height - series.MarkerSize / 2f);
                    }
                }
            }
        }

        private static void DrawMarker(Graphics g, Brush brush, Series series, PointF at)
        {
            float h = series.MarkerSize / 2f;
            switch (series.MarkerStyle)
            {
                case MarkerStyle.Diamond:
                    g.FillPolygon(brush, new[] { new PointF(at.X, at.Y - h), new PointF(at.X + h, at.Y), new PointF(at.X, at.Y + h), new PointF(at.X - h, at.Y) });
                    break;
                case MarkerStyle.Circle:
                    g.FillEllipse(brush, at.X - h, at.Y - h, 2 * h, 2 * h);
                    break;
                case MarkerStyle.Square:
                    g.FillRectangle(brush, at.X - h, at.Y - h, 2 * h, 2 * h);
                    break;
            }
        }
    }

    /// <summary>
    /// A plot area with its two axes.
    /// </summary>
    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        public string Name { get; set; }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        internal Chart Chart { get; set; }

        internal PointF ToPixel(DataPoint point)
        {
            return new PointF((float)AxisX.ValueToPixelPosition(point.XValue), (float)AxisY.ValueToPixelPosition(point.YValues[0]));
        }

        internal void Paint(Graphics g, Font font)
        {
            Rectangle plot = Chart.PlotArea;
            AxisX.PaintGrid(g, font, plot);
            AxisY.PaintGrid(g, font, plot);
            g.DrawRectangle(Pens.Black, plot);
        }
    }

    /// <summary>
    /// An axis: its range, the interval of its grid and labels, and its title.
    /// </summary>
    public class Axis
    {
        private readonly ChartArea m_area;
        private readonly bool m_horizontal;

        internal Axis(ChartArea area, bool horizontal)
        {
            m_area = area;
            m_horizontal = horizontal;
            // These are fixed defaults here. In the library Minimum and Maximum default to NaN and
            // Interval to 0, which all mean automatic scaling from the data.
            Maximum = 100;
            Interval = 10;
            MinorGrid = new Grid();
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Interval { get; set; }

        public string Title { get; set; }

        public Grid MinorGrid { get; private set; }

        private double Span { get { return Maximum - Minimum; } }

        /// <summary>
        /// Pixel of a value: the left or bottom edge of the plot at Minimum, the right or top edge
        /// at Maximum.
        /// </summary>
        internal double ValueToPixelPosition(double value)
        {
            Rectangle plot = m_area.Chart.PlotArea;
            return m_horizontal
                ? plot.Left + (value - Minimum) / Span * plot.Width
                : plot.Bottom - (value - Minimum) / Span * plot.Height;
        }

        /// <summary>
        /// Value of a pixel: the inverse of ValueToPixelPosition.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            Rectangle plot = m_area.Chart.PlotArea;
            return m_horizontal
                ? Minimum + (position - plot.Left) / plot.Width * Span
                : Minimum + (plot.Bottom - position) / plot.Height * Span;
        }

        internal void PaintGrid(Graphics g, Font font, Rectangle plot)
        {
            if (MinorGrid.Enabled && MinorGrid.Interval > 0)
            {
                using (var pen = new Pen(MinorGrid.LineColor))
                {
                    for (double v = Minimum; v <= Maximum; v += MinorGrid.Interval) { Line(g, pen, plot, v); }
                }
            }
            for (double v = Minimum; Interval > 0 && v <= Maximum + Interval / 1000; v += Interval)
            {
                Line(g, Pens.Gray, plot, v);
                string text = v.ToString("0.#", CultureInfo.CurrentCulture);
                SizeF size = g.MeasureString(text, font);
                float at = (float)ValueToPixelPosition(v);
                if (m_horizontal) { g.DrawString(text, font, Brushes.Black, at - size.Width / 2, plot.Bottom + 3); }
                else { g.DrawString(text, font, Brushes.Black, plot.Left - size.Width - 3, at - size.Height / 2); }
            }
            if (string.IsNullOrEmpty(Title)) { return; }
            SizeF titleSize = g.MeasureString(Title, font);
            if (m_horizontal)
            {
                g.DrawString(Title, font, Brushes.Black, plot.Left + (plot.Width - titleSize.Width) / 2, plot.Bottom + titleSize.Height + 8);
            }
            else
            {
                var state = g.Save();
                g.TranslateTransform(2, plot.Top + (plot.Height + titleSize.Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(Title, font, Brushes.Black, 0, 0);
                g.Restore(state);
            }
        }

        private void Line(Graphics g, Pen pen, Rectangle plot, double value)
        {
            float at = (float)ValueToPixelPosition(value);
            if (m_horizontal) { g.DrawLine(pen, at, plot.Top, at, plot.Bottom); }
            else { g.DrawLine(pen, plot.Left, at, plot.Right, at); }
        }
    }

    /// <summary>
    /// Grid lines of an axis.
    /// </summary>
    public class Grid
    {
        public bool Enabled { get; set; }

        public double Interval { get; set; }

        /// <summary>
        /// In this stub LineColor starts as Color.Empty, which is fully transparent, so an enabled
        /// minor grid draws nothing visible unless a color is set. The library defaults it to
        /// black.
        /// </summary>
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// Points drawn on a chart area; a label may name the point's values as #VALX and #VALY, each
    /// with an optional format in braces, and break lines with \n.
    /// </summary>
    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            // In the library a new series has an empty Color and the chart's palette picks one;
            // here every series starts blue.
            Color = Color.Blue;
            BorderWidth = 1;
            MarkerSize = 5;
            LabelForeColor = Color.Black;
        }

        public string Name { get; set; }

        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public int BorderWidth { get; set; }

        public bool IsValueShownAsLabel { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Stored but never drawn; labels in this stub have no border, unlike the library.
        /// </summary>
        public ChartDashStyle LabelBorderDashStyle { get; set; }

        public Color LabelForeColor { get; set; }

        public int MarkerSize { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        /// <summary>
        /// Stored but never shown; the library displays it when the mouse rests on a point.
        /// </summary>
        public string ToolTip { get; set; }

        public DataPointCollection Points { get; private set; }

        /// <summary>
        /// Only #VALX and #VALY are replaced here; other keywords of the library, such as
        /// #SERIESNAME or #INDEX, are left as written.
        /// </summary>
        internal string Format(string text, DataPoint point)
        {
            if (string.IsNullOrEmpty(text))
            {
                return point.YValues[0].ToString(CultureInfo.CurrentCulture);
            }
            return Regex.Replace(text.Replace("\\n", "\n"), @"#VAL([XY])(\{([^}]*)\})?", m =>
                (m.Groups[1].Value == "X" ? point.XValue : point.YValues[0]).ToString(m.Groups[3].Value, CultureInfo.CurrentCulture));
        }
    }

    /// <summary>
    /// A point of a series.
    /// </summary>
    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    /// <summary>
    /// What lies under a pixel: the index of the point whose marker is there, or -1.
    /// </summary>
    public class HitTestResult
    {
        internal HitTestResult(int pointIndex)
        {
            PointIndex = pointIndex;
        }

        public int PointIndex { get; private set; }
    }

    /// <summary>
    /// Items of a chart; a change repaints it.
    /// </summary>
    public class ChartItemCollection<T> : Collection<T>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, T item)
        {
            ChartArea area = item as ChartArea;
            if (area != null) { area.Chart = Chart; }
            Series series = item as Series;
            if (series != null) { series.Points.Chart = Chart; }
            base.InsertItem(index, item);
            Repaint();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Repaint();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Repaint();
        }

        private void Repaint()
        {
            if (Chart != null) { Chart.Invalidate(); }
        }
    }

    public class ChartAreaCollection : ChartItemCollection<ChartArea> { }

    public class SeriesCollection : ChartItemCollection<Series> { }

    /// <summary>
    /// Points can only be added as DataPoint objects here; the library's AddXY and AddY helpers are
    /// absent.
    /// </summary>
    public class DataPointCollection : ChartItemCollection<DataPoint> { }
}

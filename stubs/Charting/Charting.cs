// A small stand-in for the Windows Forms chart control (System.Windows.Forms.DataVisualization.Charting).
// Mono's System.Windows.Forms.DataVisualization throws NotImplementedException (Chart.BeginInit,
// ChartAreas.Add, Series.Add, SaveImage), so the main window could not open. This file holds only
// the types and members that this program uses. The chart draws each series as a line (with
// circle markers when asked) over simple X/Y axes, answers hit tests and tooltips, and saves
// itself as an image. Settings the program writes but that this drawing does not need (scroll
// bar, intervals, 3D, legends and so on) are just stored.

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line,
        // Drawn as a line as well.
        Candlestick
    }

    public enum ChartValueType
    {
        Auto,
        DateTime
    }

    public enum MarkerStyle
    {
        None,
        Circle
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Seconds,
        Minutes,
        Hours,
        Days,
        Months
    }

    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    public enum ScrollBarButtonStyles
    {
        None
    }

    public enum ChartElementType
    {
        Nothing,
        DataPoint
    }

    /// <summary>
    /// The chart control. It keeps chart areas, series and legends, draws the first chart area
    /// with every series in it, and raises GetToolTipText while the mouse moves over it.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        // A point counts as hit when the mouse is this many pixels from it or closer.
        private const int HitRadius = 5;
        private const int MarkerRadius = 3;

        private static readonly Color[] DefaultColors =
        {
            Color.RoyalBlue, Color.Red, Color.Green, Color.Purple, Color.Orange, Color.Teal
        };

        private readonly ChartAreaCollection chartAreas;
        private readonly SeriesCollection series;
        private readonly LegendCollection legends = new LegendCollection();
        private readonly ToolTip toolTip = new ToolTip();
        private string shownToolTip = "";

        // Where the plot was drawn the last time the control painted itself. HitTest uses it.
        private PlotLayout lastLayout;

        public Chart()
        {
            chartAreas = new ChartAreaCollection(this);
            series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas
        {
            get { return chartAreas; }
        }

        public SeriesCollection Series
        {
            get { return series; }
        }

        public LegendCollection Legends
        {
            get { return legends; }
        }

        /// <summary>
        /// Raised on every mouse move. A handler sets Text to show a tooltip; empty text hides it.
        /// </summary>
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Finds the data point drawn within a few pixels of (x, y), using the layout of the last
        /// paint. Without such a point the result's ChartElementType is Nothing.
        /// </summary>
        public HitTestResult HitTest(int x, int y, ChartElementType requestedElement)
        {
            HitTestResult result = new HitTestResult();
            PlotLayout layout = lastLayout;
            if (requestedElement != ChartElementType.DataPoint || layout == null)
                return result;
            if (x < layout.Plot.Left - HitRadius || x > layout.Plot.Right + HitRadius
                || y < layout.Plot.Top - HitRadius || y > layout.Plot.Bottom + HitRadius)
                return result;

            double best = HitRadius * HitRadius;
            foreach (Series s in series)
            {
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    if (!IsDrawable(p))
                        continue;
                    PointF pixel = layout.ToPixel(p.XValue, p.YValues[0]);
                    if (!Rectangle.FromLTRB(layout.Plot.Left, layout.Plot.Top, layout.Plot.Right + 1, layout.Plot.Bottom + 1).Contains(Point.Round(pixel)))
                        continue;
                    double dx = pixel.X - x;
                    double dy = pixel.Y - y;
                    double distance = dx * dx + dy * dy;
                    if (distance <= best)
                    {
                        best = distance;
                        result.ChartElementType = ChartElementType.DataPoint;
                        result.Series = s;
                        result.PointIndex = i;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Draws the chart at the control's size into a bitmap and saves it in the given format.
        /// </summary>
        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageFileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lastLayout = Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            EventHandler<ToolTipEventArgs> handler = GetToolTipText;
            if (handler == null)
                return;
            ToolTipEventArgs args = new ToolTipEventArgs(e.X, e.Y, "", HitTest(e.X, e.Y, ChartElementType.DataPoint));
            handler(this, args);
            string text = args.Text ?? "";
            if (text == shownToolTip)
                return;
            shownToolTip = text;
            if (text.Length == 0)
                toolTip.Hide(this);
            else
                toolTip.Show(text, this, e.X + 12, e.Y + 16);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (shownToolTip.Length > 0)
            {
                shownToolTip = "";
                toolTip.Hide(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws the background, the axes of the first chart area and every series into bounds,
        /// and returns where the plot went (null when nothing could be plotted).
        /// </summary>
        private PlotLayout Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            if (chartAreas.Count == 0)
                return null;
            ChartArea area = chartAreas[0];
            Axis axisX = area.AxisX;
            Axis axisY = area.AxisY;

            // Data ranges, over the points that can be drawn.
            double dataXMin = double.PositiveInfinity, dataXMax = double.NegativeInfinity;
            double dataYMin = double.PositiveInfinity, dataYMax = double.NegativeInfinity;
            bool datesOnX = false;
            foreach (Series s in series)
            {
                if (s.XValueType == ChartValueType.DateTime)
                    datesOnX = true;
                foreach (DataPoint p in s.Points)
                {
                    if (!IsDrawable(p))
                        continue;
                    dataXMin = Math.Min(dataXMin, p.XValue);
                    dataXMax = Math.Max(dataXMax, p.XValue);
                    dataYMin = Math.Min(dataYMin, p.YValues[0]);
                    dataYMax = Math.Max(dataYMax, p.YValues[0]);
                }
            }
            if (double.IsInfinity(dataXMin))
            {
                dataXMin = 0;
                dataXMax = 1;
                dataYMin = 0;
                dataYMax = 1;
            }

            PlotLayout layout = new PlotLayout();
            layout.XMin = double.IsNaN(axisX.Minimum) ? dataXMin : axisX.Minimum;
            layout.XMax = double.IsNaN(axisX.Maximum) ? dataXMax : axisX.Maximum;
            layout.YMin = double.IsNaN(axisY.Minimum) ? dataYMin : axisY.Minimum;
            layout.YMax = double.IsNaN(axisY.Maximum) ? dataYMax : axisY.Maximum;
            WidenIfEmpty(ref layout.XMin, ref layout.XMax);
            WidenIfEmpty(ref layout.YMin, ref layout.YMax);

            // The scale view shows only its size, from the start of the X range.
            double viewWidth = ViewWidth(axisX.ScaleView);
            if (viewWidth > 0 && viewWidth < layout.XMax - layout.XMin)
                layout.XMax = layout.XMin + viewWidth;

            Font font = Font;
            Color textColor = ForeColor;

            // Margins leave room for the tick labels and the axis titles.
            string[] yLabels = { FormatValue(layout.YMin, axisY.LabelStyle.Format, false), FormatValue(layout.YMax, axisY.LabelStyle.Format, false) };
            string[] xLabels = { FormatValue(layout.XMin, axisX.LabelStyle.Format, datesOnX), FormatValue(layout.XMax, axisX.LabelStyle.Format, datesOnX) };
            float yLabelWidth = Math.Max(g.MeasureString(yLabels[0], font).Width, g.MeasureString(yLabels[1], font).Width);
            float xLabelWidth = Math.Max(g.MeasureString(xLabels[0], font).Width, g.MeasureString(xLabels[1], font).Width);
            float lineHeight = font.GetHeight(g);
            float yTitleSpace = string.IsNullOrEmpty(axisY.Title) ? 0 : lineHeight + 4;
            float xTitleSpace = string.IsNullOrEmpty(axisX.Title) ? 0 : lineHeight + 4;

            int left = bounds.Left + (int)Math.Ceiling(Math.Max(yLabelWidth + yTitleSpace + 10, xLabelWidth / 2 + 4));
            int right = bounds.Right - (int)Math.Ceiling(xLabelWidth / 2 + 6);
            int top = bounds.Top + (int)Math.Ceiling(lineHeight / 2 + 6);
            int bottom = bounds.Bottom - (int)Math.Ceiling(lineHeight + xTitleSpace + 10);
            if (right - left < 10 || bottom - top < 10)
                return null;
            layout.Plot = Rectangle.FromLTRB(left, top, right, bottom);
            Rectangle plot = layout.Plot;

            using (SolidBrush textBrush = new SolidBrush(textColor))
            using (StringFormat centered = new StringFormat())
            {
                centered.Alignment = StringAlignment.Center;
                centered.LineAlignment = StringAlignment.Near;

                // Y ticks, grid lines and labels.
                int yTicks = Math.Max(2, plot.Height / 40);
                using (StringFormat rightAligned = new StringFormat())
                using (Pen gridPen = new Pen(axisY.MajorGrid.LineColor, axisY.MajorGrid.LineWidth))
                {
                    rightAligned.Alignment = StringAlignment.Far;
                    rightAligned.LineAlignment = StringAlignment.Center;
                    for (int i = 0; i <= yTicks; i++)
                    {
                        double value = layout.YMin + (layout.YMax - layout.YMin) * i / yTicks;
                        float y = layout.ToPixel(layout.XMin, value).Y;
                        if (axisY.MajorGrid.Enabled && i > 0)
                            g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                        g.DrawLine(Pens.Black, plot.Left - 4, y, plot.Left, y);
                        g.DrawString(FormatValue(value, axisY.LabelStyle.Format, false), font, textBrush, plot.Left - 6, y, rightAligned);
                    }
                }

                // X ticks, grid lines and labels.
                int xTicks = Math.Max(1, (int)(plot.Width / (xLabelWidth + 16)));
                using (Pen gridPen = new Pen(axisX.MajorGrid.LineColor, axisX.MajorGrid.LineWidth))
                {
                    for (int i = 0; i <= xTicks; i++)
                    {
                        double value = layout.XMin + (layout.XMax - layout.XMin) * i / xTicks;
                        float x = layout.ToPixel(value, layout.YMin).X;
                        if (axisX.MajorGrid.Enabled && i > 0)
                            g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                        g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 4);
                        g.DrawString(FormatValue(value, axisX.LabelStyle.Format, datesOnX), font, textBrush, x, plot.Bottom + 6, centered);
                    }
                }

                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                // Axis titles: the X title under the labels, the Y title turned to read upwards.
                if (xTitleSpace > 0)
                {
                    using (StringFormat titleFormat = new StringFormat())
                    {
                        titleFormat.Alignment = axisX.TitleAlignment;
                        RectangleF titleBox = new RectangleF(plot.Left, plot.Bottom + lineHeight + 10, plot.Width, lineHeight + 4);
                        g.DrawString(axisX.Title, font, textBrush, titleBox, titleFormat);
                    }
                }
                if (yTitleSpace > 0)
                {
                    using (StringFormat titleFormat = new StringFormat())
                    {
                        titleFormat.Alignment = axisY.TitleAlignment;
                        GraphicsState state = g.Save();
                        g.TranslateTransform(bounds.Left + 2, plot.Bottom);
                        g.RotateTransform(-90);
                        g.DrawString(axisY.Title, font, textBrush, new RectangleF(0, 0, plot.Height, lineHeight + 4), titleFormat);
                        g.Restore(state);
                    }
                }
            }

            // The series, clipped to the plot.
            Region oldClip = g.Clip;
            g.SetClip(new Rectangle(plot.Left, plot.Top - MarkerRadius, plot.Width + 1, plot.Height + 2 * MarkerRadius + 1));
            int seriesIndex = 0;
            foreach (Series s in series)
            {
                Color color = s.Color.IsEmpty ? DefaultColors[seriesIndex % DefaultColors.Length] : s.Color;
                seriesIndex++;
                PointF[] pixels = new PointF[s.Points.Count];
                int count = 0;
                foreach (DataPoint p in s.Points)
                {
                    if (IsDrawable(p))
                        pixels[count++] = layout.ToPixel(p.XValue, p.YValues[0]);
                }
                if (count > 1)
                {
                    Array.Resize(ref pixels, count);
                    using (Pen pen = new Pen(color, Math.Max(1, s.BorderWidth)))
                    {
                        g.DrawLines(pen, pixels);
                    }
                }
                if (s.MarkerStyle == MarkerStyle.Circle)
                {
                    using (SolidBrush markerBrush = new SolidBrush(color))
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (pixels[i].X >= plot.Left - MarkerRadius && pixels[i].X <= plot.Right + MarkerRadius)
                                g.FillEllipse(markerBrush, pixels[i].X - MarkerRadius, pixels[i].Y - MarkerRadius, 2 * MarkerRadius, 2 * MarkerRadius);
                        }
                    }
                }
            }
            g.Clip = oldClip;
            oldClip.Dispose();
            return layout;
        }

        private static bool IsDrawable(DataPoint p)
        {
            return !double.IsNaN(p.XValue) && !double.IsInfinity(p.XValue)
                && p.YValues.Length > 0 && !double.IsNaN(p.YValues[0]) && !double.IsInfinity(p.YValues[0]);
        }

        // A range with no width (one point, or all values equal) is widened by 1 on both sides,
        // which is a day either way for dates.
        private static void WidenIfEmpty(ref double min, ref double max)
        {
            if (max < min)
            {
                double t = min;
                min = max;
                max = t;
            }
            if (max - min < 1e-12)
            {
                min -= 1;
                max += 1;
            }
        }

        // The scale view's size in X units (days for dates), or 0 when no size is set. Sizes in
        // seconds, minutes or hours are turned into days; any other size is taken as it is.
        private static double ViewWidth(AxisScaleView view)
        {
            double size = view.Size;
            if (double.IsNaN(size) || size <= 0)
                return 0;
            switch (view.SizeType)
            {
                case DateTimeIntervalType.Seconds: return size / 86400.0;
                case DateTimeIntervalType.Minutes: return size / 1440.0;
                case DateTimeIntervalType.Hours: return size / 24.0;
                default: return size;
            }
        }

        private static string FormatValue(double value, string format, bool asDate)
        {
            // OLE Automation dates only cover years 100 to 9999.
            if (asDate && value > -657435.0 && value < 2958466.0)
            {
                DateTime date = DateTime.FromOADate(value);
                return string.IsNullOrEmpty(format) ? date.ToString(CultureInfo.CurrentCulture) : date.ToString(format, CultureInfo.CurrentCulture);
            }
            if (string.IsNullOrEmpty(format))
                return value.ToString("G6", CultureInfo.CurrentCulture);
            try
            {
                return value.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString("G6", CultureInfo.CurrentCulture);
            }
        }

        private class PlotLayout
        {
            public Rectangle Plot;
            public double XMin, XMax, YMin, YMax;

            public PointF ToPixel(double x, double y)
            {
                double px = Plot.Left + (x - XMin) / (XMax - XMin) * Plot.Width;
                double py = Plot.Bottom - (y - YMin) / (YMax - YMin) * Plot.Height;
                // Far-off points are kept within a range GDI+ can draw.
                px = Math.Max(-1e6, Math.Min(1e6, px));
                py = Math.Max(-1e6, Math.Min(1e6, py));
                return new PointF((float)px, (float)py);
            }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea this[string name]
        {
            get
            {
                foreach (ChartArea area in this)
                {
                    if (area.Name == name)
                        return area;
                }
                throw new ArgumentException("Chart area '" + name + "' not found.", "name");
            }
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                {
                    if (s.Name == name)
                        return s;
                }
                throw new ArgumentException("Series '" + name + "' not found.", "name");
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class LegendCollection : Collection<Legend>
    {
    }

    /// <summary>
    /// Stored only; no legend is drawn.
    /// </summary>
    public class Legend
    {
        public string Name { get; set; }
    }

    public class ChartArea
    {
        private readonly Axis axisX;
        private readonly Axis axisY;
        private readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();

        public ChartArea()
        {
            axisX = new Axis(this);
            axisY = new Axis(this);
        }

        internal Chart Chart { get; set; }

        public string Name { get; set; }

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }

        public ChartArea3DStyle Area3DStyle
        {
            get { return area3DStyle; }
        }

        internal void Redraw()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    /// <summary>
    /// Stored only; the chart is always drawn flat.
    /// </summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private readonly Grid majorGrid;
        private readonly LabelStyle labelStyle;
        private readonly AxisScaleView scaleView;
        private readonly AxisScrollBar scrollBar = new AxisScrollBar();
        private string title = "";
        private StringAlignment titleAlignment = StringAlignment.Center;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area)
        {
            this.area = area;
            majorGrid = new Grid(this);
            labelStyle = new LabelStyle(this);
            scaleView = new AxisScaleView(this);
        }

        public string Title
        {
            get { return title; }
            set { title = value; Redraw(); }
        }

        public StringAlignment TitleAlignment
        {
            get { return titleAlignment; }
            set { titleAlignment = value; Redraw(); }
        }

        /// <summary>
        /// Lowest value shown; NaN means the lowest data value.
        /// </summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Redraw(); }
        }

        /// <summary>
        /// Highest value shown; NaN means the highest data value.
        /// </summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Redraw(); }
        }

        // Stored only: ticks are spread evenly to fit the labels.
        public double Interval { get; set; }

        public DateTimeIntervalType IntervalType { get; set; }

        public IntervalAutoMode IntervalAutoMode { get; set; }

        public Grid MajorGrid
        {
            get { return majorGrid; }
        }

        public LabelStyle LabelStyle
        {
            get { return labelStyle; }
        }

        public AxisScaleView ScaleView
        {
            get { return scaleView; }
        }

        public AxisScrollBar ScrollBar
        {
            get { return scrollBar; }
        }

        internal void Redraw()
        {
            area.Redraw();
        }
    }

    public class Grid
    {
        private readonly Axis axis;
        private bool enabled = true;
        private Color lineColor = Color.LightGray;
        private int lineWidth = 1;

        internal Grid(Axis axis)
        {
            this.axis = axis;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; axis.Redraw(); }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; axis.Redraw(); }
        }

        public int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; axis.Redraw(); }
        }
    }

    public class LabelStyle
    {
        private readonly Axis axis;
        private string format = "";

        internal LabelStyle(Axis axis)
        {
            this.axis = axis;
        }

        /// <summary>
        /// .NET format string for the labels; a date format when the X values are dates.
        /// </summary>
        public string Format
        {
            get { return format; }
            set { format = value; axis.Redraw(); }
        }

        // Stored only: labels are drawn level.
        public int Angle { get; set; }
    }

    public class AxisScaleView
    {
        private readonly Axis axis;
        private double size = double.NaN;
        private DateTimeIntervalType sizeType;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
            MinSize = double.NaN;
        }

        /// <summary>
        /// Width of the visible part of the axis, in SizeType units, shown from the start of the
        /// axis. NaN shows the whole axis.
        /// </summary>
        public double Size
        {
            get { return size; }
            set { size = value; axis.Redraw(); }
        }

        public DateTimeIntervalType SizeType
        {
            get { return sizeType; }
            set { sizeType = value; axis.Redraw(); }
        }

        // Stored only.
        public double MinSize { get; set; }

        public DateTimeIntervalType MinSizeType { get; set; }

        public double SmallScrollMinSize { get; set; }

        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
    }

    /// <summary>
    /// Stored only; no scroll bar is drawn.
    /// </summary>
    public class AxisScrollBar
    {
        public bool Enabled { get; set; }

        public ScrollBarButtonStyles ButtonStyle { get; set; }

        public bool IsPositionedInside { get; set; }

        public double Size { get; set; }
    }

    public class Series
    {
        private readonly DataPointCollection points;
        private ChartValueType xValueType;
        private MarkerStyle markerStyle;
        private Color color = Color.Empty;
        private int borderWidth = 1;

        public Series()
        {
            points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }

        public string Name { get; set; }

        // Stored only: every series is drawn in the chart's first area, and no legend is drawn.
        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public Font Font { get; set; }

        public int YValuesPerPoint { get; set; }

        public SeriesChartType ChartType { get; set; }

        public bool IsValueShownAsLabel { get; set; }

        /// <summary>
        /// DateTime makes the X labels dates (X values are OLE Automation dates).
        /// </summary>
        public ChartValueType XValueType
        {
            get { return xValueType; }
            set { xValueType = value; Redraw(); }
        }

        public MarkerStyle MarkerStyle
        {
            get { return markerStyle; }
            set { markerStyle = value; Redraw(); }
        }

        /// <summary>
        /// Line and marker colour; Color.Empty picks one by the series' position.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Redraw(); }
        }

        /// <summary>
        /// Line width in pixels.
        /// </summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Redraw(); }
        }

        public DataPointCollection Points
        {
            get { return points; }
        }

        internal void Redraw()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Adds a point and returns its index. A DateTime X is stored as its OLE Automation date;
        /// other X and Y values are converted to double.
        /// </summary>
        public int AddXY(object xValue, object yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue, CultureInfo.CurrentCulture);
            double[] yValues = new double[Math.Max(1, series.YValuesPerPoint)];
            yValues[0] = Convert.ToDouble(yValue, CultureInfo.CurrentCulture);
            Add(new DataPoint(x, yValues));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = series;
            base.InsertItem(index, item);
            series.Redraw();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Redraw();
        }
    }

    public class DataPoint
    {
        private Color color = Color.Empty;

        internal DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        internal Series Series { get; set; }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        /// <summary>
        /// The point's own colour if one was set, otherwise its series' colour.
        /// </summary>
        public Color Color
        {
            get
            {
                if (color.IsEmpty && Series != null)
                    return Series.Color;
                return color;
            }
            set { color = value; }
        }
    }

    public class HitTestResult
    {
        internal HitTestResult()
        {
            ChartElementType = ChartElementType.Nothing;
            PointIndex = -1;
        }

        public ChartElementType ChartElementType { get; internal set; }

        public Series Series { get; internal set; }

        public int PointIndex { get; internal set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        internal ToolTipEventArgs(int x, int y, string text, HitTestResult result)
        {
            X = x;
            Y = y;
            Text = text;
            HitTestResult = result;
        }

        public int X { get; private set; }

        public int Y { get; private set; }

        public HitTestResult HitTestResult { get; private set; }

        /// <summary>
        /// Text to show in the tooltip; empty shows none.
        /// </summary>
        public string Text { get; set; }
    }
}

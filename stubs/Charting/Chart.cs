// Small stand-in for the Windows Forms chart control, because Mono's own
// System.Windows.Forms.DataVisualization does not run. This file holds the Chart control
// itself (drawing, SaveImage) and its Serializer, with only the members this program calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Palette is stored but never read. A series with no Color of its own takes one of these
        /// four colours by its place in the collection, repeating after four. The real Chart
        /// colours such series from its palette.
        /// </summary>
        private static readonly Color[] FallbackColors = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkGoldenrod };
        private Color borderlineColor = Color.White;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection();
            Legends = new LegendCollection();
            Series = new SeriesCollection(this);
            Serializer = new ChartSerializer(this);
        }

        public Color BorderlineColor
        {
            get { return borderlineColor; }
            set { borderlineColor = value; Invalidate(); }
        }

        public ChartColorPalette Palette { get; set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        public SeriesCollection Series { get; private set; }
        public ChartSerializer Serializer { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        /// <summary>Draws the chart into a bitmap of the control's size and saves it in the given format.</summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            var size = new Size(Math.Max(1, Width), Math.Max(1, Height));
            using (var bmp = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    Draw(g, size);
                // Only Jpeg and Bmp are honoured. Every other ChartImageFormat, such as Gif, Tiff
                // or Emf, is written as PNG here, while the real Chart writes the format it is
                // given.
                ImageFormat f = format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg
                    : format == ChartImageFormat.Bmp ? ImageFormat.Bmp : ImageFormat.Png;
                bmp.Save(imageFileName, f);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientSize);
            base.OnPaint(e);
        }

        // Background, border, then the first chart area: axes, titles, min/max labels, points, legend line.
        private void Draw(Graphics g, Size size)
        {
            // BackColor is ignored and the image is always cleared to white, unlike the real
            // Chart, which paints its BackColor.
            g.Clear(Color.White);
            using (var pen = new Pen(BorderlineColor))
                g.DrawRectangle(pen, 0, 0, size.Width - 1, size.Height - 1);
            if (ChartAreas.Count == 0) return;

            // Only the first chart area is drawn, so series bound to other areas never appear. The
            // real Chart lays out every area.
            ChartArea area = ChartAreas[0];
            var shown = new List<Series>();
            foreach (Series s in Series.Items)
                if (s.Enabled && (string.IsNullOrEmpty(s.ChartArea) || s.ChartArea == area.Name))
                    shown.Add(s);
            bool useY2 = shown.Exists(s => s.YAxisType == AxisType.Secondary);
            bool legend = Legends.Count > 0 && shown.Exists(s => s.IsVisibleInLegend);

            double x0, x1, y0, y1, z0, z1;
            GetRange(area.AxisX, shown, null, out x0, out x1);
            GetRange(area.AxisY, shown, AxisType.Primary, out y0, out y1);
            GetRange(area.AxisY2, shown, AxisType.Secondary, out z0, out z1);

            Font font = Font;
            int fh = font.Height;
            float yLabelW = Math.Max(g.MeasureString(Label(y0), font).Width, g.MeasureString(Label(y1), font).Width);
            float zLabelW = Math.Max(g.MeasureString(Label(z0), font).Width, g.MeasureString(Label(z1), font).Width);
            float left = 8 + fh + yLabelW + 4;
            float right = useY2 ? 8 + fh + zLabelW + 4 : 4 + g.MeasureString(Label(x1), font).Width / 2;
            float top = 4 + fh / 2f;
            float bottom = 8 + 2 * fh + (legend ? fh + 4 : 0);
            var plot = new RectangleF(left, top, size.Width - left - right, size.Height - top - bottom);
            if (plot.Width < 2 || plot.Height < 2) return;

            if (area.BackColor.A > 0)
                using (var back = new SolidBrush(area.BackColor))
                    g.FillRectangle(back, plot);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (useY2) g.DrawLine(Pens.Black, plot.Right, plot.Top, plot.Right, plot.Bottom);

            using (var far = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var near = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
            using (var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                Brush ink = Brushes.Black;
                // Each axis gets labels only at its two ends, with no grid lines or intervals
                // between, unlike the real Chart's automatic labels.
                g.DrawString(Label(y1), font, ink, new RectangleF(0, plot.Top - fh, plot.Left - 3, 2 * fh), far);
                g.DrawString(Label(y0), font, ink, new RectangleF(0, plot.Bottom - fh, plot.Left - 3, 2 * fh), far);
                g.DrawString(Label(x0), font, ink, new RectangleF(plot.Left - 60, plot.Bottom + 3, 120, fh), center);
                g.DrawString(Label(x1), font, ink, new RectangleF(plot.Right - 60, plot.Bottom + 3, 120, fh), center);
                g.DrawString(area.AxisX.Title, font, ink, new RectangleF(plot.Left, plot.Bottom + 5 + fh, plot.Width, fh), center);
                DrawVertical(g, area.AxisY.Title, font, 4, plot, center);
                if (useY2)
                {
                    g.DrawString(Label(z1), font, ink, new RectangleF(plot.Right + 3, plot.Top - fh, zLabelW + 4, 2 * fh), near);
                    g.DrawString(Label(z0), font, ink, new RectangleF(plot.Right + 3, plot.Bottom - fh, zLabelW + 4, 2 * fh), near);
                    DrawVertical(g, area.AxisY2.Title, font, size.Width - 4 - fh, plot, center);
                }

                RectangleF clip = plot;
                clip.Inflate(4, 4);
                g.SetClip(clip);
                foreach (Series s in shown)
                {
                    bool second = s.YAxisType == AxisType.Secondary;
                    var pts = new List<PointF>();
                    foreach (DataPoint p in s.Points)
                    {
                        double y = FirstY(p);
                        if (IsFinite(p.XValue) && IsFinite(y))
                            pts.Add(new PointF(Map(p.XValue, x0, x1, plot.Left, plot.Width),
                                Map(y, second ? z0 : y0, second ? z1 : y1, plot.Bottom, -plot.Height)));
                    }
                    Color color = ColorOf(s);
                    // Every chart type except Point is drawn as one polyline in point order, so
                    // columns, bars or areas look like lines here. A series with a single point
                    // gets a marker instead.
                    if (s.ChartType != SeriesChartType.Point && pts.Count >= 2)
                        using (var pen = new Pen(color))
                            g.DrawLines(pen, pts.ToArray());
                    else
                        using (var brush = new SolidBrush(color))
                            foreach (PointF pt in pts)
                                g.FillEllipse(brush, pt.X - 2.5f, pt.Y - 2.5f, 5, 5);
                }
                g.ResetClip();

                if (legend)
                {
                    // The legend always sits in one row under the plot, ignoring the Legend's own
                    // settings. The real Chart docks it to the right by default.
                    float x = plot.Left, y = size.Height - 4 - fh;
                    foreach (Series s in shown)
                    {
                        if (!s.IsVisibleInLegend) continue;
                        using (var brush = new SolidBrush(ColorOf(s)))
                            g.FillRectangle(brush, x, y + fh / 4f, fh / 2f, fh / 2f);
                        float w = g.MeasureString(s.Name, font).Width;
                        g.DrawString(s.Name, font, ink, new RectangleF(x + fh / 2f + 2, y, w + 2, fh), near);
                        x += fh / 2f + w + 14;
                    }
                }
            }
        }

        // Writes text turned a quarter left, centred on the plot's height, starting at x.
        private static void DrawVertical(Graphics g, string text, Font font, float x, RectangleF plot, StringFormat center)
        {
            if (string.IsNullOrEmpty(text)) return;
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(x, plot.Top + plot.Height / 2);
            g.RotateTransform(-90);
            g.DrawString(text, font, Brushes.Black, new RectangleF(-plot.Height / 2, 0, plot.Height, font.Height), center);
            g.Restore(state);
        }

        private Color ColorOf(Series s)
        {
            return s.Color.IsEmpty ? FallbackColors[Math.Max(0, Series.Items.IndexOf(s)) % FallbackColors.Length] : s.Color;
        }

        // Axis range: Minimum/Maximum where set, else the data's range (Y of the given axis, or X when which is null).
        private static void GetRange(Axis axis, List<Series> series, AxisType? which, out double lo, out double hi)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (Series s in series)
            {
                if (which.HasValue && s.YAxisType != which.Value) continue;
                foreach (DataPoint p in s.Points)
                {
                    double v = which.HasValue ? FirstY(p) : p.XValue;
                    if (!IsFinite(v)) continue;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            // Unset limits take the exact data extremes, without the rounding the real Chart's
            // automatic scaling applies.
            lo = IsFinite(axis.Minimum) ? axis.Minimum : min;
            hi = IsFinite(axis.Maximum) ? axis.Maximum : max;
            if (!IsFinite(lo)) lo = IsFinite(hi) ? hi - 1 : 0;
            if (!IsFinite(hi)) hi = lo + 1;
            if (!(hi - lo > 0) || double.IsInfinity(hi - lo))
            {
                double span = Math.Max(1, Math.Abs(lo) / 1000);
                if (IsFinite(axis.Maximum)) lo = hi - span;
                else if (IsFinite(axis.Minimum)) hi = lo + span;
                else { lo -= span / 2; hi = lo + span; }
                if (!(hi - lo > 0) || double.IsInfinity(hi - lo)) { lo = 0; hi = 1; }
            }
        }

        private static float Map(double v, double lo, double hi, float start, float length)
        {
            double d = start + (v - lo) / (hi - lo) * length;
            return double.IsNaN(d) ? start : (float)Math.Max(-100000, Math.Min(100000, d));
        }

        private static double FirstY(DataPoint p)
        {
            return p.YValues != null && p.YValues.Length > 0 ? p.YValues[0] : double.NaN;
        }

        private static bool IsFinite(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }

        private static string Label(double v) { return v.ToString("G5", CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// Saves and restores the points of every series, by series name, as XML:
    /// &lt;Chart&gt;&lt;Series Name="..."&gt;&lt;Point X="1" Y="12.3 45000.5"/&gt;...&lt;/Series&gt;&lt;/Chart&gt;
    /// (numbers in invariant culture, round-trip format, Y values separated by spaces).
    /// </summary>
    public class ChartSerializer
    {
        private readonly Chart chart;

        internal ChartSerializer(Chart chart) { this.chart = chart; }

        public void Save(Stream stream)
        {
            var settings = new XmlWriterSettings { Indent = true, CloseOutput = false, Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("Chart");
                foreach (Series s in chart.Series.Items)
                {
                    w.WriteStartElement("Series");
                    w.WriteAttributeString("Name", s.Name ?? "");
                    foreach (DataPoint p in s.Points)
                    {
                        var ys = new List<string>();
                        foreach (double y in p.YValues ?? new double[0]) ys.Add(Text(y));
                        w.WriteStartElement("Point");
                        w.WriteAttributeString("X", Text(p.XValue));
                        w.WriteAttributeString("Y", string.Join(" ", ys));
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads the whole stream first; then clears every series and refills those named in it.</summary>
        public void Load(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            var read = new List<KeyValuePair<string, DataPoint>>();
            var settings = new XmlReaderSettings { CloseInput = false, IgnoreWhitespace = true };
            using (XmlReader r = XmlReader.Create(stream, settings))
            {
                string name = null;
                while (r.Read())
                {
                    if (r.NodeType != XmlNodeType.Element) continue;
                    if (r.Name == "Series")
                        name = r.GetAttribute("Name") ?? "";
                    else if (r.Name == "Point" && name != null)
                    {
                        var ys = new List<double>();
                        foreach (string y in (r.GetAttribute("Y") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                            ys.Add(Number(y));
                        read.Add(new KeyValuePair<string, DataPoint>(name, new DataPoint(Number(r.GetAttribute("X") ?? "NaN"), ys.ToArray())));
                    }
                }
            }
            foreach (Series s in chart.Series.Items) s.Points.Clear();
            foreach (var pair in read)
            {
                Series target = chart.Series.Items.Find(s => s.Name == pair.Key);
                if (target != null) target.Points.Add(pair.Value);
            }
        }

        private static string Text(double v) { return v.ToString("R", CultureInfo.InvariantCulture); }

        private static double Number(string s) { return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture); }
    }
}

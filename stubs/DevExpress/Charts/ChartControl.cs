// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): ChartControl, which draws
// its visible series as lines against time with a legend, axis titles, crosshair and annotations,
// maps mouse positions to points and times, and shows the drawn chart in a preview window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Series are coloured from this fixed five-colour cycle by their index; PaletteName and
        /// AppearanceNameSerializable are stored but never read here, unlike the real control,
        /// which colours series from its named palette and appearance.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.ForestGreen, Color.Crimson, Color.MediumPurple };
        private Diagram diagram;
        private ChartGeometry geometry;
        private Point? mouse;

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            AnnotationRepository = new AnnotationRepository(this);
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Legend Legend { get; } = new Legend();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public AnnotationRepository AnnotationRepository { get; }
        public Series SeriesTemplate { get; } = new Series();
        public BackgroundImage BackImage { get; } = new BackgroundImage();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string AppearanceNameSerializable { get; set; }
        public string PaletteName { get; set; }
        public bool CacheToMemory { get; set; }
        public bool RefreshDataOnRepaint { get; set; } = true;
        public bool RuntimeHitTesting { get; set; }

        public event HotTrackEventHandler ObjectHotTracked;

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value)
                {
                    series.Owner = this;
                    Series.Add(series);
                }
                Invalidate();
            }
        }

        public Diagram Diagram
        {
            get { return diagram; }
            set
            {
                diagram = value;
                if (diagram != null)
                    diagram.Owner = this;
                Invalidate();
            }
        }

        /// <summary>
        /// BeginInit does nothing here and EndInit only repaints, while the real control holds back
        /// its updates between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>Redraws the chart from the series' current points.</summary>
        public void RefreshData()
        {
            // Points are read afresh on every paint whatever RefreshDataOnRepaint or CacheToMemory
            // say, so this only drops the cached layout and repaints.
            geometry = null;
            Invalidate();
        }

        /// <summary>The layout of the chart as last drawn (or as it would be drawn now).</summary>
        internal ChartGeometry Geometry
        {
            get
            {
                if (geometry == null)
                    using (var bitmap = new Bitmap(1, 1))
                    using (Graphics g = Graphics.FromImage(bitmap))
                        geometry = Layout(g, ClientRectangle);
                return geometry;
            }
        }

        private ChartHitInfo CalcHitInfo(Point p)
        {
            ChartGeometry geo = Geometry;
            SeriesPoint nearest = null;
            double best = 8;
            foreach (Series series in VisibleSeries())
                foreach (SeriesPoint point in series.Points.Items)
                {
                    double d = Math.Sqrt(Math.Pow(geo.XOf(point.DateTimeArgument) - p.X, 2) + Math.Pow(geo.YOf(point.Value) - p.Y, 2));
                    if (d <= best)
                    {
                        best = d;
                        nearest = point;
                    }
                }
            return new ChartHitInfo(p, geo.Plot.Contains(p), nearest);
        }

        public ChartHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Raised on every mouse move whatever RuntimeHitTesting is set to, though the real
            // control does hit testing only when RuntimeHitTesting is true.
            ObjectHotTracked?.Invoke(this, new HotTrackEventArgs(CalcHitInfo(e.Location)));
            mouse = e.Location;
            if (CrosshairOptions.ShowArgumentLine)
                Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouse = null;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle, mouse);
        }

        /// <summary>The chart drawn on a landscape page, in a window of its own.</summary>
        public void ShowPrintPreview()
        {
            // Only a bitmap of the chart is shown, in a modeless window, with nothing to print or
            // export, unlike the real control, whose preview goes through the DevExpress printing
            // system.
            var page = new Bitmap(1100, 850);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Render(g, new Rectangle(50, 50, 1000, 750), null);
                geometry = null;
            }
            var preview = new Form
            {
                Text = "Print Preview",
                ClientSize = new Size(880, 680),
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false,
            };
            preview.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = page, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.DimGray });
            preview.FormClosed += (s, e) => page.Dispose();
            preview.Show(FindForm());
        }

        private IEnumerable<Series> VisibleSeries()
        {
            return Series.Where(s => s.Visible);
        }

        private Color ColorOf(Series series)
        {
            if (series.View != null && !series.View.Color.IsEmpty)
                return series.View.Color;
            return Palette[Math.Max(0, Series.IndexOf(series)) % Palette.Length];
        }

        private SwiftPlotDiagram Swift
        {
            get { return diagram as SwiftPlotDiagram ?? new SwiftPlotDiagram(); }
        }

        /// <summary>
        /// Places the legend (top, centred, left to right), the axis titles and labels, and the
        /// plot area, and fixes the time and value ranges of the visible points.
        /// </summary>
        private ChartGeometry Layout(Graphics g, Rectangle bounds)
        {
            SwiftPlotDiagram d = Swift;
            var geo = new ChartGeometry { Font = Font };
            List<SeriesPoint> points = VisibleSeries().SelectMany(s => s.Points.Items).ToList();
            if (points.Count > 0)
            {
                geo.XMin = points.Min(p => p.DateTimeArgument);
                geo.XMax = points.Max(p => p.DateTimeArgument);
                geo.YMin = points.Min(p => p.Value);
                geo.YMax = points.Max(p => p.Value);
            }
            else
            {
                DateTime now = DateTime.Now;
                geo.XMin = now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
                geo.XMax = geo.XMin;
                geo.YMin = 0;
                geo.YMax = 100;
            }
            // Here a time span under ten minutes is widened to ten from XMin, and a value span
            // under ten units is widened to ten from YMin; the real chart sets no such fixed
            // floor.
            if (geo.XMax - geo.XMin < TimeSpan.FromMinutes(10))
                geo.XMax = geo.XMin.AddMinutes(10);
            if (d.AxisX.Range.SideMarginsEnabled)
            {
                TimeSpan margin = TimeSpan.FromTicks((geo.XMax - geo.XMin).Ticks / 50);
                geo.XMin -= margin;
                geo.XMax += margin;
            }
            if (geo.YMax - geo.YMin < 10)
                geo.YMax = geo.YMin + 10;
            if (d.AxisY.Range.SideMarginsEnabled)
            {
                double margin = (geo.YMax - geo.YMin) / 20;
                geo.YMin -= margin;
                geo.YMax += margin;
            }

            float line = geo.Font.GetHeight(g);
            geo.LegendItems = VisibleSeries().Select(s => new KeyValuePair<Series, float>(s, g.MeasureString(s.Name ?? "", geo.Font).Width)).ToList();
            geo.LegendHeight = geo.LegendItems.Count > 0 ? Math.Max(Legend.MarkerSize.Height, line) + 8 : 4;

            float top = bounds.Top + geo.LegendHeight + 6;
            float bottom = bounds.Bottom - line - 10 - (d.AxisX.Title.Visible ? d.AxisX.Title.Font.GetHeight(g) + 4 : 0);
            float left = bounds.Left + 8 + (d.AxisY.Title.Visible ? d.AxisY.Title.Font.GetHeight(g) + 6 : 0);

            geo.YStep = NiceStep((geo.YMax - geo.YMin) / Math.Max(2, (bottom - top) / 40));
            geo.YMin = Math.Floor(geo.YMin / geo.YStep) * geo.YStep;
            geo.YMax = Math.Ceiling(geo.YMax / geo.YStep) * geo.YStep;
            float labelWidth = 0;
            for (double v = geo.YMin; v <= geo.YMax + geo.YStep / 2; v += geo.YStep)
                labelWidth = Math.Max(labelWidth, g.MeasureString(v.ToString("0.##"), geo.Font).Width);
            left += labelWidth + 4;
            geo.Plot = new RectangleF(left, top, Math.Max(10, bounds.Right - 16 - left), Math.Max(10, bottom - top));

            // Grid lines fall on whole minutes, spaced so the time labels do not overlap.
            string pattern = d.AxisX.DateTimeOptions.Pattern;
            float timeWidth = g.MeasureString(geo.XMax.ToString(pattern), geo.Font).Width + 16;
            double minutes = (geo.XMax - geo.XMin).TotalMinutes;
            int[] steps = { 1, 2, 5, 10, 15, 30, 60, 120, 180, 360, 720, 1440, 2880, 10080 };
            geo.XStepMinutes = steps.FirstOrDefault(s => minutes / s * timeWidth <= geo.Plot.Width);
            if (geo.XStepMinutes == 0)
                geo.XStepMinutes = steps[steps.Length - 1];
            return geo;
        }

        private static double NiceStep(double raw)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new[] { 1.0, 2, 2.5, 5, 10 })
                if (m * power >= raw)
                    return m * power;
            return 10 * power;
        }

        private void Render(Graphics g, Rectangle bounds, Point? crosshair)
        {
            SwiftPlotDiagram d = Swift;
            ChartGeometry geo = Layout(g, bounds);
            geometry = geo;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            RectangleF plot = geo.Plot;
            using (var pane = new SolidBrush(Color.FromArgb(48, 48, 52)))
                g.FillRectangle(pane, plot);

            using (var text = new SolidBrush(Color.WhiteSmoke))
            using (var grid = new Pen(Color.FromArgb(80, 80, 86)) { DashStyle = DashStyle.Dot })
            using (var band = new SolidBrush(Color.FromArgb(58, 58, 64)))
            using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            {
                int index = 0;
                for (double v = geo.YMin; v <= geo.YMax + geo.YStep / 2; v += geo.YStep, index++)
                {
                    float y = geo.YOf(v);
                    if (d.AxisY.Interlaced && index % 2 == 1 && v < geo.YMax)
                        g.FillRectangle(band, plot.Left, geo.YOf(v + geo.YStep), plot.Width, y - geo.YOf(v + geo.YStep));
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(v.ToString("0.##"), geo.Font, text, plot.Left - 4, y, right);
                }
                DateTime tick = geo.XMin.Date.AddMinutes(Math.Ceiling((geo.XMin - geo.XMin.Date).TotalMinutes / geo.XStepMinutes) * geo.XStepMinutes);
                for (; tick <= geo.XMax; tick = tick.AddMinutes(geo.XStepMinutes))
                {
                    float x = geo.XOf(tick);
                    string label = tick.ToString(d.AxisX.DateTimeOptions.Pattern);
                    float half = g.MeasureString(label, geo.Font).Width / 2;
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    if (x - half >= bounds.Left && x + half <= bounds.Right)
                        g.DrawString(label, geo.Font, text, x, plot.Bottom + 4, centre);
                }
            }
            using (var axisX = new Pen(d.AxisX.Color, 1))
            using (var axisY = new Pen(d.AxisY.Color, 1))
            {
                g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            DrawTitles(g, d, geo, bounds);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            // Every visible series is drawn as a polyline, or as a dot when it has a single point,
            // whatever its view type, while the real control draws each series according to its
            // view.
            foreach (Series series in VisibleSeries())
            {
                PointF[] line = series.Points.Items.Select(p => new PointF(geo.XOf(p.DateTimeArgument), geo.YOf(p.Value))).ToArray();
                using (var pen = new Pen(ColorOf(series), series.View != null ? series.View.LineStyle.Thickness : 1))
                using (var dot = new SolidBrush(ColorOf(series)))
                {
                    if (line.Length > 1)
                        g.DrawLines(pen, line);
                    else if (line.Length == 1)
                        g.FillEllipse(dot, line[0].X - 3, line[0].Y - 3, 6, 6);
                }
            }
            g.Restore(state);

            DrawLegend(g, geo, bounds);
            DrawAnnotations(g, geo, bounds);
            if (crosshair.HasValue && plot.Contains(crosshair.Value) && CrosshairOptions.ShowArgumentLine)
                DrawCrosshair(g, d, geo, crosshair.Value);
        }

        private void DrawTitles(Graphics g, SwiftPlotDiagram d, ChartGeometry geo, Rectangle bounds)
        {
            var format = new StringFormat { Alignment = d.AxisY.Title.Alignment, LineAlignment = StringAlignment.Center };
            if (d.AxisY.Title.Visible)
                using (var brush = new SolidBrush(d.AxisY.Title.TextColor))
                {
                    GraphicsState state = g.Save();
                    float h = d.AxisY.Title.Font.GetHeight(g);
                    g.TranslateTransform(bounds.Left + 4 + h / 2, geo.Plot.Top + geo.Plot.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(d.AxisY.Title.Text, d.AxisY.Title.Font, brush, new RectangleF(-geo.Plot.Height / 2, -h / 2, geo.Plot.Height, h), format);
                    g.Restore(state);
                }
            if (d.AxisX.Title.Visible)
                using (var brush = new SolidBrush(d.AxisX.Title.TextColor))
                {
                    format.Alignment = d.AxisX.Title.Alignment;
                    float h = d.AxisX.Title.Font.GetHeight(g);
                    g.DrawString(d.AxisX.Title.Text, d.AxisX.Title.Font, brush, new RectangleF(geo.Plot.Left, bounds.Bottom - h - 4, geo.Plot.Width, h), format);
                }
            format.Dispose();
        }

        private void DrawLegend(Graphics g, ChartGeometry geo, Rectangle bounds)
        {
            // The legend is always one centred row along the top here, where the real legend
            // defaults to outside the diagram at its top right.
            Size marker = Legend.MarkerSize;
            float width = geo.LegendItems.Sum(item => marker.Width + 4 + item.Value + 16);
            float x = bounds.Left + (bounds.Width - width) / 2;
            float y = bounds.Top + 4;
            using (var text = new SolidBrush(Color.WhiteSmoke))
                foreach (KeyValuePair<Series, float> item in geo.LegendItems)
                {
                    using (var pen = new Pen(ColorOf(item.Key), 3))
                        g.DrawLine(pen, x, y + marker.Height / 2f, x + marker.Width, y + marker.Height / 2f);
                    g.DrawString(item.Key.Name, geo.Font, text, x + marker.Width + 4, y + (marker.Height - geo.Font.GetHeight(g)) / 2);
                    x += marker.Width + 4 + item.Value + 16;
                }
        }

        /// <summary>Each note is drawn in a box at the end of a connector from its point, when that point is shown.</summary>
        private void DrawAnnotations(Graphics g, ChartGeometry geo, Rectangle bounds)
        {
            using (var connector = new Pen(Color.WhiteSmoke, 1))
            using (var box = new SolidBrush(Color.FromArgb(255, 255, 225)))
            using (var border = new Pen(Color.DimGray))
            using (var text = new SolidBrush(Color.Black))
                foreach (TextAnnotation note in AnnotationRepository)
                {
                    SeriesPoint point = (note.AnchorPoint as SeriesPointAnchorPoint)?.SeriesPoint;
                    if (point == null || point.Series == null || point.Series.Owner != this || !point.Series.Visible)
                        continue;
                    var anchor = new PointF(geo.XOf(point.DateTimeArgument), geo.YOf(point.Value));
                    var position = note.ShapePosition as RelativePosition ?? new RelativePosition();
                    double a = position.Angle * Math.PI / 180;
                    var end = new PointF(anchor.X + (float)(Math.Cos(a) * position.ConnectorLength), anchor.Y - (float)(Math.Sin(a) * position.ConnectorLength));
                    SizeF size = g.MeasureString(note.Text ?? "", geo.Font, 240);
                    size = new SizeF(size.Width + 8, size.Height + 6);
                    var rect = new RectangleF(end.X - size.Width / 2 + (float)Math.Cos(a) * size.Width / 2, end.Y - size.Height / 2 - (float)Math.Sin(a) * size.Height / 2, size.Width, size.Height);
                    rect.X = Math.Max(bounds.Left, Math.Min(rect.X, bounds.Right - rect.Width));
                    rect.Y = Math.Max(bounds.Top, Math.Min(rect.Y, bounds.Bottom - rect.Height));
                    g.DrawLine(connector, anchor, end);
                    g.FillEllipse(text, anchor.X - 2, anchor.Y - 2, 4, 4);
                    g.FillRectangle(box, rect);
                    g.DrawRectangle(border, rect.X, rect.Y, rect.Width, rect.Height);
                    g.DrawString(note.Text, geo.Font, text, new RectangleF(rect.X + 4, rect.Y + 3, rect.Width - 6, rect.Height - 4));
                }
        }

        /// <summary>
        /// A line at the argument under the mouse, and a label in the pane's top right corner with
        /// each visible series' point nearest that argument, shaped by its CrosshairLabelPattern.
        /// </summary>
        private void DrawCrosshair(Graphics g, SwiftPlotDiagram d, ChartGeometry geo, Point at)
        {
            DateTime argument = geo.TimeAt(at.X);
            var lines = new List<KeyValuePair<Series, string>>();
            foreach (Series series in VisibleSeries())
            {
                // Only the {A}, {V:F2} and {V} placeholders are replaced here; the real crosshair
                // accepts any .NET format after the colon, such as {V:N1}, and further
                // placeholders such as {S} for the series name.
                SeriesPoint nearest = series.Points.Items.OrderBy(p => Math.Abs((p.DateTimeArgument - argument).Ticks)).FirstOrDefault();
                if (nearest != null)
                    lines.Add(new KeyValuePair<Series, string>(series, series.CrosshairLabelPattern
                        .Replace("{A}", nearest.DateTimeArgument.ToString(d.AxisX.DateTimeOptions.Pattern))
                        .Replace("{V:F2}", nearest.Value.ToString("F2"))
                        .Replace("{V}", nearest.Value.ToString())));
            }
            using (var pen = new Pen(Color.FromArgb(200, Color.White)) { DashStyle = DashStyle.Dash })
                g.DrawLine(pen, at.X, geo.Plot.Top, at.X, geo.Plot.Bottom);
            if (lines.Count == 0)
                return;
            float h = geo.Font.GetHeight(g);
            float w = lines.Max(l => g.MeasureString(l.Value, geo.Font).Width) + 18;
            var r = new RectangleF(geo.Plot.Right - w - 4, geo.Plot.Top + 4, w, h * lines.Count + 6);
            using (var back = new SolidBrush(Color.FromArgb(220, 30, 30, 34)))
                g.FillRectangle(back, r);
            for (int i = 0; i < lines.Count; i++)
            {
                using (var mark = new SolidBrush(ColorOf(lines[i].Key)))
                    g.FillRectangle(mark, r.X + 4, r.Y + 3 + i * h + h / 4, 8, h / 2);
                using (var text = new SolidBrush(Color.WhiteSmoke))
                    g.DrawString(lines[i].Value, geo.Font, text, r.X + 14, r.Y + 3 + i * h);
            }
        }
    }

    /// <summary>Where the chart was drawn: the plot area and the time and value ranges it shows.</summary>
    internal class ChartGeometry
    {
        public Font Font;
        public RectangleF Plot;
        public DateTime XMin, XMax;
        public double YMin, YMax, YStep;
        public int XStepMinutes;
        public float LegendHeight;
        public List<KeyValuePair<Series, float>> LegendItems = new List<KeyValuePair<Series, float>>();

        public float XOf(DateTime t)
        {
            return Plot.Left + (float)((t - XMin).TotalMilliseconds / (XMax - XMin).TotalMilliseconds) * Plot.Width;
        }

        public float YOf(double v)
        {
            return Plot.Bottom - (float)((v - YMin) / (YMax - YMin)) * Plot.Height;
        }

        public DateTime TimeAt(float x)
        {
            return XMin.AddMilliseconds((x - Plot.Left) / Plot.Width * (XMax - XMin).TotalMilliseconds);
        }
    }
}

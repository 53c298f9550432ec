// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the circular gauge, its
// arc scale (ticks, labels, coloured ranges), needle, background and effect layers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    /// <summary>
    /// Elements are laid out in model units (scale Center, radii, layer sizes). The background
    /// layer, placed so that its ScaleCenterPos falls on the scale's Center, is fitted into Bounds;
    /// elements are painted from the highest ZOrder (back) to the lowest (front).
    /// </summary>
    public class CircularGauge : GaugeBase
    {
        public CircularGauge()
        {
            BackgroundLayers = new GaugeElementCollection<ArcScaleBackgroundLayerComponent>(this);
            EffectLayers = new GaugeElementCollection<ArcScaleEffectLayerComponent>(this);
            Needles = new GaugeElementCollection<ArcScaleNeedleComponent>(this);
            Scales = new GaugeElementCollection<ArcScaleComponent>(this);
        }

        public GaugeElementCollection<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; }
        public GaugeElementCollection<ArcScaleEffectLayerComponent> EffectLayers { get; }
        public GaugeElementCollection<ArcScaleNeedleComponent> Needles { get; }
        public GaugeElementCollection<ArcScaleComponent> Scales { get; }

        public override void Draw(Graphics g)
        {
            RectangleF model = ModelBounds();
            if (model.Width <= 0 || model.Height <= 0)
                return;
            Rectangle bounds = DrawBounds;
            float k = Math.Min(bounds.Width / model.Width, bounds.Height / model.Height);
            g.TranslateTransform(bounds.X + (bounds.Width - model.Width * k) / 2, bounds.Y + (bounds.Height - model.Height * k) / 2);
            g.ScaleTransform(k, k);
            g.TranslateTransform(-model.X, -model.Y);

            var elements = new List<ArcScaleElement>();
            elements.AddRange(BackgroundLayers);
            elements.AddRange(Scales);
            elements.AddRange(Needles);
            elements.AddRange(EffectLayers);
            foreach (ArcScaleElement element in elements.OrderByDescending(e => e.ZOrder))
                element.Paint(g);
        }

        private RectangleF ModelBounds()
        {
            ArcScaleBackgroundLayerComponent layer = BackgroundLayers.FirstOrDefault(l => l.ArcScale != null);
            if (layer != null)
                return layer.LayerBounds();
            ArcScaleComponent scale = Scales.FirstOrDefault();
            return scale != null ? scale.CircleBounds() : RectangleF.Empty;
        }
    }

    public abstract class ArcScaleElement : GaugeElement
    {
        internal abstract void Paint(Graphics g);
    }

    public class ArcScaleTickmark
    {
        public string FormatString { get; set; } = "{0}";
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }

    /// <summary>
    /// The scale maps MinValue..MaxValue onto StartAngle..EndAngle (degrees, clockwise from the
    /// right). Painting raises CustomDrawElement; unless a handler sets Handled, the gauge then
    /// paints the scale itself.
    /// </summary>
    public class ArcScaleComponent : ArcScaleElement
    {
        private float value;

        public ArcScaleComponent()
        {
            Ranges = new RangeCollection();
        }

        public PointF2D Center { get; set; }
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }
        public float RadiusX { get; set; }
        public float RadiusY { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public int MajorTickCount { get; set; } = 2;
        public int MinorTickCount { get; set; }
        public ArcScaleTickmark MajorTickmark { get; } = new ArcScaleTickmark();
        public ArcScaleTickmark MinorTickmark { get; } = new ArcScaleTickmark();
        public RangeCollection Ranges { get; }

        public float Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
                Repaint();
            }
        }

        public event EventHandler ValueChanged;
        public event CustomDrawElementEventHandler CustomDrawElement;

        internal RectangleF CircleBounds()
        {
            return new RectangleF(Center.X - RadiusX, Center.Y - RadiusY, 2 * RadiusX, 2 * RadiusY);
        }

        internal float AngleOf(float v)
        {
            float span = MaxValue - MinValue;
            float t = span == 0 ? 0 : (Math.Max(MinValue, Math.Min(MaxValue, v)) - MinValue) / span;
            return StartAngle + (EndAngle - StartAngle) * t;
        }

        internal PointF PointAt(float angle, float radiusOffset)
        {
            double a = angle * Math.PI / 180;
            return new PointF(Center.X + (float)Math.Cos(a) * (RadiusX + radiusOffset), Center.Y + (float)Math.Sin(a) * (RadiusY + radiusOffset));
        }

        /// <summary>The box around the swept arc and its centre.</summary>
        internal RectangleF ArcBounds()
        {
            var points = new List<PointF> { new PointF(Center.X, Center.Y) };
            for (int i = 0; i <= 36; i++)
                points.Add(PointAt(StartAngle + (EndAngle - StartAngle) * i / 36f, 0));
            float left = points.Min(p => p.X), top = points.Min(p => p.Y);
            return new RectangleF(left, top, points.Max(p => p.X) - left, points.Max(p => p.Y) - top);
        }

        internal override void Paint(Graphics g)
        {
            var e = new CustomDrawElementEventArgs(g, ArcBounds(), () => PaintScale(g));
            CustomDrawElement?.Invoke(this, e);
            if (!e.Handled)
                e.Draw();
        }

        private void PaintScale(Graphics g)
        {
            foreach (IRange range in Ranges)
            {
                var arcRange = range as ArcScaleRange;
                float offset = arcRange != null ? arcRange.ShapeOffset : 0;
                float start = AngleOf(range.StartValue), end = AngleOf(range.EndValue);
                if (end == start)
                    continue;
                float rx = RadiusX + offset - 3, ry = RadiusY + offset - 3;
                using (var pen = new Pen(arcRange != null ? arcRange.AppearanceRange.ContentBrush.Color : Color.Gray, 6))
                    g.DrawArc(pen, Center.X - rx, Center.Y - ry, 2 * rx, 2 * ry, start, end - start);
            }

            int majors = Math.Max(2, MajorTickCount);
            float step = (MaxValue - MinValue) / (majors - 1);
            using (var pen = new Pen(Color.WhiteSmoke, 1.5f))
            using (var minorPen = new Pen(Color.Silver, 1f))
            using (var font = new Font("Tahoma", 7f, FontStyle.Regular, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(Color.WhiteSmoke))
            {
                // Labels too close to fit side by side along the arc are thinned to every n-th tick.
                float spacing = (float)(Math.Abs(EndAngle - StartAngle) * Math.PI / 180 * (RadiusX - MajorTickmark.TextOffset) / (majors - 1));
                SizeF size = g.MeasureString(string.Format(MajorTickmark.FormatString, MaxValue), font);
                float need = 1.3f * (MajorTickmark.TextOrientation == LabelOrientation.TowardsCenter ? size.Height : size.Width);
                int every = spacing > 0 ? Math.Max(1, (int)Math.Ceiling(need / spacing)) : 1;
                for (int i = 0; i < majors; i++)
                {
                    float v = MinValue + step * i;
                    float angle = AngleOf(v);
                    // The tickmarks' ShapeType is never read in this stub: major and minor ticks
                    // are plain lines of fixed length, whereas DevExpress draws the predefined
                    // tick shape that ShapeType selects.
                    g.DrawLine(pen, PointAt(angle, -10), PointAt(angle, 0));
                    if (i % every == 0)
                        DrawLabel(g, string.Format(MajorTickmark.FormatString, v), font, brush, angle);
                    if (i == majors - 1)
                        continue;
                    for (int m = 1; m <= MinorTickCount; m++)
                    {
                        float minorAngle = AngleOf(v + step * m / (MinorTickCount + 1));
                        g.DrawLine(minorPen, PointAt(minorAngle, -5), PointAt(minorAngle, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Labels stand TextOffset inside the arc: TowardsCenter turns them along the radius,
        /// AlongScaleReverse along the arc.
        /// </summary>
        private void DrawLabel(Graphics g, string text, Font font, Brush brush, float angle)
        {
            PointF at = PointAt(angle, -MajorTickmark.TextOffset);
            GraphicsState state = g.Save();
            g.TranslateTransform(at.X, at.Y);
            float normal = ((angle % 360) + 360) % 360;
            if (MajorTickmark.TextOrientation == LabelOrientation.TowardsCenter)
                g.RotateTransform(normal > 90 && normal < 270 ? angle + 180 : angle);
            else
                g.RotateTransform(angle + 90);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, font, brush, 0, 0, format);
            g.Restore(state);
        }
    }

    public class RangeCollection : List<IRange>
    {
        public new void AddRange(IEnumerable<IRange> ranges) { base.AddRange(ranges); }
    }

    public class ArcScaleBackgroundLayerComponent : ArcScaleElement
    {
        public ArcScaleComponent ArcScale { get; set; }
        public PointF2D ScaleCenterPos { get; set; } = new PointF2D(0.5f, 0.5f);
        public BackgroundLayerShapeType ShapeType { get; set; }
        public SizeF Size { get; set; }

        internal RectangleF LayerBounds()
        {
            return new RectangleF(ArcScale.Center.X - ScaleCenterPos.X * Size.Width, ArcScale.Center.Y - ScaleCenterPos.Y * Size.Height, Size.Width, Size.Height);
        }

        /// <summary>The dial's background, drawn plainly.</summary>
        internal override void Paint(Graphics g)
        {
            if (ArcScale == null)
                return;
            // ShapeType is never read here: every background layer is the same dark rectangle,
            // whereas DevExpress paints the predefined dial shape that ShapeType selects.
            using (var fill = new SolidBrush(Color.FromArgb(40, 40, 44)))
                g.FillRectangle(fill, LayerBounds());
        }
    }

    public class ArcScaleEffectLayerComponent : ArcScaleElement
    {
        public ArcScaleComponent ArcScale { get; set; }
        public OpacityShader Shader { get; set; }
        public EffectLayerShapeType ShapeType { get; set; }
        public SizeF Size { get; set; }

        /// <summary>No glass highlight is drawn.</summary>
        internal override void Paint(Graphics g)
        {
        }
    }

    /// <summary>The needle points at its scale's Value.</summary>
    public class ArcScaleNeedleComponent : ArcScaleElement, ISupportCaching
    {
        public ArcScaleComponent ArcScale { get; set; }
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
        public NeedleShapeType ShapeType { get; set; }
        public object Self { get { return this; } }

        public float Value
        {
            get { return ArcScale != null ? ArcScale.Value : 0; }
            set { if (ArcScale != null) ArcScale.Value = value; }
        }

        public void ResetCache(CacheKeys key) { Repaint(); }

        internal override void Paint(Graphics g)
        {
            if (ArcScale == null)
                return;
            float angle = ArcScale.AngleOf(ArcScale.Value);
            PointF tip = ArcScale.PointAt(angle, EndOffset);
            double a = angle * Math.PI / 180;
            var tail = new PointF(ArcScale.Center.X + (float)Math.Cos(a) * StartOffset, ArcScale.Center.Y + (float)Math.Sin(a) * StartOffset);
            var side = new PointF(-(float)Math.Sin(a) * 3, (float)Math.Cos(a) * 3);
            var c = new PointF(ArcScale.Center.X, ArcScale.Center.Y);
            var shape = new[]
            {
                tip, new PointF(c.X + side.X, c.Y + side.Y), new PointF(tail.X + side.X / 2, tail.Y + side.Y / 2),
                new PointF(tail.X - side.X / 2, tail.Y - side.Y / 2), new PointF(c.X - side.X, c.Y - side.Y),
            };
            // ShapeType is not used here: every needle is the same orange-red polygon with a
            // silver hub, whereas DevExpress draws the predefined needle shape that ShapeType
            // selects.
            using (var brush = new SolidBrush(Color.OrangeRed))
            using (var hub = new SolidBrush(Color.Silver))
            {
                g.FillPolygon(brush, shape);
                g.FillEllipse(hub, ArcScale.Center.X - 6, ArcScale.Center.Y - 6, 12, 12);
            }
        }
    }
}

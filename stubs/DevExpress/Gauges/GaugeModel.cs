// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the gauge model types
// (points, brushes, shaders, ranges, caching, custom-draw arguments and the designer's shape enums)
// that the project's gauge controls set and call.
using System;
using System.Drawing;
using System.Globalization;

namespace DevExpress.XtraGauges.Base
{
    /// <summary>A gauge placed on a GaugeControl; the control paints each of its gauges.</summary>
    public interface IGauge
    {
        DevExpress.XtraGauges.Win.GaugeControl Owner { get; set; }
        void Draw(Graphics g);
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public interface ISupportCaching
    {
        void ResetCache(DevExpress.XtraGauges.Core.Primitive.CacheKeys key);
    }
}

namespace DevExpress.XtraGauges.Core.Primitive
{
    public enum CacheKeys { RenderedImage }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A solid colour given as "Color:Name" or "Color:#AARRGGBB".</summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string definition)
        {
            string value = definition.Substring(definition.IndexOf(':') + 1).Trim();
            Color = value.StartsWith("#")
                ? Color.FromArgb(int.Parse(value.Substring(1), NumberStyles.HexNumber))
                : Color.FromName(value);
        }
        public Color Color { get; }
    }

    /// <summary>An opacity given as "Opacity[0.75]".</summary>
    public class OpacityShader
    {
        public OpacityShader(string definition)
        {
            int start = definition.IndexOf('[') + 1;
            Opacity = float.Parse(definition.Substring(start, definition.IndexOf(']') - start), CultureInfo.InvariantCulture);
        }
        public float Opacity { get; }
    }

    public class CustomDrawElementContext
    {
        public CustomDrawElementContext(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }

    public class CustomDrawElementInfo
    {
        public CustomDrawElementInfo(RectangleF boundBox) { BoundBox = boundBox; }
        public RectangleF BoundBox { get; }
    }

    public delegate void CustomDrawElementEventHandler(object sender, CustomDrawElementEventArgs e);

    /// <summary>
    /// Raised before an element is painted: Draw() paints the element as the gauge would; Handled
    /// keeps the gauge from painting it afterwards.
    /// </summary>
    public class CustomDrawElementEventArgs : EventArgs
    {
        private readonly Action draw;

        public CustomDrawElementEventArgs(Graphics graphics, RectangleF boundBox, Action draw)
        {
            Context = new CustomDrawElementContext(graphics);
            Info = new CustomDrawElementInfo(boundBox);
            this.draw = draw;
        }
        public CustomDrawElementContext Context { get; }
        public CustomDrawElementInfo Info { get; }
        public bool Handled { get; set; }
        public void Draw() { draw(); }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    using DevExpress.XtraGauges.Core.Drawing;

    public enum TickmarkShapeType { CircularShort, CircularMedium, CircularFull1, CircularFull3 }
    public enum LabelOrientation { AlongScaleReverse, TowardsCenter }
    public enum EffectLayerShapeType { CircularRing75_Style1, HalfOval }
    public enum NeedleShapeType { CircularFull360_Style4, Style2 }
    public enum BackgroundLayerShapeType { CircularFull360_Style3, ShapeType_7_5 }
    public enum DigitalBackgroundShapeSetType { Style8, Style15 }

    public interface IRange
    {
        float StartValue { get; set; }
        float EndValue { get; set; }
    }

    public class RangeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; } = new SolidBrushObject("Color:Gray");
    }

    /// <summary>A coloured band of an arc scale from StartValue to EndValue.</summary>
    public class ArcScaleRange : IRange
    {
        public string Name { get; set; }
        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public float ShapeOffset { get; set; }
        public RangeAppearance AppearanceRange { get; } = new RangeAppearance();
    }
}

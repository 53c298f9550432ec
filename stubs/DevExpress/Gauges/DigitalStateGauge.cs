// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the digital gauge (Text
// shown in DigitCount cells) and the state indicator gauge (a light coloured by StateIndex).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class DigitalGauge : GaugeBase
    {
        private string text = string.Empty;

        public DigitalGauge()
        {
            BackgroundLayers = new GaugeElementCollection<DigitalBackgroundLayerComponent>(this);
        }

        public GaugeElementCollection<DigitalBackgroundLayerComponent> BackgroundLayers { get; }
        public DigitalAppearance AppearanceOn { get; } = new DigitalAppearance { ContentBrush = new SolidBrushObject("Color:Black") };
        public DigitalAppearance AppearanceOff { get; } = new DigitalAppearance { ContentBrush = new SolidBrushObject("Color:#00FFFFFF") };
        public int DigitCount { get; set; } = 5;

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }

        /// <summary>
        /// The text is right-aligned in DigitCount cells; cells show an unlit "8" in the off
        /// colour behind the lit characters.
        /// </summary>
        public override void Draw(Graphics g)
        {
            Rectangle r = DrawBounds;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            // The layers' ShapeType, TopLeft and BottomRight are never read. One or many layers
            // all draw the same fixed dark panel over the whole bounds, whereas DevExpress draws
            // the background shape set the layer names.
            if (BackgroundLayers.Count > 0)
            {
                using (var fill = new LinearGradientBrush(r, Color.FromArgb(60, 60, 66), Color.FromArgb(10, 10, 12), LinearGradientMode.Vertical))
                using (var rim = new Pen(Color.FromArgb(140, 140, 150), 2))
                {
                    g.FillRectangle(fill, r);
                    g.DrawRectangle(rim, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                }
            }
            int cells = Math.Max(DigitCount, text.Length);
            float cellWidth = (r.Width - 8f) / cells;
            float size = Math.Min(r.Height * 0.8f, cellWidth * 1.5f);
            using (var font = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var on = new SolidBrush(AppearanceOn.ContentBrush.Color))
            using (var off = new SolidBrush(AppearanceOff.ContentBrush.Color))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                string shown = text.PadLeft(cells);
                for (int i = 0; i < cells; i++)
                {
                    var cell = new RectangleF(r.X + 4 + i * cellWidth, r.Y, cellWidth, r.Height);
                    g.DrawString("8", font, off, cell, format);
                    g.DrawString(shown[i].ToString(), font, on, cell, format);
                }
            }
        }
    }

    public class DigitalBackgroundLayerComponent : GaugeElement
    {
        public PointF2D TopLeft { get; set; }
        public PointF2D BottomRight { get; set; }
        public DigitalBackgroundShapeSetType ShapeType { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorGauge : GaugeBase
    {
        public StateIndicatorGauge()
        {
            Indicators = new GaugeElementCollection<StateIndicatorComponent>(this);
        }

        public GaugeElementCollection<StateIndicatorComponent> Indicators { get; }

        public override void Draw(Graphics g)
        {
            Rectangle r = DrawBounds;
            foreach (StateIndicatorComponent indicator in Indicators)
                indicator.Paint(g, r);
        }
    }

    /// <summary>
    /// A round light: StateIndex 0 grey (off), 1 red, 2 yellow, 3 green.
    /// </summary>
    public class StateIndicatorComponent : GaugeElement
    {
        /// <summary>
        /// States are fixed colours picked by StateIndex in this stub. DevExpress takes each
        /// state's look from the indicator's States collection.
        /// </summary>
        private static readonly Color[] StateColors = { Color.Gray, Color.Red, Color.Gold, Color.LimeGreen };
        private int stateIndex;

        public int StateIndex
        {
            get { return stateIndex; }
            set
            {
                stateIndex = value;
                Repaint();
            }
        }

        internal void Paint(Graphics g, Rectangle bounds)
        {
            int d = Math.Min(bounds.Width, bounds.Height) - 4;
            if (d <= 0)
                return;
            var r = new Rectangle(bounds.X + (bounds.Width - d) / 2, bounds.Y + (bounds.Height - d) / 2, d, d);
            Color color = stateIndex >= 0 && stateIndex < StateColors.Length ? StateColors[stateIndex] : Color.Gray;
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(r);
                using (var brush = new PathGradientBrush(path))
                {
                    brush.CenterPoint = new PointF(r.X + d * 0.35f, r.Y + d * 0.35f);
                    brush.CenterColor = ControlPaint.Light(color);
                    brush.SurroundColors = new[] { ControlPaint.Dark(color) };
                    g.FillPath(brush, path);
                }
            }
            using (var rim = new Pen(Color.FromArgb(60, 60, 60), 2))
                g.DrawEllipse(rim, r);
        }
    }
}

// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): GaugeControl, a control
// that paints the gauges placed on it (circular, digital and state-indicator gauges).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;

namespace DevExpress.XtraGauges.Win
{
    public partial class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Gauges = new GaugeCollection(this);
        }

        public GaugeCollection Gauges { get; }
        /// <summary>
        /// AutoLayout, BorderStyle and LookAndFeel are never read in this stub. No border or skin
        /// is painted, and gauges are not arranged: a gauge with empty Bounds covers the whole
        /// control. DevExpress lays its gauges out itself when AutoLayout is true.
        /// </summary>
        public bool AutoLayout { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (IGauge gauge in Gauges)
            {
                GraphicsState state = e.Graphics.Save();
                gauge.Draw(e.Graphics);
                e.Graphics.Restore(state);
            }
        }
    }

    public class GaugeCollection : List<IGauge>
    {
        private readonly GaugeControl owner;

        public GaugeCollection(GaugeControl owner) { this.owner = owner; }

        public new void AddRange(IEnumerable<IGauge> gauges)
        {
            foreach (IGauge gauge in gauges)
            {
                gauge.Owner = owner;
                Add(gauge);
            }
            owner.Invalidate();
        }
    }

    /// <summary>The parts a gauge is built from; a change repaints the control holding the gauge.</summary>
    public abstract class GaugeElement : ISupportInitialize
    {
        public string Name { get; set; }
        public int ZOrder { get; set; }
        internal IGauge Gauge { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected void Repaint()
        {
            if (Gauge != null && Gauge.Owner != null)
                Gauge.Owner.Invalidate();
        }
    }

    /// <summary>A list of elements that remembers the gauge they belong to.</summary>
    public class GaugeElementCollection<T> : List<T> where T : GaugeElement
    {
        private readonly IGauge gauge;

        public GaugeElementCollection(IGauge gauge) { this.gauge = gauge; }

        public new void AddRange(IEnumerable<T> elements)
        {
            foreach (T element in elements)
            {
                element.Gauge = gauge;
                Add(element);
            }
        }
    }

    public abstract class GaugeBase : IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public GaugeControl Owner { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Bounds, or the whole control when the gauge was given none.</summary>
        protected Rectangle DrawBounds
        {
            get { return Bounds.IsEmpty && Owner != null ? Owner.ClientRectangle : Bounds; }
        }

        public abstract void Draw(Graphics g);
    }
}

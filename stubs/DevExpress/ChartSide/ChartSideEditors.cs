// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the editors only the chart
// control uses - RangeControl (a bar showing its selected range) and ProgressBarControl (a bar
// showing Position).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressViewStyle { Solid, Broken }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public bool AutoHeight { get; set; } = true;
    }

    public partial class RepositoryItemProgressBar
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Color StartColor { get; set; } = Color.SteelBlue;
        public Color EndColor { get; set; } = Color.SteelBlue;
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class RangeControlRange
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class RangeControlRangeEventArgs : EventArgs
    {
    }

    public delegate void RangeChangedEventHandler(object sender, RangeControlRangeEventArgs range);

    /// <summary>A bar over the whole range, all of it selected (nothing changes the selection here).</summary>
    public partial class RangeControl : Control
    {
        public RangeControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public object Client { get; set; }
        public object StyleController { get; set; }
        /// <summary>
        /// RangeChanged is never raised and SelectedRange is never read or changed, so the bar
        /// always paints the whole track as selected; the real control lets the user drag the range
        /// and raises RangeChanged.
        /// </summary>
        public event RangeChangedEventHandler RangeChanged;

        public RangeControlRange SelectedRange { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(Color.FromArgb(40, 40, 44));
            var track = new RectangleF(4, 4, Width - 8, Height - 8);
            using (var selected = new SolidBrush(Color.FromArgb(90, 120, 160)))
            using (var thumb = new Pen(Color.WhiteSmoke, 3))
            {
                g.FillRectangle(selected, track);
                g.DrawLine(thumb, track.Left, track.Top, track.Left, track.Bottom);
                g.DrawLine(thumb, track.Right, track.Top, track.Right, track.Bottom);
            }
        }
    }

    /// <summary>A bar filled to Position percent, shaded from StartColor to EndColor; Broken draws it in blocks.</summary>
    public partial class ProgressBarControl : Control
    {
        private int position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get { return position; }
            set
            {
                // The range is fixed at 0 to 100 here, where the real control clamps to
                // Properties.Minimum and Maximum, which default to 0 and 100.
                position = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        public object EditValue
        {
            get { return position; }
            set { Position = Convert.ToInt32(value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color back = Properties.Appearance.Options.UseBackColor ? Properties.Appearance.BackColor : SystemColors.Control;
            g.Clear(back);
            var inner = new Rectangle(1, 1, Width - 2, Height - 2);
            int filled = inner.Width * position / 100;
            if (filled > 0)
            {
                var fill = new Rectangle(inner.X, inner.Y, filled, inner.Height);
                using (var brush = new LinearGradientBrush(new Rectangle(inner.X - 1, inner.Y, inner.Width + 2, inner.Height), Properties.StartColor, Properties.EndColor, LinearGradientMode.Horizontal))
                    g.FillRectangle(brush, fill);
                if (Properties.ProgressViewStyle == ProgressViewStyle.Broken)
                    using (var gap = new Pen(back, 2))
                        for (int x = inner.X + 8; x < inner.X + filled; x += 8)
                            g.DrawLine(gap, x, inner.Top, x, inner.Bottom);
            }
            using (var border = new Pen(Color.DimGray))
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
        }
    }
}

// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the layout control
// (DevExpress.XtraLayout). Items keep their designed Location and Size inside their group; the
// LayoutControl scales that design to its client area (rows of a fixed height keep it) and places each
// item's control there (with the item's text as a caption on its left). A TabbedControlGroup shows a
// tab strip and only the selected page's controls, and raises SelectedPageChanged when the user picks
// another page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        /// <summary>Width of the caption on the left of the control (0: measured from Text).</summary>
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public partial class LayoutItemCollection : List<BaseLayoutItem>
    {
    }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>
        /// Never read in this stub, so a group without borders gets no indents either way.
        /// DevExpress uses this setting to decide whether such a group keeps its indents.
        /// </summary>
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
    }

    public partial class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;

        public List<LayoutControlGroup> TabPages { get; } = new List<LayoutControlGroup>();

        internal event EventHandler Changed;

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public LayoutControlGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                LayoutControlGroup prev = SelectedTabPage;
                selected = value;
                if (prev == value)
                    return;
                Changed?.Invoke(this, EventArgs.Empty);
                // The args carry no pages here. DevExpress's LayoutTabPageChangedEventArgs gives
                // the new and previous page as Page and PrevPage.
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs());
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = TabPages[value]; }
        }
    }

    public partial class LayoutControl : Control, ISupportInitialize
    {
        const int Padding10 = 10, ItemInset = 2, GroupHeader = 22, TabHeader = 26;
        readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        readonly Dictionary<TabbedControlGroup, TabControl> tabStrips = new Dictionary<TabbedControlGroup, TabControl>();
        readonly Dictionary<LayoutControlGroup, Label> groupCaptions = new Dictionary<LayoutControlGroup, Label>();
        bool initializing, arranging;
        float sx = 1, sy = 1;
        List<BaseLayoutItem> fixedRows = new List<BaseLayoutItem>();

        /// <summary>
        /// Null until assigned, and OnLayout arranges nothing while it is null. DevExpress's
        /// LayoutControl creates its own root group.
        /// </summary>
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing || arranging || Root == null)
                return;
            arranging = true;
            SuspendLayout();
            try
            {
                Size content = Extent(Root);
                sx = content.Width > 0 ? Math.Max(0.1f, (ClientSize.Width - 2f * Padding10) / content.Width) : 1;
                // Rows of a fixed height keep it; the other rows share what is left.
                fixedRows = Root.Items.FindAll(i => (i as LayoutControlItem)?.FixedHeight == true);
                int kept = fixedRows.Sum(i => i.Size.Height);
                sy = content.Height > kept ? Math.Max(0.1f, (ClientSize.Height - 2f * Padding10 - kept) / (content.Height - kept)) : 1;
                PlaceChildren(Root, Point.Empty, true);
            }
            finally
            {
                ResumeLayout(false);
                arranging = false;
            }
        }

        static Size Extent(LayoutControlGroup group)
        {
            int w = 0, h = 0;
            foreach (BaseLayoutItem item in group.Items)
            {
                w = Math.Max(w, item.Location.X + item.Size.Width);
                h = Math.Max(h, item.Location.Y + item.Size.Height);
            }
            return new Size(w, h);
        }

        Rectangle Scale(Rectangle r)
        {
            int x = Padding10 + (int)(r.X * sx), y = ScaleY(r.Y);
            return new Rectangle(x, y, Padding10 + (int)(r.Right * sx) - x, ScaleY(r.Bottom) - y);
        }

        int ScaleY(int y)
        {
            int kept = fixedRows.Sum(i => Math.Max(0, Math.Min(y, i.Location.Y + i.Size.Height) - i.Location.Y));
            return Padding10 + kept + (int)((y - kept) * sy);
        }

        void PlaceChildren(LayoutControlGroup group, Point origin, bool visible)
        {
            foreach (BaseLayoutItem item in group.Items)
                Place(item, new Rectangle(new Point(origin.X + item.Location.X, origin.Y + item.Location.Y), item.Size), visible);
        }

        void Place(BaseLayoutItem item, Rectangle design, bool visible)
        {
            if (item is LayoutControlItem)
                PlaceControl((LayoutControlItem)item, Scale(design), visible);
            else if (item is LayoutControlGroup)
            {
                LayoutControlGroup group = (LayoutControlGroup)item;
                int header = 0;
                // Only a bold caption label is drawn for a group whose borders are visible. No
                // frame is painted around the group, unlike DevExpress, which draws a group box.
                if (group.GroupBordersVisible && group.TextVisible)
                {
                    header = GroupHeader;
                    Label caption = Caption(groupCaptions, group, group.Text);
                    Rectangle r = Scale(design);
                    caption.Font = new Font(Font, FontStyle.Bold);
                    caption.SetBounds(r.X, r.Y, r.Width, GroupHeader - 4);
                    caption.Visible = visible;
                }
                PlaceChildren(group, new Point(design.X, design.Y + (int)(header / sy)), visible);
            }
            else if (item is TabbedControlGroup)
            {
                TabbedControlGroup tabbed = (TabbedControlGroup)item;
                TabControl strip = TabStrip(tabbed);
                Rectangle r = Scale(design);
                strip.SetBounds(r.X, r.Y, r.Width, TabHeader);
                strip.Visible = visible;
                Point origin = new Point(design.X, design.Y + (int)(TabHeader / sy));
                foreach (LayoutControlGroup page in tabbed.TabPages)
                    PlaceChildren(page, origin, visible && page == tabbed.SelectedTabPage);
            }
        }

        void PlaceControl(LayoutControlItem item, Rectangle r, bool visible)
        {
            r.Inflate(-ItemInset, -ItemInset);
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                Label caption = Caption(captions, item, item.Text);
                int width = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width + 4;
                caption.SetBounds(r.X, r.Y + 3, width, Math.Min(r.Height, Font.Height + 4));
                caption.Visible = visible;
                r.X += width + item.TextToControlDistance;
                r.Width -= width + item.TextToControlDistance;
            }
            if (item.Control == null)
                return;
            if (item.Control.Parent != this)
                Controls.Add(item.Control);
            item.Control.Bounds = r;
            item.Control.Visible = visible;
        }

        Label Caption<T>(Dictionary<T, Label> cache, T key, string text)
        {
            Label label;
            if (!cache.TryGetValue(key, out label))
            {
                label = new Label { AutoSize = false, BackColor = Color.Transparent };
                cache[key] = label;
                Controls.Add(label);
            }
            label.Text = text;
            return label;
        }

        TabControl TabStrip(TabbedControlGroup tabbed)
        {
            TabControl strip;
            if (!tabStrips.TryGetValue(tabbed, out strip))
            {
                strip = new TabControl();
                foreach (LayoutControlGroup page in tabbed.TabPages)
                    strip.TabPages.Add(new TabPage(page.Text));
                strip.SelectedIndex = tabbed.SelectedTabPageIndex;
                strip.SelectedIndexChanged += (s, e) =>
                {
                    if (strip.SelectedIndex >= 0)
                        tabbed.SelectedTabPageIndex = strip.SelectedIndex;
                };
                tabbed.Changed += (s, e) =>
                {
                    strip.SelectedIndex = tabbed.SelectedTabPageIndex;
                    PerformLayout();
                };
                tabStrips[tabbed] = strip;
                Controls.Add(strip);
            }
            return strip;
        }
    }
}

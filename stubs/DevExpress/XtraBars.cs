// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the bar manager
// (DevExpress.XtraBars) shown as a MenuStrip (main menu bar) and a StatusStrip (status bar) whose
// items raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
    }

    public partial class BarItem : Component
    {
        string caption = string.Empty;
        bool enabled = true;
        internal ToolStripItem StripItem;

        public string Name { get; set; }
        public int Id { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; if (StripItem != null) StripItem.Text = caption; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (StripItem != null) StripItem.Enabled = value; }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            // The event args are empty in this stub. DevExpress's ItemClickEventArgs also tells
            // the handler which item and link were clicked, through Item and Link.
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public partial class BarButtonItem : BarItem
    {
    }

    public partial class BarStaticItem : BarItem
    {
    }

    public partial class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public partial class LinksInfo : List<LinkPersistInfo>
    {
    }

    public enum BarDockStyle
    {
        Top,
        Bottom
    }

    public partial class Bar
    {
        public string BarName { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public partial class BarDockControl : Control
    {
    }

    /// <summary>
    /// On EndInit the bars are built on Form: the MainMenu bar as a MenuStrip (a BarSubItem is a menu
    /// with its links as entries), the StatusBar bar as a StatusStrip, any other bar as a ToolStrip.
    /// </summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control Form { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Form == null)
                return;
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Name = bar.BarName;
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                AddLinks(strip.Items, bar.LinksPersistInfo, bar == StatusBar);
                Form.Controls.Add(strip);
                if (bar == MainMenu && Form is Form)
                    ((Form)Form).MainMenuStrip = (MenuStrip)strip;
            }
        }

        static void AddLinks(ToolStripItemCollection target, LinksInfo links, bool status)
        {
            foreach (LinkPersistInfo link in links)
            {
                BarItem item = link.Item;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                ToolStripItem stripItem;
                if (status)
                    stripItem = new ToolStripStatusLabel(item.Caption);
                else
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption);
                    if (item is BarSubItem)
                        AddLinks(menuItem.DropDownItems, ((BarSubItem)item).LinksPersistInfo, false);
                    stripItem = menuItem;
                }
                stripItem.Name = item.Name;
                stripItem.Enabled = item.Enabled;
                if (!(item is BarSubItem))
                    stripItem.Click += (s, e) => item.PerformClick();
                item.StripItem = stripItem;
                target.Add(stripItem);
            }
        }
    }
}

// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the bar parts only the chart
// control uses - PopupMenu (shown as a context menu whose entries raise ItemClick), BarEditItem and
// the BarManager options its designer sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public partial class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    public partial class BarManager
    {
        public bool AllowCustomization { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DockingEnabled { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }

    /// <summary>A context menu: each link is an entry raising its item's ItemClick; an edit item with no editor is left out.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            menu.Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                if (item is BarEditItem && ((BarEditItem)item).Edit == null)
                    continue;
                var entry = new ToolStripMenuItem(item.Caption) { Name = item.Name, Enabled = item.Enabled };
                entry.Click += (s, e) => item.PerformClick();
                menu.Items.Add(entry);
            }
            menu.Show(screenPoint);
        }
    }
}

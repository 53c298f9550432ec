// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the data grid
// (DevExpress.XtraGrid) shown as a DataGridView over DataSource with the view's columns and editors (text,
// check box, lookup list); an edited row raises RowUpdated when the user leaves it for another row or
// control; with OptionsView.ShowPreview each row shows its PreviewFieldName text under it; ExportToXls
// writes the rows as an HTML table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl
    {
        BaseView mainView;
        object dataSource;
        int editedRow = -1;

        public GridControl()
        {
            Grid = new BoundGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            Controls.Add(Grid);
            // An edited row is reported once the user leaves it (Mono's DataGridView raises no RowValidated).
            Grid.CellValueChanged += (s, e) => editedRow = e.RowIndex;
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.CurrentCellAddress.Y != editedRow)
                    RowLeft();
            };
            Grid.Leave += (s, e) =>
            {
                Grid.EndEdit();
                RowLeft();
            };
            Grid.DataBindingComplete += (s, e) => ShowPreview();
            Grid.SizeChanged += (s, e) => ShowPreview();
            Grid.CellPainting += PaintCell;
            Grid.RowPostPaint += PaintPreview;
        }

        void RowLeft()
        {
            int row = editedRow;
            editedRow = -1;
            if (row >= 0 && row < Grid.Rows.Count && Grid.Rows[row].DataBoundItem != null)
                (mainView as GridView)?.OnRowUpdated(Grid.Rows[row].DataBoundItem);
        }

        string PreviewText(DataGridViewRow row)
        {
            object item = row.DataBoundItem;
            string field = (mainView as GridView)?.PreviewFieldName;
            return item == null || string.IsNullOrEmpty(field) ? "" : Convert.ToString(TypeDescriptor.GetProperties(item)[field]?.GetValue(item));
        }

        /// <summary>With ShowPreview each row is made taller by the height of its preview text, else back to one line.</summary>
        internal void ShowPreview()
        {
            bool show = (mainView as GridView)?.OptionsView.ShowPreview == true;
            int width = Math.Max(50, Grid.ClientSize.Width - Grid.RowHeadersWidth - 8);
            foreach (DataGridViewRow row in Grid.Rows)
                row.Height = Grid.RowTemplate.Height + (show ? TextRenderer.MeasureText(PreviewText(row) + " ", Grid.Font, new Size(width, 0), TextFormatFlags.WordBreak).Height + 4 : 0);
            Grid.Invalidate();
        }

        int PreviewHeight(int rowIndex)
        {
            return rowIndex < 0 ? 0 : Grid.Rows[rowIndex].Height - Grid.RowTemplate.Height;
        }

        // A row with a preview shows its cells in the top line (Mono centres check boxes in the whole row).
        void PaintCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int preview = PreviewHeight(e.RowIndex);
            if (preview <= 0 || e.ColumnIndex < 0)
                return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
            Rectangle top = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - preview);
            if (e.Value is bool)
                ControlPaint.DrawCheckBox(e.Graphics, top.X + (top.Width - 13) / 2, top.Y + (top.Height - 13) / 2, 13, 13, (bool)e.Value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            else
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, top,
                    (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        // The preview text is written across the row's cells, under them.
        void PaintPreview(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int preview = PreviewHeight(e.RowIndex);
            if (preview <= 0)
                return;
            int left = e.RowBounds.X + (Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0);
            Rectangle bounds = new Rectangle(left, e.RowBounds.Bottom - preview, e.RowBounds.Right - left, preview);
            e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
            TextRenderer.DrawText(e.Graphics, PreviewText(Grid.Rows[e.RowIndex]), Grid.Font, Rectangle.Inflate(bounds, -4, -2), Color.RoyalBlue, TextFormatFlags.WordBreak);
            e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        internal DataGridView Grid { get; private set; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public bool IsPrintingAvailable { get { return true; } }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { value.GridControl = this; Bind(); } }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // The grid shows the binding source's list and is bound anew when the list is replaced
                // (Mono's grid keeps the binding source's old current row and throws if the new list is shorter).
                BindingSource source = value as BindingSource;
                if (source != null)
                    source.ListChanged += (s, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.Reset)
                            Bind();
                    };
                Bind();
            }
        }

        void Bind()
        {
            GridView view = mainView as GridView;
            if (view != null && Grid.Columns.Count == 0)
                foreach (GridColumn column in view.Columns)
                {
                    if (!column.Visible)
                        continue;
                    RepositoryItemGridLookUpEdit lookup = column.ColumnEdit as RepositoryItemGridLookUpEdit;
                    DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : lookup != null
                        ? new DataGridViewComboBoxColumn { CellTemplate = new LookupCell(), DataSource = lookup.DataSource, DisplayMember = lookup.DisplayMember, ValueMember = lookup.ValueMember }
                        : new DataGridViewTextBoxColumn();
                    gridColumn.DataPropertyName = column.FieldName;
                    gridColumn.HeaderText = column.FieldName;
                    gridColumn.Name = column.FieldName;
                    Grid.Columns.Add(gridColumn);
                }
            object list = (dataSource as BindingSource)?.List ?? dataSource;
            if (!Equals(Grid.DataSource, list))
                Grid.DataSource = list;
        }
    }

    /// <summary>
    /// A grid that is bound anew before it paints or takes input when its list no longer holds the rows it
    /// shows (a list emptied with Clear() tells no one, and Mono's grid throws on a click on a row it lost).
    /// </summary>
    class BoundGrid : DataGridView
    {
        void Rebind()
        {
            IList list = DataSource as IList;
            if (list != null && list.Count != Rows.Count)
            {
                DataSource = null;
                DataSource = list;
            }
        }

        protected override void OnPaint(PaintEventArgs e) { Rebind(); base.OnPaint(e); }
        protected override void OnMouseDown(MouseEventArgs e) { Rebind(); base.OnMouseDown(e); }
        protected override void OnKeyDown(KeyEventArgs e) { Rebind(); base.OnKeyDown(e); }
    }

    /// <summary>
    /// A lookup cell: shows the DisplayMember of the item whose ValueMember is the cell's value and stores
    /// the ValueMember of the item picked (Mono's combo box cell shows the value and parses the text).
    /// </summary>
    class LookupCell : DataGridViewComboBoxCell
    {
        object Find(object key, string from, string to)
        {
            IEnumerable items = DataSource as IEnumerable;
            if (items != null && key != null)
                foreach (object item in items)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    if (Equals(Convert.ToString(properties[from]?.GetValue(item)), Convert.ToString(key)))
                        return properties[to]?.GetValue(item);
                }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Find(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return Find(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn : Component
    {
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public RepositoryItem ColumnEdit { get; set; }
    }

    public partial class GridColumnCollection : List<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component
    {
        public GridControl GridControl { get; set; }
    }

    public partial class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(object row)
        {
            Row = row;
        }

        public object Row { get; private set; }
    }

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        bool showPreview;
        internal event EventHandler Changed;

        public bool ShowPreview { get { return showPreview; } set { showPreview = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public partial class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.Changed += (s, e) => GridControl?.ShowPreview();
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string PreviewFieldName { get; set; }

        public event RowObjectEventHandler RowUpdated;

        internal void OnRowUpdated(object row)
        {
            RowUpdated?.Invoke(this, new RowObjectEventArgs(row));
        }

        /// <summary>Writes the rows of the grid's data source, one column per visible column, as an HTML table (which spreadsheets open as .xls).</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\n<table" + (options.ShowGridLines ? " border=\"1\"" : "") + ">\n<tr>");
            List<GridColumn> columns = Columns.FindAll(c => c.Visible);
            foreach (GridColumn column in columns)
                html.Append("<th>").Append(WebUtility.HtmlEncode(column.FieldName)).Append("</th>");
            html.Append("</tr>\n");
            IEnumerable rows = GridControl?.DataSource as IEnumerable;
            if (rows != null && !(rows is string))
                foreach (object row in rows)
                {
                    html.Append("<tr>");
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    foreach (GridColumn column in columns)
                        html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(properties[column.FieldName]?.GetValue(row)))).Append("</td>");
                    html.Append("</tr>\n");
                }
            html.Append("</table>\n</body></html>\n");
            File.WriteAllText(filePath, html.ToString(), new UTF8Encoding(false));
        }
    }
}

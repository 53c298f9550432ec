// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the data grid
// (DevExpress.XtraGrid) shown as a DataGridView over DataSource with the view's columns; an edited value
// raises RowUpdated once written to its row; ExportToXls writes the rows as an HTML table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false
            };
            Controls.Add(Grid);
            // Raised once an edited value has been written to the row's object.
            Grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && Grid.Rows[e.RowIndex].DataBoundItem != null)
                    (mainView as GridView)?.OnRowUpdated(e.RowIndex, Grid.Rows[e.RowIndex].DataBoundItem);
            };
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
            set { dataSource = value; Bind(); }
        }

        void Bind()
        {
            GridView view = mainView as GridView;
            if (view != null && Grid.Columns.Count == 0)
                foreach (GridColumn column in view.Columns)
                {
                    if (!column.Visible)
                        continue;
                    DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    gridColumn.DataPropertyName = column.FieldName;
                    gridColumn.HeaderText = column.FieldName;
                    gridColumn.Name = column.FieldName;
                    Grid.Columns.Add(gridColumn);
                }
            if (!Equals(Grid.DataSource, dataSource))
                Grid.DataSource = dataSource;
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
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        public bool ShowPreview { get; set; }
    }

    public partial class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string PreviewFieldName { get; set; }

        public event RowObjectEventHandler RowUpdated;

        internal void OnRowUpdated(int rowHandle, object row)
        {
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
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
            File.WriteAllText(filePath, html.ToString(), Encoding.UTF8);
        }
    }
}

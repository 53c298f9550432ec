// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the data grid
// (DevExpress.XtraGrid) shown as a DataGridView over DataSource with the view's columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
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
        }

        internal DataGridView Grid { get; private set; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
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

        public void BeginInit() { }
        public void EndInit() { Bind(); }

        internal void Bind()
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
                    gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    gridColumn.Name = column.Name ?? column.FieldName;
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
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
    }

    public partial class GridColumnCollection : List<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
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
        public bool ShowGroupPanel { get; set; }
    }

    public partial class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string PreviewFieldName { get; set; }

        public event RowObjectEventHandler RowUpdated;

        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            throw new NotImplementedException("GridView.ExportToXls is not written yet (Cook Data tab, issue 6).");
        }
    }
}

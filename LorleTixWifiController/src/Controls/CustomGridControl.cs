using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace LorleTixWifiController.Controls
{
    /// <summary>The grid of saved readings on the Cook Data tab.</summary>
    public class CustomGridControl : GridControl
    {
    }

    /// <summary>The view of CustomGridControl.</summary>
    public class CustomGridView : GridView
    {
    }
}

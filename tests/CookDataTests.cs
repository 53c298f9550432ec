/*
 * Drives the Cook Data tab's Controller calls against an empty database in a new temporary folder
 * for each test. There is no Dispose, because only DataDirectory changes between tests. The first
 * test makes, in order, the calls the tab's event handlers make. The second builds the real main
 * form, runs its private GetDbData by reflection, and works the lookup and grid as a user would.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using LorleTixWifiController;
using Xunit;

// The Cook Data tab's calls on Controller (pick a cook, leave an edited row, Save Notes) against a fresh
// database: only the picked cook's readings come back, and an edit changes only its own reading or cook.
[Collection("Serial")]
public class CookDataTests
{
    public CookDataTests()
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Path.GetTempPath(), "lorletix-" + Guid.NewGuid().ToString("N")) + @"\");
    }

    [Fact]
    public void PickedCookShowsItsReadingsAndEditsKeepToTheirRow()
    {
        int brisket = LorleTixData.InsertLorleTixCooks("Brisket");
        int ribs = LorleTixData.InsertLorleTixCooks("Ribs");
        // The readings alternate Brisket, Ribs, Brisket, so a filter by cook must skip the middle
        // row. It cannot simply take a run of adjacent rows.
        foreach (int cook in new[] { brisket, ribs, brisket })
            LorleTixData.InsertLorleTixData(new LorleTixCookData { LorleTixCooksId = cook, CreateDate = DateTime.Now, Pit_Temp = 225, Notes = "start" });
        LorleTixCooks other = Controller.GetLorleTixCook(ribs);
        other.Notes = "cherry";
        Controller.UpdateLorleTixCookNotes(other);

        // gridLookUpEditLorleTixCooks_EditValueChanged, then btnSaveNotes_Click with Yes.
        LorleTixCooks picked = Controller.GetLorleTixCook(brisket);
        var rows = Controller.GetCookDataReload(brisket);
        Assert.Equal(new[] { brisket, brisket }, rows.Select(r => r.LorleTixCooksId));
        // GetCookDataReload also keeps the very list it returns in Context.LorleTixCookCollection,
        // and the second test relies on that.
        Assert.Same(rows, Context.LorleTixCookCollection);
        picked.Notes = "hickory";
        Controller.UpdateLorleTixCookNotes(picked);

        // gridViewSavedCooks_RowUpdated with the row the user left.
        rows[1].Notes = "wrapped";
        rows[1].Annotation = true;
        rows[1].AnnotationSeriesId = 1;
        Controller.UpdateLorleTixCookDataNotes(rows[1]);

        var saved = Controller.GetCookDataReload(brisket);
        // Only the edited second Brisket reading changes. The first keeps the note "start", has no
        // annotation and a null series id.
        Assert.Equal(new object[] { "start", false, null, "wrapped", true, 1 },
            new object[] { saved[0].Notes, saved[0].Annotation, saved[0].AnnotationSeriesId, saved[1].Notes, saved[1].Annotation, saved[1].AnnotationSeriesId });
        Assert.Equal("start", Controller.GetCookDataReload(ribs).Single().Notes);
        Assert.Equal(new[] { "hickory", "cherry" }, new[] { Controller.GetLorleTixCook(brisket).Notes, Controller.GetLorleTixCook(ribs).Notes });
    }

    [Fact]
    public void GridShowsNoRowsOnceStartEmptiesItsListAndTheCookPickedAgain()
    {
        int brisket = LorleTixData.InsertLorleTixCooks("Brisket");
        for (int i = 0; i < 3; i++)
            LorleTixData.InsertLorleTixData(new LorleTixCookData { LorleTixCooksId = brisket, CreateDate = DateTime.Now.AddMinutes(i), Pit_Temp = 225 });
        using (var form = new LorleTixWifiMainForm())
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(LorleTixWifiMainForm).GetMethod("GetDbData", hidden).Invoke(form, null);
            var lookup = ChartTests.Field<GridLookUpEdit>(form, "gridLookUpEditLorleTixCooks");
            var grid = ChartTests.Field<Control>(form, "gridControlSavedCooks").Controls.OfType<DataGridView>().Single();
            // The value is set as a long, the type the lookup holds for a cook's id. Picking
            // Brisket fills the grid with its three readings.
            lookup.EditValue = (long)brisket;
            Assert.Equal(3, grid.Rows.Count);

            // StartCookForm's Start, Reload and Restart, then a click on the second row.
            Context.LorleTixCookCollection.Clear();
            // The mouse press lands halfway down the second row: the header height plus one and a
            // half row heights. It happens after the shared list was emptied, and the grid then
            // shows no rows.
            typeof(Control).GetMethod("OnMouseDown", hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, grid.ColumnHeadersHeight + grid.RowTemplate.Height * 3 / 2, 0) });
            Assert.Equal(0, grid.Rows.Count);

            // Picking the same cook again reads its readings back from the database, so all three
            // rows return.
            lookup.EditValue = (long)brisket;
            Assert.Equal(3, grid.Rows.Count);
        }
    }
}

/*
 * Checks the cook and reading store: cooks and readings are inserted through LorleTixData, then
 * read back, reloaded or deleted. The constructor points DataDirectory at a new folder for each
 * test, so ids and seeded rows start from an empty store. The Serial collection keeps these tests
 * apart from the device and web host tests, which change the same AppDomain data and static state.
 */
using System;
using System.IO;
using System.Linq;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using Xunit;

[Collection("Serial")]
public class DataTests
{
    // A fresh database per test, in a data folder written with backslashes as Program.cs does.
    public DataTests()
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Path.GetTempPath(), "lorletix-" + Guid.NewGuid().ToString("N")) + @"\");
    }

    /// <summary>
    /// Stores one reading for a cook with fixed fan output and timer values. It returns the id from
    /// InsertLorleTixData, which the ordering test compares with LorleTixCookDataId.
    /// </summary>
    static int Reading(int cookId, DateTime time, int pit)
    {
        return LorleTixData.InsertLorleTixData(new LorleTixCookData
        {
            LorleTixCooksId = cookId, CreateDate = time, Pit_Temp = pit, Output_Percent = 37.5F, Timer_Curr = TimeSpan.FromMinutes(90)
        });
    }

    [Fact]
    public void DeleteTakesTheCooksReadingsAndNoOtherCooks()
    {
        int id = LorleTixData.InsertLorleTixCooks("Brisket");
        int other = LorleTixData.InsertLorleTixCooks("Ribs");
        Reading(id, DateTime.Now, 200);
        Reading(id, DateTime.Now, 210);
        Reading(other, DateTime.Now, 220);

        // Three is one more than the two readings of this cook, and the other cook's reading must
        // survive the delete.
        Assert.Equal(3, LorleTixData.DeleteLorleTixCooks(id));
        // A deleted cook is expected to come back with an empty name.
        Assert.Equal(string.Empty, LorleTixData.GetLorleTixCook(id).CookName);
        Assert.Empty(LorleTixData.GetLorleTixCooksDataReload(id));
        Assert.Single(LorleTixData.GetLorleTixCooksDataReload(other));
        Assert.Equal(new[] { "Ribs" }, LorleTixData.GetLorleTixCooks().Select(c => c.CookName));
    }

    [Fact]
    public void ReadingsReloadInTimeOrderWithTheirValues()
    {
        int id = LorleTixData.InsertLorleTixCooks("Pork");
        DateTime start = new DateTime(2024, 5, 1, 10, 0, 0);
        // The later reading is inserted first, so the reload must order by CreateDate, not by
        // insertion.
        int later = Reading(id, start.AddMinutes(10), 250);
        int first = Reading(id, start, 225);

        var readings = LorleTixData.GetLorleTixCooksDataReload(id);
        Assert.Equal(new[] { first, later }, readings.Select(r => r.LorleTixCookDataId));
        Assert.Equal(new[] { start, start.AddMinutes(10) }, readings.Select(r => r.CreateDate));
        Assert.Equal(new[] { 225, 250 }, readings.Select(r => r.Pit_Temp));
        // Each reloaded reading also carries its cook's name.
        Assert.Equal(new object[] { TimeSpan.FromMinutes(90), 37.5F, "Pork" }, new object[] { readings[0].Timer_Curr, readings[0].Output_Percent, readings[0].CookName });
    }

    [Fact]
    public void AnnotationSeriesAreSeeded()
    {
        // A fresh database already holds these five series, with ids 1 to 5.
        Assert.Equal(new[] { "1 Pit", "2 Food 1", "3 Food 2", "4 Food 3", "5 Fan Output" },
            LorleTixData.GetAnnotationSeries().Select(a => a.AnnotationSeriesId + " " + a.AnnotationSeriesName));
    }
}

using System;
using System.IO;
using System.Linq;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using Xunit;

[Collection("Serial")]
public class DataTests
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "lorletix-" + Guid.NewGuid().ToString("N"));

    // A fresh database per test, in a data folder written with backslashes as Program.cs does.
    public DataTests()
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", folder + @"\");
    }

    static int Reading(int cookId, DateTime time, int pit, string notes = "")
    {
        return LorleTixData.InsertLorleTixData(new LorleTixCookData
        {
            LorleTixCooksId = cookId, CreateDate = time, Pit_Temp = pit, Food1_Temp = pit - 100,
            Output_Percent = 37.5F, Timer_Curr = TimeSpan.FromMinutes(90), Notes = notes
        });
    }

    [Fact]
    public void CookIsStoredReadNotedAndDeletedWithItsReadings()
    {
        int id = LorleTixData.InsertLorleTixCooks("Brisket");
        int other = LorleTixData.InsertLorleTixCooks("Ribs");
        Assert.NotEqual(id, other);
        Assert.Equal(new[] { "Brisket", "Ribs" }, LorleTixData.GetLorleTixCooks().Select(c => c.CookName));
        Assert.True(File.Exists(Path.Combine(folder, "LorleTixWifi.db")));

        LorleTixCooks cook = LorleTixData.GetLorleTixCook(id);
        Assert.Equal("Brisket", cook.CookName);
        cook.Notes = "hickory";
        Assert.Equal(1, LorleTixData.UpdateLorleTixCookNotes(cook));
        Assert.Equal("hickory", LorleTixData.GetLorleTixCook(id).Notes);

        Reading(id, DateTime.Now, 200);
        Reading(id, DateTime.Now, 210);
        Reading(other, DateTime.Now, 220);
        Assert.Equal(3, LorleTixData.DeleteLorleTixCooks(id));
        Assert.Equal(string.Empty, LorleTixData.GetLorleTixCook(id).CookName);
        Assert.Empty(LorleTixData.GetLorleTixCooksDataReload(id));
        Assert.Single(LorleTixData.GetLorleTixCooksDataReload(other));
    }

    [Fact]
    public void ReadingsReloadInTimeOrderAndKeepTheirNotes()
    {
        int id = LorleTixData.InsertLorleTixCooks("Pork");
        DateTime start = new DateTime(2024, 5, 1, 10, 0, 0);
        int later = Reading(id, start.AddMinutes(10), 250);
        int first = Reading(id, start, 225);

        var readings = LorleTixData.GetLorleTixCooksDataReload(id);
        Assert.Equal(new[] { first, later }, readings.Select(r => r.LorleTixCookDataId));
        Assert.Equal(new[] { start, start.AddMinutes(10) }, readings.Select(r => r.CreateDate));
        Assert.Equal(new[] { 225, 250 }, readings.Select(r => r.Pit_Temp));
        Assert.Equal(125, readings[0].Food1_Temp);
        Assert.Equal(TimeSpan.FromMinutes(90), readings[0].Timer_Curr);
        Assert.Equal(37.5F, readings[0].Output_Percent);
        Assert.Equal("Pork", readings[0].CookName);

        readings[1].Notes = "wrapped";
        readings[1].Annotation = true;
        readings[1].AnnotationSeriesId = 2;
        Assert.Equal(1, LorleTixData.UpdateLorleTixCookDataNotes(readings[1]));
        var saved = LorleTixData.GetLorleTixCooksDataReload(id)[1];
        Assert.Equal(new object[] { "wrapped", true, 2, 250 }, new object[] { saved.Notes, saved.Annotation, saved.AnnotationSeriesId, saved.Pit_Temp });
    }

    [Fact]
    public void SettingIsInsertedThenUpdatedAndSeriesAreSeeded()
    {
        Assert.Equal(string.Empty, LorleTixData.GetSetting("IpAddress"));
        LorleTixData.UpdateSetting("IpAddress", "127.0.0.1:8090");
        LorleTixData.UpdateSetting("IpAddress", "localhost:8091");
        Assert.Equal("localhost:8091", LorleTixData.GetSetting("IpAddress"));
        Assert.Equal(1, new LorleTixWifiEntities().LorleTixSettings.Count(s => s.Setting == "IpAddress"));

        Assert.Equal(new[] { "1 Pit", "2 Food 1", "3 Food 2", "4 Food 3", "5 Fan Output" },
            LorleTixData.GetAnnotationSeries().Select(a => a.AnnotationSeriesId + " " + a.AnnotationSeriesName));
    }

    [Fact]
    public void SafeReadObjectConvertsOrFallsBack()
    {
        Assert.Equal(-1, DataHelper.SafeReadObject<int>("abc", -1));
        Assert.Equal(4, DataHelper.SafeReadObject<int>(null, 4));
        Assert.Equal(4, DataHelper.SafeReadObject<int>(string.Empty, 4));
        Assert.Equal(250, DataHelper.SafeReadObject<int>("250", -1));
        Assert.Equal("225", DataHelper.SafeReadObject<string>(225, string.Empty));
        Assert.True(DataHelper.SafeReadObject("true", false));
        Assert.False(DataHelper.SafeReadObject<bool>(0, true));
    }
}

/*
 * Runs the chart and gauge controls against a new database for each test. The constructor points
 * DataDirectory at a new temporary folder and clears the Context chart collections and reading.
 * Dispose puts back the Context values the tests change, because Context is static and shared by
 * every test in the run. SavedCook stores a cook and its readings and makes that cook current.
 * Reloaded then rebuilds Context from the database and draws a new chart from it. Field reads a
 * control's private designer fields by reflection, so the tests can check what the controls show.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using LorleTixWifiController;
using Xunit;

// The chart and gauge user controls as the main form drives them (needs a display: xvfb-run).
[Collection("Serial")]
public class ChartTests : IDisposable
{
    static readonly DateTime Start = new DateTime(2024, 5, 1, 10, 0, 0);

    public ChartTests()
    {
        // The folder name includes a new GUID, so no test can see the cooks or readings written by
        // an earlier test.
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Path.GetTempPath(), "lorletix-" + Guid.NewGuid().ToString("N")) + @"\");
        Context.LorleTixChartPointCollection.Clear();
        Context.LorleTixCurrentChartPointCollection.Clear();
        Context.LorleTixCookData = new LorleTixCookData();
    }

    /// <summary>
    /// These are the values the other tests in the Serial collection expect to find. A test that
    /// changed one and did not reset it would change what the next test sees.
    /// </summary>
    public void Dispose()
    {
        Context.LorleTixWebAvailable = false;
        Context.Deg_Units = 1;
        Context.Food2_SeriesDisplay = true;
        Context.Pit_Setpoint = 225;
        Context.Food1_Setpoint = 195;
        Context.CookStartReloadRestart = CookStartReloadRestart.Start;
        Context.Pit_Name = Context.Food1_Name = Context.Food2_Name = Context.Food3_Name = string.Empty;
    }

    /// <summary>
    /// GetField returns null for a name the type does not declare. The call then throws
    /// NullReferenceException, so a renamed designer field fails the test here.
    /// </summary>
    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Each point's Tag is unboxed as an int, so it throws if a tag holds anything else. The tests
    /// compare these values with the ids of the readings that were inserted.
    /// </summary>
    static int[] Tags(Series series)
    {
        return Enumerable.Range(0, series.Points.Count).Select(i => (int)series.Points[i].Tag).ToArray();
    }

    /// <summary>
    /// ReStartCook makes the new cook current before any reading is stored. Reading i is taken i
    /// minutes after Start, with Pit 225+i and Food1 150+i. For three readings that gives 10:00,
    /// 10:01 and 10:02, with pit temperatures 225, 226 and 227. The method returns the inserted ids
    /// in that order.
    /// </summary>
    static int[] SavedCook(string name, int readings)
    {
        int cook = LorleTixData.InsertLorleTixCooks(name);
        Controller.ReStartCook(name, cook);
        return Enumerable.Range(0, readings).Select(i => LorleTixData.InsertLorleTixData(new LorleTixCookData
        {
            LorleTixCooksId = cook, CreateDate = Start.AddMinutes(i), Pit_Temp = 225 + i, Food1_Temp = 150 + i, Output_Percent = 40
        })).ToArray();
    }

    /// <summary>
    /// The mode is set after ReloadContext and before the first UpdateChart(true). The chart reads
    /// that mode while it draws the reloaded points.
    /// </summary>
    static XtraUserChartControl Reloaded(CookStartReloadRestart mode)
    {
        Controller.ReloadContext();
        Context.CookStartReloadRestart = mode;
        var chart = new XtraUserChartControl();
        chart.UpdateChart(true);
        return chart;
    }

    [Theory]
    [InlineData(CookStartReloadRestart.Reload, CookStartReloadRestart.Reload)]
    [InlineData(CookStartReloadRestart.Restart, CookStartReloadRestart.Start)]
    public void ReloadedCookIsDrawnOnEverySeriesWithHiddenSeriesHidden(CookStartReloadRestart mode, CookStartReloadRestart after)
    {
        int[] ids = SavedCook("Brisket", 3);
        Context.Food2_SeriesDisplay = false;

        SeriesCollection series = Field<ChartControl>(Reloaded(mode), "chartControl1").Series;

        // Every one of the five series gets one point per stored reading, and each point is tagged
        // with that reading's id.
        Assert.All(series, s => Assert.Equal(ids, Tags(s)));
        Assert.Equal(Start.AddMinutes(2), series[0].Points[2].DateTimeArgument);
        // Only the third series, Food2, is hidden, because the test set Food2_SeriesDisplay to
        // false.
        Assert.Equal(new[] { true, true, false, true, true }, series.Select(s => s.Visible));
        Assert.Equal(after, Context.CookStartReloadRestart);
    }

    [Fact]
    public void AnnotatedReadingsArePinnedToTheirSeriesUpToTheLastReading()
    {
        int[] ids = SavedCook("Ribs", 3);
        var readings = LorleTixData.GetLorleTixCooksDataReload(Context.CurrentLorleTixCooksId);
        readings[0].Notes = "<p>spritz &amp; wrap</p>";
        readings[0].Annotation = true;
        readings[0].AnnotationSeriesId = 2;
        readings[2].Notes = "probe moved";
        readings[2].Annotation = true;
        readings[2].AnnotationSeriesId = 1;
        LorleTixData.UpdateLorleTixCookDataNotes(readings[0]);
        LorleTixData.UpdateLorleTixCookDataNotes(readings[2]);
        XtraUserChartControl chart = Reloaded(CookStartReloadRestart.Reload);

        chart.UpdateChartAnnotations();

        ChartControl control = Field<ChartControl>(chart, "chartControl1");
        var notes = control.AnnotationRepository;
        Assert.Equal(new[] { "spritz & wrap " + ids[0], "probe moved " + ids[2] }, notes.Select(n => n.Text));
        Assert.Same(control.Series[1].Points[0], ((SeriesPointAnchorPoint)notes[0].AnchorPoint).SeriesPoint);
        Assert.Same(control.Series[0].Points[2], ((SeriesPointAnchorPoint)notes[1].AnchorPoint).SeriesPoint);
    }

    [Fact]
    public void EachSavedReadingOfACookAddsAPointAndMovesNeedlesAndFanOutput()
    {
        Controller.StartCook("Pork");
        Context.LorleTixWebAvailable = true;
        Context.Pit_Setpoint = 250;
        var chart = new XtraUserChartControl();
        foreach (int pit in new[] { 200, 231 })
        {
            Context.LorleTixCookData = new LorleTixCookData { CreateDate = DateTime.Now, Pit_Temp = pit, Food1_Temp = 12, Output_Percent = 40 };
            Controller.GetChartContext(true);
            chart.UpdateChart(true);
        }

        ChartControl control = Field<ChartControl>(chart, "chartControl1");
        Assert.All(control.Series, s => Assert.Equal(2, s.Points.Count));
        Assert.Equal(231, Field<ArcScaleNeedleComponent>(chart, "arcScaleNeedleComponentPit").Value);
        // A Food1 reading of 12 puts the needle at 25, not 12, while Deg_Units is 1.
        Assert.Equal(25, Field<ArcScaleNeedleComponent>(chart, "arcScaleNeedleComponentFood1").Value);
        // The second range of the pit scale starts at the pit setpoint, which is 250 here.
        Assert.Equal(250, Field<ArcScaleComponent>(chart, "arcScaleComponentPit").Ranges[1].StartValue);
        Assert.Equal(40, Field<ProgressBarControl>(chart, "progressBarControl1").Position);
        Assert.Equal("Fan Output 40%", Field<LabelControl>(chart, "labelControlFanOutput").Text);
        Context.Deg_Units = 0; // Celsius scales start at -5: 12 is shown as it is
        chart.UpdateChart(true);
        Assert.Equal(12, Field<ArcScaleNeedleComponent>(chart, "arcScaleNeedleComponentFood1").Value);

        // UpdateChart(false) puts the pit needle and the fan progress bar back to 0.
        chart.UpdateChart(false);
        Assert.Equal(0, Field<ArcScaleNeedleComponent>(chart, "arcScaleNeedleComponentPit").Value);
        Assert.Equal(0, Field<ProgressBarControl>(chart, "progressBarControl1").Position);
    }

    [Fact]
    public void GaugeControlsShowNamesSetpointsAndTemperaturesFromContext()
    {
        Context.Pit_Name = "Smoker";
        Context.Food1_Name = "Butt";
        Context.Food1_Setpoint = 195;
        Context.LorleTixCookData = new LorleTixCookData { Pit_Temp = 231, Food1_Temp = 160 };
        var dial = new XtraUserGaugeDialControl();
        var digital = new XtraUserGaugeDigitalControl();

        dial.SetChartInfo();
        digital.SetChartInfo();
        Assert.Equal(0, Field<ArcScaleNeedleComponent>(dial, "arcScaleNeedleComponentPit").Value);
        Assert.Equal("0", Field<DigitalGauge>(digital, "digitalGaugePit").Text);
        dial.UpdateGauges();
        digital.UpdateGauges();

        Assert.Equal(new[] { "Pit-Smoker", "Butt" }, new[] { "lcPitTemp", "lcFood1" }.Select(n => Field<LabelControl>(dial, n).Text));
        Assert.Equal(new[] { "Pit-Smoker", "Butt" }, new[] { "lcPitTemp", "lcFood1" }.Select(n => Field<LabelControl>(digital, n).Text));
        // The first range of the Food1 scale ends at the Food1 setpoint, which is 195.
        Assert.Equal(195, Field<ArcScaleComponent>(dial, "arcScaleComponentFood1").Ranges[0].EndValue);
        Assert.Equal(new[] { 231f, 160f }, new[] { "arcScaleNeedleComponentPit", "arcScaleNeedleComponentFood1" }.Select(n => Field<ArcScaleNeedleComponent>(dial, n).Value));
        Assert.Equal(new[] { "231", "160" }, new[] { "digitalGaugePit", "digitalGaugeFood1" }.Select(n => Field<DigitalGauge>(digital, n).Text));
    }
}

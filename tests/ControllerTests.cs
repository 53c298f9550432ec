/*
 * Each test starts a Device listening on a free loopback port and points Context.IpAddress at it.
 * It also keeps closedIp, a second free port where no device is started, to drive the paths where
 * the device cannot be reached. DataDirectory gets a new folder, so every test has an empty
 * database. Dispose stops the device so its port is released. GetStatusContext and
 * GetSetpointContext return 0 when the device answered. They return 1 when it could not be
 * reached, and that also sets LorleTixWebAvailable to false.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using LorleTixDevice;
using LorleTixWifiController;
using Xunit;

// The calls the main form makes on Controller, against the device stand-in on loopback and a fresh
// database per test.
[Collection("Serial")]
public class ControllerTests : IDisposable
{
    readonly Device device;
    readonly string deviceIp, closedIp;

    public ControllerTests()
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Path.GetTempPath(), "lorletix-" + Guid.NewGuid().ToString("N")) + @"\");
        int port = DeviceTests.FreePort();
        device = new Device(port);
        device.Start();
        deviceIp = "127.0.0.1:" + port;
        // FreePort is called again for this port, and nothing is ever bound to it, so connections
        // to it fail.
        closedIp = "127.0.0.1:" + DeviceTests.FreePort();
        Context.IpAddress = deviceIp;
        Context.LorleTixChartPointCollection.Clear();
        Context.LorleTixCurrentChartPointCollection.Clear();
    }

    public void Dispose()
    {
        device.Stop();
    }

    [Fact]
    public void StartCookStoresTheCookAndMakesItCurrent()
    {
        Controller.StartCook("Brisket");

        Assert.Equal("Brisket", Context.CookName);
        Assert.Equal("Brisket", Controller.GetLorleTixCook(Context.CurrentLorleTixCooksId).CookName);
        Assert.Equal(new[] { "Brisket" }, Controller.GetLorleTixCooks().Select(c => c.CookName));
    }

    [Fact]
    public async Task StatusIsSavedAndChartedOnlyOnceTheDeviceWasMarkedAvailable()
    {
        Controller.StartCook("Brisket");
        int cookId = Context.CurrentLorleTixCooksId;
        Context.LorleTixWebAvailable = false;

        // The first answer only marks the device available; nothing is stored yet.
        Assert.Equal(0, await Controller.GetStatusContext(true));
        Assert.True(Context.LorleTixWebAvailable);
        Assert.Empty(Controller.GetCookDataReload(cookId));
        Assert.Empty(Context.LorleTixChartPointCollection);

        // The call with true stores one reading. The call with false after it stores nothing more,
        // which is why exactly one stored row is expected.
        Assert.Equal(0, await Controller.GetStatusContext(true));
        Assert.Equal(0, await Controller.GetStatusContext(false));
        var stored = Controller.GetCookDataReload(cookId);
        Assert.Single(stored);
        Assert.Equal(Context.LorleTixCookData.Pit_Temp, stored[0].Pit_Temp);
        // The last answer's pit and Food3 temperatures are also copied into Context's own
        // temperature fields.
        Assert.Equal(new[] { Context.LorleTixCookData.Pit_Temp, Context.LorleTixCookData.Food3_Temp }, new[] { Context.Pit_Temp, Context.Food3_Temp });
        // One chart point is made per series, in this fixed order, and all of them carry the id of
        // the reading just stored.
        Assert.Equal(new[] { "Cook_Temp", "Food1_Temp", "Food2_Temp", "Food3_Temp", "Output_Percent" },
            Context.LorleTixChartPointCollection.Select(p => p.SeriesName));
        Assert.All(Context.LorleTixCurrentChartPointCollection, p => Assert.Equal(stored[0].LorleTixCookDataId, p.LorleTixCookDataId));
        Assert.Equal(RunningStateColor.Green, Context.RunningState);

        Context.IpAddress = closedIp;
        // When the device cannot be reached, the method returns 1, marks the device unavailable
        // and stores no new reading.
        Assert.Equal(1, await Controller.GetStatusContext(true));
        Assert.False(Context.LorleTixWebAvailable);
        Assert.Single(Controller.GetCookDataReload(cookId));
    }

    [Fact]
    public async Task SetpointsPostedAndReadBackLandInContext()
    {
        LorleTixCookSet set = new LorleTixCookSet { Pit_Name = "Smoker", Food1_Name = "Brisket", Food2_Name = "Ribs", Food3_Name = "Butt",
            Pit_Setpoint = 250, Food1_Setpoint = 203, Food2_Setpoint = 190, Food3_Setpoint = 198 };
        Controller.PostLorleTixControlSetpoints(set);
        Assert.Equal(new object[] { "Smoker", "Brisket", 250, 203 }, new object[] { Context.Pit_Name, Context.Food1_Name, Context.Pit_Setpoint, Context.Food1_Setpoint });

        // The fields are blanked first, so the asserts below can only pass if the values were read
        // back from the device.
        Context.Pit_Name = Context.Food3_Name = string.Empty;
        Context.Pit_Setpoint = Context.Food2_Setpoint = Context.Food3_Setpoint = -1;
        Assert.Equal(0, await Controller.GetSetpointContext(true));
        Assert.Equal(new object[] { "Smoker", "Butt", 250, 190, 198 },
            new object[] { Context.Pit_Name, Context.Food3_Name, Context.Pit_Setpoint, Context.Food2_Setpoint, Context.Food3_Setpoint });
        // The Food2 name the device sent back is checked on Context.LorleTixCookSet.
        Assert.Equal("Ribs", Context.LorleTixCookSet.Food2_Name);

        Context.IpAddress = closedIp;
        Assert.Equal(1, await Controller.GetSetpointContext(true));
        Assert.False(Context.LorleTixWebAvailable);
    }

    [Fact]
    public void ReloadGivesFivePointsPerStoredReading()
    {
        int cookId = LorleTixData.InsertLorleTixCooks("Ribs");
        LorleTixData.InsertLorleTixData(new LorleTixCookData { LorleTixCooksId = cookId, CreateDate = DateTime.Now, Pit_Temp = 225, Output_Percent = 40.7F });
        LorleTixData.InsertLorleTixData(new LorleTixCookData { LorleTixCooksId = cookId, CreateDate = DateTime.Now.AddMinutes(1), Pit_Temp = 230 });
        Controller.ReStartCook("Ribs", cookId);

        Controller.ReloadContext();

        Assert.Equal(10, Context.LorleTixChartPointCollection.Count);
        Assert.Equal(new[] { 225, 230 }, Context.LorleTixChartPointCollection.Where(p => p.SeriesName == "Cook_Temp").Select(p => p.Value));
        Assert.Equal(40, Context.LorleTixChartPointCollection.First(p => p.SeriesName == "Output_Percent").Value);
        Assert.Equal(cookId, Context.LorleTixCookData.LorleTixCooksId);
    }

    [Fact]
    public async Task PingMarksTheDeviceAvailableOrNot()
    {
        await Controller.PingWebsite();
        Assert.True(Context.LorleTixWebAvailable);

        Context.IpAddress = closedIp;
        await Controller.PingWebsite();
        Assert.False(Context.LorleTixWebAvailable);
    }

    [Fact]
    public void SettingsRoundTripAndChartFormatFallsBackToFour()
    {
        Controller.UpdateSettings("ChartDatetimeFormat", "abc");
        Controller.GetAppSettings();
        Assert.Equal(4, Context.ChartDatetimeFormat);
        Assert.Equal(string.Empty, Context.IpAddress);

        Controller.UpdateSettings("IpAddress", "127.0.0.1:8090");
        Controller.UpdateSettings("ChartDatetimeFormat", "1");
        Controller.GetAppSettings();
        Assert.Equal("127.0.0.1:8090", Context.IpAddress);
        Assert.Equal(1, Context.ChartDatetimeFormat);
    }
}

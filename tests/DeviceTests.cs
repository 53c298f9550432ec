/*
 * Runs a Device on a free loopback port and drives it through ProcessHttpRequests: a ping, a
 * status read, a setpoint read, a setpoint post, and a second read that must show the posted
 * values. The device is stopped in finally, so a failed assertion does not leave its port bound.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using LorleTixDevice;
using Xunit;

[Collection("Serial")]
public class DeviceTests
{
    /// <summary>
    /// Port 0 lets the system choose an unused port. The listener is stopped at once so the Device
    /// can bind that port.
    /// </summary>
    internal static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    [Fact]
    public async Task ReadsStatusAndSetpointsAndReadsBackAPostedSetpoint()
    {
        int port = FreePort();
        var device = new Device(port);
        device.Start();
        try
        {
            string ip = "127.0.0.1:" + port;
            Assert.Equal(HttpStatusCode.OK, await ProcessHttpRequests.GetPingTasksAsync(ip));

            // The status date must fall between this moment and the check, so it is stamped when
            // the request is answered.
            DateTime before = DateTime.Now;
            LorleTixCookData status = (await ProcessHttpRequests.GetStatusTasksAsync(ip)).LorleTixCookData;
            Assert.InRange(status.CreateDate, before, DateTime.Now);
            Assert.Equal(1, status.Deg_Units);

            LorleTixCookSet set = (await ProcessHttpRequests.GetSetpointTaskAsync(ip)).LorleTixCookSet;
            Assert.Equal(new object[] { "Pit", 225, 195 }, new object[] { set.Pit_Name, set.Pit_Setpoint, set.Food1_Setpoint });

            // PostLorleTixControlSetpoints is given no address, so the target is set on Context
            // first.
            Context.IpAddress = ip;
            set.Food1_Name = "Brisket";
            set.Pit_Setpoint = 250;
            set.Timer_Curr_Setpoint = "01:30:00";
            LorleTixCookSet held = ProcessHttpRequests.PostLorleTixControlSetpoints(set, true);
            // The timer string sent in Timer_Curr_Setpoint comes back in Cook_Timer.
            Assert.Equal(new object[] { 250, "01:30:00" }, new object[] { held.Pit_Setpoint, held.Cook_Timer });

            set = (await ProcessHttpRequests.GetSetpointTaskAsync(ip)).LorleTixCookSet;
            Assert.Equal(new object[] { "Brisket", 250 }, new object[] { set.Food1_Name, set.Pit_Setpoint });
        }
        finally { device.Stop(); }
    }
}

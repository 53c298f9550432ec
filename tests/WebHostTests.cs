/*
 * Starts the LorleTixWifiService host on port 8118 and checks it over plain HTTP. Stored cooks
 * must come out through both an operation and an entity set, and live values are answered from
 * Context. Updates must reach both Context and the device, JSONP must wrap replies, and
 * unsupported calls must get the right error status. Each host is stopped in finally, so the next
 * test can listen on the same fixed port. The last test starts WebService on port 8080 and counts
 * the people it returns for a form post.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using LorleTixDevice;
using Xunit;

[Collection("Serial")]
public class WebHostTests
{
    /// <summary>
    /// Sends one request and returns the body, status and content type. Any body, even an empty
    /// one, is sent as JSON. Error replies arrive as a WebException, so their response is read the
    /// same way, and the Theory can assert 403, 404 or 405.
    /// </summary>
    static string Call(string method, string url, out HttpStatusCode status, out string contentType, string body = null)
    {
        var request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = method;
        if (body != null)
        {
            request.ContentType = "application/json";
            using (var writer = new StreamWriter(request.GetRequestStream()))
                writer.Write(body);
        }
        HttpWebResponse response;
        try { response = (HttpWebResponse)request.GetResponse(); }
        catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
        using (response)
        using (var reader = new StreamReader(response.GetResponseStream()))
        {
            status = response.StatusCode;
            contentType = response.ContentType;
            return reader.ReadToEnd();
        }
    }

    /// <summary>
    /// GETs a path on the host and fails the test unless the answer is 200.
    /// </summary>
    static string Get(string path)
    {
        HttpStatusCode status;
        string contentType;
        string body = Call("GET", "http://localhost:8118/" + path, out status, out contentType);
        Assert.Equal(HttpStatusCode.OK, status);
        return body;
    }

    [Fact]
    public void ServesTheStoredCooksThroughOperationsAndEntitySet()
    {
        string folder = Path.Combine(Path.GetTempPath(), "webhost-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // This class has no constructor, so the test points DataDirectory at its own new folder,
        // inserts cooks, and only then starts the host.
        AppDomain.CurrentDomain.SetData("DataDirectory", folder + "/");
        int brisket = LorleTixData.InsertLorleTixCooks("Brisket");
        int ribs = LorleTixData.InsertLorleTixCooks("Ribs");
        var host = new LorleTixWifiService();
        try
        {
            string all = Get("GetLorleTixCooks");
            Assert.Contains("\"LorleTixCooksId\":" + brisket + ",", all);
            Assert.Contains("\"CookName\":\"Ribs\"", all);
            Assert.Equal(all, Get("LorleTixCooks"));

            // The id is passed quoted, as cookid='n'. The missing Brisket shows the reply is
            // filtered to that one cook.
            string one = Get("GetLorleTixCooksById?cookid='" + ribs + "'");
            Assert.Contains("\"CookName\":\"Ribs\"", one);
            Assert.DoesNotContain("Brisket", one);
        }
        finally { host.StopService(); }
    }

    [Fact]
    public async Task AnswersFromContextForwardsUpdatesAndWrapsJsonp()
    {
        int port = DeviceTests.FreePort();
        var device = new Device(port);
        device.Start();
        var host = new LorleTixWifiService();
        try
        {
            Context.IpAddress = "127.0.0.1:" + port;
            // The device reports its pit as Pit, so Smoker in the reply shows the host answers
            // from Context.
            Context.LorleTixCookSet.Pit_Name = "Smoker";
            Context.Food2_Temp = 161;
            Assert.Contains("\"Pit_Name\":\"Smoker\"", Get("GetLorleTixCookSet"));
            Assert.Contains("\"Food2_Temp\":161", Get("GetCurrentLorleTixCooksData"));

            HttpStatusCode status;
            string contentType;
            // Each setpoint is a quoted query parameter and the body is empty. Afterwards the
            // reply, Context and the device must all hold 250.
            string updated = Call("POST", "http://localhost:8118/UpdateLorleTixCookSet?CookTimer=''&PitName='Pit'&PitSetpoint='250'&Food1Name='Brisket'"
                + "&Food1Setpoint='195'&Food2Name=''&Food2Setpoint='0'&Food3Name=''&Food3Setpoint='0'", out status, out contentType, "");
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("\"Pit_Setpoint\":250", updated);
            Assert.Equal(250, Context.Pit_Setpoint);
            LorleTixCookSet held = (await ProcessHttpRequests.GetSetpointTaskAsync(Context.IpAddress)).LorleTixCookSet;
            Assert.Equal(new object[] { 250, "Brisket" }, new object[] { held.Pit_Setpoint, held.Food1_Name });

            string plain = Get("GetLorleTixCookSet");
            // With $callback=cb, the reply must be the plain JSON wrapped as cb(...) and served as
            // JavaScript.
            string wrapped = Call("GET", "http://localhost:8118/GetLorleTixCookSet?$callback=cb", out status, out contentType);
            Assert.Equal("cb(" + plain + ")", wrapped);
            Assert.StartsWith("application/javascript", contentType);
        }
        finally
        {
            host.StopService();
            device.Stop();
        }
    }

    /// <summary>
    /// Unknown operations get 404, writes to the entity set get 403, and an operation called with
    /// the wrong verb gets 405.
    /// </summary>
    [Theory]
    [InlineData("GET", "GetNoSuchThing", null, HttpStatusCode.NotFound)]
    [InlineData("POST", "LorleTixCooks", "{\"CookName\":\"Pork\"}", HttpStatusCode.Forbidden)]
    [InlineData("POST", "GetLorleTixCooks", "{}", HttpStatusCode.MethodNotAllowed)]
    [InlineData("GET", "UpdateLorleTixCookSet?PitSetpoint='300'", null, HttpStatusCode.MethodNotAllowed)]
    public void RefusesWhatTheServiceDoesNotOffer(string method, string path, string body, HttpStatusCode expected)
    {
        var host = new LorleTixWifiService();
        try
        {
            HttpStatusCode status;
            string contentType;
            Call(method, "http://localhost:8118/" + path, out status, out contentType, body);
            Assert.Equal(expected, status);
        }
        finally { host.StopService(); }
    }

    [Fact]
    public void TestWebServiceAnswersAPostWithElevenPeople()
    {
        Exception failed = null;
        // WebService is built on a background thread so this thread can poll it. An exception from
        // its constructor ends the polling through failed.
        new Thread(() => { try { new WebService(); } catch (Exception e) { failed = e; } }) { IsBackground = true }.Start();
        string people = null;
        // Up to 50 tries, 100 ms apart after each refused request, give the service about five
        // seconds to start listening.
        for (int i = 0; i < 50 && people == null && failed == null; i++)
        {
            try
            {
                using (var web = new WebClient())
                    people = web.UploadString("http://localhost:8080/", "userName=a&password=b");
            }
            catch (WebException) { Thread.Sleep(100); }
        }
        Assert.Null(failed);
        // Splitting on the quoted name key gives one more piece than there are keys, so eleven
        // keys leave twelve pieces.
        Assert.Equal(11, people.Split(new[] { "\"name\"" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("{\"age\":10,\"name\":\"Pesron 10\"}", people);
    }
}

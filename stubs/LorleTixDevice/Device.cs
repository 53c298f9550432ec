// Stand-in for the Wifi temperature controller device (hardware on the local network): a small
// HTTP server on 127.0.0.1 holding probe names, setpoints, the cook timer, temperatures that move
// toward their setpoints over time, fan output, statuses and Deg_Units.
//   GET  /status.xml    readings: <status><Pit_Temp>..</Pit_Temp>...</status>
//   GET  /setpoints.xml names, setpoints, timer: <setpoints><Pit_Name>..</Pit_Name>...</setpoints>
//   POST /setpoints.xml form fields (Pit_Name, Food1_Name.., Pit_Setpoint.., Cook_Timer, Deg_Units)
//                       change them; the reply is the setpoints document the device then holds.
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace LorleTixDevice
{
    public class Device
    {
        // Degrees per second a probe moves toward its setpoint.
        const double PitRate = 0.5, FoodRate = 0.2;

        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        readonly Stopwatch clock = Stopwatch.StartNew();
        double lastSeconds;

        string[] names = { "Pit", "Food 1", "Food 2", "Food 3" };
        int[] setpoints = { 225, 195, 195, 195 };
        double[] temps = { 70, 70, 70, 70 };
        int degUnits = 1; // 1 Fahrenheit, 0 Celsius
        int propband = 25, ramp = 0;
        TimeSpan timer = TimeSpan.Zero; // remaining cook time
        int timerStatus = 0;            // 0 off, 1 running, 2 expired

        public Device(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            new Device(port).Start();
            Console.WriteLine("Device stand-in listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(ctx); }
                catch (Exception) { }
                finally { ctx.Response.Close(); }
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            XElement doc = null;
            lock (gate)
            {
                Advance();
                string path = ctx.Request.Url.AbsolutePath;
                if (path == "/status.xml" && ctx.Request.HttpMethod == "GET")
                    doc = Status();
                else if (path == "/setpoints.xml")
                {
                    if (ctx.Request.HttpMethod == "POST")
                        using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            Change(ParseForm(reader.ReadToEnd()));
                    doc = Setpoints();
                }
            }
            if (doc == null) { ctx.Response.StatusCode = 404; return; }
            byte[] body = Encoding.UTF8.GetBytes(doc.ToString());
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }

        // Moves the temperatures and the timer on by the time since the last request.
        void Advance()
        {
            double now = clock.Elapsed.TotalSeconds, dt = now - lastSeconds;
            lastSeconds = now;
            for (int i = 0; i < 4; i++)
            {
                double step = (i == 0 ? PitRate : FoodRate) * dt, diff = setpoints[i] - temps[i];
                temps[i] += Math.Abs(diff) <= step ? diff : Math.Sign(diff) * step;
            }
            if (timerStatus == 1)
            {
                timer -= TimeSpan.FromSeconds(dt);
                if (timer <= TimeSpan.Zero) { timer = TimeSpan.Zero; timerStatus = 2; }
            }
        }

        XElement Status()
        {
            int pit = (int)Math.Round(temps[0]);
            // Fan output: full below the band, none at the setpoint.
            double output = Math.Max(0, Math.Min(100, (setpoints[0] - temps[0]) * 100.0 / propband));
            return new XElement("status",
                new XElement("Timer_Curr", timer.ToString(@"hh\:mm\:ss")),
                new XElement("Timer_Status", timerStatus),
                new XElement("Output_Percent", output.ToString("0.0", CultureInfo.InvariantCulture)),
                new XElement("Pit_Temp", pit),
                new XElement("Food1_Temp", (int)Math.Round(temps[1])),
                new XElement("Food2_Temp", (int)Math.Round(temps[2])),
                new XElement("Food3_Temp", (int)Math.Round(temps[3])),
                // Pit: 0 in band, 1 high, 2 low. Food: 0 cooking, 1 done.
                new XElement("Cook_Status", pit > setpoints[0] + propband ? 1 : pit < setpoints[0] - propband ? 2 : 0),
                new XElement("Food1_Status", temps[1] >= setpoints[1] ? 1 : 0),
                new XElement("Food2_Status", temps[2] >= setpoints[2] ? 1 : 0),
                new XElement("Food3_Status", temps[3] >= setpoints[3] ? 1 : 0),
                new XElement("Deg_Units", degUnits),
                new XElement("Cook_Propband", propband),
                new XElement("Cook_Ramp", ramp));
        }

        XElement Setpoints()
        {
            return new XElement("setpoints",
                new XElement("Pit_Name", names[0]),
                new XElement("Food1_Name", names[1]),
                new XElement("Food2_Name", names[2]),
                new XElement("Food3_Name", names[3]),
                new XElement("Pit_Setpoint", setpoints[0]),
                new XElement("Food1_Setpoint", setpoints[1]),
                new XElement("Food2_Setpoint", setpoints[2]),
                new XElement("Food3_Setpoint", setpoints[3]),
                new XElement("Cook_Timer", timer.ToString(@"hh\:mm\:ss")),
                new XElement("Deg_Units", degUnits));
        }

        // System.Web's parser would swap Mono's process config for a web one, so the form is split here.
        static NameValueCollection ParseForm(string body)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (string pair in body.Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                if (kv.Length == 2) form[WebUtility.UrlDecode(kv[0])] = WebUtility.UrlDecode(kv[1]);
            }
            return form;
        }

        // Fields left out of the form, or not readable, keep their values.
        void Change(NameValueCollection form)
        {
            string[] probes = { "Pit", "Food1", "Food2", "Food3" };
            int value;
            if (int.TryParse(form["Deg_Units"], out value) && value != degUnits)
            {
                degUnits = value;
                for (int i = 0; i < 4; i++)
                    temps[i] = degUnits == 1 ? temps[i] * 9 / 5 + 32 : (temps[i] - 32) * 5 / 9;
            }
            for (int i = 0; i < 4; i++)
            {
                if (form[probes[i] + "_Name"] != null) names[i] = form[probes[i] + "_Name"];
                if (int.TryParse(form[probes[i] + "_Setpoint"], out value)) setpoints[i] = value;
            }
            TimeSpan set;
            if (TimeSpan.TryParse(form["Cook_Timer"] ?? "", out set))
            {
                timer = set;
                timerStatus = set > TimeSpan.Zero ? 1 : 0;
            }
        }
    }
}

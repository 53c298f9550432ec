/*
 * Talks to the controller device over plain HTTP and turns its XML replies into object-model
 * values. The readers share one static HttpClient and a URL built by Url. Replies from status.xml
 * fill the LorleTixCookData inside a new LorleTixDataCollection. Replies from setpoints.xml,
 * whether fetched or returned by the POST, are read by the shared ReadCookSet. Only the post is
 * synchronous: it uses WebClient and blocks its caller until the device answers.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using LorleTix.Data.ObjectModel;

namespace LorleTix.Data.Providers
{
    /// <summary>
    /// HTTP requests to the controller device at ip ("host" or "host:port"; the post goes to
    /// Context.IpAddress): status.xml holds the readings, setpoints.xml the probe names,
    /// setpoints and cook timer, and a form POST to setpoints.xml changes them. A device that
    /// cannot be reached throws.
    /// </summary>
    public static class ProcessHttpRequests
    {
        // The device is polled every few seconds, so a request that hangs is given up early.
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

        private static string Url(string ip, string document)
        {
            return "http://" + ip + "/" + document;
        }

        /// <summary>
        /// Returns whatever status the device answers, since GetAsync does not throw on an error
        /// status; only a failed connection or the five-second timeout throws. The response is
        /// disposed unread.
        /// </summary>
        public static async Task<HttpStatusCode> GetPingTasksAsync(string ip)
        {
            using (HttpResponseMessage response = await client.GetAsync(Url(ip, "status.xml")))
            {
                return response.StatusCode;
            }
        }

        public static async Task<LorleTixDataCollection> GetStatusTasksAsync(string ip)
        {
            // GetStringAsync throws on a non-success status, so only a successful reply is parsed.
            // An element missing from that reply makes its cast or Parse call throw, and no
            // reading is returned.
            XElement doc = XElement.Parse(await client.GetStringAsync(Url(ip, "status.xml")));
            LorleTixDataCollection collection = new LorleTixDataCollection();
            LorleTixCookData data = collection.LorleTixCookData;
            // The timestamp is the local clock when the reply arrived, not a time sent by the
            // device.
            data.CreateDate = DateTime.Now;
            // Timer_Curr is read as a TimeSpan string, so "01:02:03" becomes 1 h 2 min 3 s. The
            // invariant culture keeps "45.5" as 45.5 for Output_Percent on machines whose decimal
            // separator is a comma.
            data.Timer_Curr = TimeSpan.Parse((string)doc.Element("Timer_Curr"), CultureInfo.InvariantCulture);
            data.Output_Percent = float.Parse((string)doc.Element("Output_Percent"), CultureInfo.InvariantCulture);
            data.Pit_Temp = (int)doc.Element("Pit_Temp");
            data.Food1_Temp = (int)doc.Element("Food1_Temp");
            data.Food2_Temp = (int)doc.Element("Food2_Temp");
            data.Food3_Temp = (int)doc.Element("Food3_Temp");
            data.Cook_Status = (int)doc.Element("Cook_Status");
            data.Food1_Status = (int)doc.Element("Food1_Status");
            data.Food2_Status = (int)doc.Element("Food2_Status");
            data.Food3_Status = (int)doc.Element("Food3_Status");
            data.Timer_Status = (int)doc.Element("Timer_Status");
            data.Deg_Units = (int)doc.Element("Deg_Units");
            data.Cook_Propband = (int)doc.Element("Cook_Propband");
            data.Cook_Ramp = (int)doc.Element("Cook_Ramp");
            return collection;
        }

        public static async Task<LorleTixDataCollection> GetSetpointTaskAsync(string ip)
        {
            XElement doc = XElement.Parse(await client.GetStringAsync(Url(ip, "setpoints.xml")));
            return new LorleTixDataCollection { LorleTixCookSet = ReadCookSet(doc) };
        }

        /// <summary>
        /// Sends names, setpoints and, when one is given, the cook timer (Timer_Curr_Setpoint from
        /// the form, else Cook_Timer) in the given units; returns what the device then holds.
        /// </summary>
        public static LorleTixCookSet PostLorleTixControlSetpoints(LorleTixCookSet set, bool fahrenheit)
        {
            NameValueCollection form = new NameValueCollection
            {
                { "Pit_Name", set.Pit_Name },
                { "Food1_Name", set.Food1_Name },
                { "Food2_Name", set.Food2_Name },
                { "Food3_Name", set.Food3_Name },
                { "Pit_Setpoint", set.Pit_Setpoint.ToString(CultureInfo.InvariantCulture) },
                { "Food1_Setpoint", set.Food1_Setpoint.ToString(CultureInfo.InvariantCulture) },
                { "Food2_Setpoint", set.Food2_Setpoint.ToString(CultureInfo.InvariantCulture) },
                { "Food3_Setpoint", set.Food3_Setpoint.ToString(CultureInfo.InvariantCulture) },
                { "Deg_Units", fahrenheit ? "1" : "0" }
            };
            // A new timer typed into the form takes priority over the device's current one. With
            // Timer_Curr_Setpoint "" and Cook_Timer "00:30:00", 00:30:00 is sent; when both are
            // empty, no Cook_Timer field is sent at all.
            string timer = string.IsNullOrEmpty(set.Timer_Curr_Setpoint) ? set.Cook_Timer : set.Timer_Curr_Setpoint;
            if (!string.IsNullOrEmpty(timer))
                form.Add("Cook_Timer", timer);

            using (WebClient web = new WebClient())
            {
                // UploadValues sends the form URL-encoded and blocks until the reply arrives. The
                // reply body is decoded as UTF-8 and read as a setpoints document.
                byte[] reply = web.UploadValues(Url(Context.IpAddress, "setpoints.xml"), "POST", form);
                return ReadCookSet(XElement.Parse(Encoding.UTF8.GetString(reply)));
            }
        }

        /// <summary>
        /// Names and Cook_Timer come back null when their element is missing, while a missing
        /// setpoint makes the int cast throw.
        /// </summary>
        private static LorleTixCookSet ReadCookSet(XElement doc)
        {
            return new LorleTixCookSet
            {
                Pit_Name = (string)doc.Element("Pit_Name"),
                Food1_Name = (string)doc.Element("Food1_Name"),
                Food2_Name = (string)doc.Element("Food2_Name"),
                Food3_Name = (string)doc.Element("Food3_Name"),
                Pit_Setpoint = (int)doc.Element("Pit_Setpoint"),
                Food1_Setpoint = (int)doc.Element("Food1_Setpoint"),
                Food2_Setpoint = (int)doc.Element("Food2_Setpoint"),
                Food3_Setpoint = (int)doc.Element("Food3_Setpoint"),
                Cook_Timer = (string)doc.Element("Cook_Timer")
            };
        }
    }
}

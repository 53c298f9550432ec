/*
 * Holds application-wide state in public static fields: the current cook, its latest reading and
 * settings, chart point lists, display flags and connection status. Every field has an
 * initializer, so all callers share one copy that exists from type initialization onward. Any code
 * can read, mutate or replace any field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorleTix.Data.ObjectModel
{
    public static class Context
    {
        public static string Version = "1.0.0.0";
        /// <summary>
        /// Each of these is one shared instance. Assigning a new object to the field changes what
        /// later readers get, while references taken earlier still point at the old object.
        /// </summary>
        public static LorleTixCookData LorleTixCookData = new LorleTixCookData();
        public static LorleTixCooks LorleTixCooks = new LorleTixCooks();
        public static LorleTixCookSet LorleTixCookSet = new LorleTixCookSet();
        public static LorleTixChartPoint LorleTixChartPoint = new LorleTixChartPoint();
        /// <summary>
        /// Two separate lists that both start empty; adding to one does not affect the other.
        /// </summary>
        public static List<LorleTixChartPoint> LorleTixChartPointCollection = new List<LorleTixChartPoint>();
        public static List<LorleTixChartPoint> LorleTixCurrentChartPointCollection = new List<LorleTixChartPoint>();
        public static List<LorleTixCookData> LorleTixCookCollection = new List<LorleTixCookData>();

        public static DateTime CreateDate = DateTime.MinValue;
        public static string CookName = string.Empty;
        public static string GridCookName = string.Empty;
        public static float Output_Percent = 0F;
        public static TimeSpan Timer_Curr = new TimeSpan();
        /// <summary>
        /// Temperatures start at -1 here, whereas the matching LorleTixCookData properties default
        /// to 0.
        /// </summary>
        public static int Pit_Temp = -1;
        public static int Food1_Temp = -1;
        public static int Food2_Temp = -1;
        public static int Food3_Temp = -1;
        public static string Pit_Name = string.Empty;
        public static string Food1_Name = string.Empty;
        public static string Food2_Name = string.Empty;
        public static string Food3_Name = string.Empty;
        /// <summary>
        /// Setpoints are seeded with 225 and 195, while a new LorleTixCookSet starts its setpoints
        /// at 0.
        /// </summary>
        public static int Pit_Setpoint = 225;
        public static int Food1_Setpoint = 195;
        public static int Food2_Setpoint = 195;
        public static int Food3_Setpoint = 195;
        public static int Timer_Status = -1;
        public static bool Pit_SeriesDisplay = true;
        public static bool Food1_SeriesDisplay = true;
        public static bool Food2_SeriesDisplay = true;
        public static bool Food3_SeriesDisplay = true;
        public static int Deg_Units = 1;
        public static int Cook_Propband = -1;
        public static int Cook_Ramp = -1;
        public static int CurrentLorleTixCooksId = -1;
        public static CookStartReloadRestart CookStartReloadRestart = CookStartReloadRestart.Start;
        public static string IpAddress = string.Empty;
        public static bool LorleTixWebAvailable = false;
        public static bool WebWaitingRequest = false;
        /// <summary>
        /// A single shared Stopwatch, created stopped, so Elapsed stays zero until some caller
        /// starts it.
        /// </summary>
        public static Stopwatch stopwatch = new Stopwatch();
        public static string AttemptConnectString = string.Empty;
        /// <summary>
        /// Each format has one placeholder, so string.Format(DegUnitFString, 225) gives "225 F".
        /// </summary>
        public static string DegUnitFString = "{0} F";
        public static string DegUnitCString = "{0} C";
        public static int ChartDatetimeFormat = 4;
        public static RunningStateColor RunningState = RunningStateColor.Red;
        public static bool FormWindowStateNormal = true;
    }

    /// <summary>
    /// The values are 0, 1 and 3, so casting 2 to this enum gives a value with no name.
    /// </summary>
    public enum RunningStateColor
    {
        Grey = 0,
        Red = 1,
        Green = 3,
    }

    /// <summary>
    /// Start is the first member and has value 0, so default(CookStartReloadRestart) is Start.
    /// </summary>
    public enum CookStartReloadRestart
    { 
        Start,
        Reload,
        Restart
    }
}

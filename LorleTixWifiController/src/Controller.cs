using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace LorleTixWifiController
{

    /// <summary>
    /// Define the API that will be used by clients to interact with the LorleTixWifi controller. Currently the clients are only the UI
    /// </summary>
    public class Controller
    {

       
        /// <summary>
        /// Call data provider to get the list of cooks from the local database
        /// In addition to the cook names, the cook IDs, sart time, stop time, and session notes are retrieved
        /// </summary>
        /// <returns>A collection from the Local datbase containing the retireved cooks</returns>
        public static List<LorleTixCooks> GetLorleTixCooks()
        {
            return LorleTixData.GetLorleTixCooks();
        }

        /// <summary>
        /// Call data provider to get the list of annotations from the local database
        /// </summary>
        /// <returns>A collection from the Local datbase containing the retireved annotations</returns>
        public static List<AnnotationSeries> GetAnnotationSeries()
        {
            return LorleTixData.GetAnnotationSeries();
        }


        /// <summary>
        /// Call the provider to to delete a cook from the local database
        /// </summary>
        /// <param name="cookId">The cookId to be deleted</param>
        /// <returns>An indication the number records that were deleted</returns>
        public static int DeleteLorleTixCooks(int cookId)
        {
            return LorleTixData.DeleteLorleTixCooks(cookId);
        }


        /// <summary>
        /// Call the provider to to insert a new record into the local database of a new cook
        /// </summary>
        /// <param name="cookName">The cook name to be inserted</param>
        public static void StartCook(string cookName)
        {
            Context.CookName = cookName;
            // The ID returned by the insert becomes the current cook, and every reading saved
            // later is stored under it.
            Context.CurrentLorleTixCooksId = LorleTixData.InsertLorleTixCooks(cookName);

        }

        /// <summary>
        /// Make an existing cook the current cook
        /// </summary>
        /// <param name="cookName">The cook name</param>
        /// <param name="cookId">The cook id</param>
        public static void ReStartCook(string cookName, int cookId)
        {
            Context.CookName = cookName;
            // Nothing is written to the database, so cookId must belong to a cook that already
            // exists.
            Context.CurrentLorleTixCooksId = cookId;

        }

        /// <summary>
        /// Load the user settings from the local database
        /// </summary>
        public static void GetAppSettings()
        {
            // Every HTTP request to the device uses this address.
            Context.IpAddress = LorleTixData.GetSetting("IpAddress");
            // If the stored value is missing or cannot be read as an int, 4 is used.
            Context.ChartDatetimeFormat = DataHelper.SafeReadObject<int>(LorleTixData.GetSetting("ChartDatetimeFormat"), 4);
        }


        /// <summary>
        /// Save the user setting into the local database
        /// </summary>
        /// <param name="settingName">Setting name to be saved</param>
        /// <param name="value">Setting value</param>
        public static void UpdateSettings(string settingName, string value)
        {
            LorleTixData.UpdateSetting(settingName, value);
        }

        /// <summary>
        /// Call data provider to get a cook from the local database
        /// In addition to the cook names, the cook IDs, sart time, stop time, and session notes are retrieved
        /// </summary>
        /// <returns>A collection from the Local datbase containing the retireved cook</returns>
        public static LorleTixCooks GetLorleTixCook(int lorleTixCookId)
        {
            return LorleTixData.GetLorleTixCook(lorleTixCookId);
        }


        /// <summary>
        /// Call data provider to update cook session notes that are saved to the local database
        /// </summary>
        /// <param name="lorleTixCooks">The updated user cook notes element.</param>
        public static void UpdateLorleTixCookNotes(LorleTixCooks lorleTixCooks)
        {

            LorleTixData.UpdateLorleTixCookNotes(lorleTixCooks);

        }
        /// <summary>
        /// Call data provider to update cook data element user notes that are saved to the local database
        /// </summary>
        /// <param name="lorleTixCookData">The updated user data notes element.</param>
        public static void UpdateLorleTixCookDataNotes(LorleTixCookData lorleTixCookData)
        {

            LorleTixData.UpdateLorleTixCookDataNotes(lorleTixCookData);

        }

        /// <summary>
        /// Call data provider to ping the LorleTix Wifi interface to determine if it is available on the network
        /// </summary>
        public static async Task PingWebsite()
        {
            try
            {
                // Any status other than OK counts as unavailable, the same as an exception.
                // GetChartContext depends on this flag.
                HttpStatusCode responseCode = await ProcessHttpRequests.GetPingTasksAsync(Context.IpAddress);
                if (responseCode == HttpStatusCode.OK)
                { Context.LorleTixWebAvailable = true; }
                else { Context.LorleTixWebAvailable = false; }
            }
            catch (Exception)
            {
                Context.LorleTixWebAvailable = false;

            }

        }

        /// <summary>
        /// Reload the shared Context object setting from local database
        /// </summary>
        public static void ReloadContext()
        {
            // The reading in the context is stamped with the reloaded cook ID, so later inserts
            // are stored under that cook.
            Context.LorleTixCookData.LorleTixCooksId = Context.CurrentLorleTixCooksId;
            Context.LorleTixCookCollection = LorleTixData.GetLorleTixCooksDataReload(Context.CurrentLorleTixCooksId);

            //Add into the chartpoint collection as well
            foreach (var item in Context.LorleTixCookCollection)
            {
                // Each stored reading adds five points, one per series, named the same as in
                // GetChartContext. For example, 100 readings add 500 points. They are appended to
                // whatever the collection already holds.
                Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = item.CreateDate, LorleTixCookDataId = item.LorleTixCookDataId, SeriesName = "Cook_Temp", Value = item.Pit_Temp });
                Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = item.CreateDate, LorleTixCookDataId = item.LorleTixCookDataId, SeriesName = "Food1_Temp", Value = item.Food1_Temp });
                Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = item.CreateDate, LorleTixCookDataId = item.LorleTixCookDataId, SeriesName = "Food2_Temp", Value = item.Food2_Temp });
                Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = item.CreateDate, LorleTixCookDataId = item.LorleTixCookDataId, SeriesName = "Food3_Temp", Value = item.Food3_Temp });
                Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = item.CreateDate, LorleTixCookDataId = item.LorleTixCookDataId, SeriesName = "Output_Percent", Value = (int)item.Output_Percent });

            }
        }

        /// <summary>
        /// Reload a cook LorleTixCookData records
        /// </summary>
        public static List<LorleTixCookData> GetCookDataReload(int cookId)
        {
            // Besides returning the records, this replaces Context.LorleTixCookCollection.
            return Context.LorleTixCookCollection = LorleTixData.GetLorleTixCooksDataReload(cookId);
        }

        /// <summary>
        /// Call data provider to save the current reading and append it to the chart series points.
        /// </summary>
        /// <param name="getdata">A bool indicating whether to save the reading and add its points</param>
        public static void GetChartContext(bool getdata)
        {
            // The -1 never reaches a chart point, because points are only added after the insert
            // returns an ID.
            int lorleTixCookDataId = -1;
            if (Context.LorleTixWebAvailable)
            {
                // The current cook ID is stamped even when getdata is false, so the next saved
                // reading is stored under that cook.
                Context.LorleTixCookData.LorleTixCooksId = Context.CurrentLorleTixCooksId;
                if (getdata)
                {

                    //record data record
                    lorleTixCookDataId = LorleTixData.InsertLorleTixData(Context.LorleTixCookData);

                    Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Cook_Temp", Value = Context.LorleTixCookData.Pit_Temp });
                    Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food1_Temp", Value = Context.LorleTixCookData.Food1_Temp });
                    Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food2_Temp", Value = Context.LorleTixCookData.Food2_Temp });
                    Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food3_Temp", Value = Context.LorleTixCookData.Food3_Temp });
                    // The cast drops any fractional part, so an output of 37.8 is charted as 37.
                    Context.LorleTixChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Output_Percent", Value = (int)Context.LorleTixCookData.Output_Percent });

                    // This collection holds only the latest reading's five points.
                    // LorleTixChartPointCollection keeps every point.
                    Context.LorleTixCurrentChartPointCollection.Clear();
                    Context.LorleTixCurrentChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Cook_Temp", Value = Context.LorleTixCookData.Pit_Temp });
                    Context.LorleTixCurrentChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food1_Temp", Value = Context.LorleTixCookData.Food1_Temp });
                    Context.LorleTixCurrentChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food2_Temp", Value = Context.LorleTixCookData.Food2_Temp });
                    Context.LorleTixCurrentChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Food3_Temp", Value = Context.LorleTixCookData.Food3_Temp });
                    Context.LorleTixCurrentChartPointCollection.Add(new LorleTixChartPoint() { CreateDate = Context.LorleTixCookData.CreateDate, LorleTixCookDataId = lorleTixCookDataId, SeriesName = "Output_Percent", Value = (int)Context.LorleTixCookData.Output_Percent });

                }
            }
            // The status colour follows the availability flag even when nothing was saved.
            if (Context.LorleTixWebAvailable)
            {
                Context.RunningState = RunningStateColor.Green;
            }
            else { Context.RunningState = RunningStateColor.Red; }
        }


        /// <summary>
        /// Call data provider to retrieve the current Cook status data. 
        /// </summary>
        /// <param name="getdata">A bool indicating whether to save the reading and add its points into the chart collection</param>
        /// <returns>0 is success and 1 is failed</returns>
        public static async Task<int> GetStatusContext(bool getdata)
        {
            //Value to return. Assume error. 
            int status = 1;
            try
            {

                Context.WebWaitingRequest = true;

                LorleTixDataCollection _dataCollection = await ProcessHttpRequests.GetStatusTasksAsync(Context.IpAddress);
                // GetChartContext reads Context.LorleTixCookData, so the new reading has to be
                // stored in the context before that call.
                Context.LorleTixCookData = _dataCollection.LorleTixCookData;
                Context.Deg_Units = _dataCollection.LorleTixCookData.Deg_Units;
                Context.Pit_Temp = _dataCollection.LorleTixCookData.Pit_Temp;
                Context.Food1_Temp = _dataCollection.LorleTixCookData.Food1_Temp;
                Context.Food2_Temp = _dataCollection.LorleTixCookData.Food2_Temp;
                Context.Food3_Temp = _dataCollection.LorleTixCookData.Food3_Temp;
                // GetChartContext checks LorleTixWebAvailable before it is set true on the next
                // line. A reading is only saved and charted when an earlier ping or request had
                // already marked the device available.
                GetChartContext(getdata);
                Context.LorleTixWebAvailable = true;
                status = 0;
            }
            catch (Exception)
            {
                // Any exception ends up here, including one from the database insert inside
                // GetChartContext, so the device is marked unavailable and 1 is returned.
                Context.LorleTixWebAvailable = false;                
                status = 1;
            }
            return status;
        }


        /// <summary>
        /// Call data provider to retrieve the Cook Setpoints. 
        /// </summary>
        /// <param name="getdata">Not used</param>
        /// <returns>0 is success and 1 is failed</returns>
        public static async Task<int> GetSetpointContext(bool getdata)
        {
            //Value to return. Assume error. 
            int status = 1;
            try
            {

                Context.WebWaitingRequest = true;

                LorleTixDataCollection _dataCollection = await ProcessHttpRequests.GetSetpointTaskAsync(Context.IpAddress);
                Context.LorleTixCookSet = _dataCollection.LorleTixCookSet;
                // The names and setpoints are copied into their own context fields as well as kept
                // in the LorleTixCookSet.
                Context.Pit_Name = _dataCollection.LorleTixCookSet.Pit_Name;
                Context.Food1_Name = _dataCollection.LorleTixCookSet.Food1_Name;
                Context.Food2_Name = _dataCollection.LorleTixCookSet.Food2_Name;
                Context.Food3_Name = _dataCollection.LorleTixCookSet.Food3_Name;
                Context.Pit_Setpoint = _dataCollection.LorleTixCookSet.Pit_Setpoint;
                Context.Food1_Setpoint = _dataCollection.LorleTixCookSet.Food1_Setpoint;
                Context.Food2_Setpoint = _dataCollection.LorleTixCookSet.Food2_Setpoint;
                Context.Food3_Setpoint = _dataCollection.LorleTixCookSet.Food3_Setpoint;

                Context.LorleTixWebAvailable = true;
                status = 0;
            }
            catch (Exception)
            {
                Context.LorleTixWebAvailable = false;
                status = 1;
            }
            return status;
        }


        /// <summary>
        /// Update the LorleTix with user data
        /// </summary>
        /// <param name="data">Setpoints with user updated data</param>
        public static void PostLorleTixControlSetpoints(LorleTixCookSet data)
        {

            // Deg_Units is only set by GetStatusContext. If it is unset or cannot be read as a
            // bool, true is passed. Exceptions from the post are not caught here and reach the
            // caller.
            LorleTixCookSet responseData = ProcessHttpRequests.PostLorleTixControlSetpoints(data, DataHelper.SafeReadObject<bool>(Context.Deg_Units, true));
            // The context takes the names and setpoints the device sent back, not the values that
            // were submitted.
            Context.Pit_Name = responseData.Pit_Name;
            Context.Food1_Name = responseData.Food1_Name;
            Context.Food2_Name = responseData.Food2_Name;
            Context.Food3_Name = responseData.Food3_Name;
            Context.Pit_Setpoint = responseData.Pit_Setpoint;
            Context.Food1_Setpoint = responseData.Food1_Setpoint;
            Context.Food2_Setpoint = responseData.Food2_Setpoint;
            Context.Food3_Setpoint = responseData.Food3_Setpoint;

        }

    }
}

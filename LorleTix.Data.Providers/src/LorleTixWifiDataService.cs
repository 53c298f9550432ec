/*
 * Exposes cook data as a WCF Data Service over LorleTixWifiEntities, with JSONP support and
 * exception details allowed in faults. It grants read rights on every entity set and on five named
 * operations. The two cook-list operations each open their own entity context, load rows into
 * memory and project each one into a new LorleTixCook. The setpoint operations instead work on the
 * LorleTixCookSet held on Context: the GET operations copy it into a LorleTixCookSetCompType, and
 * the POST operation sends a new set through ProcessHttpRequests, stores the returned set back on
 * Context and answers with a copy of it.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Services;
using System.Data.Services.Common;
using System.Linq;
using LorleTix.Data.ObjectModel;

namespace LorleTix.Data.Providers
{
    using System;
    using global::System.Data;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [JSONPSupportBehavior]
    public class LorleTixWifiDataService : DataService<LorleTixWifiEntities>
    {
        // This method is called only once to initialize service-wide policies.
        public static void InitializeService(IDataServiceConfiguration config)
        {
            // The wildcard gives read rights to every entity set at once, but it does not cover
            // service operations. Each operation must be listed by name below, or calls to it are
            // refused.
            config.SetEntitySetAccessRule("*", EntitySetRights.AllRead);
            // These strings must match the method names exactly; renaming a method without
            // updating its string here leaves the operation unreachable.
            config.SetServiceOperationAccessRule("GetLorleTixCooksById", ServiceOperationRights.AllRead);
            config.SetServiceOperationAccessRule("GetLorleTixCooks", ServiceOperationRights.AllRead);
            config.SetServiceOperationAccessRule("GetLorleTixCookSet", ServiceOperationRights.AllRead);
            config.SetServiceOperationAccessRule("UpdateLorleTixCookSet", ServiceOperationRights.AllRead);
            config.SetServiceOperationAccessRule("GetCurrentLorleTixCooksData", ServiceOperationRights.AllRead);
        }
        [WebGet]
        public IEnumerable<LorleTixCook> GetLorleTixCooksById(string cookid)
        {
            // Convert.ToInt32 throws for text such as abc or for values beyond int range, and this
            // line sits outside the try, so those errors are not turned into DataServiceException.
            // A null cookid converts to 0.
            var id = Convert.ToInt32(cookid);
            // The using statement wraps the whole try, so the context is disposed after the list
            // is built, and also when the catch throws.
            using (var ctx = new LorleTixWifiEntities())
            try
            {
                // ToList runs the filtered query against the database first; the projection then
                // runs in memory, copying three fields into new LorleTixCook objects that ctx does
                // not track.
                var rslt = from cook in ctx.LorleTixCooks.Where(cook => cook.LorleTixCooksId == id).
                    ToList()
                           select new LorleTixCook
                               {
                                   CookName = cook.CookName,
                                   CreateDate = cook.CreateDate,
                                   LorleTixCooksId = cook.LorleTixCooksId
                               };
                // An id that matches no cook gives an empty list rather than an error.
                return rslt.ToList();
            }
            catch (Exception e)
            {
                throw new DataServiceException();
            }
        }

        /// <summary>
        /// Returns the stored setpoint set together with Context's four current temperatures. No
        /// try block surrounds this method, so any exception here reaches the service unwrapped.
        /// </summary>
        [WebGet]
        public LorleTixCookSetCompType GetCurrentLorleTixCooksData()
        {
            //get latest modified setpoint values from device to return to client
            return new LorleTixCookSetCompType
            {
                Cook_Timer = Context.LorleTixCookSet.Cook_Timer,
                EEAUTOFLUSH_0 = Context.LorleTixCookSet.EEAUTOFLUSH_0,
                EEAUTOFLUSH_1 = Context.LorleTixCookSet.EEAUTOFLUSH_1,
                Food1_Name = Context.LorleTixCookSet.Food1_Name,
                Food1_Setpoint = Context.LorleTixCookSet.Food1_Setpoint,
                Food2_Name = Context.LorleTixCookSet.Food2_Name,
                Food2_Setpoint = Context.LorleTixCookSet.Food2_Setpoint,
                Food3_Name = Context.LorleTixCookSet.Food3_Name,
                Food3_Setpoint = Context.LorleTixCookSet.Food3_Setpoint,
                Pit_Name = Context.LorleTixCookSet.Pit_Name,
                Pit_Setpoint = Context.LorleTixCookSet.Pit_Setpoint,
                Food1_Temp = Context.Food1_Temp,
                Food2_Temp = Context.Food2_Temp,
                Food3_Temp = Context.Food3_Temp,
                Pit_Temp = Context.Pit_Temp
            };
        }


        /// <summary>
        /// Same as GetLorleTixCooksById but with no filter, so the whole LorleTixCooks set is
        /// loaded and projected.
        /// </summary>
        [WebGet]
        public IEnumerable<LorleTixCook> GetLorleTixCooks()
        {
            using (var ctx = new LorleTixWifiEntities())
            try
            {
                var rslt = from cook in ctx.LorleTixCooks.ToList()
                           select new LorleTixCook
                           {
                               CookName = cook.CookName,
                               CreateDate = cook.CreateDate,
                               LorleTixCooksId = cook.LorleTixCooksId
                           };

                return rslt.ToList();

            }
            catch (Exception e)
            {
                // Any failure while loading reaches the client as a DataServiceException without
                // the original message.
                throw new DataServiceException();
            }
        }
        [WebGet]
        public LorleTixCookSetCompType GetLorleTixCookSet()
        {
            // Copies only the stored setpoint set, so the temperature properties of the result
            // stay null.
            try
            {
                //get latest modified setpoint values from device to return to client
                return new LorleTixCookSetCompType
                    {
                        Cook_Timer = Context.LorleTixCookSet.Cook_Timer,
                        EEAUTOFLUSH_0 = Context.LorleTixCookSet.EEAUTOFLUSH_0,
                        EEAUTOFLUSH_1 = Context.LorleTixCookSet.EEAUTOFLUSH_1,
                        Food1_Name = Context.LorleTixCookSet.Food1_Name,
                        Food1_Setpoint = Context.LorleTixCookSet.Food1_Setpoint,
                        Food2_Name = Context.LorleTixCookSet.Food2_Name,
                        Food2_Setpoint = Context.LorleTixCookSet.Food2_Setpoint,
                        Food3_Name = Context.LorleTixCookSet.Food3_Name,
                        Food3_Setpoint = Context.LorleTixCookSet.Food3_Setpoint,
                        Pit_Name = Context.LorleTixCookSet.Pit_Name,
                        Pit_Setpoint = Context.LorleTixCookSet.Pit_Setpoint
                    };
            }
            catch (Exception)
            {
                throw new DataServiceException();
            }
        }



        /// <summary>
        /// Every argument arrives as a string. The names and the timer are stored as given, while
        /// each setpoint string goes through DataHelper.SafeReadObject together with the setpoint
        /// currently held on Context.
        /// </summary>
        [WebInvoke(Method = "POST")]
        public LorleTixCookSetCompType UpdateLorleTixCookSet(
            string CookTimer,
            string Food1Name,
            string Food2Name,
            string Food3Name,
            string Food1Setpoint,
            string Food2Setpoint,
            string Food3Setpoint,
            string PitName,
            string PitSetpoint)
        {
            try
            {
                // Only the nine posted fields are assigned in this initializer.
                var cs = new LorleTixCookSet
                    {
                        Cook_Timer = CookTimer,
                        Food1_Name = Food1Name,
                        Food1_Setpoint = DataHelper.SafeReadObject(Food1Setpoint, Context.LorleTixCookSet.Food1_Setpoint),
                        Food2_Name = Food2Name,
                        Food2_Setpoint = DataHelper.SafeReadObject(Food2Setpoint, Context.LorleTixCookSet.Food2_Setpoint),
                        Food3_Name = Food3Name,
                        Food3_Setpoint = DataHelper.SafeReadObject(Food3Setpoint, Context.LorleTixCookSet.Food3_Setpoint),
                        Pit_Name = PitName,
                        Pit_Setpoint = DataHelper.SafeReadObject(PitSetpoint, Context.LorleTixCookSet.Pit_Setpoint)
                    };

                // Context.Deg_Units is read through SafeReadObject with true as the second
                // argument. From here on, the method stores and echoes the set returned by the
                // post, not cs.
                var rtn = ProcessHttpRequests.PostLorleTixControlSetpoints(cs,
                    DataHelper.SafeReadObject(Context.Deg_Units, true));
                // Replacing the shared set here is what later GetLorleTixCookSet and
                // GetCurrentLorleTixCooksData calls read back.
                Context.LorleTixCookSet = rtn;

                // The names and setpoints are also copied onto Context's own properties, so both
                // places hold the returned values.
                Context.Pit_Name = rtn.Pit_Name;
                Context.Food1_Name = rtn.Food1_Name;
                Context.Food2_Name = rtn.Food2_Name;
                Context.Food3_Name = rtn.Food3_Name;
                Context.Pit_Setpoint = rtn.Pit_Setpoint;
                Context.Food1_Setpoint = rtn.Food1_Setpoint;
                Context.Food2_Setpoint = rtn.Food2_Setpoint;
                Context.Food3_Setpoint = rtn.Food3_Setpoint;


                //get latest modified setpoint values from device to return to client
                return new LorleTixCookSetCompType
                    {
                        Cook_Timer = Context.LorleTixCookSet.Cook_Timer,
                        EEAUTOFLUSH_0 = Context.LorleTixCookSet.EEAUTOFLUSH_0,
                        EEAUTOFLUSH_1 = Context.LorleTixCookSet.EEAUTOFLUSH_1,
                        Food1_Name = Context.LorleTixCookSet.Food1_Name,
                        Food1_Setpoint = Context.LorleTixCookSet.Food1_Setpoint,
                        Food2_Name = Context.LorleTixCookSet.Food2_Name,
                        Food2_Setpoint = Context.LorleTixCookSet.Food2_Setpoint,
                        Food3_Name = Context.LorleTixCookSet.Food3_Name,
                        Food3_Setpoint = Context.LorleTixCookSet.Food3_Setpoint,
                        Pit_Name = Context.LorleTixCookSet.Pit_Name,
                        Pit_Setpoint = Context.LorleTixCookSet.Pit_Setpoint
                    };
            }
            catch (Exception)
            {
                // Failures in parsing, posting or copying all reach the client as the same
                // DataServiceException. If the post throws, Context keeps its earlier set, because
                // the assignment after it never runs.
                throw new DataServiceException();
            }

        }


    }
}

/*
 * Gives the application its stored cooks, readings, annotation series and settings. Each public
 * method opens its own short-lived context through Open and disposes it before returning. Open
 * runs the embedded schema script whenever the data directory differs from the one it last ran
 * for, so every call sees the tables. ToCooks and ToCookData copy rows into the object-model
 * classes and replace null columns with defaults, while InsertLorleTixData maps the other way by
 * hand. Writes return the row count from SaveChanges, or 0 when the row to update is not found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorleTix.Data.ObjectModel;

namespace LorleTix.Data.Providers
{
    /// <summary>
    /// The local database through LorleTixWifiEntities, read and written as the
    /// LorleTix.Data.ObjectModel classes. A reading's Cook_Temp column is its Pit_Temp, and its
    /// Timer_Curr column holds the cook timer in seconds.
    /// </summary>
    public static class LorleTixData
    {
        /// <summary>
        /// The DataDirectory value the schema script last ran for. It starts null, which no
        /// directory string equals, so the first Open in each process always runs the script.
        /// </summary>
        private static string schemaCreatedIn;

        /// <summary>A context on the database, its tables created (Schema.sql) the first time the data folder is used.</summary>
        private static LorleTixWifiEntities Open()
        {
            var ctx = new LorleTixWifiEntities();
            // A missing or non-string DataDirectory is read as an empty string, so it still
            // compares against schemaCreatedIn like any other folder.
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? string.Empty;
            if (schemaCreatedIn != dataDirectory)
            {
                using (var reader = new StreamReader(typeof(LorleTixData).Assembly.GetManifestResourceStream("LorleTix.Data.Providers.Schema.sql")))
                {
                    ctx.ExecuteStoreCommand(reader.ReadToEnd());
                }
                // This is recorded only after the script has run, so if ExecuteStoreCommand
                // throws, the next Open tries again.
                schemaCreatedIn = dataDirectory;
            }
            return ctx;
        }

        public static List<LorleTixCooks> GetLorleTixCooks()
        {
            using (var ctx = Open())
            {
                // The first ToList ends the store query, so ToCooks, a plain method the query
                // provider cannot translate, runs in memory on the fetched rows.
                return ctx.LorleTixCooks.OrderBy(c => c.LorleTixCooksId).ToList().Select(ToCooks).ToList();
            }
        }

        /// <summary>The cook with this id, or an empty LorleTixCooks when there is none.</summary>
        public static LorleTixCooks GetLorleTixCook(int lorleTixCooksId)
        {
            using (var ctx = Open())
            {
                var cook = ctx.LorleTixCooks.FirstOrDefault(c => c.LorleTixCooksId == lorleTixCooksId);
                // A missing id gives a new LorleTixCooks rather than null, so callers must check
                // its fields instead of testing for null.
                return cook == null ? new LorleTixCooks() : ToCooks(cook);
            }
        }

        /// <summary>Stores a new cook started now; returns its id.</summary>
        public static int InsertLorleTixCooks(string cookName)
        {
            using (var ctx = Open())
            {
                // The 0 id is a placeholder; the value read back after SaveChanges is the one the
                // store assigned.
                var cook = LorleTixCook.CreateLorleTixCook(0, DateTime.Now, cookName);
                ctx.AddToLorleTixCooks(cook);
                ctx.SaveChanges();
                return cook.LorleTixCooksId;
            }
        }

        /// <summary>Deletes the cook and its readings; returns the number of rows removed.</summary>
        public static int DeleteLorleTixCooks(int lorleTixCooksId)
        {
            using (var ctx = Open())
            {
                // Readings go first and both deletes are saved together, so the count covers them
                // all: a cook with 3 readings returns 4, and an unknown id returns 0.
                foreach (var datum in ctx.LorleTixCookData.Where(d => d.LorleTixCooksId == lorleTixCooksId).ToList())
                    ctx.DeleteObject(datum);
                foreach (var cook in ctx.LorleTixCooks.Where(c => c.LorleTixCooksId == lorleTixCooksId).ToList())
                    ctx.DeleteObject(cook);
                return ctx.SaveChanges();
            }
        }

        public static int UpdateLorleTixCookNotes(LorleTixCooks lorleTixCooks)
        {
            using (var ctx = Open())
            {
                // Only Notes is copied from the argument; its other fields are ignored.
                var cook = ctx.LorleTixCooks.FirstOrDefault(c => c.LorleTixCooksId == lorleTixCooks.LorleTixCooksId);
                if (cook == null)
                    return 0;
                cook.Notes = lorleTixCooks.Notes;
                return ctx.SaveChanges();
            }
        }

        /// <summary>The cook's readings in time order.</summary>
        public static List<LorleTixCookData> GetLorleTixCooksDataReload(int lorleTixCooksId)
        {
            using (var ctx = Open())
            {
                var cook = ctx.LorleTixCooks.FirstOrDefault(c => c.LorleTixCooksId == lorleTixCooksId);
                // The name is fetched once and stamped on every reading, because the reading rows
                // carry only the cook id; an unknown cook id gives an empty name.
                string cookName = cook == null ? string.Empty : cook.CookName;
                // Ordering by CreateDate and then by id puts readings with the same timestamp in
                // id order. ToList ends the store query before ToCookData runs in memory.
                return ctx.LorleTixCookData.Where(d => d.LorleTixCooksId == lorleTixCooksId)
                    .OrderBy(d => d.CreateDate).ThenBy(d => d.LorleTixCookDataId).ToList()
                    .Select(d => ToCookData(d, cookName)).ToList();
            }
        }

        /// <summary>Stores a reading; returns its id.</summary>
        public static int InsertLorleTixData(LorleTixCookData data)
        {
            using (var ctx = Open())
            {
                // The reading's own LorleTixCookDataId is ignored; the store supplies a new id,
                // which is returned after SaveChanges.
                var datum = LorleTixCookDatum.CreateLorleTixCookDatum(0, data.LorleTixCooksId);
                datum.CreateDate = data.CreateDate;
                datum.Output_Percent = data.Output_Percent;
                // The cast drops fractions of a second: 1 h 2 min 3.9 s is stored as 3723, and
                // ToCookData turns that back into 01:02:03.
                datum.Timer_Curr = (int)data.Timer_Curr.TotalSeconds;
                datum.Cook_Temp = data.Pit_Temp;
                datum.Food1_Temp = data.Food1_Temp;
                datum.Food2_Temp = data.Food2_Temp;
                datum.Food3_Temp = data.Food3_Temp;
                datum.Cook_Status = data.Cook_Status;
                datum.Food1_Status = data.Food1_Status;
                datum.Food2_Status = data.Food2_Status;
                datum.Food3_Status = data.Food3_Status;
                datum.Timer_Status = data.Timer_Status;
                datum.Deg_Units = data.Deg_Units;
                datum.Cook_Propband = data.Cook_Propband;
                datum.Cook_Ramp = data.Cook_Ramp;
                datum.Notes = data.Notes;
                datum.Annotation = data.Annotation;
                datum.AnnotationSeriesId = data.AnnotationSeriesId;
                ctx.AddToLorleTixCookData(datum);
                ctx.SaveChanges();
                return datum.LorleTixCookDataId;
            }
        }

        /// <summary>Saves a reading's Notes, Annotation and AnnotationSeriesId.</summary>
        public static int UpdateLorleTixCookDataNotes(LorleTixCookData data)
        {
            using (var ctx = Open())
            {
                var datum = ctx.LorleTixCookData.FirstOrDefault(d => d.LorleTixCookDataId == data.LorleTixCookDataId);
                if (datum == null)
                    return 0;
                // Only these three columns change; the reading's temperatures and timer stay as
                // stored.
                datum.Notes = data.Notes;
                datum.Annotation = data.Annotation;
                datum.AnnotationSeriesId = data.AnnotationSeriesId;
                return ctx.SaveChanges();
            }
        }

        public static List<AnnotationSeries> GetAnnotationSeries()
        {
            using (var ctx = Open())
            {
                return ctx.AnnotationSeries.OrderBy(a => a.AnnotationSeriesId).ToList()
                    .Select(a => new AnnotationSeries
                    {
                        AnnotationSeriesId = a.AnnotationSeriesId,
                        AnnotationSeriesName = a.AnnotationSeriesName,
                        Active = a.Active
                    }).ToList();
            }
        }

        /// <summary>The stored value of the setting, or an empty string when it is not set.</summary>
        public static string GetSetting(string settingName)
        {
            using (var ctx = Open())
            {
                var setting = ctx.LorleTixSettings.FirstOrDefault(s => s.Setting == settingName);
                // A missing setting and one whose value is null both give an empty string, so
                // callers cannot tell either apart from a stored empty value.
                return setting == null || setting.Value == null ? string.Empty : setting.Value;
            }
        }

        /// <summary>Stores the setting's value, adding the setting when it is not there yet.</summary>
        public static int UpdateSetting(string settingName, string value)
        {
            using (var ctx = Open())
            {
                var setting = ctx.LorleTixSettings.FirstOrDefault(s => s.Setting == settingName);
                // A setting name seen for the first time is added here, so UpdateSetting also
                // serves as the insert.
                if (setting == null)
                {
                    setting = LorleTixSetting.CreateLorleTixSetting(0);
                    setting.Setting = settingName;
                    ctx.AddToLorleTixSettings(setting);
                }
                setting.Value = value;
                return ctx.SaveChanges();
            }
        }

        /// <summary>
        /// A null Notes column becomes an empty string; the other columns are copied as they are.
        /// </summary>
        private static LorleTixCooks ToCooks(LorleTixCook cook)
        {
            return new LorleTixCooks
            {
                LorleTixCooksId = cook.LorleTixCooksId,
                CreateDate = cook.CreateDate,
                CookName = cook.CookName,
                Notes = cook.Notes ?? string.Empty
            };
        }

        /// <summary>
        /// Null columns take defaults instead of failing the conversion: numbers become 0,
        /// CreateDate becomes DateTime.MinValue, Notes becomes empty and Annotation becomes false.
        /// Deg_Units becomes 1, the value PostLorleTixControlSetpoints sends for Fahrenheit.
        /// AnnotationSeriesId is copied unchanged.
        /// </summary>
        private static LorleTixCookData ToCookData(LorleTixCookDatum d, string cookName)
        {
            return new LorleTixCookData
            {
                LorleTixCookDataId = d.LorleTixCookDataId,
                LorleTixCooksId = d.LorleTixCooksId,
                CreateDate = d.CreateDate ?? DateTime.MinValue,
                CookName = cookName,
                Output_Percent = (float)(d.Output_Percent ?? 0),
                Timer_Curr = TimeSpan.FromSeconds(d.Timer_Curr ?? 0),
                Pit_Temp = d.Cook_Temp ?? 0,
                Food1_Temp = d.Food1_Temp ?? 0,
                Food2_Temp = d.Food2_Temp ?? 0,
                Food3_Temp = d.Food3_Temp ?? 0,
                Cook_Status = d.Cook_Status ?? 0,
                Food1_Status = d.Food1_Status ?? 0,
                Food2_Status = d.Food2_Status ?? 0,
                Food3_Status = d.Food3_Status ?? 0,
                Timer_Status = d.Timer_Status ?? 0,
                Deg_Units = d.Deg_Units ?? 1,
                Cook_Propband = d.Cook_Propband ?? 0,
                Cook_Ramp = d.Cook_Ramp ?? 0,
                Notes = d.Notes ?? string.Empty,
                Annotation = d.Annotation ?? false,
                AnnotationSeriesId = d.AnnotationSeriesId
            };
        }
    }
}

// Stand-in for Entity Framework 4 (System.Data.Entity): Mono ships EF4 but no EF4 provider for a
// database that runs here. This file: the entity connection string, read from the config
// ("name=..."), naming the ADO.NET provider ("provider") and its own connection string
// ("provider connection string") with |DataDirectory| expanded.
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;

namespace System.Data.EntityClient
{
    public class EntityConnection
    {
        private readonly DbProviderFactory _factory;
        private readonly string _storeConnectionString;

        public EntityConnection(string connectionString)
        {
            if (connectionString.StartsWith("name=", StringComparison.OrdinalIgnoreCase))
            {
                string name = connectionString.Substring(5).Trim();
                var setting = ConfigurationManager.ConnectionStrings[name];
                if (setting == null)
                    throw new ArgumentException("No connection string named '" + name + "' in the application config file.");
                connectionString = setting.ConnectionString;
            }
            var entity = new DbConnectionStringBuilder { ConnectionString = connectionString };
            _factory = DbProviderFactories.GetFactory((string)entity["provider"]);

            // sqlite opens the file natively, where MONO_IOMAP does not reach: '/' separators only.
            var store = new DbConnectionStringBuilder { ConnectionString = (string)entity["provider connection string"] };
            string file = ((string)store["Data Source"]).Replace("|DataDirectory|", DataDirectory()).Replace('\\', '/');
            store["Data Source"] = file;
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            _storeConnectionString = store.ConnectionString;
        }

        private static string DataDirectory()
        {
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(dir))
                dir = AppDomain.CurrentDomain.BaseDirectory;
            return dir.EndsWith("/") || dir.EndsWith("\\") ? dir : dir + "/";
        }

        internal DbConnection OpenStoreConnection()
        {
            DbConnection connection = _factory.CreateConnection();
            connection.ConnectionString = _storeConnectionString;
            connection.Open();
            return connection;
        }
    }
}

// Stand-in for WCF Data Services' System.Data.Services (access rules): the rights a service's
// InitializeService grants. Only read rights exist here, so no entity set can be written.
using System.Collections.Generic;

namespace System.Data.Services
{
    [Flags]
    public enum EntitySetRights
    {
        None = 0,
        ReadSingle = 1,
        ReadMultiple = 2,
        AllRead = ReadSingle | ReadMultiple
    }

    [Flags]
    public enum ServiceOperationRights
    {
        None = 0,
        ReadSingle = 1,
        ReadMultiple = 2,
        AllRead = ReadSingle | ReadMultiple
    }

    public interface IDataServiceConfiguration
    {
        void SetEntitySetAccessRule(string name, EntitySetRights rights);
        void SetServiceOperationAccessRule(string name, ServiceOperationRights rights);
    }

    internal class DataServiceConfiguration : IDataServiceConfiguration
    {
        private readonly Dictionary<string, EntitySetRights> entitySetRights = new Dictionary<string, EntitySetRights>();
        private readonly Dictionary<string, ServiceOperationRights> operationRights = new Dictionary<string, ServiceOperationRights>();

        public void SetEntitySetAccessRule(string name, EntitySetRights rights)
        {
            entitySetRights[name] = rights;
        }

        public void SetServiceOperationAccessRule(string name, ServiceOperationRights rights)
        {
            operationRights[name] = rights;
        }

        // A rule for the name itself wins over the "*" rule; no rule means no rights.
        internal EntitySetRights GetEntitySetRights(string name)
        {
            EntitySetRights rights;
            return entitySetRights.TryGetValue(name, out rights) || entitySetRights.TryGetValue("*", out rights) ? rights : EntitySetRights.None;
        }

        internal ServiceOperationRights GetServiceOperationRights(string name)
        {
            ServiceOperationRights rights;
            return operationRights.TryGetValue(name, out rights) || operationRights.TryGetValue("*", out rights) ? rights : ServiceOperationRights.None;
        }
    }

    /// <summary>
    /// This stub has only the parameterless constructor, while the real DataServiceException also
    /// has constructors that take an HTTP status code and a message.
    /// </summary>
    public class DataServiceException : InvalidOperationException
    {
        public DataServiceException() : base("An error occurred while processing this request.")
        {
        }
    }
}

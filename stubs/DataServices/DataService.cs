// Stand-in for WCF Data Services' System.Data.Services (DataService<T>): one catch-all WCF operation that
// serves the entity sets (public IQueryable properties of T) and the [WebGet] (GET) and [WebInvoke] (POST)
// service operations of the service class, as JSON of their scalar properties, under the rights its static
// InitializeService sets.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;

namespace System.Data.Services
{
    [ServiceContract]
    public interface IRequestHandler
    {
        // A Stream reply: Mono's WCF crashed on a Message reply.
        [OperationContract]
        [WebInvoke(UriTemplate = "*", Method = "*")]
        Stream ProcessRequestForMessage(Stream messageBody);
    }

    public class DataService<T> : IRequestHandler
    {
        private static readonly Dictionary<Type, DataServiceConfiguration> configurations = new Dictionary<Type, DataServiceConfiguration>();

        public Stream ProcessRequestForMessage(Stream messageBody)
        {
            var request = WebOperationContext.Current.IncomingRequest;
            var response = WebOperationContext.Current.OutgoingResponse;
            var match = request.UriTemplateMatch;
            var name = string.Join("/", match.WildcardPathSegments.ToArray());
            var isGet = request.Method == "GET";
            try
            {
                var configuration = GetConfiguration();
                // The whole path after the service root is taken as one name, so a path with a key
                // or navigation segment never matches a set here, and query options such as
                // $filter or $top are ignored; the real service resolves both.
                var set = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (set != null && typeof(IQueryable).IsAssignableFrom(set.PropertyType))
                {
                    if (!isGet)
                        return Error(response, HttpStatusCode.Forbidden, "The entity set '" + name + "' cannot be written.");
                    if ((configuration.GetEntitySetRights(name) & EntitySetRights.ReadMultiple) == 0)
                        return Error(response, HttpStatusCode.Forbidden, "The entity set '" + name + "' cannot be read.");
                    var source = Activator.CreateInstance<T>();
                    try
                    {
                        return Json(response, ((IEnumerable)set.GetValue(source, null)).Cast<object>().ToList());
                    }
                    finally
                    {
                        var disposable = source as IDisposable;
                        if (disposable != null)
                            disposable.Dispose();
                    }
                }
                var operation = GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance);
                var invoke = operation == null ? null : (WebInvokeAttribute)Attribute.GetCustomAttribute(operation, typeof(WebInvokeAttribute));
                if (operation == null || (invoke == null && !operation.IsDefined(typeof(WebGetAttribute), true))
                    || configuration.GetServiceOperationRights(name) == ServiceOperationRights.None)
                    return Error(response, HttpStatusCode.NotFound, "Resource not found for the segment '" + name + "'.");
                var method = invoke == null ? "GET" : invoke.Method ?? "POST";
                if (request.Method != method)
                    return Error(response, HttpStatusCode.MethodNotAllowed, "The service operation '" + name + "' answers " + method + " only.");
                var arguments = operation.GetParameters()
                    .Select(p => Bind(match.QueryParameters[p.Name], p.ParameterType)).ToArray();
                try
                {
                    return Json(response, operation.Invoke(this, arguments));
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
            catch (Exception e)
            {
                // Every exception's message goes to the client with a 500 here, whereas the real
                // service hides it unless UseVerboseErrors is set.
                return Error(response, HttpStatusCode.InternalServerError, e.Message);
            }
        }

        // The service type's static InitializeService runs once; the rights it sets are kept.
        private DataServiceConfiguration GetConfiguration()
        {
            lock (configurations)
            {
                DataServiceConfiguration configuration;
                if (!configurations.TryGetValue(GetType(), out configuration))
                {
                    configuration = new DataServiceConfiguration();
                    // Only an InitializeService taking IDataServiceConfiguration is found; one
                    // taking DataServiceConfiguration, which the real service also calls, is
                    // skipped here and leaves every right at its default.
                    var initialize = GetType().GetMethod("InitializeService", BindingFlags.Public | BindingFlags.Static,
                        null, new[] { typeof(IDataServiceConfiguration) }, null);
                    if (initialize != null)
                        initialize.Invoke(null, new object[] { configuration });
                    configurations.Add(GetType(), configuration);
                }
                return configuration;
            }
        }

        // A query-string value, OData-quoted ('250', '' for empty, '' inside for a quote) or not.
        private static object Bind(string value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            var target = Nullable.GetUnderlyingType(type) ?? type;
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The reply is always JSON, whatever the Accept header asks, while the real service
        /// answers Atom unless JSON is requested; entities are also written without the __metadata
        /// and deferred navigation members it adds.
        /// </summary>
        private static Stream Json(OutgoingWebResponseContext response, object value)
        {
            var json = new StringBuilder("{\"d\":");
            WriteValue(json, value);
            json.Append('}');
            response.ContentType = "application/json;charset=utf-8";
            return new MemoryStream(Encoding.UTF8.GetBytes(json.ToString()));
        }

        private static Stream Error(OutgoingWebResponseContext response, HttpStatusCode code, string message)
        {
            var json = new StringBuilder("{\"error\":{\"code\":\"\",\"message\":");
            WriteValue(json, message);
            json.Append("}}");
            response.StatusCode = code;
            response.ContentType = "application/json;charset=utf-8";
            return new MemoryStream(Encoding.UTF8.GetBytes(json.ToString()));
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        // Written by hand: DataContractJsonSerializer refuses the model's IsReference data contracts.
        private static void WriteValue(StringBuilder json, object value)
        {
            if (value == null)
                json.Append("null");
            else if (value is string || value is char)
                WriteString(json, value.ToString());
            else if (value is bool)
                json.Append((bool)value ? "true" : "false");
            else if (value is DateTime)
                WriteString(json, "/Date(" + (long)(((DateTime)value).ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds + ")/");
            else if (IsScalar(value.GetType()))
                json.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            else if (value is IEnumerable)
            {
                json.Append('[');
                var first = true;
                foreach (var item in (IEnumerable)value)
                {
                    if (!first)
                        json.Append(',');
                    first = false;
                    WriteValue(json, item);
                }
                json.Append(']');
            }
            else
            {
                // The scalar properties; on a data contract only its data members.
                var contract = value.GetType().IsDefined(typeof(DataContractAttribute), true);
                var properties = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsScalar(p.PropertyType)
                        && (!contract || p.IsDefined(typeof(DataMemberAttribute), true)));
                json.Append('{');
                var first = true;
                foreach (var property in properties)
                {
                    if (!first)
                        json.Append(',');
                    first = false;
                    WriteString(json, property.Name);
                    json.Append(':');
                    WriteValue(json, property.GetValue(value, null));
                }
                json.Append('}');
            }
        }

        private static void WriteString(StringBuilder json, string text)
        {
            json.Append('"');
            foreach (var c in text)
            {
                if (c == '"' || c == '\\' || c == '/')
                    json.Append('\\').Append(c);
                else if (c < ' ')
                    json.AppendFormat("\\u{0:x4}", (int)c);
                else
                    json.Append(c);
            }
            json.Append('"');
        }
    }
}

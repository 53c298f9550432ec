using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace LorleTix.Data.Providers
{
    /// <summary>
    /// JSONP for the data service: the JSON reply of a request carrying $callback=NAME is sent as
    /// NAME(...) with content type application/javascript; other replies go out unchanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class JSONPSupportBehavior : Attribute, IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new JSONPSupportInspector());
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }

    public class JSONPSupportInspector : IDispatchMessageInspector
    {
        // The callback name travels to BeforeSendReply as the correlation state.
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            var query = request.Headers.To.Query.TrimStart('?');
            return query.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2 && Uri.UnescapeDataString(p[0]) == "$callback")
                .Select(p => Uri.UnescapeDataString(p[1].Replace('+', ' '))).FirstOrDefault();
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            var callback = correlationState as string;
            var property = reply.Properties.ContainsKey(HttpResponseMessageProperty.Name)
                ? (HttpResponseMessageProperty)reply.Properties[HttpResponseMessageProperty.Name] : null;
            // Mono keeps the bytes of a Stream reply in the message's Stream property (its XML body is a placeholder).
            var body = reply.GetType().GetProperty("Stream");
            if (string.IsNullOrEmpty(callback) || property == null || body == null
                || !(property.Headers[HttpResponseHeader.ContentType] ?? "").StartsWith("application/json"))
                return;
            var json = new StreamReader((Stream)body.GetValue(reply, null), Encoding.UTF8).ReadToEnd();
            body.SetValue(reply, new MemoryStream(Encoding.UTF8.GetBytes(callback + "(" + json + ")")), null);
            property.Headers[HttpResponseHeader.ContentType] = "application/javascript;charset=utf-8";
        }
    }
}

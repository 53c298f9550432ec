// Stand-in for WCF Data Services' System.Data.Services (DataServiceHost): Mono's own copy answers every
// GET with ArgumentNullException (messageBody). Built on Mono's WCF WebServiceHost.
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace System.Data.Services
{
    public class DataServiceHost : WebServiceHost
    {
        public DataServiceHost(Type serviceType, Uri[] baseAddresses) : base(serviceType, baseAddresses)
        {
        }

        // The catch-all operation reads every request body as a raw stream: asked to read JSON into its Stream
        // parameter, Mono's WCF fails, and its fault then stops the process.
        private class RawContentTypeMapper : WebContentTypeMapper
        {
            public override WebContentFormat GetMessageFormatForContentType(string contentType)
            {
                return WebContentFormat.Raw;
            }
        }

        // Mono does not add the service type's IServiceBehavior attributes (e.g. a message inspector's
        // behavior) to the description by itself; once added, it runs them.
        protected override void OnOpening()
        {
            foreach (var behavior in Description.ServiceType.GetCustomAttributes(true).OfType<IServiceBehavior>())
                if (!Description.Behaviors.Contains(behavior.GetType()))
                    Description.Behaviors.Add(behavior);
            AddServiceEndpoint(typeof(IRequestHandler), new WebHttpBinding { ContentTypeMapper = new RawContentTypeMapper() }, "");
            base.OnOpening();
        }
    }
}

/*
 * Hosts LorleTixWifiDataService at a fixed local address, opening it when constructed and closing
 * it in StopService.
 */
using System;
using System.Data.Services;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace LorleTix.Data.Providers
{
    public class LorleTixWifiService
    {
        private DataServiceHost host;

        public LorleTixWifiService()
        {
            Type type = typeof (LorleTixWifiDataService);
            Uri baseAddress = new Uri("http://localhost:8118/");
            var uris = new [] {baseAddress};
            host = new DataServiceHost(type, uris);
            
            // The service listens as soon as an instance exists; only StopService closes the host
            // and releases port 8118.
            host.Open();
        }

        public void StopService()
        {
            host.Close();
        }
    }
}

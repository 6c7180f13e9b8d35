/*
 * Settings for reaching a traffic flow endpoint, read from the TomTomTrafficFlow section: a base
 * URL and route, file paths to a client certificate, its private key and a CA certificate, and a
 * message type name. The interface declares the same six properties.
 */
using Braroro.Elvovia.TC.Libs.Abstractions.Config;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config
{
    [ConfigSection("TomTomTrafficFlow")]
    public class TomTomTrafficFlowConfig:ITomTomTrafficFlowConfig
    {
        public string BaseUrl { get; set; }
        public string CertificatePath { get; set; }
        public string PrivateKeyPath { get; set; }
        public string EndpointRoute { get; set; }
        public string CaCertificatePath { get; set; }
        public string TrafficFlowMessageType { get; set; }
    }

    public interface ITomTomTrafficFlowConfig 
    { 
        string BaseUrl{ get; set; }
        string EndpointRoute{ get; set; }
        string CertificatePath { get; set; }
        string PrivateKeyPath { get; set; }
        string CaCertificatePath { get; set; }
        string TrafficFlowMessageType { get; set; }
    }
}

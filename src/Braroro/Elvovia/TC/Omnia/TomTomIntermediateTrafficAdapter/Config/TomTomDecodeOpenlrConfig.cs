/*
 * Carries the base URL of an OpenLR decoding service, read from the TomTomDecodeOpenlr section,
 * with an interface exposing the same property.
 */
using Braroro.Elvovia.TC.Libs.Abstractions.Config;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config
{
    [ConfigSection("TomTomDecodeOpenlr")]
    public class TomTomDecodeOpenlrConfig:ITomTomDecodeOpenlrConfig
    {
        public string BaseUrl { get; set; }
    }

    public interface ITomTomDecodeOpenlrConfig 
    { 
        string BaseUrl{ get; set; }
    }
}

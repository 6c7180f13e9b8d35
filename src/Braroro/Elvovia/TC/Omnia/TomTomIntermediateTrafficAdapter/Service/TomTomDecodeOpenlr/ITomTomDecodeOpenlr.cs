using System.Collections.Generic;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomDecodeOpenlr
{
    /// <summary>
    /// Service allow to decode OpenLR to Omnia ArcId by using static file where is done pre-processing.
    /// </summary>
    public interface ITomTomDecodeOpenlr
    {
        /// <summary>
        /// Decode one OpenLR string as an input and return Omnia ArcId
        /// </summary>
        /// <param name="openlr"> One OpenLR string </param>
        /// <returns> List<int> of ArcId </returns>
        List<int> GetOmniaArcId(string openlr);

        /// <summary>
        /// Decode for many OpenLR string List<string> as an input, and return dictionary with OpenLR and list of Omnia ArcId
        /// </summary>
        /// <param name="openlrs"> List of OpenLR string </param>
        /// <returns> List of OpenLR with matched Omnia ArcId </returns>
        Dictionary<string, List<int>> GetOmniaArcsId(List<string> openlrs);

        /// <summary>
        /// In case we need to share generated decode data , without generation of openLR on each instance. 
        /// </summary>
        /// <param name="openlr"> One OpenLR string </param>
        /// <returns>  List<int> of ArcId </returns>
        List<int> TryCachedOmniaArcId(string openlr);
    }
}

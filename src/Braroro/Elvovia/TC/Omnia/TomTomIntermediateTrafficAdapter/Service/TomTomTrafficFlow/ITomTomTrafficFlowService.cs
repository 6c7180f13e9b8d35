using System.Collections.Generic;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models;


namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomTrafficFlow
{
    /// <summary>
    /// Interface for TomTom Traffic Flow data service
    /// </summary>
    public interface ITomTomTrafficFlowService
    {
        /// <summary>
        /// Provide data from TomTom Traffic Flow and convert them to the common format
        /// </summary>
        /// <returns> List of common format data elements </returns>
        List<TrafficFlowElement> GetTomTomData();
    }
}

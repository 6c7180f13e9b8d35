/*
 * Contract for mapping an OpenLR string to arc ids or to GeoJSON, and for computing a route.
 */
using System.Collections.Generic;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.Itinero
{
    public interface IItineroService
    {
        List<int> GetArcIdFromOpenlr(string openLr);
        string GetGeoJsonFromOpenlr(string openLr);
        void CalculateRoute();
    }
}

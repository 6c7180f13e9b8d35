/*
 * Pairs an Itinero coordinate with the vertex id assigned to it during router database building.
 */
using Itinero;
using Itinero.LocalGeo;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public class CustomShape
    {
        public uint Id { get; set; }
        public Itinero.LocalGeo.Coordinate Coordinate { get; set; }
    }
}

/*
 * Pairs an OpenLR string with the arc id it maps to; the constructor sets both properties.
 */
using Itinero;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Repository
{
    public class OpenlrItemDTO
    {
        public OpenlrItemDTO(string openlr, int arcid)
        {
            this.Openlr = openlr;
            this.Arcid = arcid;
        }
        public string Openlr { get; set; }
        public int Arcid { get; set; }
    }
}

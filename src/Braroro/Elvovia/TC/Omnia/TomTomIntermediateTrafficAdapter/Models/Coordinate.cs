/*
 * A latitude and longitude pair stored as single-precision floats.
 */
namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public class Coordinate
    {
        public float Latitude { get; set; }
        public float Longitude { get; set; }
    }
}

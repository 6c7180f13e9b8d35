/*
 * A flat record of a network node: its id, X and Y coordinates, optional zone and equipment,
 * control and level types, a vendor id, geometry as raw bytes with a bounding envelope and a
 * native geometry string, and a disabled flag.
 */
namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public class Node
    {
        public int ID_NODE { get; set; }
        public float Coord_X { get; set; }
        public float Coord_Y { get; set; }
        public int? Zone { get; set; }
        public short? Equip_type { get; set; }
        public short? Control_type { get; set; }
        public short? Z_level_type { get; set; }
        public string ID_Node_Vendor { get; set; }
        public byte[] The_geom { get; set; }
        public double? The_geom_Envelope_MinX { get; set; }
        public double? The_geom_Envelope_MinY { get; set; }
        public double? The_geom_Envelope_MaxX { get; set; }
        public double? The_geom_Envelope_MaxY { get; set; }
        public int S_NODE_oid { get; set; }
        public bool? Disabled { get; set; }
        public string The_geom_native { get; set; }
    }
}

/*
 * A flat record of a road arc. It holds its two end node ids, length, lane, width and class data,
 * vendor and sibling arc ids, a geometry string with its bounding envelope, a native geometry
 * string, a GUID and an OpenLR string. It is a separate type from the topology Arc that
 * ItineroService aliases and builds its router database from.
 */
using System;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public class Arc
    {
        public int ID_ARC { get; set; }
        public int NA { get; set; }
        public int NB { get; set; }
        public byte? TYPE { get; set; }
        public short? Mode { get; set; }
        public float Length { get; set; }
        public float? Lanes { get; set; }
        public float? Width { get; set; }
        public short PUT_class { get; set; }
        public short PUT_subclass { get; set; }
        public short? Detector { get; set; }
        public short? Toll_type { get; set; }
        public string ID_Arc_Vendor { get; set; }
        public int? ID_Arc_Brother { get; set; }
        public byte? Survey_type { get; set; }
        public short? Final_node_type { get; set; }
        public string The_geom { get; set; }
        public double? The_geom_Envelope_MinX { get; set; }
        public double? The_geom_Envelope_MinY { get; set; }
        public double? The_geom_Envelope_MaxX { get; set; }
        public double? The_geom_Envelope_MaxY { get; set; }
        public int? S_ARC_oid { get; set; }
        public bool? Disabled { get; set; }
        public string The_geom_native { get; set; }
        public Guid GUID { get; set; }
        public string OpenLR { get; set; }
    }
}

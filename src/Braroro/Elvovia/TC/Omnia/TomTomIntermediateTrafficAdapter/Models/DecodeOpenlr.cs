/*
 * Shapes for deserializing a decoded OpenLR response with System.Text.Json. The metadata holds the
 * OpenLR string, positive and negative offsets, path length and a point flag, and the response
 * also holds a list of features, each carrying an integer id. MetaData and Properties name their
 * JSON keys explicitly, while DecodeOpenlr and Feature rely on their property names.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public class DecodeOpenlr
    {
        public MetaData? Meta { get; set; }
        public List<Feature>? Features { get; set; }
    }

    public class MetaData
    {
        [JsonPropertyName("openLR")]
        public string? OpenLR { get; set; }
        [JsonPropertyName("positiveOffset")]
        public int PositiveOffset { get; set; }
        [JsonPropertyName("negativeOffset")]
        public int NegativeOffset { get; set; }
        [JsonPropertyName("pathLength")]
        public double PathLength { get; set; }
        [JsonPropertyName("isPoint")]
        public bool IsPoint { get; set; }
    }

    public class Feature
    {
        public Properties? Properties { get; set; }
    }

    public class Properties
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }
    }

}

// Stand-in for the OpenLR library (no registry serves it): only the members that ItineroService
// calls. Decode reads the OpenLR binary line format (version 3) and matches it onto the RouterDb
// plainly: the vertices near each point are its candidates, scored by distance, and consecutive
// points are joined by the shortest path along the edges' direction.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Itinero;
using Itinero.Data.Network;
using Itinero.LocalGeo;
using OpenLR.Osm;
using OpenLR.Referenced.Locations;

namespace OpenLR.Referenced.Locations
{
    public abstract class ReferencedLocation
    {
    }

    /// <summary>A line along the network: its vertices and the edges between them, in order.</summary>
    public class ReferencedLine : ReferencedLocation
    {
        public uint[] Vertices { get; set; }
        public long[] Edges { get; set; }
    }
}

namespace OpenLR.Osm
{
    public class CoderProfile
    {
        public CoderProfile(float scoreThreshold) => this.ScoreThreshold = scoreThreshold;

        /// <summary>A vertex scoring below this is no candidate.</summary>
        public float ScoreThreshold { get; }

        /// <summary>A vertex at this distance from a point scores 0; one on the point scores 1.</summary>
        public double SearchDistanceInMeter { get; } = 50;
    }

    public class OsmCoderProfile : CoderProfile
    {
        public OsmCoderProfile(float scoreThreshold) : base(scoreThreshold)
        {
        }
    }
}

namespace OpenLR
{
    public class Coder
    {
        private const int StatusLine = 0x0B;
        private readonly RouterDb db;
        private readonly CoderProfile profile;

        public Coder(RouterDb db, CoderProfile profile)
        {
            this.db = db;
            this.profile = profile;
        }

        /// <summary>
        /// Decodes a base64 OpenLR code. A line that matches the network gives a ReferencedLine;
        /// another kind of location, or a line that does not match, gives null.
        /// </summary>
        public ReferencedLocation Decode(string code)
        {
            List<Coordinate> points = ReadLinePoints(Convert.FromBase64String(code));
            if (points == null) return null;
            var vertices = new List<uint>();
            var edges = new List<long>();
            uint? previous = null;
            foreach (Coordinate point in points)
            {
                uint? candidate = this.BestCandidate(point);
                if (candidate == null) return null;
                if (previous == null)
                {
                    vertices.Add(candidate.Value);
                }
                else
                {
                    List<RoutingEdge> path = this.ShortestPath(previous.Value, candidate.Value);
                    if (path == null) return null;
                    edges.AddRange(path.Select(e => (long)e.Id));
                    vertices.AddRange(path.Select(e => e.To));
                }
                previous = candidate;
            }
            return new ReferencedLine { Vertices = vertices.ToArray(), Edges = edges.ToArray() };
        }

        /// <summary>The points of a binary line location, or null when the code is another kind.</summary>
        private static List<Coordinate> ReadLinePoints(byte[] data)
        {
            if (data.Length < 16 || data[0] != StatusLine) return null;
            int intermediates = (data.Length - 16) / 7;
            int offsetBytes = data.Length - 16 - 7 * intermediates;
            byte lastAttribute = data[data.Length - 1 - offsetBytes];
            int flagged = ((lastAttribute >> 6) & 1) + ((lastAttribute >> 5) & 1);
            if (offsetBytes != flagged) throw new InvalidDataException("The offset flags do not match the length of the code.");

            double lon = Absolute(data, 1), lat = Absolute(data, 4);
            var points = new List<Coordinate> { new Coordinate((float)lat, (float)lon) };
            int at = 10;
            for (int i = 0; i <= intermediates; i++)
            {
                lon += (short)(data[at] << 8 | data[at + 1]) / 100000.0;
                lat += (short)(data[at + 2] << 8 | data[at + 3]) / 100000.0;
                points.Add(new Coordinate((float)lat, (float)lon));
                at += 7;
            }
            return points;
        }

        private static double Absolute(byte[] data, int at)
        {
            int v = data[at] << 16 | data[at + 1] << 8 | data[at + 2];
            if ((v & 0x800000) != 0) v -= 0x1000000;
            return (v - Math.Sign(v) * 0.5) * 360.0 / (1 << 24);
        }

        private uint? BestCandidate(Coordinate point)
        {
            uint? best = null;
            double bestScore = double.MinValue;
            for (uint v = 0; v < this.db.Network.VertexCount; v++)
            {
                double score = 1 - DistanceInMeter(point, this.db.Network.GetVertex(v)) / this.profile.SearchDistanceInMeter;
                if (score >= this.profile.ScoreThreshold && score > bestScore)
                {
                    best = v;
                    bestScore = score;
                }
            }
            return best;
        }

        /// <summary>Dijkstra over the edges in their direction; null when the target is not reached.</summary>
        private List<RoutingEdge> ShortestPath(uint source, uint target)
        {
            var distance = new Dictionary<uint, double> { [source] = 0 };
            var via = new Dictionary<uint, RoutingEdge>();
            var queue = new PriorityQueue<uint, double>();
            queue.Enqueue(source, 0);
            while (queue.TryDequeue(out uint vertex, out double d))
            {
                if (d > distance[vertex]) continue;
                if (vertex == target) break;
                foreach (RoutingEdge edge in this.db.Network.Edges.Where(e => e.From == vertex))
                {
                    double next = d + edge.Data.Distance;
                    if (!distance.TryGetValue(edge.To, out double known) || next < known)
                    {
                        distance[edge.To] = next;
                        via[edge.To] = edge;
                        queue.Enqueue(edge.To, next);
                    }
                }
            }
            if (!distance.ContainsKey(target)) return null;
            var path = new List<RoutingEdge>();
            for (uint v = target; v != source; v = via[v].From) path.Insert(0, via[v]);
            return path;
        }

        private static double DistanceInMeter(Coordinate a, Coordinate b)
        {
            const double radius = 6371000;
            double dLat = (b.Latitude - a.Latitude) * Math.PI / 180, dLon = (b.Longitude - a.Longitude) * Math.PI / 180;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(a.Latitude * Math.PI / 180) * Math.Cos(b.Latitude * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * radius * Math.Asin(Math.Sqrt(h));
        }
    }
}

namespace OpenLR.IO.Json
{
    public static class ReferencedLineExtensions
    {
        /// <summary>The line's path as a GeoJSON LineString of [longitude, latitude] positions.</summary>
        public static string ToGeoJson(this ReferencedLine line, RouterDb db)
        {
            var coordinates = new List<Coordinate> { db.Network.GetVertex(line.Vertices[0]) };
            foreach (long edgeId in line.Edges)
            {
                RoutingEdge edge = db.Network.GetEdge(edgeId);
                foreach (Coordinate c in edge.Shape.Append(db.Network.GetVertex(edge.To)))
                {
                    if (!c.Equals(coordinates[^1])) coordinates.Add(c);
                }
            }
            return JsonSerializer.Serialize(new
            {
                type = "LineString",
                coordinates = coordinates.Select(c => new[] { c.Longitude, c.Latitude })
            });
        }
    }
}

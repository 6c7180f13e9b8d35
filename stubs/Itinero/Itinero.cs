// Stand-in for the Itinero routing library (no registry serves it): only the members that
// ItineroService calls, doing the work in memory. A RouterDb writes and reads itself in a format of
// its own, not the library's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Itinero.Attributes;
using Itinero.Data.Network;
using Itinero.LocalGeo;
using Itinero.Osm.Vehicles;

namespace Itinero.LocalGeo
{
    public struct Coordinate
    {
        public Coordinate(float latitude, float longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public float Latitude { get; set; }
        public float Longitude { get; set; }
    }
}

namespace Itinero.Attributes
{
    public struct Attribute
    {
        public Attribute(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }

        public string Key { get; }
        public string Value { get; }
    }

    public interface IAttributeCollection : IEnumerable<Attribute>
    {
    }

    public class AttributeCollection : IAttributeCollection
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        public void AddOrReplace(string key, string value)
        {
            this.attributes.RemoveAll(a => a.Key == key);
            this.attributes.Add(new Attribute(key, value));
        }

        public IEnumerator<Attribute> GetEnumerator() => this.attributes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    /// <summary>Stores each distinct attribute collection once and hands out its id.</summary>
    public class AttributesIndex
    {
        private readonly List<IAttributeCollection> collections = new List<IAttributeCollection>();
        private readonly Dictionary<string, uint> ids = new Dictionary<string, uint>();

        public uint Add(IAttributeCollection attributes)
        {
            string key = string.Join("\n", attributes.OrderBy(a => a.Key, StringComparer.Ordinal).Select(a => a.Key + "=" + a.Value));
            if (!this.ids.TryGetValue(key, out uint id))
            {
                id = (uint)this.collections.Count;
                this.collections.Add(attributes);
                this.ids.Add(key, id);
            }
            return id;
        }

        public IAttributeCollection Get(uint id) => this.collections[(int)id];

        internal void Write(BinaryWriter writer)
        {
            writer.Write(this.collections.Count);
            foreach (IAttributeCollection collection in this.collections)
            {
                writer.Write(collection.Count());
                foreach (Attribute a in collection)
                {
                    writer.Write(a.Key);
                    writer.Write(a.Value);
                }
            }
        }

        internal void Read(BinaryReader reader)
        {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                var collection = new AttributeCollection();
                int attributes = reader.ReadInt32();
                for (int j = 0; j < attributes; j++)
                {
                    collection.AddOrReplace(reader.ReadString(), reader.ReadString());
                }
                this.Add(collection);
            }
        }
    }
}

namespace Itinero.Osm.Vehicles
{
    /// <summary>
    /// Here a vehicle is only a name, and Car is a fixed instance named "car"; Itinero's vehicles
    /// also carry the routing profiles that a router uses.
    /// </summary>
    public class Vehicle
    {
        public static readonly Vehicle Car = new Vehicle("car");

        public Vehicle(string name) => this.Name = name;

        public string Name { get; }
    }
}

namespace Itinero.Graphs.Geometric.Shapes
{
    public class ShapeEnumerable : IEnumerable<Coordinate>
    {
        private readonly List<Coordinate> coordinates;

        public ShapeEnumerable(IEnumerable<Coordinate> coordinates) => this.coordinates = coordinates.ToList();

        public int Count => this.coordinates.Count;

        public Coordinate this[int i] => this.coordinates[i];

        public IEnumerator<Coordinate> GetEnumerator() => this.coordinates.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}

namespace Itinero.Data.Network.Edges
{
    public class EdgeData
    {
        public ushort Profile { get; set; }
        public float Distance { get; set; }
        public uint MetaId { get; set; }
    }
}

namespace Itinero.Data.Network
{
    using Itinero.Data.Network.Edges;

    public class RoutingEdge
    {
        public uint Id { get; set; }
        public uint From { get; set; }
        public uint To { get; set; }
        public EdgeData Data { get; set; }
        public List<Coordinate> Shape { get; set; }
    }

    public class Graph
    {
        public bool IsMulti { get; private set; }

        public void MarkAsMulti() => this.IsMulti = true;
    }

    public class GeometricGraph
    {
        public Graph Graph { get; } = new Graph();
    }

    public class RoutingNetwork
    {
        private readonly float maxEdgeDistance;
        private List<Coordinate> vertices = new List<Coordinate>();
        private readonly List<RoutingEdge> edges = new List<RoutingEdge>();

        public RoutingNetwork(float maxEdgeDistance) => this.maxEdgeDistance = maxEdgeDistance;

        public GeometricGraph GeometricGraph { get; } = new GeometricGraph();

        public int VertexCount => this.vertices.Count;

        public IReadOnlyList<RoutingEdge> Edges => this.edges;

        public void AddVertex(uint vertex, float latitude, float longitude)
        {
            while (this.vertices.Count <= vertex) this.vertices.Add(default);
            this.vertices[(int)vertex] = new Coordinate(latitude, longitude);
        }

        public Coordinate GetVertex(uint vertex) => this.vertices[(int)vertex];

        public uint AddEdge(uint from, uint to, EdgeData data, IEnumerable<Coordinate> shape)
        {
            if (data.Distance > this.maxEdgeDistance)
                throw new ArgumentException($"Edge of {data.Distance} m is longer than the maximum edge distance {this.maxEdgeDistance} m.");
            if (!this.GeometricGraph.Graph.IsMulti && this.edges.Any(e => e.From == from && e.To == to))
                throw new ArgumentException($"An edge from {from} to {to} exists and the graph is not a multigraph.");
            var edge = new RoutingEdge { Id = (uint)this.edges.Count, From = from, To = to, Data = data, Shape = shape?.ToList() ?? new List<Coordinate>() };
            this.edges.Add(edge);
            return edge.Id;
        }

        public RoutingEdge GetEdge(long edgeId) => this.edges[(int)edgeId];

        /// <summary>Gives vertex i the id newIds[i], in vertices and edges alike.</summary>
        internal void Renumber(uint[] newIds)
        {
            var renumbered = new Coordinate[this.vertices.Count];
            for (int i = 0; i < renumbered.Length; i++) renumbered[newIds[i]] = this.vertices[i];
            this.vertices = renumbered.ToList();
            foreach (RoutingEdge edge in this.edges)
            {
                edge.From = newIds[edge.From];
                edge.To = newIds[edge.To];
            }
        }

        internal void Write(BinaryWriter writer)
        {
            writer.Write(this.GeometricGraph.Graph.IsMulti);
            writer.Write(this.vertices.Count);
            foreach (Coordinate c in this.vertices) WriteCoordinate(writer, c);
            writer.Write(this.edges.Count);
            foreach (RoutingEdge e in this.edges)
            {
                writer.Write(e.From);
                writer.Write(e.To);
                writer.Write(e.Data.Profile);
                writer.Write(e.Data.Distance);
                writer.Write(e.Data.MetaId);
                writer.Write(e.Shape.Count);
                foreach (Coordinate c in e.Shape) WriteCoordinate(writer, c);
            }
        }

        internal void Read(BinaryReader reader)
        {
            if (reader.ReadBoolean()) this.GeometricGraph.Graph.MarkAsMulti();
            int vertexCount = reader.ReadInt32();
            for (int i = 0; i < vertexCount; i++) this.vertices.Add(ReadCoordinate(reader));
            int edgeCount = reader.ReadInt32();
            for (int i = 0; i < edgeCount; i++)
            {
                uint from = reader.ReadUInt32(), to = reader.ReadUInt32();
                var data = new EdgeData { Profile = reader.ReadUInt16(), Distance = reader.ReadSingle(), MetaId = reader.ReadUInt32() };
                var shape = Enumerable.Range(0, reader.ReadInt32()).Select(_ => ReadCoordinate(reader)).ToList();
                this.AddEdge(from, to, data, shape);
            }
        }

        private static void WriteCoordinate(BinaryWriter writer, Coordinate c)
        {
            writer.Write(c.Latitude);
            writer.Write(c.Longitude);
        }

        private static Coordinate ReadCoordinate(BinaryReader reader) => new Coordinate(reader.ReadSingle(), reader.ReadSingle());
    }
}

namespace Itinero
{
    public class RouterDb
    {
        private const string Format = "stand-in routerdb 1";
        private readonly List<string> vehicles = new List<string>();

        public RouterDb(float maxEdgeDistance)
        {
            this.MaxEdgeDistance = maxEdgeDistance;
            this.Network = new RoutingNetwork(maxEdgeDistance);
        }

        public float MaxEdgeDistance { get; }
        public RoutingNetwork Network { get; }
        public AttributesIndex EdgeMeta { get; } = new AttributesIndex();
        public AttributesIndex EdgeProfiles { get; } = new AttributesIndex();

        public void AddSupportedVehicle(Vehicle vehicle)
        {
            if (!this.vehicles.Contains(vehicle.Name)) this.vehicles.Add(vehicle.Name);
        }

        public void Serialize(Stream stream)
        {
            using var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, leaveOpen: true);
            writer.Write(Format);
            writer.Write(this.MaxEdgeDistance);
            writer.Write(this.vehicles.Count);
            this.vehicles.ForEach(writer.Write);
            this.Network.Write(writer);
            this.EdgeMeta.Write(writer);
            this.EdgeProfiles.Write(writer);
        }

        /// <summary>Reads a RouterDb written by Serialize, then closes the stream.</summary>
        public static RouterDb Deserialize(Stream stream)
        {
            using var reader = new BinaryReader(stream);
            if (reader.ReadString() != Format) throw new InvalidDataException("Not a routerdb file of this format.");
            var db = new RouterDb(reader.ReadSingle());
            int vehicleCount = reader.ReadInt32();
            for (int i = 0; i < vehicleCount; i++) db.vehicles.Add(reader.ReadString());
            db.Network.Read(reader);
            db.EdgeMeta.Read(reader);
            db.EdgeProfiles.Read(reader);
            return db;
        }
    }

    /// <summary>
    /// This router only holds the RouterDb and offers no routing, unlike Itinero's Router, which
    /// resolves points onto the network and calculates routes.
    /// </summary>
    public class Router
    {
        public Router(RouterDb db) => this.Db = db;

        public RouterDb Db { get; }
    }
}

namespace Itinero.Algorithms.Search.Hilbert
{
    public static class HilbertExtensions
    {
        private const int Order = 16;

        /// <summary>Renumbers the vertices in the order of their position along a Hilbert curve.</summary>
        public static void Sort(RouterDb db)
        {
            int n = db.Network.VertexCount;
            uint[] order = Enumerable.Range(0, n).Select(i => (uint)i)
                .OrderBy(v => Distance(db.Network.GetVertex(v))).ThenBy(v => v).ToArray();
            var newIds = new uint[n];
            for (int i = 0; i < n; i++) newIds[order[i]] = (uint)i;
            db.Network.Renumber(newIds);
        }

        /// <summary>The position of a coordinate along a Hilbert curve over the whole globe.</summary>
        private static long Distance(Coordinate c)
        {
            long side = 1L << Order;
            long x = (long)Math.Min(side - 1, (c.Longitude + 180.0) / 360.0 * side);
            long y = (long)Math.Min(side - 1, (c.Latitude + 90.0) / 180.0 * side);
            long d = 0;
            for (long s = side / 2; s > 0; s /= 2)
            {
                long rx = (x & s) > 0 ? 1 : 0;
                long ry = (y & s) > 0 ? 1 : 0;
                d += s * s * ((3 * rx) ^ ry);
                if (ry == 0)
                {
                    if (rx == 1)
                    {
                        x = side - 1 - x;
                        y = side - 1 - y;
                    }
                    (x, y) = (y, x);
                }
            }
            return d;
        }
    }
}

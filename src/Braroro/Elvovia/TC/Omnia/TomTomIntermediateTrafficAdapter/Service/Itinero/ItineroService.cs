/*
 * Maps OpenLR location references onto the arcs of a road topology through an Itinero router
 * database. When it is constructed, the service makes sure a .routerdb file exists, building it
 * from the topology agent's arcs and geometries when the file is absent or a rebuild is forced. It
 * then loads that file and creates an OpenLR coder and a router over it. Each built edge joins two
 * consecutive points of one arc and stores that arc's code in its metadata. Decoding an OpenLR
 * string into a line of edges therefore lets GetArcIdFromOpenlr read the arc codes back, and
 * GetGeoJsonFromOpenlr renders the same decoded line.
 */
using Itinero;
using Itinero.Algorithms.Search.Hilbert;
using Itinero.Attributes;
using Itinero.Data.Network;
using Itinero.Data.Network.Edges;
using Itinero.Graphs.Geometric.Shapes;
using Itinero.LocalGeo;
using Itinero.Osm.Vehicles;
using OpenLR;
using OpenLR.IO.Json;
using OpenLR.Osm;
using OpenLR.Referenced.Locations;
using Braroro.Elvovia.TC.Libs.Abstractions.Logging;
using Braroro.Elvovia.TC.Libs.DataLayer.Topology;
using Braroro.Elvovia.TC.Libs.DataModels.Topology;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Arc = Braroro.Elvovia.TC.Libs.DataModels.Topology.Arc;
using Coordinate = Itinero.LocalGeo.Coordinate;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.Itinero
{
    public class ItineroService : IItineroService
    {
        private readonly IAdapterConfig config;
        private readonly ITopologyAgent topologyAgent;
        /// <summary>
        /// Loaded once in the constructor and shared by the coder, the router and both lookup
        /// methods.
        /// </summary>
        private RouterDb routerDb;
        private Coder coder;
        private Router router;
        public ItineroService(IAdapterConfig config, ITopologyAgent topologyAgent)
        {
            this.config = config;
            this.topologyAgent = topologyAgent;
            Logger.Info("Startup of Itinero service");
            // DbCreation must run first because it may write the very file opened here; the whole
            // database is then deserialized into memory.
            using (var stream = File.Open(DbCreation(), FileMode.Open))
                routerDb = RouterDb.Deserialize(stream);
            // A null configured threshold falls back to 0.3; this coder serves the first decoding
            // attempt.
            coder = new Coder(routerDb, new OsmCoderProfile(this.config.ItineroScoreThreshold ?? 0.3f));
            router = new Router(routerDb);
            Logger.Info("Itinero service running");
        }

        /// <summary>
        /// Search metaid on edges to extract arcID
        /// </summary>
        /// <param name="openLr"></param>
        /// <returns></returns>
        public List<int> GetArcIdFromOpenlr(string openLr)
        {
            List<int> arcIds = new List<int>();
            ReferencedLine? resDecode = DecodeOpenLr(openLr);
            // An undecodable string yields an empty list rather than null.
            if (resDecode == null){ return new List<int>();}
            foreach (long edgeID in resDecode.Edges)
            {
                // Each decoded edge id resolves to its metadata, where DbCreation stored the arc
                // code as decimal text.
                RoutingEdge e = routerDb.Network.GetEdge(edgeID);
                IAttributeCollection eMeta = routerDb.EdgeMeta.Get(e.Data.MetaId);
                string arcId = eMeta.FirstOrDefault(m => m.Key == "OmniaIdArc1Id").Value;
                arcIds.Add(Int32.Parse(arcId));
            }
            // An arc with n geometry points produces n-1 edges sharing one code; a line crossing
            // three segments of arc 42 gives 42 three times, and Distinct collapses this to one
            // entry.
            return arcIds.Distinct().ToList();
        }

        /// <summary>
        /// Extract segment of openLr in a geojson string
        /// </summary>
        /// <param name="openLr"></param>
        /// <returns>A geojson of the openlr section</returns>
        public string GetGeoJsonFromOpenlr(string openLr)
        {
            ReferencedLine? resDecode = DecodeOpenLr(openLr);
            // Returns null when the OpenLR string cannot be decoded against the database.
            if (resDecode == null) { return null; }
            return resDecode.ToGeoJson(this.routerDb);
        }

        /// <summary>
        /// Decodes once with the configured profile and, if that gives no ReferencedLine, retries
        /// with a profile whose threshold is -1, below the default 0.3. Exceptions and failed
        /// retries are both logged and returned as null.
        /// </summary>
        private ReferencedLine? DecodeOpenLr(string openLr)
        {
            try
            {
                // The cast also gives null for location types that are not lines, such as points,
                // and that sends them to the retry.
                var res = coder.Decode(openLr) as ReferencedLine;
                if (res == null)
                {
                    // A new Coder is built for each retry instead of being kept as a field.
                    var res2 = new Coder(routerDb, new OsmCoderProfile(-1f)).Decode(openLr) as ReferencedLine;
                    if (res2 != null){ return res2; }
                    Logger.Info($"Cannot find this openLr ({openLr}) inside ItineroDB");
                    return null;
                }
                return res;
            }
            catch (Exception)
            {
                Logger.Info($"Cannot find this openLr ({openLr}) inside ItineroDB");
                return null;
            }
            
        }

        /// <summary>
        /// using HilbertCurve and taking arcs is possible to create a routable db to be used in Itinero lib
        /// </summary>
        /// <returns></returns>
        private string DbCreation()
        {
            // The file path is the configured folder plus "<name>.routerdb".
            string dbFile = Path.Combine(config.ItineroDBPath, $"{config.ItineroDBName}.routerdb");
            bool exists = File.Exists(dbFile);
            if (exists)
            {
                Logger.Info("ItineroDB detected");
            }
            // An existing file is reused unless ForceCreateItineroDB is set.
            if (exists == true && config.ForceCreateItineroDB == false)
            {
                return dbFile;
            }
            Logger.Info("Starting Itinero Db creation");
            (List<Arc> arcs, List<ArcGeometry> arcsgeoms) = topologyAgent.SelectArcs();
            // Vertices, edges, metadata and profiles are built in this in-memory database and
            // written to disk only at the end.
            RouterDb tempdb = new RouterDb(config.ItineroMaxEdgeDistance);

            tempdb.AddSupportedVehicle(Vehicle.Car);
            // Lets two edges join the same pair of vertices, which happens when two arcs share
            // consecutive points.
            tempdb.Network.GeometricGraph.Graph.MarkAsMulti();
            // Vertex ids are handed out from 0 upward, and foundShapes matches points by exact
            // float latitude and longitude, so arcs meeting at the same point share a vertex and
            // become connected. Each lookup scans the whole list.
            int idFoundNodes = 0;
            List<CustomShape> foundShapes = new List<CustomShape>();
            foreach (var arc in arcs)
            {
                // Geometry is paired with its arc by matching Code.
                var arcGeom = arcsgeoms.FirstOrDefault(a => a.Code == arc.Code);
                Console.WriteLine($"Arc: {arc.Code}");
                var shapes = ToShape(arcGeom.Geometries);
                // Each pair of consecutive points becomes one edge; a 4-point arc yields 3 edges.
                for (var i = 0; i < shapes.Count - 1; i++)
                {
                    var meta = new AttributeCollection();
                    var from = foundShapes.FirstOrDefault(s => s.Coordinate.Latitude == shapes[i].Latitude && s.Coordinate.Longitude == shapes[i].Longitude);
                    if (from == null)
                    {
                        from = new CustomShape() { Coordinate = shapes[i], Id = (uint)idFoundNodes++ };
                        foundShapes.Add(from);
                        tempdb.Network.AddVertex(from.Id, from.Coordinate.Latitude, from.Coordinate.Longitude);
                    }

                    var to = foundShapes.FirstOrDefault(s => s.Coordinate.Latitude == shapes[i + 1].Latitude && s.Coordinate.Longitude == shapes[i + 1].Longitude);
                    if (to == null)
                    {
                        to = new CustomShape() { Coordinate = shapes[i + 1], Id = (uint)idFoundNodes++ };
                        foundShapes.Add(to);
                        tempdb.Network.AddVertex(to.Id, to.Coordinate.Latitude, to.Coordinate.Longitude);
                    }

                    // Road type 0 reaches the default branch, so with or without easy mode every
                    // profile is highway=residential.
                    var attribute = CalculateProfileAttribute(0, config.ItineroStreetEasyMode);
                    // The key read back by GetArcIdFromOpenlr.
                    meta.AddOrReplace("OmniaIdArc1Id", arc.Code.ToString());
                    // Oneway goes on both the routing profile and the metadata, so an edge runs
                    // only from the earlier point to the later one in the arc's geometry order.
                    attribute.AddOrReplace("oneway", "yes");
                    meta.AddOrReplace("oneway", "yes");
                    uint metaId = tempdb.EdgeMeta.Add(meta);
                    uint profile1Id = tempdb.EdgeProfiles.Add(attribute);
                    // The profile id is cast to ushort. Distance is the length of the two-point
                    // segment, and that same segment serves as the edge shape.
                    tempdb.Network.AddEdge(from.Id, to.Id, new EdgeData
                    {
                        Profile = (ushort)profile1Id,
                        Distance = (float)GeoUtils.CalculateTotalDistance(new List<Coordinate>() { from.Coordinate, to.Coordinate }),
                        MetaId = metaId,
                    }, new List<Coordinate>() { from.Coordinate, to.Coordinate });
                }
            }
            // Orders vertices along a Hilbert curve so that nearby vertices sit close together for
            // Itinero's spatial lookups; this is done before serializing.
            HilbertExtensions.Sort(tempdb);
            // File.Create overwrites any existing file, which is how a forced rebuild replaces it.
            using (var stream = File.Create(dbFile))
                tempdb.Serialize(stream);
            return dbFile;
        }


        /// <summary>
        /// Easy mode returns highway=residential at once. Otherwise codes 1 to 9 map to OSM highway
        /// values from motorway to footway, and any other code maps to residential.
        /// </summary>
        private static AttributeCollection CalculateProfileAttribute(int roadType, bool easyMode = false)
        {
            var attributes = new AttributeCollection();
            if (easyMode == true) {
                attributes.AddOrReplace("highway", "residential");
                return attributes; 
            }

            switch (roadType)
            { 
                case 1:
                    attributes.AddOrReplace("highway", "motorway");
                    break;
                case 2:
                    attributes.AddOrReplace("highway", "primary");
                    break;
                case 3:
                    attributes.AddOrReplace("highway", "secondary");
                    break;
                case 4:
                    attributes.AddOrReplace("highway", "tertiary");
                    break;
                case 5:
                    attributes.AddOrReplace("highway", "track");
                    break;
                case 6:
                    attributes.AddOrReplace("highway", "road");
                    break;
                case 7:
                    attributes.AddOrReplace("highway", "residential");
                    break;
                case 8:
                    attributes.AddOrReplace("highway", "living_street");
                    break;
                case 9:
                    attributes.AddOrReplace("highway", "footway");
                    break;
                default:
                    attributes.AddOrReplace("highway", "residential");
                    break;
            }
            return attributes;
        }

        private static ShapeEnumerable ToShape(IEnumerable<Point> coordinates)
        {
            // Latitude and longitude are narrowed to float, and the duplicate-point matching in
            // DbCreation compares these float values.
            return new ShapeEnumerable(coordinates.Select(x => new Coordinate((float)x.Latitude, (float)x.Longitude)));
        }

        /// <summary>
        /// Builds one row per point, latitude first and then longitude; two points give a 2×2
        /// array.
        /// </summary>
        private static double[][] ConvertPointsToMatrix(List<Point> points)
        {
            double[][] array = new double[points.Count][];

            for (int i = 0; i < points.Count; i++)
            {
                array[i] = new double[] { points[i].Latitude, points[i].Longitude };
            }

            return array;
        }

        public void CalculateRoute()
        {
        }
    }
}

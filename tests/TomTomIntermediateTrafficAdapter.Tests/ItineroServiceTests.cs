/*
 * Exercises ItineroService and GeoUtils directly, with no server. Each service is built from a
 * graph folder and a network file through NetworkTopologyAgent. The tests check which arcs and
 * which GeoJSON an OpenLR code decodes to, when a graph stored in the folder is reused, and how
 * edge lengths are summed.
 */
using Braroro.Elvovia.TC.Libs.DataLayer.Topology;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.Itinero;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Utils;
using Itinero.LocalGeo;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Xunit;

namespace TomTomIntermediateTrafficAdapter.Tests
{
    public class ItineroServiceTests
    {
        /// <summary>
        /// ForceCreateItineroDB is the only setting that varies between calls; the graph is stored
        /// under the name network in the given folder.
        /// </summary>
        private static ItineroService Service(string folder, string networkFile, bool forceCreate)
        {
            var config = new AdapterConfig
            {
                ItineroDBPath = folder,
                ItineroDBName = "network",
                ForceCreateItineroDB = forceCreate,
                ItineroMaxEdgeDistance = 5000
            };
            return new ItineroService(config, new NetworkTopologyAgent(networkFile));
        }

        [Fact]
        public void DecodesEachCodeToExactlyTheArcsItCovers()
        {
            ItineroService service = Service(StandIns.NewFolder(), StandIns.NetworkFile, false);

            Assert.Equal(new[] { 102 }, service.GetArcIdFromOpenlr(StandIns.OneArc));
            Assert.Equal(new[] { 101, 102, 103 }, service.GetArcIdFromOpenlr(StandIns.ThreeArcs));
            Assert.Empty(service.GetArcIdFromOpenlr(StandIns.OffNetwork));
            // A code off the network decodes to no arcs and to null GeoJSON, not to an empty
            // geometry.
            Assert.Null(service.GetGeoJsonFromOpenlr(StandIns.OffNetwork));

            using JsonDocument line = JsonDocument.Parse(service.GetGeoJsonFromOpenlr(StandIns.ThreeArcs));
            Assert.Equal("LineString", line.RootElement.GetProperty("type").GetString());
            Assert.Equal(5, line.RootElement.GetProperty("coordinates").GetArrayLength());
        }

        [Fact]
        public void StoredGraphIsReusedUnlessARebuildIsForced()
        {
            string folder = StandIns.NewFolder();
            // Building this first service stores a graph of the full network in the folder; the
            // service itself is discarded.
            Service(folder, StandIns.NetworkFile, false);
            string emptyNetwork = Path.Combine(folder, "empty.json");
            File.WriteAllText(emptyNetwork, "[]");

            // Without a forced rebuild, the stored graph is loaded, so arc 102 is still found
            // although the network file is now empty. Forcing a rebuild reads the empty file and
            // finds nothing.
            Assert.Equal(new[] { 102 }, Service(folder, emptyNetwork, false).GetArcIdFromOpenlr(StandIns.OneArc));
            Assert.Empty(Service(folder, emptyNetwork, true).GetArcIdFromOpenlr(StandIns.OneArc));
        }

        [Fact]
        public void EdgeLengthsAreGreatCircleMetresAlongThePoints()
        {
            // Itinero coordinates take latitude first, so these points step along longitude 7 from
            // latitude 0 to 1. Two half-degree legs of about 55,597 m each sum to about 111,195 m,
            // compared after rounding to whole metres. A single point has no leg and gives 0.
            var meridian = new List<Coordinate> { new Coordinate(0, 7), new Coordinate(0.5f, 7), new Coordinate(1, 7) };

            Assert.Equal(111195, GeoUtils.CalculateTotalDistance(meridian), 0);
            Assert.Equal(0, GeoUtils.CalculateTotalDistance(new List<Coordinate> { new Coordinate(45, 7) }));
        }
    }
}

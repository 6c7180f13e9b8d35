using Braroro.Elvovia.TC.Libs.DataLayer.Topology;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace TomTomIntermediateTrafficAdapter.Tests
{
    /// <summary>One tick of the adapter as Program joins it, against the stand-in servers.</summary>
    [Collection("stand-ins")]
    public class CoreServiceTests
    {
        // The feed's TrafficFlow elements: one arc at 42 km/h (confidence 90), three arcs at 27 (75),
        // and a code off the network.
        private static readonly (string Uid, double Speed, double Accuracy)[] Expected =
        {
            ("7c9e6679-7425-40de-944b-e07fc1f90ae7", 42, 90), ("3f2504e0-4f89-11d3-9a0c-0305e82c3301", 27, 75),
            ("7c9e6679-7425-40de-944b-e07fc1f90ae7", 27, 75), ("a8098c1a-f86e-11da-bd1a-00112444be1e", 27, 75)
        };

        /// <summary>
        /// Parses each line of a JSON-lines file on its own. A file that was never written gives an
        /// empty list, so tests can assert on zero lines instead of catching a missing file.
        /// </summary>
        private static List<JsonElement> Lines(string file) =>
            File.Exists(file) ? File.ReadAllLines(file).Select(l => JsonDocument.Parse(l).RootElement).ToList() : new List<JsonElement>();

        /// <summary>
        /// Only the first sample is used. The test fails unless that sample's first parameter value
        /// is 7 and its period is 60, so every measurement matched against Expected also carries
        /// these fixed fields.
        /// </summary>
        private static (string, double, double) Values(JsonElement measurement)
        {
            JsonElement sample = measurement.GetProperty("Samples")[0];
            Assert.Equal(7, sample.GetProperty("Parameters")[0].GetProperty("Value").GetInt32());
            Assert.Equal(60, sample.GetProperty("Period").GetInt32());
            return (measurement.GetProperty("AssociatedAsset").GetString(), sample.GetProperty("Value").GetDouble(), sample.GetProperty("Accuracy").GetDouble());
        }

        /// <summary>
        /// Three feed elements give four measurements, one per covered arc, because the off-network
        /// code adds none. With BatchSize 3 they go out as a collection of 3 and then a collection
        /// of 1, and flattened back they must equal Expected in order.
        /// </summary>
        [Fact]
        public void TickSendsOneMeasurementPerArcInCollectionsOfAtMostBatchSize()
        {
            string output = StandIns.NewFolder();
            StandIns.RunAdapter(output, 1, "--TomTomIntermediateTrafficAdapter:BatchSize=3");

            List<JsonElement> collections = Lines(Path.Combine(output, "measurements.jsonl"));
            Assert.Equal(new[] { 3, 1 }, collections.Select(c => c.GetProperty("Items").GetArrayLength()));
            Assert.Equal(Expected, collections.SelectMany(c => c.GetProperty("Items").EnumerateArray()).Select(Values));
        }

        [Fact]
        public void MatrixModeSendsMatricesOfAtMostBatchSizeRows()
        {
            string output = StandIns.NewFolder();
            StandIns.RunAdapter(output, 1, "--TomTomIntermediateTrafficAdapter:SendMatrixMeasurement=true", "--TomTomIntermediateTrafficAdapter:BatchSize=3");

            // Each written line must hold exactly one matrix. A row keeps the asset in column 0,
            // the speed in column 5 and the accuracy in column 6.
            List<JsonElement> rows = Lines(Path.Combine(output, "measurements.jsonl"))
                .Select(c => Assert.Single(c.GetProperty("Matrices").EnumerateArray()).GetProperty("Rows")).ToList();
            Assert.Equal(new[] { 3, 1 }, rows.Select(r => r.GetArrayLength()));
            Assert.Equal(Expected, rows.SelectMany(r => r.EnumerateArray()).Select(r => (r[0].GetString(), r[5].GetDouble(), r[6].GetDouble())));
        }

        [Fact]
        public void BypassingTheQueueInsertsEachMeasurementAndSendsNothing()
        {
            string output = StandIns.NewFolder();
            StandIns.RunAdapter(output, 1, "--TomTomIntermediateTrafficAdapter:BypassQueue=true");

            // With the queue bypassed, the measurements land in the measurement-agent file one per
            // line, and the queue's measurements file is never created.
            Assert.Equal(Expected, Lines(Path.Combine(output, "measurement-agent.jsonl")).Select(Values));
            Assert.False(File.Exists(Path.Combine(output, "measurements.jsonl")));
        }

        [Fact]
        public void BatchSizeZeroSendsAndStoresNothing()
        {
            string output = StandIns.NewFolder();
            string log = StandIns.RunAdapter(output, 1, "--TomTomIntermediateTrafficAdapter:BatchSize=0");

            // The log still reports three elements, so the feed was read and analysed. The file
            // pattern covers both the queue file and the measurement-agent file.
            Assert.Contains("end to analyse 3 elements", log);
            Assert.Empty(Directory.GetFiles(output, "measurement*"));
        }

        [Fact]
        public void ArcMissingFromTheStatusMapIsLoggedAndTheOtherArcsAreSent()
        {
            string output = StandIns.NewFolder();
            string network = Path.Combine(output, "network.json");
            // Arc 101 is left out of the adapter's copy of the network only. The decode server was
            // built on the full file, so it still returns 101 for the three-arc code.
            var arcs = NetworkArc.Load(StandIns.NetworkFile).Where(a => a.Code != 101).ToList();
            File.WriteAllText(network, JsonSerializer.Serialize(arcs));

            // This setting comes after RunAdapter's own NetworkFile value, and the configuration
            // keeps the later command-line value.
            string log = StandIns.RunAdapter(output, 1, $"--StandIns:NetworkFile={network}");

            Assert.Contains("Cannot find 101 -- skipped", log);
            var assets = Lines(Path.Combine(output, "measurements.jsonl")).SelectMany(c => c.GetProperty("Items").EnumerateArray()).Select(Values).ToList();
            // Only the measurement for arc 101's asset is missing; the other arcs decoded from the
            // same code are still sent.
            Assert.Equal(Expected.Where(e => e.Uid != "3f2504e0-4f89-11d3-9a0c-0305e82c3301"), assets);
        }

        [Fact]
        public void DisabledAdapterRunsNoTick()
        {
            // With zero ticks to wait for, RunAdapter lets the host run for two seconds, which is
            // time for several 300 ms timer periods. So the absence of a start line means no tick
            // began analysing.
            string log = StandIns.RunAdapter(StandIns.NewFolder(), 0, "--TomTomIntermediateTrafficAdapter:Enabled=false");

            Assert.DoesNotContain("Start to analyse", log);
        }

        [Fact]
        public void FailingTickIsLoggedAndTheNextTickStillRuns()
        {
            string log = StandIns.RunAdapter(StandIns.NewFolder(), 2, "--TomTomTrafficFlow:TrafficFlowMessageType=Unknown");

            // An unknown message type makes each tick throw NotImplementedException. Splitting on
            // the exception name gives one more part than there are occurrences, so at least two
            // occurrences show that a tick ran again after a failed one.
            Assert.True(log.Split("NotImplementedException").Length - 1 >= 2, log);
        }
    }
}

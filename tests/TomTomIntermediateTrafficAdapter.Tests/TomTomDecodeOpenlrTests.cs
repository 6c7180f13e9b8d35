using Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Repository;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomDecodeOpenlr;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace TomTomIntermediateTrafficAdapter.Tests
{
    [Collection("stand-ins")]
    public class TomTomDecodeOpenlrTests
    {
        /// <summary>
        /// Each call makes a new decoder and a new repository, so nothing an earlier decoder held
        /// in memory carries over; only the rows file does.
        /// </summary>
        private static TomTomDecodeOpenlr Decoder(string baseUrl, string rowsFile) =>
            new TomTomDecodeOpenlr(new TomTomDecodeOpenlrConfig { BaseUrl = baseUrl }, new JsonLinesRepository<OpenlrItemDTO>(rowsFile));

        [Fact]
        public void TryCachedStoresOneRowPerArcAndAnswersFromThemAfterARestart()
        {
            string rowsFile = Path.Combine(StandIns.NewFolder(), "rows.jsonl");
            TomTomDecodeOpenlr decoder = Decoder(StandIns.DecodeUrl, rowsFile);

            Assert.Equal(new[] { 101, 102, 103 }, decoder.TryCachedOmniaArcId(StandIns.ThreeArcs));
            // Asked for twice, the off-network code still gets only one stored row, as the row
            // list below shows.
            Assert.Empty(decoder.TryCachedOmniaArcId(StandIns.OffNetwork));
            Assert.Empty(decoder.TryCachedOmniaArcId(StandIns.OffNetwork));

            var rows = new JsonLinesRepository<OpenlrItemDTO>(rowsFile).GetAll().Select(r => (r.Openlr, r.Arcid)).ToList();
            // There is one row per arc, in decode order. A code that covers no arc is stored once,
            // with arc 0.
            Assert.Equal(new[] { (StandIns.ThreeArcs, 101), (StandIns.ThreeArcs, 102), (StandIns.ThreeArcs, 103), (StandIns.OffNetwork, 0) }, rows);

            // No decode service answers here: the stored rows must.
            TomTomDecodeOpenlr restarted = Decoder("http://localhost:9", rowsFile);
            Assert.Equal(new[] { 101, 102, 103 }, restarted.TryCachedOmniaArcId(StandIns.ThreeArcs));
            Assert.Empty(restarted.TryCachedOmniaArcId(StandIns.OffNetwork));
        }

        [Fact]
        public void FailedDecodeIsNeitherCachedNorStoredSoTheCodeIsDecodedLater()
        {
            string rowsFile = Path.Combine(StandIns.NewFolder(), "rows.jsonl");
            // A second service on its own port answers every decode request with 503.
            WebApplication busy = WebApplication.Create(new[] { "--urls=http://127.0.0.1:15081", "--Logging:LogLevel:Default=Warning" });
            busy.MapPost("/v1/o2local", () => Results.StatusCode(503));
            busy.StartAsync().Wait();
            try
            {
                TomTomDecodeOpenlr decoder = Decoder("http://localhost:15081", rowsFile);
                // The failed call returns no arcs and writes no row.
                Assert.Empty(decoder.TryCachedOmniaArcId(StandIns.ThreeArcs));
                Assert.Empty(new JsonLinesRepository<OpenlrItemDTO>(rowsFile).GetAll());
            }
            finally
            {
                busy.StopAsync().Wait();
            }

            // With no row stored for the code, a decoder on the working service decodes it afresh.
            Assert.Equal(new[] { 101, 102, 103 }, Decoder(StandIns.DecodeUrl, rowsFile).TryCachedOmniaArcId(StandIns.ThreeArcs));
        }

        [Fact]
        public void GetOmniaArcsIdMapsEveryCode()
        {
            TomTomDecodeOpenlr decoder = Decoder(StandIns.DecodeUrl, Path.Combine(StandIns.NewFolder(), "rows.jsonl"));

            // OneArc is listed twice. The result must still hold each distinct code with its arcs,
            // and an empty list for the off-network code.
            Dictionary<string, List<int>> arcs = decoder.GetOmniaArcsId(new List<string> { StandIns.OneArc, StandIns.ThreeArcs, StandIns.OffNetwork, StandIns.OneArc });

            Assert.Equal(new[] { 102 }, arcs[StandIns.OneArc]);
            Assert.Equal(new[] { 101, 102, 103 }, arcs[StandIns.ThreeArcs]);
            Assert.Empty(arcs[StandIns.OffNetwork]);
        }
    }
}

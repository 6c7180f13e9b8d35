using Braroro.Elvovia.TC.Libs.Abstractions.Rest;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomTrafficFlow;
using Google.Protobuf;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using TrafficFlow;
using Xunit;

namespace TomTomIntermediateTrafficAdapter.Tests
{
    [Collection("stand-ins")]
    public class TomTomTrafficFlowServiceTests
    {
        private static readonly TrafficFlowGroup Served = JsonParser.Default.Parse<TrafficFlowGroup>(File.ReadAllText(StandIns.FlowsFile));

        private static TomTomTrafficFlowService Service(string messageType, string certificate = null, string key = null, string ca = null)
        {
            var config = new TomTomTrafficFlowConfig
            {
                BaseUrl = StandIns.FeedUrl,
                EndpointRoute = "/traffic/flow",
                CertificatePath = certificate ?? Path.Combine(StandIns.Certificates, "client.crt"),
                PrivateKeyPath = key ?? Path.Combine(StandIns.Certificates, "client.key"),
                CaCertificatePath = ca ?? Path.Combine(StandIns.Certificates, "ca.crt"),
                TrafficFlowMessageType = messageType
            };
            return new TomTomTrafficFlowService(config, new RestClient());
        }

        [Fact]
        public void TrafficFlowReadsEveryFlowOverTls()
        {
            var elements = Service("TrafficFlow").GetTomTomData();

            // Element i must match flow i: its OpenLR bytes as base64, and the first speed's
            // average, confidence and condition. Conditions are compared as integers because the
            // two condition enums are different types.
            Assert.Equal(Served.TrafficFlow.Count, elements.Count);
            for (int i = 0; i < elements.Count; i++)
            {
                Speed speed = Served.TrafficFlow[i].Speed[0];
                Assert.Equal(Served.TrafficFlow[i].Location.Openlr.ToBase64(), elements[i].Openlr);
                Assert.Equal(speed.AverageSpeedKmph, elements[i].AverageSpeedKmph);
                Assert.Equal(speed.Confidence, elements[i].Confidence);
                Assert.Equal((int)speed.TrafficCondition, (int)elements[i].TrafficCondition);
            }
            // The timestamp comes from the group's meta information, counted in seconds from the
            // Unix epoch; for example, 90 seconds give the epoch plus 1 min 30 s.
            Assert.Equal(DateTime.UnixEpoch.AddSeconds(Served.MetaInformation.CreateTimeUTCSeconds), elements[0].Timestamp);
        }

        [Fact]
        public void TrafficFlowWithPredictionTakesTheFirstSpeedOfTheFirstPrediction()
        {
            var elements = Service("TrafficFlowWithPrediction").GetTomTomData();

            Assert.Equal(Served.TrafficFlowWithPrediction.Count, elements.Count);
            // These values come from the flows file: for each element, the first speed of its
            // first prediction. The second element's condition must be queuing traffic.
            Assert.Equal(new[] { 38, 19, 55 }, elements.Select(e => e.AverageSpeedKmph));
            Assert.Equal(new[] { 85, 70, 40 }, elements.Select(e => e.Confidence));
            Assert.Equal(Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models.TrafficCondition.QueuingTraffic, elements[1].TrafficCondition);
        }

        [Fact]
        public void AnotherMessageTypeIsNotImplemented()
        {
            // The flows file also holds data for the per-section type, as the last test shows, yet
            // reading that type throws.
            Assert.Throws<NotImplementedException>(() => Service("TrafficFlowWithPredictionPerSection").GetTomTomData());
        }

        /// <summary>Writes a self-signed certificate and its key as PEM files; returns their paths.</summary>
        private static (string Certificate, string Key) Stranger()
        {
            // The validity window runs from one day back to one day ahead, so only the unknown
            // issuer can make this certificate fail.
            string folder = StandIns.NewFolder();
            using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
            var request = new CertificateRequest("CN=stranger", key, HashAlgorithmName.SHA256);
            using X509Certificate2 stranger = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            File.WriteAllText(Path.Combine(folder, "c.crt"), stranger.ExportCertificatePem());
            File.WriteAllText(Path.Combine(folder, "c.key"), key.ExportPkcs8PrivateKeyPem());
            return (Path.Combine(folder, "c.crt"), Path.Combine(folder, "c.key"));
        }

        [Fact]
        public void ClientCertificateFromAnotherCaIsRefused()
        {
            (string certificate, string key) = Stranger();

            Assert.ThrowsAny<Exception>(() => Service("TrafficFlow", certificate, key).GetTomTomData());
        }

        [Fact]
        public void ServerIsTrustedOnlyThroughTheGivenCa()
        {
            Assert.ThrowsAny<Exception>(() => Service("TrafficFlow", ca: Stranger().Certificate).GetTomTomData());
        }

        [Fact]
        public void FeedSchemaRoundTripsEveryMessageThroughBinaryAndJson()
        {
            // Round-trips the group through its binary form and checks two nested values of the
            // per-section message, a type that the service itself does not read.
            TrafficFlowGroup parsed = TrafficFlowGroup.Parser.ParseFrom(Served.ToByteArray());

            Assert.Equal(Served, parsed);
            Assert.Equal(15u, parsed.TrafficFlowWithPredictionPerSection[0].SpeedVector[0].MinutesInFuture);
            Assert.Equal(36, parsed.TrafficFlowWithPredictionPerSection[0].SpeedVector[0].SectionSpeed[0].Speed.AverageSpeedKmph);
            // ToString on a protobuf message gives its JSON form, which must parse back to an
            // equal group.
            Assert.Equal(Served, JsonParser.Default.Parse<TrafficFlowGroup>(parsed.ToString()));
        }
    }
}

/*
 * Fetches a gzip-compressed protobuf traffic flow feed over mutual TLS and turns it into a list of
 * flow elements. GetTomTomData sends the request, rejects a failed status, decompresses and parses
 * the body, and then hands the parsed group to TrafficFlowMapping. The configured message type
 * chooses which list of the group is read. Every HTTP call blocks on Result.
 */
namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomTrafficFlow
{
    using Config;
    using Google.Protobuf;
    using Models;
    using Braroro.Elvovia.TC.Libs.Abstractions.Logging;
    using Braroro.Elvovia.TC.Libs.Abstractions.Rest;
    using TomTomDecodeOpenlr;
    using TrafficFlow;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net.Http;
    using Condition = Models.TrafficCondition;

    /// <summary>
    /// Service which provides Tomtom Data
    /// </summary>
    public class TomTomTrafficFlowService : ITomTomTrafficFlowService
    {
        #region Private Fields

        private readonly ITomTomTrafficFlowConfig config;
        private HttpClient httpClient;

        /// <summary>
        /// The configured TrafficFlowMessageType is compared with these exact strings to pick a
        /// branch in TrafficFlowMapping, and any other value makes mapping throw.
        /// </summary>
        private const string MessageTypeTrafficFlow = "TrafficFlow";
        private const string MessageTypeTrafficFlowWithPrediction = "TrafficFlowWithPrediction";
        private const string MessageTypeTrafficFlowWithPredictionPerSection = "TrafficFlowWithPredictionPerSection";
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Constructor of the TomTomTrafficFlowService
        /// </summary>
        /// <param name="config">Config of the traffic flow service</param>
        /// <param name="restClient">RestClient, not used</param>
        public TomTomTrafficFlowService(ITomTomTrafficFlowConfig config, IRestClient restClient)
        {
            this.config = config ?? throw new ArgumentNullException(nameof(config));
            // The client presents the configured PEM certificate and key and trusts the server
            // only through the configured CA. It is built once here and reused by every request.
            this.httpClient = HttpClientFactory.Get(config.BaseUrl, config.CertificatePath, config.PrivateKeyPath, config.CaCertificatePath);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Requests the traffic flow data from TomTom and maps it to traffic flow elements
        /// </summary>
        /// <returns>The Data from TomTom</returns>
        public List<TrafficFlowElement> GetTomTomData()
        {
            // EndpointRoute is resolved against the BaseUrl given to the client, and Result blocks
            // until the response arrives.
            HttpResponseMessage response = this.httpClient.GetAsync(this.config.EndpointRoute).Result;

            if (!response.IsSuccessStatusCode)
            {
                // A failed status throws instead of returning an empty list, so callers can tell a
                // failed fetch from an empty feed.
                throw new HttpRequestException($"Something went wrong during TOMTOM request, status code: {response.StatusCode}");
            }

            byte[] responseBytes = response.Content.ReadAsByteArrayAsync().Result;

            // The body is gzip data, so it has to be decompressed before protobuf parsing, which
            // fails on compressed bytes.
            var dataObj = TrafficFlowGroup.Parser.ParseFrom(DecompressGzip(responseBytes));

            return TrafficFlowMapping(dataObj, this.config.TrafficFlowMessageType);
        }

        private List<TrafficFlowElement> TrafficFlowMapping(TrafficFlowGroup data, string requestDataType)
        {
            List<TrafficFlowElement> trafficFlowMapping = new List<TrafficFlowElement>();

            switch(requestDataType)
            {
                case MessageTypeTrafficFlow:
                    // Only the first speed reading of each entry is used, and First throws if an
                    // entry has none. The timestamp is the group's creation time, shared by all
                    // elements; for example, 60 seconds gives 1970-01-01 00:01:00 UTC.
                    trafficFlowMapping = data.TrafficFlow.Select(t => new TrafficFlowElement
                    {
                        Openlr = t.Location.Openlr.ToBase64(),
                        HasRoadClosure = t.HasRoadClosure,
                        AverageSpeedKmph = t.Speed.First().AverageSpeedKmph,
                        Confidence = t.Speed.First().Confidence,
                        TrafficCondition = (Condition) t.Speed.First().TrafficCondition,
                        Timestamp = DateTime.UnixEpoch.AddSeconds(data.MetaInformation.CreateTimeUTCSeconds)
                    }).ToList();

                    break;
                case MessageTypeTrafficFlowWithPrediction:
                    // Prediction entries nest their speed readings twice, so the first reading of
                    // the first group is taken. Either list being empty throws.
                    trafficFlowMapping = data.TrafficFlowWithPrediction.Select(t => new TrafficFlowElement
                    {
                        Openlr = t.Location.Openlr.ToBase64(),
                        HasRoadClosure = t.HasRoadClosure,
                        AverageSpeedKmph = t.Speed.First().Speed.First().AverageSpeedKmph,
                        Confidence = t.Speed.First().Speed.First().Confidence,
                        TrafficCondition = (Condition) t.Speed.First().Speed.First().TrafficCondition,
                        Timestamp = DateTime.UnixEpoch.AddSeconds(data.MetaInformation.CreateTimeUTCSeconds)
                    }).ToList();

                    break;
                default:
                    // An unsupported message type fails the whole fetch rather than returning
                    // partial data.
                    throw new NotImplementedException("Cannot convert TomTom data from this element "+ requestDataType);
                    
            }
            return trafficFlowMapping;
        }
        private static byte[] DecompressGzip(byte[] gzipData)
        {
            using (var memoryStream = new MemoryStream(gzipData))
            using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
            using (var resultStream = new MemoryStream())
            {
                // The whole decompressed stream is read into memory, and ToArray returns a copy
                // that stays valid after the streams are disposed.
                gzipStream.CopyTo(resultStream);
                return resultStream.ToArray();
            }
        }

        #endregion Public Methods
    }
}

using Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence;
using Braroro.Elvovia.TC.Libs.Abstractions.Logging;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Repository;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomDecodeOpenlr
{
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Json;

    public class HttpClientFactory
    {
        public static HttpClient Get(string baseUri)
        {
            return new HttpClient(new HttpClientHandler()) { BaseAddress = new Uri(baseUri)};
        }

        /// <summary>
        /// A client that presents the PEM client certificate and its key, and trusts the server
        /// only through the given CA certificate.
        /// </summary>
        public static HttpClient Get(string baseUri, string certificatePath, string privateKeyPath, string caCertificatePath)
        {
            X509Certificate2 caCertificate = X509CertificateLoader.LoadCertificateFromFile(caCertificatePath);
            var handler = new HttpClientHandler
            {
                ClientCertificateOptions = ClientCertificateOption.Manual,
                ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                {
                    if (certificate == null || (errors & ~SslPolicyErrors.RemoteCertificateChainErrors) != 0) return false;
                    chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
                    chain.ChainPolicy.CustomTrustStore.Add(caCertificate);
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                    return chain.Build(certificate);
                }
            };
            handler.ClientCertificates.Add(X509Certificate2.CreateFromPemFile(certificatePath, privateKeyPath));
            return new HttpClient(handler) { BaseAddress = new Uri(baseUri) };
        }
    }

    public class TomTomDecodeOpenlr: ITomTomDecodeOpenlr
    {
        private readonly ITomTomDecodeOpenlrConfig config;
        private readonly IRepository<OpenlrItemDTO> repository;
        private HttpClient httpClient;
        /// <summary>
        /// key => openlr, value => List<arcId>
        /// </summary>
        private Dictionary<string, List<int>> openlrCached = new Dictionary<string, List<int>>();

        public TomTomDecodeOpenlr(ITomTomDecodeOpenlrConfig config, IRepository<OpenlrItemDTO> repository)
        {
            this.config = config;
            // The client is created once per instance with the configured base address; request
            // paths below are relative to it.
            this.httpClient = HttpClientFactory.Get(config.BaseUrl);
            this.repository = repository??throw new ArgumentNullException(nameof(repository));
            try
            {
                // Rows are grouped by code so every arc id stored for one code lands in a single
                // cache list; the arc id 0 that marks a code that did not decode is left out, so
                // such a code is cached as an empty list. A failed load leaves the cache empty and
                // the service still starts.
                foreach (var item in repository.GetAll().ToList().GroupBy(a => a.Openlr))
                {
                    this.openlrCached.Add(item.Key, item.Select(s => s.Arcid).Where(a => a != 0).ToList());
                }
            }
            catch (Exception e)
            {
                Logger.Info("Cannot get data from database");
            }
        }

        public List<int> GetOmniaArcId(string openlr)
        {
            var decode = this.DecodeOpenlr(openlr);
            if (decode == null) return null;
            // Each returned feature contributes its property id; a code that does not decode
            // yields an empty list, a failed decode null.
            return decode.Features.Select(f => f.Properties.Id).ToList();
        }
        public Dictionary<string, List<int>> GetOmniaArcsId(List<string> openlrs)
        {
            Dictionary<string, List<int>> arcIds = new Dictionary<string, List<int>>();
            foreach (var openlr in openlrs)
            {
                if(this.openlrCached.TryGetValue(openlr, out var currentOpenlr))
                {
                    arcIds.TryAdd(openlr, currentOpenlr);
                }
                else
                {
                    // Results fetched here go into the in-memory cache only and are not written to
                    // the repository.
                    var resTomTom = this.GetOmniaArcId(openlr);
                    if (resTomTom != null)
                    {
                        this.openlrCached.TryAdd(openlr, resTomTom);
                        arcIds.Add(openlr, resTomTom);
                    }
                }
            }
            return arcIds;
        }

        /// <summary>
        /// Cache first, then the decoding service; whatever is found is cached and persisted so
        /// later lookups skip the remote call. A failed decode is neither, so it is tried again.
        /// </summary>
        public List<int> TryCachedOmniaArcId(string openlr)
        {
            if (this.openlrCached.TryGetValue(openlr, out var res))
            {
                return res;
            }
            var resTomTom = this.GetOmniaArcId(openlr);
            if (resTomTom == null) return new List<int>();
            if (!resTomTom.Any()) {
                // An empty result is cached and stored as a row with arc id 0, marking the code as
                // already tried so it is not decoded again.
                this.openlrCached.TryAdd(openlr, new List<int>());
                try
                {
                    this.repository.Add(new OpenlrItemDTO(openlr, 0));
                    // Returns only when the marker row was saved; if saving fails, execution falls
                    // through to the general path below.
                    return new List<int>();
                }catch(Exception e)
                {
                    Logger.Error($"cannot add data inside database {openlr} - {0}");
                }
            }
            this.openlrCached.TryAdd(openlr, resTomTom);
            // One repository row per arc id; a failed insert is logged and the remaining ids are
            // still attempted.
            foreach (var item in resTomTom)
            {
                try
                {
                    this.repository.Add(new OpenlrItemDTO(openlr, item));
                }
                catch (Exception e)
                {
                    Logger.Error($"cannot add data inside database {openlr} - {item}");
                }

            }
            return resTomTom;
        }

        private DecodeOpenlr DecodeOpenlr(string openlr)
        {
            // The service expects form-encoded fields; geojson is requested so the answer carries
            // features whose properties hold the arc ids.
            var values = new Dictionary<string, string>
            {
                { "openLrCode", openlr },
                {"geojson", "true"  }
            };

            var content = new FormUrlEncodedContent(values);


            var response = this.httpClient.PostAsync("/v1/o2local", content).Result;
            if (!response.IsSuccessStatusCode)
            {
                Logger.Error($"Cannot decode {openlr}, statuscode:{response.StatusCode}");
                // Not found: the code does not decode, an answer with no features. Any other status
                // is a failed decode, signalled to callers by null.
                return response.StatusCode == HttpStatusCode.NotFound ? new DecodeOpenlr { Features = new List<Feature>() } : null;
            }
            string json = response.Content.ReadAsStringAsync().Result;
            // Case-insensitive matching lets the camel-case JSON names bind to the Pascal-case
            // model properties.
            var options = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
            };

            return JsonSerializer.Deserialize<DecodeOpenlr>(json, options);
        }
    }

}

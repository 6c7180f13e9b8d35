// Stand-in servers, one app on two ports of this machine:
// - the TomTom traffic flow feed (HTTPS, server certificate from the local CA of stubs/certs, a
//   client certificate from that CA required): GET on the configured route answers the gzip of the
//   TrafficFlowGroup kept as protobuf JSON in the flows file, read on each request;
// - the OpenLR decode service (HTTP): POST /v1/o2local hands each code on to the adapter's own
//   ItineroService, built on the network file through the topology stand-in.
using Braroro.Elvovia.TC.Libs.DataLayer.Topology;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.Itinero;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using TrafficFlow;

namespace StandInServers
{
    public static class StandInServers
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            IConfiguration configuration = builder.Configuration;
            IConfigurationSection standIns = configuration.GetSection("StandIns");
            int feedPort = standIns.GetValue<int>("FeedPort");
            int decodePort = standIns.GetValue<int>("DecodePort");
            string certificates = standIns["CertificatesFolder"];
            X509Certificate2 ca = X509CertificateLoader.LoadCertificateFromFile(Path.Combine(certificates, "ca.crt"));

            builder.WebHost.ConfigureKestrel(kestrel =>
            {
                kestrel.Listen(IPAddress.Loopback, feedPort, listen => listen.UseHttps(https =>
                {
                    https.ServerCertificate = X509Certificate2.CreateFromPemFile(Path.Combine(certificates, "server.crt"), Path.Combine(certificates, "server.key"));
                    https.ClientCertificateMode = ClientCertificateMode.RequireCertificate;
                    https.ClientCertificateValidation = (certificate, chain, errors) => IssuedBy(certificate, ca);
                }));
                kestrel.Listen(IPAddress.Loopback, decodePort);
            });
            var adapterConfig = Program.BindConfig<AdapterConfig>(configuration);
            builder.Services.AddSingleton<IAdapterConfig>(adapterConfig);
            builder.Services.AddSingleton<ITopologyAgent>(new NetworkTopologyAgent(standIns["NetworkFile"]));
            builder.Services.AddSingleton<IItineroService, ItineroService>();

            WebApplication app = builder.Build();
            app.MapGet(configuration["TomTomTrafficFlow:EndpointRoute"], () => Results.Bytes(Gzip(ReadFlows(standIns["FlowsFile"])), "application/octet-stream"))
                .RequireHost($"*:{feedPort}");
            app.MapPost("/v1/o2local", async (HttpRequest request, IItineroService itinero) =>
            {
                IFormCollection form = await request.ReadFormAsync();
                string code = form["openLrCode"];
                List<int> arcIds = itinero.GetArcIdFromOpenlr(code);
                if (arcIds.Count == 0) return Results.NotFound();
                var answer = new Dictionary<string, object>
                {
                    ["meta"] = new { openLR = code, isPoint = false },
                    ["features"] = arcIds.Select(id => new { properties = new { id } })
                };
                if (form["geojson"] == "true") answer["geojson"] = JsonDocument.Parse(itinero.GetGeoJsonFromOpenlr(code)).RootElement;
                return Results.Json(answer);
            }).RequireHost($"*:{decodePort}");

            // The graph is built (or reused) at the start, not at the first request.
            Directory.CreateDirectory(adapterConfig.ItineroDBPath);
            app.Services.GetRequiredService<IItineroService>();
            return app;
        }

        private static byte[] ReadFlows(string flowsFile)
        {
            return JsonParser.Default.Parse<TrafficFlowGroup>(File.ReadAllText(flowsFile)).ToByteArray();
        }

        private static byte[] Gzip(byte[] data)
        {
            using var compressed = new MemoryStream();
            using (var gzip = new GZipStream(compressed, CompressionLevel.Optimal))
            {
                gzip.Write(data);
            }
            return compressed.ToArray();
        }

        private static bool IssuedBy(X509Certificate2 certificate, X509Certificate2 ca)
        {
            using var chain = new X509Chain();
            chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            chain.ChainPolicy.CustomTrustStore.Add(ca);
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            return chain.Build(certificate);
        }
    }
}

/*
 * Gives every test class one shared setup: fixed OpenLR codes, paths found by climbing from the
 * build folder to the directory that holds stubs/data/network.json, and fresh temporary folders.
 * It also provides RunAdapter, which starts the adapter host, captures what it writes to the
 * console and stops it once enough ticks have ended. The constructor regenerates the certificates
 * and starts the servers on loopback ports 15443 and 15080, which FeedUrl and DecodeUrl must
 * match. Parallel test runs are off for the whole assembly, so no two runs share the console
 * redirection or the fixed ports.
 */
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TomTomIntermediateTrafficAdapter.Tests
{
    /// <summary>
    /// Starts the stand-in feed and decode servers once for all tests, on ports of their own, and
    /// runs the adapter as Program builds it, with settings laid over src/appsettings.json.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        /// <summary>
        /// ItineroServiceTests fixes what each code covers: arc 102, arcs 101 to 103, and nothing.
        /// </summary>
        public const string OneArc = "CwV3AyAMvhoFBwABAZIaBQ==";
        public const string ThreeArcs = "CwV2GiAMvhoFCgH1AZIaBQYB9AAAGgU=";
        public const string OffNetwork = "CwWeJyAkaRoFBwAAAZAaBQ==";
        public const string FeedUrl = "https://localhost:15443";
        public const string DecodeUrl = "http://localhost:15080";

        public static readonly string Root = FindRoot();
        public static readonly string Certificates = Path.Combine(Root, "stubs", "certs");
        public static readonly string NetworkFile = Path.Combine(Root, "stubs", "data", "network.json");
        public static readonly string FlowsFile = Path.Combine(Root, "stubs", "data", "flows.json");

        private readonly WebApplication servers;

        public StandIns()
        {
            // Build reads ca.crt at once, so the script has to have finished writing the
            // certificates before it is called.
            Process.Start("bash", Path.Combine(Root, "stubs", "make-certs.sh")).WaitForExit();
            // The servers' own ItineroService gets an empty graph folder. Build resolves that
            // service before returning, so the constructor also waits for the graph to be built.
            this.servers = StandInServers.StandInServers.Build(new[]
            {
                "--StandIns:FeedPort=15443", "--StandIns:DecodePort=15080", $"--StandIns:CertificatesFolder={Certificates}",
                $"--StandIns:NetworkFile={NetworkFile}", $"--StandIns:FlowsFile={FlowsFile}",
                $"--TomTomIntermediateTrafficAdapter:ItineroDBPath={NewFolder()}", "--Logging:LogLevel:Default=Warning"
            });
            this.servers.StartAsync().Wait();
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tomtom-adapter-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Runs the adapter until its first tick has ended (or, with waitForTicks 0, for two
        /// seconds) and returns what it logged; its output files land in outputFolder.
        /// </summary>
        public static string RunAdapter(string outputFolder, int waitForTicks, params string[] settings)
        {
            // A due time of zero and a 300 ms period make the first tick start at once. The
            // caller's settings are appended last, so they override these values.
            string[] args = new[]
            {
                "--TomTomIntermediateTrafficAdapter:Timer:DueTime=00:00:00", "--TomTomIntermediateTrafficAdapter:Timer:Period=00:00:00.300",
                $"--TomTomTrafficFlow:BaseUrl={FeedUrl}", $"--TomTomDecodeOpenlr:BaseUrl={DecodeUrl}",
                $"--TomTomTrafficFlow:CertificatePath={Certificates}/client.crt", $"--TomTomTrafficFlow:PrivateKeyPath={Certificates}/client.key",
                $"--TomTomTrafficFlow:CaCertificatePath={Certificates}/ca.crt", $"--StandIns:NetworkFile={NetworkFile}",
                $"--StandIns:OutputFolder={outputFolder}", $"--StandIns:OpenlrRepositoryFile={outputFolder}/openlr-items.jsonl"
            }.Concat(settings).ToArray();
            var log = new StringWriter();
            TextWriter console = Console.Out;
            // The host's console output goes into log through a synchronized writer, because host
            // threads write to it while this thread polls it.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                using IHost host = Program.CreateHostBuilder(args).Build();
                host.Start();
                var clock = Stopwatch.StartNew();
                // The loop stops once Ticks reaches the wanted count (at least 1) or at the
                // timeout: 30 s, or 2 s when waitForTicks is 0. So a zero-tick run also ends early
                // if a tick does end, and with waitForTicks 2 the loop waits for two ended ticks.
                while (clock.Elapsed < TimeSpan.FromSeconds(waitForTicks == 0 ? 2 : 30) && Ticks(log) < Math.Max(waitForTicks, 1))
                {
                    Thread.Sleep(50);
                }
                host.StopAsync().Wait();
            }
            finally
            {
                // The console is restored in finally, so a host that fails to build or start does
                // not leave later tests writing into this log.
                Console.SetOut(console);
            }
            return log.ToString();
        }

        private static int Ticks(StringWriter log)
        {
            string text = log.ToString();
            // Each ended tick logs either a finished analysis or a failure. Split gives one more
            // part than there are matches, hence each minus 1; for example, two finished ticks and
            // one failed tick give 3 + 2 - 2 = 3.
            return text.Split("end to analyse").Length - 1 + text.Split("Timer tick failed").Length - 1;
        }

        public void Dispose()
        {
            this.servers.StopAsync().Wait();
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "data", "network.json"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}

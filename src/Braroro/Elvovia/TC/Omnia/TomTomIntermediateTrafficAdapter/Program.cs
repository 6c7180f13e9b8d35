/*
 * Builds a generic host that binds three config objects, registers the traffic flow and OpenLR
 * decode services, wires file-based messaging, measurement, OpenLR repository and status map
 * implementations, and then runs CoreService. Each config object is read once by BindConfig and
 * registered as a ready instance. The file-based implementations get their paths from the StandIns
 * section.
 */
using Braroro.Elvovia.TC.Libs.Abstractions.Config;
using Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence;
using Braroro.Elvovia.TC.Libs.Abstractions.Rest;
using Braroro.Elvovia.TC.Libs.DataLayer.Measuring;
using Braroro.Elvovia.TC.Libs.Messaging;
using Braroro.Elvovia.TC.Libs.StatusMap;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Repository;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomDecodeOpenlr;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomTrafficFlow;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.IO;
using System.Reflection;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter
{
    /// <summary>
    /// The start: a generic host that binds the config classes, registers the services and
    /// CoreService, and runs. Settings come from appsettings.json beside the program, then from
    /// the environment and the command line (e.g. --TomTomIntermediateTrafficAdapter:BatchSize=10).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Run blocks until the host shuts down, and CoreService only starts after every
            // registration in CreateHostBuilder is in place.
            CreateHostBuilder(args).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Host.CreateDefaultBuilder(args)
                .UseContentRoot(AppContext.BaseDirectory)
                .ConfigureServices((context, services) =>
                {
                    IConfiguration configuration = context.Configuration;
                    // These config objects are registered as finished instances, so changes made
                    // to the configuration later do not reach them.
                    services.AddSingleton<IAdapterConfig>(BindConfig<AdapterConfig>(configuration));
                    services.AddSingleton<ITomTomDecodeOpenlrConfig>(BindConfig<TomTomDecodeOpenlrConfig>(configuration));
                    services.AddSingleton<ITomTomTrafficFlowConfig>(BindConfig<TomTomTrafficFlowConfig>(configuration));
                    // Both services are registered by type, so the container builds them, along
                    // with their constructor dependencies, when they are first resolved; the order
                    // of these registrations does not matter.
                    services.AddSingleton<ITomTomTrafficFlowService, TomTomTrafficFlowService>();
                    services.AddSingleton<ITomTomDecodeOpenlr, TomTomDecodeOpenlr>();

                    // Stand-ins for the maker's libraries (stubs/Libs), on the files that the
                    // StandIns section names.
                    IConfigurationSection standIns = configuration.GetSection("StandIns");
                    string outputFolder = standIns["OutputFolder"];
                    services.AddSingleton<IRestClient, RestClient>();
                    services.AddSingleton<IMessageBroker>(new FileMessageBroker(outputFolder));
                    // The measurement file goes in the same folder where FileMessageBroker writes
                    // its queue files.
                    services.AddSingleton<IMeasurementAgent>(new FileMeasurementAgent(Path.Combine(outputFolder, "measurement-agent.jsonl")));
                    services.AddSingleton<IRepository<OpenlrItemDTO>>(new JsonLinesRepository<OpenlrItemDTO>(standIns["OpenlrRepositoryFile"]));
                    services.AddSingleton<IStatusMap>(new NetworkStatusMap(standIns["NetworkFile"]));

                    services.AddHostedService<CoreService>();
                });
        }

        /// <summary>
        /// Binds a config class from the section that its [ConfigSection] attribute names.
        /// </summary>
        public static T BindConfig<T>(IConfiguration configuration) where T : new()
        {
            // GetCustomAttribute returns null for a class without [ConfigSection], so every T
            // passed here must carry that attribute.
            string section = typeof(T).GetCustomAttribute<ConfigSectionAttribute>().Name;
            // Get returns null for a missing or empty section; new T() then supplies an instance
            // with default property values instead of a null singleton.
            return configuration.GetSection(section).Get<T>() ?? new T();
        }
    }
}

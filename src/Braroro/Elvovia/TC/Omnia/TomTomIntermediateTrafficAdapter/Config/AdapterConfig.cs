/*
 * Settings for the adapter, read from the TomTomIntermediateTrafficAdapter configuration section:
 * an enable flag, an input topic, how to locate and build the Itinero router database, a
 * measurement queue, and timer, period and batch values. The interface exposes every property
 * except InputTopic, and ItineroService reads the Itinero values through it.
 */
using Braroro.Elvovia.TC.Libs.Abstractions.Config;
using Braroro.Elvovia.TC.Libs.Abstractions.Util;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config
{
    [ConfigSection(name: "TomTomIntermediateTrafficAdapter")]
    public class AdapterConfig : IAdapterConfig
    {
        public bool Enabled { get; set; }
        public string InputTopic { get; set; }
        public string ItineroDBPath { get; set; }
        public string ItineroDBName { get; set; }
        /// <summary>
        /// When true, the router database is rebuilt from topology even if the file already exists.
        /// </summary>
        public bool ForceCreateItineroDB { get; set; }
        /// <summary>
        /// Passed to the RouterDb constructor as its maximum edge distance.
        /// </summary>
        public float ItineroMaxEdgeDistance { get; set; }
        public bool ItineroStreetEasyMode { get; set; }
        /// <summary>
        /// When null, ItineroService decodes OpenLR with a score threshold of 0.3.
        /// </summary>
        public float? ItineroScoreThreshold { get; set; }
        public string MeasurementQueue { get; set; }
        public bool BypassQueue { get; set; }
        public TimerOptions Timer { get; set; }
        public int SystemId { get; set; }
        public int PeriodMeasurement { get; set; }
        public bool SendMatrixMeasurement { get; set; }
        public int BatchSize { get; set; }
    }

    public interface IAdapterConfig
    {
        bool Enabled { get; set; }
        string ItineroDBPath { get; set; }
        string ItineroDBName { get; set; }
        bool ForceCreateItineroDB { get; set; }
        float ItineroMaxEdgeDistance { get; set; }
        bool ItineroStreetEasyMode { get; set; }
        float? ItineroScoreThreshold { get; set; }
        string MeasurementQueue { get; set; }
        bool BypassQueue { get; set; }
        TimerOptions Timer { get; set; }
        int SystemId { get; set; }
        int PeriodMeasurement { get; set; }
        bool SendMatrixMeasurement { get; set; }
        int BatchSize { get; set; }

    }
}

using Google.Protobuf.Reflection;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models;
#pragma warning disable IDE1006


namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapterTrafficFlow
{
    /**
	<summary>* @defgroup proto
	* @{</summary>
	*/
    public enum TrafficCondition
    {
        /**
            Traffic jam, longer lasting queue
        */
        [OriginalName("LONG_QUEUES_TRAFFIC")]
        LongQueuesTraffic = 1,
        /**
            Free traffic
        */
        [OriginalName("FREE_TRAFFIC")]
        FreeTraffic = 2,
        /**
            Heavy traffic
        */
        [OriginalName("HEAVY_TRAFFIC")]
        HeavyTraffic = 3,
        /**
            Slow traffic
        */
        [OriginalName("SLOW_TRAFFIC")]
        SlowTraffic = 4,
        /**
            Further traffic jam, short queue
        */
        [OriginalName("QUEUING_TRAFFIC")]
        QueuingTraffic = 5,
        /**
            Traffic jam, stationary queue
        */
        [OriginalName("STATIONARY_TRAFFIC")]
        StationaryTraffic = 6,
        /**
            Blockage
        */
        [OriginalName("CLOSED")]
        Closed = 7,
        /**
            Unknown
        */
        [OriginalName("UNKNOWN")]
        Unknown = 8,
    }

    /// <summary>
    /// The numbers here match the generated TrafficFlow enums, so casting between the two by value
    /// keeps the meaning; keep them in step. This TrafficCondition has no zero member, so its
    /// default value of 0 has no name. LaneType's default, however, is HighOccupancy.
    /// </summary>
    public enum LaneType
    {
        /**
            Lane for high occupancy
        */
        [OriginalName("HIGH_OCCUPANCY")]
        HighOccupancy = 0,
        /**
            Lane type not known
        */
        [OriginalName("LANE_UNKNOWN")]
        LaneUnknown = 1,
    }

}

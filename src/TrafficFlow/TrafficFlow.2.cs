#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficFlow {
  #region Enums
  /// <summary>
  /// * @defgroup proto
  /// * @{
  /// </summary>
  public enum TrafficCondition {
    /// <summary>
    /// Invalid entry, internal use only
    /// </summary>
    [pbr::OriginalName("DONTUSEIT")] Dontuseit = 0,
    /// <summary>
    /// Traffic jam, longer lasting queue
    /// </summary>
    [pbr::OriginalName("LONG_QUEUES_TRAFFIC")] LongQueuesTraffic = 1,
    /// <summary>
    /// Free traffic
    /// </summary>
    [pbr::OriginalName("FREE_TRAFFIC")] FreeTraffic = 2,
    /// <summary>
    /// Heavy traffic
    /// </summary>
    [pbr::OriginalName("HEAVY_TRAFFIC")] HeavyTraffic = 3,
    /// <summary>
    /// Slow traffic
    /// </summary>
    [pbr::OriginalName("SLOW_TRAFFIC")] SlowTraffic = 4,
    /// <summary>
    /// Another traffic jam, short queue
    /// </summary>
    [pbr::OriginalName("QUEUING_TRAFFIC")] QueuingTraffic = 5,
    /// <summary>
    /// Traffic jam, stationary queue
    /// </summary>
    [pbr::OriginalName("STATIONARY_TRAFFIC")] StationaryTraffic = 6,
    /// <summary>
    /// Road closed
    /// </summary>
    [pbr::OriginalName("CLOSED")] Closed = 7,
    /// <summary>
    /// Unknown
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 8,
  }

  /// <summary>
  /// HighOccupancy is the zero value, so protobuf reads an unset lane field as HighOccupancy, and a
  /// missing lane cannot be told apart from a high-occupancy lane. TrafficCondition avoids this by
  /// giving zero to the Dontuseit placeholder. Any value added here must keep a fresh number,
  /// because the number, not the name, is what goes over the wire.
  /// </summary>
  public enum LaneType {
    /// <summary>
    /// lane for high occupancy
    /// </summary>
    [pbr::OriginalName("HIGH_OCCUPANCY")] HighOccupancy = 0,
  }

  #endregion

}

#endregion Designer generated code

/*
 * One traffic reading: when it was taken, the OpenLR location it applies to, a condition, an
 * average speed in km/h, a confidence value and a road-closure flag. TrafficCondition members take
 * the values 0 to 8 in declaration order.
 */
using System;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Models
{
    public enum TrafficCondition
    {
        Dontuseit, //0 
        LongQueuesTraffic, //1
        FreeTraffic, //2
        HeavyTraffic, //3
        SlowTraffic, //4
        QueuingTraffic, //5
        StationaryTraffic, //6
        Closed, //7
        Unknown //8
    }

    public class TrafficFlowElement
    {
        public DateTime Timestamp { get; set; }
        public string Openlr { get; set; }
        public TrafficCondition TrafficCondition { get; set; }
        public int AverageSpeedKmph { get; set; }
        public int Confidence { get; set; }
        public bool HasRoadClosure { get; set; }
    }
}

using System;
using System.Collections.Generic;
using Itinero.LocalGeo;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Utils
{
    /// <summary>
    /// Distances on the earth's surface, on a sphere of the mean earth radius.
    /// </summary>
    public static class GeoUtils
    {
        private const double EarthRadiusInMeters = 6371000;

        /// <summary>
        /// Great-circle length in metres of the line through the coordinates, in their order; fewer
        /// than two coordinates give 0.
        /// </summary>
        public static double CalculateTotalDistance(List<Coordinate> coordinates)
        {
            double total = 0;
            for (int i = 1; i < coordinates.Count; i++)
            {
                total += Haversine(coordinates[i - 1], coordinates[i]);
            }
            return total;
        }

        private static double Haversine(Coordinate from, Coordinate to)
        {
            double lat1 = ToRadians(from.Latitude), lat2 = ToRadians(to.Latitude);
            double dLat = lat2 - lat1, dLon = ToRadians(to.Longitude - from.Longitude);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusInMeters * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        private static double ToRadians(double degrees) => degrees * Math.PI / 180;
    }
}

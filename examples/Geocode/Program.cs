/*
 * Geocodes each place named on the command line with the Find service and prints its coordinates.
 * It then asks the Route service for the distance of one route through all the places, in argument
 * order.
 */
namespace Geocode
{
    using System;
    using System.Linq;
    using LatLonConverter.net.mappoint.staging;

    /// <summary>
    /// Geocode.exe URL PLACE PLACE...: each place's latitude and longitude, then the route distance
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            FindServiceSoap find = new FindServiceSoap { Url = args[0] };
            RouteServiceSoap route = new RouteServiceSoap { Url = args[0] };
            // Only the first result of each Find is kept, and its position matches the place's
            // argument.
            LatLong[] points = args.Skip(1).Select(name => find.Find(new FindSpecification { DataSourceName = "MapPoint.NA", InputPlace = name }).Results[0].FoundLocation.LatLong).ToArray();
            for (int i = 0; i < points.Length; i++)
            {
                Console.WriteLine("{0}: {1}, {2}", args[i + 1], points[i].Latitude, points[i].Longitude);
            }

            Route result = route.CalculateSimpleRoute(points, "MapPoint.NA", SegmentPreference.Quickest);
            Console.WriteLine("Route: {0:F1} km", result.Itinerary.Distance);
        }
    }
}

namespace LatLonConverter.Tests
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using System.Web.Services.Protocols;
    using LatLonConverter.net.mappoint.staging;
    using MapPointStandIn;
    using Xunit;

    public sealed class StandIn : IDisposable
    {
        public readonly string Url;

        private readonly Server server;

        public StandIn()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.Url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            this.server = new Server(this.Url);
            this.server.Start();
        }

        public void Dispose()
        {
            // Closing the listener completes the pending BeginGetContext, and Accept returns at
            // once because the listener no longer listens.
            this.server.Stop();
        }
    }

    public class ProxyTests : IClassFixture<StandIn>
    {
        private const string NA = "MapPoint.NA";

        /// <summary>
        /// These are the waypoints the route tests share, and the great-circle legs between them
        /// come to 156.4 km and 595.2 km.
        /// </summary>
        private static readonly LatLong[] DenverCheyenneSaltLake = { Point(39.7392, -104.9903), Point(41.14, -104.8202), Point(40.7608, -111.891) };

        private readonly FindServiceSoap find;

        private readonly RouteServiceSoap route;

        /// <summary>
        /// xUnit builds a new ProxyTests for each test, so a header set on these proxies does not
        /// carry into other tests, while the server is shared.
        /// </summary>
        public ProxyTests(StandIn standIn)
        {
            this.find = new FindServiceSoap { Url = standIn.Url };
            this.route = new RouteServiceSoap { Url = standIn.Url };
        }

        [Fact]
        public void FindRanksExactNameBeforePartial()
        {
            FindResults found = this.find.Find(new FindSpecification { DataSourceName = NA, InputPlace = "colorado" });
            // Score is the query length over the matched name's length: "colorado" (8 letters)
            // gives 1 against an 8-letter name and 0.5 against a 16-letter name, and results come
            // highest score first.
            Assert.Equal(new[] { 101, 7 }, Ids(found));
            Assert.Equal(new[] { 1, 0.5 }, found.Results.Select(r => r.Score));
        }

        [Fact]
        public void FindAddressCompletesTheAddress()
        {
            Address input = new Address { AddressLine = "1 Main St", PrimaryCity = "Portland", Subdivision = "ME" };
            Location found = this.find.FindAddress(new FindAddressSpecification { DataSourceName = NA, InputAddress = input }).Results.Single().FoundLocation;
            Assert.Equal(new object[] { 3, 43.6591, "1 Main St", "United States" }, new object[] { found.Entity.ID, found.LatLong.Latitude, found.Address.AddressLine, found.Address.CountryRegion });
        }

        [Fact]
        public void ParseAddressSplitsItsParts()
        {
            // The comma split gives three parts, so the first becomes AddressLine. The last, "CO
            // 80202", splits at its first space into Subdivision and PostalCode, and countryRegion
            // passes straight through.
            Address address = this.find.ParseAddress("1 Main St, Denver, CO 80202", "United States");
            Assert.Equal(new[] { "1 Main St", "Denver", "CO", "80202", "United States" }, new[] { address.AddressLine, address.PrimaryCity, address.Subdivision, address.PostalCode, address.CountryRegion });
        }

        [Fact]
        public void GetLocationInfoGivesTheNearestPlaceAndItsAddressOnRequest()
        {
            LatLong boulder = Point(40.015, -105.27);
            Location found = this.find.GetLocationInfo(boulder, NA, new GetInfoOptions { IncludeAddresses = true }).Single();
            Assert.Equal("Denver", found.Entity.Name);
            Assert.Equal("CO", found.Address.Subdivision);
            Assert.Null(this.find.GetLocationInfo(boulder, NA, new GetInfoOptions()).Single().Address);
        }

        [Fact]
        public void FindNearbyListsPlacesWithinTheDistanceNearestFirst()
        {
            FindNearbySpecification specification = new FindNearbySpecification { DataSourceName = NA, LatLong = DenverCheyenneSaltLake[0], Distance = 200, Filter = new FindFilter { EntityTypeName = "PopulatedPlace" } };
            Assert.Equal(new[] { 6, 7, 8 }, Ids(this.find.FindNearby(specification)));
        }

        [Fact]
        public void FindByPropertyMatchesEveryValue()
        {
            EntityPropertyValue[] values = { new EntityPropertyValue { Name = "Subdivision", Value = "CO" }, new EntityPropertyValue { Name = "CountryRegion", Value = "United States" } };
            FindFilter filter = new FindFilter { EntityTypeName = "PopulatedPlace", WhereClause = new WhereClause { SearchProperties = values } };
            // Each value is compared with the place's property as an invariant-culture string, and
            // a place must match every value.
            Assert.Equal(new[] { 6, 7 }, Ids(this.find.FindByProperty(new FindByPropertySpecification { DataSourceName = NA, Filter = filter })));
        }

        [Fact]
        public void FindByIDReturnsTheGivenEntities()
        {
            Assert.Equal(new[] { 9, 101 }, Ids(this.find.FindByID(new FindByIDSpecification { DataSourceName = NA, EntityIDs = new[] { 101, 9 } })));
        }

        [Fact]
        public void FindNearRouteFollowsTheLegs()
        {
            Route seattleToSanFrancisco = this.route.CalculateSimpleRoute(new[] { Point(47.6062, -122.3321), Point(37.7749, -122.4194) }, NA, SegmentPreference.Shortest);
            FindNearRouteSpecification specification = new FindNearRouteSpecification { DataSourceName = NA, Route = seattleToSanFrancisco, Distance = 50, Filter = new FindFilter { EntityTypeName = "PopulatedPlace" } };
            // A place counts when it lies within 50 km of any of 201 evenly spaced points on a
            // leg.
            Assert.Equal(new[] { 1, 2, 4 }, Ids(this.find.FindNearRoute(specification)));
        }

        [Fact]
        public void FindPolygonFindsTheOutlineHoldingThePoint()
        {
            LatLongSpatialFilter inUtahsNotch = new LatLongSpatialFilter { LatLong = Point(41.5, -110) };
            // Only AdminDivision1 outlines are searched, each with a ray-crossing test around its
            // polygon.
            Assert.Equal(new[] { 102 }, Ids(this.find.FindPolygon(new FindPolygonSpecification { DataSourceName = NA, SpatialFilter = inUtahsNotch })));
        }

        [Fact]
        public void CalculateSimpleRouteMeasuresEachLeg()
        {
            Route result = this.route.CalculateSimpleRoute(DenverCheyenneSaltLake, NA, SegmentPreference.Quickest);
            // Legs are rounded to one decimal before comparing. Their sum, 156.4 + 595.2, is the
            // 751.6 total checked next at precision 1.
            Assert.Equal(new[] { 156.4, 595.2 }, result.Itinerary.Segments.Select(s => Math.Round(s.Distance, 1)));
            Assert.Equal(751.6, result.Itinerary.Distance, 1);
            // The specification comes back with one segment per waypoint, while the itinerary has
            // one segment fewer.
            Assert.Equal(3, result.Specification.Segments.Length);
        }

        [Fact]
        public void CalculateRouteFollowsTheWaypoints()
        {
            Route result = this.route.CalculateRoute(Specification(NA));
            Assert.Equal(751.6, result.Itinerary.Distance, 1);
            Assert.Equal(2, result.Itinerary.Segments.Length);
        }

        [Fact]
        public void UserInfoHeaderInMilesGivesMiles()
        {
            double kilometers = this.route.CalculateRoute(Specification(NA)).Itinerary.Distance;
            this.route.UserInfoRouteHeaderValue = new UserInfoRouteHeader { DefaultDistanceUnit = DistanceUnit.Mile };
            Assert.Equal(kilometers / 1.609344, this.route.CalculateRoute(Specification(NA)).Itinerary.Distance, 6);
        }

        [Fact]
        public void UnknownDataSourceRaisesSoapException()
        {
            Assert.Throws<SoapException>(() => this.find.Find(new FindSpecification { DataSourceName = "MapPoint.EU", InputPlace = "Denver" }));
        }

        [Fact]
        public void FindAsyncDeliversTheResultToFindCompleted()
        {
            FindCompletedEventArgs args = null;
            ManualResetEvent done = new ManualResetEvent(false);
            this.find.FindCompleted += (sender, e) => { args = e; done.Set(); };
            // The user-state object passed here comes back as UserState in the completion event,
            // and the wait gives up after ten seconds.
            this.find.FindAsync(new FindSpecification { DataSourceName = NA, InputPlace = "Boston" }, "token");
            Assert.True(done.WaitOne(10000));
            Assert.Equal("token", args.UserState);
            Assert.Equal(new[] { 12 }, Ids(args.Result));
        }

        [Fact]
        public void CalculateRouteAsyncFaultMakesResultThrow()
        {
            CalculateRouteCompletedEventArgs args = null;
            ManualResetEvent done = new ManualResetEvent(false);
            this.route.CalculateRouteCompleted += (sender, e) => { args = e; done.Set(); };
            this.route.CalculateRouteAsync(Specification("MapPoint.EU"));
            Assert.True(done.WaitOne(10000));
            Assert.IsType<SoapException>(args.Error);
            // Reading Result while Error is set makes the event args throw a
            // TargetInvocationException that wraps that error.
            Assert.Throws<TargetInvocationException>(() => args.Result);
        }

        private static LatLong Point(double latitude, double longitude)
        {
            return new LatLong { Latitude = latitude, Longitude = longitude };
        }

        private static int[] Ids(FindResults found)
        {
            // IDs come in the order the service returned them, so the tests' order checks rest on
            // this.
            return found.Results.Select(r => r.FoundLocation.Entity.ID).ToArray();
        }

        private static RouteSpecification Specification(string dataSourceName)
        {
            SegmentSpecification[] segments = DenverCheyenneSaltLake.Select(l => new SegmentSpecification { Waypoint = new Waypoint { Location = new Location { LatLong = l } } }).ToArray();
            return new RouteSpecification { DataSourceName = dataSourceName, Segments = segments };
        }
    }
}

// A stand-in for the MapPoint Web Service's Find and Route services, not the service itself:
// a SOAP 1.1 server on HttpListener that computes each answer from the request and places.txt.
namespace MapPointStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using LatLonConverter.net.mappoint.staging;

    public class Server
    {
        private const string Ns = "http://s.mappoint.net/mappoint-30/";

        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();

        private readonly List<Place> places = new List<Place>();

        public Server(string prefix)
        {
            this.listener.Prefixes.Add(prefix);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "places.txt");
            foreach (string line in File.ReadAllLines(file).Where(l => l.Length > 0 && l[0] != '#'))
            {
                string[] f = line.Split('|');
                LatLong[] shape = f[5].Split(';').Select(v => v.Split(' ')).Select(v => new LatLong { Latitude = double.Parse(v[0], CultureInfo.InvariantCulture), Longitude = double.Parse(v[1], CultureInfo.InvariantCulture) }).ToArray();
                this.places.Add(new Place
                {
                    Entity = new Entity { ID = int.Parse(f[0]), TypeName = f[1], Name = f[2] },
                    Address = new Address { PrimaryCity = f[1] == "PopulatedPlace" ? f[2] : null, Subdivision = f[3], CountryRegion = f[4] },
                    LatLong = new LatLong { Latitude = shape.Average(p => p.Latitude), Longitude = shape.Average(p => p.Longitude) },
                    Shape = shape,
                });
            }
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
            new Server(prefix).Start();
            Console.WriteLine("MapPoint stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            this.listener.Start();
            this.listener.BeginGetContext(this.Accept, null);
        }

        public void Stop()
        {
            this.listener.Close();
        }

        /// <summary>
        /// Requests are served here with no authentication check, whereas the MapPoint Web Service
        /// requires HTTP Digest credentials on its calls.
        /// </summary>
        private void Accept(IAsyncResult ar)
        {
            if (!this.listener.IsListening)
            {
                return;
            }

            HttpListenerContext context = this.listener.EndGetContext(ar);
            this.listener.BeginGetContext(this.Accept, null);
            object result = null;
            XmlSerializer output = null;
            string fault = null;
            try
            {
                string text = new StreamReader(context.Request.InputStream).ReadToEnd();
                XmlDocument request = new XmlDocument();
                request.LoadXml(text);
                XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("s", SoapNs);
                XmlElement call = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", names);
                XmlElement header = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Header/*[starts-with(local-name(), 'UserInfo')]", names);
                DistanceUnit unit = header == null ? DistanceUnit.Kilometer : ((UserInfoHeader)new XmlSerializer(typeof(UserInfoHeader), new XmlRootAttribute(header.LocalName) { Namespace = Ns }).Deserialize(new XmlNodeReader(header))).DefaultDistanceUnit;
                MethodInfo method = typeof(Service).GetMethod(call.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                XmlReflectionImporter importer = new XmlReflectionImporter();
                XmlReflectionMember[] parameters = method.GetParameters().Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType }).ToArray();
                XmlReflectionMember[] returned = { new XmlReflectionMember { MemberName = call.LocalName + "Result", MemberType = method.ReturnType } };
                XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(call.LocalName, Ns, parameters, true), importer.ImportMembersMapping(call.LocalName + "Response", Ns, returned, true) });
                XmlReader reader = XmlReader.Create(new StringReader(text));
                reader.ReadToFollowing(call.LocalName, call.NamespaceURI);
                object[] arguments = (object[])serializers[0].Deserialize(reader);
                result = method.Invoke(new Service(this.places, unit), arguments);
                output = serializers[1];
            }
            catch (Exception e)
            {
                fault = (e.InnerException ?? e).Message;
            }

            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                if (fault == null)
                {
                    output.Serialize(writer, new[] { result });
                }
                else
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteElementString("detail", string.Empty);
                }

                writer.WriteEndDocument();
            }

            context.Response.Close();
        }
    }

    internal class Place
    {
        public Entity Entity;

        public Address Address;

        public LatLong LatLong;

        public LatLong[] Shape;

        public Location Locate(Address address)
        {
            return new Location { LatLong = this.LatLong, Entity = this.Entity, Address = address };
        }
    }

    internal class Service
    {
        private readonly List<Place> places;

        private readonly double kilometersPerUnit;

        public Service(List<Place> places, DistanceUnit unit)
        {
            this.places = places;
            this.kilometersPerUnit = unit == DistanceUnit.Mile ? 1.609344 : 1;
        }

        public FindResults Find(FindSpecification specification)
        {
            string name = specification.InputPlace;
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("InputPlace is empty");
            }

            return Results(this.Source(specification.DataSourceName, null)
                .Where(p => p.Entity.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(p => new FindResult { Score = (double)name.Length / p.Entity.Name.Length, FoundLocation = p.Locate(p.Address) })
                .OrderByDescending(r => r.Score));
        }

        public FindResults FindAddress(FindAddressSpecification specification)
        {
            Address input = specification.InputAddress;
            return Results(this.Source(specification.DataSourceName, "PopulatedPlace")
                .Where(p => Same(p.Entity.Name, input.PrimaryCity) && (string.IsNullOrEmpty(input.Subdivision) || Same(p.Address.Subdivision, input.Subdivision)))
                .Select(p => new FindResult
                {
                    Score = 1,
                    FoundLocation = p.Locate(new Address { AddressLine = input.AddressLine, PrimaryCity = input.PrimaryCity, Subdivision = p.Address.Subdivision, PostalCode = input.PostalCode, CountryRegion = p.Address.CountryRegion }),
                }));
        }

        public Address ParseAddress(string inputAddress, string countryRegion)
        {
            string[] parts = inputAddress.Split(',').Select(s => s.Trim()).ToArray();
            string[] last = parts[parts.Length - 1].Split(new[] { ' ' }, 2);
            return new Address { AddressLine = parts.Length > 2 ? parts[0] : null, PrimaryCity = parts[parts.Length - 2], Subdivision = last[0], PostalCode = last.Length > 1 ? last[1] : null, CountryRegion = countryRegion };
        }

        public Location[] GetLocationInfo(LatLong location, string dataSourceName, GetInfoOptions options)
        {
            Place place = this.Source(dataSourceName, "PopulatedPlace").OrderBy(p => this.Distance(p.LatLong, location)).First();
            return new[] { place.Locate(options != null && options.IncludeAddresses ? place.Address : null) };
        }

        public FindResults FindNearby(FindNearbySpecification specification)
        {
            return Found(this.Source(specification.DataSourceName, specification.Filter.EntityTypeName)
                .Where(p => this.Distance(p.LatLong, specification.LatLong) <= specification.Distance)
                .OrderBy(p => this.Distance(p.LatLong, specification.LatLong)));
        }

        public FindResults FindByProperty(FindByPropertySpecification specification)
        {
            EntityPropertyValue[] values = specification.Filter.WhereClause.SearchProperties;
            return Found(this.Source(specification.DataSourceName, specification.Filter.EntityTypeName)
                .Where(p => values.All(v => Convert.ToString(v.Value, CultureInfo.InvariantCulture) == Property(p, v.Name))));
        }

        public FindResults FindByID(FindByIDSpecification specification)
        {
            return Found(this.Source(specification.DataSourceName, null).Where(p => specification.EntityIDs.Contains(p.Entity.ID)));
        }

        public FindResults FindNearRoute(FindNearRouteSpecification specification)
        {
            LatLong[] path = Path(specification.Route.Specification);
            return Found(this.Source(specification.DataSourceName, specification.Filter.EntityTypeName)
                .Where(p => Enumerable.Range(1, path.Length - 1).Any(i => Enumerable.Range(0, 201).Any(k => this.Distance(p.LatLong, new LatLong
                {
                    Latitude = path[i - 1].Latitude + ((path[i].Latitude - path[i - 1].Latitude) * k / 200),
                    Longitude = path[i - 1].Longitude + ((path[i].Longitude - path[i - 1].Longitude) * k / 200),
                }) <= specification.Distance))));
        }

        public FindResults FindPolygon(FindPolygonSpecification specification)
        {
            LatLong point = ((LatLongSpatialFilter)specification.SpatialFilter).LatLong;
            return Found(this.Source(specification.DataSourceName, "AdminDivision1").Where(p => Inside(point, p.Shape)));
        }

        /// <summary>
        /// The preference argument is ignored in this stub, so Quickest and Shortest give the same
        /// route, unlike the MapPoint Route service, which uses it to choose the road route it
        /// calculates.
        /// </summary>
        public Route CalculateSimpleRoute(LatLong[] latLongs, string dataSourceName, SegmentPreference preference)
        {
            return this.CalculateRoute(new RouteSpecification
            {
                DataSourceName = dataSourceName,
                Segments = latLongs.Select(l => new SegmentSpecification { Waypoint = new Waypoint { Location = new Location { LatLong = l } } }).ToArray(),
            });
        }

        public Route CalculateRoute(RouteSpecification specification)
        {
            this.Source(specification.DataSourceName, null);
            LatLong[] path = Path(specification);
            if (path.Length < 2)
            {
                throw new ArgumentException("A route needs two or more points");
            }

            // Each segment's distance is the straight great-circle distance between consecutive
            // waypoints, and no directions are produced, unlike the MapPoint Route service, which
            // measures and describes the driven road route.
            Segment[] segments = path.Skip(1).Select((l, i) => new Segment { Distance = this.Distance(path[i], l) }).ToArray();
            return new Route { Specification = specification, Itinerary = new RouteItinerary { Distance = segments.Sum(s => s.Distance), Segments = segments } };
        }

        private static FindResults Found(IEnumerable<Place> found)
        {
            return Results(found.Select(p => new FindResult { FoundLocation = p.Locate(p.Address) }));
        }

        private static FindResults Results(IEnumerable<FindResult> found)
        {
            FindResult[] results = found.ToArray();
            return new FindResults { NumberFound = results.Length, Results = results };
        }

        private static LatLong[] Path(RouteSpecification specification)
        {
            return specification.Segments.Select(s => s.Waypoint.Location.LatLong).ToArray();
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static string Property(Place place, string name)
        {
            switch (name)
            {
                case "Name":
                    return place.Entity.Name;
                case "Subdivision":
                    return place.Address.Subdivision;
                case "CountryRegion":
                    return place.Address.CountryRegion;
                default:
                    throw new ArgumentException("Unknown property " + name);
            }
        }

        private static bool Inside(LatLong point, LatLong[] shape)
        {
            bool inside = false;
            for (int i = 0, j = shape.Length - 1; i < shape.Length; j = i++)
            {
                LatLong a = shape[i], b = shape[j];
                if ((a.Latitude > point.Latitude) != (b.Latitude > point.Latitude)
                    && point.Longitude < a.Longitude + ((b.Longitude - a.Longitude) * (point.Latitude - a.Latitude) / (b.Latitude - a.Latitude)))
                {
                    inside = !inside;
                }
            }

            return inside;
        }

        private IEnumerable<Place> Source(string dataSourceName, string entityTypeName)
        {
            // Only MapPoint.NA is known to this stub, so other data sources the MapPoint service
            // offers, such as MapPoint.EU, give a fault here.
            if (dataSourceName != "MapPoint.NA")
            {
                throw new ArgumentException("Unknown data source " + dataSourceName);
            }

            return this.places.Where(p => entityTypeName == null || p.Entity.TypeName == entityTypeName);
        }

        private double Distance(LatLong a, LatLong b)
        {
            double rad = Math.PI / 180, dLat = (b.Latitude - a.Latitude) * rad, dLon = (b.Longitude - a.Longitude) * rad;
            double h = (Math.Sin(dLat / 2) * Math.Sin(dLat / 2)) + (Math.Cos(a.Latitude * rad) * Math.Cos(b.Latitude * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2));
            return 2 * 6371.0 * Math.Asin(Math.Sqrt(h)) / this.kilometersPerUnit;
        }
    }
}

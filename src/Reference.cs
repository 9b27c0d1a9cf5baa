namespace LatLonConverter.net.mappoint.staging
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// client proxy for the find service
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "FindServiceSoap", Namespace = "http://s.mappoint.net/mappoint-30/")]
    [XmlInclude(typeof(MapPointConstants))]
    [XmlInclude(typeof(FindResult[]))]
    public class FindServiceSoap : SoapHttpClientProtocol
    {
        private CustomerInfoFindHeader customerInfoFindHeaderValueField;

        private UserInfoFindHeader userInfoFindHeaderValueField;

        private SendOrPostCallback FindOperationCompleted;

        private SendOrPostCallback FindAddressOperationCompleted;

        private SendOrPostCallback ParseAddressOperationCompleted;

        private SendOrPostCallback GetLocationInfoOperationCompleted;

        private SendOrPostCallback FindNearbyOperationCompleted;

        private SendOrPostCallback FindByPropertyOperationCompleted;

        private SendOrPostCallback FindByIDOperationCompleted;

        private SendOrPostCallback FindNearRouteOperationCompleted;

        private SendOrPostCallback FindPolygonOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public FindServiceSoap()
        {
            this.Url = "http://findv3.staging.mappoint.net/Find-30/FindService.asmx";
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public CustomerInfoFindHeader CustomerInfoFindHeaderValue
        {
            get
            {
                return this.customerInfoFindHeaderValueField;
            }
            set
            {
                this.customerInfoFindHeaderValueField = value;
            }
        }

        public UserInfoFindHeader UserInfoFindHeaderValue
        {
            get
            {
                return this.userInfoFindHeaderValueField;
            }
            set
            {
                this.userInfoFindHeaderValueField = value;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }

                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event FindCompletedEventHandler FindCompleted;

        public event FindAddressCompletedEventHandler FindAddressCompleted;

        public event ParseAddressCompletedEventHandler ParseAddressCompleted;

        public event GetLocationInfoCompletedEventHandler GetLocationInfoCompleted;

        public event FindNearbyCompletedEventHandler FindNearbyCompleted;

        public event FindByPropertyCompletedEventHandler FindByPropertyCompleted;

        public event FindByIDCompletedEventHandler FindByIDCompleted;

        public event FindNearRouteCompletedEventHandler FindNearRouteCompleted;

        public event FindPolygonCompletedEventHandler FindPolygonCompleted;

        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/Find", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults Find(FindSpecification specification)
        {
            object[] results = this.Invoke("Find", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindAsync(FindSpecification specification)
        {
            this.FindAsync(specification, null);
        }

        public void FindAsync(FindSpecification specification, object userState)
        {
            if (this.FindOperationCompleted == null)
            {
                this.FindOperationCompleted = new SendOrPostCallback(this.OnFindOperationCompleted);
            }

            this.InvokeAsync("Find", new object[] { specification }, this.FindOperationCompleted, userState);
        }

        private void OnFindOperationCompleted(object arg)
        {
            if (this.FindCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindCompleted(this, new FindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindAddress", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindAddress(FindAddressSpecification specification)
        {
            object[] results = this.Invoke("FindAddress", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindAddressAsync(FindAddressSpecification specification)
        {
            this.FindAddressAsync(specification, null);
        }

        public void FindAddressAsync(FindAddressSpecification specification, object userState)
        {
            if (this.FindAddressOperationCompleted == null)
            {
                this.FindAddressOperationCompleted = new SendOrPostCallback(this.OnFindAddressOperationCompleted);
            }

            this.InvokeAsync("FindAddress", new object[] { specification }, this.FindAddressOperationCompleted, userState);
        }

        private void OnFindAddressOperationCompleted(object arg)
        {
            if (this.FindAddressCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindAddressCompleted(this, new FindAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/ParseAddress", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Address ParseAddress(string inputAddress, string countryRegion)
        {
            object[] results = this.Invoke("ParseAddress", new object[] { inputAddress, countryRegion });
            return (Address)results[0];
        }

        public void ParseAddressAsync(string inputAddress, string countryRegion)
        {
            this.ParseAddressAsync(inputAddress, countryRegion, null);
        }

        public void ParseAddressAsync(string inputAddress, string countryRegion, object userState)
        {
            if (this.ParseAddressOperationCompleted == null)
            {
                this.ParseAddressOperationCompleted = new SendOrPostCallback(this.OnParseAddressOperationCompleted);
            }

            this.InvokeAsync("ParseAddress", new object[] { inputAddress, countryRegion }, this.ParseAddressOperationCompleted, userState);
        }

        private void OnParseAddressOperationCompleted(object arg)
        {
            if (this.ParseAddressCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ParseAddressCompleted(this, new ParseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/GetLocationInfo", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Location[] GetLocationInfo(LatLong location, string dataSourceName, GetInfoOptions options)
        {
            object[] results = this.Invoke("GetLocationInfo", new object[] { location, dataSourceName, options });
            return (Location[])results[0];
        }

        public void GetLocationInfoAsync(LatLong location, string dataSourceName, GetInfoOptions options)
        {
            this.GetLocationInfoAsync(location, dataSourceName, options, null);
        }

        public void GetLocationInfoAsync(LatLong location, string dataSourceName, GetInfoOptions options, object userState)
        {
            if (this.GetLocationInfoOperationCompleted == null)
            {
                this.GetLocationInfoOperationCompleted = new SendOrPostCallback(this.OnGetLocationInfoOperationCompleted);
            }

            this.InvokeAsync("GetLocationInfo", new object[] { location, dataSourceName, options }, this.GetLocationInfoOperationCompleted, userState);
        }

        private void OnGetLocationInfoOperationCompleted(object arg)
        {
            if (this.GetLocationInfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetLocationInfoCompleted(this, new GetLocationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindNearby", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindNearby(FindNearbySpecification specification)
        {
            object[] results = this.Invoke("FindNearby", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindNearbyAsync(FindNearbySpecification specification)
        {
            this.FindNearbyAsync(specification, null);
        }

        public void FindNearbyAsync(FindNearbySpecification specification, object userState)
        {
            if (this.FindNearbyOperationCompleted == null)
            {
                this.FindNearbyOperationCompleted = new SendOrPostCallback(this.OnFindNearbyOperationCompleted);
            }

            this.InvokeAsync("FindNearby", new object[] { specification }, this.FindNearbyOperationCompleted, userState);
        }

        private void OnFindNearbyOperationCompleted(object arg)
        {
            if (this.FindNearbyCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindNearbyCompleted(this, new FindNearbyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindByProperty", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindByProperty(FindByPropertySpecification specification)
        {
            object[] results = this.Invoke("FindByProperty", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindByPropertyAsync(FindByPropertySpecification specification)
        {
            this.FindByPropertyAsync(specification, null);
        }

        public void FindByPropertyAsync(FindByPropertySpecification specification, object userState)
        {
            if (this.FindByPropertyOperationCompleted == null)
            {
                this.FindByPropertyOperationCompleted = new SendOrPostCallback(this.OnFindByPropertyOperationCompleted);
            }

            this.InvokeAsync("FindByProperty", new object[] { specification }, this.FindByPropertyOperationCompleted, userState);
        }

        private void OnFindByPropertyOperationCompleted(object arg)
        {
            if (this.FindByPropertyCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindByPropertyCompleted(this, new FindByPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindByID", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindByID(FindByIDSpecification specification)
        {
            object[] results = this.Invoke("FindByID", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindByIDAsync(FindByIDSpecification specification)
        {
            this.FindByIDAsync(specification, null);
        }

        public void FindByIDAsync(FindByIDSpecification specification, object userState)
        {
            if (this.FindByIDOperationCompleted == null)
            {
                this.FindByIDOperationCompleted = new SendOrPostCallback(this.OnFindByIDOperationCompleted);
            }

            this.InvokeAsync("FindByID", new object[] { specification }, this.FindByIDOperationCompleted, userState);
        }

        private void OnFindByIDOperationCompleted(object arg)
        {
            if (this.FindByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindByIDCompleted(this, new FindByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindNearRoute", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindNearRoute(FindNearRouteSpecification specification)
        {
            object[] results = this.Invoke("FindNearRoute", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindNearRouteAsync(FindNearRouteSpecification specification)
        {
            this.FindNearRouteAsync(specification, null);
        }

        public void FindNearRouteAsync(FindNearRouteSpecification specification, object userState)
        {
            if (this.FindNearRouteOperationCompleted == null)
            {
                this.FindNearRouteOperationCompleted = new SendOrPostCallback(this.OnFindNearRouteOperationCompleted);
            }

            this.InvokeAsync("FindNearRoute", new object[] { specification }, this.FindNearRouteOperationCompleted, userState);
        }

        private void OnFindNearRouteOperationCompleted(object arg)
        {
            if (this.FindNearRouteCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindNearRouteCompleted(this, new FindNearRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("UserInfoFindHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoFindHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/FindPolygon", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FindResults FindPolygon(FindPolygonSpecification specification)
        {
            object[] results = this.Invoke("FindPolygon", new object[] { specification });
            return (FindResults)results[0];
        }

        public void FindPolygonAsync(FindPolygonSpecification specification)
        {
            this.FindPolygonAsync(specification, null);
        }

        public void FindPolygonAsync(FindPolygonSpecification specification, object userState)
        {
            if (this.FindPolygonOperationCompleted == null)
            {
                this.FindPolygonOperationCompleted = new SendOrPostCallback(this.OnFindPolygonOperationCompleted);
            }

            this.InvokeAsync("FindPolygon", new object[] { specification }, this.FindPolygonOperationCompleted, userState);
        }

        private void OnFindPolygonOperationCompleted(object arg)
        {
            if (this.FindPolygonCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.FindPolygonCompleted(this, new FindPolygonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }

            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// client proxy for the route service
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "RouteServiceSoap", Namespace = "http://s.mappoint.net/mappoint-30/")]
    [XmlInclude(typeof(MapPointConstants))]
    [XmlInclude(typeof(FindResult[]))]
    public class RouteServiceSoap : SoapHttpClientProtocol
    {
        private CustomerInfoRouteHeader customerInfoRouteHeaderValueField;

        private UserInfoRouteHeader userInfoRouteHeaderValueField;

        private SendOrPostCallback CalculateSimpleRouteOperationCompleted;

        private SendOrPostCallback CalculateRouteOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public RouteServiceSoap()
        {
            this.Url = "http://routev3.staging.mappoint.net/Route-30/RouteService.asmx";
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public CustomerInfoRouteHeader CustomerInfoRouteHeaderValue
        {
            get
            {
                return this.customerInfoRouteHeaderValueField;
            }
            set
            {
                this.customerInfoRouteHeaderValueField = value;
            }
        }

        public UserInfoRouteHeader UserInfoRouteHeaderValue
        {
            get
            {
                return this.userInfoRouteHeaderValueField;
            }
            set
            {
                this.userInfoRouteHeaderValueField = value;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }

                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event CalculateSimpleRouteCompletedEventHandler CalculateSimpleRouteCompleted;

        public event CalculateRouteCompletedEventHandler CalculateRouteCompleted;

        [SoapHeaderAttribute("UserInfoRouteHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoRouteHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/CalculateSimpleRoute", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Route CalculateSimpleRoute(LatLong[] latLongs, string dataSourceName, SegmentPreference preference)
        {
            object[] results = this.Invoke("CalculateSimpleRoute", new object[] { latLongs, dataSourceName, preference });
            return (Route)results[0];
        }

        public void CalculateSimpleRouteAsync(LatLong[] latLongs, string dataSourceName, SegmentPreference preference)
        {
            this.CalculateSimpleRouteAsync(latLongs, dataSourceName, preference, null);
        }

        public void CalculateSimpleRouteAsync(LatLong[] latLongs, string dataSourceName, SegmentPreference preference, object userState)
        {
            if (this.CalculateSimpleRouteOperationCompleted == null)
            {
                this.CalculateSimpleRouteOperationCompleted = new SendOrPostCallback(this.OnCalculateSimpleRouteOperationCompleted);
            }

            this.InvokeAsync("CalculateSimpleRoute", new object[] { latLongs, dataSourceName, preference }, this.CalculateSimpleRouteOperationCompleted, userState);
        }

        private void OnCalculateSimpleRouteOperationCompleted(object arg)
        {
            if (this.CalculateSimpleRouteCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CalculateSimpleRouteCompleted(this, new CalculateSimpleRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeaderAttribute("UserInfoRouteHeaderValue")]
        [SoapHeaderAttribute("CustomerInfoRouteHeaderValue")]
        [SoapDocumentMethod("http://s.mappoint.net/mappoint-30/CalculateRoute", RequestNamespace = "http://s.mappoint.net/mappoint-30/", ResponseNamespace = "http://s.mappoint.net/mappoint-30/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Route CalculateRoute(RouteSpecification specification)
        {
            object[] results = this.Invoke("CalculateRoute", new object[] { specification });
            return (Route)results[0];
        }

        public void CalculateRouteAsync(RouteSpecification specification)
        {
            this.CalculateRouteAsync(specification, null);
        }

        public void CalculateRouteAsync(RouteSpecification specification, object userState)
        {
            if (this.CalculateRouteOperationCompleted == null)
            {
                this.CalculateRouteOperationCompleted = new SendOrPostCallback(this.OnCalculateRouteOperationCompleted);
            }

            this.InvokeAsync("CalculateRoute", new object[] { specification }, this.CalculateRouteOperationCompleted, userState);
        }

        private void OnCalculateRouteOperationCompleted(object arg)
        {
            if (this.CalculateRouteCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CalculateRouteCompleted(this, new CalculateRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }

            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class MapPointConstants
    {
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class LatLong
    {
        private double latitudeField;

        private double longitudeField;

        public double Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
            }
        }

        public double Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Location
    {
        private LatLong latLongField;

        private Entity entityField;

        private Address addressField;

        public LatLong LatLong
        {
            get
            {
                return this.latLongField;
            }
            set
            {
                this.latLongField = value;
            }
        }

        public Entity Entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }

        public Address Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Entity
    {
        private int iDField;

        private string nameField;

        private string typeNameField;

        public int ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                this.iDField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string TypeName
        {
            get
            {
                return this.typeNameField;
            }
            set
            {
                this.typeNameField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Address
    {
        private string addressLineField;

        private string primaryCityField;

        private string subdivisionField;

        private string postalCodeField;

        private string countryRegionField;

        public string AddressLine
        {
            get
            {
                return this.addressLineField;
            }
            set
            {
                this.addressLineField = value;
            }
        }

        public string PrimaryCity
        {
            get
            {
                return this.primaryCityField;
            }
            set
            {
                this.primaryCityField = value;
            }
        }

        public string Subdivision
        {
            get
            {
                return this.subdivisionField;
            }
            set
            {
                this.subdivisionField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string CountryRegion
        {
            get
            {
                return this.countryRegionField;
            }
            set
            {
                this.countryRegionField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindResults
    {
        private int numberFoundField;

        private FindResult[] resultsField;

        public int NumberFound
        {
            get
            {
                return this.numberFoundField;
            }
            set
            {
                this.numberFoundField = value;
            }
        }

        public FindResult[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindResult
    {
        private double scoreField;

        private Location foundLocationField;

        public double Score
        {
            get
            {
                return this.scoreField;
            }
            set
            {
                this.scoreField = value;
            }
        }

        public Location FoundLocation
        {
            get
            {
                return this.foundLocationField;
            }
            set
            {
                this.foundLocationField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindSpecification
    {
        private string dataSourceNameField;

        private string inputPlaceField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public string InputPlace
        {
            get
            {
                return this.inputPlaceField;
            }
            set
            {
                this.inputPlaceField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindAddressSpecification
    {
        private string dataSourceNameField;

        private Address inputAddressField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public Address InputAddress
        {
            get
            {
                return this.inputAddressField;
            }
            set
            {
                this.inputAddressField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class GetInfoOptions
    {
        private bool includeAddressesField;

        public bool IncludeAddresses
        {
            get
            {
                return this.includeAddressesField;
            }
            set
            {
                this.includeAddressesField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindNearbySpecification
    {
        private string dataSourceNameField;

        private LatLong latLongField;

        private double distanceField;

        private FindFilter filterField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public LatLong LatLong
        {
            get
            {
                return this.latLongField;
            }
            set
            {
                this.latLongField = value;
            }
        }

        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindFilter
    {
        private string entityTypeNameField;

        private WhereClause whereClauseField;

        public string EntityTypeName
        {
            get
            {
                return this.entityTypeNameField;
            }
            set
            {
                this.entityTypeNameField = value;
            }
        }

        public WhereClause WhereClause
        {
            get
            {
                return this.whereClauseField;
            }
            set
            {
                this.whereClauseField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class WhereClause
    {
        private EntityPropertyValue[] searchPropertiesField;

        public EntityPropertyValue[] SearchProperties
        {
            get
            {
                return this.searchPropertiesField;
            }
            set
            {
                this.searchPropertiesField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class EntityPropertyValue
    {
        private string nameField;

        private object valueField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public object Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindByPropertySpecification
    {
        private string dataSourceNameField;

        private FindFilter filterField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindByIDSpecification
    {
        private string dataSourceNameField;

        private int[] entityIDsField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public int[] EntityIDs
        {
            get
            {
                return this.entityIDsField;
            }
            set
            {
                this.entityIDsField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindNearRouteSpecification
    {
        private string dataSourceNameField;

        private Route routeField;

        private double distanceField;

        private FindFilter filterField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public Route Route
        {
            get
            {
                return this.routeField;
            }
            set
            {
                this.routeField = value;
            }
        }

        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class FindPolygonSpecification
    {
        private string dataSourceNameField;

        private SpatialFilter spatialFilterField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public SpatialFilter SpatialFilter
        {
            get
            {
                return this.spatialFilterField;
            }
            set
            {
                this.spatialFilterField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [XmlInclude(typeof(LatLongSpatialFilter))]
    public abstract class SpatialFilter
    {
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class LatLongSpatialFilter : SpatialFilter
    {
        private LatLong latLongField;

        public LatLong LatLong
        {
            get
            {
                return this.latLongField;
            }
            set
            {
                this.latLongField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Route
    {
        private RouteSpecification specificationField;

        private RouteItinerary itineraryField;

        public RouteSpecification Specification
        {
            get
            {
                return this.specificationField;
            }
            set
            {
                this.specificationField = value;
            }
        }

        public RouteItinerary Itinerary
        {
            get
            {
                return this.itineraryField;
            }
            set
            {
                this.itineraryField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class RouteItinerary
    {
        private double distanceField;

        private Segment[] segmentsField;

        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        public Segment[] Segments
        {
            get
            {
                return this.segmentsField;
            }
            set
            {
                this.segmentsField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Segment
    {
        private double distanceField;

        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class RouteSpecification
    {
        private string dataSourceNameField;

        private SegmentSpecification[] segmentsField;

        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        public SegmentSpecification[] Segments
        {
            get
            {
                return this.segmentsField;
            }
            set
            {
                this.segmentsField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class SegmentSpecification
    {
        private Waypoint waypointField;

        public Waypoint Waypoint
        {
            get
            {
                return this.waypointField;
            }
            set
            {
                this.waypointField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class Waypoint
    {
        private Location locationField;

        public Location Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SegmentPreference
    {
        Quickest,

        Shortest,
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum DistanceUnit
    {
        Kilometer,

        Mile,
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class UserInfoHeader : SoapHeader
    {
        private DistanceUnit defaultDistanceUnitField;

        public DistanceUnit DefaultDistanceUnit
        {
            get
            {
                return this.defaultDistanceUnitField;
            }
            set
            {
                this.defaultDistanceUnitField = value;
            }
        }
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class UserInfoFindHeader : UserInfoHeader
    {
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class UserInfoRouteHeader : UserInfoHeader
    {
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class CustomerInfoFindHeader : SoapHeader
    {
    }

    [XmlType(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public class CustomerInfoRouteHeader : SoapHeader
    {
    }

    /// <summary>
    /// an XxxCompleted event's arguments: Result throws the call's error or gives its result
    /// </summary>
    public abstract class CompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public T Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (T)this.results[0];
            }
        }
    }

    public delegate void FindCompletedEventHandler(object sender, FindCompletedEventArgs e);

    public class FindCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindAddressCompletedEventHandler(object sender, FindAddressCompletedEventArgs e);

    public class FindAddressCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void ParseAddressCompletedEventHandler(object sender, ParseAddressCompletedEventArgs e);

    public class ParseAddressCompletedEventArgs : CompletedEventArgs<Address>
    {
        internal ParseAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void GetLocationInfoCompletedEventHandler(object sender, GetLocationInfoCompletedEventArgs e);

    public class GetLocationInfoCompletedEventArgs : CompletedEventArgs<Location[]>
    {
        internal GetLocationInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindNearbyCompletedEventHandler(object sender, FindNearbyCompletedEventArgs e);

    public class FindNearbyCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindNearbyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindByPropertyCompletedEventHandler(object sender, FindByPropertyCompletedEventArgs e);

    public class FindByPropertyCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindByPropertyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindByIDCompletedEventHandler(object sender, FindByIDCompletedEventArgs e);

    public class FindByIDCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindNearRouteCompletedEventHandler(object sender, FindNearRouteCompletedEventArgs e);

    public class FindNearRouteCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindNearRouteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void FindPolygonCompletedEventHandler(object sender, FindPolygonCompletedEventArgs e);

    public class FindPolygonCompletedEventArgs : CompletedEventArgs<FindResults>
    {
        internal FindPolygonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void CalculateSimpleRouteCompletedEventHandler(object sender, CalculateSimpleRouteCompletedEventArgs e);

    public class CalculateSimpleRouteCompletedEventArgs : CompletedEventArgs<Route>
    {
        internal CalculateSimpleRouteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public delegate void CalculateRouteCompletedEventHandler(object sender, CalculateRouteCompletedEventArgs e);

    public class CalculateRouteCompletedEventArgs : CompletedEventArgs<Route>
    {
        internal CalculateRouteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }
}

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
}

namespace OperaInterface.OperaInformation {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InformationSoapClient : System.ServiceModel.ClientBase<InformationSoap>, InformationSoap {
        public InformationSoapClient() {
        }

        public InformationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public InformationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public InformationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public InformationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLovResponse OperaInterface.OperaInformation.InformationSoap.QueryLov(QueryLovRequest request) {
            return base.Channel.QueryLov(request);
        }
        
        public LovResponse QueryLov(ref OGHeader OGHeader, LovRequest LovRequest) {
            QueryLovRequest inValue = new QueryLovRequest();
            inValue.OGHeader = OGHeader;
            inValue.LovRequest = LovRequest;
            QueryLovResponse retVal = ((InformationSoap)(this)).QueryLov(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.LovResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryLovResponse> OperaInterface.OperaInformation.InformationSoap.QueryLovAsync(QueryLovRequest request) {
            return base.Channel.QueryLovAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryLovResponse> QueryLovAsync(OGHeader OGHeader, LovRequest LovRequest) {
            QueryLovRequest inValue = new QueryLovRequest();
            inValue.OGHeader = OGHeader;
            inValue.LovRequest = LovRequest;
            return ((InformationSoap)(this)).QueryLovAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRateResponse OperaInterface.OperaInformation.InformationSoap.QueryRate(QueryRateRequest request) {
            return base.Channel.QueryRate(request);
        }
        
        public RateResponse QueryRate(ref OGHeader OGHeader, RateRequest RateRequest) {
            QueryRateRequest inValue = new QueryRateRequest();
            inValue.OGHeader = OGHeader;
            inValue.RateRequest = RateRequest;
            QueryRateResponse retVal = ((InformationSoap)(this)).QueryRate(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.RateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryRateResponse> OperaInterface.OperaInformation.InformationSoap.QueryRateAsync(QueryRateRequest request) {
            return base.Channel.QueryRateAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryRateResponse> QueryRateAsync(OGHeader OGHeader, RateRequest RateRequest) {
            QueryRateRequest inValue = new QueryRateRequest();
            inValue.OGHeader = OGHeader;
            inValue.RateRequest = RateRequest;
            return ((InformationSoap)(this)).QueryRateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHotelInformationResponse OperaInterface.OperaInformation.InformationSoap.QueryHotelInformation(QueryHotelInformationRequest request) {
            return base.Channel.QueryHotelInformation(request);
        }
        
        public HotelInformationResponse QueryHotelInformation(ref OGHeader OGHeader, HotelInformationRequest HotelInformationRequest) {
            QueryHotelInformationRequest inValue = new QueryHotelInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.HotelInformationRequest = HotelInformationRequest;
            QueryHotelInformationResponse retVal = ((InformationSoap)(this)).QueryHotelInformation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.HotelInformationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryHotelInformationResponse> OperaInterface.OperaInformation.InformationSoap.QueryHotelInformationAsync(QueryHotelInformationRequest request) {
            return base.Channel.QueryHotelInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryHotelInformationResponse> QueryHotelInformationAsync(OGHeader OGHeader, HotelInformationRequest HotelInformationRequest) {
            QueryHotelInformationRequest inValue = new QueryHotelInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.HotelInformationRequest = HotelInformationRequest;
            return ((InformationSoap)(this)).QueryHotelInformationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CurrencyConverterResponse1 OperaInterface.OperaInformation.InformationSoap.CurrencyConverter(CurrencyConverterRequest1 request) {
            return base.Channel.CurrencyConverter(request);
        }
        
        public CurrencyConverterResponse CurrencyConverter(ref OGHeader OGHeader, CurrencyConverterRequest CurrencyConverterRequest) {
            CurrencyConverterRequest1 inValue = new CurrencyConverterRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CurrencyConverterRequest = CurrencyConverterRequest;
            CurrencyConverterResponse1 retVal = ((InformationSoap)(this)).CurrencyConverter(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CurrencyConverterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CurrencyConverterResponse1> OperaInterface.OperaInformation.InformationSoap.CurrencyConverterAsync(CurrencyConverterRequest1 request) {
            return base.Channel.CurrencyConverterAsync(request);
        }
        
        public System.Threading.Tasks.Task<CurrencyConverterResponse1> CurrencyConverterAsync(OGHeader OGHeader, CurrencyConverterRequest CurrencyConverterRequest) {
            CurrencyConverterRequest1 inValue = new CurrencyConverterRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CurrencyConverterRequest = CurrencyConverterRequest;
            return ((InformationSoap)(this)).CurrencyConverterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryChainInformationResponse OperaInterface.OperaInformation.InformationSoap.QueryChainInformation(QueryChainInformationRequest request) {
            return base.Channel.QueryChainInformation(request);
        }
        
        public ChainInformationResponse QueryChainInformation(ref OGHeader OGHeader, ChainInformationRequest ChainInformationRequest) {
            QueryChainInformationRequest inValue = new QueryChainInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.ChainInformationRequest = ChainInformationRequest;
            QueryChainInformationResponse retVal = ((InformationSoap)(this)).QueryChainInformation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ChainInformationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryChainInformationResponse> OperaInterface.OperaInformation.InformationSoap.QueryChainInformationAsync(QueryChainInformationRequest request) {
            return base.Channel.QueryChainInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryChainInformationResponse> QueryChainInformationAsync(OGHeader OGHeader, ChainInformationRequest ChainInformationRequest) {
            QueryChainInformationRequest inValue = new QueryChainInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.ChainInformationRequest = ChainInformationRequest;
            return ((InformationSoap)(this)).QueryChainInformationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAwardsSchedulesResponse OperaInterface.OperaInformation.InformationSoap.QueryAwardsSchedules(QueryAwardsSchedulesRequest request) {
            return base.Channel.QueryAwardsSchedules(request);
        }
        
        public AwardsSchedulesResponse QueryAwardsSchedules(ref OGHeader OGHeader, AwardsSchedulesRequest AwardsSchedulesRequest) {
            QueryAwardsSchedulesRequest inValue = new QueryAwardsSchedulesRequest();
            inValue.OGHeader = OGHeader;
            inValue.AwardsSchedulesRequest = AwardsSchedulesRequest;
            QueryAwardsSchedulesResponse retVal = ((InformationSoap)(this)).QueryAwardsSchedules(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AwardsSchedulesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryAwardsSchedulesResponse> OperaInterface.OperaInformation.InformationSoap.QueryAwardsSchedulesAsync(QueryAwardsSchedulesRequest request) {
            return base.Channel.QueryAwardsSchedulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryAwardsSchedulesResponse> QueryAwardsSchedulesAsync(OGHeader OGHeader, AwardsSchedulesRequest AwardsSchedulesRequest) {
            QueryAwardsSchedulesRequest inValue = new QueryAwardsSchedulesRequest();
            inValue.OGHeader = OGHeader;
            inValue.AwardsSchedulesRequest = AwardsSchedulesRequest;
            return ((InformationSoap)(this)).QueryAwardsSchedulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPackageItemsResponse OperaInterface.OperaInformation.InformationSoap.QueryPackageItems(QueryPackageItemsRequest request) {
            return base.Channel.QueryPackageItems(request);
        }
        
        public PackageItemsResponse QueryPackageItems(ref OGHeader OGHeader, PackageItemsRequest PackageItemsRequest) {
            QueryPackageItemsRequest inValue = new QueryPackageItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.PackageItemsRequest = PackageItemsRequest;
            QueryPackageItemsResponse retVal = ((InformationSoap)(this)).QueryPackageItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.PackageItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryPackageItemsResponse> OperaInterface.OperaInformation.InformationSoap.QueryPackageItemsAsync(QueryPackageItemsRequest request) {
            return base.Channel.QueryPackageItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryPackageItemsResponse> QueryPackageItemsAsync(OGHeader OGHeader, PackageItemsRequest PackageItemsRequest) {
            QueryPackageItemsRequest inValue = new QueryPackageItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.PackageItemsRequest = PackageItemsRequest;
            return ((InformationSoap)(this)).QueryPackageItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScreenItemsResponse OperaInterface.OperaInformation.InformationSoap.GetScreenItems(GetScreenItemsRequest request) {
            return base.Channel.GetScreenItems(request);
        }
        
        public ScreenItemsResponse GetScreenItems(ref OGHeader OGHeader, ScreenItemsRequest ScreenItemsRequest) {
            GetScreenItemsRequest inValue = new GetScreenItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.ScreenItemsRequest = ScreenItemsRequest;
            GetScreenItemsResponse retVal = ((InformationSoap)(this)).GetScreenItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ScreenItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetScreenItemsResponse> OperaInterface.OperaInformation.InformationSoap.GetScreenItemsAsync(GetScreenItemsRequest request) {
            return base.Channel.GetScreenItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetScreenItemsResponse> GetScreenItemsAsync(OGHeader OGHeader, ScreenItemsRequest ScreenItemsRequest) {
            GetScreenItemsRequest inValue = new GetScreenItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.ScreenItemsRequest = ScreenItemsRequest;
            return ((InformationSoap)(this)).GetScreenItemsAsync(inValue);
        }
    }
}

#pragma warning disable 1591

namespace OperaInterface.WSOperaInformation {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CurrencyConverterRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public CurrencyConverterRequest CurrencyConverterRequest;
        
        public CurrencyConverterRequest1() {
        }
        
        public CurrencyConverterRequest1(OGHeader OGHeader, CurrencyConverterRequest CurrencyConverterRequest) {
            this.OGHeader = OGHeader;
            this.CurrencyConverterRequest = CurrencyConverterRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CurrencyConverterResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public CurrencyConverterResponse CurrencyConverterResponse;
        
        public CurrencyConverterResponse1() {
        }
        
        public CurrencyConverterResponse1(OGHeader OGHeader, CurrencyConverterResponse CurrencyConverterResponse) {
            this.OGHeader = OGHeader;
            this.CurrencyConverterResponse = CurrencyConverterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetScreenItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public ScreenItemsRequest ScreenItemsRequest;
        
        public GetScreenItemsRequest() {
        }
        
        public GetScreenItemsRequest(OGHeader OGHeader, ScreenItemsRequest ScreenItemsRequest) {
            this.OGHeader = OGHeader;
            this.ScreenItemsRequest = ScreenItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetScreenItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public ScreenItemsResponse ScreenItemsResponse;
        
        public GetScreenItemsResponse() {
        }
        
        public GetScreenItemsResponse(OGHeader OGHeader, ScreenItemsResponse ScreenItemsResponse) {
            this.OGHeader = OGHeader;
            this.ScreenItemsResponse = ScreenItemsResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", ConfigurationName="WSOperaInformation.InformationPortType")]
    public interface InformationPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryLov", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryLovResponse QueryLov(QueryLovRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryLov", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryLovResponse> QueryLovAsync(QueryLovRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryRateResponse QueryRate(QueryRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryRate", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryRateResponse> QueryRateAsync(QueryRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryHotelInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryHotelInformationResponse QueryHotelInformation(QueryHotelInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryHotelInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryHotelInformationResponse> QueryHotelInformationAsync(QueryHotelInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#CurrencyConverter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CurrencyConverterResponse1 CurrencyConverter(CurrencyConverterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#CurrencyConverter", ReplyAction="*")]
        System.Threading.Tasks.Task<CurrencyConverterResponse1> CurrencyConverterAsync(CurrencyConverterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryChainInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryChainInformationResponse QueryChainInformation(QueryChainInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryChainInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryChainInformationResponse> QueryChainInformationAsync(QueryChainInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryAwardsSchedules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryAwardsSchedulesResponse QueryAwardsSchedules(QueryAwardsSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryAwardsSchedules", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryAwardsSchedulesResponse> QueryAwardsSchedulesAsync(QueryAwardsSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryPackageItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryPackageItemsResponse QueryPackageItems(QueryPackageItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#QueryPackageItems", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryPackageItemsResponse> QueryPackageItemsAsync(QueryPackageItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#GetScreenItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetScreenItemsResponse GetScreenItems(GetScreenItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Information.wsdl#GetScreenItems", ReplyAction="*")]
        System.Threading.Tasks.Task<GetScreenItemsResponse> GetScreenItemsAsync(GetScreenItemsRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryAwardsSchedulesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public AwardsSchedulesRequest AwardsSchedulesRequest;
        
        public QueryAwardsSchedulesRequest() {
        }
        
        public QueryAwardsSchedulesRequest(OGHeader OGHeader, AwardsSchedulesRequest AwardsSchedulesRequest) {
            this.OGHeader = OGHeader;
            this.AwardsSchedulesRequest = AwardsSchedulesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryAwardsSchedulesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public AwardsSchedulesResponse AwardsSchedulesResponse;
        
        public QueryAwardsSchedulesResponse() {
        }
        
        public QueryAwardsSchedulesResponse(OGHeader OGHeader, AwardsSchedulesResponse AwardsSchedulesResponse) {
            this.OGHeader = OGHeader;
            this.AwardsSchedulesResponse = AwardsSchedulesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryChainInformationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public ChainInformationRequest ChainInformationRequest;
        
        public QueryChainInformationRequest() {
        }
        
        public QueryChainInformationRequest(OGHeader OGHeader, ChainInformationRequest ChainInformationRequest) {
            this.OGHeader = OGHeader;
            this.ChainInformationRequest = ChainInformationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryChainInformationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public ChainInformationResponse ChainInformationResponse;
        
        public QueryChainInformationResponse() {
        }
        
        public QueryChainInformationResponse(OGHeader OGHeader, ChainInformationResponse ChainInformationResponse) {
            this.OGHeader = OGHeader;
            this.ChainInformationResponse = ChainInformationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryHotelInformationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public HotelInformationRequest HotelInformationRequest;
        
        public QueryHotelInformationRequest() {
        }
        
        public QueryHotelInformationRequest(OGHeader OGHeader, HotelInformationRequest HotelInformationRequest) {
            this.OGHeader = OGHeader;
            this.HotelInformationRequest = HotelInformationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryHotelInformationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public HotelInformationResponse HotelInformationResponse;
        
        public QueryHotelInformationResponse() {
        }
        
        public QueryHotelInformationResponse(OGHeader OGHeader, HotelInformationResponse HotelInformationResponse) {
            this.OGHeader = OGHeader;
            this.HotelInformationResponse = HotelInformationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryLovRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public LovRequest LovRequest;
        
        public QueryLovRequest() {
        }
        
        public QueryLovRequest(OGHeader OGHeader, LovRequest LovRequest) {
            this.OGHeader = OGHeader;
            this.LovRequest = LovRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryLovResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public LovResponse LovResponse;
        
        public QueryLovResponse() {
        }
        
        public QueryLovResponse(OGHeader OGHeader, LovResponse LovResponse) {
            this.OGHeader = OGHeader;
            this.LovResponse = LovResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryPackageItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public PackageItemsRequest PackageItemsRequest;
        
        public QueryPackageItemsRequest() {
        }
        
        public QueryPackageItemsRequest(OGHeader OGHeader, PackageItemsRequest PackageItemsRequest) {
            this.OGHeader = OGHeader;
            this.PackageItemsRequest = PackageItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryPackageItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public PackageItemsResponse PackageItemsResponse;
        
        public QueryPackageItemsResponse() {
        }
        
        public QueryPackageItemsResponse(OGHeader OGHeader, PackageItemsResponse PackageItemsResponse) {
            this.OGHeader = OGHeader;
            this.PackageItemsResponse = PackageItemsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryRateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public RateRequest RateRequest;
        
        public QueryRateRequest() {
        }
        
        public QueryRateRequest(OGHeader OGHeader, RateRequest RateRequest) {
            this.OGHeader = OGHeader;
            this.RateRequest = RateRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryRateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Information.wsdl", Order=0)]
        public RateResponse RateResponse;
        
        public QueryRateResponse() {
        }
        
        public QueryRateResponse(OGHeader OGHeader, RateResponse RateResponse) {
            this.OGHeader = OGHeader;
            this.RateResponse = RateResponse;
        }
    }
}

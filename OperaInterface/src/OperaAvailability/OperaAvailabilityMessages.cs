#pragma warning disable 1591

namespace OperaInterface.OperaAvailability {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AvailabilityRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public AvailabilityRequest AvailabilityRequest;
        
        public AvailabilityRequest1() {
        }
        
        public AvailabilityRequest1(OGHeader OGHeader, AvailabilityRequest AvailabilityRequest) {
            this.OGHeader = OGHeader;
            this.AvailabilityRequest = AvailabilityRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AvailabilityResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public AvailabilityResponse AvailabilityResponse;
        
        public AvailabilityResponse1() {
        }
        
        public AvailabilityResponse1(OGHeader OGHeader, AvailabilityResponse AvailabilityResponse) {
            this.OGHeader = OGHeader;
            this.AvailabilityResponse = AvailabilityResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", ConfigurationName="OperaAvailability.AvailabilityServiceSoap")]
    public interface AvailabilityServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#Availability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AvailabilityResponse1 Availability(AvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#Availability", ReplyAction="*")]
        System.Threading.Tasks.Task<AvailabilityResponse1> AvailabilityAsync(AvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#RegionalAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegionalAvailabilityResponse1 RegionalAvailability(RegionalAvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#RegionalAvailability", ReplyAction="*")]
        System.Threading.Tasks.Task<RegionalAvailabilityResponse1> RegionalAvailabilityAsync(RegionalAvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#RegionalAvailabilityExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegionalAvailabilityExtResponse1 RegionalAvailabilityExt(RegionalAvailabilityExtRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#RegionalAvailabilityExt", ReplyAction="*")]
        System.Threading.Tasks.Task<RegionalAvailabilityExtResponse1> RegionalAvailabilityExtAsync(RegionalAvailabilityExtRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchAvailablePackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchAvailablePackagesResponse1 FetchAvailablePackages(FetchAvailablePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchAvailablePackages", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchAvailablePackagesResponse1> FetchAvailablePackagesAsync(FetchAvailablePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchCalendar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchCalendarResponse1 FetchCalendar(FetchCalendarRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchCalendar", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchCalendarResponse1> FetchCalendarAsync(FetchCalendarRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchItemGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchItemGroupsResponse1 FetchItemGroups(FetchItemGroupsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchItemGroups", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchItemGroupsResponse1> FetchItemGroupsAsync(FetchItemGroupsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchAvailableItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchAvailableItemsResponse1 FetchAvailableItems(FetchAvailableItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchAvailableItems", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchAvailableItemsResponse1> FetchAvailableItemsAsync(FetchAvailableItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#GdsAreaAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GdsAreaAvailabilityResponse1 GdsAreaAvailability(GdsAreaAvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#GdsAreaAvailability", ReplyAction="*")]
        System.Threading.Tasks.Task<GdsAreaAvailabilityResponse1> GdsAreaAvailabilityAsync(GdsAreaAvailabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchExpectedCharges", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchExpectedChargesResponse1 FetchExpectedCharges(FetchExpectedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchExpectedCharges", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchExpectedChargesResponse1> FetchExpectedChargesAsync(FetchExpectedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#GetCacheStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCacheStatusResponse1 GetCacheStatus(GetCacheStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#GetCacheStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCacheStatusResponse1> GetCacheStatusAsync(GetCacheStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchBlockInventory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FetchBlockInventoryResponse1 FetchBlockInventory(FetchBlockInventoryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Availability.wsdl#FetchBlockInventory", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchBlockInventoryResponse1> FetchBlockInventoryAsync(FetchBlockInventoryRequest1 request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailableItemsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchAvailableItemsRequest FetchAvailableItemsRequest;
        
        public FetchAvailableItemsRequest1() {
        }
        
        public FetchAvailableItemsRequest1(OGHeader OGHeader, FetchAvailableItemsRequest FetchAvailableItemsRequest) {
            this.OGHeader = OGHeader;
            this.FetchAvailableItemsRequest = FetchAvailableItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailableItemsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchAvailableItemsResponse FetchAvailableItemsResponse;
        
        public FetchAvailableItemsResponse1() {
        }
        
        public FetchAvailableItemsResponse1(OGHeader OGHeader, FetchAvailableItemsResponse FetchAvailableItemsResponse) {
            this.OGHeader = OGHeader;
            this.FetchAvailableItemsResponse = FetchAvailableItemsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailablePackagesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchAvailablePackagesRequest FetchAvailablePackagesRequest;
        
        public FetchAvailablePackagesRequest1() {
        }
        
        public FetchAvailablePackagesRequest1(OGHeader OGHeader, FetchAvailablePackagesRequest FetchAvailablePackagesRequest) {
            this.OGHeader = OGHeader;
            this.FetchAvailablePackagesRequest = FetchAvailablePackagesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailablePackagesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchAvailablePackagesResponse FetchAvailablePackagesResponse;
        
        public FetchAvailablePackagesResponse1() {
        }
        
        public FetchAvailablePackagesResponse1(OGHeader OGHeader, FetchAvailablePackagesResponse FetchAvailablePackagesResponse) {
            this.OGHeader = OGHeader;
            this.FetchAvailablePackagesResponse = FetchAvailablePackagesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCalendarRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchCalendarRequest FetchCalendarRequest;
        
        public FetchCalendarRequest1() {
        }
        
        public FetchCalendarRequest1(OGHeader OGHeader, FetchCalendarRequest FetchCalendarRequest) {
            this.OGHeader = OGHeader;
            this.FetchCalendarRequest = FetchCalendarRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCalendarResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchCalendarResponse FetchCalendarResponse;
        
        public FetchCalendarResponse1() {
        }
        
        public FetchCalendarResponse1(OGHeader OGHeader, FetchCalendarResponse FetchCalendarResponse) {
            this.OGHeader = OGHeader;
            this.FetchCalendarResponse = FetchCalendarResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchExpectedChargesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchExpectedChargesRequest FetchExpectedChargesRequest;
        
        public FetchExpectedChargesRequest1() {
        }
        
        public FetchExpectedChargesRequest1(OGHeader OGHeader, FetchExpectedChargesRequest FetchExpectedChargesRequest) {
            this.OGHeader = OGHeader;
            this.FetchExpectedChargesRequest = FetchExpectedChargesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchExpectedChargesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchExpectedChargesResponse FetchExpectedChargesResponse;
        
        public FetchExpectedChargesResponse1() {
        }
        
        public FetchExpectedChargesResponse1(OGHeader OGHeader, FetchExpectedChargesResponse FetchExpectedChargesResponse) {
            this.OGHeader = OGHeader;
            this.FetchExpectedChargesResponse = FetchExpectedChargesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchItemGroupsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchItemGroupsRequest FetchItemGroupsRequest;
        
        public FetchItemGroupsRequest1() {
        }
        
        public FetchItemGroupsRequest1(OGHeader OGHeader, FetchItemGroupsRequest FetchItemGroupsRequest) {
            this.OGHeader = OGHeader;
            this.FetchItemGroupsRequest = FetchItemGroupsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchItemGroupsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public FetchItemGroupsResponse FetchItemGroupsResponse;
        
        public FetchItemGroupsResponse1() {
        }
        
        public FetchItemGroupsResponse1(OGHeader OGHeader, FetchItemGroupsResponse FetchItemGroupsResponse) {
            this.OGHeader = OGHeader;
            this.FetchItemGroupsResponse = FetchItemGroupsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GdsAreaAvailabilityRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public GdsAreaAvailabilityRequest GdsAreaAvailabilityRequest;
        
        public GdsAreaAvailabilityRequest1() {
        }
        
        public GdsAreaAvailabilityRequest1(OGHeader OGHeader, GdsAreaAvailabilityRequest GdsAreaAvailabilityRequest) {
            this.OGHeader = OGHeader;
            this.GdsAreaAvailabilityRequest = GdsAreaAvailabilityRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GdsAreaAvailabilityResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public GdsAreaAvailabilityResponse GdsAreaAvailabilityResponse;
        
        public GdsAreaAvailabilityResponse1() {
        }
        
        public GdsAreaAvailabilityResponse1(OGHeader OGHeader, GdsAreaAvailabilityResponse GdsAreaAvailabilityResponse) {
            this.OGHeader = OGHeader;
            this.GdsAreaAvailabilityResponse = GdsAreaAvailabilityResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCacheStatusRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public GetCacheStatusRequest GetCacheStatusRequest;
        
        public GetCacheStatusRequest1() {
        }
        
        public GetCacheStatusRequest1(OGHeader OGHeader, GetCacheStatusRequest GetCacheStatusRequest) {
            this.OGHeader = OGHeader;
            this.GetCacheStatusRequest = GetCacheStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCacheStatusResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public GetCacheStatusResponse GetCacheStatusResponse;
        
        public GetCacheStatusResponse1() {
        }
        
        public GetCacheStatusResponse1(OGHeader OGHeader, GetCacheStatusResponse GetCacheStatusResponse) {
            this.OGHeader = OGHeader;
            this.GetCacheStatusResponse = GetCacheStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegionalAvailabilityExtRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public RegionalAvailabilityExtRequest RegionalAvailabilityExtRequest;
        
        public RegionalAvailabilityExtRequest1() {
        }
        
        public RegionalAvailabilityExtRequest1(OGHeader OGHeader, RegionalAvailabilityExtRequest RegionalAvailabilityExtRequest) {
            this.OGHeader = OGHeader;
            this.RegionalAvailabilityExtRequest = RegionalAvailabilityExtRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegionalAvailabilityExtResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public RegionalAvailabilityExtResponse RegionalAvailabilityExtResponse;
        
        public RegionalAvailabilityExtResponse1() {
        }
        
        public RegionalAvailabilityExtResponse1(OGHeader OGHeader, RegionalAvailabilityExtResponse RegionalAvailabilityExtResponse) {
            this.OGHeader = OGHeader;
            this.RegionalAvailabilityExtResponse = RegionalAvailabilityExtResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegionalAvailabilityRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public RegionalAvailabilityRequest RegionalAvailabilityRequest;
        
        public RegionalAvailabilityRequest1() {
        }
        
        public RegionalAvailabilityRequest1(OGHeader OGHeader, RegionalAvailabilityRequest RegionalAvailabilityRequest) {
            this.OGHeader = OGHeader;
            this.RegionalAvailabilityRequest = RegionalAvailabilityRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegionalAvailabilityResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public RegionalAvailabilityResponse RegionalAvailabilityResponse;
        
        public RegionalAvailabilityResponse1() {
        }
        
        public RegionalAvailabilityResponse1(OGHeader OGHeader, RegionalAvailabilityResponse RegionalAvailabilityResponse) {
            this.OGHeader = OGHeader;
            this.RegionalAvailabilityResponse = RegionalAvailabilityResponse;
        }
    }
}

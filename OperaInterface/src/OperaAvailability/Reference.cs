#pragma warning disable 1591

namespace OperaInterface.OperaAvailability {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AdditionalBedType {
        
        ADULT,
        
        CHILD,
        
        CRIB,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AdditionalDetailType {
        
        RateRules,
        
        MarketingInformation,
        
        DepositPolicy,
        
        Promotion,
        
        CommissionPolicy,
        
        GuaranteePolicy,
        
        Miscellaneous,
        
        PackageOptions,
        
        PenaltyPolicy,
        
        TASpecialRequest,
        
        TaxInformation,
        
        CancelPolicy,
        
        PointsPolicy,
        
        ProprietaryGDSCode,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AgeQualifyingCode {
        
        ADULT,
        
        CHILD,
        
        OTHER,
        
        CHILDBUCKET1,
        
        CHILDBUCKET2,
        
        CHILDBUCKET3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AmenityAmenityType {
        
        Property,
        
        Room,
        
        Both,
        
        Nearby,
        
        Exists,
        
        Other,
        
        Parking,
        
        WheelChairAccess,
        
        Gymnasium,
        
        ConferenceRoom,
        
        BusinessCentre,
        
        Pets,
        
        RoomService,
        
        Restaurant,
        
        SwimingPool,
        
        Internet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AmenityAvailabilityFlag {
        
        ConfirmableComplimentary,
        
        ConfirmableCost,
        
        OnRequestComplimentary,
        
        OnRequestCost,
        
        Exists,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AttractionInfoType {
        
        DIRECTIONS,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AvailRequestType {
        
        Room,
        
        NonRoom,
        
        Both,
        
        Other,
        
        BestAvailable,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FetchBlockInventoryRequest1 {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OperaInterface.OperaAvailability.OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public OperaInterface.OperaAvailability.FetchBlockInventoryRequest FetchBlockInventoryRequest;
        
        public FetchBlockInventoryRequest1() {
        }
        
        public FetchBlockInventoryRequest1(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchBlockInventoryRequest FetchBlockInventoryRequest) {
            this.OGHeader = OGHeader;
            this.FetchBlockInventoryRequest = FetchBlockInventoryRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FetchBlockInventoryResponse1 {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OperaInterface.OperaAvailability.OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl", Order=0)]
        public OperaInterface.OperaAvailability.FetchBlockInventoryResponse FetchBlockInventoryResponse;
        
        public FetchBlockInventoryResponse1() {
        }
        
        public FetchBlockInventoryResponse1(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchBlockInventoryResponse FetchBlockInventoryResponse) {
            this.OGHeader = OGHeader;
            this.FetchBlockInventoryResponse = FetchBlockInventoryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AvailabilityServiceSoapClient : System.ServiceModel.ClientBase<OperaInterface.OperaAvailability.AvailabilityServiceSoap>, OperaInterface.OperaAvailability.AvailabilityServiceSoap {
        public AvailabilityServiceSoapClient() {
        }
        
        public AvailabilityServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AvailabilityServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AvailabilityServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AvailabilityServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.AvailabilityResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.Availability(OperaInterface.OperaAvailability.AvailabilityRequest1 request) {
            return base.Channel.Availability(request);
        }
        
        public OperaInterface.OperaAvailability.AvailabilityResponse Availability(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.AvailabilityRequest AvailabilityRequest) {
            OperaInterface.OperaAvailability.AvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.AvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AvailabilityRequest = AvailabilityRequest;
            OperaInterface.OperaAvailability.AvailabilityResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).Availability(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AvailabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.AvailabilityResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.AvailabilityAsync(OperaInterface.OperaAvailability.AvailabilityRequest1 request) {
            return base.Channel.AvailabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.AvailabilityResponse1> AvailabilityAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.AvailabilityRequest AvailabilityRequest) {
            OperaInterface.OperaAvailability.AvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.AvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AvailabilityRequest = AvailabilityRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).AvailabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.RegionalAvailabilityResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.RegionalAvailability(OperaInterface.OperaAvailability.RegionalAvailabilityRequest1 request) {
            return base.Channel.RegionalAvailability(request);
        }
        
        public OperaInterface.OperaAvailability.RegionalAvailabilityResponse RegionalAvailability(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.RegionalAvailabilityRequest RegionalAvailabilityRequest) {
            OperaInterface.OperaAvailability.RegionalAvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.RegionalAvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.RegionalAvailabilityRequest = RegionalAvailabilityRequest;
            OperaInterface.OperaAvailability.RegionalAvailabilityResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).RegionalAvailability(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.RegionalAvailabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.RegionalAvailabilityResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.RegionalAvailabilityAsync(OperaInterface.OperaAvailability.RegionalAvailabilityRequest1 request) {
            return base.Channel.RegionalAvailabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.RegionalAvailabilityResponse1> RegionalAvailabilityAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.RegionalAvailabilityRequest RegionalAvailabilityRequest) {
            OperaInterface.OperaAvailability.RegionalAvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.RegionalAvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.RegionalAvailabilityRequest = RegionalAvailabilityRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).RegionalAvailabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.RegionalAvailabilityExtResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.RegionalAvailabilityExt(OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1 request) {
            return base.Channel.RegionalAvailabilityExt(request);
        }
        
        public OperaInterface.OperaAvailability.RegionalAvailabilityExtResponse RegionalAvailabilityExt(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest RegionalAvailabilityExtRequest) {
            OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1 inValue = new OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1();
            inValue.OGHeader = OGHeader;
            inValue.RegionalAvailabilityExtRequest = RegionalAvailabilityExtRequest;
            OperaInterface.OperaAvailability.RegionalAvailabilityExtResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).RegionalAvailabilityExt(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.RegionalAvailabilityExtResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.RegionalAvailabilityExtResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.RegionalAvailabilityExtAsync(OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1 request) {
            return base.Channel.RegionalAvailabilityExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.RegionalAvailabilityExtResponse1> RegionalAvailabilityExtAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest RegionalAvailabilityExtRequest) {
            OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1 inValue = new OperaInterface.OperaAvailability.RegionalAvailabilityExtRequest1();
            inValue.OGHeader = OGHeader;
            inValue.RegionalAvailabilityExtRequest = RegionalAvailabilityExtRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).RegionalAvailabilityExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchAvailablePackagesResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchAvailablePackages(OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1 request) {
            return base.Channel.FetchAvailablePackages(request);
        }
        
        public OperaInterface.OperaAvailability.FetchAvailablePackagesResponse FetchAvailablePackages(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchAvailablePackagesRequest FetchAvailablePackagesRequest) {
            OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1 inValue = new OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailablePackagesRequest = FetchAvailablePackagesRequest;
            OperaInterface.OperaAvailability.FetchAvailablePackagesResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchAvailablePackages(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchAvailablePackagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchAvailablePackagesResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchAvailablePackagesAsync(OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1 request) {
            return base.Channel.FetchAvailablePackagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchAvailablePackagesResponse1> FetchAvailablePackagesAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchAvailablePackagesRequest FetchAvailablePackagesRequest) {
            OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1 inValue = new OperaInterface.OperaAvailability.FetchAvailablePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailablePackagesRequest = FetchAvailablePackagesRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchAvailablePackagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchCalendarResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchCalendar(OperaInterface.OperaAvailability.FetchCalendarRequest1 request) {
            return base.Channel.FetchCalendar(request);
        }
        
        public OperaInterface.OperaAvailability.FetchCalendarResponse FetchCalendar(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchCalendarRequest FetchCalendarRequest) {
            OperaInterface.OperaAvailability.FetchCalendarRequest1 inValue = new OperaInterface.OperaAvailability.FetchCalendarRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchCalendarRequest = FetchCalendarRequest;
            OperaInterface.OperaAvailability.FetchCalendarResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchCalendar(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchCalendarResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchCalendarResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchCalendarAsync(OperaInterface.OperaAvailability.FetchCalendarRequest1 request) {
            return base.Channel.FetchCalendarAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchCalendarResponse1> FetchCalendarAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchCalendarRequest FetchCalendarRequest) {
            OperaInterface.OperaAvailability.FetchCalendarRequest1 inValue = new OperaInterface.OperaAvailability.FetchCalendarRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchCalendarRequest = FetchCalendarRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchCalendarAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchItemGroupsResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchItemGroups(OperaInterface.OperaAvailability.FetchItemGroupsRequest1 request) {
            return base.Channel.FetchItemGroups(request);
        }
        
        public OperaInterface.OperaAvailability.FetchItemGroupsResponse FetchItemGroups(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchItemGroupsRequest FetchItemGroupsRequest) {
            OperaInterface.OperaAvailability.FetchItemGroupsRequest1 inValue = new OperaInterface.OperaAvailability.FetchItemGroupsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchItemGroupsRequest = FetchItemGroupsRequest;
            OperaInterface.OperaAvailability.FetchItemGroupsResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchItemGroups(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchItemGroupsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchItemGroupsResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchItemGroupsAsync(OperaInterface.OperaAvailability.FetchItemGroupsRequest1 request) {
            return base.Channel.FetchItemGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchItemGroupsResponse1> FetchItemGroupsAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchItemGroupsRequest FetchItemGroupsRequest) {
            OperaInterface.OperaAvailability.FetchItemGroupsRequest1 inValue = new OperaInterface.OperaAvailability.FetchItemGroupsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchItemGroupsRequest = FetchItemGroupsRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchItemGroupsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchAvailableItemsResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchAvailableItems(OperaInterface.OperaAvailability.FetchAvailableItemsRequest1 request) {
            return base.Channel.FetchAvailableItems(request);
        }
        
        public OperaInterface.OperaAvailability.FetchAvailableItemsResponse FetchAvailableItems(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchAvailableItemsRequest FetchAvailableItemsRequest) {
            OperaInterface.OperaAvailability.FetchAvailableItemsRequest1 inValue = new OperaInterface.OperaAvailability.FetchAvailableItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailableItemsRequest = FetchAvailableItemsRequest;
            OperaInterface.OperaAvailability.FetchAvailableItemsResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchAvailableItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchAvailableItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchAvailableItemsResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchAvailableItemsAsync(OperaInterface.OperaAvailability.FetchAvailableItemsRequest1 request) {
            return base.Channel.FetchAvailableItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchAvailableItemsResponse1> FetchAvailableItemsAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchAvailableItemsRequest FetchAvailableItemsRequest) {
            OperaInterface.OperaAvailability.FetchAvailableItemsRequest1 inValue = new OperaInterface.OperaAvailability.FetchAvailableItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailableItemsRequest = FetchAvailableItemsRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchAvailableItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.GdsAreaAvailabilityResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.GdsAreaAvailability(OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1 request) {
            return base.Channel.GdsAreaAvailability(request);
        }
        
        public OperaInterface.OperaAvailability.GdsAreaAvailabilityResponse GdsAreaAvailability(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest GdsAreaAvailabilityRequest) {
            OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GdsAreaAvailabilityRequest = GdsAreaAvailabilityRequest;
            OperaInterface.OperaAvailability.GdsAreaAvailabilityResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).GdsAreaAvailability(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GdsAreaAvailabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.GdsAreaAvailabilityResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.GdsAreaAvailabilityAsync(OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1 request) {
            return base.Channel.GdsAreaAvailabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.GdsAreaAvailabilityResponse1> GdsAreaAvailabilityAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest GdsAreaAvailabilityRequest) {
            OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1 inValue = new OperaInterface.OperaAvailability.GdsAreaAvailabilityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GdsAreaAvailabilityRequest = GdsAreaAvailabilityRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).GdsAreaAvailabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchExpectedChargesResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchExpectedCharges(OperaInterface.OperaAvailability.FetchExpectedChargesRequest1 request) {
            return base.Channel.FetchExpectedCharges(request);
        }
        
        public OperaInterface.OperaAvailability.FetchExpectedChargesResponse FetchExpectedCharges(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchExpectedChargesRequest FetchExpectedChargesRequest) {
            OperaInterface.OperaAvailability.FetchExpectedChargesRequest1 inValue = new OperaInterface.OperaAvailability.FetchExpectedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchExpectedChargesRequest = FetchExpectedChargesRequest;
            OperaInterface.OperaAvailability.FetchExpectedChargesResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchExpectedCharges(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchExpectedChargesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchExpectedChargesResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchExpectedChargesAsync(OperaInterface.OperaAvailability.FetchExpectedChargesRequest1 request) {
            return base.Channel.FetchExpectedChargesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchExpectedChargesResponse1> FetchExpectedChargesAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchExpectedChargesRequest FetchExpectedChargesRequest) {
            OperaInterface.OperaAvailability.FetchExpectedChargesRequest1 inValue = new OperaInterface.OperaAvailability.FetchExpectedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchExpectedChargesRequest = FetchExpectedChargesRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchExpectedChargesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.GetCacheStatusResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.GetCacheStatus(OperaInterface.OperaAvailability.GetCacheStatusRequest1 request) {
            return base.Channel.GetCacheStatus(request);
        }
        
        public OperaInterface.OperaAvailability.GetCacheStatusResponse GetCacheStatus(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.GetCacheStatusRequest GetCacheStatusRequest) {
            OperaInterface.OperaAvailability.GetCacheStatusRequest1 inValue = new OperaInterface.OperaAvailability.GetCacheStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GetCacheStatusRequest = GetCacheStatusRequest;
            OperaInterface.OperaAvailability.GetCacheStatusResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).GetCacheStatus(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GetCacheStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.GetCacheStatusResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.GetCacheStatusAsync(OperaInterface.OperaAvailability.GetCacheStatusRequest1 request) {
            return base.Channel.GetCacheStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.GetCacheStatusResponse1> GetCacheStatusAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.GetCacheStatusRequest GetCacheStatusRequest) {
            OperaInterface.OperaAvailability.GetCacheStatusRequest1 inValue = new OperaInterface.OperaAvailability.GetCacheStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GetCacheStatusRequest = GetCacheStatusRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).GetCacheStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaAvailability.FetchBlockInventoryResponse1 OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchBlockInventory(OperaInterface.OperaAvailability.FetchBlockInventoryRequest1 request) {
            return base.Channel.FetchBlockInventory(request);
        }
        
        public OperaInterface.OperaAvailability.FetchBlockInventoryResponse FetchBlockInventory(ref OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchBlockInventoryRequest FetchBlockInventoryRequest) {
            OperaInterface.OperaAvailability.FetchBlockInventoryRequest1 inValue = new OperaInterface.OperaAvailability.FetchBlockInventoryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBlockInventoryRequest = FetchBlockInventoryRequest;
            OperaInterface.OperaAvailability.FetchBlockInventoryResponse1 retVal = ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchBlockInventory(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchBlockInventoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchBlockInventoryResponse1> OperaInterface.OperaAvailability.AvailabilityServiceSoap.FetchBlockInventoryAsync(OperaInterface.OperaAvailability.FetchBlockInventoryRequest1 request) {
            return base.Channel.FetchBlockInventoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaAvailability.FetchBlockInventoryResponse1> FetchBlockInventoryAsync(OperaInterface.OperaAvailability.OGHeader OGHeader, OperaInterface.OperaAvailability.FetchBlockInventoryRequest FetchBlockInventoryRequest) {
            OperaInterface.OperaAvailability.FetchBlockInventoryRequest1 inValue = new OperaInterface.OperaAvailability.FetchBlockInventoryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBlockInventoryRequest = FetchBlockInventoryRequest;
            return ((OperaInterface.OperaAvailability.AvailabilityServiceSoap)(this)).FetchBlockInventoryAsync(inValue);
        }
    }
}

#pragma warning restore 1591

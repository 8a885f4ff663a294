namespace BelsaRel.Comms {
    using System.Xml.Serialization;
    
    // The message and data types of the VeldaRiaService client beside this file. The data types
    // carry no members: nothing in the tree reads or sets any.
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class ThirdPartyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class VeldaRiaBookings {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class RWRCheckServerResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class RWRServerParamsRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class GetRemoteInvitesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class GetRoomTypesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class ResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class SetAvailabilityRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/")]
    public partial class AcknowledgeBookings {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BookingRequestWithRoomNights", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class BookingRequestWithRoomNightsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BookingRequestWithRoomNightsRequest", Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.VeldaRiaBookings BookingRequestWithRoomNightsRequest1;
        
        public BookingRequestWithRoomNightsRequest() {
        }
        
        public BookingRequestWithRoomNightsRequest(BelsaRel.Comms.VeldaRiaBookings BookingRequestWithRoomNightsRequest1) {
            this.BookingRequestWithRoomNightsRequest1 = BookingRequestWithRoomNightsRequest1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BookingRequestWithRoomNightsResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class BookingRequestWithRoomNightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.ThirdPartyResponse BookingRequestWithRoomNightsResult;
        
        public BookingRequestWithRoomNightsResponse() {
        }
        
        public BookingRequestWithRoomNightsResponse(BelsaRel.Comms.ThirdPartyResponse BookingRequestWithRoomNightsResult) {
            this.BookingRequestWithRoomNightsResult = BookingRequestWithRoomNightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RWRCheckServer", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class RWRCheckServerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.RWRServerParamsRequest credentials;
        
        public RWRCheckServerRequest() {
        }
        
        public RWRCheckServerRequest(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            this.credentials = credentials;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RWRCheckServerResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class RWRCheckServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.RWRCheckServerResult RWRCheckServerResult;
        
        public RWRCheckServerResponse() {
        }
        
        public RWRCheckServerResponse(BelsaRel.Comms.RWRCheckServerResult RWRCheckServerResult) {
            this.RWRCheckServerResult = RWRCheckServerResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemoteInvites", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class GetRemoteInvitesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.RWRServerParamsRequest credentials;
        
        public GetRemoteInvitesRequest() {
        }
        
        public GetRemoteInvitesRequest(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            this.credentials = credentials;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemoteInvitesResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class GetRemoteInvitesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.GetRemoteInvitesResponse GetRemoteInvitesResult;
        
        public GetRemoteInvitesResponse1() {
        }
        
        public GetRemoteInvitesResponse1(BelsaRel.Comms.GetRemoteInvitesResponse GetRemoteInvitesResult) {
            this.GetRemoteInvitesResult = GetRemoteInvitesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoomTypes", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class GetRoomTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.RWRServerParamsRequest credentials;
        
        public GetRoomTypesRequest() {
        }
        
        public GetRoomTypesRequest(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            this.credentials = credentials;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoomTypesResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class GetRoomTypesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.GetRoomTypesResponse GetRoomTypesResult;
        
        public GetRoomTypesResponse1() {
        }
        
        public GetRoomTypesResponse1(BelsaRel.Comms.GetRoomTypesResponse GetRoomTypesResult) {
            this.GetRoomTypesResult = GetRoomTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAvailabilities", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class SetAvailabilitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.SetAvailabilityRequest AvailabilitiesRequest;
        
        public SetAvailabilitiesRequest() {
        }
        
        public SetAvailabilitiesRequest(BelsaRel.Comms.SetAvailabilityRequest AvailabilitiesRequest) {
            this.AvailabilitiesRequest = AvailabilitiesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAvailabilitiesResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class SetAvailabilitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.ResponseType SetAvailabilitiesResult;
        
        public SetAvailabilitiesResponse() {
        }
        
        public SetAvailabilitiesResponse(BelsaRel.Comms.ResponseType SetAvailabilitiesResult) {
            this.SetAvailabilitiesResult = SetAvailabilitiesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeBookings", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class AcknowledgeBookingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.AcknowledgeBookings BookingsToAcknowledge;
        
        public AcknowledgeBookingsRequest() {
        }
        
        public AcknowledgeBookingsRequest(BelsaRel.Comms.AcknowledgeBookings BookingsToAcknowledge) {
            this.BookingsToAcknowledge = BookingsToAcknowledge;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeBookingsResponse", WrapperNamespace="https://comms.roomsbooking.example/VeldaRiaService/", IsWrapped=true)]
    public partial class AcknowledgeBookingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", Order=0)]
        public BelsaRel.Comms.ResponseType AcknowledgeBookingsResult;
        
        public AcknowledgeBookingsResponse() {
        }
        
        public AcknowledgeBookingsResponse(BelsaRel.Comms.ResponseType AcknowledgeBookingsResult) {
            this.AcknowledgeBookingsResult = AcknowledgeBookingsResult;
        }
    }
    }

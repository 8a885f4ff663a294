#pragma warning disable 1591

namespace OperaInterface.OperaResvAdvanced {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPaymentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AddPaymentRequest AddPaymentRequest;
        
        public AddPaymentRequest1() {
        }
        
        public AddPaymentRequest1(OGHeader OGHeader, AddPaymentRequest AddPaymentRequest) {
            this.OGHeader = OGHeader;
            this.AddPaymentRequest = AddPaymentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPaymentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AddPaymentResponse AddPaymentResponse;
        
        public AddPaymentResponse1() {
        }
        
        public AddPaymentResponse1(OGHeader OGHeader, AddPaymentResponse AddPaymentResponse) {
            this.OGHeader = OGHeader;
            this.AddPaymentResponse = AddPaymentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdditionalKeysRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AdditionalKeysRequest AdditionalKeysRequest;
        
        public AdditionalKeysRequest1() {
        }
        
        public AdditionalKeysRequest1(OGHeader OGHeader, AdditionalKeysRequest AdditionalKeysRequest) {
            this.OGHeader = OGHeader;
            this.AdditionalKeysRequest = AdditionalKeysRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdditionalKeysResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AdditionalKeysResponse AdditionalKeysResponse;
        
        public AdditionalKeysResponse1() {
        }
        
        public AdditionalKeysResponse1(OGHeader OGHeader, AdditionalKeysResponse AdditionalKeysResponse) {
            this.OGHeader = OGHeader;
            this.AdditionalKeysResponse = AdditionalKeysResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AlternateRoomsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AlternateRoomsRequest AlternateRoomsRequest;
        
        public AlternateRoomsRequest1() {
        }
        
        public AlternateRoomsRequest1(OGHeader OGHeader, AlternateRoomsRequest AlternateRoomsRequest) {
            this.OGHeader = OGHeader;
            this.AlternateRoomsRequest = AlternateRoomsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AlternateRoomsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AlternateRoomsResponse AlternateRoomsResponse;
        
        public AlternateRoomsResponse1() {
        }
        
        public AlternateRoomsResponse1(OGHeader OGHeader, AlternateRoomsResponse AlternateRoomsResponse) {
            this.OGHeader = OGHeader;
            this.AlternateRoomsResponse = AlternateRoomsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRoomRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AssignRoomAdvRequest AssignRoomAdvRequest;
        
        public AssignRoomRequest() {
        }
        
        public AssignRoomRequest(OGHeader OGHeader, AssignRoomAdvRequest AssignRoomAdvRequest) {
            this.OGHeader = OGHeader;
            this.AssignRoomAdvRequest = AssignRoomAdvRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRoomResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public AssignRoomAdvResponse AssignRoomAdvResponse;
        
        public AssignRoomResponse() {
        }
        
        public AssignRoomResponse(OGHeader OGHeader, AssignRoomAdvResponse AssignRoomAdvResponse) {
            this.OGHeader = OGHeader;
            this.AssignRoomAdvResponse = AssignRoomAdvResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelCheckInRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CancelCheckInRequest CancelCheckInRequest;
        
        public CancelCheckInRequest1() {
        }
        
        public CancelCheckInRequest1(OGHeader OGHeader, CancelCheckInRequest CancelCheckInRequest) {
            this.OGHeader = OGHeader;
            this.CancelCheckInRequest = CancelCheckInRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelCheckInResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CancelCheckInResponse CancelCheckInResponse;
        
        public CancelCheckInResponse1() {
        }
        
        public CancelCheckInResponse1(OGHeader OGHeader, CancelCheckInResponse CancelCheckInResponse) {
            this.OGHeader = OGHeader;
            this.CancelCheckInResponse = CancelCheckInResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckInRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CheckInRequest CheckInRequest;
        
        public CheckInRequest1() {
        }
        
        public CheckInRequest1(OGHeader OGHeader, CheckInRequest CheckInRequest) {
            this.OGHeader = OGHeader;
            this.CheckInRequest = CheckInRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckInResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CheckInResponse CheckInResponse;
        
        public CheckInResponse1() {
        }
        
        public CheckInResponse1(OGHeader OGHeader, CheckInResponse CheckInResponse) {
            this.OGHeader = OGHeader;
            this.CheckInResponse = CheckInResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckOutRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CheckOutRequest CheckOutRequest;
        
        public CheckOutRequest1() {
        }
        
        public CheckOutRequest1(OGHeader OGHeader, CheckOutRequest CheckOutRequest) {
            this.OGHeader = OGHeader;
            this.CheckOutRequest = CheckOutRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckOutResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CheckOutResponse CheckOutResponse;
        
        public CheckOutResponse1() {
        }
        
        public CheckOutResponse1(OGHeader OGHeader, CheckOutResponse CheckOutResponse) {
            this.OGHeader = OGHeader;
            this.CheckOutResponse = CheckOutResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateFixedChargesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CreateFixedChargesRequest CreateFixedChargesRequest;
        
        public CreateFixedChargesRequest1() {
        }
        
        public CreateFixedChargesRequest1(OGHeader OGHeader, CreateFixedChargesRequest CreateFixedChargesRequest) {
            this.OGHeader = OGHeader;
            this.CreateFixedChargesRequest = CreateFixedChargesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateFixedChargesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public CreateFixedChargesResponse CreateFixedChargesResponse;
        
        public CreateFixedChargesResponse1() {
        }
        
        public CreateFixedChargesResponse1(OGHeader OGHeader, CreateFixedChargesResponse CreateFixedChargesResponse) {
            this.OGHeader = OGHeader;
            this.CreateFixedChargesResponse = CreateFixedChargesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DCCCheckRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DCCCheckRequest DCCCheckRequest;
        
        public DCCCheckRequest1() {
        }
        
        public DCCCheckRequest1(OGHeader OGHeader, DCCCheckRequest DCCCheckRequest) {
            this.OGHeader = OGHeader;
            this.DCCCheckRequest = DCCCheckRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DCCCheckResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DCCCheckResponse DCCCheckResponse;
        
        public DCCCheckResponse1() {
        }
        
        public DCCCheckResponse1(OGHeader OGHeader, DCCCheckResponse DCCCheckResponse) {
            this.OGHeader = OGHeader;
            this.DCCCheckResponse = DCCCheckResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteFixedChargesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DeleteFixedChargesRequest DeleteFixedChargesRequest;
        
        public DeleteFixedChargesRequest1() {
        }
        
        public DeleteFixedChargesRequest1(OGHeader OGHeader, DeleteFixedChargesRequest DeleteFixedChargesRequest) {
            this.OGHeader = OGHeader;
            this.DeleteFixedChargesRequest = DeleteFixedChargesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteFixedChargesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DeleteFixedChargesResponse DeleteFixedChargesResponse;
        
        public DeleteFixedChargesResponse1() {
        }
        
        public DeleteFixedChargesResponse1(OGHeader OGHeader, DeleteFixedChargesResponse DeleteFixedChargesResponse) {
            this.OGHeader = OGHeader;
            this.DeleteFixedChargesResponse = DeleteFixedChargesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePayRoutingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DeletePayRoutingRequest DeletePayRoutingRequest;
        
        public DeletePayRoutingRequest1() {
        }
        
        public DeletePayRoutingRequest1(OGHeader OGHeader, DeletePayRoutingRequest DeletePayRoutingRequest) {
            this.OGHeader = OGHeader;
            this.DeletePayRoutingRequest = DeletePayRoutingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePayRoutingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public DeletePayRoutingResponse DeletePayRoutingResponse;
        
        public DeletePayRoutingResponse1() {
        }
        
        public DeletePayRoutingResponse1(OGHeader OGHeader, DeletePayRoutingResponse DeletePayRoutingResponse) {
            this.OGHeader = OGHeader;
            this.DeletePayRoutingResponse = DeletePayRoutingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExternalPaymentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ExternalPaymentRequest ExternalPaymentRequest;
        
        public ExternalPaymentRequest1() {
        }
        
        public ExternalPaymentRequest1(OGHeader OGHeader, ExternalPaymentRequest ExternalPaymentRequest) {
            this.OGHeader = OGHeader;
            this.ExternalPaymentRequest = ExternalPaymentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExternalPaymentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ExternalPaymentResponse ExternalPaymentResponse;
        
        public ExternalPaymentResponse1() {
        }
        
        public ExternalPaymentResponse1(OGHeader OGHeader, ExternalPaymentResponse ExternalPaymentResponse) {
            this.OGHeader = OGHeader;
            this.ExternalPaymentResponse = ExternalPaymentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAuthorizationsHistoryRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchAuthorizationsHistoryRequest FetchAuthorizationsHistoryRequest;
        
        public FetchAuthorizationsHistoryRequest1() {
        }
        
        public FetchAuthorizationsHistoryRequest1(OGHeader OGHeader, FetchAuthorizationsHistoryRequest FetchAuthorizationsHistoryRequest) {
            this.OGHeader = OGHeader;
            this.FetchAuthorizationsHistoryRequest = FetchAuthorizationsHistoryRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAuthorizationsHistoryResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchAuthorizationsHistoryResponse FetchAuthorizationsHistoryResponse;
        
        public FetchAuthorizationsHistoryResponse1() {
        }
        
        public FetchAuthorizationsHistoryResponse1(OGHeader OGHeader, FetchAuthorizationsHistoryResponse FetchAuthorizationsHistoryResponse) {
            this.OGHeader = OGHeader;
            this.FetchAuthorizationsHistoryResponse = FetchAuthorizationsHistoryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchFixedChargesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchFixedChargesRequest FetchFixedChargesRequest;
        
        public FetchFixedChargesRequest1() {
        }
        
        public FetchFixedChargesRequest1(OGHeader OGHeader, FetchFixedChargesRequest FetchFixedChargesRequest) {
            this.OGHeader = OGHeader;
            this.FetchFixedChargesRequest = FetchFixedChargesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchFixedChargesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchFixedChargesResponse FetchFixedChargesResponse;
        
        public FetchFixedChargesResponse1() {
        }
        
        public FetchFixedChargesResponse1(OGHeader OGHeader, FetchFixedChargesResponse FetchFixedChargesResponse) {
            this.OGHeader = OGHeader;
            this.FetchFixedChargesResponse = FetchFixedChargesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchKeyDataRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchKeyDataRequest FetchKeyDataRequest;
        
        public FetchKeyDataRequest1() {
        }
        
        public FetchKeyDataRequest1(OGHeader OGHeader, FetchKeyDataRequest FetchKeyDataRequest) {
            this.OGHeader = OGHeader;
            this.FetchKeyDataRequest = FetchKeyDataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchKeyDataResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchKeyDataResponse FetchKeyDataResponse;
        
        public FetchKeyDataResponse1() {
        }
        
        public FetchKeyDataResponse1(OGHeader OGHeader, FetchKeyDataResponse FetchKeyDataResponse) {
            this.OGHeader = OGHeader;
            this.FetchKeyDataResponse = FetchKeyDataResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPromotionCodeRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchPromotionCodeRequest FetchPromotionCodeRequest;
        
        public FetchPromotionCodeRequest1() {
        }
        
        public FetchPromotionCodeRequest1(OGHeader OGHeader, FetchPromotionCodeRequest FetchPromotionCodeRequest) {
            this.OGHeader = OGHeader;
            this.FetchPromotionCodeRequest = FetchPromotionCodeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPromotionCodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchResPromotionCodeResponse FetchResPromotionCodeResponse;
        
        public FetchPromotionCodeResponse() {
        }
        
        public FetchPromotionCodeResponse(OGHeader OGHeader, FetchResPromotionCodeResponse FetchResPromotionCodeResponse) {
            this.OGHeader = OGHeader;
            this.FetchResPromotionCodeResponse = FetchResPromotionCodeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchQueueReservationsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchQueueReservationsRequest FetchQueueReservationsRequest;
        
        public FetchQueueReservationsRequest1() {
        }
        
        public FetchQueueReservationsRequest1(OGHeader OGHeader, FetchQueueReservationsRequest FetchQueueReservationsRequest) {
            this.OGHeader = OGHeader;
            this.FetchQueueReservationsRequest = FetchQueueReservationsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchQueueReservationsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchQueueReservationsResponse FetchQueueReservationsResponse;
        
        public FetchQueueReservationsResponse1() {
        }
        
        public FetchQueueReservationsResponse1(OGHeader OGHeader, FetchQueueReservationsResponse FetchQueueReservationsResponse) {
            this.OGHeader = OGHeader;
            this.FetchQueueReservationsResponse = FetchQueueReservationsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchResPromotionCodeRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchResPromotionCodeRequest FetchResPromotionCodeRequest;
        
        public FetchResPromotionCodeRequest1() {
        }
        
        public FetchResPromotionCodeRequest1(OGHeader OGHeader, FetchResPromotionCodeRequest FetchResPromotionCodeRequest) {
            this.OGHeader = OGHeader;
            this.FetchResPromotionCodeRequest = FetchResPromotionCodeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchResPromotionCodeResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchResPromotionCodeResponse FetchResPromotionCodeResponse;
        
        public FetchResPromotionCodeResponse1() {
        }
        
        public FetchResPromotionCodeResponse1(OGHeader OGHeader, FetchResPromotionCodeResponse FetchResPromotionCodeResponse) {
            this.OGHeader = OGHeader;
            this.FetchResPromotionCodeResponse = FetchResPromotionCodeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomSetupRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchRoomSetupRequest FetchRoomSetupRequest;
        
        public FetchRoomSetupRequest1() {
        }
        
        public FetchRoomSetupRequest1(OGHeader OGHeader, FetchRoomSetupRequest FetchRoomSetupRequest) {
            this.OGHeader = OGHeader;
            this.FetchRoomSetupRequest = FetchRoomSetupRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomSetupResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchRoomSetupResponse FetchRoomSetupResponse;
        
        public FetchRoomSetupResponse1() {
        }
        
        public FetchRoomSetupResponse1(OGHeader OGHeader, FetchRoomSetupResponse FetchRoomSetupResponse) {
            this.OGHeader = OGHeader;
            this.FetchRoomSetupResponse = FetchRoomSetupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomStatusRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchRoomStatusRequest FetchRoomStatusRequest;
        
        public FetchRoomStatusRequest1() {
        }
        
        public FetchRoomStatusRequest1(OGHeader OGHeader, FetchRoomStatusRequest FetchRoomStatusRequest) {
            this.OGHeader = OGHeader;
            this.FetchRoomStatusRequest = FetchRoomStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomStatusResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchRoomStatusResponse FetchRoomStatusResponse;
        
        public FetchRoomStatusResponse1() {
        }
        
        public FetchRoomStatusResponse1(OGHeader OGHeader, FetchRoomStatusResponse FetchRoomStatusResponse) {
            this.OGHeader = OGHeader;
            this.FetchRoomStatusResponse = FetchRoomStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSignedRegCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchSignedRegCardRequest FetchSignedRegCardRequest;
        
        public FetchSignedRegCardRequest1() {
        }
        
        public FetchSignedRegCardRequest1(OGHeader OGHeader, FetchSignedRegCardRequest FetchSignedRegCardRequest) {
            this.OGHeader = OGHeader;
            this.FetchSignedRegCardRequest = FetchSignedRegCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSignedRegCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FetchSignedRegCardResponse FetchSignedRegCardResponse;
        
        public FetchSignedRegCardResponse1() {
        }
        
        public FetchSignedRegCardResponse1(OGHeader OGHeader, FetchSignedRegCardResponse FetchSignedRegCardResponse) {
            this.OGHeader = OGHeader;
            this.FetchSignedRegCardResponse = FetchSignedRegCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FolioTransactionTransferRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FolioTransactionTransferRequest FolioTransactionTransferRequest;
        
        public FolioTransactionTransferRequest1() {
        }
        
        public FolioTransactionTransferRequest1(OGHeader OGHeader, FolioTransactionTransferRequest FolioTransactionTransferRequest) {
            this.OGHeader = OGHeader;
            this.FolioTransactionTransferRequest = FolioTransactionTransferRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FolioTransactionTransferResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public FolioTransactionTransferResponse FolioTransactionTransferResponse;
        
        public FolioTransactionTransferResponse1() {
        }
        
        public FolioTransactionTransferResponse1(OGHeader OGHeader, FolioTransactionTransferResponse FolioTransactionTransferResponse) {
            this.OGHeader = OGHeader;
            this.FolioTransactionTransferResponse = FolioTransactionTransferResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateRegistrationCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public GenerateRegistrationCardRequest GenerateRegistrationCardRequest;
        
        public GenerateRegistrationCardRequest1() {
        }
        
        public GenerateRegistrationCardRequest1(OGHeader OGHeader, GenerateRegistrationCardRequest GenerateRegistrationCardRequest) {
            this.OGHeader = OGHeader;
            this.GenerateRegistrationCardRequest = GenerateRegistrationCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateRegistrationCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public GenerateRegistrationCardResponse GenerateRegistrationCardResponse;
        
        public GenerateRegistrationCardResponse1() {
        }
        
        public GenerateRegistrationCardResponse1(OGHeader OGHeader, GenerateRegistrationCardResponse GenerateRegistrationCardResponse) {
            this.OGHeader = OGHeader;
            this.GenerateRegistrationCardResponse = GenerateRegistrationCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GuestMessagesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public GuestMessagesRequest GuestMessagesRequest;
        
        public GuestMessagesRequest1() {
        }
        
        public GuestMessagesRequest1(OGHeader OGHeader, GuestMessagesRequest GuestMessagesRequest) {
            this.OGHeader = OGHeader;
            this.GuestMessagesRequest = GuestMessagesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GuestMessagesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public GuestMessagesResponse GuestMessagesResponse;
        
        public GuestMessagesResponse1() {
        }
        
        public GuestMessagesResponse1(OGHeader OGHeader, GuestMessagesResponse GuestMessagesResponse) {
            this.OGHeader = OGHeader;
            this.GuestMessagesResponse = GuestMessagesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPayRoutingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InsertPayRoutingRequest InsertPayRoutingRequest;
        
        public InsertPayRoutingRequest1() {
        }
        
        public InsertPayRoutingRequest1(OGHeader OGHeader, InsertPayRoutingRequest InsertPayRoutingRequest) {
            this.OGHeader = OGHeader;
            this.InsertPayRoutingRequest = InsertPayRoutingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPayRoutingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InsertPayRoutingResponse InsertPayRoutingResponse;
        
        public InsertPayRoutingResponse1() {
        }
        
        public InsertPayRoutingResponse1(OGHeader OGHeader, InsertPayRoutingResponse InsertPayRoutingResponse) {
            this.OGHeader = OGHeader;
            this.InsertPayRoutingResponse = InsertPayRoutingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertSignedRegCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InsertSignedRegCardRequest InsertSignedRegCardRequest;
        
        public InsertSignedRegCardRequest1() {
        }
        
        public InsertSignedRegCardRequest1(OGHeader OGHeader, InsertSignedRegCardRequest InsertSignedRegCardRequest) {
            this.OGHeader = OGHeader;
            this.InsertSignedRegCardRequest = InsertSignedRegCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertSignedRegCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InsertSignedRegCardResponse InsertSignedRegCardResponse;
        
        public InsertSignedRegCardResponse1() {
        }
        
        public InsertSignedRegCardResponse1(OGHeader OGHeader, InsertSignedRegCardResponse InsertSignedRegCardResponse) {
            this.OGHeader = OGHeader;
            this.InsertSignedRegCardResponse = InsertSignedRegCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantPaymentNotificationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InstantPaymentNotificationRequest InstantPaymentNotificationRequest;
        
        public InstantPaymentNotificationRequest1() {
        }
        
        public InstantPaymentNotificationRequest1(OGHeader OGHeader, InstantPaymentNotificationRequest InstantPaymentNotificationRequest) {
            this.OGHeader = OGHeader;
            this.InstantPaymentNotificationRequest = InstantPaymentNotificationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantPaymentNotificationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InstantPaymentNotificationResponse InstantPaymentNotificationResponse;
        
        public InstantPaymentNotificationResponse1() {
        }
        
        public InstantPaymentNotificationResponse1(OGHeader OGHeader, InstantPaymentNotificationResponse InstantPaymentNotificationResponse) {
            this.OGHeader = OGHeader;
            this.InstantPaymentNotificationResponse = InstantPaymentNotificationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InvoiceRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InvoiceRequest InvoiceRequest;
        
        public InvoiceRequest1() {
        }
        
        public InvoiceRequest1(OGHeader OGHeader, InvoiceRequest InvoiceRequest) {
            this.OGHeader = OGHeader;
            this.InvoiceRequest = InvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InvoiceResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public InvoiceResponse InvoiceResponse;
        
        public InvoiceResponse1() {
        }
        
        public InvoiceResponse1(OGHeader OGHeader, InvoiceResponse InvoiceResponse) {
            this.OGHeader = OGHeader;
            this.InvoiceResponse = InvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KioskAvaliablityRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public KioskAvaliablityRequest KioskAvaliablityRequest;
        
        public KioskAvaliablityRequest1() {
        }
        
        public KioskAvaliablityRequest1(OGHeader OGHeader, KioskAvaliablityRequest KioskAvaliablityRequest) {
            this.OGHeader = OGHeader;
            this.KioskAvaliablityRequest = KioskAvaliablityRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KioskAvaliablityResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public KioskAvaliablityResponse KioskAvaliablityResponse;
        
        public KioskAvaliablityResponse1() {
        }
        
        public KioskAvaliablityResponse1(OGHeader OGHeader, KioskAvaliablityResponse KioskAvaliablityResponse) {
            this.OGHeader = OGHeader;
            this.KioskAvaliablityResponse = KioskAvaliablityResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MakePaymentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public MakePaymentRequest MakePaymentRequest;
        
        public MakePaymentRequest1() {
        }
        
        public MakePaymentRequest1(OGHeader OGHeader, MakePaymentRequest MakePaymentRequest) {
            this.OGHeader = OGHeader;
            this.MakePaymentRequest = MakePaymentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MakePaymentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public MakePaymentResponse MakePaymentResponse;
        
        public MakePaymentResponse1() {
        }
        
        public MakePaymentResponse1(OGHeader OGHeader, MakePaymentResponse MakePaymentResponse) {
            this.OGHeader = OGHeader;
            this.MakePaymentResponse = MakePaymentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PayRoutingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PayRoutingRequest PayRoutingRequest;
        
        public PayRoutingRequest1() {
        }
        
        public PayRoutingRequest1(OGHeader OGHeader, PayRoutingRequest PayRoutingRequest) {
            this.OGHeader = OGHeader;
            this.PayRoutingRequest = PayRoutingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PayRoutingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PayRoutingResponse PayRoutingResponse;
        
        public PayRoutingResponse1() {
        }
        
        public PayRoutingResponse1(OGHeader OGHeader, PayRoutingResponse PayRoutingResponse) {
            this.OGHeader = OGHeader;
            this.PayRoutingResponse = PayRoutingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PostChargeRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PostChargeRequest PostChargeRequest;
        
        public PostChargeRequest1() {
        }
        
        public PostChargeRequest1(OGHeader OGHeader, PostChargeRequest PostChargeRequest) {
            this.OGHeader = OGHeader;
            this.PostChargeRequest = PostChargeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PostChargeResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PostChargeResponse PostChargeResponse;
        
        public PostChargeResponse1() {
        }
        
        public PostChargeResponse1(OGHeader OGHeader, PostChargeResponse PostChargeResponse) {
            this.OGHeader = OGHeader;
            this.PostChargeResponse = PostChargeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrintPreCheckOutBillRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PrintPreCheckOutBillRequest PrintPreCheckOutBillRequest;
        
        public PrintPreCheckOutBillRequest1() {
        }
        
        public PrintPreCheckOutBillRequest1(OGHeader OGHeader, PrintPreCheckOutBillRequest PrintPreCheckOutBillRequest) {
            this.OGHeader = OGHeader;
            this.PrintPreCheckOutBillRequest = PrintPreCheckOutBillRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrintPreCheckOutBillResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public PrintPreCheckOutBillResponse PrintPreCheckOutBillResponse;
        
        public PrintPreCheckOutBillResponse1() {
        }
        
        public PrintPreCheckOutBillResponse1(OGHeader OGHeader, PrintPreCheckOutBillResponse PrintPreCheckOutBillResponse) {
            this.OGHeader = OGHeader;
            this.PrintPreCheckOutBillResponse = PrintPreCheckOutBillResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueueReservationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public QueueReservationRequest QueueReservationRequest;
        
        public QueueReservationRequest1() {
        }
        
        public QueueReservationRequest1(OGHeader OGHeader, QueueReservationRequest QueueReservationRequest) {
            this.OGHeader = OGHeader;
            this.QueueReservationRequest = QueueReservationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueueReservationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public QueueReservationResponse QueueReservationResponse;
        
        public QueueReservationResponse1() {
        }
        
        public QueueReservationResponse1(OGHeader OGHeader, QueueReservationResponse QueueReservationResponse) {
            this.OGHeader = OGHeader;
            this.QueueReservationResponse = QueueReservationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseRoomRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ReleaseRoomAdvRequest ReleaseRoomAdvRequest;
        
        public ReleaseRoomRequest() {
        }
        
        public ReleaseRoomRequest(OGHeader OGHeader, ReleaseRoomAdvRequest ReleaseRoomAdvRequest) {
            this.OGHeader = OGHeader;
            this.ReleaseRoomAdvRequest = ReleaseRoomAdvRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseRoomResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ReleaseRoomAdvResponse ReleaseRoomAdvResponse;
        
        public ReleaseRoomResponse() {
        }
        
        public ReleaseRoomResponse(OGHeader OGHeader, ReleaseRoomAdvResponse ReleaseRoomAdvResponse) {
            this.OGHeader = OGHeader;
            this.ReleaseRoomAdvResponse = ReleaseRoomAdvResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReservationRequestCodeRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ReservationRequestCodeRequest ReservationRequestCodeRequest;
        
        public ReservationRequestCodeRequest1() {
        }
        
        public ReservationRequestCodeRequest1(OGHeader OGHeader, ReservationRequestCodeRequest ReservationRequestCodeRequest) {
            this.OGHeader = OGHeader;
            this.ReservationRequestCodeRequest = ReservationRequestCodeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReservationRequestCodeResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ReservationRequestCodeResponse ReservationRequestCodeResponse;
        
        public ReservationRequestCodeResponse1() {
        }
        
        public ReservationRequestCodeResponse1(OGHeader OGHeader, ReservationRequestCodeResponse ReservationRequestCodeResponse) {
            this.OGHeader = OGHeader;
            this.ReservationRequestCodeResponse = ReservationRequestCodeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetKeyDataRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public SetKeyDataRequest SetKeyDataRequest;
        
        public SetKeyDataRequest1() {
        }
        
        public SetKeyDataRequest1(OGHeader OGHeader, SetKeyDataRequest SetKeyDataRequest) {
            this.OGHeader = OGHeader;
            this.SetKeyDataRequest = SetKeyDataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetKeyDataResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public SetKeyDataResponse SetKeyDataResponse;
        
        public SetKeyDataResponse1() {
        }
        
        public SetKeyDataResponse1(OGHeader OGHeader, SetKeyDataResponse SetKeyDataResponse) {
            this.OGHeader = OGHeader;
            this.SetKeyDataResponse = SetKeyDataResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResPromotionCodeRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public SetResPromotionCodeRequest SetResPromotionCodeRequest;
        
        public SetResPromotionCodeRequest1() {
        }
        
        public SetResPromotionCodeRequest1(OGHeader OGHeader, SetResPromotionCodeRequest SetResPromotionCodeRequest) {
            this.OGHeader = OGHeader;
            this.SetResPromotionCodeRequest = SetResPromotionCodeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResPromotionCodeResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public SetResPromotionCodeResponse SetResPromotionCodeResponse;
        
        public SetResPromotionCodeResponse1() {
        }
        
        public SetResPromotionCodeResponse1(OGHeader OGHeader, SetResPromotionCodeResponse SetResPromotionCodeResponse) {
            this.OGHeader = OGHeader;
            this.SetResPromotionCodeResponse = SetResPromotionCodeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ToggleTurndownFlagRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ToggleTurndownFlagRequest ToggleTurndownFlagRequest;
        
        public ToggleTurndownFlagRequest1() {
        }
        
        public ToggleTurndownFlagRequest1(OGHeader OGHeader, ToggleTurndownFlagRequest ToggleTurndownFlagRequest) {
            this.OGHeader = OGHeader;
            this.ToggleTurndownFlagRequest = ToggleTurndownFlagRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ToggleTurndownFlagResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public ToggleTurndownFlagResponse ToggleTurndownFlagResponse;
        
        public ToggleTurndownFlagResponse1() {
        }
        
        public ToggleTurndownFlagResponse1(OGHeader OGHeader, ToggleTurndownFlagResponse ToggleTurndownFlagResponse) {
            this.OGHeader = OGHeader;
            this.ToggleTurndownFlagResponse = ToggleTurndownFlagResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFixedChargesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdateFixedChargesRequest UpdateFixedChargesRequest;
        
        public UpdateFixedChargesRequest1() {
        }
        
        public UpdateFixedChargesRequest1(OGHeader OGHeader, UpdateFixedChargesRequest UpdateFixedChargesRequest) {
            this.OGHeader = OGHeader;
            this.UpdateFixedChargesRequest = UpdateFixedChargesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFixedChargesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdateFixedChargesResponse UpdateFixedChargesResponse;
        
        public UpdateFixedChargesResponse1() {
        }
        
        public UpdateFixedChargesResponse1(OGHeader OGHeader, UpdateFixedChargesResponse UpdateFixedChargesResponse) {
            this.OGHeader = OGHeader;
            this.UpdateFixedChargesResponse = UpdateFixedChargesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateMethodOfPaymentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdateMethodOfPaymentRequest UpdateMethodOfPaymentRequest;
        
        public UpdateMethodOfPaymentRequest1() {
        }
        
        public UpdateMethodOfPaymentRequest1(OGHeader OGHeader, UpdateMethodOfPaymentRequest UpdateMethodOfPaymentRequest) {
            this.OGHeader = OGHeader;
            this.UpdateMethodOfPaymentRequest = UpdateMethodOfPaymentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateMethodOfPaymentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdateMethodOfPaymentResponse UpdateMethodOfPaymentResponse;
        
        public UpdateMethodOfPaymentResponse1() {
        }
        
        public UpdateMethodOfPaymentResponse1(OGHeader OGHeader, UpdateMethodOfPaymentResponse UpdateMethodOfPaymentResponse) {
            this.OGHeader = OGHeader;
            this.UpdateMethodOfPaymentResponse = UpdateMethodOfPaymentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePayRoutingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdatePayRoutingRequest UpdatePayRoutingRequest;
        
        public UpdatePayRoutingRequest1() {
        }
        
        public UpdatePayRoutingRequest1(OGHeader OGHeader, UpdatePayRoutingRequest UpdatePayRoutingRequest) {
            this.OGHeader = OGHeader;
            this.UpdatePayRoutingRequest = UpdatePayRoutingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePayRoutingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl", Order=0)]
        public UpdatePayRoutingResponse UpdatePayRoutingResponse;
        
        public UpdatePayRoutingResponse1() {
        }
        
        public UpdatePayRoutingResponse1(OGHeader OGHeader, UpdatePayRoutingResponse UpdatePayRoutingResponse) {
            this.OGHeader = OGHeader;
            this.UpdatePayRoutingResponse = UpdatePayRoutingResponse;
        }
    }
}

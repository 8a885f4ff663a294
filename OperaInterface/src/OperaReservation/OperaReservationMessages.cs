#pragma warning disable 1591

namespace OperaInterface.OperaReservation {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAccompanyGuestRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public AddAccompanyGuestRequest AddAccompanyGuestRequest;
        
        public AddAccompanyGuestRequest1() {
        }
        
        public AddAccompanyGuestRequest1(OGHeader OGHeader, AddAccompanyGuestRequest AddAccompanyGuestRequest) {
            this.OGHeader = OGHeader;
            this.AddAccompanyGuestRequest = AddAccompanyGuestRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAccompanyGuestResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public AddAccompanyGuestResponse AddAccompanyGuestResponse;
        
        public AddAccompanyGuestResponse1() {
        }
        
        public AddAccompanyGuestResponse1(OGHeader OGHeader, AddAccompanyGuestResponse AddAccompanyGuestResponse) {
            this.OGHeader = OGHeader;
            this.AddAccompanyGuestResponse = AddAccompanyGuestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRoomRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public AssignRoomRequest AssignRoomRequest;
        
        public AssignRoomRequest1() {
        }
        
        public AssignRoomRequest1(OGHeader OGHeader, AssignRoomRequest AssignRoomRequest) {
            this.OGHeader = OGHeader;
            this.AssignRoomRequest = AssignRoomRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRoomResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public AssignRoomResponse AssignRoomResponse;
        
        public AssignRoomResponse1() {
        }
        
        public AssignRoomResponse1(OGHeader OGHeader, AssignRoomResponse AssignRoomResponse) {
            this.OGHeader = OGHeader;
            this.AssignRoomResponse = AssignRoomResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BookHoldItemsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public BookHoldItemsRequest BookHoldItemsRequest;
        
        public BookHoldItemsRequest1() {
        }
        
        public BookHoldItemsRequest1(OGHeader OGHeader, BookHoldItemsRequest BookHoldItemsRequest) {
            this.OGHeader = OGHeader;
            this.BookHoldItemsRequest = BookHoldItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BookHoldItemsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public BookHoldItemsResponse BookHoldItemsResponse;
        
        public BookHoldItemsResponse1() {
        }
        
        public BookHoldItemsResponse1(OGHeader OGHeader, BookHoldItemsResponse BookHoldItemsResponse) {
            this.OGHeader = OGHeader;
            this.BookHoldItemsResponse = BookHoldItemsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BreakShareRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public BreakShareRequest BreakShareRequest;
        
        public BreakShareRequest1() {
        }
        
        public BreakShareRequest1(OGHeader OGHeader, BreakShareRequest BreakShareRequest) {
            this.OGHeader = OGHeader;
            this.BreakShareRequest = BreakShareRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BreakShareResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public BreakShareResponse BreakShareResponse;
        
        public BreakShareResponse1() {
        }
        
        public BreakShareResponse1(OGHeader OGHeader, BreakShareResponse BreakShareResponse) {
            this.OGHeader = OGHeader;
            this.BreakShareResponse = BreakShareResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CancelBookingRequest CancelBookingRequest;
        
        public CancelBookingRequest1() {
        }
        
        public CancelBookingRequest1(OGHeader OGHeader, CancelBookingRequest CancelBookingRequest) {
            this.OGHeader = OGHeader;
            this.CancelBookingRequest = CancelBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CancelBookingResponse CancelBookingResponse;
        
        public CancelBookingResponse1() {
        }
        
        public CancelBookingResponse1(OGHeader OGHeader, CancelBookingResponse CancelBookingResponse) {
            this.OGHeader = OGHeader;
            this.CancelBookingResponse = CancelBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearItemHoldRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ClearItemHoldRequest ClearItemHoldRequest;
        
        public ClearItemHoldRequest1() {
        }
        
        public ClearItemHoldRequest1(OGHeader OGHeader, ClearItemHoldRequest ClearItemHoldRequest) {
            this.OGHeader = OGHeader;
            this.ClearItemHoldRequest = ClearItemHoldRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearItemHoldResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ClearItemHoldResponse ClearItemHoldResponse;
        
        public ClearItemHoldResponse1() {
        }
        
        public ClearItemHoldResponse1(OGHeader OGHeader, ClearItemHoldResponse ClearItemHoldResponse) {
            this.OGHeader = OGHeader;
            this.ClearItemHoldResponse = ClearItemHoldResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CombineShareRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CombineShareRequest CombineShareRequest;
        
        public CombineShareRequest1() {
        }
        
        public CombineShareRequest1(OGHeader OGHeader, CombineShareRequest CombineShareRequest) {
            this.OGHeader = OGHeader;
            this.CombineShareRequest = CombineShareRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CombineShareResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CombineShareResponse CombineShareResponse;
        
        public CombineShareResponse1() {
        }
        
        public CombineShareResponse1(OGHeader OGHeader, CombineShareResponse CombineShareResponse) {
            this.OGHeader = OGHeader;
            this.CombineShareResponse = CombineShareResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ConfirmBookingRequest ConfirmBookingRequest;
        
        public ConfirmBookingRequest1() {
        }
        
        public ConfirmBookingRequest1(OGHeader OGHeader, ConfirmBookingRequest ConfirmBookingRequest) {
            this.OGHeader = OGHeader;
            this.ConfirmBookingRequest = ConfirmBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ConfirmBookingResponse ConfirmBookingResponse;
        
        public ConfirmBookingResponse1() {
        }
        
        public ConfirmBookingResponse1(OGHeader OGHeader, ConfirmBookingResponse ConfirmBookingResponse) {
            this.OGHeader = OGHeader;
            this.ConfirmBookingResponse = ConfirmBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsumeVouchersRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ConsumeVouchersRequest ConsumeVouchersRequest;
        
        public ConsumeVouchersRequest1() {
        }
        
        public ConsumeVouchersRequest1(OGHeader OGHeader, ConsumeVouchersRequest ConsumeVouchersRequest) {
            this.OGHeader = OGHeader;
            this.ConsumeVouchersRequest = ConsumeVouchersRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsumeVouchersResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ConsumeVouchersResponse ConsumeVouchersResponse;
        
        public ConsumeVouchersResponse1() {
        }
        
        public ConsumeVouchersResponse1(OGHeader OGHeader, ConsumeVouchersResponse ConsumeVouchersResponse) {
            this.OGHeader = OGHeader;
            this.ConsumeVouchersResponse = ConsumeVouchersResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CreateBookingRequest CreateBookingRequest;
        
        public CreateBookingRequest1() {
        }
        
        public CreateBookingRequest1(OGHeader OGHeader, CreateBookingRequest CreateBookingRequest) {
            this.OGHeader = OGHeader;
            this.CreateBookingRequest = CreateBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CreateBookingResponse CreateBookingResponse;
        
        public CreateBookingResponse1() {
        }
        
        public CreateBookingResponse1(OGHeader OGHeader, CreateBookingResponse CreateBookingResponse) {
            this.OGHeader = OGHeader;
            this.CreateBookingResponse = CreateBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateItemHoldRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CreateItemHoldRequest CreateItemHoldRequest;
        
        public CreateItemHoldRequest1() {
        }
        
        public CreateItemHoldRequest1(OGHeader OGHeader, CreateItemHoldRequest CreateItemHoldRequest) {
            this.OGHeader = OGHeader;
            this.CreateItemHoldRequest = CreateItemHoldRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateItemHoldResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public CreateItemHoldResponse CreateItemHoldResponse;
        
        public CreateItemHoldResponse1() {
        }
        
        public CreateItemHoldResponse1(OGHeader OGHeader, CreateItemHoldResponse CreateItemHoldResponse) {
            this.OGHeader = OGHeader;
            this.CreateItemHoldResponse = CreateItemHoldResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAccompanyGuestRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeleteAccompanyGuestRequest DeleteAccompanyGuestRequest;
        
        public DeleteAccompanyGuestRequest1() {
        }
        
        public DeleteAccompanyGuestRequest1(OGHeader OGHeader, DeleteAccompanyGuestRequest DeleteAccompanyGuestRequest) {
            this.OGHeader = OGHeader;
            this.DeleteAccompanyGuestRequest = DeleteAccompanyGuestRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAccompanyGuestResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeleteAccompanyGuestResponse DeleteAccompanyGuestResponse;
        
        public DeleteAccompanyGuestResponse1() {
        }
        
        public DeleteAccompanyGuestResponse1(OGHeader OGHeader, DeleteAccompanyGuestResponse DeleteAccompanyGuestResponse) {
            this.OGHeader = OGHeader;
            this.DeleteAccompanyGuestResponse = DeleteAccompanyGuestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteInventoryItemRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeleteInventoryItemRequest DeleteInventoryItemRequest;
        
        public DeleteInventoryItemRequest1() {
        }
        
        public DeleteInventoryItemRequest1(OGHeader OGHeader, DeleteInventoryItemRequest DeleteInventoryItemRequest) {
            this.OGHeader = OGHeader;
            this.DeleteInventoryItemRequest = DeleteInventoryItemRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteInventoryItemResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeleteInventoryItemResponse DeleteInventoryItemResponse;
        
        public DeleteInventoryItemResponse1() {
        }
        
        public DeleteInventoryItemResponse1(OGHeader OGHeader, DeleteInventoryItemResponse DeleteInventoryItemResponse) {
            this.OGHeader = OGHeader;
            this.DeleteInventoryItemResponse = DeleteInventoryItemResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePackagesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeletePackagesRequest DeletePackagesRequest;
        
        public DeletePackagesRequest1() {
        }
        
        public DeletePackagesRequest1(OGHeader OGHeader, DeletePackagesRequest DeletePackagesRequest) {
            this.OGHeader = OGHeader;
            this.DeletePackagesRequest = DeletePackagesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePackagesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public DeletePackagesResponse DeletePackagesResponse;
        
        public DeletePackagesResponse1() {
        }
        
        public DeletePackagesResponse1(OGHeader OGHeader, DeletePackagesResponse DeletePackagesResponse) {
            this.OGHeader = OGHeader;
            this.DeletePackagesResponse = DeletePackagesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EmailConfirmationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public EmailConfirmationRequest EmailConfirmationRequest;
        
        public EmailConfirmationRequest1() {
        }
        
        public EmailConfirmationRequest1(OGHeader OGHeader, EmailConfirmationRequest EmailConfirmationRequest) {
            this.OGHeader = OGHeader;
            this.EmailConfirmationRequest = EmailConfirmationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EmailConfirmationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public EmailConfirmationResponse EmailConfirmationResponse;
        
        public EmailConfirmationResponse1() {
        }
        
        public EmailConfirmationResponse1(OGHeader OGHeader, EmailConfirmationResponse EmailConfirmationResponse) {
            this.OGHeader = OGHeader;
            this.EmailConfirmationResponse = EmailConfirmationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailableOffersRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchAvailableOffersRequest FetchAvailableOffersRequest;
        
        public FetchAvailableOffersRequest1() {
        }
        
        public FetchAvailableOffersRequest1(OGHeader OGHeader, FetchAvailableOffersRequest FetchAvailableOffersRequest) {
            this.OGHeader = OGHeader;
            this.FetchAvailableOffersRequest = FetchAvailableOffersRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAvailableOffersResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchAvailableOffersResponse FetchAvailableOffersResponse;
        
        public FetchAvailableOffersResponse1() {
        }
        
        public FetchAvailableOffersResponse1(OGHeader OGHeader, FetchAvailableOffersResponse FetchAvailableOffersResponse) {
            this.OGHeader = OGHeader;
            this.FetchAvailableOffersResponse = FetchAvailableOffersResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookedInventoryItemsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookedInventoryItemsRequest FetchBookedInventoryItemsRequest;
        
        public FetchBookedInventoryItemsRequest1() {
        }
        
        public FetchBookedInventoryItemsRequest1(OGHeader OGHeader, FetchBookedInventoryItemsRequest FetchBookedInventoryItemsRequest) {
            this.OGHeader = OGHeader;
            this.FetchBookedInventoryItemsRequest = FetchBookedInventoryItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookedInventoryItemsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookedInventoryItemsResponse FetchBookedInventoryItemsResponse;
        
        public FetchBookedInventoryItemsResponse1() {
        }
        
        public FetchBookedInventoryItemsResponse1(OGHeader OGHeader, FetchBookedInventoryItemsResponse FetchBookedInventoryItemsResponse) {
            this.OGHeader = OGHeader;
            this.FetchBookedInventoryItemsResponse = FetchBookedInventoryItemsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookedPackagesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookedPackagesRequest FetchBookedPackagesRequest;
        
        public FetchBookedPackagesRequest1() {
        }
        
        public FetchBookedPackagesRequest1(OGHeader OGHeader, FetchBookedPackagesRequest FetchBookedPackagesRequest) {
            this.OGHeader = OGHeader;
            this.FetchBookedPackagesRequest = FetchBookedPackagesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookedPackagesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookedPackagesResponse FetchBookedPackagesResponse;
        
        public FetchBookedPackagesResponse1() {
        }
        
        public FetchBookedPackagesResponse1(OGHeader OGHeader, FetchBookedPackagesResponse FetchBookedPackagesResponse) {
            this.OGHeader = OGHeader;
            this.FetchBookedPackagesResponse = FetchBookedPackagesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookingForPointUpdateRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookingForPointUpdateRequest FetchBookingForPointUpdateRequest;
        
        public FetchBookingForPointUpdateRequest1() {
        }
        
        public FetchBookingForPointUpdateRequest1(OGHeader OGHeader, FetchBookingForPointUpdateRequest FetchBookingForPointUpdateRequest) {
            this.OGHeader = OGHeader;
            this.FetchBookingForPointUpdateRequest = FetchBookingForPointUpdateRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookingForPointUpdateResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookingForPointUpdateResponse FetchBookingForPointUpdateResponse;
        
        public FetchBookingForPointUpdateResponse1() {
        }
        
        public FetchBookingForPointUpdateResponse1(OGHeader OGHeader, FetchBookingForPointUpdateResponse FetchBookingForPointUpdateResponse) {
            this.OGHeader = OGHeader;
            this.FetchBookingForPointUpdateResponse = FetchBookingForPointUpdateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookingRequest FetchBookingRequest;
        
        public FetchBookingRequest1() {
        }
        
        public FetchBookingRequest1(OGHeader OGHeader, FetchBookingRequest FetchBookingRequest) {
            this.OGHeader = OGHeader;
            this.FetchBookingRequest = FetchBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchBookingResponse FetchBookingResponse;
        
        public FetchBookingResponse1() {
        }
        
        public FetchBookingResponse1(OGHeader OGHeader, FetchBookingResponse FetchBookingResponse) {
            this.OGHeader = OGHeader;
            this.FetchBookingResponse = FetchBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchHoldItemsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchHoldItemsRequest FetchHoldItemsRequest;
        
        public FetchHoldItemsRequest1() {
        }
        
        public FetchHoldItemsRequest1(OGHeader OGHeader, FetchHoldItemsRequest FetchHoldItemsRequest) {
            this.OGHeader = OGHeader;
            this.FetchHoldItemsRequest = FetchHoldItemsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchHoldItemsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchHoldItemsResponse FetchHoldItemsResponse;
        
        public FetchHoldItemsResponse1() {
        }
        
        public FetchHoldItemsResponse1(OGHeader OGHeader, FetchHoldItemsResponse FetchHoldItemsResponse) {
            this.OGHeader = OGHeader;
            this.FetchHoldItemsResponse = FetchHoldItemsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomUpgradesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchRoomUpgradesRequest FetchRoomUpgradesRequest;
        
        public FetchRoomUpgradesRequest1() {
        }
        
        public FetchRoomUpgradesRequest1(OGHeader OGHeader, FetchRoomUpgradesRequest FetchRoomUpgradesRequest) {
            this.OGHeader = OGHeader;
            this.FetchRoomUpgradesRequest = FetchRoomUpgradesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchRoomUpgradesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchRoomUpgradesResponse FetchRoomUpgradesResponse;
        
        public FetchRoomUpgradesResponse1() {
        }
        
        public FetchRoomUpgradesResponse1(OGHeader OGHeader, FetchRoomUpgradesResponse FetchRoomUpgradesResponse) {
            this.OGHeader = OGHeader;
            this.FetchRoomUpgradesResponse = FetchRoomUpgradesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSummaryRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchSummaryRequest FetchSummaryRequest;
        
        public FetchSummaryRequest1() {
        }
        
        public FetchSummaryRequest1(OGHeader OGHeader, FetchSummaryRequest FetchSummaryRequest) {
            this.OGHeader = OGHeader;
            this.FetchSummaryRequest = FetchSummaryRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSummaryResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FetchSummaryResponse FetchSummaryResponse;
        
        public FetchSummaryResponse1() {
        }
        
        public FetchSummaryResponse1(OGHeader OGHeader, FetchSummaryResponse FetchSummaryResponse) {
            this.OGHeader = OGHeader;
            this.FetchSummaryResponse = FetchSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FutureBookingSummaryRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FutureBookingSummaryRequest FutureBookingSummaryRequest;
        
        public FutureBookingSummaryRequest1() {
        }
        
        public FutureBookingSummaryRequest1(OGHeader OGHeader, FutureBookingSummaryRequest FutureBookingSummaryRequest) {
            this.OGHeader = OGHeader;
            this.FutureBookingSummaryRequest = FutureBookingSummaryRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FutureBookingSummaryResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public FutureBookingSummaryResponse FutureBookingSummaryResponse;
        
        public FutureBookingSummaryResponse1() {
        }
        
        public FutureBookingSummaryResponse1(OGHeader OGHeader, FutureBookingSummaryResponse FutureBookingSummaryResponse) {
            this.OGHeader = OGHeader;
            this.FutureBookingSummaryResponse = FutureBookingSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReservationStatusRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public GetReservationStatusRequest GetReservationStatusRequest;
        
        public GetReservationStatusRequest1() {
        }
        
        public GetReservationStatusRequest1(OGHeader OGHeader, GetReservationStatusRequest GetReservationStatusRequest) {
            this.OGHeader = OGHeader;
            this.GetReservationStatusRequest = GetReservationStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReservationStatusResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public GetReservationStatusResponse GetReservationStatusResponse;
        
        public GetReservationStatusResponse1() {
        }
        
        public GetReservationStatusResponse1(OGHeader OGHeader, GetReservationStatusResponse GetReservationStatusResponse) {
            this.OGHeader = OGHeader;
            this.GetReservationStatusResponse = GetReservationStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GuestRequestsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public GuestRequestsRequest GuestRequestsRequest;
        
        public GuestRequestsRequest1() {
        }
        
        public GuestRequestsRequest1(OGHeader OGHeader, GuestRequestsRequest GuestRequestsRequest) {
            this.OGHeader = OGHeader;
            this.GuestRequestsRequest = GuestRequestsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GuestRequestsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public GuestRequestsResponse GuestRequestsResponse;
        
        public GuestRequestsResponse1() {
        }
        
        public GuestRequestsResponse1(OGHeader OGHeader, GuestRequestsResponse GuestRequestsResponse) {
            this.OGHeader = OGHeader;
            this.GuestRequestsResponse = GuestRequestsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IgnoreBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public IgnoreBookingRequest IgnoreBookingRequest;
        
        public IgnoreBookingRequest1() {
        }
        
        public IgnoreBookingRequest1(OGHeader OGHeader, IgnoreBookingRequest IgnoreBookingRequest) {
            this.OGHeader = OGHeader;
            this.IgnoreBookingRequest = IgnoreBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IgnoreBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public IgnoreBookingResponse IgnoreBookingResponse;
        
        public IgnoreBookingResponse1() {
        }
        
        public IgnoreBookingResponse1(OGHeader OGHeader, IgnoreBookingResponse IgnoreBookingResponse) {
            this.OGHeader = OGHeader;
            this.IgnoreBookingResponse = IgnoreBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MergeReservationsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public MergeReservationsRequest MergeReservationsRequest;
        
        public MergeReservationsRequest1() {
        }
        
        public MergeReservationsRequest1(OGHeader OGHeader, MergeReservationsRequest MergeReservationsRequest) {
            this.OGHeader = OGHeader;
            this.MergeReservationsRequest = MergeReservationsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MergeReservationsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public MergeReservationsResponse MergeReservationsResponse;
        
        public MergeReservationsResponse1() {
        }
        
        public MergeReservationsResponse1(OGHeader OGHeader, MergeReservationsResponse MergeReservationsResponse) {
            this.OGHeader = OGHeader;
            this.MergeReservationsResponse = MergeReservationsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyBookingRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ModifyBookingRequest ModifyBookingRequest;
        
        public ModifyBookingRequest1() {
        }
        
        public ModifyBookingRequest1(OGHeader OGHeader, ModifyBookingRequest ModifyBookingRequest) {
            this.OGHeader = OGHeader;
            this.ModifyBookingRequest = ModifyBookingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyBookingResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ModifyBookingResponse ModifyBookingResponse;
        
        public ModifyBookingResponse1() {
        }
        
        public ModifyBookingResponse1(OGHeader OGHeader, ModifyBookingResponse ModifyBookingResponse) {
            this.OGHeader = OGHeader;
            this.ModifyBookingResponse = ModifyBookingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyItemHoldRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ModifyItemHoldRequest ModifyItemHoldRequest;
        
        public ModifyItemHoldRequest1() {
        }
        
        public ModifyItemHoldRequest1(OGHeader OGHeader, ModifyItemHoldRequest ModifyItemHoldRequest) {
            this.OGHeader = OGHeader;
            this.ModifyItemHoldRequest = ModifyItemHoldRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyItemHoldResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ModifyItemHoldResponse ModifyItemHoldResponse;
        
        public ModifyItemHoldResponse1() {
        }
        
        public ModifyItemHoldResponse1(OGHeader OGHeader, ModifyItemHoldResponse ModifyItemHoldResponse) {
            this.OGHeader = OGHeader;
            this.ModifyItemHoldResponse = ModifyItemHoldResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PreCheckinRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public PreCheckinRequest PreCheckinRequest;
        
        public PreCheckinRequest1() {
        }
        
        public PreCheckinRequest1(OGHeader OGHeader, PreCheckinRequest PreCheckinRequest) {
            this.OGHeader = OGHeader;
            this.PreCheckinRequest = PreCheckinRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PreCheckinResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public PreCheckinResponse PreCheckinResponse;
        
        public PreCheckinResponse1() {
        }
        
        public PreCheckinResponse1(OGHeader OGHeader, PreCheckinResponse PreCheckinResponse) {
            this.OGHeader = OGHeader;
            this.PreCheckinResponse = PreCheckinResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReInstateReservationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ReInstateReservationRequest ReInstateReservationRequest;
        
        public ReInstateReservationRequest1() {
        }
        
        public ReInstateReservationRequest1(OGHeader OGHeader, ReInstateReservationRequest ReInstateReservationRequest) {
            this.OGHeader = OGHeader;
            this.ReInstateReservationRequest = ReInstateReservationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReInstateReservationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ReInstateReservationResponse ReInstateReservationResponse;
        
        public ReInstateReservationResponse1() {
        }
        
        public ReInstateReservationResponse1(OGHeader OGHeader, ReInstateReservationResponse ReInstateReservationResponse) {
            this.OGHeader = OGHeader;
            this.ReInstateReservationResponse = ReInstateReservationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseRoomRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ReleaseRoomRequest ReleaseRoomRequest;
        
        public ReleaseRoomRequest1() {
        }
        
        public ReleaseRoomRequest1(OGHeader OGHeader, ReleaseRoomRequest ReleaseRoomRequest) {
            this.OGHeader = OGHeader;
            this.ReleaseRoomRequest = ReleaseRoomRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseRoomResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public ReleaseRoomResponse ReleaseRoomResponse;
        
        public ReleaseRoomResponse1() {
        }
        
        public ReleaseRoomResponse1(OGHeader OGHeader, ReleaseRoomResponse ReleaseRoomResponse) {
            this.OGHeader = OGHeader;
            this.ReleaseRoomResponse = ReleaseRoomResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDailyPointsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public SetDailyPointsRequest SetDailyPointsRequest;
        
        public SetDailyPointsRequest1() {
        }
        
        public SetDailyPointsRequest1(OGHeader OGHeader, SetDailyPointsRequest SetDailyPointsRequest) {
            this.OGHeader = OGHeader;
            this.SetDailyPointsRequest = SetDailyPointsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDailyPointsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public SetDailyPointsResponse SetDailyPointsResponse;
        
        public SetDailyPointsResponse1() {
        }
        
        public SetDailyPointsResponse1(OGHeader OGHeader, SetDailyPointsResponse SetDailyPointsResponse) {
            this.OGHeader = OGHeader;
            this.SetDailyPointsResponse = SetDailyPointsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateInventoryItemRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpdateInventoryItemRequest UpdateInventoryItemRequest;
        
        public UpdateInventoryItemRequest1() {
        }
        
        public UpdateInventoryItemRequest1(OGHeader OGHeader, UpdateInventoryItemRequest UpdateInventoryItemRequest) {
            this.OGHeader = OGHeader;
            this.UpdateInventoryItemRequest = UpdateInventoryItemRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateInventoryItemResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpdateInventoryItemResponse UpdateInventoryItemResponse;
        
        public UpdateInventoryItemResponse1() {
        }
        
        public UpdateInventoryItemResponse1(OGHeader OGHeader, UpdateInventoryItemResponse UpdateInventoryItemResponse) {
            this.OGHeader = OGHeader;
            this.UpdateInventoryItemResponse = UpdateInventoryItemResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePackagesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpdatePackagesRequest UpdatePackagesRequest;
        
        public UpdatePackagesRequest1() {
        }
        
        public UpdatePackagesRequest1(OGHeader OGHeader, UpdatePackagesRequest UpdatePackagesRequest) {
            this.OGHeader = OGHeader;
            this.UpdatePackagesRequest = UpdatePackagesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePackagesResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpdatePackagesResponse UpdatePackagesResponse;
        
        public UpdatePackagesResponse1() {
        }
        
        public UpdatePackagesResponse1(OGHeader OGHeader, UpdatePackagesResponse UpdatePackagesResponse) {
            this.OGHeader = OGHeader;
            this.UpdatePackagesResponse = UpdatePackagesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpgradeReservationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpgradeReservationRequest UpgradeReservationRequest;
        
        public UpgradeReservationRequest1() {
        }
        
        public UpgradeReservationRequest1(OGHeader OGHeader, UpgradeReservationRequest UpgradeReservationRequest) {
            this.OGHeader = OGHeader;
            this.UpgradeReservationRequest = UpgradeReservationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpgradeReservationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpgradeReservationResponse UpgradeReservationResponse;
        
        public UpgradeReservationResponse1() {
        }
        
        public UpgradeReservationResponse1(OGHeader OGHeader, UpgradeReservationResponse UpgradeReservationResponse) {
            this.OGHeader = OGHeader;
            this.UpgradeReservationResponse = UpgradeReservationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpsellReservationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpsellReservationRequest UpsellReservationRequest;
        
        public UpsellReservationRequest1() {
        }
        
        public UpsellReservationRequest1(OGHeader OGHeader, UpsellReservationRequest UpsellReservationRequest) {
            this.OGHeader = OGHeader;
            this.UpsellReservationRequest = UpsellReservationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpsellReservationResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public UpsellReservationResponse UpsellReservationResponse;
        
        public UpsellReservationResponse1() {
        }
        
        public UpsellReservationResponse1(OGHeader OGHeader, UpsellReservationResponse UpsellReservationResponse) {
            this.OGHeader = OGHeader;
            this.UpsellReservationResponse = UpsellReservationResponse;
        }
    }
}

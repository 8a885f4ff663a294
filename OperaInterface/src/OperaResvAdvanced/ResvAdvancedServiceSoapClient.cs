namespace OperaInterface.OperaResvAdvanced {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ResvAdvancedServiceSoapClient : System.ServiceModel.ClientBase<OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap>, OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap {

        public ResvAdvancedServiceSoapClient() {
        }

        public ResvAdvancedServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ResvAdvancedServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ResvAdvancedServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ResvAdvancedServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.AdditionalKeysResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AdditionalKeys(OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1 request) {
            return base.Channel.AdditionalKeys(request);
        }

        public OperaInterface.OperaResvAdvanced.AdditionalKeysResponse AdditionalKeys(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AdditionalKeysRequest AdditionalKeysRequest) {
            OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1 inValue = new OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AdditionalKeysRequest = AdditionalKeysRequest;
            OperaInterface.OperaResvAdvanced.AdditionalKeysResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AdditionalKeys(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AdditionalKeysResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AdditionalKeysResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AdditionalKeysAsync(OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1 request) {
            return base.Channel.AdditionalKeysAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AdditionalKeysResponse1> AdditionalKeysAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AdditionalKeysRequest AdditionalKeysRequest) {
            OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1 inValue = new OperaInterface.OperaResvAdvanced.AdditionalKeysRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AdditionalKeysRequest = AdditionalKeysRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AdditionalKeysAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.AlternateRoomsResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AlternateRooms(OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1 request) {
            return base.Channel.AlternateRooms(request);
        }

        public OperaInterface.OperaResvAdvanced.AlternateRoomsResponse AlternateRooms(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AlternateRoomsRequest AlternateRoomsRequest) {
            OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1 inValue = new OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AlternateRoomsRequest = AlternateRoomsRequest;
            OperaInterface.OperaResvAdvanced.AlternateRoomsResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AlternateRooms(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AlternateRoomsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AlternateRoomsResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AlternateRoomsAsync(OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1 request) {
            return base.Channel.AlternateRoomsAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AlternateRoomsResponse1> AlternateRoomsAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AlternateRoomsRequest AlternateRoomsRequest) {
            OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1 inValue = new OperaInterface.OperaResvAdvanced.AlternateRoomsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AlternateRoomsRequest = AlternateRoomsRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AlternateRoomsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.CancelCheckInResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CancelCheckIn(OperaInterface.OperaResvAdvanced.CancelCheckInRequest1 request) {
            return base.Channel.CancelCheckIn(request);
        }

        public OperaInterface.OperaResvAdvanced.CancelCheckInResponse CancelCheckIn(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CancelCheckInRequest CancelCheckInRequest) {
            OperaInterface.OperaResvAdvanced.CancelCheckInRequest1 inValue = new OperaInterface.OperaResvAdvanced.CancelCheckInRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CancelCheckInRequest = CancelCheckInRequest;
            OperaInterface.OperaResvAdvanced.CancelCheckInResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CancelCheckIn(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CancelCheckInResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CancelCheckInResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CancelCheckInAsync(OperaInterface.OperaResvAdvanced.CancelCheckInRequest1 request) {
            return base.Channel.CancelCheckInAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CancelCheckInResponse1> CancelCheckInAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CancelCheckInRequest CancelCheckInRequest) {
            OperaInterface.OperaResvAdvanced.CancelCheckInRequest1 inValue = new OperaInterface.OperaResvAdvanced.CancelCheckInRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CancelCheckInRequest = CancelCheckInRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CancelCheckInAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.CheckInResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CheckIn(OperaInterface.OperaResvAdvanced.CheckInRequest1 request) {
            return base.Channel.CheckIn(request);
        }

        public OperaInterface.OperaResvAdvanced.CheckInResponse CheckIn(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CheckInRequest CheckInRequest) {
            OperaInterface.OperaResvAdvanced.CheckInRequest1 inValue = new OperaInterface.OperaResvAdvanced.CheckInRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CheckInRequest = CheckInRequest;
            OperaInterface.OperaResvAdvanced.CheckInResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CheckIn(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CheckInResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CheckInResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CheckInAsync(OperaInterface.OperaResvAdvanced.CheckInRequest1 request) {
            return base.Channel.CheckInAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CheckInResponse1> CheckInAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CheckInRequest CheckInRequest) {
            OperaInterface.OperaResvAdvanced.CheckInRequest1 inValue = new OperaInterface.OperaResvAdvanced.CheckInRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CheckInRequest = CheckInRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CheckInAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.CheckOutResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CheckOut(OperaInterface.OperaResvAdvanced.CheckOutRequest1 request) {
            return base.Channel.CheckOut(request);
        }

        public OperaInterface.OperaResvAdvanced.CheckOutResponse CheckOut(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CheckOutRequest CheckOutRequest) {
            OperaInterface.OperaResvAdvanced.CheckOutRequest1 inValue = new OperaInterface.OperaResvAdvanced.CheckOutRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CheckOutRequest = CheckOutRequest;
            OperaInterface.OperaResvAdvanced.CheckOutResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CheckOut(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CheckOutResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CheckOutResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CheckOutAsync(OperaInterface.OperaResvAdvanced.CheckOutRequest1 request) {
            return base.Channel.CheckOutAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CheckOutResponse1> CheckOutAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CheckOutRequest CheckOutRequest) {
            OperaInterface.OperaResvAdvanced.CheckOutRequest1 inValue = new OperaInterface.OperaResvAdvanced.CheckOutRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CheckOutRequest = CheckOutRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CheckOutAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.GuestMessagesResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.GuestMessages(OperaInterface.OperaResvAdvanced.GuestMessagesRequest1 request) {
            return base.Channel.GuestMessages(request);
        }

        public OperaInterface.OperaResvAdvanced.GuestMessagesResponse GuestMessages(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.GuestMessagesRequest GuestMessagesRequest) {
            OperaInterface.OperaResvAdvanced.GuestMessagesRequest1 inValue = new OperaInterface.OperaResvAdvanced.GuestMessagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GuestMessagesRequest = GuestMessagesRequest;
            OperaInterface.OperaResvAdvanced.GuestMessagesResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).GuestMessages(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GuestMessagesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.GuestMessagesResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.GuestMessagesAsync(OperaInterface.OperaResvAdvanced.GuestMessagesRequest1 request) {
            return base.Channel.GuestMessagesAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.GuestMessagesResponse1> GuestMessagesAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.GuestMessagesRequest GuestMessagesRequest) {
            OperaInterface.OperaResvAdvanced.GuestMessagesRequest1 inValue = new OperaInterface.OperaResvAdvanced.GuestMessagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GuestMessagesRequest = GuestMessagesRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).GuestMessagesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.InvoiceResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.Invoice(OperaInterface.OperaResvAdvanced.InvoiceRequest1 request) {
            return base.Channel.Invoice(request);
        }

        public OperaInterface.OperaResvAdvanced.InvoiceResponse Invoice(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InvoiceRequest InvoiceRequest) {
            OperaInterface.OperaResvAdvanced.InvoiceRequest1 inValue = new OperaInterface.OperaResvAdvanced.InvoiceRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InvoiceRequest = InvoiceRequest;
            OperaInterface.OperaResvAdvanced.InvoiceResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).Invoice(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.InvoiceResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InvoiceResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InvoiceAsync(OperaInterface.OperaResvAdvanced.InvoiceRequest1 request) {
            return base.Channel.InvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InvoiceResponse1> InvoiceAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InvoiceRequest InvoiceRequest) {
            OperaInterface.OperaResvAdvanced.InvoiceRequest1 inValue = new OperaInterface.OperaResvAdvanced.InvoiceRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InvoiceRequest = InvoiceRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InvoiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.KioskAvaliablityResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.KioskAvaliablity(OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1 request) {
            return base.Channel.KioskAvaliablity(request);
        }

        public OperaInterface.OperaResvAdvanced.KioskAvaliablityResponse KioskAvaliablity(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest KioskAvaliablityRequest) {
            OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1 inValue = new OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.KioskAvaliablityRequest = KioskAvaliablityRequest;
            OperaInterface.OperaResvAdvanced.KioskAvaliablityResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).KioskAvaliablity(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.KioskAvaliablityResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.KioskAvaliablityResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.KioskAvaliablityAsync(OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1 request) {
            return base.Channel.KioskAvaliablityAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.KioskAvaliablityResponse1> KioskAvaliablityAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest KioskAvaliablityRequest) {
            OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1 inValue = new OperaInterface.OperaResvAdvanced.KioskAvaliablityRequest1();
            inValue.OGHeader = OGHeader;
            inValue.KioskAvaliablityRequest = KioskAvaliablityRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).KioskAvaliablityAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.MakePaymentResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.MakePayment(OperaInterface.OperaResvAdvanced.MakePaymentRequest1 request) {
            return base.Channel.MakePayment(request);
        }

        public OperaInterface.OperaResvAdvanced.MakePaymentResponse MakePayment(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.MakePaymentRequest MakePaymentRequest) {
            OperaInterface.OperaResvAdvanced.MakePaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.MakePaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.MakePaymentRequest = MakePaymentRequest;
            OperaInterface.OperaResvAdvanced.MakePaymentResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).MakePayment(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.MakePaymentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.MakePaymentResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.MakePaymentAsync(OperaInterface.OperaResvAdvanced.MakePaymentRequest1 request) {
            return base.Channel.MakePaymentAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.MakePaymentResponse1> MakePaymentAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.MakePaymentRequest MakePaymentRequest) {
            OperaInterface.OperaResvAdvanced.MakePaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.MakePaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.MakePaymentRequest = MakePaymentRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).MakePaymentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.PayRoutingResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PayRouting(OperaInterface.OperaResvAdvanced.PayRoutingRequest1 request) {
            return base.Channel.PayRouting(request);
        }

        public OperaInterface.OperaResvAdvanced.PayRoutingResponse PayRouting(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PayRoutingRequest PayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.PayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.PayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PayRoutingRequest = PayRoutingRequest;
            OperaInterface.OperaResvAdvanced.PayRoutingResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PayRouting(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.PayRoutingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PayRoutingResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PayRoutingAsync(OperaInterface.OperaResvAdvanced.PayRoutingRequest1 request) {
            return base.Channel.PayRoutingAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PayRoutingResponse1> PayRoutingAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PayRoutingRequest PayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.PayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.PayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PayRoutingRequest = PayRoutingRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PayRoutingAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.PostChargeResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PostCharge(OperaInterface.OperaResvAdvanced.PostChargeRequest1 request) {
            return base.Channel.PostCharge(request);
        }

        public OperaInterface.OperaResvAdvanced.PostChargeResponse PostCharge(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PostChargeRequest PostChargeRequest) {
            OperaInterface.OperaResvAdvanced.PostChargeRequest1 inValue = new OperaInterface.OperaResvAdvanced.PostChargeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PostChargeRequest = PostChargeRequest;
            OperaInterface.OperaResvAdvanced.PostChargeResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PostCharge(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.PostChargeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PostChargeResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PostChargeAsync(OperaInterface.OperaResvAdvanced.PostChargeRequest1 request) {
            return base.Channel.PostChargeAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PostChargeResponse1> PostChargeAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PostChargeRequest PostChargeRequest) {
            OperaInterface.OperaResvAdvanced.PostChargeRequest1 inValue = new OperaInterface.OperaResvAdvanced.PostChargeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PostChargeRequest = PostChargeRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PostChargeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PrintPreCheckOutBill(OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1 request) {
            return base.Channel.PrintPreCheckOutBill(request);
        }

        public OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillResponse PrintPreCheckOutBill(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest PrintPreCheckOutBillRequest) {
            OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1 inValue = new OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PrintPreCheckOutBillRequest = PrintPreCheckOutBillRequest;
            OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PrintPreCheckOutBill(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.PrintPreCheckOutBillResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.PrintPreCheckOutBillAsync(OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1 request) {
            return base.Channel.PrintPreCheckOutBillAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillResponse1> PrintPreCheckOutBillAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest PrintPreCheckOutBillRequest) {
            OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1 inValue = new OperaInterface.OperaResvAdvanced.PrintPreCheckOutBillRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PrintPreCheckOutBillRequest = PrintPreCheckOutBillRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).PrintPreCheckOutBillAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.ReservationRequestCodeResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ReservationRequestCode(OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1 request) {
            return base.Channel.ReservationRequestCode(request);
        }

        public OperaInterface.OperaResvAdvanced.ReservationRequestCodeResponse ReservationRequestCode(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest ReservationRequestCodeRequest) {
            OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReservationRequestCodeRequest = ReservationRequestCodeRequest;
            OperaInterface.OperaResvAdvanced.ReservationRequestCodeResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ReservationRequestCode(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ReservationRequestCodeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ReservationRequestCodeResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ReservationRequestCodeAsync(OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1 request) {
            return base.Channel.ReservationRequestCodeAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ReservationRequestCodeResponse1> ReservationRequestCodeAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest ReservationRequestCodeRequest) {
            OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.ReservationRequestCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReservationRequestCodeRequest = ReservationRequestCodeRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ReservationRequestCodeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchKeyDataResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchKeyData(OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1 request) {
            return base.Channel.FetchKeyData(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchKeyDataResponse FetchKeyData(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchKeyDataRequest FetchKeyDataRequest) {
            OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchKeyDataRequest = FetchKeyDataRequest;
            OperaInterface.OperaResvAdvanced.FetchKeyDataResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchKeyData(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchKeyDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchKeyDataResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchKeyDataAsync(OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1 request) {
            return base.Channel.FetchKeyDataAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchKeyDataResponse1> FetchKeyDataAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchKeyDataRequest FetchKeyDataRequest) {
            OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchKeyDataRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchKeyDataRequest = FetchKeyDataRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchKeyDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.SetKeyDataResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.SetKeyData(OperaInterface.OperaResvAdvanced.SetKeyDataRequest1 request) {
            return base.Channel.SetKeyData(request);
        }

        public OperaInterface.OperaResvAdvanced.SetKeyDataResponse SetKeyData(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.SetKeyDataRequest SetKeyDataRequest) {
            OperaInterface.OperaResvAdvanced.SetKeyDataRequest1 inValue = new OperaInterface.OperaResvAdvanced.SetKeyDataRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetKeyDataRequest = SetKeyDataRequest;
            OperaInterface.OperaResvAdvanced.SetKeyDataResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).SetKeyData(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.SetKeyDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.SetKeyDataResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.SetKeyDataAsync(OperaInterface.OperaResvAdvanced.SetKeyDataRequest1 request) {
            return base.Channel.SetKeyDataAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.SetKeyDataResponse1> SetKeyDataAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.SetKeyDataRequest SetKeyDataRequest) {
            OperaInterface.OperaResvAdvanced.SetKeyDataRequest1 inValue = new OperaInterface.OperaResvAdvanced.SetKeyDataRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetKeyDataRequest = SetKeyDataRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).SetKeyDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchRoomSetup(OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1 request) {
            return base.Channel.FetchRoomSetup(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse FetchRoomSetup(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest FetchRoomSetupRequest) {
            OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomSetupRequest = FetchRoomSetupRequest;
            OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchRoomSetup(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchRoomSetupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchRoomSetupAsync(OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1 request) {
            return base.Channel.FetchRoomSetupAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse1> FetchRoomSetupAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest FetchRoomSetupRequest) {
            OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchRoomSetupRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomSetupRequest = FetchRoomSetupRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchRoomSetupAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchRoomStatusResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchRoomStatus(OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1 request) {
            return base.Channel.FetchRoomStatus(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchRoomStatusResponse FetchRoomStatus(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest FetchRoomStatusRequest) {
            OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomStatusRequest = FetchRoomStatusRequest;
            OperaInterface.OperaResvAdvanced.FetchRoomStatusResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchRoomStatus(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchRoomStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchRoomStatusResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchRoomStatusAsync(OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1 request) {
            return base.Channel.FetchRoomStatusAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchRoomStatusResponse1> FetchRoomStatusAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest FetchRoomStatusRequest) {
            OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchRoomStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomStatusRequest = FetchRoomStatusRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchRoomStatusAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchPromotionCodeResponse OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchPromotionCode(OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1 request) {
            return base.Channel.FetchPromotionCode(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse FetchPromotionCode(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest FetchPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchPromotionCodeRequest = FetchPromotionCodeRequest;
            OperaInterface.OperaResvAdvanced.FetchPromotionCodeResponse retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchPromotionCode(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchResPromotionCodeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchPromotionCodeResponse> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchPromotionCodeAsync(OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1 request) {
            return base.Channel.FetchPromotionCodeAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchPromotionCodeResponse> FetchPromotionCodeAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest FetchPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchPromotionCodeRequest = FetchPromotionCodeRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchPromotionCodeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchResPromotionCode(OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1 request) {
            return base.Channel.FetchResPromotionCode(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse FetchResPromotionCode(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest FetchResPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchResPromotionCodeRequest = FetchResPromotionCodeRequest;
            OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchResPromotionCode(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchResPromotionCodeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchResPromotionCodeAsync(OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1 request) {
            return base.Channel.FetchResPromotionCodeAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchResPromotionCodeResponse1> FetchResPromotionCodeAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest FetchResPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchResPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchResPromotionCodeRequest = FetchResPromotionCodeRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchResPromotionCodeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.SetResPromotionCodeResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.SetResPromotionCode(OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1 request) {
            return base.Channel.SetResPromotionCode(request);
        }

        public OperaInterface.OperaResvAdvanced.SetResPromotionCodeResponse SetResPromotionCode(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest SetResPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetResPromotionCodeRequest = SetResPromotionCodeRequest;
            OperaInterface.OperaResvAdvanced.SetResPromotionCodeResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).SetResPromotionCode(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.SetResPromotionCodeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.SetResPromotionCodeResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.SetResPromotionCodeAsync(OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1 request) {
            return base.Channel.SetResPromotionCodeAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.SetResPromotionCodeResponse1> SetResPromotionCodeAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest SetResPromotionCodeRequest) {
            OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1 inValue = new OperaInterface.OperaResvAdvanced.SetResPromotionCodeRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetResPromotionCodeRequest = SetResPromotionCodeRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).SetResPromotionCodeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdateMethodOfPayment(OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1 request) {
            return base.Channel.UpdateMethodOfPayment(request);
        }

        public OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentResponse UpdateMethodOfPayment(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest UpdateMethodOfPaymentRequest) {
            OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateMethodOfPaymentRequest = UpdateMethodOfPaymentRequest;
            OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdateMethodOfPayment(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpdateMethodOfPaymentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdateMethodOfPaymentAsync(OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1 request) {
            return base.Channel.UpdateMethodOfPaymentAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentResponse1> UpdateMethodOfPaymentAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest UpdateMethodOfPaymentRequest) {
            OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdateMethodOfPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateMethodOfPaymentRequest = UpdateMethodOfPaymentRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdateMethodOfPaymentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.GenerateRegistrationCardResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.GenerateRegistrationCard(OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1 request) {
            return base.Channel.GenerateRegistrationCard(request);
        }

        public OperaInterface.OperaResvAdvanced.GenerateRegistrationCardResponse GenerateRegistrationCard(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest GenerateRegistrationCardRequest) {
            OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GenerateRegistrationCardRequest = GenerateRegistrationCardRequest;
            OperaInterface.OperaResvAdvanced.GenerateRegistrationCardResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).GenerateRegistrationCard(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GenerateRegistrationCardResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.GenerateRegistrationCardResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.GenerateRegistrationCardAsync(OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1 request) {
            return base.Channel.GenerateRegistrationCardAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.GenerateRegistrationCardResponse1> GenerateRegistrationCardAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest GenerateRegistrationCardRequest) {
            OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.GenerateRegistrationCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GenerateRegistrationCardRequest = GenerateRegistrationCardRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).GenerateRegistrationCardAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.ExternalPaymentResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ExternalPayment(OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1 request) {
            return base.Channel.ExternalPayment(request);
        }

        public OperaInterface.OperaResvAdvanced.ExternalPaymentResponse ExternalPayment(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ExternalPaymentRequest ExternalPaymentRequest) {
            OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ExternalPaymentRequest = ExternalPaymentRequest;
            OperaInterface.OperaResvAdvanced.ExternalPaymentResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ExternalPayment(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ExternalPaymentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ExternalPaymentResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ExternalPaymentAsync(OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1 request) {
            return base.Channel.ExternalPaymentAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ExternalPaymentResponse1> ExternalPaymentAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ExternalPaymentRequest ExternalPaymentRequest) {
            OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.ExternalPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ExternalPaymentRequest = ExternalPaymentRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ExternalPaymentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.InstantPaymentNotificationResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InstantPaymentNotification(OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1 request) {
            return base.Channel.InstantPaymentNotification(request);
        }

        public OperaInterface.OperaResvAdvanced.InstantPaymentNotificationResponse InstantPaymentNotification(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest InstantPaymentNotificationRequest) {
            OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1 inValue = new OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InstantPaymentNotificationRequest = InstantPaymentNotificationRequest;
            OperaInterface.OperaResvAdvanced.InstantPaymentNotificationResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InstantPaymentNotification(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.InstantPaymentNotificationResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InstantPaymentNotificationResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InstantPaymentNotificationAsync(OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1 request) {
            return base.Channel.InstantPaymentNotificationAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InstantPaymentNotificationResponse1> InstantPaymentNotificationAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest InstantPaymentNotificationRequest) {
            OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1 inValue = new OperaInterface.OperaResvAdvanced.InstantPaymentNotificationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InstantPaymentNotificationRequest = InstantPaymentNotificationRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InstantPaymentNotificationAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.AssignRoomResponse OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AssignRoom(OperaInterface.OperaResvAdvanced.AssignRoomRequest request) {
            return base.Channel.AssignRoom(request);
        }

        public OperaInterface.OperaResvAdvanced.AssignRoomAdvResponse AssignRoom(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AssignRoomAdvRequest AssignRoomAdvRequest) {
            OperaInterface.OperaResvAdvanced.AssignRoomRequest inValue = new OperaInterface.OperaResvAdvanced.AssignRoomRequest();
            inValue.OGHeader = OGHeader;
            inValue.AssignRoomAdvRequest = AssignRoomAdvRequest;
            OperaInterface.OperaResvAdvanced.AssignRoomResponse retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AssignRoom(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AssignRoomAdvResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AssignRoomResponse> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AssignRoomAsync(OperaInterface.OperaResvAdvanced.AssignRoomRequest request) {
            return base.Channel.AssignRoomAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AssignRoomResponse> AssignRoomAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AssignRoomAdvRequest AssignRoomAdvRequest) {
            OperaInterface.OperaResvAdvanced.AssignRoomRequest inValue = new OperaInterface.OperaResvAdvanced.AssignRoomRequest();
            inValue.OGHeader = OGHeader;
            inValue.AssignRoomAdvRequest = AssignRoomAdvRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AssignRoomAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.ReleaseRoomResponse OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ReleaseRoom(OperaInterface.OperaResvAdvanced.ReleaseRoomRequest request) {
            return base.Channel.ReleaseRoom(request);
        }

        public OperaInterface.OperaResvAdvanced.ReleaseRoomAdvResponse ReleaseRoom(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ReleaseRoomAdvRequest ReleaseRoomAdvRequest) {
            OperaInterface.OperaResvAdvanced.ReleaseRoomRequest inValue = new OperaInterface.OperaResvAdvanced.ReleaseRoomRequest();
            inValue.OGHeader = OGHeader;
            inValue.ReleaseRoomAdvRequest = ReleaseRoomAdvRequest;
            OperaInterface.OperaResvAdvanced.ReleaseRoomResponse retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ReleaseRoom(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ReleaseRoomAdvResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ReleaseRoomResponse> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ReleaseRoomAsync(OperaInterface.OperaResvAdvanced.ReleaseRoomRequest request) {
            return base.Channel.ReleaseRoomAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ReleaseRoomResponse> ReleaseRoomAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ReleaseRoomAdvRequest ReleaseRoomAdvRequest) {
            OperaInterface.OperaResvAdvanced.ReleaseRoomRequest inValue = new OperaInterface.OperaResvAdvanced.ReleaseRoomRequest();
            inValue.OGHeader = OGHeader;
            inValue.ReleaseRoomAdvRequest = ReleaseRoomAdvRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ReleaseRoomAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.InsertPayRoutingResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InsertPayRouting(OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1 request) {
            return base.Channel.InsertPayRouting(request);
        }

        public OperaInterface.OperaResvAdvanced.InsertPayRoutingResponse InsertPayRouting(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest InsertPayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InsertPayRoutingRequest = InsertPayRoutingRequest;
            OperaInterface.OperaResvAdvanced.InsertPayRoutingResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InsertPayRouting(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.InsertPayRoutingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InsertPayRoutingResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InsertPayRoutingAsync(OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1 request) {
            return base.Channel.InsertPayRoutingAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InsertPayRoutingResponse1> InsertPayRoutingAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest InsertPayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.InsertPayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InsertPayRoutingRequest = InsertPayRoutingRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InsertPayRoutingAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.UpdatePayRoutingResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdatePayRouting(OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1 request) {
            return base.Channel.UpdatePayRouting(request);
        }

        public OperaInterface.OperaResvAdvanced.UpdatePayRoutingResponse UpdatePayRouting(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest UpdatePayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdatePayRoutingRequest = UpdatePayRoutingRequest;
            OperaInterface.OperaResvAdvanced.UpdatePayRoutingResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdatePayRouting(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpdatePayRoutingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdatePayRoutingResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdatePayRoutingAsync(OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1 request) {
            return base.Channel.UpdatePayRoutingAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdatePayRoutingResponse1> UpdatePayRoutingAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest UpdatePayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdatePayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdatePayRoutingRequest = UpdatePayRoutingRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdatePayRoutingAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FolioTransactionTransferResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FolioTransactionTransfer(OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1 request) {
            return base.Channel.FolioTransactionTransfer(request);
        }

        public OperaInterface.OperaResvAdvanced.FolioTransactionTransferResponse FolioTransactionTransfer(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest FolioTransactionTransferRequest) {
            OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1 inValue = new OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FolioTransactionTransferRequest = FolioTransactionTransferRequest;
            OperaInterface.OperaResvAdvanced.FolioTransactionTransferResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FolioTransactionTransfer(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FolioTransactionTransferResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FolioTransactionTransferResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FolioTransactionTransferAsync(OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1 request) {
            return base.Channel.FolioTransactionTransferAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FolioTransactionTransferResponse1> FolioTransactionTransferAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest FolioTransactionTransferRequest) {
            OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1 inValue = new OperaInterface.OperaResvAdvanced.FolioTransactionTransferRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FolioTransactionTransferRequest = FolioTransactionTransferRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FolioTransactionTransferAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.QueueReservationResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.QueueReservation(OperaInterface.OperaResvAdvanced.QueueReservationRequest1 request) {
            return base.Channel.QueueReservation(request);
        }

        public OperaInterface.OperaResvAdvanced.QueueReservationResponse QueueReservation(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.QueueReservationRequest QueueReservationRequest) {
            OperaInterface.OperaResvAdvanced.QueueReservationRequest1 inValue = new OperaInterface.OperaResvAdvanced.QueueReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.QueueReservationRequest = QueueReservationRequest;
            OperaInterface.OperaResvAdvanced.QueueReservationResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).QueueReservation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.QueueReservationResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.QueueReservationResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.QueueReservationAsync(OperaInterface.OperaResvAdvanced.QueueReservationRequest1 request) {
            return base.Channel.QueueReservationAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.QueueReservationResponse1> QueueReservationAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.QueueReservationRequest QueueReservationRequest) {
            OperaInterface.OperaResvAdvanced.QueueReservationRequest1 inValue = new OperaInterface.OperaResvAdvanced.QueueReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.QueueReservationRequest = QueueReservationRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).QueueReservationAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchQueueReservationsResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchQueueReservations(OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1 request) {
            return base.Channel.FetchQueueReservations(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchQueueReservationsResponse FetchQueueReservations(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest FetchQueueReservationsRequest) {
            OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchQueueReservationsRequest = FetchQueueReservationsRequest;
            OperaInterface.OperaResvAdvanced.FetchQueueReservationsResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchQueueReservations(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchQueueReservationsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchQueueReservationsResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchQueueReservationsAsync(OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1 request) {
            return base.Channel.FetchQueueReservationsAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchQueueReservationsResponse1> FetchQueueReservationsAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest FetchQueueReservationsRequest) {
            OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchQueueReservationsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchQueueReservationsRequest = FetchQueueReservationsRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchQueueReservationsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.DCCCheckResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DCCCheck(OperaInterface.OperaResvAdvanced.DCCCheckRequest1 request) {
            return base.Channel.DCCCheck(request);
        }

        public OperaInterface.OperaResvAdvanced.DCCCheckResponse DCCCheck(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DCCCheckRequest DCCCheckRequest) {
            OperaInterface.OperaResvAdvanced.DCCCheckRequest1 inValue = new OperaInterface.OperaResvAdvanced.DCCCheckRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DCCCheckRequest = DCCCheckRequest;
            OperaInterface.OperaResvAdvanced.DCCCheckResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DCCCheck(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DCCCheckResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DCCCheckResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DCCCheckAsync(OperaInterface.OperaResvAdvanced.DCCCheckRequest1 request) {
            return base.Channel.DCCCheckAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DCCCheckResponse1> DCCCheckAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DCCCheckRequest DCCCheckRequest) {
            OperaInterface.OperaResvAdvanced.DCCCheckRequest1 inValue = new OperaInterface.OperaResvAdvanced.DCCCheckRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DCCCheckRequest = DCCCheckRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DCCCheckAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchAuthorizationsHistory(OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1 request) {
            return base.Channel.FetchAuthorizationsHistory(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryResponse FetchAuthorizationsHistory(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest FetchAuthorizationsHistoryRequest) {
            OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAuthorizationsHistoryRequest = FetchAuthorizationsHistoryRequest;
            OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchAuthorizationsHistory(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchAuthorizationsHistoryResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchAuthorizationsHistoryAsync(OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1 request) {
            return base.Channel.FetchAuthorizationsHistoryAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryResponse1> FetchAuthorizationsHistoryAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest FetchAuthorizationsHistoryRequest) {
            OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchAuthorizationsHistoryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAuthorizationsHistoryRequest = FetchAuthorizationsHistoryRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchAuthorizationsHistoryAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.CreateFixedChargesResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CreateFixedCharges(OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1 request) {
            return base.Channel.CreateFixedCharges(request);
        }

        public OperaInterface.OperaResvAdvanced.CreateFixedChargesResponse CreateFixedCharges(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest CreateFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateFixedChargesRequest = CreateFixedChargesRequest;
            OperaInterface.OperaResvAdvanced.CreateFixedChargesResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CreateFixedCharges(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CreateFixedChargesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CreateFixedChargesResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.CreateFixedChargesAsync(OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1 request) {
            return base.Channel.CreateFixedChargesAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.CreateFixedChargesResponse1> CreateFixedChargesAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest CreateFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.CreateFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateFixedChargesRequest = CreateFixedChargesRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).CreateFixedChargesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.UpdateFixedChargesResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdateFixedCharges(OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1 request) {
            return base.Channel.UpdateFixedCharges(request);
        }

        public OperaInterface.OperaResvAdvanced.UpdateFixedChargesResponse UpdateFixedCharges(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest UpdateFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateFixedChargesRequest = UpdateFixedChargesRequest;
            OperaInterface.OperaResvAdvanced.UpdateFixedChargesResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdateFixedCharges(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpdateFixedChargesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdateFixedChargesResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.UpdateFixedChargesAsync(OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1 request) {
            return base.Channel.UpdateFixedChargesAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.UpdateFixedChargesResponse1> UpdateFixedChargesAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest UpdateFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.UpdateFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateFixedChargesRequest = UpdateFixedChargesRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).UpdateFixedChargesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.DeleteFixedChargesResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DeleteFixedCharges(OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1 request) {
            return base.Channel.DeleteFixedCharges(request);
        }

        public OperaInterface.OperaResvAdvanced.DeleteFixedChargesResponse DeleteFixedCharges(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest DeleteFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteFixedChargesRequest = DeleteFixedChargesRequest;
            OperaInterface.OperaResvAdvanced.DeleteFixedChargesResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DeleteFixedCharges(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DeleteFixedChargesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DeleteFixedChargesResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DeleteFixedChargesAsync(OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1 request) {
            return base.Channel.DeleteFixedChargesAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DeleteFixedChargesResponse1> DeleteFixedChargesAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest DeleteFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.DeleteFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteFixedChargesRequest = DeleteFixedChargesRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DeleteFixedChargesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchFixedChargesResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchFixedCharges(OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1 request) {
            return base.Channel.FetchFixedCharges(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchFixedChargesResponse FetchFixedCharges(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest FetchFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchFixedChargesRequest = FetchFixedChargesRequest;
            OperaInterface.OperaResvAdvanced.FetchFixedChargesResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchFixedCharges(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchFixedChargesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchFixedChargesResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchFixedChargesAsync(OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1 request) {
            return base.Channel.FetchFixedChargesAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchFixedChargesResponse1> FetchFixedChargesAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest FetchFixedChargesRequest) {
            OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchFixedChargesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchFixedChargesRequest = FetchFixedChargesRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchFixedChargesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.InsertSignedRegCardResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InsertSignedRegCard(OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1 request) {
            return base.Channel.InsertSignedRegCard(request);
        }

        public OperaInterface.OperaResvAdvanced.InsertSignedRegCardResponse InsertSignedRegCard(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest InsertSignedRegCardRequest) {
            OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InsertSignedRegCardRequest = InsertSignedRegCardRequest;
            OperaInterface.OperaResvAdvanced.InsertSignedRegCardResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InsertSignedRegCard(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.InsertSignedRegCardResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InsertSignedRegCardResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.InsertSignedRegCardAsync(OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1 request) {
            return base.Channel.InsertSignedRegCardAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.InsertSignedRegCardResponse1> InsertSignedRegCardAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest InsertSignedRegCardRequest) {
            OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.InsertSignedRegCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.InsertSignedRegCardRequest = InsertSignedRegCardRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).InsertSignedRegCardAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.FetchSignedRegCardResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchSignedRegCard(OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1 request) {
            return base.Channel.FetchSignedRegCard(request);
        }

        public OperaInterface.OperaResvAdvanced.FetchSignedRegCardResponse FetchSignedRegCard(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest FetchSignedRegCardRequest) {
            OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchSignedRegCardRequest = FetchSignedRegCardRequest;
            OperaInterface.OperaResvAdvanced.FetchSignedRegCardResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchSignedRegCard(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchSignedRegCardResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchSignedRegCardResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.FetchSignedRegCardAsync(OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1 request) {
            return base.Channel.FetchSignedRegCardAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.FetchSignedRegCardResponse1> FetchSignedRegCardAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest FetchSignedRegCardRequest) {
            OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1 inValue = new OperaInterface.OperaResvAdvanced.FetchSignedRegCardRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchSignedRegCardRequest = FetchSignedRegCardRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).FetchSignedRegCardAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.AddPaymentResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AddPayment(OperaInterface.OperaResvAdvanced.AddPaymentRequest1 request) {
            return base.Channel.AddPayment(request);
        }

        public OperaInterface.OperaResvAdvanced.AddPaymentResponse AddPayment(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AddPaymentRequest AddPaymentRequest) {
            OperaInterface.OperaResvAdvanced.AddPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.AddPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AddPaymentRequest = AddPaymentRequest;
            OperaInterface.OperaResvAdvanced.AddPaymentResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AddPayment(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AddPaymentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AddPaymentResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.AddPaymentAsync(OperaInterface.OperaResvAdvanced.AddPaymentRequest1 request) {
            return base.Channel.AddPaymentAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.AddPaymentResponse1> AddPaymentAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.AddPaymentRequest AddPaymentRequest) {
            OperaInterface.OperaResvAdvanced.AddPaymentRequest1 inValue = new OperaInterface.OperaResvAdvanced.AddPaymentRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AddPaymentRequest = AddPaymentRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).AddPaymentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.ToggleTurndownFlagResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ToggleTurndownFlag(OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1 request) {
            return base.Channel.ToggleTurndownFlag(request);
        }

        public OperaInterface.OperaResvAdvanced.ToggleTurndownFlagResponse ToggleTurndownFlag(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest ToggleTurndownFlagRequest) {
            OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1 inValue = new OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ToggleTurndownFlagRequest = ToggleTurndownFlagRequest;
            OperaInterface.OperaResvAdvanced.ToggleTurndownFlagResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ToggleTurndownFlag(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ToggleTurndownFlagResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ToggleTurndownFlagResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.ToggleTurndownFlagAsync(OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1 request) {
            return base.Channel.ToggleTurndownFlagAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.ToggleTurndownFlagResponse1> ToggleTurndownFlagAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest ToggleTurndownFlagRequest) {
            OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1 inValue = new OperaInterface.OperaResvAdvanced.ToggleTurndownFlagRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ToggleTurndownFlagRequest = ToggleTurndownFlagRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).ToggleTurndownFlagAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaResvAdvanced.DeletePayRoutingResponse1 OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DeletePayRouting(OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1 request) {
            return base.Channel.DeletePayRouting(request);
        }

        public OperaInterface.OperaResvAdvanced.DeletePayRoutingResponse DeletePayRouting(ref OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest DeletePayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeletePayRoutingRequest = DeletePayRoutingRequest;
            OperaInterface.OperaResvAdvanced.DeletePayRoutingResponse1 retVal = ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DeletePayRouting(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DeletePayRoutingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DeletePayRoutingResponse1> OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap.DeletePayRoutingAsync(OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1 request) {
            return base.Channel.DeletePayRoutingAsync(request);
        }

        public System.Threading.Tasks.Task<OperaInterface.OperaResvAdvanced.DeletePayRoutingResponse1> DeletePayRoutingAsync(OperaInterface.OperaResvAdvanced.OGHeader OGHeader, OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest DeletePayRoutingRequest) {
            OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1 inValue = new OperaInterface.OperaResvAdvanced.DeletePayRoutingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeletePayRoutingRequest = DeletePayRoutingRequest;
            return ((OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoap)(this)).DeletePayRoutingAsync(inValue);
        }
    }
}

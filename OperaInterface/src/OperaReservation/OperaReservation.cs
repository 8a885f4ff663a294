namespace OperaInterface.OperaReservation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateMultipleBookingsRequest {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Booking", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateMultipleBookingsRequest", Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public OperaInterface.OperaReservation.BookingRequest[] CreateMultipleBookingsRequest1;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OperaInterface.OperaReservation.OGHeader OGHeader;
        
        public CreateMultipleBookingsRequest() {
        }
        
        public CreateMultipleBookingsRequest(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookingRequest[] CreateMultipleBookingsRequest1) {
            this.OGHeader = OGHeader;
            this.CreateMultipleBookingsRequest1 = CreateMultipleBookingsRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateMultipleBookingsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Booking", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateMultipleBookingsResponse", Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", Order=0)]
        public OperaInterface.OperaReservation.BookingResult[] CreateMultipleBookingsResponse1;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OperaInterface.OperaReservation.OGHeader OGHeader;
        
        public CreateMultipleBookingsResponse() {
        }
        
        public CreateMultipleBookingsResponse(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookingResult[] CreateMultipleBookingsResponse1) {
            this.OGHeader = OGHeader;
            this.CreateMultipleBookingsResponse1 = CreateMultipleBookingsResponse1;
        }
    }
}

namespace BelsaRel.Comms {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VeldaRiaServiceSoapClient : System.ServiceModel.ClientBase<BelsaRel.Comms.VeldaRiaServiceSoap>, BelsaRel.Comms.VeldaRiaServiceSoap {
        
        public VeldaRiaServiceSoapClient() {
        }
        
        public VeldaRiaServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VeldaRiaServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldaRiaServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldaRiaServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string BookingRequest(string EnqUser, string EnqPass, string PropEnqUser, string PropEnqPass, string PropEnqId, string GuestFirstNames, string GuestLastName, string ContactFirstNames, string ContactLastName, string GuestMobilePhone, string GuestAltPhone, string ContactPhone, string GuestAddress, string GuestEmail, string GuestFax, string GuestComments, double Rate, double Deposit, string CcName, string CcExp, string CcNum, int BookTrial, string BookChannel, string BookEnqRoomTypeId, string FirstNight, int BookNights, int BookGuests, int BookAd, int BookCh, int BookInRc, int BookInNrc, string BookEta, string BookConfCode) {
            return base.Channel.BookingRequest(EnqUser, EnqPass, PropEnqUser, PropEnqPass, PropEnqId, GuestFirstNames, GuestLastName, ContactFirstNames, ContactLastName, GuestMobilePhone, GuestAltPhone, ContactPhone, GuestAddress, GuestEmail, GuestFax, GuestComments, Rate, Deposit, CcName, CcExp, CcNum, BookTrial, BookChannel, BookEnqRoomTypeId, FirstNight, BookNights, BookGuests, BookAd, BookCh, BookInRc, BookInNrc, BookEta, BookConfCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.BookingRequestWithRoomNightsResponse BelsaRel.Comms.VeldaRiaServiceSoap.BookingRequestWithRoomNights(BelsaRel.Comms.BookingRequestWithRoomNightsRequest request) {
            return base.Channel.BookingRequestWithRoomNights(request);
        }
        
        public BelsaRel.Comms.ThirdPartyResponse BookingRequestWithRoomNights(BelsaRel.Comms.VeldaRiaBookings BookingRequestWithRoomNightsRequest1) {
            BelsaRel.Comms.BookingRequestWithRoomNightsRequest inValue = new BelsaRel.Comms.BookingRequestWithRoomNightsRequest();
            inValue.BookingRequestWithRoomNightsRequest1 = BookingRequestWithRoomNightsRequest1;
            BelsaRel.Comms.BookingRequestWithRoomNightsResponse retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).BookingRequestWithRoomNights(inValue);
            return retVal.BookingRequestWithRoomNightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.RWRCheckServerResponse BelsaRel.Comms.VeldaRiaServiceSoap.RWRCheckServer(BelsaRel.Comms.RWRCheckServerRequest request) {
            return base.Channel.RWRCheckServer(request);
        }
        
        public BelsaRel.Comms.RWRCheckServerResult RWRCheckServer(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            BelsaRel.Comms.RWRCheckServerRequest inValue = new BelsaRel.Comms.RWRCheckServerRequest();
            inValue.credentials = credentials;
            BelsaRel.Comms.RWRCheckServerResponse retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).RWRCheckServer(inValue);
            return retVal.RWRCheckServerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.GetRemoteInvitesResponse1 BelsaRel.Comms.VeldaRiaServiceSoap.GetRemoteInvites(BelsaRel.Comms.GetRemoteInvitesRequest request) {
            return base.Channel.GetRemoteInvites(request);
        }
        
        public BelsaRel.Comms.GetRemoteInvitesResponse GetRemoteInvites(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            BelsaRel.Comms.GetRemoteInvitesRequest inValue = new BelsaRel.Comms.GetRemoteInvitesRequest();
            inValue.credentials = credentials;
            BelsaRel.Comms.GetRemoteInvitesResponse1 retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).GetRemoteInvites(inValue);
            return retVal.GetRemoteInvitesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.GetRoomTypesResponse1 BelsaRel.Comms.VeldaRiaServiceSoap.GetRoomTypes(BelsaRel.Comms.GetRoomTypesRequest request) {
            return base.Channel.GetRoomTypes(request);
        }
        
        public BelsaRel.Comms.GetRoomTypesResponse GetRoomTypes(BelsaRel.Comms.RWRServerParamsRequest credentials) {
            BelsaRel.Comms.GetRoomTypesRequest inValue = new BelsaRel.Comms.GetRoomTypesRequest();
            inValue.credentials = credentials;
            BelsaRel.Comms.GetRoomTypesResponse1 retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).GetRoomTypes(inValue);
            return retVal.GetRoomTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.SetAvailabilitiesResponse BelsaRel.Comms.VeldaRiaServiceSoap.SetAvailabilities(BelsaRel.Comms.SetAvailabilitiesRequest request) {
            return base.Channel.SetAvailabilities(request);
        }
        
        public BelsaRel.Comms.ResponseType SetAvailabilities(BelsaRel.Comms.SetAvailabilityRequest AvailabilitiesRequest) {
            BelsaRel.Comms.SetAvailabilitiesRequest inValue = new BelsaRel.Comms.SetAvailabilitiesRequest();
            inValue.AvailabilitiesRequest = AvailabilitiesRequest;
            BelsaRel.Comms.SetAvailabilitiesResponse retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).SetAvailabilities(inValue);
            return retVal.SetAvailabilitiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelsaRel.Comms.AcknowledgeBookingsResponse BelsaRel.Comms.VeldaRiaServiceSoap.AcknowledgeBookings(BelsaRel.Comms.AcknowledgeBookingsRequest request) {
            return base.Channel.AcknowledgeBookings(request);
        }
        
        public BelsaRel.Comms.ResponseType AcknowledgeBookings(BelsaRel.Comms.AcknowledgeBookings BookingsToAcknowledge) {
            BelsaRel.Comms.AcknowledgeBookingsRequest inValue = new BelsaRel.Comms.AcknowledgeBookingsRequest();
            inValue.BookingsToAcknowledge = BookingsToAcknowledge;
            BelsaRel.Comms.AcknowledgeBookingsResponse retVal = ((BelsaRel.Comms.VeldaRiaServiceSoap)(this)).AcknowledgeBookings(inValue);
            return retVal.AcknowledgeBookingsResult;
        }
        
        public System.Xml.XmlNode RateAmountNotifRQ() {
            return base.Channel.RateAmountNotifRQ();
        }
        
        public System.Xml.XmlNode InvCountNotifRQ() {
            return base.Channel.InvCountNotifRQ();
        }
        
        public System.Xml.XmlNode FetchBookingsRQ() {
            return base.Channel.FetchBookingsRQ();
        }
    }
}

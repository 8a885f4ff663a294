#pragma warning disable 1591

namespace OperaInterface.OperaReservation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReservationServiceSoapClient : System.ServiceModel.ClientBase<OperaInterface.OperaReservation.ReservationServiceSoap>, OperaInterface.OperaReservation.ReservationServiceSoap {
        
        public ReservationServiceSoapClient() {
        }
        
        public ReservationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReservationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReservationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReservationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchBooking(OperaInterface.OperaReservation.FetchBookingRequest1 request) {
            return base.Channel.FetchBooking(request);
        }
        
        public OperaInterface.OperaReservation.FetchBookingResponse FetchBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookingRequest FetchBookingRequest) {
            OperaInterface.OperaReservation.FetchBookingRequest1 inValue = new OperaInterface.OperaReservation.FetchBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookingRequest = FetchBookingRequest;
            OperaInterface.OperaReservation.FetchBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookingAsync(OperaInterface.OperaReservation.FetchBookingRequest1 request) {
            return base.Channel.FetchBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookingResponse1> FetchBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookingRequest FetchBookingRequest) {
            OperaInterface.OperaReservation.FetchBookingRequest1 inValue = new OperaInterface.OperaReservation.FetchBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookingRequest = FetchBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.CreateBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.CreateBooking(OperaInterface.OperaReservation.CreateBookingRequest1 request) {
            return base.Channel.CreateBooking(request);
        }
        
        public OperaInterface.OperaReservation.CreateBookingResponse CreateBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CreateBookingRequest CreateBookingRequest) {
            OperaInterface.OperaReservation.CreateBookingRequest1 inValue = new OperaInterface.OperaReservation.CreateBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateBookingRequest = CreateBookingRequest;
            OperaInterface.OperaReservation.CreateBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CreateBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.CreateBookingAsync(OperaInterface.OperaReservation.CreateBookingRequest1 request) {
            return base.Channel.CreateBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateBookingResponse1> CreateBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CreateBookingRequest CreateBookingRequest) {
            OperaInterface.OperaReservation.CreateBookingRequest1 inValue = new OperaInterface.OperaReservation.CreateBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateBookingRequest = CreateBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ModifyBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ModifyBooking(OperaInterface.OperaReservation.ModifyBookingRequest1 request) {
            return base.Channel.ModifyBooking(request);
        }
        
        public OperaInterface.OperaReservation.ModifyBookingResponse ModifyBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ModifyBookingRequest ModifyBookingRequest) {
            OperaInterface.OperaReservation.ModifyBookingRequest1 inValue = new OperaInterface.OperaReservation.ModifyBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ModifyBookingRequest = ModifyBookingRequest;
            OperaInterface.OperaReservation.ModifyBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ModifyBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ModifyBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ModifyBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ModifyBookingAsync(OperaInterface.OperaReservation.ModifyBookingRequest1 request) {
            return base.Channel.ModifyBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ModifyBookingResponse1> ModifyBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ModifyBookingRequest ModifyBookingRequest) {
            OperaInterface.OperaReservation.ModifyBookingRequest1 inValue = new OperaInterface.OperaReservation.ModifyBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ModifyBookingRequest = ModifyBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ModifyBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.CancelBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.CancelBooking(OperaInterface.OperaReservation.CancelBookingRequest1 request) {
            return base.Channel.CancelBooking(request);
        }
        
        public OperaInterface.OperaReservation.CancelBookingResponse CancelBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CancelBookingRequest CancelBookingRequest) {
            OperaInterface.OperaReservation.CancelBookingRequest1 inValue = new OperaInterface.OperaReservation.CancelBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CancelBookingRequest = CancelBookingRequest;
            OperaInterface.OperaReservation.CancelBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CancelBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CancelBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.CancelBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.CancelBookingAsync(OperaInterface.OperaReservation.CancelBookingRequest1 request) {
            return base.Channel.CancelBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.CancelBookingResponse1> CancelBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CancelBookingRequest CancelBookingRequest) {
            OperaInterface.OperaReservation.CancelBookingRequest1 inValue = new OperaInterface.OperaReservation.CancelBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CancelBookingRequest = CancelBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CancelBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FutureBookingSummaryResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FutureBookingSummary(OperaInterface.OperaReservation.FutureBookingSummaryRequest1 request) {
            return base.Channel.FutureBookingSummary(request);
        }
        
        public OperaInterface.OperaReservation.FutureBookingSummaryResponse FutureBookingSummary(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FutureBookingSummaryRequest FutureBookingSummaryRequest) {
            OperaInterface.OperaReservation.FutureBookingSummaryRequest1 inValue = new OperaInterface.OperaReservation.FutureBookingSummaryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FutureBookingSummaryRequest = FutureBookingSummaryRequest;
            OperaInterface.OperaReservation.FutureBookingSummaryResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FutureBookingSummary(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FutureBookingSummaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FutureBookingSummaryResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FutureBookingSummaryAsync(OperaInterface.OperaReservation.FutureBookingSummaryRequest1 request) {
            return base.Channel.FutureBookingSummaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FutureBookingSummaryResponse1> FutureBookingSummaryAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FutureBookingSummaryRequest FutureBookingSummaryRequest) {
            OperaInterface.OperaReservation.FutureBookingSummaryRequest1 inValue = new OperaInterface.OperaReservation.FutureBookingSummaryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FutureBookingSummaryRequest = FutureBookingSummaryRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FutureBookingSummaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.EmailConfirmationResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.EmailConfirmation(OperaInterface.OperaReservation.EmailConfirmationRequest1 request) {
            return base.Channel.EmailConfirmation(request);
        }
        
        public OperaInterface.OperaReservation.EmailConfirmationResponse EmailConfirmation(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.EmailConfirmationRequest EmailConfirmationRequest) {
            OperaInterface.OperaReservation.EmailConfirmationRequest1 inValue = new OperaInterface.OperaReservation.EmailConfirmationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.EmailConfirmationRequest = EmailConfirmationRequest;
            OperaInterface.OperaReservation.EmailConfirmationResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).EmailConfirmation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.EmailConfirmationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.EmailConfirmationResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.EmailConfirmationAsync(OperaInterface.OperaReservation.EmailConfirmationRequest1 request) {
            return base.Channel.EmailConfirmationAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.EmailConfirmationResponse1> EmailConfirmationAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.EmailConfirmationRequest EmailConfirmationRequest) {
            OperaInterface.OperaReservation.EmailConfirmationRequest1 inValue = new OperaInterface.OperaReservation.EmailConfirmationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.EmailConfirmationRequest = EmailConfirmationRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).EmailConfirmationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.SetDailyPointsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.SetDailyPoints(OperaInterface.OperaReservation.SetDailyPointsRequest1 request) {
            return base.Channel.SetDailyPoints(request);
        }
        
        public OperaInterface.OperaReservation.SetDailyPointsResponse SetDailyPoints(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.SetDailyPointsRequest SetDailyPointsRequest) {
            OperaInterface.OperaReservation.SetDailyPointsRequest1 inValue = new OperaInterface.OperaReservation.SetDailyPointsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetDailyPointsRequest = SetDailyPointsRequest;
            OperaInterface.OperaReservation.SetDailyPointsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).SetDailyPoints(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.SetDailyPointsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.SetDailyPointsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.SetDailyPointsAsync(OperaInterface.OperaReservation.SetDailyPointsRequest1 request) {
            return base.Channel.SetDailyPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.SetDailyPointsResponse1> SetDailyPointsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.SetDailyPointsRequest SetDailyPointsRequest) {
            OperaInterface.OperaReservation.SetDailyPointsRequest1 inValue = new OperaInterface.OperaReservation.SetDailyPointsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.SetDailyPointsRequest = SetDailyPointsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).SetDailyPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchBookingForPointUpdateResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookingForPointUpdate(OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1 request) {
            return base.Channel.FetchBookingForPointUpdate(request);
        }
        
        public OperaInterface.OperaReservation.FetchBookingForPointUpdateResponse FetchBookingForPointUpdate(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest FetchBookingForPointUpdateRequest) {
            OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1 inValue = new OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookingForPointUpdateRequest = FetchBookingForPointUpdateRequest;
            OperaInterface.OperaReservation.FetchBookingForPointUpdateResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookingForPointUpdate(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchBookingForPointUpdateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookingForPointUpdateResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookingForPointUpdateAsync(OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1 request) {
            return base.Channel.FetchBookingForPointUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookingForPointUpdateResponse1> FetchBookingForPointUpdateAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest FetchBookingForPointUpdateRequest) {
            OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1 inValue = new OperaInterface.OperaReservation.FetchBookingForPointUpdateRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookingForPointUpdateRequest = FetchBookingForPointUpdateRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookingForPointUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchBookedPackagesResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookedPackages(OperaInterface.OperaReservation.FetchBookedPackagesRequest1 request) {
            return base.Channel.FetchBookedPackages(request);
        }
        
        public OperaInterface.OperaReservation.FetchBookedPackagesResponse FetchBookedPackages(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookedPackagesRequest FetchBookedPackagesRequest) {
            OperaInterface.OperaReservation.FetchBookedPackagesRequest1 inValue = new OperaInterface.OperaReservation.FetchBookedPackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookedPackagesRequest = FetchBookedPackagesRequest;
            OperaInterface.OperaReservation.FetchBookedPackagesResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookedPackages(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchBookedPackagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookedPackagesResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookedPackagesAsync(OperaInterface.OperaReservation.FetchBookedPackagesRequest1 request) {
            return base.Channel.FetchBookedPackagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookedPackagesResponse1> FetchBookedPackagesAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookedPackagesRequest FetchBookedPackagesRequest) {
            OperaInterface.OperaReservation.FetchBookedPackagesRequest1 inValue = new OperaInterface.OperaReservation.FetchBookedPackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookedPackagesRequest = FetchBookedPackagesRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookedPackagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.DeletePackagesResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.DeletePackages(OperaInterface.OperaReservation.DeletePackagesRequest1 request) {
            return base.Channel.DeletePackages(request);
        }
        
        public OperaInterface.OperaReservation.DeletePackagesResponse DeletePackages(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeletePackagesRequest DeletePackagesRequest) {
            OperaInterface.OperaReservation.DeletePackagesRequest1 inValue = new OperaInterface.OperaReservation.DeletePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeletePackagesRequest = DeletePackagesRequest;
            OperaInterface.OperaReservation.DeletePackagesResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeletePackages(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DeletePackagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeletePackagesResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.DeletePackagesAsync(OperaInterface.OperaReservation.DeletePackagesRequest1 request) {
            return base.Channel.DeletePackagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeletePackagesResponse1> DeletePackagesAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeletePackagesRequest DeletePackagesRequest) {
            OperaInterface.OperaReservation.DeletePackagesRequest1 inValue = new OperaInterface.OperaReservation.DeletePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeletePackagesRequest = DeletePackagesRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeletePackagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.UpdatePackagesResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.UpdatePackages(OperaInterface.OperaReservation.UpdatePackagesRequest1 request) {
            return base.Channel.UpdatePackages(request);
        }
        
        public OperaInterface.OperaReservation.UpdatePackagesResponse UpdatePackages(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpdatePackagesRequest UpdatePackagesRequest) {
            OperaInterface.OperaReservation.UpdatePackagesRequest1 inValue = new OperaInterface.OperaReservation.UpdatePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdatePackagesRequest = UpdatePackagesRequest;
            OperaInterface.OperaReservation.UpdatePackagesResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpdatePackages(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpdatePackagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpdatePackagesResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.UpdatePackagesAsync(OperaInterface.OperaReservation.UpdatePackagesRequest1 request) {
            return base.Channel.UpdatePackagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpdatePackagesResponse1> UpdatePackagesAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpdatePackagesRequest UpdatePackagesRequest) {
            OperaInterface.OperaReservation.UpdatePackagesRequest1 inValue = new OperaInterface.OperaReservation.UpdatePackagesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdatePackagesRequest = UpdatePackagesRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpdatePackagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchSummaryResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchSummary(OperaInterface.OperaReservation.FetchSummaryRequest1 request) {
            return base.Channel.FetchSummary(request);
        }
        
        public OperaInterface.OperaReservation.FetchSummaryResponse FetchSummary(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchSummaryRequest FetchSummaryRequest) {
            OperaInterface.OperaReservation.FetchSummaryRequest1 inValue = new OperaInterface.OperaReservation.FetchSummaryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchSummaryRequest = FetchSummaryRequest;
            OperaInterface.OperaReservation.FetchSummaryResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchSummary(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchSummaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchSummaryResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchSummaryAsync(OperaInterface.OperaReservation.FetchSummaryRequest1 request) {
            return base.Channel.FetchSummaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchSummaryResponse1> FetchSummaryAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchSummaryRequest FetchSummaryRequest) {
            OperaInterface.OperaReservation.FetchSummaryRequest1 inValue = new OperaInterface.OperaReservation.FetchSummaryRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchSummaryRequest = FetchSummaryRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchSummaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.UpdateInventoryItemResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.UpdateInventoryItem(OperaInterface.OperaReservation.UpdateInventoryItemRequest1 request) {
            return base.Channel.UpdateInventoryItem(request);
        }
        
        public OperaInterface.OperaReservation.UpdateInventoryItemResponse UpdateInventoryItem(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpdateInventoryItemRequest UpdateInventoryItemRequest) {
            OperaInterface.OperaReservation.UpdateInventoryItemRequest1 inValue = new OperaInterface.OperaReservation.UpdateInventoryItemRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateInventoryItemRequest = UpdateInventoryItemRequest;
            OperaInterface.OperaReservation.UpdateInventoryItemResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpdateInventoryItem(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpdateInventoryItemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpdateInventoryItemResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.UpdateInventoryItemAsync(OperaInterface.OperaReservation.UpdateInventoryItemRequest1 request) {
            return base.Channel.UpdateInventoryItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpdateInventoryItemResponse1> UpdateInventoryItemAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpdateInventoryItemRequest UpdateInventoryItemRequest) {
            OperaInterface.OperaReservation.UpdateInventoryItemRequest1 inValue = new OperaInterface.OperaReservation.UpdateInventoryItemRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpdateInventoryItemRequest = UpdateInventoryItemRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpdateInventoryItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.DeleteInventoryItemResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.DeleteInventoryItem(OperaInterface.OperaReservation.DeleteInventoryItemRequest1 request) {
            return base.Channel.DeleteInventoryItem(request);
        }
        
        public OperaInterface.OperaReservation.DeleteInventoryItemResponse DeleteInventoryItem(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeleteInventoryItemRequest DeleteInventoryItemRequest) {
            OperaInterface.OperaReservation.DeleteInventoryItemRequest1 inValue = new OperaInterface.OperaReservation.DeleteInventoryItemRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteInventoryItemRequest = DeleteInventoryItemRequest;
            OperaInterface.OperaReservation.DeleteInventoryItemResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeleteInventoryItem(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DeleteInventoryItemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeleteInventoryItemResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.DeleteInventoryItemAsync(OperaInterface.OperaReservation.DeleteInventoryItemRequest1 request) {
            return base.Channel.DeleteInventoryItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeleteInventoryItemResponse1> DeleteInventoryItemAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeleteInventoryItemRequest DeleteInventoryItemRequest) {
            OperaInterface.OperaReservation.DeleteInventoryItemRequest1 inValue = new OperaInterface.OperaReservation.DeleteInventoryItemRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteInventoryItemRequest = DeleteInventoryItemRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeleteInventoryItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchBookedInventoryItemsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookedInventoryItems(OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1 request) {
            return base.Channel.FetchBookedInventoryItems(request);
        }
        
        public OperaInterface.OperaReservation.FetchBookedInventoryItemsResponse FetchBookedInventoryItems(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest FetchBookedInventoryItemsRequest) {
            OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1 inValue = new OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookedInventoryItemsRequest = FetchBookedInventoryItemsRequest;
            OperaInterface.OperaReservation.FetchBookedInventoryItemsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookedInventoryItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchBookedInventoryItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookedInventoryItemsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchBookedInventoryItemsAsync(OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1 request) {
            return base.Channel.FetchBookedInventoryItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchBookedInventoryItemsResponse1> FetchBookedInventoryItemsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest FetchBookedInventoryItemsRequest) {
            OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1 inValue = new OperaInterface.OperaReservation.FetchBookedInventoryItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchBookedInventoryItemsRequest = FetchBookedInventoryItemsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchBookedInventoryItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.CreateItemHoldResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.CreateItemHold(OperaInterface.OperaReservation.CreateItemHoldRequest1 request) {
            return base.Channel.CreateItemHold(request);
        }
        
        public OperaInterface.OperaReservation.CreateItemHoldResponse CreateItemHold(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CreateItemHoldRequest CreateItemHoldRequest) {
            OperaInterface.OperaReservation.CreateItemHoldRequest1 inValue = new OperaInterface.OperaReservation.CreateItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateItemHoldRequest = CreateItemHoldRequest;
            OperaInterface.OperaReservation.CreateItemHoldResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateItemHold(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CreateItemHoldResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateItemHoldResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.CreateItemHoldAsync(OperaInterface.OperaReservation.CreateItemHoldRequest1 request) {
            return base.Channel.CreateItemHoldAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateItemHoldResponse1> CreateItemHoldAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CreateItemHoldRequest CreateItemHoldRequest) {
            OperaInterface.OperaReservation.CreateItemHoldRequest1 inValue = new OperaInterface.OperaReservation.CreateItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CreateItemHoldRequest = CreateItemHoldRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateItemHoldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ModifyItemHoldResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ModifyItemHold(OperaInterface.OperaReservation.ModifyItemHoldRequest1 request) {
            return base.Channel.ModifyItemHold(request);
        }
        
        public OperaInterface.OperaReservation.ModifyItemHoldResponse ModifyItemHold(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ModifyItemHoldRequest ModifyItemHoldRequest) {
            OperaInterface.OperaReservation.ModifyItemHoldRequest1 inValue = new OperaInterface.OperaReservation.ModifyItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ModifyItemHoldRequest = ModifyItemHoldRequest;
            OperaInterface.OperaReservation.ModifyItemHoldResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ModifyItemHold(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ModifyItemHoldResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ModifyItemHoldResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ModifyItemHoldAsync(OperaInterface.OperaReservation.ModifyItemHoldRequest1 request) {
            return base.Channel.ModifyItemHoldAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ModifyItemHoldResponse1> ModifyItemHoldAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ModifyItemHoldRequest ModifyItemHoldRequest) {
            OperaInterface.OperaReservation.ModifyItemHoldRequest1 inValue = new OperaInterface.OperaReservation.ModifyItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ModifyItemHoldRequest = ModifyItemHoldRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ModifyItemHoldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchHoldItemsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchHoldItems(OperaInterface.OperaReservation.FetchHoldItemsRequest1 request) {
            return base.Channel.FetchHoldItems(request);
        }
        
        public OperaInterface.OperaReservation.FetchHoldItemsResponse FetchHoldItems(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchHoldItemsRequest FetchHoldItemsRequest) {
            OperaInterface.OperaReservation.FetchHoldItemsRequest1 inValue = new OperaInterface.OperaReservation.FetchHoldItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchHoldItemsRequest = FetchHoldItemsRequest;
            OperaInterface.OperaReservation.FetchHoldItemsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchHoldItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchHoldItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchHoldItemsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchHoldItemsAsync(OperaInterface.OperaReservation.FetchHoldItemsRequest1 request) {
            return base.Channel.FetchHoldItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchHoldItemsResponse1> FetchHoldItemsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchHoldItemsRequest FetchHoldItemsRequest) {
            OperaInterface.OperaReservation.FetchHoldItemsRequest1 inValue = new OperaInterface.OperaReservation.FetchHoldItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchHoldItemsRequest = FetchHoldItemsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchHoldItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ClearItemHoldResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ClearItemHold(OperaInterface.OperaReservation.ClearItemHoldRequest1 request) {
            return base.Channel.ClearItemHold(request);
        }
        
        public OperaInterface.OperaReservation.ClearItemHoldResponse ClearItemHold(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ClearItemHoldRequest ClearItemHoldRequest) {
            OperaInterface.OperaReservation.ClearItemHoldRequest1 inValue = new OperaInterface.OperaReservation.ClearItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ClearItemHoldRequest = ClearItemHoldRequest;
            OperaInterface.OperaReservation.ClearItemHoldResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ClearItemHold(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ClearItemHoldResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ClearItemHoldResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ClearItemHoldAsync(OperaInterface.OperaReservation.ClearItemHoldRequest1 request) {
            return base.Channel.ClearItemHoldAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ClearItemHoldResponse1> ClearItemHoldAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ClearItemHoldRequest ClearItemHoldRequest) {
            OperaInterface.OperaReservation.ClearItemHoldRequest1 inValue = new OperaInterface.OperaReservation.ClearItemHoldRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ClearItemHoldRequest = ClearItemHoldRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ClearItemHoldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.BookHoldItemsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.BookHoldItems(OperaInterface.OperaReservation.BookHoldItemsRequest1 request) {
            return base.Channel.BookHoldItems(request);
        }
        
        public OperaInterface.OperaReservation.BookHoldItemsResponse BookHoldItems(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookHoldItemsRequest BookHoldItemsRequest) {
            OperaInterface.OperaReservation.BookHoldItemsRequest1 inValue = new OperaInterface.OperaReservation.BookHoldItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.BookHoldItemsRequest = BookHoldItemsRequest;
            OperaInterface.OperaReservation.BookHoldItemsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).BookHoldItems(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.BookHoldItemsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.BookHoldItemsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.BookHoldItemsAsync(OperaInterface.OperaReservation.BookHoldItemsRequest1 request) {
            return base.Channel.BookHoldItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.BookHoldItemsResponse1> BookHoldItemsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookHoldItemsRequest BookHoldItemsRequest) {
            OperaInterface.OperaReservation.BookHoldItemsRequest1 inValue = new OperaInterface.OperaReservation.BookHoldItemsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.BookHoldItemsRequest = BookHoldItemsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).BookHoldItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ConfirmBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ConfirmBooking(OperaInterface.OperaReservation.ConfirmBookingRequest1 request) {
            return base.Channel.ConfirmBooking(request);
        }
        
        public OperaInterface.OperaReservation.ConfirmBookingResponse ConfirmBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ConfirmBookingRequest ConfirmBookingRequest) {
            OperaInterface.OperaReservation.ConfirmBookingRequest1 inValue = new OperaInterface.OperaReservation.ConfirmBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ConfirmBookingRequest = ConfirmBookingRequest;
            OperaInterface.OperaReservation.ConfirmBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ConfirmBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ConfirmBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ConfirmBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ConfirmBookingAsync(OperaInterface.OperaReservation.ConfirmBookingRequest1 request) {
            return base.Channel.ConfirmBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ConfirmBookingResponse1> ConfirmBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ConfirmBookingRequest ConfirmBookingRequest) {
            OperaInterface.OperaReservation.ConfirmBookingRequest1 inValue = new OperaInterface.OperaReservation.ConfirmBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ConfirmBookingRequest = ConfirmBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ConfirmBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.IgnoreBookingResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.IgnoreBooking(OperaInterface.OperaReservation.IgnoreBookingRequest1 request) {
            return base.Channel.IgnoreBooking(request);
        }
        
        public OperaInterface.OperaReservation.IgnoreBookingResponse IgnoreBooking(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.IgnoreBookingRequest IgnoreBookingRequest) {
            OperaInterface.OperaReservation.IgnoreBookingRequest1 inValue = new OperaInterface.OperaReservation.IgnoreBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.IgnoreBookingRequest = IgnoreBookingRequest;
            OperaInterface.OperaReservation.IgnoreBookingResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).IgnoreBooking(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.IgnoreBookingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.IgnoreBookingResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.IgnoreBookingAsync(OperaInterface.OperaReservation.IgnoreBookingRequest1 request) {
            return base.Channel.IgnoreBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.IgnoreBookingResponse1> IgnoreBookingAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.IgnoreBookingRequest IgnoreBookingRequest) {
            OperaInterface.OperaReservation.IgnoreBookingRequest1 inValue = new OperaInterface.OperaReservation.IgnoreBookingRequest1();
            inValue.OGHeader = OGHeader;
            inValue.IgnoreBookingRequest = IgnoreBookingRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).IgnoreBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.AssignRoomResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.AssignRoom(OperaInterface.OperaReservation.AssignRoomRequest1 request) {
            return base.Channel.AssignRoom(request);
        }
        
        public OperaInterface.OperaReservation.AssignRoomResponse AssignRoom(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.AssignRoomRequest AssignRoomRequest) {
            OperaInterface.OperaReservation.AssignRoomRequest1 inValue = new OperaInterface.OperaReservation.AssignRoomRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AssignRoomRequest = AssignRoomRequest;
            OperaInterface.OperaReservation.AssignRoomResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).AssignRoom(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AssignRoomResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.AssignRoomResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.AssignRoomAsync(OperaInterface.OperaReservation.AssignRoomRequest1 request) {
            return base.Channel.AssignRoomAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.AssignRoomResponse1> AssignRoomAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.AssignRoomRequest AssignRoomRequest) {
            OperaInterface.OperaReservation.AssignRoomRequest1 inValue = new OperaInterface.OperaReservation.AssignRoomRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AssignRoomRequest = AssignRoomRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).AssignRoomAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ReleaseRoomResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ReleaseRoom(OperaInterface.OperaReservation.ReleaseRoomRequest1 request) {
            return base.Channel.ReleaseRoom(request);
        }
        
        public OperaInterface.OperaReservation.ReleaseRoomResponse ReleaseRoom(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ReleaseRoomRequest ReleaseRoomRequest) {
            OperaInterface.OperaReservation.ReleaseRoomRequest1 inValue = new OperaInterface.OperaReservation.ReleaseRoomRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReleaseRoomRequest = ReleaseRoomRequest;
            OperaInterface.OperaReservation.ReleaseRoomResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ReleaseRoom(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ReleaseRoomResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ReleaseRoomResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ReleaseRoomAsync(OperaInterface.OperaReservation.ReleaseRoomRequest1 request) {
            return base.Channel.ReleaseRoomAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ReleaseRoomResponse1> ReleaseRoomAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ReleaseRoomRequest ReleaseRoomRequest) {
            OperaInterface.OperaReservation.ReleaseRoomRequest1 inValue = new OperaInterface.OperaReservation.ReleaseRoomRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReleaseRoomRequest = ReleaseRoomRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ReleaseRoomAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.AddAccompanyGuestResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.AddAccompanyGuest(OperaInterface.OperaReservation.AddAccompanyGuestRequest1 request) {
            return base.Channel.AddAccompanyGuest(request);
        }
        
        public OperaInterface.OperaReservation.AddAccompanyGuestResponse AddAccompanyGuest(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.AddAccompanyGuestRequest AddAccompanyGuestRequest) {
            OperaInterface.OperaReservation.AddAccompanyGuestRequest1 inValue = new OperaInterface.OperaReservation.AddAccompanyGuestRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AddAccompanyGuestRequest = AddAccompanyGuestRequest;
            OperaInterface.OperaReservation.AddAccompanyGuestResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).AddAccompanyGuest(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.AddAccompanyGuestResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.AddAccompanyGuestResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.AddAccompanyGuestAsync(OperaInterface.OperaReservation.AddAccompanyGuestRequest1 request) {
            return base.Channel.AddAccompanyGuestAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.AddAccompanyGuestResponse1> AddAccompanyGuestAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.AddAccompanyGuestRequest AddAccompanyGuestRequest) {
            OperaInterface.OperaReservation.AddAccompanyGuestRequest1 inValue = new OperaInterface.OperaReservation.AddAccompanyGuestRequest1();
            inValue.OGHeader = OGHeader;
            inValue.AddAccompanyGuestRequest = AddAccompanyGuestRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).AddAccompanyGuestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.DeleteAccompanyGuestResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.DeleteAccompanyGuest(OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1 request) {
            return base.Channel.DeleteAccompanyGuest(request);
        }
        
        public OperaInterface.OperaReservation.DeleteAccompanyGuestResponse DeleteAccompanyGuest(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeleteAccompanyGuestRequest DeleteAccompanyGuestRequest) {
            OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1 inValue = new OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteAccompanyGuestRequest = DeleteAccompanyGuestRequest;
            OperaInterface.OperaReservation.DeleteAccompanyGuestResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeleteAccompanyGuest(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.DeleteAccompanyGuestResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeleteAccompanyGuestResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.DeleteAccompanyGuestAsync(OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1 request) {
            return base.Channel.DeleteAccompanyGuestAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.DeleteAccompanyGuestResponse1> DeleteAccompanyGuestAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.DeleteAccompanyGuestRequest DeleteAccompanyGuestRequest) {
            OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1 inValue = new OperaInterface.OperaReservation.DeleteAccompanyGuestRequest1();
            inValue.OGHeader = OGHeader;
            inValue.DeleteAccompanyGuestRequest = DeleteAccompanyGuestRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).DeleteAccompanyGuestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchRoomUpgradesResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchRoomUpgrades(OperaInterface.OperaReservation.FetchRoomUpgradesRequest1 request) {
            return base.Channel.FetchRoomUpgrades(request);
        }
        
        public OperaInterface.OperaReservation.FetchRoomUpgradesResponse FetchRoomUpgrades(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchRoomUpgradesRequest FetchRoomUpgradesRequest) {
            OperaInterface.OperaReservation.FetchRoomUpgradesRequest1 inValue = new OperaInterface.OperaReservation.FetchRoomUpgradesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomUpgradesRequest = FetchRoomUpgradesRequest;
            OperaInterface.OperaReservation.FetchRoomUpgradesResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchRoomUpgrades(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchRoomUpgradesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchRoomUpgradesResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchRoomUpgradesAsync(OperaInterface.OperaReservation.FetchRoomUpgradesRequest1 request) {
            return base.Channel.FetchRoomUpgradesAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchRoomUpgradesResponse1> FetchRoomUpgradesAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchRoomUpgradesRequest FetchRoomUpgradesRequest) {
            OperaInterface.OperaReservation.FetchRoomUpgradesRequest1 inValue = new OperaInterface.OperaReservation.FetchRoomUpgradesRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchRoomUpgradesRequest = FetchRoomUpgradesRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchRoomUpgradesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.UpgradeReservationResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.UpgradeReservation(OperaInterface.OperaReservation.UpgradeReservationRequest1 request) {
            return base.Channel.UpgradeReservation(request);
        }
        
        public OperaInterface.OperaReservation.UpgradeReservationResponse UpgradeReservation(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpgradeReservationRequest UpgradeReservationRequest) {
            OperaInterface.OperaReservation.UpgradeReservationRequest1 inValue = new OperaInterface.OperaReservation.UpgradeReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpgradeReservationRequest = UpgradeReservationRequest;
            OperaInterface.OperaReservation.UpgradeReservationResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpgradeReservation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpgradeReservationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpgradeReservationResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.UpgradeReservationAsync(OperaInterface.OperaReservation.UpgradeReservationRequest1 request) {
            return base.Channel.UpgradeReservationAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpgradeReservationResponse1> UpgradeReservationAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpgradeReservationRequest UpgradeReservationRequest) {
            OperaInterface.OperaReservation.UpgradeReservationRequest1 inValue = new OperaInterface.OperaReservation.UpgradeReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpgradeReservationRequest = UpgradeReservationRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpgradeReservationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.FetchAvailableOffersResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.FetchAvailableOffers(OperaInterface.OperaReservation.FetchAvailableOffersRequest1 request) {
            return base.Channel.FetchAvailableOffers(request);
        }
        
        public OperaInterface.OperaReservation.FetchAvailableOffersResponse FetchAvailableOffers(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchAvailableOffersRequest FetchAvailableOffersRequest) {
            OperaInterface.OperaReservation.FetchAvailableOffersRequest1 inValue = new OperaInterface.OperaReservation.FetchAvailableOffersRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailableOffersRequest = FetchAvailableOffersRequest;
            OperaInterface.OperaReservation.FetchAvailableOffersResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchAvailableOffers(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.FetchAvailableOffersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchAvailableOffersResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.FetchAvailableOffersAsync(OperaInterface.OperaReservation.FetchAvailableOffersRequest1 request) {
            return base.Channel.FetchAvailableOffersAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.FetchAvailableOffersResponse1> FetchAvailableOffersAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.FetchAvailableOffersRequest FetchAvailableOffersRequest) {
            OperaInterface.OperaReservation.FetchAvailableOffersRequest1 inValue = new OperaInterface.OperaReservation.FetchAvailableOffersRequest1();
            inValue.OGHeader = OGHeader;
            inValue.FetchAvailableOffersRequest = FetchAvailableOffersRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).FetchAvailableOffersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.UpsellReservationResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.UpsellReservation(OperaInterface.OperaReservation.UpsellReservationRequest1 request) {
            return base.Channel.UpsellReservation(request);
        }
        
        public OperaInterface.OperaReservation.UpsellReservationResponse UpsellReservation(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpsellReservationRequest UpsellReservationRequest) {
            OperaInterface.OperaReservation.UpsellReservationRequest1 inValue = new OperaInterface.OperaReservation.UpsellReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpsellReservationRequest = UpsellReservationRequest;
            OperaInterface.OperaReservation.UpsellReservationResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpsellReservation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.UpsellReservationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpsellReservationResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.UpsellReservationAsync(OperaInterface.OperaReservation.UpsellReservationRequest1 request) {
            return base.Channel.UpsellReservationAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.UpsellReservationResponse1> UpsellReservationAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.UpsellReservationRequest UpsellReservationRequest) {
            OperaInterface.OperaReservation.UpsellReservationRequest1 inValue = new OperaInterface.OperaReservation.UpsellReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.UpsellReservationRequest = UpsellReservationRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).UpsellReservationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.GuestRequestsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.GuestRequests(OperaInterface.OperaReservation.GuestRequestsRequest1 request) {
            return base.Channel.GuestRequests(request);
        }
        
        public OperaInterface.OperaReservation.GuestRequestsResponse GuestRequests(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.GuestRequestsRequest GuestRequestsRequest) {
            OperaInterface.OperaReservation.GuestRequestsRequest1 inValue = new OperaInterface.OperaReservation.GuestRequestsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GuestRequestsRequest = GuestRequestsRequest;
            OperaInterface.OperaReservation.GuestRequestsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).GuestRequests(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GuestRequestsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.GuestRequestsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.GuestRequestsAsync(OperaInterface.OperaReservation.GuestRequestsRequest1 request) {
            return base.Channel.GuestRequestsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.GuestRequestsResponse1> GuestRequestsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.GuestRequestsRequest GuestRequestsRequest) {
            OperaInterface.OperaReservation.GuestRequestsRequest1 inValue = new OperaInterface.OperaReservation.GuestRequestsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GuestRequestsRequest = GuestRequestsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).GuestRequestsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.CombineShareResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.CombineShare(OperaInterface.OperaReservation.CombineShareRequest1 request) {
            return base.Channel.CombineShare(request);
        }
        
        public OperaInterface.OperaReservation.CombineShareResponse CombineShare(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CombineShareRequest CombineShareRequest) {
            OperaInterface.OperaReservation.CombineShareRequest1 inValue = new OperaInterface.OperaReservation.CombineShareRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CombineShareRequest = CombineShareRequest;
            OperaInterface.OperaReservation.CombineShareResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CombineShare(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CombineShareResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.CombineShareResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.CombineShareAsync(OperaInterface.OperaReservation.CombineShareRequest1 request) {
            return base.Channel.CombineShareAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.CombineShareResponse1> CombineShareAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.CombineShareRequest CombineShareRequest) {
            OperaInterface.OperaReservation.CombineShareRequest1 inValue = new OperaInterface.OperaReservation.CombineShareRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CombineShareRequest = CombineShareRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CombineShareAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.BreakShareResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.BreakShare(OperaInterface.OperaReservation.BreakShareRequest1 request) {
            return base.Channel.BreakShare(request);
        }
        
        public OperaInterface.OperaReservation.BreakShareResponse BreakShare(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BreakShareRequest BreakShareRequest) {
            OperaInterface.OperaReservation.BreakShareRequest1 inValue = new OperaInterface.OperaReservation.BreakShareRequest1();
            inValue.OGHeader = OGHeader;
            inValue.BreakShareRequest = BreakShareRequest;
            OperaInterface.OperaReservation.BreakShareResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).BreakShare(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.BreakShareResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.BreakShareResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.BreakShareAsync(OperaInterface.OperaReservation.BreakShareRequest1 request) {
            return base.Channel.BreakShareAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.BreakShareResponse1> BreakShareAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BreakShareRequest BreakShareRequest) {
            OperaInterface.OperaReservation.BreakShareRequest1 inValue = new OperaInterface.OperaReservation.BreakShareRequest1();
            inValue.OGHeader = OGHeader;
            inValue.BreakShareRequest = BreakShareRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).BreakShareAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.CreateMultipleBookingsResponse OperaInterface.OperaReservation.ReservationServiceSoap.CreateMultipleBookings(OperaInterface.OperaReservation.CreateMultipleBookingsRequest request) {
            return base.Channel.CreateMultipleBookings(request);
        }
        
        public OperaInterface.OperaReservation.BookingResult[] CreateMultipleBookings(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookingRequest[] CreateMultipleBookingsRequest1) {
            OperaInterface.OperaReservation.CreateMultipleBookingsRequest inValue = new OperaInterface.OperaReservation.CreateMultipleBookingsRequest();
            inValue.OGHeader = OGHeader;
            inValue.CreateMultipleBookingsRequest1 = CreateMultipleBookingsRequest1;
            OperaInterface.OperaReservation.CreateMultipleBookingsResponse retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateMultipleBookings(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.CreateMultipleBookingsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateMultipleBookingsResponse> OperaInterface.OperaReservation.ReservationServiceSoap.CreateMultipleBookingsAsync(OperaInterface.OperaReservation.CreateMultipleBookingsRequest request) {
            return base.Channel.CreateMultipleBookingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.CreateMultipleBookingsResponse> CreateMultipleBookingsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.BookingRequest[] CreateMultipleBookingsRequest1) {
            OperaInterface.OperaReservation.CreateMultipleBookingsRequest inValue = new OperaInterface.OperaReservation.CreateMultipleBookingsRequest();
            inValue.OGHeader = OGHeader;
            inValue.CreateMultipleBookingsRequest1 = CreateMultipleBookingsRequest1;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).CreateMultipleBookingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ReInstateReservationResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ReInstateReservation(OperaInterface.OperaReservation.ReInstateReservationRequest1 request) {
            return base.Channel.ReInstateReservation(request);
        }
        
        public OperaInterface.OperaReservation.ReInstateReservationResponse ReInstateReservation(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ReInstateReservationRequest ReInstateReservationRequest) {
            OperaInterface.OperaReservation.ReInstateReservationRequest1 inValue = new OperaInterface.OperaReservation.ReInstateReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReInstateReservationRequest = ReInstateReservationRequest;
            OperaInterface.OperaReservation.ReInstateReservationResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ReInstateReservation(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ReInstateReservationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ReInstateReservationResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ReInstateReservationAsync(OperaInterface.OperaReservation.ReInstateReservationRequest1 request) {
            return base.Channel.ReInstateReservationAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ReInstateReservationResponse1> ReInstateReservationAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ReInstateReservationRequest ReInstateReservationRequest) {
            OperaInterface.OperaReservation.ReInstateReservationRequest1 inValue = new OperaInterface.OperaReservation.ReInstateReservationRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ReInstateReservationRequest = ReInstateReservationRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ReInstateReservationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.ConsumeVouchersResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.ConsumeVouchers(OperaInterface.OperaReservation.ConsumeVouchersRequest1 request) {
            return base.Channel.ConsumeVouchers(request);
        }
        
        public OperaInterface.OperaReservation.ConsumeVouchersResponse ConsumeVouchers(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ConsumeVouchersRequest ConsumeVouchersRequest) {
            OperaInterface.OperaReservation.ConsumeVouchersRequest1 inValue = new OperaInterface.OperaReservation.ConsumeVouchersRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ConsumeVouchersRequest = ConsumeVouchersRequest;
            OperaInterface.OperaReservation.ConsumeVouchersResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ConsumeVouchers(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.ConsumeVouchersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.ConsumeVouchersResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.ConsumeVouchersAsync(OperaInterface.OperaReservation.ConsumeVouchersRequest1 request) {
            return base.Channel.ConsumeVouchersAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.ConsumeVouchersResponse1> ConsumeVouchersAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.ConsumeVouchersRequest ConsumeVouchersRequest) {
            OperaInterface.OperaReservation.ConsumeVouchersRequest1 inValue = new OperaInterface.OperaReservation.ConsumeVouchersRequest1();
            inValue.OGHeader = OGHeader;
            inValue.ConsumeVouchersRequest = ConsumeVouchersRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).ConsumeVouchersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.PreCheckinResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.PreCheckin(OperaInterface.OperaReservation.PreCheckinRequest1 request) {
            return base.Channel.PreCheckin(request);
        }
        
        public OperaInterface.OperaReservation.PreCheckinResponse PreCheckin(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.PreCheckinRequest PreCheckinRequest) {
            OperaInterface.OperaReservation.PreCheckinRequest1 inValue = new OperaInterface.OperaReservation.PreCheckinRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PreCheckinRequest = PreCheckinRequest;
            OperaInterface.OperaReservation.PreCheckinResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).PreCheckin(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.PreCheckinResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.PreCheckinResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.PreCheckinAsync(OperaInterface.OperaReservation.PreCheckinRequest1 request) {
            return base.Channel.PreCheckinAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.PreCheckinResponse1> PreCheckinAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.PreCheckinRequest PreCheckinRequest) {
            OperaInterface.OperaReservation.PreCheckinRequest1 inValue = new OperaInterface.OperaReservation.PreCheckinRequest1();
            inValue.OGHeader = OGHeader;
            inValue.PreCheckinRequest = PreCheckinRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).PreCheckinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.GetReservationStatusResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.GetReservationStatus(OperaInterface.OperaReservation.GetReservationStatusRequest1 request) {
            return base.Channel.GetReservationStatus(request);
        }
        
        public OperaInterface.OperaReservation.GetReservationStatusResponse GetReservationStatus(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.GetReservationStatusRequest GetReservationStatusRequest) {
            OperaInterface.OperaReservation.GetReservationStatusRequest1 inValue = new OperaInterface.OperaReservation.GetReservationStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GetReservationStatusRequest = GetReservationStatusRequest;
            OperaInterface.OperaReservation.GetReservationStatusResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).GetReservationStatus(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.GetReservationStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.GetReservationStatusResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.GetReservationStatusAsync(OperaInterface.OperaReservation.GetReservationStatusRequest1 request) {
            return base.Channel.GetReservationStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.GetReservationStatusResponse1> GetReservationStatusAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.GetReservationStatusRequest GetReservationStatusRequest) {
            OperaInterface.OperaReservation.GetReservationStatusRequest1 inValue = new OperaInterface.OperaReservation.GetReservationStatusRequest1();
            inValue.OGHeader = OGHeader;
            inValue.GetReservationStatusRequest = GetReservationStatusRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).GetReservationStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.OperaReservation.MergeReservationsResponse1 OperaInterface.OperaReservation.ReservationServiceSoap.MergeReservations(OperaInterface.OperaReservation.MergeReservationsRequest1 request) {
            return base.Channel.MergeReservations(request);
        }
        
        public OperaInterface.OperaReservation.MergeReservationsResponse MergeReservations(ref OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.MergeReservationsRequest MergeReservationsRequest) {
            OperaInterface.OperaReservation.MergeReservationsRequest1 inValue = new OperaInterface.OperaReservation.MergeReservationsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.MergeReservationsRequest = MergeReservationsRequest;
            OperaInterface.OperaReservation.MergeReservationsResponse1 retVal = ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).MergeReservations(inValue);
            OGHeader = retVal.OGHeader;
            return retVal.MergeReservationsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.OperaReservation.MergeReservationsResponse1> OperaInterface.OperaReservation.ReservationServiceSoap.MergeReservationsAsync(OperaInterface.OperaReservation.MergeReservationsRequest1 request) {
            return base.Channel.MergeReservationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<OperaInterface.OperaReservation.MergeReservationsResponse1> MergeReservationsAsync(OperaInterface.OperaReservation.OGHeader OGHeader, OperaInterface.OperaReservation.MergeReservationsRequest MergeReservationsRequest) {
            OperaInterface.OperaReservation.MergeReservationsRequest1 inValue = new OperaInterface.OperaReservation.MergeReservationsRequest1();
            inValue.OGHeader = OGHeader;
            inValue.MergeReservationsRequest = MergeReservationsRequest;
            return ((OperaInterface.OperaReservation.ReservationServiceSoap)(this)).MergeReservationsAsync(inValue);
        }
    }
}
#pragma warning restore 1591

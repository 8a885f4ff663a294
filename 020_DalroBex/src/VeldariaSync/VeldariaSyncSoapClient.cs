namespace DalroBex.VeldariaSync {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VeldariaSyncSoapClient : System.ServiceModel.ClientBase<VeldariaSyncSoap>, VeldariaSyncSoap {
        public VeldariaSyncSoapClient() {
        }
        
        public VeldariaSyncSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VeldariaSyncSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldariaSyncSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldariaSyncSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAddressTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetAddressTypes(SetAddressTypesRequest request) {
            return base.Channel.SetAddressTypes(request);
        }
        
        public ThirdPartyResponse SetAddressTypes(thisSetAddressTypesRequest thisSetAddressTypesRequest) {
            SetAddressTypesRequest inValue = new SetAddressTypesRequest();
            inValue.thisSetAddressTypesRequest = thisSetAddressTypesRequest;
            SetAddressTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetAddressTypes(inValue);
            return retVal.SetAddressTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetBookingsResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetBookings(SetBookingsRequest1 request) {
            return base.Channel.SetBookings(request);
        }
        
        public ThirdPartyResponse SetBookings(SetBookingsRequest thisSetBookingsRequest) {
            SetBookingsRequest1 inValue = new SetBookingsRequest1();
            inValue.thisSetBookingsRequest = thisSetBookingsRequest;
            SetBookingsResponse retVal = ((VeldariaSyncSoap)(this)).SetBookings(inValue);
            return retVal.SetBookingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetBookingStubsResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetBookingStubs(SetBookingStubsRequest1 request) {
            return base.Channel.SetBookingStubs(request);
        }
        
        public ThirdPartyResponse SetBookingStubs(SetBookingStubsRequest thisSetBookingStubsRequest) {
            SetBookingStubsRequest1 inValue = new SetBookingStubsRequest1();
            inValue.thisSetBookingStubsRequest = thisSetBookingStubsRequest;
            SetBookingStubsResponse retVal = ((VeldariaSyncSoap)(this)).SetBookingStubs(inValue);
            return retVal.SetBookingStubsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCountryCodesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetCountryCodes(SetCountryCodesRequest request) {
            return base.Channel.SetCountryCodes(request);
        }
        
        public ThirdPartyResponse SetCountryCodes(thisSetCountryCodesRequest thisSetCountryCodesRequest) {
            SetCountryCodesRequest inValue = new SetCountryCodesRequest();
            inValue.thisSetCountryCodesRequest = thisSetCountryCodesRequest;
            SetCountryCodesResponse retVal = ((VeldariaSyncSoap)(this)).SetCountryCodes(inValue);
            return retVal.SetCountryCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCreditCardTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetCreditCardTypes(SetCreditCardTypesRequest request) {
            return base.Channel.SetCreditCardTypes(request);
        }
        
        public ThirdPartyResponse SetCreditCardTypes(thisSetCreditCardTypesRequest thisSetCreditCardTypesRequest) {
            SetCreditCardTypesRequest inValue = new SetCreditCardTypesRequest();
            inValue.thisSetCreditCardTypesRequest = thisSetCreditCardTypesRequest;
            SetCreditCardTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetCreditCardTypes(inValue);
            return retVal.SetCreditCardTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAvailabilityDataResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetAvailabilityData(SetAvailabilityDataRequest1 request) {
            return base.Channel.SetAvailabilityData(request);
        }
        
        public ThirdPartyResponse SetAvailabilityData(SetAvailabilityDataRequest AvailabilityDataRequest) {
            SetAvailabilityDataRequest1 inValue = new SetAvailabilityDataRequest1();
            inValue.AvailabilityDataRequest = AvailabilityDataRequest;
            SetAvailabilityDataResponse retVal = ((VeldariaSyncSoap)(this)).SetAvailabilityData(inValue);
            return retVal.SetAvailabilityDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDocumentTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetDocumentTypes(SetDocumentTypesRequest request) {
            return base.Channel.SetDocumentTypes(request);
        }
        
        public ThirdPartyResponse SetDocumentTypes(thisSetDocumentTypesRequest thisSetDocumentTypesRequest) {
            SetDocumentTypesRequest inValue = new SetDocumentTypesRequest();
            inValue.thisSetDocumentTypesRequest = thisSetDocumentTypesRequest;
            SetDocumentTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetDocumentTypes(inValue);
            return retVal.SetDocumentTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMembershipTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetMembershipTypes(SetMembershipTypesRequest request) {
            return base.Channel.SetMembershipTypes(request);
        }
        
        public ThirdPartyResponse SetMembershipTypes(thisSetMembershipTypesRequest thisSetMembershipTypesRequest) {
            SetMembershipTypesRequest inValue = new SetMembershipTypesRequest();
            inValue.thisSetMembershipTypesRequest = thisSetMembershipTypesRequest;
            SetMembershipTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetMembershipTypes(inValue);
            return retVal.SetMembershipTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetNationalitiesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetNationalities(SetNationalitiesRequest request) {
            return base.Channel.SetNationalities(request);
        }
        
        public ThirdPartyResponse SetNationalities(thisSetNationalitiesRequest thisSetNationalitiesRequest) {
            SetNationalitiesRequest inValue = new SetNationalitiesRequest();
            inValue.thisSetNationalitiesRequest = thisSetNationalitiesRequest;
            SetNationalitiesResponse retVal = ((VeldariaSyncSoap)(this)).SetNationalities(inValue);
            return retVal.SetNationalitiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPreferenceTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetPreferenceTypes(SetPreferenceTypesRequest request) {
            return base.Channel.SetPreferenceTypes(request);
        }
        
        public ThirdPartyResponse SetPreferenceTypes(thisSetPreferenceTypesRequest thisSetPreferenceTypesRequest) {
            SetPreferenceTypesRequest inValue = new SetPreferenceTypesRequest();
            inValue.thisSetPreferenceTypesRequest = thisSetPreferenceTypesRequest;
            SetPreferenceTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetPreferenceTypes(inValue);
            return retVal.SetPreferenceTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPreferenceValuesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetPreferenceValues(SetPreferenceValuesRequest request) {
            return base.Channel.SetPreferenceValues(request);
        }
        
        public ThirdPartyResponse SetPreferenceValues(thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest) {
            SetPreferenceValuesRequest inValue = new SetPreferenceValuesRequest();
            inValue.thisSetPreferenceValuesRequest = thisSetPreferenceValuesRequest;
            SetPreferenceValuesResponse retVal = ((VeldariaSyncSoap)(this)).SetPreferenceValues(inValue);
            return retVal.SetPreferenceValuesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRoomsResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetRooms(SetRoomsRequest request) {
            return base.Channel.SetRooms(request);
        }
        
        public ThirdPartyResponse SetRooms(thisSetRoomsRequest thisSetRoomsRequest) {
            SetRoomsRequest inValue = new SetRoomsRequest();
            inValue.thisSetRoomsRequest = thisSetRoomsRequest;
            SetRoomsResponse retVal = ((VeldariaSyncSoap)(this)).SetRooms(inValue);
            return retVal.SetRoomsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRoomTypesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetRoomTypes(SetRoomTypesRequest request) {
            return base.Channel.SetRoomTypes(request);
        }
        
        public ThirdPartyResponse SetRoomTypes(thisSetRoomTypesRequest thisSetRoomTypesRequest) {
            SetRoomTypesRequest inValue = new SetRoomTypesRequest();
            inValue.thisSetRoomTypesRequest = thisSetRoomTypesRequest;
            SetRoomTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetRoomTypes(inValue);
            return retVal.SetRoomTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTitlesResponse DalroBex.VeldariaSync.VeldariaSyncSoap.SetTitles(SetTitlesRequest request) {
            return base.Channel.SetTitles(request);
        }
        
        public ThirdPartyResponse SetTitles(thisSetTitlesRequest thisSetTitlesRequest) {
            SetTitlesRequest inValue = new SetTitlesRequest();
            inValue.thisSetTitlesRequest = thisSetTitlesRequest;
            SetTitlesResponse retVal = ((VeldariaSyncSoap)(this)).SetTitles(inValue);
            return retVal.SetTitlesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VeldariaPollResponse DalroBex.VeldariaSync.VeldariaSyncSoap.VeldariaPoll(VeldariaPollRequest request) {
            return base.Channel.VeldariaPoll(request);
        }
        
        public VeldariaPollResult VeldariaPoll(thisVeldariaSyncRequest thisVeldariaSyncRequest) {
            VeldariaPollRequest inValue = new VeldariaPollRequest();
            inValue.thisVeldariaSyncRequest = thisVeldariaSyncRequest;
            VeldariaPollResponse retVal = ((VeldariaSyncSoap)(this)).VeldariaPoll(inValue);
            return retVal.VeldariaPollResult;
        }
    }
}

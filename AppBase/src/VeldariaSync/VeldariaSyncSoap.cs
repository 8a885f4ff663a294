namespace AppBase.VeldariaSync {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", ConfigurationName="VeldariaSync.VeldariaSyncSoap")]
    public interface VeldariaSyncSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (SetAddressTypesRequest) of message SetAddressTypesRequest does not match the default value (SetAddressTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetAddressTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetAddressTypesResponse SetAddressTypes(SetAddressTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetAddressTypesRequest) of message SetAddressTypesRequest does not match the default value (SetAddressTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetAddressTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetAddressTypesResponse> SetAddressTypesAsync(SetAddressTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetBookingsRequest) of message SetBookingsRequest1 does not match the default value (SetBookings)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetBookings", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetBookingsResponse SetBookings(SetBookingsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetBookingsRequest) of message SetBookingsRequest1 does not match the default value (SetBookings)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetBookings", ReplyAction="*")]
        System.Threading.Tasks.Task<SetBookingsResponse> SetBookingsAsync(SetBookingsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetBookingStubsRequest) of message SetBookingStubsRequest1 does not match the default value (SetBookingStubs)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetBookingStubs", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetBookingStubsResponse SetBookingStubs(SetBookingStubsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetBookingStubsRequest) of message SetBookingStubsRequest1 does not match the default value (SetBookingStubs)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetBookingStubs", ReplyAction="*")]
        System.Threading.Tasks.Task<SetBookingStubsResponse> SetBookingStubsAsync(SetBookingStubsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetCountryCodesRequest) of message SetCountryCodesRequest does not match the default value (SetCountryCodes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetCountryCodes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetCountryCodesResponse SetCountryCodes(SetCountryCodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetCountryCodesRequest) of message SetCountryCodesRequest does not match the default value (SetCountryCodes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetCountryCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetCountryCodesResponse> SetCountryCodesAsync(SetCountryCodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetCreditCardTypesRequest) of message SetCreditCardTypesRequest does not match the default value (SetCreditCardTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetCreditCardTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetCreditCardTypesResponse SetCreditCardTypes(SetCreditCardTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetCreditCardTypesRequest) of message SetCreditCardTypesRequest does not match the default value (SetCreditCardTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetCreditCardTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetCreditCardTypesResponse> SetCreditCardTypesAsync(SetCreditCardTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetAvailabilityDataRequest) of message SetAvailabilityDataRequest1 does not match the default value (SetAvailabilityData)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetAvailabilityData", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetAvailabilityDataResponse SetAvailabilityData(SetAvailabilityDataRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetAvailabilityDataRequest) of message SetAvailabilityDataRequest1 does not match the default value (SetAvailabilityData)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetAvailabilityData", ReplyAction="*")]
        System.Threading.Tasks.Task<SetAvailabilityDataResponse> SetAvailabilityDataAsync(SetAvailabilityDataRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetDocumentTypesRequest) of message SetDocumentTypesRequest does not match the default value (SetDocumentTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetDocumentTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentTypesResponse SetDocumentTypes(SetDocumentTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetDocumentTypesRequest) of message SetDocumentTypesRequest does not match the default value (SetDocumentTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetDocumentTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetDocumentTypesResponse> SetDocumentTypesAsync(SetDocumentTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetMembershipTypesRequest) of message SetMembershipTypesRequest does not match the default value (SetMembershipTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetMembershipTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetMembershipTypesResponse SetMembershipTypes(SetMembershipTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetMembershipTypesRequest) of message SetMembershipTypesRequest does not match the default value (SetMembershipTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetMembershipTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetMembershipTypesResponse> SetMembershipTypesAsync(SetMembershipTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetNationalitiesRequest) of message SetNationalitiesRequest does not match the default value (SetNationalities)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetNationalities", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetNationalitiesResponse SetNationalities(SetNationalitiesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetNationalitiesRequest) of message SetNationalitiesRequest does not match the default value (SetNationalities)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetNationalities", ReplyAction="*")]
        System.Threading.Tasks.Task<SetNationalitiesResponse> SetNationalitiesAsync(SetNationalitiesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetPreferenceTypesRequest) of message SetPreferenceTypesRequest does not match the default value (SetPreferenceTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetPreferenceTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPreferenceTypesResponse SetPreferenceTypes(SetPreferenceTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetPreferenceTypesRequest) of message SetPreferenceTypesRequest does not match the default value (SetPreferenceTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetPreferenceTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetPreferenceTypesResponse> SetPreferenceTypesAsync(SetPreferenceTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetPreferenceValuesRequest) of message SetPreferenceValuesRequest does not match the default value (SetPreferenceValues)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetPreferenceValues", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPreferenceValuesResponse SetPreferenceValues(SetPreferenceValuesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetPreferenceValuesRequest) of message SetPreferenceValuesRequest does not match the default value (SetPreferenceValues)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetPreferenceValues", ReplyAction="*")]
        System.Threading.Tasks.Task<SetPreferenceValuesResponse> SetPreferenceValuesAsync(SetPreferenceValuesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRoomsRequest) of message SetRoomsRequest does not match the default value (SetRooms)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetRooms", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetRoomsResponse SetRooms(SetRoomsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRoomsRequest) of message SetRoomsRequest does not match the default value (SetRooms)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetRooms", ReplyAction="*")]
        System.Threading.Tasks.Task<SetRoomsResponse> SetRoomsAsync(SetRoomsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRoomTypesRequest) of message SetRoomTypesRequest does not match the default value (SetRoomTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetRoomTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetRoomTypesResponse SetRoomTypes(SetRoomTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRoomTypesRequest) of message SetRoomTypesRequest does not match the default value (SetRoomTypes)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetRoomTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<SetRoomTypesResponse> SetRoomTypesAsync(SetRoomTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetTitlesRequest) of message SetTitlesRequest does not match the default value (SetTitles)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetTitles", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTitlesResponse SetTitles(SetTitlesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetTitlesRequest) of message SetTitlesRequest does not match the default value (SetTitles)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/SetTitles", ReplyAction="*")]
        System.Threading.Tasks.Task<SetTitlesResponse> SetTitlesAsync(SetTitlesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (VeldariaPollRequest) of message VeldariaPollRequest does not match the default value (VeldariaPoll)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/VeldariaPoll", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsPmsBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VeldariaPollResponse VeldariaPoll(VeldariaPollRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (VeldariaPollRequest) of message VeldariaPollRequest does not match the default value (VeldariaPoll)
        [System.ServiceModel.OperationContractAttribute(Action="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx/VeldariaPoll", ReplyAction="*")]
        System.Threading.Tasks.Task<VeldariaPollResponse> VeldariaPollAsync(VeldariaPollRequest request);
    }
    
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
        SetAddressTypesResponse VeldariaSyncSoap.SetAddressTypes(SetAddressTypesRequest request) {
            return base.Channel.SetAddressTypes(request);
        }
        
        public ThirdPartyResponse SetAddressTypes(thisSetAddressTypesRequest thisSetAddressTypesRequest) {
            SetAddressTypesRequest inValue = new SetAddressTypesRequest();
            inValue.thisSetAddressTypesRequest = thisSetAddressTypesRequest;
            SetAddressTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetAddressTypes(inValue);
            return retVal.SetAddressTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetAddressTypesResponse> VeldariaSyncSoap.SetAddressTypesAsync(SetAddressTypesRequest request) {
            return base.Channel.SetAddressTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetAddressTypesResponse> SetAddressTypesAsync(thisSetAddressTypesRequest thisSetAddressTypesRequest) {
            SetAddressTypesRequest inValue = new SetAddressTypesRequest();
            inValue.thisSetAddressTypesRequest = thisSetAddressTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetAddressTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetBookingsResponse VeldariaSyncSoap.SetBookings(SetBookingsRequest1 request) {
            return base.Channel.SetBookings(request);
        }
        
        public ThirdPartyResponse SetBookings(SetBookingsRequest thisSetBookingsRequest) {
            SetBookingsRequest1 inValue = new SetBookingsRequest1();
            inValue.thisSetBookingsRequest = thisSetBookingsRequest;
            SetBookingsResponse retVal = ((VeldariaSyncSoap)(this)).SetBookings(inValue);
            return retVal.SetBookingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetBookingsResponse> VeldariaSyncSoap.SetBookingsAsync(SetBookingsRequest1 request) {
            return base.Channel.SetBookingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetBookingsResponse> SetBookingsAsync(SetBookingsRequest thisSetBookingsRequest) {
            SetBookingsRequest1 inValue = new SetBookingsRequest1();
            inValue.thisSetBookingsRequest = thisSetBookingsRequest;
            return ((VeldariaSyncSoap)(this)).SetBookingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetBookingStubsResponse VeldariaSyncSoap.SetBookingStubs(SetBookingStubsRequest1 request) {
            return base.Channel.SetBookingStubs(request);
        }
        
        public ThirdPartyResponse SetBookingStubs(SetBookingStubsRequest thisSetBookingStubsRequest) {
            SetBookingStubsRequest1 inValue = new SetBookingStubsRequest1();
            inValue.thisSetBookingStubsRequest = thisSetBookingStubsRequest;
            SetBookingStubsResponse retVal = ((VeldariaSyncSoap)(this)).SetBookingStubs(inValue);
            return retVal.SetBookingStubsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetBookingStubsResponse> VeldariaSyncSoap.SetBookingStubsAsync(SetBookingStubsRequest1 request) {
            return base.Channel.SetBookingStubsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetBookingStubsResponse> SetBookingStubsAsync(SetBookingStubsRequest thisSetBookingStubsRequest) {
            SetBookingStubsRequest1 inValue = new SetBookingStubsRequest1();
            inValue.thisSetBookingStubsRequest = thisSetBookingStubsRequest;
            return ((VeldariaSyncSoap)(this)).SetBookingStubsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCountryCodesResponse VeldariaSyncSoap.SetCountryCodes(SetCountryCodesRequest request) {
            return base.Channel.SetCountryCodes(request);
        }
        
        public ThirdPartyResponse SetCountryCodes(thisSetCountryCodesRequest thisSetCountryCodesRequest) {
            SetCountryCodesRequest inValue = new SetCountryCodesRequest();
            inValue.thisSetCountryCodesRequest = thisSetCountryCodesRequest;
            SetCountryCodesResponse retVal = ((VeldariaSyncSoap)(this)).SetCountryCodes(inValue);
            return retVal.SetCountryCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetCountryCodesResponse> VeldariaSyncSoap.SetCountryCodesAsync(SetCountryCodesRequest request) {
            return base.Channel.SetCountryCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCountryCodesResponse> SetCountryCodesAsync(thisSetCountryCodesRequest thisSetCountryCodesRequest) {
            SetCountryCodesRequest inValue = new SetCountryCodesRequest();
            inValue.thisSetCountryCodesRequest = thisSetCountryCodesRequest;
            return ((VeldariaSyncSoap)(this)).SetCountryCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCreditCardTypesResponse VeldariaSyncSoap.SetCreditCardTypes(SetCreditCardTypesRequest request) {
            return base.Channel.SetCreditCardTypes(request);
        }
        
        public ThirdPartyResponse SetCreditCardTypes(thisSetCreditCardTypesRequest thisSetCreditCardTypesRequest) {
            SetCreditCardTypesRequest inValue = new SetCreditCardTypesRequest();
            inValue.thisSetCreditCardTypesRequest = thisSetCreditCardTypesRequest;
            SetCreditCardTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetCreditCardTypes(inValue);
            return retVal.SetCreditCardTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetCreditCardTypesResponse> VeldariaSyncSoap.SetCreditCardTypesAsync(SetCreditCardTypesRequest request) {
            return base.Channel.SetCreditCardTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCreditCardTypesResponse> SetCreditCardTypesAsync(thisSetCreditCardTypesRequest thisSetCreditCardTypesRequest) {
            SetCreditCardTypesRequest inValue = new SetCreditCardTypesRequest();
            inValue.thisSetCreditCardTypesRequest = thisSetCreditCardTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetCreditCardTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAvailabilityDataResponse VeldariaSyncSoap.SetAvailabilityData(SetAvailabilityDataRequest1 request) {
            return base.Channel.SetAvailabilityData(request);
        }
        
        public ThirdPartyResponse SetAvailabilityData(SetAvailabilityDataRequest AvailabilityDataRequest) {
            SetAvailabilityDataRequest1 inValue = new SetAvailabilityDataRequest1();
            inValue.AvailabilityDataRequest = AvailabilityDataRequest;
            SetAvailabilityDataResponse retVal = ((VeldariaSyncSoap)(this)).SetAvailabilityData(inValue);
            return retVal.SetAvailabilityDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetAvailabilityDataResponse> VeldariaSyncSoap.SetAvailabilityDataAsync(SetAvailabilityDataRequest1 request) {
            return base.Channel.SetAvailabilityDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetAvailabilityDataResponse> SetAvailabilityDataAsync(SetAvailabilityDataRequest AvailabilityDataRequest) {
            SetAvailabilityDataRequest1 inValue = new SetAvailabilityDataRequest1();
            inValue.AvailabilityDataRequest = AvailabilityDataRequest;
            return ((VeldariaSyncSoap)(this)).SetAvailabilityDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDocumentTypesResponse VeldariaSyncSoap.SetDocumentTypes(SetDocumentTypesRequest request) {
            return base.Channel.SetDocumentTypes(request);
        }
        
        public ThirdPartyResponse SetDocumentTypes(thisSetDocumentTypesRequest thisSetDocumentTypesRequest) {
            SetDocumentTypesRequest inValue = new SetDocumentTypesRequest();
            inValue.thisSetDocumentTypesRequest = thisSetDocumentTypesRequest;
            SetDocumentTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetDocumentTypes(inValue);
            return retVal.SetDocumentTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetDocumentTypesResponse> VeldariaSyncSoap.SetDocumentTypesAsync(SetDocumentTypesRequest request) {
            return base.Channel.SetDocumentTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetDocumentTypesResponse> SetDocumentTypesAsync(thisSetDocumentTypesRequest thisSetDocumentTypesRequest) {
            SetDocumentTypesRequest inValue = new SetDocumentTypesRequest();
            inValue.thisSetDocumentTypesRequest = thisSetDocumentTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetDocumentTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMembershipTypesResponse VeldariaSyncSoap.SetMembershipTypes(SetMembershipTypesRequest request) {
            return base.Channel.SetMembershipTypes(request);
        }
        
        public ThirdPartyResponse SetMembershipTypes(thisSetMembershipTypesRequest thisSetMembershipTypesRequest) {
            SetMembershipTypesRequest inValue = new SetMembershipTypesRequest();
            inValue.thisSetMembershipTypesRequest = thisSetMembershipTypesRequest;
            SetMembershipTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetMembershipTypes(inValue);
            return retVal.SetMembershipTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetMembershipTypesResponse> VeldariaSyncSoap.SetMembershipTypesAsync(SetMembershipTypesRequest request) {
            return base.Channel.SetMembershipTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetMembershipTypesResponse> SetMembershipTypesAsync(thisSetMembershipTypesRequest thisSetMembershipTypesRequest) {
            SetMembershipTypesRequest inValue = new SetMembershipTypesRequest();
            inValue.thisSetMembershipTypesRequest = thisSetMembershipTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetMembershipTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetNationalitiesResponse VeldariaSyncSoap.SetNationalities(SetNationalitiesRequest request) {
            return base.Channel.SetNationalities(request);
        }
        
        public ThirdPartyResponse SetNationalities(thisSetNationalitiesRequest thisSetNationalitiesRequest) {
            SetNationalitiesRequest inValue = new SetNationalitiesRequest();
            inValue.thisSetNationalitiesRequest = thisSetNationalitiesRequest;
            SetNationalitiesResponse retVal = ((VeldariaSyncSoap)(this)).SetNationalities(inValue);
            return retVal.SetNationalitiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetNationalitiesResponse> VeldariaSyncSoap.SetNationalitiesAsync(SetNationalitiesRequest request) {
            return base.Channel.SetNationalitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetNationalitiesResponse> SetNationalitiesAsync(thisSetNationalitiesRequest thisSetNationalitiesRequest) {
            SetNationalitiesRequest inValue = new SetNationalitiesRequest();
            inValue.thisSetNationalitiesRequest = thisSetNationalitiesRequest;
            return ((VeldariaSyncSoap)(this)).SetNationalitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPreferenceTypesResponse VeldariaSyncSoap.SetPreferenceTypes(SetPreferenceTypesRequest request) {
            return base.Channel.SetPreferenceTypes(request);
        }
        
        public ThirdPartyResponse SetPreferenceTypes(thisSetPreferenceTypesRequest thisSetPreferenceTypesRequest) {
            SetPreferenceTypesRequest inValue = new SetPreferenceTypesRequest();
            inValue.thisSetPreferenceTypesRequest = thisSetPreferenceTypesRequest;
            SetPreferenceTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetPreferenceTypes(inValue);
            return retVal.SetPreferenceTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetPreferenceTypesResponse> VeldariaSyncSoap.SetPreferenceTypesAsync(SetPreferenceTypesRequest request) {
            return base.Channel.SetPreferenceTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetPreferenceTypesResponse> SetPreferenceTypesAsync(thisSetPreferenceTypesRequest thisSetPreferenceTypesRequest) {
            SetPreferenceTypesRequest inValue = new SetPreferenceTypesRequest();
            inValue.thisSetPreferenceTypesRequest = thisSetPreferenceTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetPreferenceTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPreferenceValuesResponse VeldariaSyncSoap.SetPreferenceValues(SetPreferenceValuesRequest request) {
            return base.Channel.SetPreferenceValues(request);
        }
        
        public ThirdPartyResponse SetPreferenceValues(thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest) {
            SetPreferenceValuesRequest inValue = new SetPreferenceValuesRequest();
            inValue.thisSetPreferenceValuesRequest = thisSetPreferenceValuesRequest;
            SetPreferenceValuesResponse retVal = ((VeldariaSyncSoap)(this)).SetPreferenceValues(inValue);
            return retVal.SetPreferenceValuesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetPreferenceValuesResponse> VeldariaSyncSoap.SetPreferenceValuesAsync(SetPreferenceValuesRequest request) {
            return base.Channel.SetPreferenceValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetPreferenceValuesResponse> SetPreferenceValuesAsync(thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest) {
            SetPreferenceValuesRequest inValue = new SetPreferenceValuesRequest();
            inValue.thisSetPreferenceValuesRequest = thisSetPreferenceValuesRequest;
            return ((VeldariaSyncSoap)(this)).SetPreferenceValuesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRoomsResponse VeldariaSyncSoap.SetRooms(SetRoomsRequest request) {
            return base.Channel.SetRooms(request);
        }
        
        public ThirdPartyResponse SetRooms(thisSetRoomsRequest thisSetRoomsRequest) {
            SetRoomsRequest inValue = new SetRoomsRequest();
            inValue.thisSetRoomsRequest = thisSetRoomsRequest;
            SetRoomsResponse retVal = ((VeldariaSyncSoap)(this)).SetRooms(inValue);
            return retVal.SetRoomsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetRoomsResponse> VeldariaSyncSoap.SetRoomsAsync(SetRoomsRequest request) {
            return base.Channel.SetRoomsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetRoomsResponse> SetRoomsAsync(thisSetRoomsRequest thisSetRoomsRequest) {
            SetRoomsRequest inValue = new SetRoomsRequest();
            inValue.thisSetRoomsRequest = thisSetRoomsRequest;
            return ((VeldariaSyncSoap)(this)).SetRoomsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRoomTypesResponse VeldariaSyncSoap.SetRoomTypes(SetRoomTypesRequest request) {
            return base.Channel.SetRoomTypes(request);
        }
        
        public ThirdPartyResponse SetRoomTypes(thisSetRoomTypesRequest thisSetRoomTypesRequest) {
            SetRoomTypesRequest inValue = new SetRoomTypesRequest();
            inValue.thisSetRoomTypesRequest = thisSetRoomTypesRequest;
            SetRoomTypesResponse retVal = ((VeldariaSyncSoap)(this)).SetRoomTypes(inValue);
            return retVal.SetRoomTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetRoomTypesResponse> VeldariaSyncSoap.SetRoomTypesAsync(SetRoomTypesRequest request) {
            return base.Channel.SetRoomTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetRoomTypesResponse> SetRoomTypesAsync(thisSetRoomTypesRequest thisSetRoomTypesRequest) {
            SetRoomTypesRequest inValue = new SetRoomTypesRequest();
            inValue.thisSetRoomTypesRequest = thisSetRoomTypesRequest;
            return ((VeldariaSyncSoap)(this)).SetRoomTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTitlesResponse VeldariaSyncSoap.SetTitles(SetTitlesRequest request) {
            return base.Channel.SetTitles(request);
        }
        
        public ThirdPartyResponse SetTitles(thisSetTitlesRequest thisSetTitlesRequest) {
            SetTitlesRequest inValue = new SetTitlesRequest();
            inValue.thisSetTitlesRequest = thisSetTitlesRequest;
            SetTitlesResponse retVal = ((VeldariaSyncSoap)(this)).SetTitles(inValue);
            return retVal.SetTitlesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetTitlesResponse> VeldariaSyncSoap.SetTitlesAsync(SetTitlesRequest request) {
            return base.Channel.SetTitlesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetTitlesResponse> SetTitlesAsync(thisSetTitlesRequest thisSetTitlesRequest) {
            SetTitlesRequest inValue = new SetTitlesRequest();
            inValue.thisSetTitlesRequest = thisSetTitlesRequest;
            return ((VeldariaSyncSoap)(this)).SetTitlesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VeldariaPollResponse VeldariaSyncSoap.VeldariaPoll(VeldariaPollRequest request) {
            return base.Channel.VeldariaPoll(request);
        }
        
        public VeldariaPollResult VeldariaPoll(thisVeldariaSyncRequest thisVeldariaSyncRequest) {
            VeldariaPollRequest inValue = new VeldariaPollRequest();
            inValue.thisVeldariaSyncRequest = thisVeldariaSyncRequest;
            VeldariaPollResponse retVal = ((VeldariaSyncSoap)(this)).VeldariaPoll(inValue);
            return retVal.VeldariaPollResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VeldariaPollResponse> VeldariaSyncSoap.VeldariaPollAsync(VeldariaPollRequest request) {
            return base.Channel.VeldariaPollAsync(request);
        }
        
        public System.Threading.Tasks.Task<VeldariaPollResponse> VeldariaPollAsync(thisVeldariaSyncRequest thisVeldariaSyncRequest) {
            VeldariaPollRequest inValue = new VeldariaPollRequest();
            inValue.thisVeldariaSyncRequest = thisVeldariaSyncRequest;
            return ((VeldariaSyncSoap)(this)).VeldariaPollAsync(inValue);
        }
    }
}

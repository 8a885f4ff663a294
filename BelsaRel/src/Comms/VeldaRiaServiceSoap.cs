namespace BelsaRel.Comms {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://comms.roomsbooking.example/VeldaRiaService/", ConfigurationName="Comms.VeldaRiaServiceSoap")]
    public interface VeldaRiaServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/BookingRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string BookingRequest(string EnqUser, string EnqPass, string PropEnqUser, string PropEnqPass, string PropEnqId, string GuestFirstNames, string GuestLastName, string ContactFirstNames, string ContactLastName, string GuestMobilePhone, string GuestAltPhone, string ContactPhone, string GuestAddress, string GuestEmail, string GuestFax, string GuestComments, double Rate, double Deposit, string CcName, string CcExp, string CcNum, int BookTrial, string BookChannel, string BookEnqRoomTypeId, string FirstNight, int BookNights, int BookGuests, int BookAd, int BookCh, int BookInRc, int BookInNrc, string BookEta, string BookConfCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/BookingRequestWithRoomNights", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BookingRequestWithRoomNightsResponse BookingRequestWithRoomNights(BookingRequestWithRoomNightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/RWRCheckServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RWRCheckServerResponse RWRCheckServer(RWRCheckServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/GetRemoteInvites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRemoteInvitesResponse1 GetRemoteInvites(GetRemoteInvitesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/GetRoomTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRoomTypesResponse1 GetRoomTypes(GetRoomTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/SetAvailabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetAvailabilitiesResponse SetAvailabilities(SetAvailabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/AcknowledgeBookings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcknowledgeBookingsResponse AcknowledgeBookings(AcknowledgeBookingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/RateAmountNotifRQ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode RateAmountNotifRQ();
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/InvCountNotifRQ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode InvCountNotifRQ();
        
        [System.ServiceModel.OperationContractAttribute(Action="https://comms.roomsbooking.example/VeldaRiaService/FetchBookingsRQ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode FetchBookingsRQ();
    }
}

namespace OperaInterface.OperaResvAdvanced
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OperaResvAdvanced.ResvAdvancedServiceSoap")]
    public interface ResvAdvancedServiceSoap
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AdditionalKeys", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        AdditionalKeysResponse1 AdditionalKeys(AdditionalKeysRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AdditionalKeys", ReplyAction = "*")]
        System.Threading.Tasks.Task<AdditionalKeysResponse1> AdditionalKeysAsync(AdditionalKeysRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AlternateRooms", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        AlternateRoomsResponse1 AlternateRooms(AlternateRoomsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AlternateRooms", ReplyAction = "*")]
        System.Threading.Tasks.Task<AlternateRoomsResponse1> AlternateRoomsAsync(AlternateRoomsRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CancelCheckIn", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        CancelCheckInResponse1 CancelCheckIn(CancelCheckInRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CancelCheckIn", ReplyAction = "*")]
        System.Threading.Tasks.Task<CancelCheckInResponse1> CancelCheckInAsync(CancelCheckInRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CheckIn", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        CheckInResponse1 CheckIn(CheckInRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CheckIn", ReplyAction = "*")]
        System.Threading.Tasks.Task<CheckInResponse1> CheckInAsync(CheckInRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CheckOut", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        CheckOutResponse1 CheckOut(CheckOutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CheckOut", ReplyAction = "*")]
        System.Threading.Tasks.Task<CheckOutResponse1> CheckOutAsync(CheckOutRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#GuestMessages", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        GuestMessagesResponse1 GuestMessages(GuestMessagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#GuestMessages", ReplyAction = "*")]
        System.Threading.Tasks.Task<GuestMessagesResponse1> GuestMessagesAsync(GuestMessagesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#Invoice", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InvoiceResponse1 Invoice(InvoiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#Invoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<InvoiceResponse1> InvoiceAsync(InvoiceRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#KioskAvaliablity", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        KioskAvaliablityResponse1 KioskAvaliablity(KioskAvaliablityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#KioskAvaliablity", ReplyAction = "*")]
        System.Threading.Tasks.Task<KioskAvaliablityResponse1> KioskAvaliablityAsync(KioskAvaliablityRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#MakePayment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        MakePaymentResponse1 MakePayment(MakePaymentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#MakePayment", ReplyAction = "*")]
        System.Threading.Tasks.Task<MakePaymentResponse1> MakePaymentAsync(MakePaymentRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PayRouting", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        PayRoutingResponse1 PayRouting(PayRoutingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PayRouting", ReplyAction = "*")]
        System.Threading.Tasks.Task<PayRoutingResponse1> PayRoutingAsync(PayRoutingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PostCharge", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        PostChargeResponse1 PostCharge(PostChargeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PostCharge", ReplyAction = "*")]
        System.Threading.Tasks.Task<PostChargeResponse1> PostChargeAsync(PostChargeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PrintPreCheckOutBill", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        PrintPreCheckOutBillResponse1 PrintPreCheckOutBill(PrintPreCheckOutBillRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#PrintPreCheckOutBill", ReplyAction = "*")]
        System.Threading.Tasks.Task<PrintPreCheckOutBillResponse1> PrintPreCheckOutBillAsync(PrintPreCheckOutBillRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ReservationRequestCode", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        ReservationRequestCodeResponse1 ReservationRequestCode(ReservationRequestCodeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ReservationRequestCode", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReservationRequestCodeResponse1> ReservationRequestCodeAsync(ReservationRequestCodeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchKeyData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchKeyDataResponse1 FetchKeyData(FetchKeyDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchKeyData", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchKeyDataResponse1> FetchKeyDataAsync(FetchKeyDataRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#SetKeyData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        SetKeyDataResponse1 SetKeyData(SetKeyDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#SetKeyData", ReplyAction = "*")]
        System.Threading.Tasks.Task<SetKeyDataResponse1> SetKeyDataAsync(SetKeyDataRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchRoomSetup", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchRoomSetupResponse1 FetchRoomSetup(FetchRoomSetupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchRoomSetup", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchRoomSetupResponse1> FetchRoomSetupAsync(FetchRoomSetupRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchRoomStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchRoomStatusResponse1 FetchRoomStatus(FetchRoomStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchRoomStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchRoomStatusResponse1> FetchRoomStatusAsync(FetchRoomStatusRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchPromotionCode", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchPromotionCodeResponse FetchPromotionCode(FetchPromotionCodeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchPromotionCode", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchPromotionCodeResponse> FetchPromotionCodeAsync(FetchPromotionCodeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchResPromotionCode", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchResPromotionCodeResponse1 FetchResPromotionCode(FetchResPromotionCodeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchResPromotionCode", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchResPromotionCodeResponse1> FetchResPromotionCodeAsync(FetchResPromotionCodeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#SetResPromotionCode", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        SetResPromotionCodeResponse1 SetResPromotionCode(SetResPromotionCodeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#SetResPromotionCode", ReplyAction = "*")]
        System.Threading.Tasks.Task<SetResPromotionCodeResponse1> SetResPromotionCodeAsync(SetResPromotionCodeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdateMethodOfPayment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateMethodOfPaymentResponse1 UpdateMethodOfPayment(UpdateMethodOfPaymentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdateMethodOfPayment", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateMethodOfPaymentResponse1> UpdateMethodOfPaymentAsync(UpdateMethodOfPaymentRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#GenerateRegistrationCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        GenerateRegistrationCardResponse1 GenerateRegistrationCard(GenerateRegistrationCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#GenerateRegistrationCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<GenerateRegistrationCardResponse1> GenerateRegistrationCardAsync(GenerateRegistrationCardRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ExternalPayment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        ExternalPaymentResponse1 ExternalPayment(ExternalPaymentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ExternalPayment", ReplyAction = "*")]
        System.Threading.Tasks.Task<ExternalPaymentResponse1> ExternalPaymentAsync(ExternalPaymentRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InstantPaymentNotification", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InstantPaymentNotificationResponse1 InstantPaymentNotification(InstantPaymentNotificationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InstantPaymentNotification", ReplyAction = "*")]
        System.Threading.Tasks.Task<InstantPaymentNotificationResponse1> InstantPaymentNotificationAsync(InstantPaymentNotificationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AssignRoom", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        AssignRoomResponse AssignRoom(AssignRoomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AssignRoom", ReplyAction = "*")]
        System.Threading.Tasks.Task<AssignRoomResponse> AssignRoomAsync(AssignRoomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ReleaseRoom", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        ReleaseRoomResponse ReleaseRoom(ReleaseRoomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ReleaseRoom", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReleaseRoomResponse> ReleaseRoomAsync(ReleaseRoomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InsertPayRouting", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertPayRoutingResponse1 InsertPayRouting(InsertPayRoutingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InsertPayRouting", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertPayRoutingResponse1> InsertPayRoutingAsync(InsertPayRoutingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdatePayRouting", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdatePayRoutingResponse1 UpdatePayRouting(UpdatePayRoutingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdatePayRouting", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdatePayRoutingResponse1> UpdatePayRoutingAsync(UpdatePayRoutingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FolioTransactionTransfer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FolioTransactionTransferResponse1 FolioTransactionTransfer(FolioTransactionTransferRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FolioTransactionTransfer", ReplyAction = "*")]
        System.Threading.Tasks.Task<FolioTransactionTransferResponse1> FolioTransactionTransferAsync(FolioTransactionTransferRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#QueueReservation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        QueueReservationResponse1 QueueReservation(QueueReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#QueueReservation", ReplyAction = "*")]
        System.Threading.Tasks.Task<QueueReservationResponse1> QueueReservationAsync(QueueReservationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchQueueReservations", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchQueueReservationsResponse1 FetchQueueReservations(FetchQueueReservationsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchQueueReservations", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchQueueReservationsResponse1> FetchQueueReservationsAsync(FetchQueueReservationsRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DCCCheck", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DCCCheckResponse1 DCCCheck(DCCCheckRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DCCCheck", ReplyAction = "*")]
        System.Threading.Tasks.Task<DCCCheckResponse1> DCCCheckAsync(DCCCheckRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchAuthorizationsHistory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchAuthorizationsHistoryResponse1 FetchAuthorizationsHistory(FetchAuthorizationsHistoryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchAuthorizationsHistory", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchAuthorizationsHistoryResponse1> FetchAuthorizationsHistoryAsync(FetchAuthorizationsHistoryRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CreateFixedCharges", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        CreateFixedChargesResponse1 CreateFixedCharges(CreateFixedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#CreateFixedCharges", ReplyAction = "*")]
        System.Threading.Tasks.Task<CreateFixedChargesResponse1> CreateFixedChargesAsync(CreateFixedChargesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdateFixedCharges", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateFixedChargesResponse1 UpdateFixedCharges(UpdateFixedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#UpdateFixedCharges", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateFixedChargesResponse1> UpdateFixedChargesAsync(UpdateFixedChargesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DeleteFixedCharges", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteFixedChargesResponse1 DeleteFixedCharges(DeleteFixedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DeleteFixedCharges", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteFixedChargesResponse1> DeleteFixedChargesAsync(DeleteFixedChargesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchFixedCharges", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchFixedChargesResponse1 FetchFixedCharges(FetchFixedChargesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchFixedCharges", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchFixedChargesResponse1> FetchFixedChargesAsync(FetchFixedChargesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InsertSignedRegCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertSignedRegCardResponse1 InsertSignedRegCard(InsertSignedRegCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#InsertSignedRegCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertSignedRegCardResponse1> InsertSignedRegCardAsync(InsertSignedRegCardRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchSignedRegCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchSignedRegCardResponse1 FetchSignedRegCard(FetchSignedRegCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#FetchSignedRegCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchSignedRegCardResponse1> FetchSignedRegCardAsync(FetchSignedRegCardRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AddPayment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        AddPaymentResponse1 AddPayment(AddPaymentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#AddPayment", ReplyAction = "*")]
        System.Threading.Tasks.Task<AddPaymentResponse1> AddPaymentAsync(AddPaymentRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ToggleTurndownFlag", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        ToggleTurndownFlagResponse1 ToggleTurndownFlag(ToggleTurndownFlagRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#ToggleTurndownFlag", ReplyAction = "*")]
        System.Threading.Tasks.Task<ToggleTurndownFlagResponse1> ToggleTurndownFlagAsync(ToggleTurndownFlagRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DeletePayRouting", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Phone))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeletePayRoutingResponse1 DeletePayRouting(DeletePayRoutingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl#DeletePayRouting", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeletePayRoutingResponse1> DeletePayRoutingAsync(DeletePayRoutingRequest1 request);
    }
}

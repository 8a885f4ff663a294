namespace OperaInterface.OperaReservation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OperaReservation.ReservationServiceSoap")]
    public interface ReservationServiceSoap {
        
        // CODEGEN: Generating message contract since the operation FetchBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchBookingResponse1 FetchBooking(FetchBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchBookingResponse1> FetchBookingAsync(FetchBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation CreateBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        CreateBookingResponse1 CreateBooking(CreateBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateBookingResponse1> CreateBookingAsync(CreateBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation ModifyBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ModifyBookingResponse1 ModifyBooking(ModifyBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifyBookingResponse1> ModifyBookingAsync(ModifyBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation CancelBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CancelBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        CancelBookingResponse1 CancelBooking(CancelBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CancelBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelBookingResponse1> CancelBookingAsync(CancelBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation FutureBookingSummary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FutureBookingSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FutureBookingSummaryResponse1 FutureBookingSummary(FutureBookingSummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FutureBookingSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<FutureBookingSummaryResponse1> FutureBookingSummaryAsync(FutureBookingSummaryRequest1 request);

        // CODEGEN: Generating message contract since the operation EmailConfirmation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#EmailConfirmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        EmailConfirmationResponse1 EmailConfirmation(EmailConfirmationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#EmailConfirmation", ReplyAction="*")]
        System.Threading.Tasks.Task<EmailConfirmationResponse1> EmailConfirmationAsync(EmailConfirmationRequest1 request);

        // CODEGEN: Generating message contract since the operation SetDailyPoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#SetDailyPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        SetDailyPointsResponse1 SetDailyPoints(SetDailyPointsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#SetDailyPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<SetDailyPointsResponse1> SetDailyPointsAsync(SetDailyPointsRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchBookingForPointUpdate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookingForPointUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchBookingForPointUpdateResponse1 FetchBookingForPointUpdate(FetchBookingForPointUpdateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookingForPointUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchBookingForPointUpdateResponse1> FetchBookingForPointUpdateAsync(FetchBookingForPointUpdateRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchBookedPackages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedPackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchBookedPackagesResponse1 FetchBookedPackages(FetchBookedPackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedPackages", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchBookedPackagesResponse1> FetchBookedPackagesAsync(FetchBookedPackagesRequest1 request);

        // CODEGEN: Generating message contract since the operation DeletePackages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeletePackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        DeletePackagesResponse1 DeletePackages(DeletePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeletePackages", ReplyAction="*")]
        System.Threading.Tasks.Task<DeletePackagesResponse1> DeletePackagesAsync(DeletePackagesRequest1 request);

        // CODEGEN: Generating message contract since the operation UpdatePackages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdatePackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        UpdatePackagesResponse1 UpdatePackages(UpdatePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdatePackages", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdatePackagesResponse1> UpdatePackagesAsync(UpdatePackagesRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchSummary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchSummaryResponse1 FetchSummary(FetchSummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchSummaryResponse1> FetchSummaryAsync(FetchSummaryRequest1 request);

        // CODEGEN: Generating message contract since the operation UpdateInventoryItem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdateInventoryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        UpdateInventoryItemResponse1 UpdateInventoryItem(UpdateInventoryItemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdateInventoryItem", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateInventoryItemResponse1> UpdateInventoryItemAsync(UpdateInventoryItemRequest1 request);

        // CODEGEN: Generating message contract since the operation DeleteInventoryItem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteInventoryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        DeleteInventoryItemResponse1 DeleteInventoryItem(DeleteInventoryItemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteInventoryItem", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteInventoryItemResponse1> DeleteInventoryItemAsync(DeleteInventoryItemRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchBookedInventoryItems is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedInventoryItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchBookedInventoryItemsResponse1 FetchBookedInventoryItems(FetchBookedInventoryItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedInventoryItems", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchBookedInventoryItemsResponse1> FetchBookedInventoryItemsAsync(FetchBookedInventoryItemsRequest1 request);

        // CODEGEN: Generating message contract since the operation CreateItemHold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        CreateItemHoldResponse1 CreateItemHold(CreateItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateItemHoldResponse1> CreateItemHoldAsync(CreateItemHoldRequest1 request);

        // CODEGEN: Generating message contract since the operation ModifyItemHold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ModifyItemHoldResponse1 ModifyItemHold(ModifyItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifyItemHoldResponse1> ModifyItemHoldAsync(ModifyItemHoldRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchHoldItems is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchHoldItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchHoldItemsResponse1 FetchHoldItems(FetchHoldItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchHoldItems", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchHoldItemsResponse1> FetchHoldItemsAsync(FetchHoldItemsRequest1 request);

        // CODEGEN: Generating message contract since the operation ClearItemHold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ClearItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ClearItemHoldResponse1 ClearItemHold(ClearItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ClearItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<ClearItemHoldResponse1> ClearItemHoldAsync(ClearItemHoldRequest1 request);

        // CODEGEN: Generating message contract since the operation BookHoldItems is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BookHoldItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        BookHoldItemsResponse1 BookHoldItems(BookHoldItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BookHoldItems", ReplyAction="*")]
        System.Threading.Tasks.Task<BookHoldItemsResponse1> BookHoldItemsAsync(BookHoldItemsRequest1 request);

        // CODEGEN: Generating message contract since the operation ConfirmBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConfirmBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ConfirmBookingResponse1 ConfirmBooking(ConfirmBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConfirmBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<ConfirmBookingResponse1> ConfirmBookingAsync(ConfirmBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation IgnoreBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#IgnoreBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        IgnoreBookingResponse1 IgnoreBooking(IgnoreBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#IgnoreBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<IgnoreBookingResponse1> IgnoreBookingAsync(IgnoreBookingRequest1 request);

        // CODEGEN: Generating message contract since the operation AssignRoom is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AssignRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        AssignRoomResponse1 AssignRoom(AssignRoomRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AssignRoom", ReplyAction="*")]
        System.Threading.Tasks.Task<AssignRoomResponse1> AssignRoomAsync(AssignRoomRequest1 request);

        // CODEGEN: Generating message contract since the operation ReleaseRoom is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReleaseRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ReleaseRoomResponse1 ReleaseRoom(ReleaseRoomRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReleaseRoom", ReplyAction="*")]
        System.Threading.Tasks.Task<ReleaseRoomResponse1> ReleaseRoomAsync(ReleaseRoomRequest1 request);

        // CODEGEN: Generating message contract since the operation AddAccompanyGuest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AddAccompanyGuest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        AddAccompanyGuestResponse1 AddAccompanyGuest(AddAccompanyGuestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AddAccompanyGuest", ReplyAction="*")]
        System.Threading.Tasks.Task<AddAccompanyGuestResponse1> AddAccompanyGuestAsync(AddAccompanyGuestRequest1 request);

        // CODEGEN: Generating message contract since the operation DeleteAccompanyGuest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteAccompanyGuest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        DeleteAccompanyGuestResponse1 DeleteAccompanyGuest(DeleteAccompanyGuestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteAccompanyGuest", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteAccompanyGuestResponse1> DeleteAccompanyGuestAsync(DeleteAccompanyGuestRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchRoomUpgrades is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchRoomUpgrades", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchRoomUpgradesResponse1 FetchRoomUpgrades(FetchRoomUpgradesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchRoomUpgrades", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchRoomUpgradesResponse1> FetchRoomUpgradesAsync(FetchRoomUpgradesRequest1 request);

        // CODEGEN: Generating message contract since the operation UpgradeReservation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpgradeReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        UpgradeReservationResponse1 UpgradeReservation(UpgradeReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpgradeReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<UpgradeReservationResponse1> UpgradeReservationAsync(UpgradeReservationRequest1 request);

        // CODEGEN: Generating message contract since the operation FetchAvailableOffers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchAvailableOffers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        FetchAvailableOffersResponse1 FetchAvailableOffers(FetchAvailableOffersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchAvailableOffers", ReplyAction="*")]
        System.Threading.Tasks.Task<FetchAvailableOffersResponse1> FetchAvailableOffersAsync(FetchAvailableOffersRequest1 request);

        // CODEGEN: Generating message contract since the operation UpsellReservation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpsellReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        UpsellReservationResponse1 UpsellReservation(UpsellReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpsellReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<UpsellReservationResponse1> UpsellReservationAsync(UpsellReservationRequest1 request);

        // CODEGEN: Generating message contract since the operation GuestRequests is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GuestRequests", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        GuestRequestsResponse1 GuestRequests(GuestRequestsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GuestRequests", ReplyAction="*")]
        System.Threading.Tasks.Task<GuestRequestsResponse1> GuestRequestsAsync(GuestRequestsRequest1 request);

        // CODEGEN: Generating message contract since the operation CombineShare is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CombineShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        CombineShareResponse1 CombineShare(CombineShareRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CombineShare", ReplyAction="*")]
        System.Threading.Tasks.Task<CombineShareResponse1> CombineShareAsync(CombineShareRequest1 request);

        // CODEGEN: Generating message contract since the operation BreakShare is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BreakShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        BreakShareResponse1 BreakShare(BreakShareRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BreakShare", ReplyAction="*")]
        System.Threading.Tasks.Task<BreakShareResponse1> BreakShareAsync(BreakShareRequest1 request);

        // CODEGEN: Generating message contract since the operation CreateMultipleBookings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateMultipleBookings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        CreateMultipleBookingsResponse CreateMultipleBookings(CreateMultipleBookingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateMultipleBookings", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateMultipleBookingsResponse> CreateMultipleBookingsAsync(CreateMultipleBookingsRequest request);

        // CODEGEN: Generating message contract since the operation ReInstateReservation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReInstateReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ReInstateReservationResponse1 ReInstateReservation(ReInstateReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReInstateReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<ReInstateReservationResponse1> ReInstateReservationAsync(ReInstateReservationRequest1 request);

        // CODEGEN: Generating message contract since the operation ConsumeVouchers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConsumeVouchers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        ConsumeVouchersResponse1 ConsumeVouchers(ConsumeVouchersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConsumeVouchers", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsumeVouchersResponse1> ConsumeVouchersAsync(ConsumeVouchersRequest1 request);

        // CODEGEN: Generating message contract since the operation PreCheckin is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#PreCheckin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        PreCheckinResponse1 PreCheckin(PreCheckinRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#PreCheckin", ReplyAction="*")]
        System.Threading.Tasks.Task<PreCheckinResponse1> PreCheckinAsync(PreCheckinRequest1 request);

        // CODEGEN: Generating message contract since the operation GetReservationStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GetReservationStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        GetReservationStatusResponse1 GetReservationStatus(GetReservationStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GetReservationStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReservationStatusResponse1> GetReservationStatusAsync(GetReservationStatusRequest1 request);

        // CODEGEN: Generating message contract since the operation MergeReservation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#MergeReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(SystemID))]
        MergeReservationsResponse1 MergeReservations(MergeReservationsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#MergeReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<MergeReservationsResponse1> MergeReservationsAsync(MergeReservationsRequest1 request);
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum ResultStatusFlag {
        
        FAIL,
        
        SUCCESS,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum ShareActionType {
        
        FULL,
        
        SPLIT,
        
        ENTIRE,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum SharerType {
        
        MASTER,
        
        JOINER,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum UniqueIDType {
        
        EXTERNAL,
        
        INTERNAL,
        
        CANCELLATIONEXTERNAL,
        
        CANCELLATIONINTERNAL,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum UserGroupType {
        
        TAM,
        
        BOOKER,
        
        BOOKER2,
        
        COMPANY,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum ReservationStatusType {
        
        RESERVED,
        
        PROSPECT,
        
        NOSHOW,
        
        CANCELED,
        
        INHOUSE,
        
        CHECKEDOUT,
        
        CHANGED,
        
        WAITLISTED,
        
        PRECHECKEDIN,
        
        DUEOUT,
        
        DUEIN,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum VectorDirectionType {
        
        North,
        
        NorthEast,
        
        East,
        
        SouthEast,
        
        South,
        
        SouthWest,
        
        West,
        
        NorthWest,
        
        Other,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum ReservationVoucherVoucherType {
        
        [System.Xml.Serialization.XmlEnumAttribute("E-CERTIFICATE")]
        ECERTIFICATE,
        
        PROMOTION,
        
        RATE,
    }
}

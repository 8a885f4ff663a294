namespace TestApp.OperaReservationWS {
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl", ConfigurationName="OperaReservationWS.ReservationPortType")]
    public interface ReservationPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (FetchBooking) of message FetchBooking does not match the default value (FetchBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchBookingResponse1 FetchBooking(TestApp.OperaReservationWS.FetchBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchBookingResponse1> FetchBookingAsync(TestApp.OperaReservationWS.FetchBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateBooking) of message CreateBooking does not match the default value (CreateBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.CreateBookingResponse1 CreateBooking(TestApp.OperaReservationWS.CreateBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.CreateBookingResponse1> CreateBookingAsync(TestApp.OperaReservationWS.CreateBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ModifyBooking) of message ModifyBooking does not match the default value (ModifyBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ModifyBookingResponse1 ModifyBooking(TestApp.OperaReservationWS.ModifyBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ModifyBookingResponse1> ModifyBookingAsync(TestApp.OperaReservationWS.ModifyBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CancelBooking) of message CancelBooking does not match the default value (CancelBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CancelBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.CancelBookingResponse1 CancelBooking(TestApp.OperaReservationWS.CancelBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CancelBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.CancelBookingResponse1> CancelBookingAsync(TestApp.OperaReservationWS.CancelBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FutureBookingSummary) of message FutureBookingSummary does not match the default value (FutureBookingSummary1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FutureBookingSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FutureBookingSummaryResponse1 FutureBookingSummary(TestApp.OperaReservationWS.FutureBookingSummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FutureBookingSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FutureBookingSummaryResponse1> FutureBookingSummaryAsync(TestApp.OperaReservationWS.FutureBookingSummaryRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchSummary) of message FetchSummary does not match the default value (FetchSummary1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchSummaryResponse1 FetchSummary(TestApp.OperaReservationWS.FetchSummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchSummaryResponse1> FetchSummaryAsync(TestApp.OperaReservationWS.FetchSummaryRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (EmailConfirmation) of message EmailConfirmation does not match the default value (EmailConfirmation1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#EmailConfirmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.EmailConfirmationResponse1 EmailConfirmation(TestApp.OperaReservationWS.EmailConfirmationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#EmailConfirmation", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.EmailConfirmationResponse1> EmailConfirmationAsync(TestApp.OperaReservationWS.EmailConfirmationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetDailyPoints) of message SetDailyPoints does not match the default value (SetDailyPoints1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#SetDailyPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.SetDailyPointsResponse1 SetDailyPoints(TestApp.OperaReservationWS.SetDailyPointsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#SetDailyPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.SetDailyPointsResponse1> SetDailyPointsAsync(TestApp.OperaReservationWS.SetDailyPointsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchBookingForPointUpdate) of message FetchBookingForPointUpdate does not match the default value (FetchBookingForPointUpdate1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookingForPointUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchBookingForPointUpdateResponse1 FetchBookingForPointUpdate(TestApp.OperaReservationWS.FetchBookingForPointUpdateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookingForPointUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchBookingForPointUpdateResponse1> FetchBookingForPointUpdateAsync(TestApp.OperaReservationWS.FetchBookingForPointUpdateRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchBookedPackages) of message FetchBookedPackages does not match the default value (FetchBookedPackages1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedPackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchBookedPackagesResponse1 FetchBookedPackages(TestApp.OperaReservationWS.FetchBookedPackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedPackages", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchBookedPackagesResponse1> FetchBookedPackagesAsync(TestApp.OperaReservationWS.FetchBookedPackagesRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeletePackages) of message DeletePackages does not match the default value (DeletePackages1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeletePackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.DeletePackagesResponse1 DeletePackages(TestApp.OperaReservationWS.DeletePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeletePackages", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.DeletePackagesResponse1> DeletePackagesAsync(TestApp.OperaReservationWS.DeletePackagesRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdatePackages) of message UpdatePackages does not match the default value (UpdatePackages1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdatePackages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.UpdatePackagesResponse1 UpdatePackages(TestApp.OperaReservationWS.UpdatePackagesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdatePackages", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.UpdatePackagesResponse1> UpdatePackagesAsync(TestApp.OperaReservationWS.UpdatePackagesRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateInventoryItem) of message UpdateInventoryItem does not match the default value (UpdateInventoryItem1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdateInventoryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.UpdateInventoryItemResponse1 UpdateInventoryItem(TestApp.OperaReservationWS.UpdateInventoryItemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpdateInventoryItem", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.UpdateInventoryItemResponse1> UpdateInventoryItemAsync(TestApp.OperaReservationWS.UpdateInventoryItemRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteInventoryItem) of message DeleteInventoryItem does not match the default value (DeleteInventoryItem1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteInventoryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.DeleteInventoryItemResponse1 DeleteInventoryItem(TestApp.OperaReservationWS.DeleteInventoryItemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteInventoryItem", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.DeleteInventoryItemResponse1> DeleteInventoryItemAsync(TestApp.OperaReservationWS.DeleteInventoryItemRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchBookedInventoryItems) of message FetchBookedInventoryItems does not match the default value (FetchBookedInventoryItems1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedInventoryItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchBookedInventoryItemsResponse1 FetchBookedInventoryItems(TestApp.OperaReservationWS.FetchBookedInventoryItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchBookedInventoryItems", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchBookedInventoryItemsResponse1> FetchBookedInventoryItemsAsync(TestApp.OperaReservationWS.FetchBookedInventoryItemsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateItemHold) of message CreateItemHold does not match the default value (CreateItemHold1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.CreateItemHoldResponse1 CreateItemHold(TestApp.OperaReservationWS.CreateItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.CreateItemHoldResponse1> CreateItemHoldAsync(TestApp.OperaReservationWS.CreateItemHoldRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ModifyItemHold) of message ModifyItemHold does not match the default value (ModifyItemHold1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ModifyItemHoldResponse1 ModifyItemHold(TestApp.OperaReservationWS.ModifyItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ModifyItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ModifyItemHoldResponse1> ModifyItemHoldAsync(TestApp.OperaReservationWS.ModifyItemHoldRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchHoldItems) of message FetchHoldItems does not match the default value (FetchHoldItems1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchHoldItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchHoldItemsResponse1 FetchHoldItems(TestApp.OperaReservationWS.FetchHoldItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchHoldItems", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchHoldItemsResponse1> FetchHoldItemsAsync(TestApp.OperaReservationWS.FetchHoldItemsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ClearItemHold) of message ClearItemHold does not match the default value (ClearItemHold1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ClearItemHold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ClearItemHoldResponse1 ClearItemHold(TestApp.OperaReservationWS.ClearItemHoldRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ClearItemHold", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ClearItemHoldResponse1> ClearItemHoldAsync(TestApp.OperaReservationWS.ClearItemHoldRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (BookHoldItems) of message BookHoldItems does not match the default value (BookHoldItems1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BookHoldItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.BookHoldItemsResponse1 BookHoldItems(TestApp.OperaReservationWS.BookHoldItemsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BookHoldItems", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.BookHoldItemsResponse1> BookHoldItemsAsync(TestApp.OperaReservationWS.BookHoldItemsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AssignRoom) of message AssignRoom does not match the default value (AssignRoom1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AssignRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.AssignRoomResponse1 AssignRoom(TestApp.OperaReservationWS.AssignRoomRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AssignRoom", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.AssignRoomResponse1> AssignRoomAsync(TestApp.OperaReservationWS.AssignRoomRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ReleaseRoom) of message ReleaseRoom does not match the default value (ReleaseRoom1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReleaseRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ReleaseRoomResponse1 ReleaseRoom(TestApp.OperaReservationWS.ReleaseRoomRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReleaseRoom", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ReleaseRoomResponse1> ReleaseRoomAsync(TestApp.OperaReservationWS.ReleaseRoomRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ConfirmBooking) of message ConfirmBooking does not match the default value (ConfirmBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConfirmBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ConfirmBookingResponse1 ConfirmBooking(TestApp.OperaReservationWS.ConfirmBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConfirmBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ConfirmBookingResponse1> ConfirmBookingAsync(TestApp.OperaReservationWS.ConfirmBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (IgnoreBooking) of message IgnoreBooking does not match the default value (IgnoreBooking1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#IgnoreBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.IgnoreBookingResponse1 IgnoreBooking(TestApp.OperaReservationWS.IgnoreBookingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#IgnoreBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.IgnoreBookingResponse1> IgnoreBookingAsync(TestApp.OperaReservationWS.IgnoreBookingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddAccompanyGuest) of message AddAccompanyGuest does not match the default value (AddAccompanyGuest1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AddAccompanyGuest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.AddAccompanyGuestResponse1 AddAccompanyGuest(TestApp.OperaReservationWS.AddAccompanyGuestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#AddAccompanyGuest", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.AddAccompanyGuestResponse1> AddAccompanyGuestAsync(TestApp.OperaReservationWS.AddAccompanyGuestRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteAccompanyGuest) of message DeleteAccompanyGuest does not match the default value (DeleteAccompanyGuest1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteAccompanyGuest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.DeleteAccompanyGuestResponse1 DeleteAccompanyGuest(TestApp.OperaReservationWS.DeleteAccompanyGuestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#DeleteAccompanyGuest", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.DeleteAccompanyGuestResponse1> DeleteAccompanyGuestAsync(TestApp.OperaReservationWS.DeleteAccompanyGuestRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchRoomUpgrades) of message FetchRoomUpgrades does not match the default value (FetchRoomUpgrades1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchRoomUpgrades", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchRoomUpgradesResponse1 FetchRoomUpgrades(TestApp.OperaReservationWS.FetchRoomUpgradesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchRoomUpgrades", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchRoomUpgradesResponse1> FetchRoomUpgradesAsync(TestApp.OperaReservationWS.FetchRoomUpgradesRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpgradeReservation) of message UpgradeReservation does not match the default value (UpgradeReservation1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpgradeReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.UpgradeReservationResponse1 UpgradeReservation(TestApp.OperaReservationWS.UpgradeReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpgradeReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.UpgradeReservationResponse1> UpgradeReservationAsync(TestApp.OperaReservationWS.UpgradeReservationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (FetchAvailableOffers) of message FetchAvailableOffers does not match the default value (FetchAvailableOffers1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchAvailableOffers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.FetchAvailableOffersResponse1 FetchAvailableOffers(TestApp.OperaReservationWS.FetchAvailableOffersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#FetchAvailableOffers", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.FetchAvailableOffersResponse1> FetchAvailableOffersAsync(TestApp.OperaReservationWS.FetchAvailableOffersRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpsellReservation) of message UpsellReservation does not match the default value (UpsellReservation1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpsellReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.UpsellReservationResponse1 UpsellReservation(TestApp.OperaReservationWS.UpsellReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#UpsellReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.UpsellReservationResponse1> UpsellReservationAsync(TestApp.OperaReservationWS.UpsellReservationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (GuestRequests) of message GuestRequests does not match the default value (GuestRequests1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GuestRequests", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.GuestRequestsResponse1 GuestRequests(TestApp.OperaReservationWS.GuestRequestsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GuestRequests", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.GuestRequestsResponse1> GuestRequestsAsync(TestApp.OperaReservationWS.GuestRequestsRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CombineShare) of message CombineShare does not match the default value (CombineShare1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CombineShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.CombineShareResponse1 CombineShare(TestApp.OperaReservationWS.CombineShareRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CombineShare", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.CombineShareResponse1> CombineShareAsync(TestApp.OperaReservationWS.CombineShareRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (BreakShare) of message BreakShare does not match the default value (BreakShare1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BreakShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.BreakShareResponse1 BreakShare(TestApp.OperaReservationWS.BreakShareRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#BreakShare", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.BreakShareResponse1> BreakShareAsync(TestApp.OperaReservationWS.BreakShareRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateMultipleBookings) of message CreateMultipleBookings does not match the default value (CreateMultipleBookings1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateMultipleBookings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.CreateMultipleBookingsResponse CreateMultipleBookings(TestApp.OperaReservationWS.CreateMultipleBookingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#CreateMultipleBookings", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.CreateMultipleBookingsResponse> CreateMultipleBookingsAsync(TestApp.OperaReservationWS.CreateMultipleBookingsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ReInstateReservation) of message ReInstateReservation does not match the default value (ReInstateReservation1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReInstateReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ReInstateReservationResponse1 ReInstateReservation(TestApp.OperaReservationWS.ReInstateReservationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ReInstateReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ReInstateReservationResponse1> ReInstateReservationAsync(TestApp.OperaReservationWS.ReInstateReservationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ConsumeVouchers) of message ConsumeVouchers does not match the default value (ConsumeVouchers1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConsumeVouchers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.ConsumeVouchersResponse1 ConsumeVouchers(TestApp.OperaReservationWS.ConsumeVouchersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#ConsumeVouchers", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.ConsumeVouchersResponse1> ConsumeVouchersAsync(TestApp.OperaReservationWS.ConsumeVouchersRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PreCheckin) of message PreCheckin does not match the default value (PreCheckin1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#PreCheckin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.PreCheckinResponse1 PreCheckin(TestApp.OperaReservationWS.PreCheckinRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#PreCheckin", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.PreCheckinResponse1> PreCheckinAsync(TestApp.OperaReservationWS.PreCheckinRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetReservationStatus) of message GetReservationStatus does not match the default value (GetReservationStatus1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GetReservationStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.GetReservationStatusResponse1 GetReservationStatus(TestApp.OperaReservationWS.GetReservationStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#GetReservationStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.GetReservationStatusResponse1> GetReservationStatusAsync(TestApp.OperaReservationWS.GetReservationStatusRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MergeReservation) of message MergeReservations does not match the default value (MergeReservations1)
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#MergeReservation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Amenity[]))]
        TestApp.OperaReservationWS.MergeReservationsResponse1 MergeReservations(TestApp.OperaReservationWS.MergeReservationsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.micros.com/ows/5.1/Reservation.wsdl#MergeReservation", ReplyAction="*")]
        System.Threading.Tasks.Task<TestApp.OperaReservationWS.MergeReservationsResponse1> MergeReservationsAsync(TestApp.OperaReservationWS.MergeReservationsRequest1 request);
    }
}

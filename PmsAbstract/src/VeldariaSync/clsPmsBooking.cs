namespace PmsAbstract.VeldariaSync {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBooking : clsPmsBase {
        
        private clsPmsProfile[] accompanyGuestsField;
        
        private clsPmsAlert[] alertsField;
        
        private clsPmsExternalReference[] externalSystemNumberListField;
        
        private clsPmsBookingInvoice[] invoicesField;
        
        private clsPmsBookingPayMethod[] payMethodsField;
        
        private clsPmsBookingPayRouting[] payRoutingsField;
        
        private clsPmsPos[] pOSField;
        
        private clsPmsBookingPreference[] preferencesField;
        
        private clsPmsBookingReservationVoucher[] reservationVouchersField;
        
        private clsPmsBookingReservationPayment[] reservationPaymentsField;
        
        private clsPmsBookingGuest[] resGuestsField;
        
        private clsPmsBookingRoomNight[] roomStaysField;
        
        private clsPmsShareReservation[] shareReservationsField;
        
        private clsPmsUniqueId[] uniqueIdListField;
        
        private clsPmsUserDefinedValue[] userDefinedValuesField;
        
        private int idNoSourceField;
        
        private int idResVidField;
        
        private int idLegNumberField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime keyExpirationDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private yesUnknownNoType alertExistsField;
        
        private int alertsCountField;
        
        private yesUnknownNoType allowPreRegisterationField;
        
        private yesUnknownNoType attachPreferenceProfileField;
        
        private string authorizerField;
        
        private System.DateTime checkInTimeField;
        
        private System.DateTime checkOutTimeField;
        
        private yesUnknownNoType commentsExistsField;
        
        private int commentsCountField;
        
        private string compRoutingAuthorizerField;
        
        private string compRoutingFlagField;
        
        private pmsReservationStatusType computedReservationStatusField;
        
        private yesUnknownNoType doNotMoveRoomField;
        
        private clsPmsECertificate eCertificateField;
        
        private yesUnknownNoType financialTransactionExistsField;
        
        private string groupField;
        
        private string marketSegmentField;
        
        private yesUnknownNoType messageExistsField;
        
        private int messagesCountField;
        
        private clsPmsMoreFields miscellaneousField;
        
        private yesUnknownNoType noPostField;
        
        private yesUnknownNoType onBehalfFlagField;
        
        private yesUnknownNoType optInField;
        
        private yesUnknownNoType optInCompleteField;
        
        private string originCodeField;
        
        private yesUnknownNoType preRegisterFlagField;
        
        private yesUnknownNoType printRateField;
        
        private yesUnknownNoType queueExistsField;
        
        private int queueNumberField;
        
        private yesUnknownNoType redemReservationFlagField;
        
        private string referralYNField;
        
        private yesUnknownNoType remoteCoField;
        
        private pmsReservationActionType reservationActionField;
        
        private pmsReservationStatusType reservationStatusField;
        
        private yesUnknownNoType returningGuestField;
        
        private clsPmsHistory reservationHistoryField;
        
        private yesUnknownNoType roomPreferenceExistsField;
        
        private int roomPreferencesCountField;
        
        private yesUnknownNoType shareExistsField;
        
        private string sourceCodeField;
        
        private yesUnknownNoType specialsExistsField;
        
        private int specialsCountField;
        
        private double totalCreditCardSurchargesField;
        
        private yesUnknownNoType tracesExistsField;
        
        private int tracesCountField;
        
        private yesUnknownNoType walkInField;
        
        private clsPmsConfirmation writtenConfInstField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsProfile[] AccompanyGuests {
            get {
                return this.accompanyGuestsField;
            }
            set {
                this.accompanyGuestsField = value;
                this.RaisePropertyChanged("AccompanyGuests");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsAlert[] Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
                this.RaisePropertyChanged("Alerts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsExternalReference[] ExternalSystemNumberList {
            get {
                return this.externalSystemNumberListField;
            }
            set {
                this.externalSystemNumberListField = value;
                this.RaisePropertyChanged("ExternalSystemNumberList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsBookingInvoice[] Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
                this.RaisePropertyChanged("Invoices");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsBookingPayMethod[] PayMethods {
            get {
                return this.payMethodsField;
            }
            set {
                this.payMethodsField = value;
                this.RaisePropertyChanged("PayMethods");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsBookingPayRouting[] PayRoutings {
            get {
                return this.payRoutingsField;
            }
            set {
                this.payRoutingsField = value;
                this.RaisePropertyChanged("PayRoutings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsPos[] POS {
            get {
                return this.pOSField;
            }
            set {
                this.pOSField = value;
                this.RaisePropertyChanged("POS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsBookingPreference[] Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
                this.RaisePropertyChanged("Preferences");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsBookingReservationVoucher[] ReservationVouchers {
            get {
                return this.reservationVouchersField;
            }
            set {
                this.reservationVouchersField = value;
                this.RaisePropertyChanged("ReservationVouchers");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsBookingReservationPayment[] ReservationPayments {
            get {
                return this.reservationPaymentsField;
            }
            set {
                this.reservationPaymentsField = value;
                this.RaisePropertyChanged("ReservationPayments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsBookingGuest[] ResGuests {
            get {
                return this.resGuestsField;
            }
            set {
                this.resGuestsField = value;
                this.RaisePropertyChanged("ResGuests");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsBookingRoomNight[] RoomStays {
            get {
                return this.roomStaysField;
            }
            set {
                this.roomStaysField = value;
                this.RaisePropertyChanged("RoomStays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public clsPmsShareReservation[] ShareReservations {
            get {
                return this.shareReservationsField;
            }
            set {
                this.shareReservationsField = value;
                this.RaisePropertyChanged("ShareReservations");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public clsPmsUniqueId[] UniqueIdList {
            get {
                return this.uniqueIdListField;
            }
            set {
                this.uniqueIdListField = value;
                this.RaisePropertyChanged("UniqueIdList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public clsPmsUserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int IdNoSource {
            get {
                return this.idNoSourceField;
            }
            set {
                this.idNoSourceField = value;
                this.RaisePropertyChanged("IdNoSource");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int IdResVid {
            get {
                return this.idResVidField;
            }
            set {
                this.idResVidField = value;
                this.RaisePropertyChanged("IdResVid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int IdLegNumber {
            get {
                return this.idLegNumberField;
            }
            set {
                this.idLegNumberField = value;
                this.RaisePropertyChanged("IdLegNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime KeyExpirationDate {
            get {
                return this.keyExpirationDateField;
            }
            set {
                this.keyExpirationDateField = value;
                this.RaisePropertyChanged("KeyExpirationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public yesUnknownNoType AlertExists {
            get {
                return this.alertExistsField;
            }
            set {
                this.alertExistsField = value;
                this.RaisePropertyChanged("AlertExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int AlertsCount {
            get {
                return this.alertsCountField;
            }
            set {
                this.alertsCountField = value;
                this.RaisePropertyChanged("AlertsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public yesUnknownNoType AllowPreRegisteration {
            get {
                return this.allowPreRegisterationField;
            }
            set {
                this.allowPreRegisterationField = value;
                this.RaisePropertyChanged("AllowPreRegisteration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public yesUnknownNoType AttachPreferenceProfile {
            get {
                return this.attachPreferenceProfileField;
            }
            set {
                this.attachPreferenceProfileField = value;
                this.RaisePropertyChanged("AttachPreferenceProfile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Authorizer {
            get {
                return this.authorizerField;
            }
            set {
                this.authorizerField = value;
                this.RaisePropertyChanged("Authorizer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public System.DateTime CheckInTime {
            get {
                return this.checkInTimeField;
            }
            set {
                this.checkInTimeField = value;
                this.RaisePropertyChanged("CheckInTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public System.DateTime CheckOutTime {
            get {
                return this.checkOutTimeField;
            }
            set {
                this.checkOutTimeField = value;
                this.RaisePropertyChanged("CheckOutTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public yesUnknownNoType CommentsExists {
            get {
                return this.commentsExistsField;
            }
            set {
                this.commentsExistsField = value;
                this.RaisePropertyChanged("CommentsExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int CommentsCount {
            get {
                return this.commentsCountField;
            }
            set {
                this.commentsCountField = value;
                this.RaisePropertyChanged("CommentsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string CompRoutingAuthorizer {
            get {
                return this.compRoutingAuthorizerField;
            }
            set {
                this.compRoutingAuthorizerField = value;
                this.RaisePropertyChanged("CompRoutingAuthorizer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string CompRoutingFlag {
            get {
                return this.compRoutingFlagField;
            }
            set {
                this.compRoutingFlagField = value;
                this.RaisePropertyChanged("CompRoutingFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public pmsReservationStatusType ComputedReservationStatus {
            get {
                return this.computedReservationStatusField;
            }
            set {
                this.computedReservationStatusField = value;
                this.RaisePropertyChanged("ComputedReservationStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public yesUnknownNoType DoNotMoveRoom {
            get {
                return this.doNotMoveRoomField;
            }
            set {
                this.doNotMoveRoomField = value;
                this.RaisePropertyChanged("DoNotMoveRoom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public clsPmsECertificate ECertificate {
            get {
                return this.eCertificateField;
            }
            set {
                this.eCertificateField = value;
                this.RaisePropertyChanged("ECertificate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public yesUnknownNoType FinancialTransactionExists {
            get {
                return this.financialTransactionExistsField;
            }
            set {
                this.financialTransactionExistsField = value;
                this.RaisePropertyChanged("FinancialTransactionExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string MarketSegment {
            get {
                return this.marketSegmentField;
            }
            set {
                this.marketSegmentField = value;
                this.RaisePropertyChanged("MarketSegment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public yesUnknownNoType MessageExists {
            get {
                return this.messageExistsField;
            }
            set {
                this.messageExistsField = value;
                this.RaisePropertyChanged("MessageExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public int MessagesCount {
            get {
                return this.messagesCountField;
            }
            set {
                this.messagesCountField = value;
                this.RaisePropertyChanged("MessagesCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public clsPmsMoreFields Miscellaneous {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
                this.RaisePropertyChanged("Miscellaneous");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public yesUnknownNoType NoPost {
            get {
                return this.noPostField;
            }
            set {
                this.noPostField = value;
                this.RaisePropertyChanged("NoPost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public yesUnknownNoType OnBehalfFlag {
            get {
                return this.onBehalfFlagField;
            }
            set {
                this.onBehalfFlagField = value;
                this.RaisePropertyChanged("OnBehalfFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public yesUnknownNoType OptIn {
            get {
                return this.optInField;
            }
            set {
                this.optInField = value;
                this.RaisePropertyChanged("OptIn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public yesUnknownNoType OptInComplete {
            get {
                return this.optInCompleteField;
            }
            set {
                this.optInCompleteField = value;
                this.RaisePropertyChanged("OptInComplete");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string OriginCode {
            get {
                return this.originCodeField;
            }
            set {
                this.originCodeField = value;
                this.RaisePropertyChanged("OriginCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public yesUnknownNoType PreRegisterFlag {
            get {
                return this.preRegisterFlagField;
            }
            set {
                this.preRegisterFlagField = value;
                this.RaisePropertyChanged("PreRegisterFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public yesUnknownNoType PrintRate {
            get {
                return this.printRateField;
            }
            set {
                this.printRateField = value;
                this.RaisePropertyChanged("PrintRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public yesUnknownNoType QueueExists {
            get {
                return this.queueExistsField;
            }
            set {
                this.queueExistsField = value;
                this.RaisePropertyChanged("QueueExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public int QueueNumber {
            get {
                return this.queueNumberField;
            }
            set {
                this.queueNumberField = value;
                this.RaisePropertyChanged("QueueNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public yesUnknownNoType RedemReservationFlag {
            get {
                return this.redemReservationFlagField;
            }
            set {
                this.redemReservationFlagField = value;
                this.RaisePropertyChanged("RedemReservationFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string ReferralYN {
            get {
                return this.referralYNField;
            }
            set {
                this.referralYNField = value;
                this.RaisePropertyChanged("ReferralYN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public yesUnknownNoType RemoteCo {
            get {
                return this.remoteCoField;
            }
            set {
                this.remoteCoField = value;
                this.RaisePropertyChanged("RemoteCo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public pmsReservationActionType ReservationAction {
            get {
                return this.reservationActionField;
            }
            set {
                this.reservationActionField = value;
                this.RaisePropertyChanged("ReservationAction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public pmsReservationStatusType ReservationStatus {
            get {
                return this.reservationStatusField;
            }
            set {
                this.reservationStatusField = value;
                this.RaisePropertyChanged("ReservationStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public yesUnknownNoType ReturningGuest {
            get {
                return this.returningGuestField;
            }
            set {
                this.returningGuestField = value;
                this.RaisePropertyChanged("ReturningGuest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public clsPmsHistory ReservationHistory {
            get {
                return this.reservationHistoryField;
            }
            set {
                this.reservationHistoryField = value;
                this.RaisePropertyChanged("ReservationHistory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public yesUnknownNoType RoomPreferenceExists {
            get {
                return this.roomPreferenceExistsField;
            }
            set {
                this.roomPreferenceExistsField = value;
                this.RaisePropertyChanged("RoomPreferenceExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public int RoomPreferencesCount {
            get {
                return this.roomPreferencesCountField;
            }
            set {
                this.roomPreferencesCountField = value;
                this.RaisePropertyChanged("RoomPreferencesCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public yesUnknownNoType ShareExists {
            get {
                return this.shareExistsField;
            }
            set {
                this.shareExistsField = value;
                this.RaisePropertyChanged("ShareExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string SourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
                this.RaisePropertyChanged("SourceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public yesUnknownNoType SpecialsExists {
            get {
                return this.specialsExistsField;
            }
            set {
                this.specialsExistsField = value;
                this.RaisePropertyChanged("SpecialsExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public int SpecialsCount {
            get {
                return this.specialsCountField;
            }
            set {
                this.specialsCountField = value;
                this.RaisePropertyChanged("SpecialsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public double TotalCreditCardSurcharges {
            get {
                return this.totalCreditCardSurchargesField;
            }
            set {
                this.totalCreditCardSurchargesField = value;
                this.RaisePropertyChanged("TotalCreditCardSurcharges");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public yesUnknownNoType TracesExists {
            get {
                return this.tracesExistsField;
            }
            set {
                this.tracesExistsField = value;
                this.RaisePropertyChanged("TracesExists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public int TracesCount {
            get {
                return this.tracesCountField;
            }
            set {
                this.tracesCountField = value;
                this.RaisePropertyChanged("TracesCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public yesUnknownNoType WalkIn {
            get {
                return this.walkInField;
            }
            set {
                this.walkInField = value;
                this.RaisePropertyChanged("WalkIn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public clsPmsConfirmation WrittenConfInst {
            get {
                return this.writtenConfInstField;
            }
            set {
                this.writtenConfInstField = value;
                this.RaisePropertyChanged("WrittenConfInst");
            }
        }
    }
}

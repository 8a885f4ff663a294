#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBooking : clsPmsBase {
        
        private clsPmsProfile[] accompanyGuestsField;
        
        private clsPmsAlert[] alertsField;
        
        private clsPmsBillingInstructionCode[] billingInstructionCodesField;
        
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
        
        private clsPmsServiceType[] servicesField;
        
        private clsPmsServiceCategory[] serviceCategoriesField;
        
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
        
        private pmsReservationStatusType reservationStatusField;
        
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
        
        private clsPmsResGlobalInfo resGlobalInfoField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsProfile[] AccompanyGuests {
            get {
                return this.accompanyGuestsField;
            }
            set {
                this.accompanyGuestsField = value;
                RaisePropertyChanged("AccompanyGuests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsAlert[] Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
                RaisePropertyChanged("Alerts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsBillingInstructionCode[] BillingInstructionCodes {
            get {
                return this.billingInstructionCodesField;
            }
            set {
                this.billingInstructionCodesField = value;
                RaisePropertyChanged("BillingInstructionCodes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsExternalReference[] ExternalSystemNumberList {
            get {
                return this.externalSystemNumberListField;
            }
            set {
                this.externalSystemNumberListField = value;
                RaisePropertyChanged("ExternalSystemNumberList");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsBookingInvoice[] Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
                RaisePropertyChanged("Invoices");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsBookingPayMethod[] PayMethods {
            get {
                return this.payMethodsField;
            }
            set {
                this.payMethodsField = value;
                RaisePropertyChanged("PayMethods");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsBookingPayRouting[] PayRoutings {
            get {
                return this.payRoutingsField;
            }
            set {
                this.payRoutingsField = value;
                RaisePropertyChanged("PayRoutings");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsPos[] POS {
            get {
                return this.pOSField;
            }
            set {
                this.pOSField = value;
                RaisePropertyChanged("POS");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsBookingPreference[] Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
                RaisePropertyChanged("Preferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsBookingReservationVoucher[] ReservationVouchers {
            get {
                return this.reservationVouchersField;
            }
            set {
                this.reservationVouchersField = value;
                RaisePropertyChanged("ReservationVouchers");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsBookingReservationPayment[] ReservationPayments {
            get {
                return this.reservationPaymentsField;
            }
            set {
                this.reservationPaymentsField = value;
                RaisePropertyChanged("ReservationPayments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsBookingGuest[] ResGuests {
            get {
                return this.resGuestsField;
            }
            set {
                this.resGuestsField = value;
                RaisePropertyChanged("ResGuests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public clsPmsBookingRoomNight[] RoomStays {
            get {
                return this.roomStaysField;
            }
            set {
                this.roomStaysField = value;
                RaisePropertyChanged("RoomStays");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public clsPmsServiceType[] Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
                RaisePropertyChanged("Services");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public clsPmsServiceCategory[] ServiceCategories {
            get {
                return this.serviceCategoriesField;
            }
            set {
                this.serviceCategoriesField = value;
                RaisePropertyChanged("ServiceCategories");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public clsPmsShareReservation[] ShareReservations {
            get {
                return this.shareReservationsField;
            }
            set {
                this.shareReservationsField = value;
                RaisePropertyChanged("ShareReservations");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public clsPmsUniqueId[] UniqueIdList {
            get {
                return this.uniqueIdListField;
            }
            set {
                this.uniqueIdListField = value;
                RaisePropertyChanged("UniqueIdList");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public clsPmsUserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int IdNoSource {
            get {
                return this.idNoSourceField;
            }
            set {
                this.idNoSourceField = value;
                RaisePropertyChanged("IdNoSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int IdResVid {
            get {
                return this.idResVidField;
            }
            set {
                this.idResVidField = value;
                RaisePropertyChanged("IdResVid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int IdLegNumber {
            get {
                return this.idLegNumberField;
            }
            set {
                this.idLegNumberField = value;
                RaisePropertyChanged("IdLegNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public System.DateTime KeyExpirationDate {
            get {
                return this.keyExpirationDateField;
            }
            set {
                this.keyExpirationDateField = value;
                RaisePropertyChanged("KeyExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public yesUnknownNoType AlertExists {
            get {
                return this.alertExistsField;
            }
            set {
                this.alertExistsField = value;
                RaisePropertyChanged("AlertExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int AlertsCount {
            get {
                return this.alertsCountField;
            }
            set {
                this.alertsCountField = value;
                RaisePropertyChanged("AlertsCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public yesUnknownNoType AllowPreRegisteration {
            get {
                return this.allowPreRegisterationField;
            }
            set {
                this.allowPreRegisterationField = value;
                RaisePropertyChanged("AllowPreRegisteration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public yesUnknownNoType AttachPreferenceProfile {
            get {
                return this.attachPreferenceProfileField;
            }
            set {
                this.attachPreferenceProfileField = value;
                RaisePropertyChanged("AttachPreferenceProfile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Authorizer {
            get {
                return this.authorizerField;
            }
            set {
                this.authorizerField = value;
                RaisePropertyChanged("Authorizer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public System.DateTime CheckInTime {
            get {
                return this.checkInTimeField;
            }
            set {
                this.checkInTimeField = value;
                RaisePropertyChanged("CheckInTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public System.DateTime CheckOutTime {
            get {
                return this.checkOutTimeField;
            }
            set {
                this.checkOutTimeField = value;
                RaisePropertyChanged("CheckOutTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public yesUnknownNoType CommentsExists {
            get {
                return this.commentsExistsField;
            }
            set {
                this.commentsExistsField = value;
                RaisePropertyChanged("CommentsExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int CommentsCount {
            get {
                return this.commentsCountField;
            }
            set {
                this.commentsCountField = value;
                RaisePropertyChanged("CommentsCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string CompRoutingAuthorizer {
            get {
                return this.compRoutingAuthorizerField;
            }
            set {
                this.compRoutingAuthorizerField = value;
                RaisePropertyChanged("CompRoutingAuthorizer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string CompRoutingFlag {
            get {
                return this.compRoutingFlagField;
            }
            set {
                this.compRoutingFlagField = value;
                RaisePropertyChanged("CompRoutingFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public pmsReservationStatusType ComputedReservationStatus {
            get {
                return this.computedReservationStatusField;
            }
            set {
                this.computedReservationStatusField = value;
                RaisePropertyChanged("ComputedReservationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public pmsReservationStatusType ReservationStatus {
            get {
                return this.reservationStatusField;
            }
            set {
                this.reservationStatusField = value;
                RaisePropertyChanged("ReservationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public yesUnknownNoType DoNotMoveRoom {
            get {
                return this.doNotMoveRoomField;
            }
            set {
                this.doNotMoveRoomField = value;
                RaisePropertyChanged("DoNotMoveRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public clsPmsECertificate ECertificate {
            get {
                return this.eCertificateField;
            }
            set {
                this.eCertificateField = value;
                RaisePropertyChanged("ECertificate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public yesUnknownNoType FinancialTransactionExists {
            get {
                return this.financialTransactionExistsField;
            }
            set {
                this.financialTransactionExistsField = value;
                RaisePropertyChanged("FinancialTransactionExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                RaisePropertyChanged("Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string MarketSegment {
            get {
                return this.marketSegmentField;
            }
            set {
                this.marketSegmentField = value;
                RaisePropertyChanged("MarketSegment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public yesUnknownNoType MessageExists {
            get {
                return this.messageExistsField;
            }
            set {
                this.messageExistsField = value;
                RaisePropertyChanged("MessageExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public int MessagesCount {
            get {
                return this.messagesCountField;
            }
            set {
                this.messagesCountField = value;
                RaisePropertyChanged("MessagesCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public clsPmsMoreFields Miscellaneous {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
                RaisePropertyChanged("Miscellaneous");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public yesUnknownNoType NoPost {
            get {
                return this.noPostField;
            }
            set {
                this.noPostField = value;
                RaisePropertyChanged("NoPost");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public yesUnknownNoType OnBehalfFlag {
            get {
                return this.onBehalfFlagField;
            }
            set {
                this.onBehalfFlagField = value;
                RaisePropertyChanged("OnBehalfFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public yesUnknownNoType OptIn {
            get {
                return this.optInField;
            }
            set {
                this.optInField = value;
                RaisePropertyChanged("OptIn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public yesUnknownNoType OptInComplete {
            get {
                return this.optInCompleteField;
            }
            set {
                this.optInCompleteField = value;
                RaisePropertyChanged("OptInComplete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string OriginCode {
            get {
                return this.originCodeField;
            }
            set {
                this.originCodeField = value;
                RaisePropertyChanged("OriginCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public yesUnknownNoType PreRegisterFlag {
            get {
                return this.preRegisterFlagField;
            }
            set {
                this.preRegisterFlagField = value;
                RaisePropertyChanged("PreRegisterFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public yesUnknownNoType PrintRate {
            get {
                return this.printRateField;
            }
            set {
                this.printRateField = value;
                RaisePropertyChanged("PrintRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public yesUnknownNoType QueueExists {
            get {
                return this.queueExistsField;
            }
            set {
                this.queueExistsField = value;
                RaisePropertyChanged("QueueExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public int QueueNumber {
            get {
                return this.queueNumberField;
            }
            set {
                this.queueNumberField = value;
                RaisePropertyChanged("QueueNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public yesUnknownNoType RedemReservationFlag {
            get {
                return this.redemReservationFlagField;
            }
            set {
                this.redemReservationFlagField = value;
                RaisePropertyChanged("RedemReservationFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string ReferralYN {
            get {
                return this.referralYNField;
            }
            set {
                this.referralYNField = value;
                RaisePropertyChanged("ReferralYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public yesUnknownNoType RemoteCo {
            get {
                return this.remoteCoField;
            }
            set {
                this.remoteCoField = value;
                RaisePropertyChanged("RemoteCo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public pmsReservationActionType ReservationAction {
            get {
                return this.reservationActionField;
            }
            set {
                this.reservationActionField = value;
                RaisePropertyChanged("ReservationAction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public clsPmsResGlobalInfo ResGlobalInfo {
            get {
                return this.resGlobalInfoField;
            }
            set {
                this.resGlobalInfoField = value;
                RaisePropertyChanged("ResGlobalInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public yesUnknownNoType ReturningGuest {
            get {
                return this.returningGuestField;
            }
            set {
                this.returningGuestField = value;
                RaisePropertyChanged("ReturningGuest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public clsPmsHistory ReservationHistory {
            get {
                return this.reservationHistoryField;
            }
            set {
                this.reservationHistoryField = value;
                RaisePropertyChanged("ReservationHistory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public yesUnknownNoType RoomPreferenceExists {
            get {
                return this.roomPreferenceExistsField;
            }
            set {
                this.roomPreferenceExistsField = value;
                RaisePropertyChanged("RoomPreferenceExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public int RoomPreferencesCount {
            get {
                return this.roomPreferencesCountField;
            }
            set {
                this.roomPreferencesCountField = value;
                RaisePropertyChanged("RoomPreferencesCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public yesUnknownNoType ShareExists {
            get {
                return this.shareExistsField;
            }
            set {
                this.shareExistsField = value;
                RaisePropertyChanged("ShareExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string SourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
                RaisePropertyChanged("SourceCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public yesUnknownNoType SpecialsExists {
            get {
                return this.specialsExistsField;
            }
            set {
                this.specialsExistsField = value;
                RaisePropertyChanged("SpecialsExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public int SpecialsCount {
            get {
                return this.specialsCountField;
            }
            set {
                this.specialsCountField = value;
                RaisePropertyChanged("SpecialsCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public double TotalCreditCardSurcharges {
            get {
                return this.totalCreditCardSurchargesField;
            }
            set {
                this.totalCreditCardSurchargesField = value;
                RaisePropertyChanged("TotalCreditCardSurcharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public yesUnknownNoType TracesExists {
            get {
                return this.tracesExistsField;
            }
            set {
                this.tracesExistsField = value;
                RaisePropertyChanged("TracesExists");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public int TracesCount {
            get {
                return this.tracesCountField;
            }
            set {
                this.tracesCountField = value;
                RaisePropertyChanged("TracesCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public yesUnknownNoType WalkIn {
            get {
                return this.walkInField;
            }
            set {
                this.walkInField = value;
                RaisePropertyChanged("WalkIn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public clsPmsConfirmation WrittenConfInst {
            get {
                return this.writtenConfInstField;
            }
            set {
                this.writtenConfInstField = value;
                RaisePropertyChanged("WrittenConfInst");
            }
        }
    }
}

#pragma warning restore 1591

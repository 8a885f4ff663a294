namespace OperaInterface.OperaResvAdvanced {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public class CheckInRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestField;
        
        private Printer printerField;
        
        private CreditCardInfo creditCardInfoField;
        
        private Transaction[] transactionsField;
        
        private FileData signedDocumentField;
        
        private ExternalReference externalSystemNumberField;
        
        private NameMembership[] membershipsListField;
        
        private ushort keysField;
        
        private bool keysFieldSpecified;
        
        private string keyEncoderField;
        
        private bool getKeyTrackField;
        
        private bool getKeyTrackFieldSpecified;
        
        private bool printRegistrationField;
        
        private bool printRegistrationFieldSpecified;
        
        private string approvalCodeField;
        
        private System.DateTime keyExpirationDateField;
        
        private bool keyExpirationDateFieldSpecified;
        
        private bool mobilePhoneAudioKeyField;
        
        private bool mobilePhoneAudioKeyFieldSpecified;
        
        private string mobilePhoneNumberField;
        
        private string mobileKeyReferenceIdField;
        
        private bool kioskCallField;
        
        private bool kioskCallFieldSpecified;
        
        private bool emailFolioField;
        
        private bool emailFolioFieldSpecified;
        
        private bool emailStaffField;
        
        private bool emailStaffFieldSpecified;
        
        private bool noPostField;
        
        private bool noPostFieldSpecified;
        
        private bool doNotMoveRoomField;
        
        private bool doNotMoveRoomFieldSpecified;
        
        private bool dCCCheckField;
        
        private bool dCCCheckFieldSpecified;
        
        private string uDIDField;
        
        private string keyStringField;
        
        private bool canHandleVaultedCreditCardField;
        
        private bool canHandleVaultedCreditCardFieldSpecified;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReservationRequestBase ReservationRequest {
            get {
                return this.reservationRequestField;
            }
            set {
                this.reservationRequestField = value;
                this.RaisePropertyChanged("ReservationRequest");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Printer Printer {
            get {
                return this.printerField;
            }
            set {
                this.printerField = value;
                this.RaisePropertyChanged("Printer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CreditCardInfo CreditCardInfo {
            get {
                return this.creditCardInfoField;
            }
            set {
                this.creditCardInfoField = value;
                this.RaisePropertyChanged("CreditCardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Transactions", Order=3)]
        public Transaction[] Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
                this.RaisePropertyChanged("Transactions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FileData SignedDocument {
            get {
                return this.signedDocumentField;
            }
            set {
                this.signedDocumentField = value;
                this.RaisePropertyChanged("SignedDocument");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExternalReference ExternalSystemNumber {
            get {
                return this.externalSystemNumberField;
            }
            set {
                this.externalSystemNumberField = value;
                this.RaisePropertyChanged("ExternalSystemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Memberships", IsNullable=false)]
        public NameMembership[] MembershipsList {
            get {
                return this.membershipsListField;
            }
            set {
                this.membershipsListField = value;
                this.RaisePropertyChanged("MembershipsList");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
                this.RaisePropertyChanged("Keys");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeysSpecified {
            get {
                return this.keysFieldSpecified;
            }
            set {
                this.keysFieldSpecified = value;
                this.RaisePropertyChanged("KeysSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KeyEncoder {
            get {
                return this.keyEncoderField;
            }
            set {
                this.keyEncoderField = value;
                this.RaisePropertyChanged("KeyEncoder");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GetKeyTrack {
            get {
                return this.getKeyTrackField;
            }
            set {
                this.getKeyTrackField = value;
                this.RaisePropertyChanged("GetKeyTrack");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetKeyTrackSpecified {
            get {
                return this.getKeyTrackFieldSpecified;
            }
            set {
                this.getKeyTrackFieldSpecified = value;
                this.RaisePropertyChanged("GetKeyTrackSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrintRegistration {
            get {
                return this.printRegistrationField;
            }
            set {
                this.printRegistrationField = value;
                this.RaisePropertyChanged("PrintRegistration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintRegistrationSpecified {
            get {
                return this.printRegistrationFieldSpecified;
            }
            set {
                this.printRegistrationFieldSpecified = value;
                this.RaisePropertyChanged("PrintRegistrationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApprovalCode {
            get {
                return this.approvalCodeField;
            }
            set {
                this.approvalCodeField = value;
                this.RaisePropertyChanged("ApprovalCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime KeyExpirationDate {
            get {
                return this.keyExpirationDateField;
            }
            set {
                this.keyExpirationDateField = value;
                this.RaisePropertyChanged("KeyExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyExpirationDateSpecified {
            get {
                return this.keyExpirationDateFieldSpecified;
            }
            set {
                this.keyExpirationDateFieldSpecified = value;
                this.RaisePropertyChanged("KeyExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MobilePhoneAudioKey {
            get {
                return this.mobilePhoneAudioKeyField;
            }
            set {
                this.mobilePhoneAudioKeyField = value;
                this.RaisePropertyChanged("MobilePhoneAudioKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MobilePhoneAudioKeySpecified {
            get {
                return this.mobilePhoneAudioKeyFieldSpecified;
            }
            set {
                this.mobilePhoneAudioKeyFieldSpecified = value;
                this.RaisePropertyChanged("MobilePhoneAudioKeySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MobilePhoneNumber {
            get {
                return this.mobilePhoneNumberField;
            }
            set {
                this.mobilePhoneNumberField = value;
                this.RaisePropertyChanged("MobilePhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MobileKeyReferenceId {
            get {
                return this.mobileKeyReferenceIdField;
            }
            set {
                this.mobileKeyReferenceIdField = value;
                this.RaisePropertyChanged("MobileKeyReferenceId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KioskCall {
            get {
                return this.kioskCallField;
            }
            set {
                this.kioskCallField = value;
                this.RaisePropertyChanged("KioskCall");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KioskCallSpecified {
            get {
                return this.kioskCallFieldSpecified;
            }
            set {
                this.kioskCallFieldSpecified = value;
                this.RaisePropertyChanged("KioskCallSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EmailFolio {
            get {
                return this.emailFolioField;
            }
            set {
                this.emailFolioField = value;
                this.RaisePropertyChanged("EmailFolio");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailFolioSpecified {
            get {
                return this.emailFolioFieldSpecified;
            }
            set {
                this.emailFolioFieldSpecified = value;
                this.RaisePropertyChanged("EmailFolioSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EmailStaff {
            get {
                return this.emailStaffField;
            }
            set {
                this.emailStaffField = value;
                this.RaisePropertyChanged("EmailStaff");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailStaffSpecified {
            get {
                return this.emailStaffFieldSpecified;
            }
            set {
                this.emailStaffFieldSpecified = value;
                this.RaisePropertyChanged("EmailStaffSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoPost {
            get {
                return this.noPostField;
            }
            set {
                this.noPostField = value;
                this.RaisePropertyChanged("NoPost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPostSpecified {
            get {
                return this.noPostFieldSpecified;
            }
            set {
                this.noPostFieldSpecified = value;
                this.RaisePropertyChanged("NoPostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DoNotMoveRoom {
            get {
                return this.doNotMoveRoomField;
            }
            set {
                this.doNotMoveRoomField = value;
                this.RaisePropertyChanged("DoNotMoveRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotMoveRoomSpecified {
            get {
                return this.doNotMoveRoomFieldSpecified;
            }
            set {
                this.doNotMoveRoomFieldSpecified = value;
                this.RaisePropertyChanged("DoNotMoveRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DCCCheck {
            get {
                return this.dCCCheckField;
            }
            set {
                this.dCCCheckField = value;
                this.RaisePropertyChanged("DCCCheck");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DCCCheckSpecified {
            get {
                return this.dCCCheckFieldSpecified;
            }
            set {
                this.dCCCheckFieldSpecified = value;
                this.RaisePropertyChanged("DCCCheckSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UDID {
            get {
                return this.uDIDField;
            }
            set {
                this.uDIDField = value;
                this.RaisePropertyChanged("UDID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KeyString {
            get {
                return this.keyStringField;
            }
            set {
                this.keyStringField = value;
                this.RaisePropertyChanged("KeyString");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool canHandleVaultedCreditCard {
            get {
                return this.canHandleVaultedCreditCardField;
            }
            set {
                this.canHandleVaultedCreditCardField = value;
                this.RaisePropertyChanged("canHandleVaultedCreditCard");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canHandleVaultedCreditCardSpecified {
            get {
                return this.canHandleVaultedCreditCardFieldSpecified;
            }
            set {
                this.canHandleVaultedCreditCardFieldSpecified = value;
                this.RaisePropertyChanged("canHandleVaultedCreditCardSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public class CancelCheckInResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResultStatus resultField;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class CancelTerm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Paragraph cancelReasonField;
        
        private CancelTermType cancelTypeField;
        
        private string otherCancelTypeField;
        
        private string cancelReasonCodeField;
        
        private string cancelNumberField;
        
        private System.DateTime cancelDateField;
        
        private bool cancelDateFieldSpecified;
        
        private string cancelByField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph CancelReason {
            get {
                return this.cancelReasonField;
            }
            set {
                this.cancelReasonField = value;
                this.RaisePropertyChanged("CancelReason");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CancelTermType cancelType {
            get {
                return this.cancelTypeField;
            }
            set {
                this.cancelTypeField = value;
                this.RaisePropertyChanged("cancelType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherCancelType {
            get {
                return this.otherCancelTypeField;
            }
            set {
                this.otherCancelTypeField = value;
                this.RaisePropertyChanged("otherCancelType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelReasonCode {
            get {
                return this.cancelReasonCodeField;
            }
            set {
                this.cancelReasonCodeField = value;
                this.RaisePropertyChanged("cancelReasonCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNumber {
            get {
                return this.cancelNumberField;
            }
            set {
                this.cancelNumberField = value;
                this.RaisePropertyChanged("cancelNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime cancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                this.cancelDateField = value;
                this.RaisePropertyChanged("cancelDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancelDateSpecified {
            get {
                return this.cancelDateFieldSpecified;
            }
            set {
                this.cancelDateFieldSpecified = value;
                this.RaisePropertyChanged("cancelDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelBy {
            get {
                return this.cancelByField;
            }
            set {
                this.cancelByField = value;
                this.RaisePropertyChanged("cancelBy");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public class CancelCheckInRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestField;
        
        private Printer printerField;
        
        private CancelTerm cancelTermField;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReservationRequestBase ReservationRequest {
            get {
                return this.reservationRequestField;
            }
            set {
                this.reservationRequestField = value;
                this.RaisePropertyChanged("ReservationRequest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Printer Printer {
            get {
                return this.printerField;
            }
            set {
                this.printerField = value;
                this.RaisePropertyChanged("Printer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CancelTerm CancelTerm {
            get {
                return this.cancelTermField;
            }
            set {
                this.cancelTermField = value;
                this.RaisePropertyChanged("CancelTerm");
            }
        }
        
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class GdsTotalPricingTax : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime effectiveStartDateField;
        
        private System.DateTime effectiveEndDateField;
        
        private string taxOrFeeOrderField;
        
        private string taxOrFeeBasisField;
        
        private string taxOrFeeAmountField;
        
        private string taxOrFeeApplicationField;
        
        private string taxOrFeeTypeCodeField;
        
        private string chargeTypeField;
        
        private string taxDescriptionField;
        
        private string currencyCodeField;
        
        private string taxOrFeeIncludedField;
        
        private short decimalsField;
        
        private bool decimalsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime EffectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("EffectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("EffectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TaxOrFeeOrder {
            get {
                return this.taxOrFeeOrderField;
            }
            set {
                this.taxOrFeeOrderField = value;
                this.RaisePropertyChanged("TaxOrFeeOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TaxOrFeeBasis {
            get {
                return this.taxOrFeeBasisField;
            }
            set {
                this.taxOrFeeBasisField = value;
                this.RaisePropertyChanged("TaxOrFeeBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaxOrFeeAmount {
            get {
                return this.taxOrFeeAmountField;
            }
            set {
                this.taxOrFeeAmountField = value;
                this.RaisePropertyChanged("TaxOrFeeAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TaxOrFeeApplication {
            get {
                return this.taxOrFeeApplicationField;
            }
            set {
                this.taxOrFeeApplicationField = value;
                this.RaisePropertyChanged("TaxOrFeeApplication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TaxOrFeeTypeCode {
            get {
                return this.taxOrFeeTypeCodeField;
            }
            set {
                this.taxOrFeeTypeCodeField = value;
                this.RaisePropertyChanged("TaxOrFeeTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ChargeType {
            get {
                return this.chargeTypeField;
            }
            set {
                this.chargeTypeField = value;
                this.RaisePropertyChanged("ChargeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TaxDescription {
            get {
                return this.taxDescriptionField;
            }
            set {
                this.taxDescriptionField = value;
                this.RaisePropertyChanged("TaxDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TaxOrFeeIncluded {
            get {
                return this.taxOrFeeIncludedField;
            }
            set {
                this.taxOrFeeIncludedField = value;
                this.RaisePropertyChanged("TaxOrFeeIncluded");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short decimals {
            get {
                return this.decimalsField;
            }
            set {
                this.decimalsField = value;
                this.RaisePropertyChanged("decimals");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalsSpecified {
            get {
                return this.decimalsFieldSpecified;
            }
            set {
                this.decimalsFieldSpecified = value;
                this.RaisePropertyChanged("decimalsSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class AdditionalBedAmount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Amount amountField;
        
        private AdditionalBedType extraBedTypeField;
        
        private string otherExtraBedTypeField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdditionalBedType extraBedType {
            get {
                return this.extraBedTypeField;
            }
            set {
                this.extraBedTypeField = value;
                this.RaisePropertyChanged("extraBedType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherExtraBedType {
            get {
                return this.otherExtraBedTypeField;
            }
            set {
                this.otherExtraBedTypeField = value;
                this.RaisePropertyChanged("otherExtraBedType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("quantitySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class AdditionalGuestAmount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Amount amountField;
        
        private AgeQualifyingCode additionalGuestTypeField;
        
        private string otherAdditionalGuestTypeField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgeQualifyingCode additionalGuestType {
            get {
                return this.additionalGuestTypeField;
            }
            set {
                this.additionalGuestTypeField = value;
                this.RaisePropertyChanged("additionalGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAdditionalGuestType {
            get {
                return this.otherAdditionalGuestTypeField;
            }
            set {
                this.otherAdditionalGuestTypeField = value;
                this.RaisePropertyChanged("otherAdditionalGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("quantitySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

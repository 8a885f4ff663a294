//------------------------------------------------------------------------------
// Veldaria service data types that mirror the PmsAbstract classes the service exchanges.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAdditionalDetail : clsPmsBase {
        
        private pmsAdditionalDetailType detailTypeField;
        
        private string otherDetailTypeField;
        
        private string descriptionField;
        
        private string codeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsAdditionalDetailType DetailType {
            get {
                return this.detailTypeField;
            }
            set {
                this.detailTypeField = value;
                this.RaisePropertyChanged("DetailType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OtherDetailType {
            get {
                return this.otherDetailTypeField;
            }
            set {
                this.otherDetailTypeField = value;
                this.RaisePropertyChanged("OtherDetailType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAddress : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime updateDateField;
        
        private System.DateTime inactiveDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string languageCodeField;
        
        private string addressLinesField;
        
        private string addressTypeField;
        
        private string otherAddressTypeField;
        
        private string barCodeField;
        
        private string cityExtensionField;
        
        private string cityNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string postalCodeField;
        
        private string stateProvField;
        
        private string stateCodeField;
        
        private string companyNameField;
        
        private string companyCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("LanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string AddressLines {
            get {
                return this.addressLinesField;
            }
            set {
                this.addressLinesField = value;
                this.RaisePropertyChanged("AddressLines");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
                this.RaisePropertyChanged("AddressType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string OtherAddressType {
            get {
                return this.otherAddressTypeField;
            }
            set {
                this.otherAddressTypeField = value;
                this.RaisePropertyChanged("OtherAddressType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
                this.RaisePropertyChanged("BarCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CityExtension {
            get {
                return this.cityExtensionField;
            }
            set {
                this.cityExtensionField = value;
                this.RaisePropertyChanged("CityExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
                this.RaisePropertyChanged("CityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
                this.RaisePropertyChanged("CountryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
                this.RaisePropertyChanged("StateProv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
                this.RaisePropertyChanged("StateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
                this.RaisePropertyChanged("CompanyCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAlert : clsPmsBase {
        
        private pmsUniqueIDType alertIdTypeField;
        
        private string alertIdSourceField;
        
        private string alertIdValueField;
        
        private string areaField;
        
        private string codeField;
        
        private string descriptionField;
        
        private int displaySequenceField;
        
        private yesUnknownNoType printNotificationField;
        
        private yesUnknownNoType screenNotificationField;
        
        private yesUnknownNoType globalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsUniqueIDType AlertIdType {
            get {
                return this.alertIdTypeField;
            }
            set {
                this.alertIdTypeField = value;
                this.RaisePropertyChanged("AlertIdType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AlertIdSource {
            get {
                return this.alertIdSourceField;
            }
            set {
                this.alertIdSourceField = value;
                this.RaisePropertyChanged("AlertIdSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AlertIdValue {
            get {
                return this.alertIdValueField;
            }
            set {
                this.alertIdValueField = value;
                this.RaisePropertyChanged("AlertIdValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("Area");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public yesUnknownNoType PrintNotification {
            get {
                return this.printNotificationField;
            }
            set {
                this.printNotificationField = value;
                this.RaisePropertyChanged("PrintNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public yesUnknownNoType ScreenNotification {
            get {
                return this.screenNotificationField;
            }
            set {
                this.screenNotificationField = value;
                this.RaisePropertyChanged("ScreenNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType Global {
            get {
                return this.globalField;
            }
            set {
                this.globalField = value;
                this.RaisePropertyChanged("Global");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAmount : clsPmsBase {
        
        private string currencyCodeField;
        
        private int decimalsField;
        
        private string currencyTextField;
        
        private double valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Decimals {
            get {
                return this.decimalsField;
            }
            set {
                this.decimalsField = value;
                this.RaisePropertyChanged("Decimals");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CurrencyText {
            get {
                return this.currencyTextField;
            }
            set {
                this.currencyTextField = value;
                this.RaisePropertyChanged("CurrencyText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAmountPercent : clsPmsBase {
        
        private clsPmsTax[] taxesField;
        
        private double percentField;
        
        private string currencyCodeField;
        
        private double amountField;
        
        private int nmbrOfNightsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsTax[] Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
                this.RaisePropertyChanged("Taxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
                this.RaisePropertyChanged("Percent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int NmbrOfNights {
            get {
                return this.nmbrOfNightsField;
            }
            set {
                this.nmbrOfNightsField = value;
                this.RaisePropertyChanged("NmbrOfNights");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsAward : clsPmsBase {
        
        private clsPmsRequiredPointsInfo[] pointsField;
        
        private string awardCodeField;
        
        private System.DateTime awardBeginDateField;
        
        private System.DateTime awardEndDateField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsRequiredPointsInfo[] Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AwardCode {
            get {
                return this.awardCodeField;
            }
            set {
                this.awardCodeField = value;
                this.RaisePropertyChanged("AwardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime AwardBeginDate {
            get {
                return this.awardBeginDateField;
            }
            set {
                this.awardBeginDateField = value;
                this.RaisePropertyChanged("AwardBeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime AwardEndDate {
            get {
                return this.awardEndDateField;
            }
            set {
                this.awardEndDateField = value;
                this.RaisePropertyChanged("AwardEndDate");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBasicPropertyInfo : clsPmsBase {
        
        private string chainCodeField;
        
        private string brandCodeField;
        
        private string hotelCodeField;
        
        private string hotelNameField;
        
        private clsPmsAddress[] addresssesField;
        
        private clsPmsPhone[] phoneNumbersField;
        
        private clsPmsEmail[] emailAddressesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ChainCode {
            get {
                return this.chainCodeField;
            }
            set {
                this.chainCodeField = value;
                this.RaisePropertyChanged("ChainCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
                this.RaisePropertyChanged("BrandCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
                this.RaisePropertyChanged("HotelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string HotelName {
            get {
                return this.hotelNameField;
            }
            set {
                this.hotelNameField = value;
                this.RaisePropertyChanged("HotelName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsAddress[] Addressses {
            get {
                return this.addresssesField;
            }
            set {
                this.addresssesField = value;
                this.RaisePropertyChanged("Addressses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsPhone[] PhoneNumbers {
            get {
                return this.phoneNumbersField;
            }
            set {
                this.phoneNumbersField = value;
                this.RaisePropertyChanged("PhoneNumbers");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsEmail[] EmailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
                this.RaisePropertyChanged("EmailAddresses");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBeddingConfiguration : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int beddingIdField;
        
        private string beddingDesciptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int BeddingId {
            get {
                return this.beddingIdField;
            }
            set {
                this.beddingIdField = value;
                this.RaisePropertyChanged("BeddingId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BeddingDesciption {
            get {
                return this.beddingDesciptionField;
            }
            set {
                this.beddingDesciptionField = value;
                this.RaisePropertyChanged("BeddingDesciption");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBillingInstructionCode : clsPmsBase {
        
        private clsPmsGuestRph[] resGuestRPHField;
        
        private string billingCodeField;
        
        private string accountNumberField;
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private string authorizationCodeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsGuestRph[] ResGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
                this.RaisePropertyChanged("ResGuestRPH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BillingCode {
            get {
                return this.billingCodeField;
            }
            set {
                this.billingCodeField = value;
                this.RaisePropertyChanged("BillingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
                this.RaisePropertyChanged("AccountNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
                this.RaisePropertyChanged("AuthorizationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingChannel : clsPmsBase {
        
        private clsPmsCompanyName companyNameField;
        
        private yesUnknownNoType primaryField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingInvoice : clsPmsBase {
        
        private clsPmsBookingInvoiceBillItem[] billItemsField;
        
        private clsPmsBookingInvoiceBillTax[] billTaxesField;
        
        private clsPmsBookingInvoiceCreditCardSurcharge[] creditCardSurchargesField;
        
        private clsPmsUniqueId[] profileIDsField;
        
        private clsPmsUniqueId billNumberField;
        
        private string currentBalanceCurrencyCodeField;
        
        private string currentBalanceCurrencyTextField;
        
        private double currentBalanceValueField;
        
        private int folioViewNoField;
        
        private yesUnknownNoType nameActiveField;
        
        private string nameAccountName2Field;
        
        private string nameAccountName3Field;
        
        private string nameFamiliarNameField;
        
        private string nameFirstNameField;
        
        private string nameLanguageCodeField;
        
        private string nameLastNameField;
        
        private string nameMiddleNameField;
        
        private string nameNameOrderedField;
        
        private string nameNameSuffixField;
        
        private string nameNameTitleField;
        
        private string nameProfessionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBookingInvoiceBillItem[] BillItems {
            get {
                return this.billItemsField;
            }
            set {
                this.billItemsField = value;
                this.RaisePropertyChanged("BillItems");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsBookingInvoiceBillTax[] BillTaxes {
            get {
                return this.billTaxesField;
            }
            set {
                this.billTaxesField = value;
                this.RaisePropertyChanged("BillTaxes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsBookingInvoiceCreditCardSurcharge[] CreditCardSurcharges {
            get {
                return this.creditCardSurchargesField;
            }
            set {
                this.creditCardSurchargesField = value;
                this.RaisePropertyChanged("CreditCardSurcharges");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsUniqueId[] ProfileIDs {
            get {
                return this.profileIDsField;
            }
            set {
                this.profileIDsField = value;
                this.RaisePropertyChanged("ProfileIDs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public clsPmsUniqueId BillNumber {
            get {
                return this.billNumberField;
            }
            set {
                this.billNumberField = value;
                this.RaisePropertyChanged("BillNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrentBalanceCurrencyCode {
            get {
                return this.currentBalanceCurrencyCodeField;
            }
            set {
                this.currentBalanceCurrencyCodeField = value;
                this.RaisePropertyChanged("CurrentBalanceCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CurrentBalanceCurrencyText {
            get {
                return this.currentBalanceCurrencyTextField;
            }
            set {
                this.currentBalanceCurrencyTextField = value;
                this.RaisePropertyChanged("CurrentBalanceCurrencyText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double CurrentBalanceValue {
            get {
                return this.currentBalanceValueField;
            }
            set {
                this.currentBalanceValueField = value;
                this.RaisePropertyChanged("CurrentBalanceValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int FolioViewNo {
            get {
                return this.folioViewNoField;
            }
            set {
                this.folioViewNoField = value;
                this.RaisePropertyChanged("FolioViewNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType NameActive {
            get {
                return this.nameActiveField;
            }
            set {
                this.nameActiveField = value;
                this.RaisePropertyChanged("NameActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string NameAccountName2 {
            get {
                return this.nameAccountName2Field;
            }
            set {
                this.nameAccountName2Field = value;
                this.RaisePropertyChanged("NameAccountName2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string NameAccountName3 {
            get {
                return this.nameAccountName3Field;
            }
            set {
                this.nameAccountName3Field = value;
                this.RaisePropertyChanged("NameAccountName3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string NameFamiliarName {
            get {
                return this.nameFamiliarNameField;
            }
            set {
                this.nameFamiliarNameField = value;
                this.RaisePropertyChanged("NameFamiliarName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string NameFirstName {
            get {
                return this.nameFirstNameField;
            }
            set {
                this.nameFirstNameField = value;
                this.RaisePropertyChanged("NameFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string NameLanguageCode {
            get {
                return this.nameLanguageCodeField;
            }
            set {
                this.nameLanguageCodeField = value;
                this.RaisePropertyChanged("NameLanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string NameLastName {
            get {
                return this.nameLastNameField;
            }
            set {
                this.nameLastNameField = value;
                this.RaisePropertyChanged("NameLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string NameMiddleName {
            get {
                return this.nameMiddleNameField;
            }
            set {
                this.nameMiddleNameField = value;
                this.RaisePropertyChanged("NameMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string NameNameOrdered {
            get {
                return this.nameNameOrderedField;
            }
            set {
                this.nameNameOrderedField = value;
                this.RaisePropertyChanged("NameNameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string NameNameSuffix {
            get {
                return this.nameNameSuffixField;
            }
            set {
                this.nameNameSuffixField = value;
                this.RaisePropertyChanged("NameNameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string NameNameTitle {
            get {
                return this.nameNameTitleField;
            }
            set {
                this.nameNameTitleField = value;
                this.RaisePropertyChanged("NameNameTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string NameProfession {
            get {
                return this.nameProfessionField;
            }
            set {
                this.nameProfessionField = value;
                this.RaisePropertyChanged("NameProfession");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingInvoiceBillItem : clsPmsBase {
        
        private clsPmsUniqueId accountUniqueIdField;
        
        private clsPmsUniqueId vatCodeUniqueIdField;
        
        private string revenueGroupField;
        
        private string supplementField;
        
        private string referenceField;
        
        private int quantityField;
        
        private string accountValueField;
        
        private string amountCurrencyCodeField;
        
        private double amountValueField;
        
        private System.DateTime billDateField;
        
        private System.DateTime billTimeField;
        
        private string descriptionField;
        
        private string transactionCodeField;
        
        private string transactionNoField;
        
        private string originalRoomField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsUniqueId AccountUniqueId {
            get {
                return this.accountUniqueIdField;
            }
            set {
                this.accountUniqueIdField = value;
                this.RaisePropertyChanged("AccountUniqueId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsUniqueId VatCodeUniqueId {
            get {
                return this.vatCodeUniqueIdField;
            }
            set {
                this.vatCodeUniqueIdField = value;
                this.RaisePropertyChanged("VatCodeUniqueId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RevenueGroup {
            get {
                return this.revenueGroupField;
            }
            set {
                this.revenueGroupField = value;
                this.RaisePropertyChanged("RevenueGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Supplement {
            get {
                return this.supplementField;
            }
            set {
                this.supplementField = value;
                this.RaisePropertyChanged("Supplement");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("Reference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AccountValue {
            get {
                return this.accountValueField;
            }
            set {
                this.accountValueField = value;
                this.RaisePropertyChanged("AccountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime BillDate {
            get {
                return this.billDateField;
            }
            set {
                this.billDateField = value;
                this.RaisePropertyChanged("BillDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime BillTime {
            get {
                return this.billTimeField;
            }
            set {
                this.billTimeField = value;
                this.RaisePropertyChanged("BillTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
                this.RaisePropertyChanged("TransactionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TransactionNo {
            get {
                return this.transactionNoField;
            }
            set {
                this.transactionNoField = value;
                this.RaisePropertyChanged("TransactionNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string OriginalRoom {
            get {
                return this.originalRoomField;
            }
            set {
                this.originalRoomField = value;
                this.RaisePropertyChanged("OriginalRoom");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingInvoiceBillTax : clsPmsBase {
        
        private string vatAmountCurrencyCodeField;
        
        private double vatAmountValueField;
        
        private string vatAmountEuroCurrencyCodeField;
        
        private double vatAmountEuroValueField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VatAmountCurrencyCode {
            get {
                return this.vatAmountCurrencyCodeField;
            }
            set {
                this.vatAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("VatAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double VatAmountValue {
            get {
                return this.vatAmountValueField;
            }
            set {
                this.vatAmountValueField = value;
                this.RaisePropertyChanged("VatAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string VatAmountEuroCurrencyCode {
            get {
                return this.vatAmountEuroCurrencyCodeField;
            }
            set {
                this.vatAmountEuroCurrencyCodeField = value;
                this.RaisePropertyChanged("VatAmountEuroCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double VatAmountEuroValue {
            get {
                return this.vatAmountEuroValueField;
            }
            set {
                this.vatAmountEuroValueField = value;
                this.RaisePropertyChanged("VatAmountEuroValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingInvoiceCreditCardSurcharge : clsPmsBase {
        
        private string creditCardTypeField;
        
        private string surchargeAmountCurrencyCodeField;
        
        private double surchargeAmountValueField;
        
        private string surchargeThresholdCurrencyCodeField;
        
        private double surchargeThresholdValueField;
        
        private string taxAmountCurrencyCodeField;
        
        private double taxAmountValueField;
        
        private string totalBillAmountCurrencyCodeField;
        
        private double totalBillAmountValueField;
        
        private double surchargePercentageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
                this.RaisePropertyChanged("CreditCardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SurchargeAmountCurrencyCode {
            get {
                return this.surchargeAmountCurrencyCodeField;
            }
            set {
                this.surchargeAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("SurchargeAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double SurchargeAmountValue {
            get {
                return this.surchargeAmountValueField;
            }
            set {
                this.surchargeAmountValueField = value;
                this.RaisePropertyChanged("SurchargeAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SurchargeThresholdCurrencyCode {
            get {
                return this.surchargeThresholdCurrencyCodeField;
            }
            set {
                this.surchargeThresholdCurrencyCodeField = value;
                this.RaisePropertyChanged("SurchargeThresholdCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double SurchargeThresholdValue {
            get {
                return this.surchargeThresholdValueField;
            }
            set {
                this.surchargeThresholdValueField = value;
                this.RaisePropertyChanged("SurchargeThresholdValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TaxAmountCurrencyCode {
            get {
                return this.taxAmountCurrencyCodeField;
            }
            set {
                this.taxAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("TaxAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double TaxAmountValue {
            get {
                return this.taxAmountValueField;
            }
            set {
                this.taxAmountValueField = value;
                this.RaisePropertyChanged("TaxAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TotalBillAmountCurrencyCode {
            get {
                return this.totalBillAmountCurrencyCodeField;
            }
            set {
                this.totalBillAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalBillAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double TotalBillAmountValue {
            get {
                return this.totalBillAmountValueField;
            }
            set {
                this.totalBillAmountValueField = value;
                this.RaisePropertyChanged("TotalBillAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double SurchargePercentage {
            get {
                return this.surchargePercentageField;
            }
            set {
                this.surchargePercentageField = value;
                this.RaisePropertyChanged("SurchargePercentage");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPackage : clsPmsBase {
        
        private clsPmsBookingPackageCode[] packageCodesField;
        
        private clsPmsBookingPackageDetail[] packageDetailsField;
        
        private System.DateTime startDateField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endDateField;
        
        private System.DateTime endTimeField;
        
        private yesUnknownNoType addRateCombinedLineField;
        
        private yesUnknownNoType addRateSeprateLineField;
        
        private yesUnknownNoType includedInRateField;
        
        private yesUnknownNoType rateChangeIndicatorField;
        
        private yesUnknownNoType sellSeparateField;
        
        private yesUnknownNoType taxIncludedField;
        
        private double allowanceValueField;
        
        private string allowanceCurrencyCodeField;
        
        private double amountValueField;
        
        private string amountCurrencyCodeField;
        
        private double packageAmountValueField;
        
        private string packageAmountCurrencyCodeField;
        
        private double taxAmountValueField;
        
        private string taxAmountCurrencyCodeField;
        
        private string[] descriptionField;
        
        private string[] shortDescriptionField;
        
        private string[] longDescriptionField;
        
        private string calculationRuleField;
        
        private int minAdvanceBookingDaysField;
        
        private string packageCodeField;
        
        private string packageGroupCodeField;
        
        private string packageTypeField;
        
        private string roomClassField;
        
        private string postingRhythmField;
        
        private int quantityField;
        
        private string sourceField;
        
        private double totalDepositAmountField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBookingPackageCode[] PackageCodes {
            get {
                return this.packageCodesField;
            }
            set {
                this.packageCodesField = value;
                this.RaisePropertyChanged("PackageCodes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsBookingPackageDetail[] PackageDetails {
            get {
                return this.packageDetailsField;
            }
            set {
                this.packageDetailsField = value;
                this.RaisePropertyChanged("PackageDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("EndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesUnknownNoType AddRateCombinedLine {
            get {
                return this.addRateCombinedLineField;
            }
            set {
                this.addRateCombinedLineField = value;
                this.RaisePropertyChanged("AddRateCombinedLine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public yesUnknownNoType AddRateSeprateLine {
            get {
                return this.addRateSeprateLineField;
            }
            set {
                this.addRateSeprateLineField = value;
                this.RaisePropertyChanged("AddRateSeprateLine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public yesUnknownNoType IncludedInRate {
            get {
                return this.includedInRateField;
            }
            set {
                this.includedInRateField = value;
                this.RaisePropertyChanged("IncludedInRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType RateChangeIndicator {
            get {
                return this.rateChangeIndicatorField;
            }
            set {
                this.rateChangeIndicatorField = value;
                this.RaisePropertyChanged("RateChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public yesUnknownNoType SellSeparate {
            get {
                return this.sellSeparateField;
            }
            set {
                this.sellSeparateField = value;
                this.RaisePropertyChanged("SellSeparate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesUnknownNoType TaxIncluded {
            get {
                return this.taxIncludedField;
            }
            set {
                this.taxIncludedField = value;
                this.RaisePropertyChanged("TaxIncluded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double AllowanceValue {
            get {
                return this.allowanceValueField;
            }
            set {
                this.allowanceValueField = value;
                this.RaisePropertyChanged("AllowanceValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string AllowanceCurrencyCode {
            get {
                return this.allowanceCurrencyCodeField;
            }
            set {
                this.allowanceCurrencyCodeField = value;
                this.RaisePropertyChanged("AllowanceCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double PackageAmountValue {
            get {
                return this.packageAmountValueField;
            }
            set {
                this.packageAmountValueField = value;
                this.RaisePropertyChanged("PackageAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PackageAmountCurrencyCode {
            get {
                return this.packageAmountCurrencyCodeField;
            }
            set {
                this.packageAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("PackageAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double TaxAmountValue {
            get {
                return this.taxAmountValueField;
            }
            set {
                this.taxAmountValueField = value;
                this.RaisePropertyChanged("TaxAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string TaxAmountCurrencyCode {
            get {
                return this.taxAmountCurrencyCodeField;
            }
            set {
                this.taxAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("TaxAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        public string[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public string[] ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
                this.RaisePropertyChanged("ShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public string[] LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string CalculationRule {
            get {
                return this.calculationRuleField;
            }
            set {
                this.calculationRuleField = value;
                this.RaisePropertyChanged("CalculationRule");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int MinAdvanceBookingDays {
            get {
                return this.minAdvanceBookingDaysField;
            }
            set {
                this.minAdvanceBookingDaysField = value;
                this.RaisePropertyChanged("MinAdvanceBookingDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PackageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
                this.RaisePropertyChanged("PackageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string PackageGroupCode {
            get {
                return this.packageGroupCodeField;
            }
            set {
                this.packageGroupCodeField = value;
                this.RaisePropertyChanged("PackageGroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
                this.RaisePropertyChanged("PackageType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string RoomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("RoomClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string PostingRhythm {
            get {
                return this.postingRhythmField;
            }
            set {
                this.postingRhythmField = value;
                this.RaisePropertyChanged("PostingRhythm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public double TotalDepositAmount {
            get {
                return this.totalDepositAmountField;
            }
            set {
                this.totalDepositAmountField = value;
                this.RaisePropertyChanged("TotalDepositAmount");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPackageCode : clsPmsBase {
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPackageDetail : clsPmsBase {
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private yesUnknownNoType quantityAvailableField;
        
        private yesUnknownNoType rateAvailableField;
        
        private yesUnknownNoType restrictionField;
        
        private double allowanceValueField;
        
        private string allowanceCurrencyCodeField;
        
        private double amountValueField;
        
        private string amountCurrencyCodeField;
        
        private double taxAmountValueField;
        
        private string taxAmountCurrencyCodeField;
        
        private string dowField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType QuantityAvailable {
            get {
                return this.quantityAvailableField;
            }
            set {
                this.quantityAvailableField = value;
                this.RaisePropertyChanged("QuantityAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesUnknownNoType RateAvailable {
            get {
                return this.rateAvailableField;
            }
            set {
                this.rateAvailableField = value;
                this.RaisePropertyChanged("RateAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesUnknownNoType Restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                this.RaisePropertyChanged("Restriction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double AllowanceValue {
            get {
                return this.allowanceValueField;
            }
            set {
                this.allowanceValueField = value;
                this.RaisePropertyChanged("AllowanceValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AllowanceCurrencyCode {
            get {
                return this.allowanceCurrencyCodeField;
            }
            set {
                this.allowanceCurrencyCodeField = value;
                this.RaisePropertyChanged("AllowanceCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double TaxAmountValue {
            get {
                return this.taxAmountValueField;
            }
            set {
                this.taxAmountValueField = value;
                this.RaisePropertyChanged("TaxAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TaxAmountCurrencyCode {
            get {
                return this.taxAmountCurrencyCodeField;
            }
            set {
                this.taxAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("TaxAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Dow {
            get {
                return this.dowField;
            }
            set {
                this.dowField = value;
                this.RaisePropertyChanged("Dow");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPayMethod : clsPmsBase {
        
        private string paymentMethodSourceField;
        
        private string paymentMethodTypeField;
        
        private string paymentMethodValueField;
        
        private string ownerField;
        
        private int windowField;
        
        private string last4digitsField;
        
        private clsPmsCard paymentCardField;
        
        private clsPmsAmount approvalAmountField;
        
        private string ruleDescriptionField;
        
        private int authorizationRuleNumberField;
        
        private string accountCodeField;
        
        private clsPmsAmount amountOrPercentageField;
        
        private string swipedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PaymentMethodSource {
            get {
                return this.paymentMethodSourceField;
            }
            set {
                this.paymentMethodSourceField = value;
                this.RaisePropertyChanged("PaymentMethodSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaymentMethodType {
            get {
                return this.paymentMethodTypeField;
            }
            set {
                this.paymentMethodTypeField = value;
                this.RaisePropertyChanged("PaymentMethodType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PaymentMethodValue {
            get {
                return this.paymentMethodValueField;
            }
            set {
                this.paymentMethodValueField = value;
                this.RaisePropertyChanged("PaymentMethodValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
                this.RaisePropertyChanged("Window");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Last4digits {
            get {
                return this.last4digitsField;
            }
            set {
                this.last4digitsField = value;
                this.RaisePropertyChanged("Last4digits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public clsPmsCard PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
                this.RaisePropertyChanged("PaymentCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public clsPmsAmount ApprovalAmount {
            get {
                return this.approvalAmountField;
            }
            set {
                this.approvalAmountField = value;
                this.RaisePropertyChanged("ApprovalAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RuleDescription {
            get {
                return this.ruleDescriptionField;
            }
            set {
                this.ruleDescriptionField = value;
                this.RaisePropertyChanged("RuleDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int AuthorizationRuleNumber {
            get {
                return this.authorizationRuleNumberField;
            }
            set {
                this.authorizationRuleNumberField = value;
                this.RaisePropertyChanged("AuthorizationRuleNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
                this.RaisePropertyChanged("AccountCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public clsPmsAmount AmountOrPercentage {
            get {
                return this.amountOrPercentageField;
            }
            set {
                this.amountOrPercentageField = value;
                this.RaisePropertyChanged("AmountOrPercentage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Swiped {
            get {
                return this.swipedField;
            }
            set {
                this.swipedField = value;
                this.RaisePropertyChanged("Swiped");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPayRouting : clsPmsBase {
        
        private string routingTypeField;
        
        private string routingInstructionsIdField;
        
        private string resortField;
        
        private clsPmsUniqueId resvNameIDField;
        
        private clsPmsRoutingInstructionCode[] routingCodesField;
        
        private clsPmsUniqueId billToNameIDField;
        
        private System.DateTime beginDateField;
        
        private clsPmsUniqueId toResvNameIDField;
        
        private double billingInstructionCodeField;
        
        private System.DateTime endDateField;
        
        private yesUnknownNoType addTransactionField;
        
        private clsPmsUniqueId addressIDField;
        
        private clsPmsUniqueId authorizerIDField;
        
        private string requestedByField;
        
        private string accountCodeField;
        
        private double creditLimitField;
        
        private double limitUsedField;
        
        private string commentsField;
        
        private yesUnknownNoType declinedField;
        
        private string declinedByField;
        
        private string compVoucherNoField;
        
        private double compCoversField;
        
        private string compTypeCodeField;
        
        private int routingPercentField;
        
        private string routingLimitTypeField;
        
        private clsPmsUniqueId membershipIDField;
        
        private yesUnknownNoType day1Field;
        
        private yesUnknownNoType day2Field;
        
        private yesUnknownNoType day3Field;
        
        private yesUnknownNoType day4Field;
        
        private yesUnknownNoType day5Field;
        
        private yesUnknownNoType day6Field;
        
        private yesUnknownNoType day7Field;
        
        private string dayStringField;
        
        private yesUnknownNoType dailyField;
        
        private string routingInstructionField;
        
        private string ownerField;
        
        private int windowField;
        
        private string roomField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RoutingType {
            get {
                return this.routingTypeField;
            }
            set {
                this.routingTypeField = value;
                this.RaisePropertyChanged("RoutingType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RoutingInstructionsId {
            get {
                return this.routingInstructionsIdField;
            }
            set {
                this.routingInstructionsIdField = value;
                this.RaisePropertyChanged("RoutingInstructionsId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("Resort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsUniqueId ResvNameID {
            get {
                return this.resvNameIDField;
            }
            set {
                this.resvNameIDField = value;
                this.RaisePropertyChanged("ResvNameID");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsRoutingInstructionCode[] RoutingCodes {
            get {
                return this.routingCodesField;
            }
            set {
                this.routingCodesField = value;
                this.RaisePropertyChanged("RoutingCodes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public clsPmsUniqueId BillToNameID {
            get {
                return this.billToNameIDField;
            }
            set {
                this.billToNameIDField = value;
                this.RaisePropertyChanged("BillToNameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("BeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public clsPmsUniqueId ToResvNameID {
            get {
                return this.toResvNameIDField;
            }
            set {
                this.toResvNameIDField = value;
                this.RaisePropertyChanged("ToResvNameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double BillingInstructionCode {
            get {
                return this.billingInstructionCodeField;
            }
            set {
                this.billingInstructionCodeField = value;
                this.RaisePropertyChanged("BillingInstructionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public yesUnknownNoType AddTransaction {
            get {
                return this.addTransactionField;
            }
            set {
                this.addTransactionField = value;
                this.RaisePropertyChanged("AddTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public clsPmsUniqueId AddressID {
            get {
                return this.addressIDField;
            }
            set {
                this.addressIDField = value;
                this.RaisePropertyChanged("AddressID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public clsPmsUniqueId AuthorizerID {
            get {
                return this.authorizerIDField;
            }
            set {
                this.authorizerIDField = value;
                this.RaisePropertyChanged("AuthorizerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string RequestedBy {
            get {
                return this.requestedByField;
            }
            set {
                this.requestedByField = value;
                this.RaisePropertyChanged("RequestedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
                this.RaisePropertyChanged("AccountCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public double CreditLimit {
            get {
                return this.creditLimitField;
            }
            set {
                this.creditLimitField = value;
                this.RaisePropertyChanged("CreditLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double LimitUsed {
            get {
                return this.limitUsedField;
            }
            set {
                this.limitUsedField = value;
                this.RaisePropertyChanged("LimitUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public yesUnknownNoType Declined {
            get {
                return this.declinedField;
            }
            set {
                this.declinedField = value;
                this.RaisePropertyChanged("Declined");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string DeclinedBy {
            get {
                return this.declinedByField;
            }
            set {
                this.declinedByField = value;
                this.RaisePropertyChanged("DeclinedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string CompVoucherNo {
            get {
                return this.compVoucherNoField;
            }
            set {
                this.compVoucherNoField = value;
                this.RaisePropertyChanged("CompVoucherNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public double CompCovers {
            get {
                return this.compCoversField;
            }
            set {
                this.compCoversField = value;
                this.RaisePropertyChanged("CompCovers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string CompTypeCode {
            get {
                return this.compTypeCodeField;
            }
            set {
                this.compTypeCodeField = value;
                this.RaisePropertyChanged("CompTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int RoutingPercent {
            get {
                return this.routingPercentField;
            }
            set {
                this.routingPercentField = value;
                this.RaisePropertyChanged("RoutingPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string RoutingLimitType {
            get {
                return this.routingLimitTypeField;
            }
            set {
                this.routingLimitTypeField = value;
                this.RaisePropertyChanged("RoutingLimitType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public clsPmsUniqueId MembershipID {
            get {
                return this.membershipIDField;
            }
            set {
                this.membershipIDField = value;
                this.RaisePropertyChanged("MembershipID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public yesUnknownNoType Day1 {
            get {
                return this.day1Field;
            }
            set {
                this.day1Field = value;
                this.RaisePropertyChanged("Day1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public yesUnknownNoType Day2 {
            get {
                return this.day2Field;
            }
            set {
                this.day2Field = value;
                this.RaisePropertyChanged("Day2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public yesUnknownNoType Day3 {
            get {
                return this.day3Field;
            }
            set {
                this.day3Field = value;
                this.RaisePropertyChanged("Day3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public yesUnknownNoType Day4 {
            get {
                return this.day4Field;
            }
            set {
                this.day4Field = value;
                this.RaisePropertyChanged("Day4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public yesUnknownNoType Day5 {
            get {
                return this.day5Field;
            }
            set {
                this.day5Field = value;
                this.RaisePropertyChanged("Day5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public yesUnknownNoType Day6 {
            get {
                return this.day6Field;
            }
            set {
                this.day6Field = value;
                this.RaisePropertyChanged("Day6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public yesUnknownNoType Day7 {
            get {
                return this.day7Field;
            }
            set {
                this.day7Field = value;
                this.RaisePropertyChanged("Day7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string DayString {
            get {
                return this.dayStringField;
            }
            set {
                this.dayStringField = value;
                this.RaisePropertyChanged("DayString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public yesUnknownNoType Daily {
            get {
                return this.dailyField;
            }
            set {
                this.dailyField = value;
                this.RaisePropertyChanged("Daily");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string RoutingInstruction {
            get {
                return this.routingInstructionField;
            }
            set {
                this.routingInstructionField = value;
                this.RaisePropertyChanged("RoutingInstruction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
                this.RaisePropertyChanged("Window");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
                this.RaisePropertyChanged("Room");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingPreference : clsPmsBase {
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string preferenceTypeField;
        
        private string otherPreferenceTypeField;
        
        private string preferenceDescriptionField;
        
        private string preferenceValueField;
        
        private string resortCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PreferenceType {
            get {
                return this.preferenceTypeField;
            }
            set {
                this.preferenceTypeField = value;
                this.RaisePropertyChanged("PreferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string OtherPreferenceType {
            get {
                return this.otherPreferenceTypeField;
            }
            set {
                this.otherPreferenceTypeField = value;
                this.RaisePropertyChanged("OtherPreferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PreferenceDescription {
            get {
                return this.preferenceDescriptionField;
            }
            set {
                this.preferenceDescriptionField = value;
                this.RaisePropertyChanged("PreferenceDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PreferenceValue {
            get {
                return this.preferenceValueField;
            }
            set {
                this.preferenceValueField = value;
                this.RaisePropertyChanged("PreferenceValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ResortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("ResortCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingRateDetails : clsPmsBase {
        
        private string refundField;
        
        private string memberField;
        
        private string restrictionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Refund {
            get {
                return this.refundField;
            }
            set {
                this.refundField = value;
                this.RaisePropertyChanged("Refund");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
                this.RaisePropertyChanged("Member");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                this.RaisePropertyChanged("Restriction");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingRatePlan : clsPmsBase {
        
        private clsPmsAdditionalDetail[] additionalDetailsField;
        
        private clsPmsGuarantee[] guaranteeDetailsField;
        
        private clsPmsAmenity[] mealPlanCodesField;
        
        private clsPmsBookingPackage[] packagesField;
        
        private clsPmsCommission commissionField;
        
        private clsPmsDiscount discountField;
        
        private clsPmsGdsFlags gdsFlagsField;
        
        private clsPmsRatePlanInclusions[] ratePlanInclusionsField;
        
        private yesUnknownNoType commissionYnField;
        
        private yesUnknownNoType hasPackageField;
        
        private yesUnknownNoType holdField;
        
        private yesUnknownNoType mandatoryDepositField;
        
        private yesUnknownNoType rankRateField;
        
        private yesUnknownNoType redemRateField;
        
        private yesUnknownNoType repeatPostingRhythmField;
        
        private yesUnknownNoType suppressRateField;
        
        private yesUnknownNoType taxInclusiveField;
        
        private yesUnknownNoType discountRatePercentField;
        
        private double discountRateAmountField;
        
        private int postingRhythmNightsField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private System.DateTime cancellationDateTimeField;
        
        private double depositAmountField;
        
        private double depositDueAmountField;
        
        private System.DateTime depositDueDateField;
        
        private string ratePlanDescriptionField;
        
        private string ratePlanShortDescriptionField;
        
        private string awardTypeField;
        
        private string ratePlanCategoryField;
        
        private string ratePlanCodeField;
        
        private string ratePlanNameField;
        
        private string promotionCodeField;
        
        private string qualifyingIdTypeField;
        
        private string qualifyingIdValueField;
        
        private string commissionCodeField;
        
        private string asbRateCycleField;
        
        private string blockNameField;
        
        private string rateTypeIndicatorField;
        
        private string postingRhythmField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsAdditionalDetail[] AdditionalDetails {
            get {
                return this.additionalDetailsField;
            }
            set {
                this.additionalDetailsField = value;
                this.RaisePropertyChanged("AdditionalDetails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsGuarantee[] GuaranteeDetails {
            get {
                return this.guaranteeDetailsField;
            }
            set {
                this.guaranteeDetailsField = value;
                this.RaisePropertyChanged("GuaranteeDetails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsAmenity[] MealPlanCodes {
            get {
                return this.mealPlanCodesField;
            }
            set {
                this.mealPlanCodesField = value;
                this.RaisePropertyChanged("MealPlanCodes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsBookingPackage[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public clsPmsCommission Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
                this.RaisePropertyChanged("Commission");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public clsPmsDiscount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public clsPmsGdsFlags GdsFlags {
            get {
                return this.gdsFlagsField;
            }
            set {
                this.gdsFlagsField = value;
                this.RaisePropertyChanged("GdsFlags");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsRatePlanInclusions[] RatePlanInclusions {
            get {
                return this.ratePlanInclusionsField;
            }
            set {
                this.ratePlanInclusionsField = value;
                this.RaisePropertyChanged("RatePlanInclusions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public yesUnknownNoType CommissionYn {
            get {
                return this.commissionYnField;
            }
            set {
                this.commissionYnField = value;
                this.RaisePropertyChanged("CommissionYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType HasPackage {
            get {
                return this.hasPackageField;
            }
            set {
                this.hasPackageField = value;
                this.RaisePropertyChanged("HasPackage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public yesUnknownNoType Hold {
            get {
                return this.holdField;
            }
            set {
                this.holdField = value;
                this.RaisePropertyChanged("Hold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesUnknownNoType MandatoryDeposit {
            get {
                return this.mandatoryDepositField;
            }
            set {
                this.mandatoryDepositField = value;
                this.RaisePropertyChanged("MandatoryDeposit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesUnknownNoType RankRate {
            get {
                return this.rankRateField;
            }
            set {
                this.rankRateField = value;
                this.RaisePropertyChanged("RankRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesUnknownNoType RedemRate {
            get {
                return this.redemRateField;
            }
            set {
                this.redemRateField = value;
                this.RaisePropertyChanged("RedemRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesUnknownNoType RepeatPostingRhythm {
            get {
                return this.repeatPostingRhythmField;
            }
            set {
                this.repeatPostingRhythmField = value;
                this.RaisePropertyChanged("RepeatPostingRhythm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public yesUnknownNoType SuppressRate {
            get {
                return this.suppressRateField;
            }
            set {
                this.suppressRateField = value;
                this.RaisePropertyChanged("SuppressRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public yesUnknownNoType TaxInclusive {
            get {
                return this.taxInclusiveField;
            }
            set {
                this.taxInclusiveField = value;
                this.RaisePropertyChanged("TaxInclusive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public yesUnknownNoType DiscountRatePercent {
            get {
                return this.discountRatePercentField;
            }
            set {
                this.discountRatePercentField = value;
                this.RaisePropertyChanged("DiscountRatePercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double DiscountRateAmount {
            get {
                return this.discountRateAmountField;
            }
            set {
                this.discountRateAmountField = value;
                this.RaisePropertyChanged("DiscountRateAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int PostingRhythmNights {
            get {
                return this.postingRhythmNightsField;
            }
            set {
                this.postingRhythmNightsField = value;
                this.RaisePropertyChanged("PostingRhythmNights");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime CancellationDateTime {
            get {
                return this.cancellationDateTimeField;
            }
            set {
                this.cancellationDateTimeField = value;
                this.RaisePropertyChanged("CancellationDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public double DepositAmount {
            get {
                return this.depositAmountField;
            }
            set {
                this.depositAmountField = value;
                this.RaisePropertyChanged("DepositAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public double DepositDueAmount {
            get {
                return this.depositDueAmountField;
            }
            set {
                this.depositDueAmountField = value;
                this.RaisePropertyChanged("DepositDueAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public System.DateTime DepositDueDate {
            get {
                return this.depositDueDateField;
            }
            set {
                this.depositDueDateField = value;
                this.RaisePropertyChanged("DepositDueDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string RatePlanDescription {
            get {
                return this.ratePlanDescriptionField;
            }
            set {
                this.ratePlanDescriptionField = value;
                this.RaisePropertyChanged("RatePlanDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string RatePlanShortDescription {
            get {
                return this.ratePlanShortDescriptionField;
            }
            set {
                this.ratePlanShortDescriptionField = value;
                this.RaisePropertyChanged("RatePlanShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string AwardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                this.RaisePropertyChanged("AwardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string RatePlanCategory {
            get {
                return this.ratePlanCategoryField;
            }
            set {
                this.ratePlanCategoryField = value;
                this.RaisePropertyChanged("RatePlanCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string RatePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
                this.RaisePropertyChanged("RatePlanCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string RatePlanName {
            get {
                return this.ratePlanNameField;
            }
            set {
                this.ratePlanNameField = value;
                this.RaisePropertyChanged("RatePlanName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string QualifyingIdType {
            get {
                return this.qualifyingIdTypeField;
            }
            set {
                this.qualifyingIdTypeField = value;
                this.RaisePropertyChanged("QualifyingIdType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string QualifyingIdValue {
            get {
                return this.qualifyingIdValueField;
            }
            set {
                this.qualifyingIdValueField = value;
                this.RaisePropertyChanged("QualifyingIdValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string CommissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("CommissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string AsbRateCycle {
            get {
                return this.asbRateCycleField;
            }
            set {
                this.asbRateCycleField = value;
                this.RaisePropertyChanged("AsbRateCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string BlockName {
            get {
                return this.blockNameField;
            }
            set {
                this.blockNameField = value;
                this.RaisePropertyChanged("BlockName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string RateTypeIndicator {
            get {
                return this.rateTypeIndicatorField;
            }
            set {
                this.rateTypeIndicatorField = value;
                this.RaisePropertyChanged("RateTypeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string PostingRhythm {
            get {
                return this.postingRhythmField;
            }
            set {
                this.postingRhythmField = value;
                this.RaisePropertyChanged("PostingRhythm");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingReservationPayment : clsPmsBase {
        
        private clsPmsCard cardField;
        
        private string paymentTypeField;
        
        private int windowField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCard Card {
            get {
                return this.cardField;
            }
            set {
                this.cardField = value;
                this.RaisePropertyChanged("Card");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
                this.RaisePropertyChanged("Window");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingReservationVoucher : clsPmsBase {
        
        private string certificateCodeField;
        
        private string certificateIDSourceField;
        
        private pmsUniqueIDType certificateIDTypeField;
        
        private string certificateIDValueField;
        
        private string certificateNumberField;
        
        private string rateCodeField;
        
        private System.DateTime stayDateField;
        
        private string voucherDescriptionField;
        
        private string voucherNumberField;
        
        private pmsVoucherType voucherTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CertificateCode {
            get {
                return this.certificateCodeField;
            }
            set {
                this.certificateCodeField = value;
                this.RaisePropertyChanged("CertificateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CertificateIDSource {
            get {
                return this.certificateIDSourceField;
            }
            set {
                this.certificateIDSourceField = value;
                this.RaisePropertyChanged("CertificateIDSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public pmsUniqueIDType CertificateIDType {
            get {
                return this.certificateIDTypeField;
            }
            set {
                this.certificateIDTypeField = value;
                this.RaisePropertyChanged("CertificateIDType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CertificateIDValue {
            get {
                return this.certificateIDValueField;
            }
            set {
                this.certificateIDValueField = value;
                this.RaisePropertyChanged("CertificateIDValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
                this.RaisePropertyChanged("CertificateNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime StayDate {
            get {
                return this.stayDateField;
            }
            set {
                this.stayDateField = value;
                this.RaisePropertyChanged("StayDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string VoucherDescription {
            get {
                return this.voucherDescriptionField;
            }
            set {
                this.voucherDescriptionField = value;
                this.RaisePropertyChanged("VoucherDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public pmsVoucherType VoucherType {
            get {
                return this.voucherTypeField;
            }
            set {
                this.voucherTypeField = value;
                this.RaisePropertyChanged("VoucherType");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingRoomDetails : clsPmsBase {
        
        private int roomIdField;
        
        private string genericDoorLockKeyField;
        
        private string parentRoomField;
        
        private string vingCardGroupField;
        
        private int bedsField;
        
        private int maxPaxField;
        
        private yesUnknownNoType nonSmokingField;
        
        private string disabledField;
        
        private int locationIdField;
        
        private string floorField;
        
        private int styleIdField;
        
        private string styleDescField;
        
        private int standardIdField;
        
        private string standardDescField;
        
        private string roomStatusField;
        
        private string sortKeyField;
        
        private string descriptionField;
        
        private string exposureField;
        
        private string locationDescField;
        
        private string roomNoField;
        
        private string roomTypeCodeField;
        
        private clsPmsAmenity[] amenitiesField;
        
        private clsPmsBeddingConfiguration[] beddingConfigurationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RoomId {
            get {
                return this.roomIdField;
            }
            set {
                this.roomIdField = value;
                this.RaisePropertyChanged("RoomId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GenericDoorLockKey {
            get {
                return this.genericDoorLockKeyField;
            }
            set {
                this.genericDoorLockKeyField = value;
                this.RaisePropertyChanged("GenericDoorLockKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ParentRoom {
            get {
                return this.parentRoomField;
            }
            set {
                this.parentRoomField = value;
                this.RaisePropertyChanged("ParentRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string VingCardGroup {
            get {
                return this.vingCardGroupField;
            }
            set {
                this.vingCardGroupField = value;
                this.RaisePropertyChanged("VingCardGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Beds {
            get {
                return this.bedsField;
            }
            set {
                this.bedsField = value;
                this.RaisePropertyChanged("Beds");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int MaxPax {
            get {
                return this.maxPaxField;
            }
            set {
                this.maxPaxField = value;
                this.RaisePropertyChanged("MaxPax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesUnknownNoType NonSmoking {
            get {
                return this.nonSmokingField;
            }
            set {
                this.nonSmokingField = value;
                this.RaisePropertyChanged("NonSmoking");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
                this.RaisePropertyChanged("Disabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int LocationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
                this.RaisePropertyChanged("LocationId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Floor {
            get {
                return this.floorField;
            }
            set {
                this.floorField = value;
                this.RaisePropertyChanged("Floor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int StyleId {
            get {
                return this.styleIdField;
            }
            set {
                this.styleIdField = value;
                this.RaisePropertyChanged("StyleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string StyleDesc {
            get {
                return this.styleDescField;
            }
            set {
                this.styleDescField = value;
                this.RaisePropertyChanged("StyleDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int StandardId {
            get {
                return this.standardIdField;
            }
            set {
                this.standardIdField = value;
                this.RaisePropertyChanged("StandardId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string StandardDesc {
            get {
                return this.standardDescField;
            }
            set {
                this.standardDescField = value;
                this.RaisePropertyChanged("StandardDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string RoomStatus {
            get {
                return this.roomStatusField;
            }
            set {
                this.roomStatusField = value;
                this.RaisePropertyChanged("RoomStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string SortKey {
            get {
                return this.sortKeyField;
            }
            set {
                this.sortKeyField = value;
                this.RaisePropertyChanged("SortKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Exposure {
            get {
                return this.exposureField;
            }
            set {
                this.exposureField = value;
                this.RaisePropertyChanged("Exposure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string LocationDesc {
            get {
                return this.locationDescField;
            }
            set {
                this.locationDescField = value;
                this.RaisePropertyChanged("LocationDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string RoomNo {
            get {
                return this.roomNoField;
            }
            set {
                this.roomNoField = value;
                this.RaisePropertyChanged("RoomNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public clsPmsAmenity[] Amenities {
            get {
                return this.amenitiesField;
            }
            set {
                this.amenitiesField = value;
                this.RaisePropertyChanged("Amenities");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public clsPmsBeddingConfiguration[] BeddingConfigurations {
            get {
                return this.beddingConfigurationsField;
            }
            set {
                this.beddingConfigurationsField = value;
                this.RaisePropertyChanged("BeddingConfigurations");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsCard : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime updateDateField;
        
        private System.DateTime inactiveDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string creditCardCodeField;
        
        private string cardHolderNameField;
        
        private long cardIdField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private string seriesCodeField;
        
        private string track2Field;
        
        private string cardTypeField;
        
        private string otherCardTypeField;
        
        private yesUnknownNoType chipAndPinField;
        
        private string vaultedCardIDField;
        
        private string lastFourDigitsField;
        
        private string cardNumberField;
        
        private string maskField;
        
        private string tokenField;
        
        private string tokenProviderIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CreditCardCode {
            get {
                return this.creditCardCodeField;
            }
            set {
                this.creditCardCodeField = value;
                this.RaisePropertyChanged("CreditCardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
                this.RaisePropertyChanged("CardHolderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
                this.RaisePropertyChanged("CardId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("SeriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Track2 {
            get {
                return this.track2Field;
            }
            set {
                this.track2Field = value;
                this.RaisePropertyChanged("Track2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("CardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string OtherCardType {
            get {
                return this.otherCardTypeField;
            }
            set {
                this.otherCardTypeField = value;
                this.RaisePropertyChanged("OtherCardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public yesUnknownNoType ChipAndPin {
            get {
                return this.chipAndPinField;
            }
            set {
                this.chipAndPinField = value;
                this.RaisePropertyChanged("ChipAndPin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string VaultedCardID {
            get {
                return this.vaultedCardIDField;
            }
            set {
                this.vaultedCardIDField = value;
                this.RaisePropertyChanged("VaultedCardID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string LastFourDigits {
            get {
                return this.lastFourDigitsField;
            }
            set {
                this.lastFourDigitsField = value;
                this.RaisePropertyChanged("LastFourDigits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Mask {
            get {
                return this.maskField;
            }
            set {
                this.maskField = value;
                this.RaisePropertyChanged("Mask");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string TokenProviderID {
            get {
                return this.tokenProviderIDField;
            }
            set {
                this.tokenProviderIDField = value;
                this.RaisePropertyChanged("TokenProviderID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsComment : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string commentIdField;
        
        private string commentOriginatorCodeField;
        
        private string commentTitleField;
        
        private string commentTypeField;
        
        private yesUnknownNoType guestViewableField;
        
        private yesUnknownNoType internalYNField;
        
        private yesUnknownNoType globalYNField;
        
        private string commentItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CommentId {
            get {
                return this.commentIdField;
            }
            set {
                this.commentIdField = value;
                this.RaisePropertyChanged("CommentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CommentOriginatorCode {
            get {
                return this.commentOriginatorCodeField;
            }
            set {
                this.commentOriginatorCodeField = value;
                this.RaisePropertyChanged("CommentOriginatorCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CommentTitle {
            get {
                return this.commentTitleField;
            }
            set {
                this.commentTitleField = value;
                this.RaisePropertyChanged("CommentTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CommentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
                this.RaisePropertyChanged("CommentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesUnknownNoType GuestViewable {
            get {
                return this.guestViewableField;
            }
            set {
                this.guestViewableField = value;
                this.RaisePropertyChanged("GuestViewable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesUnknownNoType InternalYN {
            get {
                return this.internalYNField;
            }
            set {
                this.internalYNField = value;
                this.RaisePropertyChanged("InternalYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesUnknownNoType GlobalYN {
            get {
                return this.globalYNField;
            }
            set {
                this.globalYNField = value;
                this.RaisePropertyChanged("GlobalYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CommentItems {
            get {
                return this.commentItemsField;
            }
            set {
                this.commentItemsField = value;
                this.RaisePropertyChanged("CommentItems");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsCompanyInfo : clsPmsBase {
        
        private string companyNameField;
        
        private string companyCodeField;
        
        private clsPmsAddress[] addressInfoField;
        
        private clsPmsPhone[] telephoneInfoField;
        
        private clsPmsEmail[] emailField;
        
        private clsPmsProfile[] contactPersonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
                this.RaisePropertyChanged("CompanyCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsAddress[] AddressInfo {
            get {
                return this.addressInfoField;
            }
            set {
                this.addressInfoField = value;
                this.RaisePropertyChanged("AddressInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsPhone[] TelephoneInfo {
            get {
                return this.telephoneInfoField;
            }
            set {
                this.telephoneInfoField = value;
                this.RaisePropertyChanged("TelephoneInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsEmail[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsProfile[] ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
                this.RaisePropertyChanged("ContactPerson");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsCompanyName : clsPmsBase {
        
        private string codeField;
        
        private string codeContextField;
        
        private string companyShortNameField;
        
        private string departmentField;
        
        private string divisionField;
        
        private string travelSectorField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodeContext {
            get {
                return this.codeContextField;
            }
            set {
                this.codeContextField = value;
                this.RaisePropertyChanged("CodeContext");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CompanyShortName {
            get {
                return this.companyShortNameField;
            }
            set {
                this.companyShortNameField = value;
                this.RaisePropertyChanged("CompanyShortName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
                this.RaisePropertyChanged("Division");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TravelSector {
            get {
                return this.travelSectorField;
            }
            set {
                this.travelSectorField = value;
                this.RaisePropertyChanged("TravelSector");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsConfirmation : clsPmsBase {
        
        private string emailField;
        
        private string optionalEmailField;
        
        private string addresseeNameField;
        
        private string addressField;
        
        private string telephoneField;
        
        private string languageIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OptionalEmail {
            get {
                return this.optionalEmailField;
            }
            set {
                this.optionalEmailField = value;
                this.RaisePropertyChanged("OptionalEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AddresseeName {
            get {
                return this.addresseeNameField;
            }
            set {
                this.addresseeNameField = value;
                this.RaisePropertyChanged("AddresseeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
                this.RaisePropertyChanged("Telephone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string LanguageId {
            get {
                return this.languageIdField;
            }
            set {
                this.languageIdField = value;
                this.RaisePropertyChanged("LanguageId");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsDeadline : clsPmsBase {
        
        private System.DateTime absoluteDeadlineField;
        
        private string offsetTimeUnitField;
        
        private int offsetUnitMultiplierField;
        
        private string offsetDropTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime AbsoluteDeadline {
            get {
                return this.absoluteDeadlineField;
            }
            set {
                this.absoluteDeadlineField = value;
                this.RaisePropertyChanged("AbsoluteDeadline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OffsetTimeUnit {
            get {
                return this.offsetTimeUnitField;
            }
            set {
                this.offsetTimeUnitField = value;
                this.RaisePropertyChanged("OffsetTimeUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int OffsetUnitMultiplier {
            get {
                return this.offsetUnitMultiplierField;
            }
            set {
                this.offsetUnitMultiplierField = value;
                this.RaisePropertyChanged("OffsetUnitMultiplier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OffsetDropTime {
            get {
                return this.offsetDropTimeField;
            }
            set {
                this.offsetDropTimeField = value;
                this.RaisePropertyChanged("OffsetDropTime");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsDepositPayment : clsPmsBase {
        
        private clsPmsTpaExtension[] tPAExtensionsField;
        
        private clsPmsAmountPercent amountPercentField;
        
        private clsPmsDeadline deadlineField;
        
        private string descriptionField;
        
        private clsPmsAddress[] addressField;
        
        private clsPmsGuaranteePayment[] guaranteePaymentsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsTpaExtension[] TPAExtensions {
            get {
                return this.tPAExtensionsField;
            }
            set {
                this.tPAExtensionsField = value;
                this.RaisePropertyChanged("TPAExtensions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsAmountPercent AmountPercent {
            get {
                return this.amountPercentField;
            }
            set {
                this.amountPercentField = value;
                this.RaisePropertyChanged("AmountPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsDeadline Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
                this.RaisePropertyChanged("Deadline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsGuaranteePayment[] GuaranteePayments {
            get {
                return this.guaranteePaymentsField;
            }
            set {
                this.guaranteePaymentsField = value;
                this.RaisePropertyChanged("GuaranteePayments");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsDirectBill : clsPmsBase {
        
        private string directBill_IDField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DirectBill_ID {
            get {
                return this.directBill_IDField;
            }
            set {
                this.directBill_IDField = value;
                this.RaisePropertyChanged("DirectBill_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsECertificate : clsPmsBase {
        
        private clsPmsPromotionDetails[] promotionsField;
        
        private clsPmsHotelReference[] hotelReferencesField;
        
        private clsPmsUniqueId certificateIDField;
        
        private clsPmsAward awardField;
        
        private string awardTypeField;
        
        private double awardPointsField;
        
        private string certificateCodeField;
        
        private string certificateLabelField;
        
        private string certificateNumberField;
        
        private double certificateCostValueField;
        
        private string certificateCostCurrencyCodeField;
        
        private double certificateValueValueField;
        
        private string certificateValueCurrencyCodeField;
        
        private string reservationCertificateYNField;
        
        private int certificateExpriyMonthsField;
        
        private System.DateTime inActiveDateField;
        
        private string consumedAtField;
        
        private System.DateTime certificateBeginDateField;
        
        private System.DateTime certificateEndDateField;
        
        private System.DateTime expirationDateField;
        
        private System.DateTime consumptionDateField;
        
        private string consumptionLocationTypeField;
        
        private clsPmsHotelReference consumedHotelReferenceField;
        
        private clsPmsHotelReference hotelReferenceField;
        
        private string consumerFirstNameField;
        
        private string consumerMiddleNameField;
        
        private string consumerLastNameField;
        
        private string consumerEmailField;
        
        private clsPmsUniqueId consumptionRefNoField;
        
        private clsPmsUniqueId consumptionLegNoField;
        
        private string consumptionRefTypeField;
        
        private string pMSConsumedField;
        
        private string shortDescriptionField;
        
        private string longDescriptionField;
        
        private string issueTypeField;
        
        private string issueSourceField;
        
        private string membershipTypeField;
        
        private string promotionCodeField;
        
        private clsPmsUniqueId membershipAwardIDField;
        
        private clsPmsUniqueId nameIDField;
        
        private string printStatusField;
        
        private string scopeField;
        
        private string statusField;
        
        private string userNotesField;
        
        private string voucherNumberField;
        
        private string webAllowedField;
        
        private string webConsumedField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsPromotionDetails[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
                this.RaisePropertyChanged("Promotions");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsHotelReference[] HotelReferences {
            get {
                return this.hotelReferencesField;
            }
            set {
                this.hotelReferencesField = value;
                this.RaisePropertyChanged("HotelReferences");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsUniqueId CertificateID {
            get {
                return this.certificateIDField;
            }
            set {
                this.certificateIDField = value;
                this.RaisePropertyChanged("CertificateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsAward Award {
            get {
                return this.awardField;
            }
            set {
                this.awardField = value;
                this.RaisePropertyChanged("Award");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AwardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                this.RaisePropertyChanged("AwardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double AwardPoints {
            get {
                return this.awardPointsField;
            }
            set {
                this.awardPointsField = value;
                this.RaisePropertyChanged("AwardPoints");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CertificateCode {
            get {
                return this.certificateCodeField;
            }
            set {
                this.certificateCodeField = value;
                this.RaisePropertyChanged("CertificateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CertificateLabel {
            get {
                return this.certificateLabelField;
            }
            set {
                this.certificateLabelField = value;
                this.RaisePropertyChanged("CertificateLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
                this.RaisePropertyChanged("CertificateNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double CertificateCostValue {
            get {
                return this.certificateCostValueField;
            }
            set {
                this.certificateCostValueField = value;
                this.RaisePropertyChanged("CertificateCostValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CertificateCostCurrencyCode {
            get {
                return this.certificateCostCurrencyCodeField;
            }
            set {
                this.certificateCostCurrencyCodeField = value;
                this.RaisePropertyChanged("CertificateCostCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double CertificateValueValue {
            get {
                return this.certificateValueValueField;
            }
            set {
                this.certificateValueValueField = value;
                this.RaisePropertyChanged("CertificateValueValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string CertificateValueCurrencyCode {
            get {
                return this.certificateValueCurrencyCodeField;
            }
            set {
                this.certificateValueCurrencyCodeField = value;
                this.RaisePropertyChanged("CertificateValueCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ReservationCertificateYN {
            get {
                return this.reservationCertificateYNField;
            }
            set {
                this.reservationCertificateYNField = value;
                this.RaisePropertyChanged("ReservationCertificateYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int CertificateExpriyMonths {
            get {
                return this.certificateExpriyMonthsField;
            }
            set {
                this.certificateExpriyMonthsField = value;
                this.RaisePropertyChanged("CertificateExpriyMonths");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime InActiveDate {
            get {
                return this.inActiveDateField;
            }
            set {
                this.inActiveDateField = value;
                this.RaisePropertyChanged("InActiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ConsumedAt {
            get {
                return this.consumedAtField;
            }
            set {
                this.consumedAtField = value;
                this.RaisePropertyChanged("ConsumedAt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime CertificateBeginDate {
            get {
                return this.certificateBeginDateField;
            }
            set {
                this.certificateBeginDateField = value;
                this.RaisePropertyChanged("CertificateBeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime CertificateEndDate {
            get {
                return this.certificateEndDateField;
            }
            set {
                this.certificateEndDateField = value;
                this.RaisePropertyChanged("CertificateEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime ConsumptionDate {
            get {
                return this.consumptionDateField;
            }
            set {
                this.consumptionDateField = value;
                this.RaisePropertyChanged("ConsumptionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ConsumptionLocationType {
            get {
                return this.consumptionLocationTypeField;
            }
            set {
                this.consumptionLocationTypeField = value;
                this.RaisePropertyChanged("ConsumptionLocationType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public clsPmsHotelReference ConsumedHotelReference {
            get {
                return this.consumedHotelReferenceField;
            }
            set {
                this.consumedHotelReferenceField = value;
                this.RaisePropertyChanged("ConsumedHotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public clsPmsHotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ConsumerFirstName {
            get {
                return this.consumerFirstNameField;
            }
            set {
                this.consumerFirstNameField = value;
                this.RaisePropertyChanged("ConsumerFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ConsumerMiddleName {
            get {
                return this.consumerMiddleNameField;
            }
            set {
                this.consumerMiddleNameField = value;
                this.RaisePropertyChanged("ConsumerMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string ConsumerLastName {
            get {
                return this.consumerLastNameField;
            }
            set {
                this.consumerLastNameField = value;
                this.RaisePropertyChanged("ConsumerLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string ConsumerEmail {
            get {
                return this.consumerEmailField;
            }
            set {
                this.consumerEmailField = value;
                this.RaisePropertyChanged("ConsumerEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public clsPmsUniqueId ConsumptionRefNo {
            get {
                return this.consumptionRefNoField;
            }
            set {
                this.consumptionRefNoField = value;
                this.RaisePropertyChanged("ConsumptionRefNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public clsPmsUniqueId ConsumptionLegNo {
            get {
                return this.consumptionLegNoField;
            }
            set {
                this.consumptionLegNoField = value;
                this.RaisePropertyChanged("ConsumptionLegNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string ConsumptionRefType {
            get {
                return this.consumptionRefTypeField;
            }
            set {
                this.consumptionRefTypeField = value;
                this.RaisePropertyChanged("ConsumptionRefType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string PMSConsumed {
            get {
                return this.pMSConsumedField;
            }
            set {
                this.pMSConsumedField = value;
                this.RaisePropertyChanged("PMSConsumed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
                this.RaisePropertyChanged("ShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string IssueType {
            get {
                return this.issueTypeField;
            }
            set {
                this.issueTypeField = value;
                this.RaisePropertyChanged("IssueType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string IssueSource {
            get {
                return this.issueSourceField;
            }
            set {
                this.issueSourceField = value;
                this.RaisePropertyChanged("IssueSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string MembershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("MembershipType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public clsPmsUniqueId MembershipAwardID {
            get {
                return this.membershipAwardIDField;
            }
            set {
                this.membershipAwardIDField = value;
                this.RaisePropertyChanged("MembershipAwardID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public clsPmsUniqueId NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string PrintStatus {
            get {
                return this.printStatusField;
            }
            set {
                this.printStatusField = value;
                this.RaisePropertyChanged("PrintStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("Scope");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string UserNotes {
            get {
                return this.userNotesField;
            }
            set {
                this.userNotesField = value;
                this.RaisePropertyChanged("UserNotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string WebAllowed {
            get {
                return this.webAllowedField;
            }
            set {
                this.webAllowedField = value;
                this.RaisePropertyChanged("WebAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string WebConsumed {
            get {
                return this.webConsumedField;
            }
            set {
                this.webConsumedField = value;
                this.RaisePropertyChanged("WebConsumed");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsEmail : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string emailTypeField;
        
        private string emailFormatField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string EmailType {
            get {
                return this.emailTypeField;
            }
            set {
                this.emailTypeField = value;
                this.RaisePropertyChanged("EmailType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string EmailFormat {
            get {
                return this.emailFormatField;
            }
            set {
                this.emailFormatField = value;
                this.RaisePropertyChanged("EmailFormat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsExternalReference : clsPmsBase {
        
        private string referenceNumberField;
        
        private string referenceTypeField;
        
        private int legNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("ReferenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
                this.RaisePropertyChanged("ReferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int LegNumber {
            get {
                return this.legNumberField;
            }
            set {
                this.legNumberField = value;
                this.RaisePropertyChanged("LegNumber");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsFeature : clsPmsBase {
        
        private double featureIdField;
        
        private string featureNameField;
        
        private string descriptionField;
        
        private yesUnknownNoType attachPreferenceToProfileField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double FeatureId {
            get {
                return this.featureIdField;
            }
            set {
                this.featureIdField = value;
                this.RaisePropertyChanged("FeatureId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FeatureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
                this.RaisePropertyChanged("FeatureName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesUnknownNoType AttachPreferenceToProfile {
            get {
                return this.attachPreferenceToProfileField;
            }
            set {
                this.attachPreferenceToProfileField = value;
                this.RaisePropertyChanged("AttachPreferenceToProfile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGdsTotalPricing : clsPmsBase {
        
        private clsPmsAmount totalInclusiveRoomRateField;
        
        private clsPmsAmount totalExclusiveRoomRateField;
        
        private clsPmsAmount totalTaxField;
        
        private clsPmsAmount totalSurChargeField;
        
        private string taxQualifierField;
        
        private string matchingQualifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsAmount TotalInclusiveRoomRate {
            get {
                return this.totalInclusiveRoomRateField;
            }
            set {
                this.totalInclusiveRoomRateField = value;
                this.RaisePropertyChanged("TotalInclusiveRoomRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsAmount TotalExclusiveRoomRate {
            get {
                return this.totalExclusiveRoomRateField;
            }
            set {
                this.totalExclusiveRoomRateField = value;
                this.RaisePropertyChanged("TotalExclusiveRoomRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsAmount TotalTax {
            get {
                return this.totalTaxField;
            }
            set {
                this.totalTaxField = value;
                this.RaisePropertyChanged("TotalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsAmount TotalSurCharge {
            get {
                return this.totalSurChargeField;
            }
            set {
                this.totalSurChargeField = value;
                this.RaisePropertyChanged("TotalSurCharge");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaxQualifier {
            get {
                return this.taxQualifierField;
            }
            set {
                this.taxQualifierField = value;
                this.RaisePropertyChanged("TaxQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MatchingQualifier {
            get {
                return this.matchingQualifierField;
            }
            set {
                this.matchingQualifierField = value;
                this.RaisePropertyChanged("MatchingQualifier");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGovernmentId : clsPmsBase {
        
        private int documentIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private string documentNumberField;
        
        private string documentTypeField;
        
        private string placeOfIssueField;
        
        private string countryOfIssueField;
        
        private string resortField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
                this.RaisePropertyChanged("DocumentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
                this.RaisePropertyChanged("DocumentNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PlaceOfIssue {
            get {
                return this.placeOfIssueField;
            }
            set {
                this.placeOfIssueField = value;
                this.RaisePropertyChanged("PlaceOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CountryOfIssue {
            get {
                return this.countryOfIssueField;
            }
            set {
                this.countryOfIssueField = value;
                this.RaisePropertyChanged("CountryOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("Resort");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGuarantee : clsPmsBase {
        
        private clsPmsGuaranteeAccepted[] guaranteesAcceptedField;
        
        private System.DateTime deadlineDateField;
        
        private yesUnknownNoType mandatoryDepositField;
        
        private yesUnknownNoType cancellationRequiredField;
        
        private yesUnknownNoType creditCardRequiredField;
        
        private string guaranteeDescriptionField;
        
        private string guaranteeTypeField;
        
        private string paymentTypeField;
        
        private string requirementCodeField;
        
        private string guaranteeCodeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsGuaranteeAccepted[] GuaranteesAccepted {
            get {
                return this.guaranteesAcceptedField;
            }
            set {
                this.guaranteesAcceptedField = value;
                this.RaisePropertyChanged("GuaranteesAccepted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DeadlineDate {
            get {
                return this.deadlineDateField;
            }
            set {
                this.deadlineDateField = value;
                this.RaisePropertyChanged("DeadlineDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType MandatoryDeposit {
            get {
                return this.mandatoryDepositField;
            }
            set {
                this.mandatoryDepositField = value;
                this.RaisePropertyChanged("MandatoryDeposit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesUnknownNoType CancellationRequired {
            get {
                return this.cancellationRequiredField;
            }
            set {
                this.cancellationRequiredField = value;
                this.RaisePropertyChanged("CancellationRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesUnknownNoType CreditCardRequired {
            get {
                return this.creditCardRequiredField;
            }
            set {
                this.creditCardRequiredField = value;
                this.RaisePropertyChanged("CreditCardRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string GuaranteeDescription {
            get {
                return this.guaranteeDescriptionField;
            }
            set {
                this.guaranteeDescriptionField = value;
                this.RaisePropertyChanged("GuaranteeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string GuaranteeType {
            get {
                return this.guaranteeTypeField;
            }
            set {
                this.guaranteeTypeField = value;
                this.RaisePropertyChanged("GuaranteeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RequirementCode {
            get {
                return this.requirementCodeField;
            }
            set {
                this.requirementCodeField = value;
                this.RaisePropertyChanged("RequirementCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string GuaranteeCode {
            get {
                return this.guaranteeCodeField;
            }
            set {
                this.guaranteeCodeField = value;
                this.RaisePropertyChanged("GuaranteeCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGuaranteePayment : clsPmsBase {
        
        private clsPmsCard paymentCardField;
        
        private clsPmsVoucher voucherField;
        
        private clsPmsDirectBill directBillField;
        
        private string paymentTransactionTypeCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCard PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
                this.RaisePropertyChanged("PaymentCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsVoucher Voucher {
            get {
                return this.voucherField;
            }
            set {
                this.voucherField = value;
                this.RaisePropertyChanged("Voucher");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsDirectBill DirectBill {
            get {
                return this.directBillField;
            }
            set {
                this.directBillField = value;
                this.RaisePropertyChanged("DirectBill");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PaymentTransactionTypeCode {
            get {
                return this.paymentTransactionTypeCodeField;
            }
            set {
                this.paymentTransactionTypeCodeField = value;
                this.RaisePropertyChanged("PaymentTransactionTypeCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGuestRph : clsPmsBase {
        
        private int rPHField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RPH {
            get {
                return this.rPHField;
            }
            set {
                this.rPHField = value;
                this.RaisePropertyChanged("RPH");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsHistory : clsPmsBase {
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private int transactionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
                this.RaisePropertyChanged("Transactions");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsHotelReservationId : clsPmsBase {
        
        private int resID_TypeField;
        
        private string resID_ValueField;
        
        private string resID_SourceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ResID_Type {
            get {
                return this.resID_TypeField;
            }
            set {
                this.resID_TypeField = value;
                this.RaisePropertyChanged("ResID_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ResID_Value {
            get {
                return this.resID_ValueField;
            }
            set {
                this.resID_ValueField = value;
                this.RaisePropertyChanged("ResID_Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ResID_Source {
            get {
                return this.resID_SourceField;
            }
            set {
                this.resID_SourceField = value;
                this.RaisePropertyChanged("ResID_Source");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsKeyWord : clsPmsBase {
        
        private string valueTypeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
                this.RaisePropertyChanged("ValueType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsMembership : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime updateDateField;
        
        private System.DateTime inactiveDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private double currentPointsField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private yesUnknownNoType inactiveField;
        
        private yesUnknownNoType centralField;
        
        private yesUnknownNoType preferredField;
        
        private yesUnknownNoType usedInReservationField;
        
        private string enrollmentCodeField;
        
        private string enrollmentSourceField;
        
        private clsPmsUniqueId membershipIdField;
        
        private string memberNameField;
        
        private string membershipClassField;
        
        private string membershipLevelField;
        
        private string membershipNextLevelField;
        
        private string membershipNumberField;
        
        private string membershipTypeField;
        
        private string pointsLabelField;
        
        private string statusField;
        
        private string membershipLevelCodeField;
        
        private System.DateTime signupDateField;
        
        private string remarkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double CurrentPoints {
            get {
                return this.currentPointsField;
            }
            set {
                this.currentPointsField = value;
                this.RaisePropertyChanged("CurrentPoints");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesUnknownNoType Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
                this.RaisePropertyChanged("Inactive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesUnknownNoType Central {
            get {
                return this.centralField;
            }
            set {
                this.centralField = value;
                this.RaisePropertyChanged("Central");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesUnknownNoType Preferred {
            get {
                return this.preferredField;
            }
            set {
                this.preferredField = value;
                this.RaisePropertyChanged("Preferred");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public yesUnknownNoType UsedInReservation {
            get {
                return this.usedInReservationField;
            }
            set {
                this.usedInReservationField = value;
                this.RaisePropertyChanged("UsedInReservation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string EnrollmentCode {
            get {
                return this.enrollmentCodeField;
            }
            set {
                this.enrollmentCodeField = value;
                this.RaisePropertyChanged("EnrollmentCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string EnrollmentSource {
            get {
                return this.enrollmentSourceField;
            }
            set {
                this.enrollmentSourceField = value;
                this.RaisePropertyChanged("EnrollmentSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public clsPmsUniqueId MembershipId {
            get {
                return this.membershipIdField;
            }
            set {
                this.membershipIdField = value;
                this.RaisePropertyChanged("MembershipId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
                this.RaisePropertyChanged("MemberName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string MembershipClass {
            get {
                return this.membershipClassField;
            }
            set {
                this.membershipClassField = value;
                this.RaisePropertyChanged("MembershipClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string MembershipLevel {
            get {
                return this.membershipLevelField;
            }
            set {
                this.membershipLevelField = value;
                this.RaisePropertyChanged("MembershipLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string MembershipNextLevel {
            get {
                return this.membershipNextLevelField;
            }
            set {
                this.membershipNextLevelField = value;
                this.RaisePropertyChanged("MembershipNextLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string MembershipNumber {
            get {
                return this.membershipNumberField;
            }
            set {
                this.membershipNumberField = value;
                this.RaisePropertyChanged("MembershipNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string MembershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("MembershipType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PointsLabel {
            get {
                return this.pointsLabelField;
            }
            set {
                this.pointsLabelField = value;
                this.RaisePropertyChanged("PointsLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string MembershipLevelCode {
            get {
                return this.membershipLevelCodeField;
            }
            set {
                this.membershipLevelCodeField = value;
                this.RaisePropertyChanged("MembershipLevelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public System.DateTime SignupDate {
            get {
                return this.signupDateField;
            }
            set {
                this.signupDateField = value;
                this.RaisePropertyChanged("SignupDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsMoreFields : clsPmsBase {
        
        private string customerValueField;
        
        private string partyCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CustomerValue {
            get {
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
                this.RaisePropertyChanged("CustomerValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PartyCode {
            get {
                return this.partyCodeField;
            }
            set {
                this.partyCodeField = value;
                this.RaisePropertyChanged("PartyCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsNegotiatedRate : clsPmsBase {
        
        private long operaIdField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        private string commissionCodeField;
        
        private string rateCodeField;
        
        private string resortCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("BeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CommissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("CommissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ResortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("ResortCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPhone : clsPmsBase {
        
        private long operaIdField;
        
        private string externalIdField;
        
        private yesUnknownNoType primaryField;
        
        private int displaySequenceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string phoneTypeField;
        
        private string phoneRoleField;
        
        private string phoneNumberField;
        
        private ota_PhoneLocationType phoneLocationTypeField;
        
        private ota_PhoneTechType phoneTechTypeField;
        
        private string countryAccessCodeField;
        
        private string areaCityCodeField;
        
        private string localPhoneNumberField;
        
        private string remarkField;
        
        private yesUnknownNoType formattedIndField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long OperaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("OperaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesUnknownNoType Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PhoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("PhoneType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PhoneRole {
            get {
                return this.phoneRoleField;
            }
            set {
                this.phoneRoleField = value;
                this.RaisePropertyChanged("PhoneRole");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ota_PhoneLocationType PhoneLocationType {
            get {
                return this.phoneLocationTypeField;
            }
            set {
                this.phoneLocationTypeField = value;
                this.RaisePropertyChanged("PhoneLocationType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ota_PhoneTechType PhoneTechType {
            get {
                return this.phoneTechTypeField;
            }
            set {
                this.phoneTechTypeField = value;
                this.RaisePropertyChanged("PhoneTechType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CountryAccessCode {
            get {
                return this.countryAccessCodeField;
            }
            set {
                this.countryAccessCodeField = value;
                this.RaisePropertyChanged("CountryAccessCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string AreaCityCode {
            get {
                return this.areaCityCodeField;
            }
            set {
                this.areaCityCodeField = value;
                this.RaisePropertyChanged("AreaCityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string LocalPhoneNumber {
            get {
                return this.localPhoneNumberField;
            }
            set {
                this.localPhoneNumberField = value;
                this.RaisePropertyChanged("LocalPhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public yesUnknownNoType FormattedInd {
            get {
                return this.formattedIndField;
            }
            set {
                this.formattedIndField = value;
                this.RaisePropertyChanged("FormattedInd");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPointsSchedule : clsPmsBase {
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        private int pointsRequiredField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("BeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PointsRequired {
            get {
                return this.pointsRequiredField;
            }
            set {
                this.pointsRequiredField = value;
                this.RaisePropertyChanged("PointsRequired");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPos : clsPmsBase {
        
        private string agentDutyCodeField;
        
        private string agentSineField;
        
        private string airlineVendorIDField;
        
        private string airportCodeField;
        
        private clsPmsBookingChannel bookingChannelField;
        
        private string ersp_UserIdField;
        
        private string firstDepartPointField;
        
        private string isoCountryField;
        
        private string isoCurrencyField;
        
        private clsPmsPosPosition positionField;
        
        private string pseudoCityCodeField;
        
        private clsPmsPosRequestorId requestorIdField;
        
        private string terminalIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AgentDutyCode {
            get {
                return this.agentDutyCodeField;
            }
            set {
                this.agentDutyCodeField = value;
                this.RaisePropertyChanged("AgentDutyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AgentSine {
            get {
                return this.agentSineField;
            }
            set {
                this.agentSineField = value;
                this.RaisePropertyChanged("AgentSine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AirlineVendorID {
            get {
                return this.airlineVendorIDField;
            }
            set {
                this.airlineVendorIDField = value;
                this.RaisePropertyChanged("AirlineVendorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
                this.RaisePropertyChanged("AirportCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public clsPmsBookingChannel BookingChannel {
            get {
                return this.bookingChannelField;
            }
            set {
                this.bookingChannelField = value;
                this.RaisePropertyChanged("BookingChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Ersp_UserId {
            get {
                return this.ersp_UserIdField;
            }
            set {
                this.ersp_UserIdField = value;
                this.RaisePropertyChanged("Ersp_UserId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FirstDepartPoint {
            get {
                return this.firstDepartPointField;
            }
            set {
                this.firstDepartPointField = value;
                this.RaisePropertyChanged("FirstDepartPoint");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string IsoCountry {
            get {
                return this.isoCountryField;
            }
            set {
                this.isoCountryField = value;
                this.RaisePropertyChanged("IsoCountry");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IsoCurrency {
            get {
                return this.isoCurrencyField;
            }
            set {
                this.isoCurrencyField = value;
                this.RaisePropertyChanged("IsoCurrency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public clsPmsPosPosition Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PseudoCityCode {
            get {
                return this.pseudoCityCodeField;
            }
            set {
                this.pseudoCityCodeField = value;
                this.RaisePropertyChanged("PseudoCityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public clsPmsPosRequestorId RequestorId {
            get {
                return this.requestorIdField;
            }
            set {
                this.requestorIdField = value;
                this.RaisePropertyChanged("RequestorId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
                this.RaisePropertyChanged("TerminalId");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPosPosition : clsPmsBase {
        
        private string altitudeField;
        
        private string altitudeUnitOfMeasureCodeField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string positionAccuracyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AltitudeUnitOfMeasureCode {
            get {
                return this.altitudeUnitOfMeasureCodeField;
            }
            set {
                this.altitudeUnitOfMeasureCodeField = value;
                this.RaisePropertyChanged("AltitudeUnitOfMeasureCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PositionAccuracy {
            get {
                return this.positionAccuracyField;
            }
            set {
                this.positionAccuracyField = value;
                this.RaisePropertyChanged("PositionAccuracy");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPosRequestorId : clsPmsBase {
        
        private clsPmsCompanyName companyNameField;
        
        private clsPmsUniqueId uniqueIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsUniqueId UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
                this.RaisePropertyChanged("UniqueId");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPrivacy : clsPmsBase {
        
        private pmsPrivacyOptionTypeOptionType optionTypeField;
        
        private yesUnknownNoType optionValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsPrivacyOptionTypeOptionType OptionType {
            get {
                return this.optionTypeField;
            }
            set {
                this.optionTypeField = value;
                this.RaisePropertyChanged("OptionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesUnknownNoType OptionValue {
            get {
                return this.optionValueField;
            }
            set {
                this.optionValueField = value;
                this.RaisePropertyChanged("OptionValue");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsProfile : clsPmsBase {
        
        private clsPmsCompanyInfo[] pmsCompanyInfosField;
        
        private clsPmsAddress[] pmsAddressesField;
        
        private clsPmsCard[] pmsCardsField;
        
        private clsPmsComment[] pmsCommentsField;
        
        private clsPmsEmail[] pmsEmailsField;
        
        private clsPmsKeyWord[] keyWordField;
        
        private clsPmsMembership[] pmsMembershipsField;
        
        private clsPmsNegotiatedRate[] negotiatedRatesField;
        
        private clsPmsPhone[] pmsPhonesField;
        
        private clsPmsFeature[] pmsFeaturesField;
        
        private clsPmsUniqueId[] profileIdsField;
        
        private clsPmsPrivacy[] privacysField;
        
        private clsPmsUserDefinedValue[] userDefinedValuesField;
        
        private clsPmsBookingPreference[] pmsBookingPreferencesField;
        
        private clsPmsRequest requestField;
        
        private clsPmsStayHistory stayHistoryField;
        
        private clsPmsGovernmentId governmentIdField;
        
        private clsPmsGovernmentId[] personGovernmentIDListField;
        
        private yesUnknownNoType activeField;
        
        private yesUnknownNoType personActiveField;
        
        private yesUnknownNoType nativeActiveField;
        
        private yesUnknownNoType isProtectedField;
        
        private yesUnknownNoType taxExemptField;
        
        private string pmsIdValueField;
        
        private string pmsIdTypeField;
        
        private string pmsIdSourceField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private ota_NameType personNameTypeField;
        
        private string personLanguageCodeField;
        
        private string[] personTitleField;
        
        private string personFirstNameField;
        
        private string[] personMiddleNameField;
        
        private string personLastNameField;
        
        private string[] personNameSuffixField;
        
        private string personAccountName2Field;
        
        private string personAccountName3Field;
        
        private string personProfessionField;
        
        private string personNameOrderedField;
        
        private string personFamiliarNameField;
        
        private string nativeLanguageCodeField;
        
        private string[] nativeTitleField;
        
        private string nativeFirstNameField;
        
        private string[] nativeMiddleNameField;
        
        private string nativeLastNameField;
        
        private string[] nativeNameSuffixField;
        
        private string nativeAccountName2Field;
        
        private string nativeAccountName3Field;
        
        private string nativeProfessionField;
        
        private string nativeNameOrderedField;
        
        private string nativeFamiliarNameField;
        
        private System.DateTime birthDateField;
        
        private pmsGenderType genderField;
        
        private string businessTitleField;
        
        private string profileTypeField;
        
        private string companyNameField;
        
        private string companyIdField;
        
        private string companyCommissionCodeField;
        
        private pmsCompanyType companyTypeField;
        
        private pmsBlackListFlagType blackListFlagField;
        
        private pmsUserGroupType userGroupTypeField;
        
        private string blackListValueField;
        
        private string protectedByField;
        
        private string primaryEmailField;
        
        private string languageCodeField;
        
        private string nameTypeField;
        
        private string nationalityField;
        
        private string vipCodeField;
        
        private string yieldMarketCodeField;
        
        private yesUnknownNoType shareAllOptOutIndField;
        
        private yesUnknownNoType shareAllMarketIndField;
        
        private string customerValueField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsCompanyInfo[] PmsCompanyInfos {
            get {
                return this.pmsCompanyInfosField;
            }
            set {
                this.pmsCompanyInfosField = value;
                this.RaisePropertyChanged("PmsCompanyInfos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsAddress[] PmsAddresses {
            get {
                return this.pmsAddressesField;
            }
            set {
                this.pmsAddressesField = value;
                this.RaisePropertyChanged("PmsAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsCard[] PmsCards {
            get {
                return this.pmsCardsField;
            }
            set {
                this.pmsCardsField = value;
                this.RaisePropertyChanged("PmsCards");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsComment[] PmsComments {
            get {
                return this.pmsCommentsField;
            }
            set {
                this.pmsCommentsField = value;
                this.RaisePropertyChanged("PmsComments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsEmail[] PmsEmails {
            get {
                return this.pmsEmailsField;
            }
            set {
                this.pmsEmailsField = value;
                this.RaisePropertyChanged("PmsEmails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsKeyWord[] KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
                this.RaisePropertyChanged("KeyWord");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsMembership[] PmsMemberships {
            get {
                return this.pmsMembershipsField;
            }
            set {
                this.pmsMembershipsField = value;
                this.RaisePropertyChanged("PmsMemberships");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsNegotiatedRate[] NegotiatedRates {
            get {
                return this.negotiatedRatesField;
            }
            set {
                this.negotiatedRatesField = value;
                this.RaisePropertyChanged("NegotiatedRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsPhone[] PmsPhones {
            get {
                return this.pmsPhonesField;
            }
            set {
                this.pmsPhonesField = value;
                this.RaisePropertyChanged("PmsPhones");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsFeature[] PmsFeatures {
            get {
                return this.pmsFeaturesField;
            }
            set {
                this.pmsFeaturesField = value;
                this.RaisePropertyChanged("PmsFeatures");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsUniqueId[] ProfileIds {
            get {
                return this.profileIdsField;
            }
            set {
                this.profileIdsField = value;
                this.RaisePropertyChanged("ProfileIds");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsPrivacy[] Privacys {
            get {
                return this.privacysField;
            }
            set {
                this.privacysField = value;
                this.RaisePropertyChanged("Privacys");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public clsPmsUserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public clsPmsBookingPreference[] PmsBookingPreferences {
            get {
                return this.pmsBookingPreferencesField;
            }
            set {
                this.pmsBookingPreferencesField = value;
                this.RaisePropertyChanged("PmsBookingPreferences");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public clsPmsRequest Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
                this.RaisePropertyChanged("Request");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public clsPmsStayHistory StayHistory {
            get {
                return this.stayHistoryField;
            }
            set {
                this.stayHistoryField = value;
                this.RaisePropertyChanged("StayHistory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public clsPmsGovernmentId GovernmentId {
            get {
                return this.governmentIdField;
            }
            set {
                this.governmentIdField = value;
                this.RaisePropertyChanged("GovernmentId");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public clsPmsGovernmentId[] PersonGovernmentIDList {
            get {
                return this.personGovernmentIDListField;
            }
            set {
                this.personGovernmentIDListField = value;
                this.RaisePropertyChanged("PersonGovernmentIDList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public yesUnknownNoType Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public yesUnknownNoType PersonActive {
            get {
                return this.personActiveField;
            }
            set {
                this.personActiveField = value;
                this.RaisePropertyChanged("PersonActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public yesUnknownNoType NativeActive {
            get {
                return this.nativeActiveField;
            }
            set {
                this.nativeActiveField = value;
                this.RaisePropertyChanged("NativeActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public yesUnknownNoType IsProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
                this.RaisePropertyChanged("IsProtected");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public yesUnknownNoType TaxExempt {
            get {
                return this.taxExemptField;
            }
            set {
                this.taxExemptField = value;
                this.RaisePropertyChanged("TaxExempt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string PmsIdValue {
            get {
                return this.pmsIdValueField;
            }
            set {
                this.pmsIdValueField = value;
                this.RaisePropertyChanged("PmsIdValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string PmsIdType {
            get {
                return this.pmsIdTypeField;
            }
            set {
                this.pmsIdTypeField = value;
                this.RaisePropertyChanged("PmsIdType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PmsIdSource {
            get {
                return this.pmsIdSourceField;
            }
            set {
                this.pmsIdSourceField = value;
                this.RaisePropertyChanged("PmsIdSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("InactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("UpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string InsertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("InsertUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string UpdateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public ota_NameType PersonNameType {
            get {
                return this.personNameTypeField;
            }
            set {
                this.personNameTypeField = value;
                this.RaisePropertyChanged("PersonNameType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string PersonLanguageCode {
            get {
                return this.personLanguageCodeField;
            }
            set {
                this.personLanguageCodeField = value;
                this.RaisePropertyChanged("PersonLanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=33)]
        public string[] PersonTitle {
            get {
                return this.personTitleField;
            }
            set {
                this.personTitleField = value;
                this.RaisePropertyChanged("PersonTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string PersonFirstName {
            get {
                return this.personFirstNameField;
            }
            set {
                this.personFirstNameField = value;
                this.RaisePropertyChanged("PersonFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=35)]
        public string[] PersonMiddleName {
            get {
                return this.personMiddleNameField;
            }
            set {
                this.personMiddleNameField = value;
                this.RaisePropertyChanged("PersonMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string PersonLastName {
            get {
                return this.personLastNameField;
            }
            set {
                this.personLastNameField = value;
                this.RaisePropertyChanged("PersonLastName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=37)]
        public string[] PersonNameSuffix {
            get {
                return this.personNameSuffixField;
            }
            set {
                this.personNameSuffixField = value;
                this.RaisePropertyChanged("PersonNameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string PersonAccountName2 {
            get {
                return this.personAccountName2Field;
            }
            set {
                this.personAccountName2Field = value;
                this.RaisePropertyChanged("PersonAccountName2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string PersonAccountName3 {
            get {
                return this.personAccountName3Field;
            }
            set {
                this.personAccountName3Field = value;
                this.RaisePropertyChanged("PersonAccountName3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string PersonProfession {
            get {
                return this.personProfessionField;
            }
            set {
                this.personProfessionField = value;
                this.RaisePropertyChanged("PersonProfession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string PersonNameOrdered {
            get {
                return this.personNameOrderedField;
            }
            set {
                this.personNameOrderedField = value;
                this.RaisePropertyChanged("PersonNameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string PersonFamiliarName {
            get {
                return this.personFamiliarNameField;
            }
            set {
                this.personFamiliarNameField = value;
                this.RaisePropertyChanged("PersonFamiliarName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string NativeLanguageCode {
            get {
                return this.nativeLanguageCodeField;
            }
            set {
                this.nativeLanguageCodeField = value;
                this.RaisePropertyChanged("NativeLanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=44)]
        public string[] NativeTitle {
            get {
                return this.nativeTitleField;
            }
            set {
                this.nativeTitleField = value;
                this.RaisePropertyChanged("NativeTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string NativeFirstName {
            get {
                return this.nativeFirstNameField;
            }
            set {
                this.nativeFirstNameField = value;
                this.RaisePropertyChanged("NativeFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=46)]
        public string[] NativeMiddleName {
            get {
                return this.nativeMiddleNameField;
            }
            set {
                this.nativeMiddleNameField = value;
                this.RaisePropertyChanged("NativeMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string NativeLastName {
            get {
                return this.nativeLastNameField;
            }
            set {
                this.nativeLastNameField = value;
                this.RaisePropertyChanged("NativeLastName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=48)]
        public string[] NativeNameSuffix {
            get {
                return this.nativeNameSuffixField;
            }
            set {
                this.nativeNameSuffixField = value;
                this.RaisePropertyChanged("NativeNameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string NativeAccountName2 {
            get {
                return this.nativeAccountName2Field;
            }
            set {
                this.nativeAccountName2Field = value;
                this.RaisePropertyChanged("NativeAccountName2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string NativeAccountName3 {
            get {
                return this.nativeAccountName3Field;
            }
            set {
                this.nativeAccountName3Field = value;
                this.RaisePropertyChanged("NativeAccountName3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string NativeProfession {
            get {
                return this.nativeProfessionField;
            }
            set {
                this.nativeProfessionField = value;
                this.RaisePropertyChanged("NativeProfession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string NativeNameOrdered {
            get {
                return this.nativeNameOrderedField;
            }
            set {
                this.nativeNameOrderedField = value;
                this.RaisePropertyChanged("NativeNameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string NativeFamiliarName {
            get {
                return this.nativeFamiliarNameField;
            }
            set {
                this.nativeFamiliarNameField = value;
                this.RaisePropertyChanged("NativeFamiliarName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("BirthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public pmsGenderType Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string BusinessTitle {
            get {
                return this.businessTitleField;
            }
            set {
                this.businessTitleField = value;
                this.RaisePropertyChanged("BusinessTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string ProfileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
                this.RaisePropertyChanged("ProfileType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string CompanyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
                this.RaisePropertyChanged("CompanyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string CompanyCommissionCode {
            get {
                return this.companyCommissionCodeField;
            }
            set {
                this.companyCommissionCodeField = value;
                this.RaisePropertyChanged("CompanyCommissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public pmsCompanyType CompanyType {
            get {
                return this.companyTypeField;
            }
            set {
                this.companyTypeField = value;
                this.RaisePropertyChanged("CompanyType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public pmsBlackListFlagType BlackListFlag {
            get {
                return this.blackListFlagField;
            }
            set {
                this.blackListFlagField = value;
                this.RaisePropertyChanged("BlackListFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public pmsUserGroupType UserGroupType {
            get {
                return this.userGroupTypeField;
            }
            set {
                this.userGroupTypeField = value;
                this.RaisePropertyChanged("UserGroupType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string BlackListValue {
            get {
                return this.blackListValueField;
            }
            set {
                this.blackListValueField = value;
                this.RaisePropertyChanged("BlackListValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string ProtectedBy {
            get {
                return this.protectedByField;
            }
            set {
                this.protectedByField = value;
                this.RaisePropertyChanged("ProtectedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string PrimaryEmail {
            get {
                return this.primaryEmailField;
            }
            set {
                this.primaryEmailField = value;
                this.RaisePropertyChanged("PrimaryEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("LanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string NameType {
            get {
                return this.nameTypeField;
            }
            set {
                this.nameTypeField = value;
                this.RaisePropertyChanged("NameType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("Nationality");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string VipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
                this.RaisePropertyChanged("VipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string YieldMarketCode {
            get {
                return this.yieldMarketCodeField;
            }
            set {
                this.yieldMarketCodeField = value;
                this.RaisePropertyChanged("YieldMarketCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public yesUnknownNoType ShareAllOptOutInd {
            get {
                return this.shareAllOptOutIndField;
            }
            set {
                this.shareAllOptOutIndField = value;
                this.RaisePropertyChanged("ShareAllOptOutInd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public yesUnknownNoType ShareAllMarketInd {
            get {
                return this.shareAllMarketIndField;
            }
            set {
                this.shareAllMarketIndField = value;
                this.RaisePropertyChanged("ShareAllMarketInd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string CustomerValue {
            get {
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
                this.RaisePropertyChanged("CustomerValue");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsPromotionDetails : clsPmsBase {
        
        private string promotionCodeField;
        
        private string promotionNameField;
        
        private string resortField;
        
        private System.DateTime bookingStartDateField;
        
        private System.DateTime bookingEndDateField;
        
        private string bookingDurationField;
        
        private System.DateTime stayDateStartField;
        
        private System.DateTime stayDateEndField;
        
        private string stayDateDurationField;
        
        private string[] rateCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PromotionName {
            get {
                return this.promotionNameField;
            }
            set {
                this.promotionNameField = value;
                this.RaisePropertyChanged("PromotionName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("Resort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime BookingStartDate {
            get {
                return this.bookingStartDateField;
            }
            set {
                this.bookingStartDateField = value;
                this.RaisePropertyChanged("BookingStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime BookingEndDate {
            get {
                return this.bookingEndDateField;
            }
            set {
                this.bookingEndDateField = value;
                this.RaisePropertyChanged("BookingEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BookingDuration {
            get {
                return this.bookingDurationField;
            }
            set {
                this.bookingDurationField = value;
                this.RaisePropertyChanged("BookingDuration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime StayDateStart {
            get {
                return this.stayDateStartField;
            }
            set {
                this.stayDateStartField = value;
                this.RaisePropertyChanged("StayDateStart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime StayDateEnd {
            get {
                return this.stayDateEndField;
            }
            set {
                this.stayDateEndField = value;
                this.RaisePropertyChanged("StayDateEnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string StayDateDuration {
            get {
                return this.stayDateDurationField;
            }
            set {
                this.stayDateDurationField = value;
                this.RaisePropertyChanged("StayDateDuration");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public string[] RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsRequest : clsPmsBase {
        
        private clsPmsAlert[] pmsAlertsField;
        
        private clsPmsComment[] pmsCommentsField;
        
        private clsPmsFeature[] pmsFeaturesField;
        
        private clsPmsSpecialRequest[] pmsSpecialRequestsField;
        
        private clsPmsTrace[] pmsTracesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsAlert[] PmsAlerts {
            get {
                return this.pmsAlertsField;
            }
            set {
                this.pmsAlertsField = value;
                this.RaisePropertyChanged("PmsAlerts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsComment[] PmsComments {
            get {
                return this.pmsCommentsField;
            }
            set {
                this.pmsCommentsField = value;
                this.RaisePropertyChanged("PmsComments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsFeature[] PmsFeatures {
            get {
                return this.pmsFeaturesField;
            }
            set {
                this.pmsFeaturesField = value;
                this.RaisePropertyChanged("PmsFeatures");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsSpecialRequest[] PmsSpecialRequests {
            get {
                return this.pmsSpecialRequestsField;
            }
            set {
                this.pmsSpecialRequestsField = value;
                this.RaisePropertyChanged("PmsSpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsTrace[] PmsTraces {
            get {
                return this.pmsTracesField;
            }
            set {
                this.pmsTracesField = value;
                this.RaisePropertyChanged("PmsTraces");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsRequiredPointsInfo : clsPmsBase {
        
        private System.DateTime pointsBeginDateField;
        
        private System.DateTime pointsEndDateField;
        
        private double pointsRequiredField;
        
        private clsPmsRuleSchedule ruleScheduleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime PointsBeginDate {
            get {
                return this.pointsBeginDateField;
            }
            set {
                this.pointsBeginDateField = value;
                this.RaisePropertyChanged("PointsBeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime PointsEndDate {
            get {
                return this.pointsEndDateField;
            }
            set {
                this.pointsEndDateField = value;
                this.RaisePropertyChanged("PointsEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double PointsRequired {
            get {
                return this.pointsRequiredField;
            }
            set {
                this.pointsRequiredField = value;
                this.RaisePropertyChanged("PointsRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsRuleSchedule RuleSchedule {
            get {
                return this.ruleScheduleField;
            }
            set {
                this.ruleScheduleField = value;
                this.RaisePropertyChanged("RuleSchedule");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsResGlobalInfo : clsPmsBase {
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsBasicPropertyInfo basicPropertyInfoField;
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private clsPmsTotal totalField;
        
        private clsPmsSpecialRequest[] specialRequestsField;
        
        private clsPmsHotelReservationId[] hotelReservationIDsField;
        
        private clsPmsComment[] commentsField;
        
        private clsPmsGuarantee[] guaranteeField;
        
        private clsPmsDepositPayment[] depositPaymentsField;
        
        private clsPmsCommission totalCommissionsField;
        
        private clsPmsMembership[] membershipsField;
        
        private clsPmsProfile[] profilesField;
        
        private clsPmsHotelReservationId hotelReservationIDField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsBasicPropertyInfo BasicPropertyInfo {
            get {
                return this.basicPropertyInfoField;
            }
            set {
                this.basicPropertyInfoField = value;
                this.RaisePropertyChanged("BasicPropertyInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public clsPmsTotal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                this.RaisePropertyChanged("SpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsHotelReservationId[] HotelReservationIDs {
            get {
                return this.hotelReservationIDsField;
            }
            set {
                this.hotelReservationIDsField = value;
                this.RaisePropertyChanged("HotelReservationIDs");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsGuarantee[] Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("Guarantee");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsDepositPayment[] DepositPayments {
            get {
                return this.depositPaymentsField;
            }
            set {
                this.depositPaymentsField = value;
                this.RaisePropertyChanged("DepositPayments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public clsPmsCommission TotalCommissions {
            get {
                return this.totalCommissionsField;
            }
            set {
                this.totalCommissionsField = value;
                this.RaisePropertyChanged("TotalCommissions");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsMembership[] Memberships {
            get {
                return this.membershipsField;
            }
            set {
                this.membershipsField = value;
                this.RaisePropertyChanged("Memberships");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public clsPmsProfile[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
                this.RaisePropertyChanged("Profiles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public clsPmsHotelReservationId HotelReservationID {
            get {
                return this.hotelReservationIDField;
            }
            set {
                this.hotelReservationIDField = value;
                this.RaisePropertyChanged("HotelReservationID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsRoutingInstructionCode : clsPmsBase {
        
        private string instructionCodeField;
        
        private string tCGroupField;
        
        private string tCSubGroupField;
        
        private yesUnknownNoType isTransactionCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InstructionCode {
            get {
                return this.instructionCodeField;
            }
            set {
                this.instructionCodeField = value;
                this.RaisePropertyChanged("InstructionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TCGroup {
            get {
                return this.tCGroupField;
            }
            set {
                this.tCGroupField = value;
                this.RaisePropertyChanged("TCGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TCSubGroup {
            get {
                return this.tCSubGroupField;
            }
            set {
                this.tCSubGroupField = value;
                this.RaisePropertyChanged("TCSubGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesUnknownNoType IsTransactionCode {
            get {
                return this.isTransactionCodeField;
            }
            set {
                this.isTransactionCodeField = value;
                this.RaisePropertyChanged("IsTransactionCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsRuleSchedule : clsPmsBase {
        
        private clsPmsPointsSchedule[] pointsScheduleField;
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsPointsSchedule[] PointsSchedule {
            get {
                return this.pointsScheduleField;
            }
            set {
                this.pointsScheduleField = value;
                this.RaisePropertyChanged("PointsSchedule");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsSpecialRequest : clsPmsBase {
        
        private double specialRequestIdField;
        
        private string specialRequestCodeField;
        
        private string specialRequestCodeContextField;
        
        private string specialRequestItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double SpecialRequestId {
            get {
                return this.specialRequestIdField;
            }
            set {
                this.specialRequestIdField = value;
                this.RaisePropertyChanged("SpecialRequestId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpecialRequestCode {
            get {
                return this.specialRequestCodeField;
            }
            set {
                this.specialRequestCodeField = value;
                this.RaisePropertyChanged("SpecialRequestCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SpecialRequestCodeContext {
            get {
                return this.specialRequestCodeContextField;
            }
            set {
                this.specialRequestCodeContextField = value;
                this.RaisePropertyChanged("SpecialRequestCodeContext");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SpecialRequestItems {
            get {
                return this.specialRequestItemsField;
            }
            set {
                this.specialRequestItemsField = value;
                this.RaisePropertyChanged("SpecialRequestItems");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsStayHistory : clsPmsBase {
        
        private System.DateTime lastStayField;
        
        private int totalNumberOfStaysField;
        
        private double lastRateValueField;
        
        private string lastRateCurrencyCodeField;
        
        private string lastRoomNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime LastStay {
            get {
                return this.lastStayField;
            }
            set {
                this.lastStayField = value;
                this.RaisePropertyChanged("LastStay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalNumberOfStays {
            get {
                return this.totalNumberOfStaysField;
            }
            set {
                this.totalNumberOfStaysField = value;
                this.RaisePropertyChanged("TotalNumberOfStays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double LastRateValue {
            get {
                return this.lastRateValueField;
            }
            set {
                this.lastRateValueField = value;
                this.RaisePropertyChanged("LastRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LastRateCurrencyCode {
            get {
                return this.lastRateCurrencyCodeField;
            }
            set {
                this.lastRateCurrencyCodeField = value;
                this.RaisePropertyChanged("LastRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LastRoomNumber {
            get {
                return this.lastRoomNumberField;
            }
            set {
                this.lastRoomNumberField = value;
                this.RaisePropertyChanged("LastRoomNumber");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsTax : clsPmsBase {
        
        private string codeField;
        
        private double amountField;
        
        private string currencyCodeField;
        
        private double percentField;
        
        private string taxDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
                this.RaisePropertyChanged("Percent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaxDescription {
            get {
                return this.taxDescriptionField;
            }
            set {
                this.taxDescriptionField = value;
                this.RaisePropertyChanged("TaxDescription");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsTpaExtension : clsPmsBase {
        
        private decimal totalPaidField;
        
        private decimal balanceDueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal TotalPaid {
            get {
                return this.totalPaidField;
            }
            set {
                this.totalPaidField = value;
                this.RaisePropertyChanged("TotalPaid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal BalanceDue {
            get {
                return this.balanceDueField;
            }
            set {
                this.balanceDueField = value;
                this.RaisePropertyChanged("BalanceDue");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsTrace : clsPmsBase {
        
        private System.DateTime resolvedOnField;
        
        private double traceIdField;
        
        private string departmentField;
        
        private string resolvedByField;
        
        private string traceTypeField;
        
        private yesUnknownNoType resolvedField;
        
        private string traceItemsField;
        
        private System.DateTime traceTimeField;
        
        private System.DateTime traceDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ResolvedOn {
            get {
                return this.resolvedOnField;
            }
            set {
                this.resolvedOnField = value;
                this.RaisePropertyChanged("ResolvedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TraceId {
            get {
                return this.traceIdField;
            }
            set {
                this.traceIdField = value;
                this.RaisePropertyChanged("TraceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ResolvedBy {
            get {
                return this.resolvedByField;
            }
            set {
                this.resolvedByField = value;
                this.RaisePropertyChanged("ResolvedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TraceType {
            get {
                return this.traceTypeField;
            }
            set {
                this.traceTypeField = value;
                this.RaisePropertyChanged("TraceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesUnknownNoType Resolved {
            get {
                return this.resolvedField;
            }
            set {
                this.resolvedField = value;
                this.RaisePropertyChanged("Resolved");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TraceItems {
            get {
                return this.traceItemsField;
            }
            set {
                this.traceItemsField = value;
                this.RaisePropertyChanged("TraceItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime TraceTime {
            get {
                return this.traceTimeField;
            }
            set {
                this.traceTimeField = value;
                this.RaisePropertyChanged("TraceTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime TraceDate {
            get {
                return this.traceDateField;
            }
            set {
                this.traceDateField = value;
                this.RaisePropertyChanged("TraceDate");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsUniqueId : clsPmsBase {
        
        private clsPmsCompanyName companyNameField;
        
        private string id_ContextField;
        
        private string instanceField;
        
        private string messagePasswordField;
        
        private string terminalIdField;
        
        private string sourceField;
        
        private pmsUniqueIDType uniqueIdTypeField;
        
        private string valueField;
        
        private string typeField;
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Id_Context {
            get {
                return this.id_ContextField;
            }
            set {
                this.id_ContextField = value;
                this.RaisePropertyChanged("Id_Context");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
                this.RaisePropertyChanged("Instance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MessagePassword {
            get {
                return this.messagePasswordField;
            }
            set {
                this.messagePasswordField = value;
                this.RaisePropertyChanged("MessagePassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
                this.RaisePropertyChanged("TerminalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public pmsUniqueIDType UniqueIdType {
            get {
                return this.uniqueIdTypeField;
            }
            set {
                this.uniqueIdTypeField = value;
                this.RaisePropertyChanged("UniqueIdType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("Url");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsUserDefinedValue : clsPmsBase {
        
        private string valueNameField;
        
        private string valueTypeField;
        
        private decimal numericValueField;
        
        private System.DateTime dateTimeValueField;
        
        private string stringValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ValueName {
            get {
                return this.valueNameField;
            }
            set {
                this.valueNameField = value;
                this.RaisePropertyChanged("ValueName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
                this.RaisePropertyChanged("ValueType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal NumericValue {
            get {
                return this.numericValueField;
            }
            set {
                this.numericValueField = value;
                this.RaisePropertyChanged("NumericValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime DateTimeValue {
            get {
                return this.dateTimeValueField;
            }
            set {
                this.dateTimeValueField = value;
                this.RaisePropertyChanged("DateTimeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
                this.RaisePropertyChanged("StringValue");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsVoucher : clsPmsBase {
        
        private string seriesCodeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("SeriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
}

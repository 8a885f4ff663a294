#pragma warning disable 1591

namespace OperaInterface.OperaReservation {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class AccompanyGuest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class AddAccompanyGuestRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class AddAccompanyGuestResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class AdditionalBedAmount : object, System.ComponentModel.INotifyPropertyChanged {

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AdditionalBedType {

        ADULT,

        CHILD,

        CRIB,

        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class AdditionalDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AdditionalDetailType detailTypeField;
        
        private Paragraph additionalDetailDescriptionField;
        
        private string otherDetailTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdditionalDetailType detailType {
            get {
                return this.detailTypeField;
            }
            set {
                this.detailTypeField = value;
                this.RaisePropertyChanged("detailType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph AdditionalDetailDescription {
            get {
                return this.additionalDetailDescriptionField;
            }
            set {
                this.additionalDetailDescriptionField = value;
                this.RaisePropertyChanged("AdditionalDetailDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherDetailType {
            get {
                return this.otherDetailTypeField;
            }
            set {
                this.otherDetailTypeField = value;
                this.RaisePropertyChanged("otherDetailType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AdditionalDetailType {

        RateRules,

        MarketingInformation,

        DepositPolicy,

        Promotion,

        CommissionPolicy,

        GuaranteePolicy,

        Miscellaneous,

        PackageOptions,

        PenaltyPolicy,

        TASpecialRequest,

        TaxInformation,

        CancelPolicy,

        PointsPolicy,

        ProprietaryGDSCode,

        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class AdditionalGuestAmount : object, System.ComponentModel.INotifyPropertyChanged {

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Address : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] addressLineField;
        
        private string addressTypeField;
        
        private string otherAddressTypeField;
        
        private string barCodeField;
        
        private string cityExtensionField;
        
        private string cityNameField;
        
        private string countryCodeField;
        
        private string postalCodeField;
        
        private string languageCodeField;
        
        private string stateProvField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] AddressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
                this.RaisePropertyChanged("AddressLine");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
                this.RaisePropertyChanged("addressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAddressType {
            get {
                return this.otherAddressTypeField;
            }
            set {
                this.otherAddressTypeField = value;
                this.RaisePropertyChanged("otherAddressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string barCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
                this.RaisePropertyChanged("barCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityExtension {
            get {
                return this.cityExtensionField;
            }
            set {
                this.cityExtensionField = value;
                this.RaisePropertyChanged("cityExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
                this.RaisePropertyChanged("cityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("countryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("postalCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string stateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
                this.RaisePropertyChanged("stateProv");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AgeQualifyingCode {

        ADULT,

        CHILD,

        OTHER,

        CHILDBUCKET1,

        CHILDBUCKET2,

        CHILDBUCKET3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class Alert : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool printerNotificationSpecifiedField;
        
        private bool printerNotificationField;
        
        private bool screenNotificationSpecifiedField;
        
        private bool screenNotificationField;
        
        private bool globalField;
        
        private string areaField;
        
        private string codeField;
        
        private string descriptionField;
        
        private UniqueID alertIdField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrinterNotificationSpecified {
            get {
                return this.printerNotificationSpecifiedField;
            }
            set {
                this.printerNotificationSpecifiedField = value;
                this.RaisePropertyChanged("PrinterNotificationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool PrinterNotification {
            get {
                return this.printerNotificationField;
            }
            set {
                this.printerNotificationField = value;
                this.RaisePropertyChanged("PrinterNotification");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScreenNotificationSpecified {
            get {
                return this.screenNotificationSpecifiedField;
            }
            set {
                this.screenNotificationSpecifiedField = value;
                this.RaisePropertyChanged("ScreenNotificationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ScreenNotification {
            get {
                return this.screenNotificationField;
            }
            set {
                this.screenNotificationField = value;
                this.RaisePropertyChanged("ScreenNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Global {
            get {
                return this.globalField;
            }
            set {
                this.globalField = value;
                this.RaisePropertyChanged("Global");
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
        public UniqueID AlertId {
            get {
                return this.alertIdField;
            }
            set {
                this.alertIdField = value;
                this.RaisePropertyChanged("AlertId");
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
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Amenity : INotifyPropertyChanged
    {

        private string[] amenityDescriptionField;

        private string amenityCodeField;

        private AmenityAmenityType amenityTypeField;

        private bool amenityTypeFieldSpecified;

        private string otherTypeField;

        private AmenityAvailabilityFlag availabilityFlagField;

        private bool availabilityFlagFieldSpecified;

        private string otherFlagField;

        /// <remarks/>
        [XmlElementAttribute("amenityDescription", Order = 0)]
        public string[] amenityDescription
        {
            get
            {
                return this.amenityDescriptionField;
            }
            set
            {
                this.amenityDescriptionField = value;
                this.RaisePropertyChanged("amenityDescription");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string amenityCode
        {
            get
            {
                return this.amenityCodeField;
            }
            set
            {
                this.amenityCodeField = value;
                this.RaisePropertyChanged("amenityCode");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AmenityAmenityType amenityType
        {
            get
            {
                return this.amenityTypeField;
            }
            set
            {
                this.amenityTypeField = value;
                this.RaisePropertyChanged("amenityType");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool amenityTypeSpecified
        {
            get
            {
                return this.amenityTypeFieldSpecified;
            }
            set
            {
                this.amenityTypeFieldSpecified = value;
                this.RaisePropertyChanged("amenityTypeSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherType
        {
            get
            {
                return this.otherTypeField;
            }
            set
            {
                this.otherTypeField = value;
                this.RaisePropertyChanged("otherType");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AmenityAvailabilityFlag availabilityFlag
        {
            get
            {
                return this.availabilityFlagField;
            }
            set
            {
                this.availabilityFlagField = value;
                this.RaisePropertyChanged("availabilityFlag");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool availabilityFlagSpecified
        {
            get
            {
                return this.availabilityFlagFieldSpecified;
            }
            set
            {
                this.availabilityFlagFieldSpecified = value;
                this.RaisePropertyChanged("availabilityFlagSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherFlag
        {
            get
            {
                return this.otherFlagField;
            }
            set
            {
                this.otherFlagField = value;
                this.RaisePropertyChanged("otherFlag");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AmenityAmenityType {

        Property,

        Room,

        Both,

        Nearby,

        Exists,

        Other,

        Parking,

        WheelChairAccess,

        Gymnasium,

        ConferenceRoom,

        BusinessCentre,

        Pets,

        RoomService,

        Restaurant,

        SwimingPool,

        Internet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AmenityAvailabilityFlag {

        ConfirmableComplimentary,

        ConfirmableCost,

        OnRequestComplimentary,

        OnRequestCost,

        Exists,

        Other,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class AmenityInfo : INotifyPropertyChanged
    {

        private Amenity[] amenitiesField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public Amenity[] Amenities
        {
            get
            {
                return this.amenitiesField;
            }
            set
            {
                this.amenitiesField = value;
                this.RaisePropertyChanged("Amenities");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Amount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currencyCodeField;
        
        private int decimalsField;
        
        private bool decimalsSpecifiedField;
        
        private double valueField;
        
        private string currencyTextField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("currencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimals {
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
                return this.decimalsSpecifiedField;
            }
            set {
                this.decimalsSpecifiedField = value;
                this.RaisePropertyChanged("decimalsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyText {
            get {
                return this.currencyTextField;
            }
            set {
                this.currencyTextField = value;
                this.RaisePropertyChanged("currencyText");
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
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ArrayOfAttractionsTypeAttractionAttraction : INotifyPropertyChanged
    {

        private string attractionCodeField;

        private string attractionNameField;

        private string attractionTypeField;

        private AttractionInfo[] attractionInformationField;

        private double distanceField;

        private bool distanceFieldSpecified;

        private string distanceTypeField;

        private string drivingTimeField;

        private string cityField;

        private string stateField;

        private string zipCodeField;

        private string hoursOfOperationField;

        private double latitudeField;

        private bool latitudeFieldSpecified;

        private double longitudeField;

        private bool longitudeFieldSpecified;

        private string priceRangeField;

        private int displaySequenceField;

        private bool displaySequenceFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public string AttractionCode
        {
            get
            {
                return this.attractionCodeField;
            }
            set
            {
                this.attractionCodeField = value;
                this.RaisePropertyChanged("AttractionCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public string AttractionName
        {
            get
            {
                return this.attractionNameField;
            }
            set
            {
                this.attractionNameField = value;
                this.RaisePropertyChanged("AttractionName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public string AttractionType
        {
            get
            {
                return this.attractionTypeField;
            }
            set
            {
                this.attractionTypeField = value;
                this.RaisePropertyChanged("AttractionType");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public AttractionInfo[] AttractionInformation
        {
            get
            {
                return this.attractionInformationField;
            }
            set
            {
                this.attractionInformationField = value;
                this.RaisePropertyChanged("AttractionInformation");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 4)]
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DistanceSpecified
        {
            get
            {
                return this.distanceFieldSpecified;
            }
            set
            {
                this.distanceFieldSpecified = value;
                this.RaisePropertyChanged("DistanceSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 5)]
        public string DistanceType
        {
            get
            {
                return this.distanceTypeField;
            }
            set
            {
                this.distanceTypeField = value;
                this.RaisePropertyChanged("DistanceType");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 6)]
        public string DrivingTime
        {
            get
            {
                return this.drivingTimeField;
            }
            set
            {
                this.drivingTimeField = value;
                this.RaisePropertyChanged("DrivingTime");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 7)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 8)]
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 9)]
        public string ZipCode
        {
            get
            {
                return this.zipCodeField;
            }
            set
            {
                this.zipCodeField = value;
                this.RaisePropertyChanged("ZipCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 10)]
        public string HoursOfOperation
        {
            get
            {
                return this.hoursOfOperationField;
            }
            set
            {
                this.hoursOfOperationField = value;
                this.RaisePropertyChanged("HoursOfOperation");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 11)]
        public double Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LatitudeSpecified
        {
            get
            {
                return this.latitudeFieldSpecified;
            }
            set
            {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 12)]
        public double Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LongitudeSpecified
        {
            get
            {
                return this.longitudeFieldSpecified;
            }
            set
            {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 13)]
        public string PriceRange
        {
            get
            {
                return this.priceRangeField;
            }
            set
            {
                this.priceRangeField = value;
                this.RaisePropertyChanged("PriceRange");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 14)]
        public int DisplaySequence
        {
            get
            {
                return this.displaySequenceField;
            }
            set
            {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DisplaySequenceSpecified
        {
            get
            {
                return this.displaySequenceFieldSpecified;
            }
            set
            {
                this.displaySequenceFieldSpecified = value;
                this.RaisePropertyChanged("DisplaySequenceSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class AssignRoomRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string roomNoRequestedField;
        
        private string stationIDField;
        
        private UniqueID resvNameIdField;
        
        private HotelReference hotelReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RoomNoRequested {
            get {
                return this.roomNoRequestedField;
            }
            set {
                this.roomNoRequestedField = value;
                this.RaisePropertyChanged("RoomNoRequested");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
                this.RaisePropertyChanged("StationID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class AssignRoomResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private string roomNoAssignedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RoomNoAssigned {
            get {
                return this.roomNoAssignedField;
            }
            set {
                this.roomNoAssignedField = value;
                this.RaisePropertyChanged("RoomNoAssigned");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class AttractionInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AttractionInfoType attractionInfoTypeField;
        
        private string otherAttractionInfoTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AttractionInfoType attractionInfoType {
            get {
                return this.attractionInfoTypeField;
            }
            set {
                this.attractionInfoTypeField = value;
                this.RaisePropertyChanged("attractionInfoType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAttractionInfoType {
            get {
                return this.otherAttractionInfoTypeField;
            }
            set {
                this.otherAttractionInfoTypeField = value;
                this.RaisePropertyChanged("otherAttractionInfoType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum AttractionInfoType {

        DIRECTIONS,

        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Award : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool awardBeginDateSpecifiedField;
        
        private System.DateTime awardBeginDateField;
        
        private bool awardEndDateSpecifiedField;
        
        private System.DateTime awardEndDateField;
        
        private string awardCodeField;
        
        private RequiredPointsInfo[] pointsField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardBeginDateSpecified {
            get {
                return this.awardBeginDateSpecifiedField;
            }
            set {
                this.awardBeginDateSpecifiedField = value;
                this.RaisePropertyChanged("AwardBeginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime AwardBeginDate {
            get {
                return this.awardBeginDateField;
            }
            set {
                this.awardBeginDateField = value;
                this.RaisePropertyChanged("AwardBeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardEndDateSpecified {
            get {
                return this.awardEndDateSpecifiedField;
            }
            set {
                this.awardEndDateSpecifiedField = value;
                this.RaisePropertyChanged("AwardEndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime AwardEndDate {
            get {
                return this.awardEndDateField;
            }
            set {
                this.awardEndDateField = value;
                this.RaisePropertyChanged("AwardEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AwardCode {
            get {
                return this.awardCodeField;
            }
            set {
                this.awardCodeField = value;
                this.RaisePropertyChanged("AwardCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RequiredPointsInfo[] Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class BillHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID billNumberField;
        
        private bool folioViewNoSpecifiedField;
        
        private int folioViewNoField;
        
        private CurrencyAmount currentBalanceField;
        
        private PersonName nameField;
        
        private BillItem[] billItemsField;
        
        private BillTax[] billTaxesField;
        
        private CreditCardSurcharge[] creditCardSurchargesField;
        
        private UniqueID[] profileIDsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID BillNumber {
            get {
                return this.billNumberField;
            }
            set {
                this.billNumberField = value;
                this.RaisePropertyChanged("BillNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolioViewNoSpecified {
            get {
                return this.folioViewNoSpecifiedField;
            }
            set {
                this.folioViewNoSpecifiedField = value;
                this.RaisePropertyChanged("FolioViewNoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FolioViewNo {
            get {
                return this.folioViewNoField;
            }
            set {
                this.folioViewNoField = value;
                this.RaisePropertyChanged("FolioViewNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CurrencyAmount CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
                this.RaisePropertyChanged("CurrentBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PersonName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BillItem[] BillItems {
            get {
                return this.billItemsField;
            }
            set {
                this.billItemsField = value;
                this.RaisePropertyChanged("BillItems");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BillTax[] BillTaxes {
            get {
                return this.billTaxesField;
            }
            set {
                this.billTaxesField = value;
                this.RaisePropertyChanged("BillTaxes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CreditCardSurcharge[] CreditCardSurcharges {
            get {
                return this.creditCardSurchargesField;
            }
            set {
                this.creditCardSurchargesField = value;
                this.RaisePropertyChanged("CreditCardSurcharges");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ProfileIDs {
            get {
                return this.profileIDsField;
            }
            set {
                this.profileIDsField = value;
                this.RaisePropertyChanged("ProfileIDs");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class BillItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID accountField;
        
        private UniqueID vatCodeField;
        
        private bool quantitySpecifiedField;
        
        private int quantityField;
        
        private bool timeSpecifiedField;
        
        private System.DateTime timeField;
        
        private string revenueGroupField;
        
        private string supplementField;
        
        private string referenceField;
        
        private System.DateTime dateField;
        
        private string descriptionField;
        
        private string transactionCodeField;
        
        private string transactionNoField;
        
        private string originalRoomField;
        
        private Amount amountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
                this.RaisePropertyChanged("Account");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID VatCode {
            get {
                return this.vatCodeField;
            }
            set {
                this.vatCodeField = value;
                this.RaisePropertyChanged("VatCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantitySpecifiedField;
            }
            set {
                this.quantitySpecifiedField = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeSpecifiedField;
            }
            set {
                this.timeSpecifiedField = value;
                this.RaisePropertyChanged("TimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("Time");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RevenueGroup {
            get {
                return this.revenueGroupField;
            }
            set {
                this.revenueGroupField = value;
                this.RaisePropertyChanged("RevenueGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Supplement {
            get {
                return this.supplementField;
            }
            set {
                this.supplementField = value;
                this.RaisePropertyChanged("Supplement");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("Reference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("Date");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
                this.RaisePropertyChanged("TransactionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TransactionNo {
            get {
                return this.transactionNoField;
            }
            set {
                this.transactionNoField = value;
                this.RaisePropertyChanged("TransactionNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string OriginalRoom {
            get {
                return this.originalRoomField;
            }
            set {
                this.originalRoomField = value;
                this.RaisePropertyChanged("OriginalRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class BillTax : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private Amount vatAmountField;
        
        private Amount vatAmountEuroField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount VatAmount {
            get {
                return this.vatAmountField;
            }
            set {
                this.vatAmountField = value;
                this.RaisePropertyChanged("VatAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount VatAmountEuro {
            get {
                return this.vatAmountEuroField;
            }
            set {
                this.vatAmountEuroField = value;
                this.RaisePropertyChanged("VatAmountEuro");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class BlackList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private bool flagSpecifiedField;
        
        private BlackListFlag flagField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSpecified {
            get {
                return this.flagSpecifiedField;
            }
            set {
                this.flagSpecifiedField = value;
                this.RaisePropertyChanged("flagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BlackListFlag flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
                this.RaisePropertyChanged("flag");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum BlackListFlag {
        
        REMOVE,
        
        SET,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class BookHoldItemsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class BookHoldItemsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class BookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class BookingResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class BreakShareRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class BreakShareResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CancelBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CancelBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class CancelPenalty : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Paragraph penaltyDescriptionField;
        
        private bool deadlineSpecifiedField;
        
        private System.DateTime deadlineField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph PenaltyDescription {
            get {
                return this.penaltyDescriptionField;
            }
            set {
                this.penaltyDescriptionField = value;
                this.RaisePropertyChanged("PenaltyDescription");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeadlineSpecified {
            get {
                return this.deadlineSpecifiedField;
            }
            set {
                this.deadlineSpecifiedField = value;
                this.RaisePropertyChanged("DeadlineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
                this.RaisePropertyChanged("Deadline");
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
    public partial class CancelTerm : object, System.ComponentModel.INotifyPropertyChanged {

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum CancelTermType {
        
        Cancel,
        
        NoShow,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Charge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private string codeField;
        
        private string codeTypeField;
        
        private Amount amountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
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
        public string CodeType {
            get {
                return this.codeTypeField;
            }
            set {
                this.codeTypeField = value;
                this.RaisePropertyChanged("CodeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ChargeList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double totalChargesField;
        
        private Charge[] chargesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double TotalCharges {
            get {
                return this.totalChargesField;
            }
            set {
                this.totalChargesField = value;
                this.RaisePropertyChanged("TotalCharges");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Charge[] Charges {
            get {
                return this.chargesField;
            }
            set {
                this.chargesField = value;
                this.RaisePropertyChanged("Charges");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ChargesForTheDay : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool postingDateSpecifiedField;
        
        private System.DateTime postingDateField;
        
        private FixedChargeList fixedChargesField;
        
        private ChargeList roomRateAndPackagesField;
        
        private ChargeList taxesAndFeesField;
        
        private bool totalChargesSpecifiedField;
        
        private double totalChargesField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostingDateSpecified {
            get {
                return this.postingDateSpecifiedField;
            }
            set {
                this.postingDateSpecifiedField = value;
                this.RaisePropertyChanged("PostingDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime PostingDate {
            get {
                return this.postingDateField;
            }
            set {
                this.postingDateField = value;
                this.RaisePropertyChanged("PostingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FixedChargeList FixedCharges {
            get {
                return this.fixedChargesField;
            }
            set {
                this.fixedChargesField = value;
                this.RaisePropertyChanged("FixedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChargeList RoomRateAndPackages {
            get {
                return this.roomRateAndPackagesField;
            }
            set {
                this.roomRateAndPackagesField = value;
                this.RaisePropertyChanged("RoomRateAndPackages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ChargeList TaxesAndFees {
            get {
                return this.taxesAndFeesField;
            }
            set {
                this.taxesAndFeesField = value;
                this.RaisePropertyChanged("TaxesAndFees");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalChargesSpecified {
            get {
                return this.totalChargesSpecifiedField;
            }
            set {
                this.totalChargesSpecifiedField = value;
                this.RaisePropertyChanged("TotalChargesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double TotalCharges {
            get {
                return this.totalChargesField;
            }
            set {
                this.totalChargesField = value;
                this.RaisePropertyChanged("TotalCharges");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ClearItemHoldRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ClearItemHoldResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CombineShareRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CombineShareResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Comment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string globalYnField;
        
        private string internalYnField;
        
        private object itemField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string commentTitleField;
        
        private string commentTypeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string globalYn {
            get {
                return this.globalYnField;
            }
            set {
                this.globalYnField = value;
                this.RaisePropertyChanged("globalYn");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string internalYn {
            get {
                return this.internalYnField;
            }
            set {
                this.internalYnField = value;
                this.RaisePropertyChanged("internalYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commentTitle {
            get {
                return this.commentTitleField;
            }
            set {
                this.commentTitleField = value;
                this.RaisePropertyChanged("commentTitle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
                this.RaisePropertyChanged("commentType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Commission : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool percentSpecifiedField;
        
        private decimal percentField;
        
        private Paragraph commentField;
        
        private string currencyCodeField;
        
        private Amount commissionPayableAmountField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentSpecified {
            get {
                return this.percentSpecifiedField;
            }
            set {
                this.percentSpecifiedField = value;
                this.RaisePropertyChanged("percentSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
                this.RaisePropertyChanged("percent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("currencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount CommissionPayableAmount {
            get {
                return this.commissionPayableAmountField;
            }
            set {
                this.commissionPayableAmountField = value;
                this.RaisePropertyChanged("CommissionPayableAmount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Company : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyNameField;
        
        private string companyIDField;
        
        private string commissionCodeField;
        
        private CompanyCompanyType companyTypeField;
        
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
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("commissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CompanyCompanyType CompanyType {
            get {
                return this.companyTypeField;
            }
            set {
                this.companyTypeField = value;
                this.RaisePropertyChanged("CompanyType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum CompanyCompanyType {
        
        TRAVEL_AGENT,
        
        COMPANY,
        
        SOURCE,
        
        GROUP,
        
        CONTACT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ConfirmBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ConfirmBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ConsumeVouchersRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ConsumeVouchersResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CreateBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReservation hotelReservationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelReservation HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CreateBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private HotelReservation hotelReservationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HotelReservation HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CreateItemHoldRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class CreateItemHoldResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class CreditCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private bool cardIDSpecifiedField;
        
        private long cardIDField;
        
        private bool chipAndPinSpecifiedField;
        
        private bool chipAndPinField;
        
        private string cardTypeField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string seriesCodeField;
        
        private string track2Field;
        
        private string otherCardTypeField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
                this.RaisePropertyChanged("cardCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
                this.RaisePropertyChanged("cardHolderName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cardIDSpecified {
            get {
                return this.cardIDSpecifiedField;
            }
            set {
                this.cardIDSpecifiedField = value;
                this.RaisePropertyChanged("cardIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long cardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
                this.RaisePropertyChanged("cardID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chipAndPinSpecified {
            get {
                return this.chipAndPinSpecifiedField;
            }
            set {
                this.chipAndPinSpecifiedField = value;
                this.RaisePropertyChanged("chipAndPinSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool chipAndPin {
            get {
                return this.chipAndPinField;
            }
            set {
                this.chipAndPinField = value;
                this.RaisePropertyChanged("chipAndPin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("cardType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("seriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Track2 {
            get {
                return this.track2Field;
            }
            set {
                this.track2Field = value;
                this.RaisePropertyChanged("Track2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherCardType {
            get {
                return this.otherCardTypeField;
            }
            set {
                this.otherCardTypeField = value;
                this.RaisePropertyChanged("otherCardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cardNumber", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class CreditCardPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cIDNumberField;
        
        private string issueNumberField;
        
        private string approvalCodeField;
        
        private Address addressField;
        
        private Amount depositAmountField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CIDNumber {
            get {
                return this.cIDNumberField;
            }
            set {
                this.cIDNumberField = value;
                this.RaisePropertyChanged("CIDNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
                this.RaisePropertyChanged("IssueNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ApprovalCode {
            get {
                return this.approvalCodeField;
            }
            set {
                this.approvalCodeField = value;
                this.RaisePropertyChanged("ApprovalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount DepositAmount {
            get {
                return this.depositAmountField;
            }
            set {
                this.depositAmountField = value;
                this.RaisePropertyChanged("DepositAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CardNumber", typeof(string), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=5)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class CreditCardSurcharge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string creditCardTypeField;
        
        private bool surchargePercentageSpecifiedField;
        
        private double surchargePercentageField;
        
        private Amount surchargeAmountField;
        
        private Amount surchargeThresholdField;
        
        private Amount taxAmountField;
        
        private Amount totalBillAmountField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurchargePercentageSpecified {
            get {
                return this.surchargePercentageSpecifiedField;
            }
            set {
                this.surchargePercentageSpecifiedField = value;
                this.RaisePropertyChanged("SurchargePercentageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double SurchargePercentage {
            get {
                return this.surchargePercentageField;
            }
            set {
                this.surchargePercentageField = value;
                this.RaisePropertyChanged("SurchargePercentage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount SurchargeAmount {
            get {
                return this.surchargeAmountField;
            }
            set {
                this.surchargeAmountField = value;
                this.RaisePropertyChanged("SurchargeAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount SurchargeThreshold {
            get {
                return this.surchargeThresholdField;
            }
            set {
                this.surchargeThresholdField = value;
                this.RaisePropertyChanged("SurchargeThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amount TotalBillAmount {
            get {
                return this.totalBillAmountField;
            }
            set {
                this.totalBillAmountField = value;
                this.RaisePropertyChanged("TotalBillAmount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class CurrencyAmount : Amount {
        
        private string currencyTextField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyText {
            get {
                return this.currencyTextField;
            }
            set {
                this.currencyTextField = value;
                this.RaisePropertyChanged("currencyText");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Customer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName personNameField;
        
        private NativeName nativeNameField;
        
        private bool birthDateSpecifiedField;
        
        private System.DateTime birthDateField;
        
        private string businessTitleField;
        
        private bool genderSpecifiedField;
        
        private Gender genderField;
        
        private GovernmentID[] governmentIDListField;
        
        private string profileTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified {
            get {
                return this.birthDateSpecifiedField;
            }
            set {
                this.birthDateSpecifiedField = value;
                this.RaisePropertyChanged("birthDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BusinessTitle {
            get {
                return this.businessTitleField;
            }
            set {
                this.businessTitleField = value;
                this.RaisePropertyChanged("BusinessTitle");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
                this.RaisePropertyChanged("genderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Gender gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GovernmentID[] GovernmentIDList {
            get {
                return this.governmentIDListField;
            }
            set {
                this.governmentIDListField = value;
                this.RaisePropertyChanged("GovernmentIDList");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
                this.RaisePropertyChanged("profileType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class DailyChargeList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool taxInclusiveSpecifiedField;
        
        private bool taxInclusiveField;
        
        private bool totalFixedChargesSpecifiedField;
        
        private double totalFixedChargesField;
        
        private bool totalRoomRateAndPackagesSpecifiedField;
        
        private double totalRoomRateAndPackagesField;
        
        private bool totalTaxesAndFeesSpecifiedField;
        
        private double totalTaxesAndFeesField;
        
        private ChargesForTheDay[] chargesForPostingDateField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified {
            get {
                return this.taxInclusiveSpecifiedField;
            }
            set {
                this.taxInclusiveSpecifiedField = value;
                this.RaisePropertyChanged("TaxInclusiveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool TaxInclusive {
            get {
                return this.taxInclusiveField;
            }
            set {
                this.taxInclusiveField = value;
                this.RaisePropertyChanged("TaxInclusive");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalFixedChargesSpecified {
            get {
                return this.totalFixedChargesSpecifiedField;
            }
            set {
                this.totalFixedChargesSpecifiedField = value;
                this.RaisePropertyChanged("TotalFixedChargesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double TotalFixedCharges {
            get {
                return this.totalFixedChargesField;
            }
            set {
                this.totalFixedChargesField = value;
                this.RaisePropertyChanged("TotalFixedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRoomRateAndPackagesSpecified {
            get {
                return this.totalRoomRateAndPackagesSpecifiedField;
            }
            set {
                this.totalRoomRateAndPackagesSpecifiedField = value;
                this.RaisePropertyChanged("TotalRoomRateAndPackagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double TotalRoomRateAndPackages {
            get {
                return this.totalRoomRateAndPackagesField;
            }
            set {
                this.totalRoomRateAndPackagesField = value;
                this.RaisePropertyChanged("TotalRoomRateAndPackages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxesAndFeesSpecified {
            get {
                return this.totalTaxesAndFeesSpecifiedField;
            }
            set {
                this.totalTaxesAndFeesSpecifiedField = value;
                this.RaisePropertyChanged("TotalTaxesAndFeesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double TotalTaxesAndFees {
            get {
                return this.totalTaxesAndFeesField;
            }
            set {
                this.totalTaxesAndFeesField = value;
                this.RaisePropertyChanged("TotalTaxesAndFees");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ChargesForTheDay[] ChargesForPostingDate {
            get {
                return this.chargesForPostingDateField;
            }
            set {
                this.chargesForPostingDateField = value;
                this.RaisePropertyChanged("ChargesForPostingDate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class DeleteAccompanyGuestRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class DeleteAccompanyGuestResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class DeletePackagesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class DeletePackagesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class DepositDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool dueDateSpecifiedField;
        
        private System.DateTime dueDateField;
        
        private Amount depositAmountField;
        
        private Amount depositDueAmountField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateSpecifiedField;
            }
            set {
                this.dueDateSpecifiedField = value;
                this.RaisePropertyChanged("DueDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
                this.RaisePropertyChanged("DueDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount DepositAmount {
            get {
                return this.depositAmountField;
            }
            set {
                this.depositAmountField = value;
                this.RaisePropertyChanged("DepositAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount DepositDueAmount {
            get {
                return this.depositDueAmountField;
            }
            set {
                this.depositDueAmountField = value;
                this.RaisePropertyChanged("DepositDueAmount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class Description : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class DescriptiveText : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Discount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DiscountType discountTypeField;
        
        private double discountAmountField;
        
        private string discountReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiscountType DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
                this.RaisePropertyChanged("DiscountType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DiscountReason {
            get {
                return this.discountReasonField;
            }
            set {
                this.discountReasonField = value;
                this.RaisePropertyChanged("DiscountReason");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum DiscountType {
        
        FLAT,
        
        PERCENT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum DistanceUnitType {
        
        Km,
        
        Mi,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ECertificate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Award awardsField;
        
        private bool awardPointsSpecifiedField;
        
        private double awardPointsField;
        
        private UniqueID certificateIDField;
        
        private bool certificateBeginDateSpecifiedField;
        
        private System.DateTime certificateBeginDateField;
        
        private bool certificateEndDateSpecifiedField;
        
        private System.DateTime certificateEndDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool inActiveDateSpecifiedField;
        
        private System.DateTime inActiveDateField;
        
        private HotelReference hotelReferenceField;
        
        private HotelReference consumedHotelReferenceField;
        
        private bool consumptionDateSpecifiedField;
        
        private System.DateTime consumptionDateField;
        
        private UniqueID consumptionRefNoField;
        
        private UniqueID consumptionLegNoField;
        
        private UniqueID membershipAwardIDField;
        
        private UniqueID nameIDField;
        
        private string awardTypeField;
        
        private string certificateCodeField;
        
        private string certificateLabelField;
        
        private string certificateNumberField;
        
        private string reservationCertificateYNField;
        
        private int certificateExpriyMonthsField;
        
        private string consumedAtField;
        
        private string consumptionLocationTypeField;
        
        private string consumerFirstNameField;
        
        private string consumerMiddleNameField;
        
        private string consumerLastNameField;
        
        private string consumerEmailField;
        
        private string consumptionRefTypeField;
        
        private string pMSConsumedField;
        
        private string shortDescriptionField;
        
        private string longDescriptionField;
        
        private string issueTypeField;
        
        private string issueSourceField;
        
        private string membershipTypeField;
        
        private string promotionCodeField;
        
        private string printStatusField;
        
        private string scopeField;
        
        private string statusField;
        
        private string userNotesField;
        
        private string webAllowedField;
        
        private string webConsumedField;
        
        private string voucherNumberField;
        
        private HotelReference[] hotelReferencesField;
        
        private PromotionDetails[] promotionsField;
        
        private Amount certificateCostField;
        
        private Amount certificateValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Award Awards {
            get {
                return this.awardsField;
            }
            set {
                this.awardsField = value;
                this.RaisePropertyChanged("Awards");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardPointsSpecified {
            get {
                return this.awardPointsSpecifiedField;
            }
            set {
                this.awardPointsSpecifiedField = value;
                this.RaisePropertyChanged("AwardPointsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double AwardPoints {
            get {
                return this.awardPointsField;
            }
            set {
                this.awardPointsField = value;
                this.RaisePropertyChanged("AwardPoints");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID CertificateID {
            get {
                return this.certificateIDField;
            }
            set {
                this.certificateIDField = value;
                this.RaisePropertyChanged("CertificateID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CertificateBeginDateSpecified {
            get {
                return this.certificateBeginDateSpecifiedField;
            }
            set {
                this.certificateBeginDateSpecifiedField = value;
                this.RaisePropertyChanged("CertificateBeginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CertificateBeginDate {
            get {
                return this.certificateBeginDateField;
            }
            set {
                this.certificateBeginDateField = value;
                this.RaisePropertyChanged("CertificateBeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CertificateEndDateSpecified {
            get {
                return this.certificateEndDateSpecifiedField;
            }
            set {
                this.certificateEndDateSpecifiedField = value;
                this.RaisePropertyChanged("CertificateEndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CertificateEndDate {
            get {
                return this.certificateEndDateField;
            }
            set {
                this.certificateEndDateField = value;
                this.RaisePropertyChanged("CertificateEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("ExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InActiveDateSpecified {
            get {
                return this.inActiveDateSpecifiedField;
            }
            set {
                this.inActiveDateSpecifiedField = value;
                this.RaisePropertyChanged("InActiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime InActiveDate {
            get {
                return this.inActiveDateField;
            }
            set {
                this.inActiveDateField = value;
                this.RaisePropertyChanged("InActiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public HotelReference ConsumedHotelReference {
            get {
                return this.consumedHotelReferenceField;
            }
            set {
                this.consumedHotelReferenceField = value;
                this.RaisePropertyChanged("ConsumedHotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumptionDateSpecified {
            get {
                return this.consumptionDateSpecifiedField;
            }
            set {
                this.consumptionDateSpecifiedField = value;
                this.RaisePropertyChanged("ConsumptionDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime ConsumptionDate {
            get {
                return this.consumptionDateField;
            }
            set {
                this.consumptionDateField = value;
                this.RaisePropertyChanged("ConsumptionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public UniqueID ConsumptionRefNo {
            get {
                return this.consumptionRefNoField;
            }
            set {
                this.consumptionRefNoField = value;
                this.RaisePropertyChanged("ConsumptionRefNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public UniqueID ConsumptionLegNo {
            get {
                return this.consumptionLegNoField;
            }
            set {
                this.consumptionLegNoField = value;
                this.RaisePropertyChanged("ConsumptionLegNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public UniqueID MembershipAwardID {
            get {
                return this.membershipAwardIDField;
            }
            set {
                this.membershipAwardIDField = value;
                this.RaisePropertyChanged("MembershipAwardID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string AwardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                this.RaisePropertyChanged("AwardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CertificateCode {
            get {
                return this.certificateCodeField;
            }
            set {
                this.certificateCodeField = value;
                this.RaisePropertyChanged("CertificateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string CertificateLabel {
            get {
                return this.certificateLabelField;
            }
            set {
                this.certificateLabelField = value;
                this.RaisePropertyChanged("CertificateLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
                this.RaisePropertyChanged("CertificateNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string ReservationCertificateYN {
            get {
                return this.reservationCertificateYNField;
            }
            set {
                this.reservationCertificateYNField = value;
                this.RaisePropertyChanged("ReservationCertificateYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int CertificateExpriyMonths {
            get {
                return this.certificateExpriyMonthsField;
            }
            set {
                this.certificateExpriyMonthsField = value;
                this.RaisePropertyChanged("CertificateExpriyMonths");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string ConsumedAt {
            get {
                return this.consumedAtField;
            }
            set {
                this.consumedAtField = value;
                this.RaisePropertyChanged("ConsumedAt");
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
        public string ConsumerFirstName {
            get {
                return this.consumerFirstNameField;
            }
            set {
                this.consumerFirstNameField = value;
                this.RaisePropertyChanged("ConsumerFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string ConsumerMiddleName {
            get {
                return this.consumerMiddleNameField;
            }
            set {
                this.consumerMiddleNameField = value;
                this.RaisePropertyChanged("ConsumerMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ConsumerLastName {
            get {
                return this.consumerLastNameField;
            }
            set {
                this.consumerLastNameField = value;
                this.RaisePropertyChanged("ConsumerLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ConsumerEmail {
            get {
                return this.consumerEmailField;
            }
            set {
                this.consumerEmailField = value;
                this.RaisePropertyChanged("ConsumerEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string ConsumptionRefType {
            get {
                return this.consumptionRefTypeField;
            }
            set {
                this.consumptionRefTypeField = value;
                this.RaisePropertyChanged("ConsumptionRefType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string PMSConsumed {
            get {
                return this.pMSConsumedField;
            }
            set {
                this.pMSConsumedField = value;
                this.RaisePropertyChanged("PMSConsumed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
                this.RaisePropertyChanged("ShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string IssueType {
            get {
                return this.issueTypeField;
            }
            set {
                this.issueTypeField = value;
                this.RaisePropertyChanged("IssueType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string IssueSource {
            get {
                return this.issueSourceField;
            }
            set {
                this.issueSourceField = value;
                this.RaisePropertyChanged("IssueSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string MembershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("MembershipType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string PrintStatus {
            get {
                return this.printStatusField;
            }
            set {
                this.printStatusField = value;
                this.RaisePropertyChanged("PrintStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("Scope");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string UserNotes {
            get {
                return this.userNotesField;
            }
            set {
                this.userNotesField = value;
                this.RaisePropertyChanged("UserNotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string WebAllowed {
            get {
                return this.webAllowedField;
            }
            set {
                this.webAllowedField = value;
                this.RaisePropertyChanged("WebAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string WebConsumed {
            get {
                return this.webConsumedField;
            }
            set {
                this.webConsumedField = value;
                this.RaisePropertyChanged("WebConsumed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=41)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelReference[] HotelReferences {
            get {
                return this.hotelReferencesField;
            }
            set {
                this.hotelReferencesField = value;
                this.RaisePropertyChanged("HotelReferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=42)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromotionDetails[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
                this.RaisePropertyChanged("Promotions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public Amount CertificateCost {
            get {
                return this.certificateCostField;
            }
            set {
                this.certificateCostField = value;
                this.RaisePropertyChanged("CertificateCost");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Amount CertificateValue {
            get {
                return this.certificateValueField;
            }
            set {
                this.certificateValueField = value;
                this.RaisePropertyChanged("CertificateValue");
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
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Email : INotifyPropertyChanged
    {
        private string valueField;

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class EmailConfirmationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class EmailConfirmationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class EndPoint : SystemID {

        private string systemTypeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemType {
            get {
                return this.systemTypeField;
            }
            set {
                this.systemTypeField = value;
                this.RaisePropertyChanged("systemType");
            }
        }
    }
    
    public partial class EndPoint {
        
        private string entityIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
                this.RaisePropertyChanged("entityID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ExtendedHotelInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AmenityInfo amenityInfoField;
        
        private GeoCode positionField;
        
        private FacilityInfoType facilityInfoField;
        
        private HotelInfo[] hotelInformationField;
        
        private PaymentType[] paymentMethodsField;
        
        private HotelReference[] alternatePropertiesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AmenityInfo AmenityInfo {
            get {
                return this.amenityInfoField;
            }
            set {
                this.amenityInfoField = value;
                this.RaisePropertyChanged("AmenityInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GeoCode Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilityInfoType FacilityInfo {
            get {
                return this.facilityInfoField;
            }
            set {
                this.facilityInfoField = value;
                this.RaisePropertyChanged("FacilityInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelInfo[] HotelInformation {
            get {
                return this.hotelInformationField;
            }
            set {
                this.hotelInformationField = value;
                this.RaisePropertyChanged("HotelInformation");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PaymentType[] PaymentMethods {
            get {
                return this.paymentMethodsField;
            }
            set {
                this.paymentMethodsField = value;
                this.RaisePropertyChanged("PaymentMethods");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelReference[] AlternateProperties {
            get {
                return this.alternatePropertiesField;
            }
            set {
                this.alternatePropertiesField = value;
                this.RaisePropertyChanged("AlternateProperties");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ExternalReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool legNumberSpecifiedField;
        
        private int legNumberField;
        
        private string referenceNumberField;
        
        private string referenceTypeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LegNumberSpecified {
            get {
                return this.legNumberSpecifiedField;
            }
            set {
                this.legNumberSpecifiedField = value;
                this.RaisePropertyChanged("LegNumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int LegNumber {
            get {
                return this.legNumberField;
            }
            set {
                this.legNumberField = value;
                this.RaisePropertyChanged("LegNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("ReferenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
                this.RaisePropertyChanged("ReferenceType");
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
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class FacilityInfoType : INotifyPropertyChanged
    {

        private FacilityInfoTypeGuestRooms guestRoomsField;

        private RestaurantsTypeRestaurant[] restaurantsField;

        private MeetingRoomsType meetingRoomsField;

        private ArrayOfAttractionsTypeAttractionAttraction[] attractionsField;

        private System.DateTime dateOpenedField;

        private bool dateOpenedFieldSpecified;

        private System.DateTime dateRennovatedField;

        private bool dateRennovatedFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public FacilityInfoTypeGuestRooms GuestRooms
        {
            get
            {
                return this.guestRoomsField;
            }
            set
            {
                this.guestRoomsField = value;
                this.RaisePropertyChanged("GuestRooms");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("Restaurant", IsNullable = false)]
        public RestaurantsTypeRestaurant[] Restaurants
        {
            get
            {
                return this.restaurantsField;
            }
            set
            {
                this.restaurantsField = value;
                this.RaisePropertyChanged("Restaurants");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public MeetingRoomsType MeetingRooms
        {
            get
            {
                return this.meetingRoomsField;
            }
            set
            {
                this.meetingRoomsField = value;
                this.RaisePropertyChanged("MeetingRooms");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute("Attraction", IsNullable = false)]
        public ArrayOfAttractionsTypeAttractionAttraction[] Attractions
        {
            get
            {
                return this.attractionsField;
            }
            set
            {
                this.attractionsField = value;
                this.RaisePropertyChanged("Attractions");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dateOpened
        {
            get
            {
                return this.dateOpenedField;
            }
            set
            {
                this.dateOpenedField = value;
                this.RaisePropertyChanged("dateOpened");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool dateOpenedSpecified
        {
            get
            {
                return this.dateOpenedFieldSpecified;
            }
            set
            {
                this.dateOpenedFieldSpecified = value;
                this.RaisePropertyChanged("dateOpenedSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dateRennovated
        {
            get
            {
                return this.dateRennovatedField;
            }
            set
            {
                this.dateRennovatedField = value;
                this.RaisePropertyChanged("dateRennovated");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool dateRennovatedSpecified
        {
            get
            {
                return this.dateRennovatedFieldSpecified;
            }
            set
            {
                this.dateRennovatedFieldSpecified = value;
                this.RaisePropertyChanged("dateRennovatedSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class FacilityInfoTypeGuestRooms : INotifyPropertyChanged
    {

        private FacilityInfoTypeGuestRoomsGuestRoom[] guestRoomField;

        private string totalRoomsField;

        /// <remarks/>
        [XmlElementAttribute("GuestRoom", Order = 0)]
        public FacilityInfoTypeGuestRoomsGuestRoom[] GuestRoom
        {
            get
            {
                return this.guestRoomField;
            }
            set
            {
                this.guestRoomField = value;
                this.RaisePropertyChanged("GuestRoom");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string totalRooms
        {
            get
            {
                return this.totalRoomsField;
            }
            set
            {
                this.totalRoomsField = value;
                this.RaisePropertyChanged("totalRooms");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class FacilityInfoTypeGuestRoomsGuestRoom : INotifyPropertyChanged
    {

        private DescriptiveText roomDescriptionField;

        private AmenityInfo amenityInfoField;

        private string codeField;

        private string maxOccupancyField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DescriptiveText RoomDescription
        {
            get
            {
                return this.roomDescriptionField;
            }
            set
            {
                this.roomDescriptionField = value;
                this.RaisePropertyChanged("RoomDescription");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public AmenityInfo AmenityInfo
        {
            get
            {
                return this.amenityInfoField;
            }
            set
            {
                this.amenityInfoField = value;
                this.RaisePropertyChanged("AmenityInfo");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "integer")]
        public string maxOccupancy
        {
            get
            {
                return this.maxOccupancyField;
            }
            set
            {
                this.maxOccupancyField = value;
                this.RaisePropertyChanged("maxOccupancy");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchAvailableOffersRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchAvailableOffersResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookedPackagesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookedPackagesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class FetchBookingFilters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookingForPointUpdateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookingForPointUpdateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID gDSIDField;
        
        private UniqueID legNumberField;
        
        private UniqueID resvNameIdField;
        
        private UniqueID confirmationNumberField;
        
        private HotelReference hotelReferenceField;
        
        private ExternalReference externalSystemNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID GDSID {
            get {
                return this.gDSIDField;
            }
            set {
                this.gDSIDField = value;
                this.RaisePropertyChanged("GDSID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID LegNumber {
            get {
                return this.legNumberField;
            }
            set {
                this.legNumberField = value;
                this.RaisePropertyChanged("LegNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UniqueID ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
                this.RaisePropertyChanged("ConfirmationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private HotelReservation hotelReservationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HotelReservation HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchHoldItemsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchHoldItemsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchRoomUpgradesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FetchRoomUpgradesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class FixedCharge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool articleIdSpecifiedField;
        
        private double articleIdField;
        
        private bool beginDateSpecifiedField;
        
        private System.DateTime beginDateField;
        
        private bool dateToExecuteSpecifiedField;
        
        private System.DateTime dateToExecuteField;
        
        private bool dayToExecuteSpecifiedField;
        
        private int dayToExecuteField;
        
        private string descriptionField;
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private bool frequencySpecifiedField;
        
        private Frequency frequencyField;
        
        private bool idSpecifiedField;
        
        private double idField;
        
        private bool quantitySpecifiedField;
        
        private double quantityField;
        
        private bool roomNightsSpecifiedField;
        
        private double roomNightsField;
        
        private string supplementField;
        
        private string transactionCodeField;
        
        private Amount amountField;
        
        private Amount taxesAndFeesField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool articleIdSpecified {
            get {
                return this.articleIdSpecifiedField;
            }
            set {
                this.articleIdSpecifiedField = value;
                this.RaisePropertyChanged("articleIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double articleId {
            get {
                return this.articleIdField;
            }
            set {
                this.articleIdField = value;
                this.RaisePropertyChanged("articleId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beginDateSpecified {
            get {
                return this.beginDateSpecifiedField;
            }
            set {
                this.beginDateSpecifiedField = value;
                this.RaisePropertyChanged("beginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime beginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("beginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateToExecuteSpecified {
            get {
                return this.dateToExecuteSpecifiedField;
            }
            set {
                this.dateToExecuteSpecifiedField = value;
                this.RaisePropertyChanged("dateToExecuteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dateToExecute {
            get {
                return this.dateToExecuteField;
            }
            set {
                this.dateToExecuteField = value;
                this.RaisePropertyChanged("dateToExecute");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dayToExecuteSpecified {
            get {
                return this.dayToExecuteSpecifiedField;
            }
            set {
                this.dayToExecuteSpecifiedField = value;
                this.RaisePropertyChanged("dayToExecuteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dayToExecute {
            get {
                return this.dayToExecuteField;
            }
            set {
                this.dayToExecuteField = value;
                this.RaisePropertyChanged("dayToExecute");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
                this.RaisePropertyChanged("endDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool frequencySpecified {
            get {
                return this.frequencySpecifiedField;
            }
            set {
                this.frequencySpecifiedField = value;
                this.RaisePropertyChanged("frequencySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Frequency frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
                this.RaisePropertyChanged("frequency");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idSpecifiedField;
            }
            set {
                this.idSpecifiedField = value;
                this.RaisePropertyChanged("idSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantitySpecifiedField;
            }
            set {
                this.quantitySpecifiedField = value;
                this.RaisePropertyChanged("quantitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roomNightsSpecified {
            get {
                return this.roomNightsSpecifiedField;
            }
            set {
                this.roomNightsSpecifiedField = value;
                this.RaisePropertyChanged("roomNightsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double roomNights {
            get {
                return this.roomNightsField;
            }
            set {
                this.roomNightsField = value;
                this.RaisePropertyChanged("roomNights");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplement {
            get {
                return this.supplementField;
            }
            set {
                this.supplementField = value;
                this.RaisePropertyChanged("supplement");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
                this.RaisePropertyChanged("transactionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount TaxesAndFees {
            get {
                return this.taxesAndFeesField;
            }
            set {
                this.taxesAndFeesField = value;
                this.RaisePropertyChanged("TaxesAndFees");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class FixedChargeList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool totalChargesSpecifiedField;
        
        private double totalChargesField;
        
        private FixedCharge[] fixedChargeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalChargesSpecified {
            get {
                return this.totalChargesSpecifiedField;
            }
            set {
                this.totalChargesSpecifiedField = value;
                this.RaisePropertyChanged("TotalChargesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double TotalCharges {
            get {
                return this.totalChargesField;
            }
            set {
                this.totalChargesField = value;
                this.RaisePropertyChanged("TotalCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FixedCharge[] FixedCharge {
            get {
                return this.fixedChargeField;
            }
            set {
                this.fixedChargeField = value;
                this.RaisePropertyChanged("FixedCharge");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum Frequency {
        
        ONCE,
        
        DAILY,
        
        WEEKLY,
        
        MONTHLY,
        
        QUARTERLY,
        
        YEARLY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FutureBookingSummaryRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FutureBookingSummaryRequestQueryDateRange queryDateRangeField;
        
        private FetchBookingFilters additionalFiltersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FutureBookingSummaryRequestQueryDateRange QueryDateRange {
            get {
                return this.queryDateRangeField;
            }
            set {
                this.queryDateRangeField = value;
                this.RaisePropertyChanged("QueryDateRange");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FetchBookingFilters AdditionalFilters {
            get {
                return this.additionalFiltersField;
            }
            set {
                this.additionalFiltersField = value;
                this.RaisePropertyChanged("AdditionalFilters");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class FutureBookingSummaryRequestQueryDateRange : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime startDateField;
        
        private object itemField;
        
        private FutureBookingSummaryRequestQueryDateRangeDateType dateTypeField;
        
        private bool dateTypeSpecifiedField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Duration", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("EndDate", typeof(System.DateTime), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FutureBookingSummaryRequestQueryDateRangeDateType dateType {
            get {
                return this.dateTypeField;
            }
            set {
                this.dateTypeField = value;
                this.RaisePropertyChanged("dateType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTypeSpecified {
            get {
                return this.dateTypeSpecifiedField;
            }
            set {
                this.dateTypeSpecifiedField = value;
                this.RaisePropertyChanged("dateTypeSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum FutureBookingSummaryRequestQueryDateRangeDateType {
        
        ARRIVAL_DATE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class FutureBookingSummaryResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReservation[] hotelReservationsField;
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelReservation[] HotelReservations {
            get {
                return this.hotelReservationsField;
            }
            set {
                this.hotelReservationsField = value;
                this.RaisePropertyChanged("HotelReservations");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class GDSResultStatus : ResultStatus {
        
        private string operaErrorCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OperaErrorCode {
            get {
                return this.operaErrorCodeField;
            }
            set {
                this.operaErrorCodeField = value;
                this.RaisePropertyChanged("OperaErrorCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GdsFlags : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lateArrivalTimeField;
        
        private string cancellationCodeField;
        
        private string guarCancelFlagField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LateArrivalTime {
            get {
                return this.lateArrivalTimeField;
            }
            set {
                this.lateArrivalTimeField = value;
                this.RaisePropertyChanged("LateArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CancellationCode {
            get {
                return this.cancellationCodeField;
            }
            set {
                this.cancellationCodeField = value;
                this.RaisePropertyChanged("CancellationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GuarCancelFlag {
            get {
                return this.guarCancelFlagField;
            }
            set {
                this.guarCancelFlagField = value;
                this.RaisePropertyChanged("GuarCancelFlag");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GdsTotalPricing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Amount totalInclusiveRoomRateField;
        
        private Amount totalExclusiveRoomRateField;
        
        private Amount totalTaxField;
        
        private Amount totalSurChargeField;
        
        private string taxQualifierField;
        
        private string matchingQualifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amount TotalInclusiveRoomRate {
            get {
                return this.totalInclusiveRoomRateField;
            }
            set {
                this.totalInclusiveRoomRateField = value;
                this.RaisePropertyChanged("TotalInclusiveRoomRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount TotalExclusiveRoomRate {
            get {
                return this.totalExclusiveRoomRateField;
            }
            set {
                this.totalExclusiveRoomRateField = value;
                this.RaisePropertyChanged("TotalExclusiveRoomRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount TotalTax {
            get {
                return this.totalTaxField;
            }
            set {
                this.totalTaxField = value;
                this.RaisePropertyChanged("TotalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount TotalSurCharge {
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
    public partial class GdsTotalPricingTax : object, System.ComponentModel.INotifyPropertyChanged {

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum Gender {
        
        FEMALE,
        
        MALE,
        
        UNKNOWN,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GeoCode : INotifyPropertyChanged
    {

        private string latitudeField;

        private string longitudeField;

        private string altitudeField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
                this.RaisePropertyChanged("latitude");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
                this.RaisePropertyChanged("longitude");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string altitude
        {
            get
            {
                return this.altitudeField;
            }
            set
            {
                this.altitudeField = value;
                this.RaisePropertyChanged("altitude");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class GetReservationStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class GetReservationStatusResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class GovernmentID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool documentIDSpecifiedField;
        
        private int documentIDField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string documentNumberField;
        
        private string documentTypeField;
        
        private string placeOfIssueField;
        
        private string countryOfIssueField;
        
        private string resortField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentIDSpecified {
            get {
                return this.documentIDSpecifiedField;
            }
            set {
                this.documentIDSpecifiedField = value;
                this.RaisePropertyChanged("documentIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int documentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
                this.RaisePropertyChanged("documentID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
                this.RaisePropertyChanged("documentNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string documentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("documentType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfIssue {
            get {
                return this.placeOfIssueField;
            }
            set {
                this.placeOfIssueField = value;
                this.RaisePropertyChanged("placeOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfIssue {
            get {
                return this.countryOfIssueField;
            }
            set {
                this.countryOfIssueField = value;
                this.RaisePropertyChanged("countryOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("resort");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Guarantee : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool deadlineSpecifiedField;
        
        private System.DateTime deadlineField;
        
        private bool mandatoryDepositSpecifiedField;
        
        private bool mandatoryDepositField;
        
        private bool cancellationRequiredSpecifiedField;
        
        private bool cancellationRequiredField;
        
        private bool creditCardRequiredSpecifiedField;
        
        private bool creditCardRequiredField;
        
        private Paragraph guaranteeDescriptionField;
        
        private string guaranteeTypeField;
        
        private string paymentTypeField;
        
        private string requirementCodeField;
        
        private GuaranteeAccepted[] guaranteesAcceptedField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeadlineSpecified {
            get {
                return this.deadlineSpecifiedField;
            }
            set {
                this.deadlineSpecifiedField = value;
                this.RaisePropertyChanged("DeadlineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
                this.RaisePropertyChanged("Deadline");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mandatoryDepositSpecified {
            get {
                return this.mandatoryDepositSpecifiedField;
            }
            set {
                this.mandatoryDepositSpecifiedField = value;
                this.RaisePropertyChanged("mandatoryDepositSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool mandatoryDeposit {
            get {
                return this.mandatoryDepositField;
            }
            set {
                this.mandatoryDepositField = value;
                this.RaisePropertyChanged("mandatoryDeposit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancellationRequiredSpecified {
            get {
                return this.cancellationRequiredSpecifiedField;
            }
            set {
                this.cancellationRequiredSpecifiedField = value;
                this.RaisePropertyChanged("cancellationRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool cancellationRequired {
            get {
                return this.cancellationRequiredField;
            }
            set {
                this.cancellationRequiredField = value;
                this.RaisePropertyChanged("cancellationRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditCardRequiredSpecified {
            get {
                return this.creditCardRequiredSpecifiedField;
            }
            set {
                this.creditCardRequiredSpecifiedField = value;
                this.RaisePropertyChanged("creditCardRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool creditCardRequired {
            get {
                return this.creditCardRequiredField;
            }
            set {
                this.creditCardRequiredField = value;
                this.RaisePropertyChanged("creditCardRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Paragraph GuaranteeDescription {
            get {
                return this.guaranteeDescriptionField;
            }
            set {
                this.guaranteeDescriptionField = value;
                this.RaisePropertyChanged("GuaranteeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guaranteeType {
            get {
                return this.guaranteeTypeField;
            }
            set {
                this.guaranteeTypeField = value;
                this.RaisePropertyChanged("guaranteeType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("paymentType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requirementCode {
            get {
                return this.requirementCodeField;
            }
            set {
                this.requirementCodeField = value;
                this.RaisePropertyChanged("requirementCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GuaranteeAccepted[] GuaranteesAccepted {
            get {
                return this.guaranteesAcceptedField;
            }
            set {
                this.guaranteesAcceptedField = value;
                this.RaisePropertyChanged("GuaranteesAccepted");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GuaranteeAccepted : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CreditCard guaranteeCreditCardField;
        
        private UniqueID guaranteeTravelAgentField;
        
        private UniqueID guaranteeCompanyField;
        
        private string agentPhoneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CreditCard GuaranteeCreditCard {
            get {
                return this.guaranteeCreditCardField;
            }
            set {
                this.guaranteeCreditCardField = value;
                this.RaisePropertyChanged("GuaranteeCreditCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID GuaranteeTravelAgent {
            get {
                return this.guaranteeTravelAgentField;
            }
            set {
                this.guaranteeTravelAgentField = value;
                this.RaisePropertyChanged("GuaranteeTravelAgent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID GuaranteeCompany {
            get {
                return this.guaranteeCompanyField;
            }
            set {
                this.guaranteeCompanyField = value;
                this.RaisePropertyChanged("GuaranteeCompany");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agentPhone {
            get {
                return this.agentPhoneField;
            }
            set {
                this.agentPhoneField = value;
                this.RaisePropertyChanged("agentPhone");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GuestCount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool ageSpecifiedField;
        
        private int ageField;
        
        private bool ageQualifyingCodeSpecifiedField;
        
        private AgeQualifyingCode ageQualifyingCodeField;
        
        private bool countSpecifiedField;
        
        private int countField;
        
        private string otherAgeQualifyingCodeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageSpecified {
            get {
                return this.ageSpecifiedField;
            }
            set {
                this.ageSpecifiedField = value;
                this.RaisePropertyChanged("ageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
                this.RaisePropertyChanged("age");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageQualifyingCodeSpecified {
            get {
                return this.ageQualifyingCodeSpecifiedField;
            }
            set {
                this.ageQualifyingCodeSpecifiedField = value;
                this.RaisePropertyChanged("ageQualifyingCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgeQualifyingCode ageQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("ageQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countSpecified {
            get {
                return this.countSpecifiedField;
            }
            set {
                this.countSpecifiedField = value;
                this.RaisePropertyChanged("countSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("count");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("otherAgeQualifyingCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class GuestCounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isPerRoomSpecifiedField;
        
        private bool isPerRoomField;
        
        private GuestCount[] guestCountField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPerRoomSpecified {
            get {
                return this.isPerRoomSpecifiedField;
            }
            set {
                this.isPerRoomSpecifiedField = value;
                this.RaisePropertyChanged("isPerRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPerRoom {
            get {
                return this.isPerRoomField;
            }
            set {
                this.isPerRoomField = value;
                this.RaisePropertyChanged("isPerRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuestCount[] GuestCount {
            get {
                return this.guestCountField;
            }
            set {
                this.guestCountField = value;
                this.RaisePropertyChanged("GuestCount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class GuestRequests : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationAlert[] alertsField;
        
        private ReservationComment[] commentsField;
        
        private RoomFeature[] featuresField;
        
        private SpecialRequest[] specialsField;
        
        private ReservationTrace[] tracesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationAlert[] Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
                this.RaisePropertyChanged("Alerts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SpecialRequest[] Specials {
            get {
                return this.specialsField;
            }
            set {
                this.specialsField = value;
                this.RaisePropertyChanged("Specials");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationTrace[] Traces {
            get {
                return this.tracesField;
            }
            set {
                this.tracesField = value;
                this.RaisePropertyChanged("Traces");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class GuestRequestsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestActionType actionTypeField;
        
        private UniqueID legNumberField;
        
        private UniqueID resvNameIdField;
        
        private UniqueID confirmationNumberField;
        
        private HotelReference hotelReferenceField;
        
        private string requestTypeField;
        
        private GuestRequests guestRequestsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestActionType ActionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
                this.RaisePropertyChanged("ActionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID LegNumber {
            get {
                return this.legNumberField;
            }
            set {
                this.legNumberField = value;
                this.RaisePropertyChanged("LegNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UniqueID ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
                this.RaisePropertyChanged("ConfirmationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RequestType {
            get {
                return this.requestTypeField;
            }
            set {
                this.requestTypeField = value;
                this.RaisePropertyChanged("RequestType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public GuestRequests GuestRequests {
            get {
                return this.guestRequestsField;
            }
            set {
                this.guestRequestsField = value;
                this.RaisePropertyChanged("GuestRequests");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class GuestRequestsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private GuestRequests guestRequestsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GuestRequests GuestRequests {
            get {
                return this.guestRequestsField;
            }
            set {
                this.guestRequestsField = value;
                this.RaisePropertyChanged("GuestRequests");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class History : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private string insertUserField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string updateUserField;
        
        private int transactionsField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
                this.RaisePropertyChanged("transactions");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class HotelContact : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Vector vectorField;
        
        private Address[] addressesField;
        
        private Email[] contactEmailsField;
        
        private Phone[] contactPhonesField;
        
        private HotelInfo[] hotelInformationField;
        
        private string[] uRIsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Vector Vector {
            get {
                return this.vectorField;
            }
            set {
                this.vectorField = value;
                this.RaisePropertyChanged("Vector");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Address[] Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
                this.RaisePropertyChanged("Addresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Email[] ContactEmails {
            get {
                return this.contactEmailsField;
            }
            set {
                this.contactEmailsField = value;
                this.RaisePropertyChanged("ContactEmails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Phone[] ContactPhones {
            get {
                return this.contactPhonesField;
            }
            set {
                this.contactPhonesField = value;
                this.RaisePropertyChanged("ContactPhones");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelInfo[] HotelInformation {
            get {
                return this.hotelInformationField;
            }
            set {
                this.hotelInformationField = value;
                this.RaisePropertyChanged("HotelInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string[] URIs {
            get {
                return this.uRIsField;
            }
            set {
                this.uRIsField = value;
                this.RaisePropertyChanged("URIs");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class HotelInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelInfoType hotelInfoTypeField;
        
        private string otherHotelInfoTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelInfoType hotelInfoType {
            get {
                return this.hotelInfoTypeField;
            }
            set {
                this.hotelInfoTypeField = value;
                this.RaisePropertyChanged("hotelInfoType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherHotelInfoType {
            get {
                return this.otherHotelInfoTypeField;
            }
            set {
                this.otherHotelInfoTypeField = value;
                this.RaisePropertyChanged("otherHotelInfoType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum HotelInfoType {
        
        DIRECTIONS,
        
        CHECKININFO,
        
        CHECKOUTINFO,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class HotelReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string chainCodeField;
        
        private string hotelCodeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string chainCode {
            get {
                return this.chainCodeField;
            }
            set {
                this.chainCodeField = value;
                this.RaisePropertyChanged("chainCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
                this.RaisePropertyChanged("hotelCode");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class HotelReservation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool alertExistsSpecifiedField;
        
        private bool alertExistsField;
        
        private bool alertsCountSpecifiedField;
        
        private int alertsCountField;
        
        private bool allowPreRegisterationSpecifiedField;
        
        private bool allowPreRegisterationField;
        
        private bool attachPreferenceProfileSpecifiedField;
        
        private bool attachPreferenceProfileField;
        
        private bool checkInTimeSpecifiedField;
        
        private System.DateTime checkInTimeField;
        
        private bool checkOutTimeSpecifiedField;
        
        private System.DateTime checkOutTimeField;
        
        private bool commentsExistsSpecifiedField;
        
        private bool commentsExistsField;
        
        private bool commentsCountSpecifiedField;
        
        private int commentsCountField;
        
        private bool computedReservationStatusSpecifiedField;
        
        private ReservationStatusType computedReservationStatusField;
        
        private bool reservationStatusSpecifiedField;
        
        private ReservationStatusType reservationStatusField;
        
        private bool doNotMoveRoomSpecifiedField;
        
        private bool doNotMoveRoomField;
        
        private ECertificate eCertificateField;
        
        private bool financialTransactionExistsSpecifiedField;
        
        private bool financialTransactionExistsField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool keyExpirationDateSpecifiedField;
        
        private System.DateTime keyExpirationDateField;
        
        private bool messageExistsSpecifiedField;
        
        private bool messageExistsField;
        
        private bool messagesCountSpecifiedField;
        
        private int messagesCountField;
        
        private MoreFields miscellaneousField;
        
        private bool noPostSpecifiedField;
        
        private bool noPostField;
        
        private bool onBehalfFlagSpecifiedField;
        
        private bool onBehalfFlagField;
        
        private bool optInSpecifiedField;
        
        private bool optInField;
        
        private bool optInCompleteSpecifiedField;
        
        private bool optInCompleteField;
        
        private bool preRegisterFlagSpecifiedField;
        
        private bool preRegisterFlagField;
        
        private bool printRateSpecifiedField;
        
        private bool printRateField;
        
        private bool queueExistsSpecifiedField;
        
        private bool queueExistsField;
        
        private bool queueNumberSpecifiedField;
        
        private int queueNumberField;
        
        private bool redemReservationFlagSpecifiedField;
        
        private bool redemReservationFlagField;
        
        private bool remoteCoSpecifiedField;
        
        private bool remoteCoField;
        
        private bool reservationActionSpecifiedField;
        
        private ReservationActionType reservationActionField;
        
        private bool returningGuestSpecifiedField;
        
        private bool returningGuestField;
        
        private History reservationHistoryField;
        
        private bool roomPreferenceExistsSpecifiedField;
        
        private bool roomPreferenceExistsField;
        
        private bool roomPreferencesCountSpecifiedField;
        
        private int roomPreferencesCountField;
        
        private bool shareExistsSpecifiedField;
        
        private bool shareExistsField;
        
        private bool specialsExistsSpecifiedField;
        
        private bool specialsExistsField;
        
        private bool specialsCountSpecifiedField;
        
        private int specialsCountField;
        
        private bool totalCreditCardSurchargesSpecifiedField;
        
        private int totalCreditCardSurchargesField;
        
        private bool tracesExistsSpecifiedField;
        
        private bool tracesExistsField;
        
        private bool tracesCountSpecifiedField;
        
        private int tracesCountField;
        
        private bool walkInSpecifiedField;
        
        private bool walkInField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private WrittenConfInst writtenConfInstField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string authorizerField;
        
        private string compRoutingAuthorizerField;
        
        private string compRoutingFlagField;
        
        private string groupField;
        
        private string marketSegmentField;
        
        private string originCodeField;
        
        private string referralYNField;
        
        private string sourceCodeField;
        
        private AccompanyGuest[] accompanyGuestsField;
        
        private Alert[] alertsField;
        
        private ExternalReference[] externalSystemNumberListField;
        
        private BillHeader invoiceField;
        
        private ResPayMethod[] payMethodsField;
        
        private ResPayRouting[] payRoutingsField;
        
        private Preference[] preferencesField;
        
        private ReservationPayment[] reservationPaymentsField;
        
        private ReservationVoucher[] reservationVouchersField;
        
        private ResGuest[] resGuestsField;
        
        private RoomStay[] roomStaysField;
        
        private ShareReservation[] shareReservationsField;
        
        private UniqueID[] uniqueIDListField;
        
        private UserDefinedValue[] userDefinedValuesField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alertExistsSpecified {
            get {
                return this.alertExistsSpecifiedField;
            }
            set {
                this.alertExistsSpecifiedField = value;
                this.RaisePropertyChanged("alertExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool alertExists {
            get {
                return this.alertExistsField;
            }
            set {
                this.alertExistsField = value;
                this.RaisePropertyChanged("alertExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alertsCountSpecified {
            get {
                return this.alertsCountSpecifiedField;
            }
            set {
                this.alertsCountSpecifiedField = value;
                this.RaisePropertyChanged("alertsCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int alertsCount {
            get {
                return this.alertsCountField;
            }
            set {
                this.alertsCountField = value;
                this.RaisePropertyChanged("alertsCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowPreRegisterationSpecified {
            get {
                return this.allowPreRegisterationSpecifiedField;
            }
            set {
                this.allowPreRegisterationSpecifiedField = value;
                this.RaisePropertyChanged("allowPreRegisterationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool allowPreRegisteration {
            get {
                return this.allowPreRegisterationField;
            }
            set {
                this.allowPreRegisterationField = value;
                this.RaisePropertyChanged("allowPreRegisteration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attachPreferenceProfileSpecified {
            get {
                return this.attachPreferenceProfileSpecifiedField;
            }
            set {
                this.attachPreferenceProfileSpecifiedField = value;
                this.RaisePropertyChanged("attachPreferenceProfileSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool attachPreferenceProfile {
            get {
                return this.attachPreferenceProfileField;
            }
            set {
                this.attachPreferenceProfileField = value;
                this.RaisePropertyChanged("attachPreferenceProfile");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkInTimeSpecified {
            get {
                return this.checkInTimeSpecifiedField;
            }
            set {
                this.checkInTimeSpecifiedField = value;
                this.RaisePropertyChanged("checkInTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime checkInTime {
            get {
                return this.checkInTimeField;
            }
            set {
                this.checkInTimeField = value;
                this.RaisePropertyChanged("checkInTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkOutTimeSpecified {
            get {
                return this.checkOutTimeSpecifiedField;
            }
            set {
                this.checkOutTimeSpecifiedField = value;
                this.RaisePropertyChanged("checkOutTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime checkOutTime {
            get {
                return this.checkOutTimeField;
            }
            set {
                this.checkOutTimeField = value;
                this.RaisePropertyChanged("checkOutTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commentsExistsSpecified {
            get {
                return this.commentsExistsSpecifiedField;
            }
            set {
                this.commentsExistsSpecifiedField = value;
                this.RaisePropertyChanged("commentsExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool commentsExists {
            get {
                return this.commentsExistsField;
            }
            set {
                this.commentsExistsField = value;
                this.RaisePropertyChanged("commentsExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commentsCountSpecified {
            get {
                return this.commentsCountSpecifiedField;
            }
            set {
                this.commentsCountSpecifiedField = value;
                this.RaisePropertyChanged("commentsCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int commentsCount {
            get {
                return this.commentsCountField;
            }
            set {
                this.commentsCountField = value;
                this.RaisePropertyChanged("commentsCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool computedReservationStatusSpecified {
            get {
                return this.computedReservationStatusSpecifiedField;
            }
            set {
                this.computedReservationStatusSpecifiedField = value;
                this.RaisePropertyChanged("computedReservationStatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReservationStatusType computedReservationStatus {
            get {
                return this.computedReservationStatusField;
            }
            set {
                this.computedReservationStatusField = value;
                this.RaisePropertyChanged("computedReservationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationStatusSpecified {
            get {
                return this.reservationStatusSpecifiedField;
            }
            set {
                this.reservationStatusSpecifiedField = value;
                this.RaisePropertyChanged("reservationStatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReservationStatusType reservationStatus {
            get {
                return this.reservationStatusField;
            }
            set {
                this.reservationStatusField = value;
                this.RaisePropertyChanged("reservationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotMoveRoomSpecified {
            get {
                return this.doNotMoveRoomSpecifiedField;
            }
            set {
                this.doNotMoveRoomSpecifiedField = value;
                this.RaisePropertyChanged("DoNotMoveRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool DoNotMoveRoom {
            get {
                return this.doNotMoveRoomField;
            }
            set {
                this.doNotMoveRoomField = value;
                this.RaisePropertyChanged("DoNotMoveRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ECertificate ECertificate {
            get {
                return this.eCertificateField;
            }
            set {
                this.eCertificateField = value;
                this.RaisePropertyChanged("ECertificate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financialTransactionExistsSpecified {
            get {
                return this.financialTransactionExistsSpecifiedField;
            }
            set {
                this.financialTransactionExistsSpecifiedField = value;
                this.RaisePropertyChanged("financialTransactionExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool financialTransactionExists {
            get {
                return this.financialTransactionExistsField;
            }
            set {
                this.financialTransactionExistsField = value;
                this.RaisePropertyChanged("financialTransactionExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keyExpirationDateSpecified {
            get {
                return this.keyExpirationDateSpecifiedField;
            }
            set {
                this.keyExpirationDateSpecifiedField = value;
                this.RaisePropertyChanged("keyExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime keyExpirationDate {
            get {
                return this.keyExpirationDateField;
            }
            set {
                this.keyExpirationDateField = value;
                this.RaisePropertyChanged("keyExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageExistsSpecified {
            get {
                return this.messageExistsSpecifiedField;
            }
            set {
                this.messageExistsSpecifiedField = value;
                this.RaisePropertyChanged("messageExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool messageExists {
            get {
                return this.messageExistsField;
            }
            set {
                this.messageExistsField = value;
                this.RaisePropertyChanged("messageExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messagesCountSpecified {
            get {
                return this.messagesCountSpecifiedField;
            }
            set {
                this.messagesCountSpecifiedField = value;
                this.RaisePropertyChanged("messagesCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int messagesCount {
            get {
                return this.messagesCountField;
            }
            set {
                this.messagesCountField = value;
                this.RaisePropertyChanged("messagesCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MoreFields Miscellaneous {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
                this.RaisePropertyChanged("Miscellaneous");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noPostSpecified {
            get {
                return this.noPostSpecifiedField;
            }
            set {
                this.noPostSpecifiedField = value;
                this.RaisePropertyChanged("noPostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noPost {
            get {
                return this.noPostField;
            }
            set {
                this.noPostField = value;
                this.RaisePropertyChanged("noPost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onBehalfFlagSpecified {
            get {
                return this.onBehalfFlagSpecifiedField;
            }
            set {
                this.onBehalfFlagSpecifiedField = value;
                this.RaisePropertyChanged("onBehalfFlagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool onBehalfFlag {
            get {
                return this.onBehalfFlagField;
            }
            set {
                this.onBehalfFlagField = value;
                this.RaisePropertyChanged("onBehalfFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptInSpecified {
            get {
                return this.optInSpecifiedField;
            }
            set {
                this.optInSpecifiedField = value;
                this.RaisePropertyChanged("OptInSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool OptIn {
            get {
                return this.optInField;
            }
            set {
                this.optInField = value;
                this.RaisePropertyChanged("OptIn");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptInCompleteSpecified {
            get {
                return this.optInCompleteSpecifiedField;
            }
            set {
                this.optInCompleteSpecifiedField = value;
                this.RaisePropertyChanged("OptInCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool OptInComplete {
            get {
                return this.optInCompleteField;
            }
            set {
                this.optInCompleteField = value;
                this.RaisePropertyChanged("OptInComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preRegisterFlagSpecified {
            get {
                return this.preRegisterFlagSpecifiedField;
            }
            set {
                this.preRegisterFlagSpecifiedField = value;
                this.RaisePropertyChanged("preRegisterFlagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool preRegisterFlag {
            get {
                return this.preRegisterFlagField;
            }
            set {
                this.preRegisterFlagField = value;
                this.RaisePropertyChanged("preRegisterFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printRateSpecified {
            get {
                return this.printRateSpecifiedField;
            }
            set {
                this.printRateSpecifiedField = value;
                this.RaisePropertyChanged("printRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool printRate {
            get {
                return this.printRateField;
            }
            set {
                this.printRateField = value;
                this.RaisePropertyChanged("printRate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueExistsSpecified {
            get {
                return this.queueExistsSpecifiedField;
            }
            set {
                this.queueExistsSpecifiedField = value;
                this.RaisePropertyChanged("queueExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool queueExists {
            get {
                return this.queueExistsField;
            }
            set {
                this.queueExistsField = value;
                this.RaisePropertyChanged("queueExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueNumberSpecified {
            get {
                return this.queueNumberSpecifiedField;
            }
            set {
                this.queueNumberSpecifiedField = value;
                this.RaisePropertyChanged("queueNumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int queueNumber {
            get {
                return this.queueNumberField;
            }
            set {
                this.queueNumberField = value;
                this.RaisePropertyChanged("queueNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redemReservationFlagSpecified {
            get {
                return this.redemReservationFlagSpecifiedField;
            }
            set {
                this.redemReservationFlagSpecifiedField = value;
                this.RaisePropertyChanged("redemReservationFlagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool redemReservationFlag {
            get {
                return this.redemReservationFlagField;
            }
            set {
                this.redemReservationFlagField = value;
                this.RaisePropertyChanged("redemReservationFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remoteCoSpecified {
            get {
                return this.remoteCoSpecifiedField;
            }
            set {
                this.remoteCoSpecifiedField = value;
                this.RaisePropertyChanged("remoteCoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool remoteCo {
            get {
                return this.remoteCoField;
            }
            set {
                this.remoteCoField = value;
                this.RaisePropertyChanged("remoteCo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationActionSpecified {
            get {
                return this.reservationActionSpecifiedField;
            }
            set {
                this.reservationActionSpecifiedField = value;
                this.RaisePropertyChanged("reservationActionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReservationActionType reservationAction {
            get {
                return this.reservationActionField;
            }
            set {
                this.reservationActionField = value;
                this.RaisePropertyChanged("reservationAction");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returningGuestSpecified {
            get {
                return this.returningGuestSpecifiedField;
            }
            set {
                this.returningGuestSpecifiedField = value;
                this.RaisePropertyChanged("returningGuestSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool returningGuest {
            get {
                return this.returningGuestField;
            }
            set {
                this.returningGuestField = value;
                this.RaisePropertyChanged("returningGuest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public History ReservationHistory {
            get {
                return this.reservationHistoryField;
            }
            set {
                this.reservationHistoryField = value;
                this.RaisePropertyChanged("ReservationHistory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roomPreferenceExistsSpecified {
            get {
                return this.roomPreferenceExistsSpecifiedField;
            }
            set {
                this.roomPreferenceExistsSpecifiedField = value;
                this.RaisePropertyChanged("roomPreferenceExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool roomPreferenceExists {
            get {
                return this.roomPreferenceExistsField;
            }
            set {
                this.roomPreferenceExistsField = value;
                this.RaisePropertyChanged("roomPreferenceExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roomPreferencesCountSpecified {
            get {
                return this.roomPreferencesCountSpecifiedField;
            }
            set {
                this.roomPreferencesCountSpecifiedField = value;
                this.RaisePropertyChanged("roomPreferencesCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int roomPreferencesCount {
            get {
                return this.roomPreferencesCountField;
            }
            set {
                this.roomPreferencesCountField = value;
                this.RaisePropertyChanged("roomPreferencesCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareExistsSpecified {
            get {
                return this.shareExistsSpecifiedField;
            }
            set {
                this.shareExistsSpecifiedField = value;
                this.RaisePropertyChanged("shareExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool shareExists {
            get {
                return this.shareExistsField;
            }
            set {
                this.shareExistsField = value;
                this.RaisePropertyChanged("shareExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialsExistsSpecified {
            get {
                return this.specialsExistsSpecifiedField;
            }
            set {
                this.specialsExistsSpecifiedField = value;
                this.RaisePropertyChanged("specialsExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool specialsExists {
            get {
                return this.specialsExistsField;
            }
            set {
                this.specialsExistsField = value;
                this.RaisePropertyChanged("specialsExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialsCountSpecified {
            get {
                return this.specialsCountSpecifiedField;
            }
            set {
                this.specialsCountSpecifiedField = value;
                this.RaisePropertyChanged("specialsCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int specialsCount {
            get {
                return this.specialsCountField;
            }
            set {
                this.specialsCountField = value;
                this.RaisePropertyChanged("specialsCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalCreditCardSurchargesSpecified {
            get {
                return this.totalCreditCardSurchargesSpecifiedField;
            }
            set {
                this.totalCreditCardSurchargesSpecifiedField = value;
                this.RaisePropertyChanged("totalCreditCardSurchargesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalCreditCardSurcharges {
            get {
                return this.totalCreditCardSurchargesField;
            }
            set {
                this.totalCreditCardSurchargesField = value;
                this.RaisePropertyChanged("totalCreditCardSurcharges");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tracesExistsSpecified {
            get {
                return this.tracesExistsSpecifiedField;
            }
            set {
                this.tracesExistsSpecifiedField = value;
                this.RaisePropertyChanged("tracesExistsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tracesExists {
            get {
                return this.tracesExistsField;
            }
            set {
                this.tracesExistsField = value;
                this.RaisePropertyChanged("tracesExists");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tracesCountSpecified {
            get {
                return this.tracesCountSpecifiedField;
            }
            set {
                this.tracesCountSpecifiedField = value;
                this.RaisePropertyChanged("tracesCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tracesCount {
            get {
                return this.tracesCountField;
            }
            set {
                this.tracesCountField = value;
                this.RaisePropertyChanged("tracesCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool walkInSpecified {
            get {
                return this.walkInSpecifiedField;
            }
            set {
                this.walkInSpecifiedField = value;
                this.RaisePropertyChanged("walkInSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool walkIn {
            get {
                return this.walkInField;
            }
            set {
                this.walkInField = value;
                this.RaisePropertyChanged("walkIn");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WrittenConfInst WrittenConfInst {
            get {
                return this.writtenConfInstField;
            }
            set {
                this.writtenConfInstField = value;
                this.RaisePropertyChanged("WrittenConfInst");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authorizer {
            get {
                return this.authorizerField;
            }
            set {
                this.authorizerField = value;
                this.RaisePropertyChanged("authorizer");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string compRoutingAuthorizer {
            get {
                return this.compRoutingAuthorizerField;
            }
            set {
                this.compRoutingAuthorizerField = value;
                this.RaisePropertyChanged("compRoutingAuthorizer");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string compRoutingFlag {
            get {
                return this.compRoutingFlagField;
            }
            set {
                this.compRoutingFlagField = value;
                this.RaisePropertyChanged("compRoutingFlag");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("group");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string marketSegment {
            get {
                return this.marketSegmentField;
            }
            set {
                this.marketSegmentField = value;
                this.RaisePropertyChanged("marketSegment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string originCode {
            get {
                return this.originCodeField;
            }
            set {
                this.originCodeField = value;
                this.RaisePropertyChanged("originCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referralYN {
            get {
                return this.referralYNField;
            }
            set {
                this.referralYNField = value;
                this.RaisePropertyChanged("referralYN");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
                this.RaisePropertyChanged("sourceCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AccompanyGuest[] AccompanyGuests {
            get {
                return this.accompanyGuestsField;
            }
            set {
                this.accompanyGuestsField = value;
                this.RaisePropertyChanged("AccompanyGuests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Alert[] Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
                this.RaisePropertyChanged("Alerts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ExternalReference[] ExternalSystemNumberList {
            get {
                return this.externalSystemNumberListField;
            }
            set {
                this.externalSystemNumberListField = value;
                this.RaisePropertyChanged("ExternalSystemNumberList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BillHeader Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
                this.RaisePropertyChanged("Invoice");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ResPayMethod[] PayMethods {
            get {
                return this.payMethodsField;
            }
            set {
                this.payMethodsField = value;
                this.RaisePropertyChanged("PayMethods");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ResPayRouting[] PayRoutings {
            get {
                return this.payRoutingsField;
            }
            set {
                this.payRoutingsField = value;
                this.RaisePropertyChanged("PayRoutings");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Preference[] Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
                this.RaisePropertyChanged("Preferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationPayment[] ReservationPayments {
            get {
                return this.reservationPaymentsField;
            }
            set {
                this.reservationPaymentsField = value;
                this.RaisePropertyChanged("ReservationPayments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationVoucher[] ReservationVouchers {
            get {
                return this.reservationVouchersField;
            }
            set {
                this.reservationVouchersField = value;
                this.RaisePropertyChanged("ReservationVouchers");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ResGuest[] ResGuests {
            get {
                return this.resGuestsField;
            }
            set {
                this.resGuestsField = value;
                this.RaisePropertyChanged("ResGuests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomStay[] RoomStays {
            get {
                return this.roomStaysField;
            }
            set {
                this.roomStaysField = value;
                this.RaisePropertyChanged("RoomStays");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ShareReservation[] ShareReservations {
            get {
                return this.shareReservationsField;
            }
            set {
                this.shareReservationsField = value;
                this.RaisePropertyChanged("ShareReservations");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] UniqueIDList {
            get {
                return this.uniqueIDListField;
            }
            set {
                this.uniqueIDListField = value;
                this.RaisePropertyChanged("UniqueIDList");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class IDPair : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idTypeField;
        
        private long operaIdField;
        
        private bool operaIdSpecifiedField;
        
        private string externalIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idType {
            get {
                return this.idTypeField;
            }
            set {
                this.idTypeField = value;
                this.RaisePropertyChanged("idType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class IgnoreBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class IgnoreBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        Image,
        
        Text,
        
        URL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class KeyWord : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class MealPlanCodes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Amenity[] amenitiesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amenity[] Amenities {
            get {
                return this.amenitiesField;
            }
            set {
                this.amenitiesField = value;
                this.RaisePropertyChanged("Amenities");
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
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class MeetingRoomsType : INotifyPropertyChanged
    {
        private MeetingRoomsTypeMeetingRoom[] meetingRoomField;

        private string meetingRoomCountField;

        private string smallestRoomSpaceField;

        private string largestRoomSpaceField;

        private string totalRoomSpaceField;

        private string largestSeatingCapacityField;

        private string secondLargestSeatingCapacityField;

        private string smallestSeatingCapacityField;

        /// <remarks/>
        [XmlElement("MeetingRoom", Order = 0)]
        public MeetingRoomsTypeMeetingRoom[] MeetingRoom
        {
            get { return this.meetingRoomField; }
            set
            {
                this.meetingRoomField = value;
                this.RaisePropertyChanged("MeetingRoom");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MeetingRoomCount
        {
            get { return this.meetingRoomCountField; }
            set
            {
                this.meetingRoomCountField = value;
                this.RaisePropertyChanged("MeetingRoomCount");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SmallestRoomSpace
        {
            get { return this.smallestRoomSpaceField; }
            set
            {
                this.smallestRoomSpaceField = value;
                this.RaisePropertyChanged("SmallestRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string LargestRoomSpace
        {
            get { return this.largestRoomSpaceField; }
            set
            {
                this.largestRoomSpaceField = value;
                this.RaisePropertyChanged("LargestRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string TotalRoomSpace
        {
            get { return this.totalRoomSpaceField; }
            set
            {
                this.totalRoomSpaceField = value;
                this.RaisePropertyChanged("TotalRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string LargestSeatingCapacity
        {
            get { return this.largestSeatingCapacityField; }
            set
            {
                this.largestSeatingCapacityField = value;
                this.RaisePropertyChanged("LargestSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SecondLargestSeatingCapacity
        {
            get { return this.secondLargestSeatingCapacityField; }
            set
            {
                this.secondLargestSeatingCapacityField = value;
                this.RaisePropertyChanged("SecondLargestSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SmallestSeatingCapacity
        {
            get { return this.smallestSeatingCapacityField; }
            set
            {
                this.smallestSeatingCapacityField = value;
                this.RaisePropertyChanged("SmallestSeatingCapacity");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class MeetingRoomsTypeMeetingRoom : INotifyPropertyChanged
    {
        private MeetingRoomsTypeMeetingRoomCode[] codesField;

        private Paragraph descriptionField;

        private bool irregularField;

        private bool irregularFieldSpecified;

        private string propertySystemNameField;

        private string roomNameField;

        private string sortField;

        private string meetingRoomCapacityField;

        /// <remarks/>
        [XmlArray(Order = 0)]
        [XmlArrayItem("Code", IsNullable = false)]
        public MeetingRoomsTypeMeetingRoomCode[] Codes
        {
            get { return this.codesField; }
            set
            {
                this.codesField = value;
                this.RaisePropertyChanged("Codes");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public Paragraph Description
        {
            get { return this.descriptionField; }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public bool Irregular
        {
            get { return this.irregularField; }
            set
            {
                this.irregularField = value;
                this.RaisePropertyChanged("Irregular");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool IrregularSpecified
        {
            get { return this.irregularFieldSpecified; }
            set
            {
                this.irregularFieldSpecified = value;
                this.RaisePropertyChanged("IrregularSpecified");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string PropertySystemName
        {
            get { return this.propertySystemNameField; }
            set
            {
                this.propertySystemNameField = value;
                this.RaisePropertyChanged("PropertySystemName");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string RoomName
        {
            get { return this.roomNameField; }
            set
            {
                this.roomNameField = value;
                this.RaisePropertyChanged("RoomName");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string Sort
        {
            get { return this.sortField; }
            set
            {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MeetingRoomCapacity
        {
            get { return this.meetingRoomCapacityField; }
            set
            {
                this.meetingRoomCapacityField = value;
                this.RaisePropertyChanged("MeetingRoomCapacity");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class MeetingRoomsTypeMeetingRoomCode : INotifyPropertyChanged
    {
        private string chargeField;

        private Paragraph[] descriptionField;

        private string codeField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public string Charge
        {
            get { return this.chargeField; }
            set
            {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        /// <remarks/>
        [XmlElement("Description", Order = 1)]
        public Paragraph[] Description
        {
            get { return this.descriptionField; }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Code
        {
            get { return this.codeField; }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class MemberAwardInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long membershipIDField;
        
        private string awardTypeField;
        
        private double pointsUsedForReservationField;
        
        private TimeSpan stayDateField;
        
        private string redemRateCodeField;
        
        private string overridePenaltyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long membershipID {
            get {
                return this.membershipIDField;
            }
            set {
                this.membershipIDField = value;
                this.RaisePropertyChanged("membershipID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string awardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                this.RaisePropertyChanged("awardType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double pointsUsedForReservation {
            get {
                return this.pointsUsedForReservationField;
            }
            set {
                this.pointsUsedForReservationField = value;
                this.RaisePropertyChanged("pointsUsedForReservation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeSpan stayDate {
            get {
                return this.stayDateField;
            }
            set {
                this.stayDateField = value;
                this.RaisePropertyChanged("stayDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string redemRateCode {
            get {
                return this.redemRateCodeField;
            }
            set {
                this.redemRateCodeField = value;
                this.RaisePropertyChanged("redemRateCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overridePenalty {
            get {
                return this.overridePenaltyField;
            }
            set {
                this.overridePenaltyField = value;
                this.RaisePropertyChanged("overridePenalty");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class MergeReservationsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class MergeReservationsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ModifyBookingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReservation hotelReservationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelReservation HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ModifyBookingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private HotelReservation hotelReservationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HotelReservation HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ModifyItemHoldRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ModifyItemHoldResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class MoreFields : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string[] addressLineField;
        
        private string addressTypeField;
        
        private string otherAddressTypeField;
        
        private string barCodeField;
        
        private string cityExtensionField;
        
        private string cityNameField;
        
        private string countryCodeField;
        
        private string postalCodeField;
        
        private string languageCodeField;
        
        private string stateProvField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] AddressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
                this.RaisePropertyChanged("AddressLine");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
                this.RaisePropertyChanged("addressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAddressType {
            get {
                return this.otherAddressTypeField;
            }
            set {
                this.otherAddressTypeField = value;
                this.RaisePropertyChanged("otherAddressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string barCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
                this.RaisePropertyChanged("barCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityExtension {
            get {
                return this.cityExtensionField;
            }
            set {
                this.cityExtensionField = value;
                this.RaisePropertyChanged("cityExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
                this.RaisePropertyChanged("cityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("countryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("postalCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string stateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
                this.RaisePropertyChanged("stateProv");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameCreditCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private bool cardIDSpecifiedField;
        
        private long cardIDField;
        
        private string cardTypeField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string seriesCodeField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
                this.RaisePropertyChanged("cardCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
                this.RaisePropertyChanged("cardHolderName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cardIDSpecified {
            get {
                return this.cardIDSpecifiedField;
            }
            set {
                this.cardIDSpecifiedField = value;
                this.RaisePropertyChanged("cardIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long cardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
                this.RaisePropertyChanged("cardID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("cardType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("seriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cardNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameEmail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string emailTypeField;
        
        private string emailFormatField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string emailType {
            get {
                return this.emailTypeField;
            }
            set {
                this.emailTypeField = value;
                this.RaisePropertyChanged("emailType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string emailFormat {
            get {
                return this.emailFormatField;
            }
            set {
                this.emailFormatField = value;
                this.RaisePropertyChanged("emailFormat");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameMembership : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string membershipNumberField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private bool currentPointsSpecifiedField;
        
        private double currentPointsField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool inactiveSpecifiedField;
        
        private bool inactiveField;
        
        private bool centralSpecifiedField;
        
        private bool centralField;
        
        private bool preferredSpecifiedField;
        
        private bool preferredField;
        
        private bool usedInReservationSpecifiedField;
        
        private bool usedInReservationField;
        
        private UniqueID membershipidField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string enrollmentCodeField;
        
        private string enrollmentSourceField;
        
        private string memberNameField;
        
        private string membershipClassField;
        
        private string membershipLevelField;
        
        private string membershipNextLevelField;
        
        private string membershipTypeField;
        
        private string pointsLabelField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipNumber {
            get {
                return this.membershipNumberField;
            }
            set {
                this.membershipNumberField = value;
                this.RaisePropertyChanged("membershipNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentPointsSpecified {
            get {
                return this.currentPointsSpecifiedField;
            }
            set {
                this.currentPointsSpecifiedField = value;
                this.RaisePropertyChanged("currentPointsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double currentPoints {
            get {
                return this.currentPointsField;
            }
            set {
                this.currentPointsField = value;
                this.RaisePropertyChanged("currentPoints");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveSpecified {
            get {
                return this.inactiveSpecifiedField;
            }
            set {
                this.inactiveSpecifiedField = value;
                this.RaisePropertyChanged("inactiveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
                this.RaisePropertyChanged("inactive");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool centralSpecified {
            get {
                return this.centralSpecifiedField;
            }
            set {
                this.centralSpecifiedField = value;
                this.RaisePropertyChanged("centralSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool central {
            get {
                return this.centralField;
            }
            set {
                this.centralField = value;
                this.RaisePropertyChanged("central");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preferredSpecified {
            get {
                return this.preferredSpecifiedField;
            }
            set {
                this.preferredSpecifiedField = value;
                this.RaisePropertyChanged("preferredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool preferred {
            get {
                return this.preferredField;
            }
            set {
                this.preferredField = value;
                this.RaisePropertyChanged("preferred");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedInReservationSpecified {
            get {
                return this.usedInReservationSpecifiedField;
            }
            set {
                this.usedInReservationSpecifiedField = value;
                this.RaisePropertyChanged("usedInReservationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool usedInReservation {
            get {
                return this.usedInReservationField;
            }
            set {
                this.usedInReservationField = value;
                this.RaisePropertyChanged("usedInReservation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID membershipid {
            get {
                return this.membershipidField;
            }
            set {
                this.membershipidField = value;
                this.RaisePropertyChanged("membershipid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enrollmentCode {
            get {
                return this.enrollmentCodeField;
            }
            set {
                this.enrollmentCodeField = value;
                this.RaisePropertyChanged("enrollmentCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enrollmentSource {
            get {
                return this.enrollmentSourceField;
            }
            set {
                this.enrollmentSourceField = value;
                this.RaisePropertyChanged("enrollmentSource");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
                this.RaisePropertyChanged("memberName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipClass {
            get {
                return this.membershipClassField;
            }
            set {
                this.membershipClassField = value;
                this.RaisePropertyChanged("membershipClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipLevel {
            get {
                return this.membershipLevelField;
            }
            set {
                this.membershipLevelField = value;
                this.RaisePropertyChanged("membershipLevel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipNextLevel {
            get {
                return this.membershipNextLevelField;
            }
            set {
                this.membershipNextLevelField = value;
                this.RaisePropertyChanged("membershipNextLevel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("membershipType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pointsLabel {
            get {
                return this.pointsLabelField;
            }
            set {
                this.pointsLabelField = value;
                this.RaisePropertyChanged("pointsLabel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NamePhone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string phoneTypeField;
        
        private string phoneRoleField;
        
        private bool primaryPhoneSpecifiedField;
        
        private bool primaryPhoneField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("phoneType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phoneRole {
            get {
                return this.phoneRoleField;
            }
            set {
                this.phoneRoleField = value;
                this.RaisePropertyChanged("phoneRole");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryPhoneSpecified {
            get {
                return this.primaryPhoneSpecifiedField;
            }
            set {
                this.primaryPhoneSpecifiedField = value;
                this.RaisePropertyChanged("primaryPhoneSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primaryPhone {
            get {
                return this.primaryPhoneField;
            }
            set {
                this.primaryPhoneField = value;
                this.RaisePropertyChanged("primaryPhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PhoneData", typeof(PhonePhoneData), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", typeof(string), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NativeName : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageCodeField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string[] nameTitleField;
        
        private string[] middleNameField;
        
        private string[] nameSuffixField;
        
        private string accountName2Field;
        
        private string accountName3Field;
        
        private string professionField;
        
        private string nameOrderedField;
        
        private string familiarNameField;
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] nameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
                this.RaisePropertyChanged("nameTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string[] middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
                this.RaisePropertyChanged("middleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string[] nameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("nameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName2 {
            get {
                return this.accountName2Field;
            }
            set {
                this.accountName2Field = value;
                this.RaisePropertyChanged("accountName2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName3 {
            get {
                return this.accountName3Field;
            }
            set {
                this.accountName3Field = value;
                this.RaisePropertyChanged("accountName3");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
                this.RaisePropertyChanged("profession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nameOrdered {
            get {
                return this.nameOrderedField;
            }
            set {
                this.nameOrderedField = value;
                this.RaisePropertyChanged("nameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string familiarName {
            get {
                return this.familiarNameField;
            }
            set {
                this.familiarNameField = value;
                this.RaisePropertyChanged("familiarName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class NegotiatedRate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private bool beginDateSpecifiedField;
        
        private System.DateTime beginDateField;
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string commissionCodeField;
        
        private string rateCodeField;
        
        private string resortCodeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beginDateSpecified {
            get {
                return this.beginDateSpecifiedField;
            }
            set {
                this.beginDateSpecifiedField = value;
                this.RaisePropertyChanged("beginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime beginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("beginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
                this.RaisePropertyChanged("endDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("commissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("rateCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("resortCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EndPoint originField;
        
        private EndPoint destinationField;
        
        private OGHeaderAuthentication authenticationField;
        
        private string transactionIDField;
        
        private string authTokenField;
        
        private System.DateTime timeStampField;
        
        private bool timeStampSpecifiedField;
        
        private string primaryLangIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EndPoint Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EndPoint Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
                this.RaisePropertyChanged("Destination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OGHeaderAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("Authentication");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
                this.RaisePropertyChanged("transactionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
                this.RaisePropertyChanged("authToken");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
                this.RaisePropertyChanged("timeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified {
            get {
                return this.timeStampSpecifiedField;
            }
            set {
                this.timeStampSpecifiedField = value;
                this.RaisePropertyChanged("timeStampSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string primaryLangID {
            get {
                return this.primaryLangIDField;
            }
            set {
                this.primaryLangIDField = value;
                this.RaisePropertyChanged("primaryLangID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeaderAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OGHeaderAuthenticationUserCredentials userCredentialsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OGHeaderAuthenticationUserCredentials UserCredentials {
            get {
                return this.userCredentialsField;
            }
            set {
                this.userCredentialsField = value;
                this.RaisePropertyChanged("UserCredentials");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeaderAuthenticationUserCredentials : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userNameField;
        
        private string userPasswordField;
        
        private string domainField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserPassword {
            get {
                return this.userPasswordField;
            }
            set {
                this.userPasswordField = value;
                this.RaisePropertyChanged("UserPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("Domain");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class OtherPaymentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sourceField;
        
        private string typeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class PackageDetailCharges : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private bool startDateSpecifiedField;
        
        private System.DateTime startDateField;
        
        private bool quantityAvailableSpecifiedField;
        
        private bool quantityAvailableField;
        
        private bool rateAvailableSpecifiedField;
        
        private bool rateAvailableField;
        
        private bool restrictionSpecifiedField;
        
        private bool restrictionField;
        
        private string dowField;
        
        private string quantityField;
        
        private Amount allowanceField;
        
        private Amount amountField;
        
        private Amount taxAmountField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
                this.RaisePropertyChanged("EndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateSpecifiedField;
            }
            set {
                this.startDateSpecifiedField = value;
                this.RaisePropertyChanged("StartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityAvailableSpecified {
            get {
                return this.quantityAvailableSpecifiedField;
            }
            set {
                this.quantityAvailableSpecifiedField = value;
                this.RaisePropertyChanged("quantityAvailableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool quantityAvailable {
            get {
                return this.quantityAvailableField;
            }
            set {
                this.quantityAvailableField = value;
                this.RaisePropertyChanged("quantityAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateAvailableSpecified {
            get {
                return this.rateAvailableSpecifiedField;
            }
            set {
                this.rateAvailableSpecifiedField = value;
                this.RaisePropertyChanged("rateAvailableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rateAvailable {
            get {
                return this.rateAvailableField;
            }
            set {
                this.rateAvailableField = value;
                this.RaisePropertyChanged("rateAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool restrictionSpecified {
            get {
                return this.restrictionSpecifiedField;
            }
            set {
                this.restrictionSpecifiedField = value;
                this.RaisePropertyChanged("restrictionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                this.RaisePropertyChanged("restriction");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dow {
            get {
                return this.dowField;
            }
            set {
                this.dowField = value;
                this.RaisePropertyChanged("dow");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount Allowance {
            get {
                return this.allowanceField;
            }
            set {
                this.allowanceField = value;
                this.RaisePropertyChanged("Allowance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amount TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class PackageElement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool addRateCombinedLineSpecifiedField;
        
        private bool addRateCombinedLineField;
        
        private bool addRateSeprateLineSpecifiedField;
        
        private bool addRateSeprateLineField;
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private bool endTimeSpecifiedField;
        
        private System.DateTime endTimeField;
        
        private bool startDateSpecifiedField;
        
        private System.DateTime startDateField;
        
        private bool startTimeSpecifiedField;
        
        private System.DateTime startTimeField;
        
        private bool includedInRateField;
        
        private object[] descriptionField;
        
        private object[] shortDescriptionField;
        
        private object[] longDescriptionField;
        
        private bool minAdvanceBookingDaysSpecifiedField;
        
        private int minAdvanceBookingDaysField;
        
        private bool quantitySpecifiedField;
        
        private int quantityField;
        
        private bool rateChangeIndicatorField;
        
        private bool sellSeparateField;
        
        private bool taxIncludedField;
        
        private bool totalDepositAmountSpecifiedField;
        
        private double totalDepositAmountField;
        
        private string calculationRuleField;
        
        private string packageCodeField;
        
        private string packageGroupCodeField;
        
        private string packageTypeField;
        
        private string postingRhythmField;
        
        private string sourceField;
        
        private Amount allowanceField;
        
        private Amount amountField;
        
        private Amount packageAmountField;
        
        private Amount taxAmountField;
        
        private PackageMember[] packageCodesField;
        
        private PackageDetailCharges[] packageDetailsField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addRateCombinedLineSpecified {
            get {
                return this.addRateCombinedLineSpecifiedField;
            }
            set {
                this.addRateCombinedLineSpecifiedField = value;
                this.RaisePropertyChanged("addRateCombinedLineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool addRateCombinedLine {
            get {
                return this.addRateCombinedLineField;
            }
            set {
                this.addRateCombinedLineField = value;
                this.RaisePropertyChanged("addRateCombinedLine");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addRateSeprateLineSpecified {
            get {
                return this.addRateSeprateLineSpecifiedField;
            }
            set {
                this.addRateSeprateLineSpecifiedField = value;
                this.RaisePropertyChanged("addRateSeprateLineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool addRateSeprateLine {
            get {
                return this.addRateSeprateLineField;
            }
            set {
                this.addRateSeprateLineField = value;
                this.RaisePropertyChanged("addRateSeprateLine");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
                this.RaisePropertyChanged("EndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTimeSpecified {
            get {
                return this.endTimeSpecifiedField;
            }
            set {
                this.endTimeSpecifiedField = value;
                this.RaisePropertyChanged("endTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("endTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateSpecifiedField;
            }
            set {
                this.startDateSpecifiedField = value;
                this.RaisePropertyChanged("StartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeSpecified {
            get {
                return this.startTimeSpecifiedField;
            }
            set {
                this.startTimeSpecifiedField = value;
                this.RaisePropertyChanged("startTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("startTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool includedInRate {
            get {
                return this.includedInRateField;
            }
            set {
                this.includedInRateField = value;
                this.RaisePropertyChanged("includedInRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public object[] ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
                this.RaisePropertyChanged("ShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public object[] LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minAdvanceBookingDaysSpecified {
            get {
                return this.minAdvanceBookingDaysSpecifiedField;
            }
            set {
                this.minAdvanceBookingDaysSpecifiedField = value;
                this.RaisePropertyChanged("minAdvanceBookingDaysSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minAdvanceBookingDays {
            get {
                return this.minAdvanceBookingDaysField;
            }
            set {
                this.minAdvanceBookingDaysField = value;
                this.RaisePropertyChanged("minAdvanceBookingDays");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantitySpecifiedField;
            }
            set {
                this.quantitySpecifiedField = value;
                this.RaisePropertyChanged("quantitySpecified");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rateChangeIndicator {
            get {
                return this.rateChangeIndicatorField;
            }
            set {
                this.rateChangeIndicatorField = value;
                this.RaisePropertyChanged("rateChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sellSeparate {
            get {
                return this.sellSeparateField;
            }
            set {
                this.sellSeparateField = value;
                this.RaisePropertyChanged("sellSeparate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxIncluded {
            get {
                return this.taxIncludedField;
            }
            set {
                this.taxIncludedField = value;
                this.RaisePropertyChanged("taxIncluded");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalDepositAmountSpecified {
            get {
                return this.totalDepositAmountSpecifiedField;
            }
            set {
                this.totalDepositAmountSpecifiedField = value;
                this.RaisePropertyChanged("totalDepositAmountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalDepositAmount {
            get {
                return this.totalDepositAmountField;
            }
            set {
                this.totalDepositAmountField = value;
                this.RaisePropertyChanged("totalDepositAmount");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string calculationRule {
            get {
                return this.calculationRuleField;
            }
            set {
                this.calculationRuleField = value;
                this.RaisePropertyChanged("calculationRule");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
                this.RaisePropertyChanged("packageCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string packageGroupCode {
            get {
                return this.packageGroupCodeField;
            }
            set {
                this.packageGroupCodeField = value;
                this.RaisePropertyChanged("packageGroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string packageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
                this.RaisePropertyChanged("packageType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postingRhythm {
            get {
                return this.postingRhythmField;
            }
            set {
                this.postingRhythmField = value;
                this.RaisePropertyChanged("postingRhythm");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amount Allowance {
            get {
                return this.allowanceField;
            }
            set {
                this.allowanceField = value;
                this.RaisePropertyChanged("Allowance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Amount PackageAmount {
            get {
                return this.packageAmountField;
            }
            set {
                this.packageAmountField = value;
                this.RaisePropertyChanged("PackageAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Amount TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PackageMember[] PackageCodes {
            get {
                return this.packageCodesField;
            }
            set {
                this.packageCodesField = value;
                this.RaisePropertyChanged("PackageCodes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PackageDetailCharges[] PackageDetails {
            get {
                return this.packageDetailsField;
            }
            set {
                this.packageDetailsField = value;
                this.RaisePropertyChanged("PackageDetails");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class PackageMember : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Paragraph descriptionField;
        
        private string codeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Paragraph : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string languageField;
        
        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(Text), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("URL", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Payment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentUsed", typeof(PaymentUsed), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PaymentsAccepted", typeof(PaymentType[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class PaymentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherPayment", typeof(OtherPaymentType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class PaymentUsed : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PaymentType paymentTypeField;
        
        private Amount depositField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PaymentType PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount Deposit {
            get {
                return this.depositField;
            }
            set {
                this.depositField = value;
                this.RaisePropertyChanged("Deposit");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class PersonName : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string[] nameTitleField;
        
        private string[] middleNameField;
        
        private string[] nameSuffixField;
        
        private string accountName2Field;
        
        private string accountName3Field;
        
        private string professionField;
        
        private string nameOrderedField;
        
        private string familiarNameField;
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        private string languageCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] nameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
                this.RaisePropertyChanged("nameTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string[] middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
                this.RaisePropertyChanged("middleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string[] nameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("nameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName2 {
            get {
                return this.accountName2Field;
            }
            set {
                this.accountName2Field = value;
                this.RaisePropertyChanged("accountName2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName3 {
            get {
                return this.accountName3Field;
            }
            set {
                this.accountName3Field = value;
                this.RaisePropertyChanged("accountName3");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
                this.RaisePropertyChanged("profession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nameOrdered {
            get {
                return this.nameOrderedField;
            }
            set {
                this.nameOrderedField = value;
                this.RaisePropertyChanged("nameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string familiarName {
            get {
                return this.familiarNameField;
            }
            set {
                this.familiarNameField = value;
                this.RaisePropertyChanged("familiarName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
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
    
    /// <remarks/>
    [XmlInclude(typeof(NamePhone))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    public partial class Phone : INotifyPropertyChanged
    {
        private object itemField;

        private string phoneTypeField;

        private string phoneRoleField;

        private bool primaryPhoneField;

        private bool primaryPhoneFieldSpecified;

        /// <remarks/>
        [XmlElement("PhoneData", typeof(PhonePhoneData), Order = 0)]
        [XmlElement("PhoneNumber", typeof(string), Order = 0)]
        public object Item
        {
            get { return this.itemField; }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneType
        {
            get { return this.phoneTypeField; }
            set
            {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("phoneType");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneRole
        {
            get { return this.phoneRoleField; }
            set
            {
                this.phoneRoleField = value;
                this.RaisePropertyChanged("phoneRole");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public bool primaryPhone
        {
            get { return this.primaryPhoneField; }
            set
            {
                this.primaryPhoneField = value;
                this.RaisePropertyChanged("primaryPhone");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool primaryPhoneSpecified
        {
            get { return this.primaryPhoneFieldSpecified; }
            set
            {
                this.primaryPhoneFieldSpecified = value;
                this.RaisePropertyChanged("primaryPhoneSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    public partial class PhonePhoneData : INotifyPropertyChanged
    {
        private string countryAccessCodeField;

        private string areaCodeField;

        private string phoneNumberField;

        private string extensionField;

        /// <remarks/>
        [XmlAttribute]
        public string countryAccessCode
        {
            get { return this.countryAccessCodeField; }
            set
            {
                this.countryAccessCodeField = value;
                this.RaisePropertyChanged("countryAccessCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string areaCode
        {
            get { return this.areaCodeField; }
            set
            {
                this.areaCodeField = value;
                this.RaisePropertyChanged("areaCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneNumber
        {
            get { return this.phoneNumberField; }
            set
            {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("phoneNumber");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string extension
        {
            get { return this.extensionField; }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("extension");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class PointsSchedule : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class PreCheckinRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class PreCheckinResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Preference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string preferenceTypeField;
        
        private string otherPreferenceTypeField;
        
        private string preferenceValueField;
        
        private string resortCodeField;
        
        private PreferenceDescription preferenceDescriptionField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preferenceType {
            get {
                return this.preferenceTypeField;
            }
            set {
                this.preferenceTypeField = value;
                this.RaisePropertyChanged("preferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherPreferenceType {
            get {
                return this.otherPreferenceTypeField;
            }
            set {
                this.otherPreferenceTypeField = value;
                this.RaisePropertyChanged("otherPreferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preferenceValue {
            get {
                return this.preferenceValueField;
            }
            set {
                this.preferenceValueField = value;
                this.RaisePropertyChanged("preferenceValue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("resortCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PreferenceDescription PreferenceDescription {
            get {
                return this.preferenceDescriptionField;
            }
            set {
                this.preferenceDescriptionField = value;
                this.RaisePropertyChanged("PreferenceDescription");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class PreferenceDescription : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class PrivacyOptionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PrivacyOptionTypeOptionType optionTypeField;
        
        private PrivacyOptionTypeOptionValue optionValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrivacyOptionTypeOptionType OptionType {
            get {
                return this.optionTypeField;
            }
            set {
                this.optionTypeField = value;
                this.RaisePropertyChanged("OptionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrivacyOptionTypeOptionValue OptionValue {
            get {
                return this.optionValueField;
            }
            set {
                this.optionValueField = value;
                this.RaisePropertyChanged("OptionValue");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum PrivacyOptionTypeOptionType {
        
        Promotions,
        
        MarketResearch,
        
        ThirdParties,
        
        LoyaltyProgram,
        
        Privacy,
        
        Email,
        
        Mail,
        
        Phone,
        
        SMS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum PrivacyOptionTypeOptionValue {
        
        YES,
        
        NO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Profile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        private UniqueID[] profileIDsField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string customerValueField;
        
        private bool protectedSpecifiedField;
        
        private bool protectedField;
        
        private string protectedByField;
        
        private bool taxExemptSpecifiedField;
        
        private bool taxExemptField;
        
        private StayHistoryData stayHistoryField;
        
        private GovernmentID idField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string languageCodeField;
        
        private string nameTypeField;
        
        private string nationalityField;
        
        private string vipCodeField;
        
        private string yieldMarketCodeField;
        
        private NamePhone[] phonesField;
        
        private NameAddress[] addressesField;
        
        private NameEmail[] eMailsField;
        
        private KeyWord[] keyWordField;
        
        private Comment[] commentsField;
        
        private NameCreditCard[] creditCardsField;
        
        private RoomFeature[] featuresField;
        
        private NameMembership[] membershipsField;
        
        private NegotiatedRate[] negotiatedRatesField;
        
        private Preference[] preferencesField;
        
        private PrivacyOptionType[] privacyField;
        
        private UserDefinedValue[] userDefinedValuesField;
        
        private BlackList blacklistField;
        
        private UserGroup userGroupField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ProfileIDs {
            get {
                return this.profileIDsField;
            }
            set {
                this.profileIDsField = value;
                this.RaisePropertyChanged("ProfileIDs");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerValue {
            get {
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
                this.RaisePropertyChanged("customerValue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protectedSpecified {
            get {
                return this.protectedSpecifiedField;
            }
            set {
                this.protectedSpecifiedField = value;
                this.RaisePropertyChanged("protectedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
                this.RaisePropertyChanged("protected");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string protectedBy {
            get {
                return this.protectedByField;
            }
            set {
                this.protectedByField = value;
                this.RaisePropertyChanged("protectedBy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified {
            get {
                return this.taxExemptSpecifiedField;
            }
            set {
                this.taxExemptSpecifiedField = value;
                this.RaisePropertyChanged("taxExemptSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt {
            get {
                return this.taxExemptField;
            }
            set {
                this.taxExemptField = value;
                this.RaisePropertyChanged("taxExempt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StayHistoryData StayHistory {
            get {
                return this.stayHistoryField;
            }
            set {
                this.stayHistoryField = value;
                this.RaisePropertyChanged("StayHistory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GovernmentID Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameType {
            get {
                return this.nameTypeField;
            }
            set {
                this.nameTypeField = value;
                this.RaisePropertyChanged("nameType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("nationality");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
                this.RaisePropertyChanged("vipCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string yieldMarketCode {
            get {
                return this.yieldMarketCodeField;
            }
            set {
                this.yieldMarketCodeField = value;
                this.RaisePropertyChanged("yieldMarketCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NamePhone[] Phones {
            get {
                return this.phonesField;
            }
            set {
                this.phonesField = value;
                this.RaisePropertyChanged("Phones");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAddress[] Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
                this.RaisePropertyChanged("Addresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameEmail[] EMails {
            get {
                return this.eMailsField;
            }
            set {
                this.eMailsField = value;
                this.RaisePropertyChanged("EMails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public KeyWord[] KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
                this.RaisePropertyChanged("KeyWord");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Comment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameCreditCard[] CreditCards {
            get {
                return this.creditCardsField;
            }
            set {
                this.creditCardsField = value;
                this.RaisePropertyChanged("CreditCards");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameMembership[] Memberships {
            get {
                return this.membershipsField;
            }
            set {
                this.membershipsField = value;
                this.RaisePropertyChanged("Memberships");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NegotiatedRate[] NegotiatedRates {
            get {
                return this.negotiatedRatesField;
            }
            set {
                this.negotiatedRatesField = value;
                this.RaisePropertyChanged("NegotiatedRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Preference[] Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
                this.RaisePropertyChanged("Preferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrivacyOptionType[] Privacy {
            get {
                return this.privacyField;
            }
            set {
                this.privacyField = value;
                this.RaisePropertyChanged("Privacy");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public BlackList Blacklist {
            get {
                return this.blacklistField;
            }
            set {
                this.blacklistField = value;
                this.RaisePropertyChanged("Blacklist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public UserGroup UserGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
                this.RaisePropertyChanged("UserGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Company", typeof(Company), Order=17)]
        [System.Xml.Serialization.XmlElementAttribute("Customer", typeof(Customer), Order=17)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class PromotionDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeSpan bookingDateField;
        
        private TimeSpan stayDateField;
        
        private string promotionCodeField;
        
        private string promotionNameField;
        
        private string resortField;
        
        private string[] rateCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeSpan BookingDate {
            get {
                return this.bookingDateField;
            }
            set {
                this.bookingDateField = value;
                this.RaisePropertyChanged("BookingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TimeSpan StayDate {
            get {
                return this.stayDateField;
            }
            set {
                this.stayDateField = value;
                this.RaisePropertyChanged("StayDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PromotionName {
            get {
                return this.promotionNameField;
            }
            set {
                this.promotionNameField = value;
                this.RaisePropertyChanged("PromotionName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("Resort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string[] RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Rate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool rateOccurrenceSpecifiedField;
        
        private RateOccurrenceType rateOccurrenceField;
        
        private bool rateChangeIndicatorSpecifiedField;
        
        private bool rateChangeIndicatorField;
        
        private string otherRateOccurrenceField;
        
        private double pointsField;
        
        private AdditionalBedAmount[] additionalBedAmountsField;
        
        private AdditionalGuestAmount[] additionalGuestAmountsField;
        
        private GdsTotalPricingTax[] gdsTotalPricingTaxesField;
        
        private Amount baseField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateOccurrenceSpecified {
            get {
                return this.rateOccurrenceSpecifiedField;
            }
            set {
                this.rateOccurrenceSpecifiedField = value;
                this.RaisePropertyChanged("rateOccurrenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateOccurrenceType rateOccurrence {
            get {
                return this.rateOccurrenceField;
            }
            set {
                this.rateOccurrenceField = value;
                this.RaisePropertyChanged("rateOccurrence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateChangeIndicatorSpecified {
            get {
                return this.rateChangeIndicatorSpecifiedField;
            }
            set {
                this.rateChangeIndicatorSpecifiedField = value;
                this.RaisePropertyChanged("rateChangeIndicatorSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rateChangeIndicator {
            get {
                return this.rateChangeIndicatorField;
            }
            set {
                this.rateChangeIndicatorField = value;
                this.RaisePropertyChanged("rateChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherRateOccurrence {
            get {
                return this.otherRateOccurrenceField;
            }
            set {
                this.otherRateOccurrenceField = value;
                this.RaisePropertyChanged("otherRateOccurrence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdditionalBedAmount[] AdditionalBedAmounts {
            get {
                return this.additionalBedAmountsField;
            }
            set {
                this.additionalBedAmountsField = value;
                this.RaisePropertyChanged("AdditionalBedAmounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdditionalGuestAmount[] AdditionalGuestAmounts {
            get {
                return this.additionalGuestAmountsField;
            }
            set {
                this.additionalGuestAmountsField = value;
                this.RaisePropertyChanged("AdditionalGuestAmounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GdsTotalPricingTax[] GdsTotalPricingTaxes {
            get {
                return this.gdsTotalPricingTaxesField;
            }
            set {
                this.gdsTotalPricingTaxesField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
                this.RaisePropertyChanged("Base");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public enum RateOccurrenceType {
        
        DAILY,
        
        WEEKLY,
        
        OTHER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RatePlan {

        private Paragraph[] ratePlanDescriptionField;

        private Paragraph[] ratePlanShortDescriptionField;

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

        private bool repeatPostingRhythmField;

        private bool repeatPostingRhythmFieldSpecified;

        private bool hasPackageField;

        private bool hasPackageFieldSpecified;

        private System.Nullable<System.DateTime> cancellationDateTimeField;

        private double postingRhythmField;

        private bool postingRhythmFieldSpecified;

        private Commission commissionField;

        private Discount discountField;

        private GdsFlags gdsFlagsField;

        private Amenity[] suppressFlagsField;

        private Paragraph[] remarksField;

        private DepositDetails depositRequiredField;

        private Guarantee[] guaranteeDetailsField;

        private bool holdField;

        private bool holdFieldSpecified;

        private bool commissionYnField;

        private bool commissionYnFieldSpecified;

        private bool mandatoryDepositField;

        private bool mandatoryDepositFieldSpecified;

        private bool suppressRateField;

        private bool suppressRateFieldSpecified;

        private bool redemRateField;

        private bool redemRateFieldSpecified;

        private bool rankRateField;

        private bool rankRateFieldSpecified;

        private bool taxInclusiveField;

        private bool taxInclusiveFieldSpecified;

        private bool canWaiveDepositField;

        private bool canWaiveDepositFieldSpecified;

        private System.DateTime effectiveDateField;

        private bool effectiveDateFieldSpecified;

        private System.DateTime expirationDateField;

        private bool expirationDateFieldSpecified;

        private bool discountRatePercentField;

        private bool discountRatePercentFieldSpecified;

        private double discountRateAmountField;

        private bool discountRateAmountFieldSpecified;

        private int postingRhythmNightsField;

        private bool postingRhythmNightsFieldSpecified;

        private AdditionalDetail[] additionalDetailsField;

        private PackageElement[] packagesField;

        private MealPlanCodes mealPlanCodesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] RatePlanDescription
        {
            get
            {
                return this.ratePlanDescriptionField;
            }
            set
            {
                this.ratePlanDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] RatePlanShortDescription
        {
            get
            {
                return this.ratePlanShortDescriptionField;
            }
            set
            {
                this.ratePlanShortDescriptionField = value;
            }
        }

        /// <remarks/>
        public string awardType
        {
            get
            {
                return this.awardTypeField;
            }
            set
            {
                this.awardTypeField = value;
            }
        }

        /// <remarks/>
        public string ratePlanCategory
        {
            get
            {
                return this.ratePlanCategoryField;
            }
            set
            {
                this.ratePlanCategoryField = value;
            }
        }

        /// <remarks/>
        public string ratePlanCode
        {
            get
            {
                return this.ratePlanCodeField;
            }
            set
            {
                this.ratePlanCodeField = value;
            }
        }

        /// <remarks/>
        public string ratePlanName
        {
            get
            {
                return this.ratePlanNameField;
            }
            set
            {
                this.ratePlanNameField = value;
            }
        }

        /// <remarks/>
        public string promotionCode
        {
            get
            {
                return this.promotionCodeField;
            }
            set
            {
                this.promotionCodeField = value;
            }
        }

        /// <remarks/>
        public string qualifyingIdType
        {
            get
            {
                return this.qualifyingIdTypeField;
            }
            set
            {
                this.qualifyingIdTypeField = value;
            }
        }

        /// <remarks/>
        public string qualifyingIdValue
        {
            get
            {
                return this.qualifyingIdValueField;
            }
            set
            {
                this.qualifyingIdValueField = value;
            }
        }

        /// <remarks/>
        public string commissionCode
        {
            get
            {
                return this.commissionCodeField;
            }
            set
            {
                this.commissionCodeField = value;
            }
        }

        /// <remarks/>
        public string asbRateCycle
        {
            get
            {
                return this.asbRateCycleField;
            }
            set
            {
                this.asbRateCycleField = value;
            }
        }

        /// <remarks/>
        public string blockName
        {
            get
            {
                return this.blockNameField;
            }
            set
            {
                this.blockNameField = value;
            }
        }

        /// <remarks/>
        public string rateTypeIndicator
        {
            get
            {
                return this.rateTypeIndicatorField;
            }
            set
            {
                this.rateTypeIndicatorField = value;
            }
        }

        /// <remarks/>
        public double postingRhythm
        {
            get
            {
                return this.postingRhythmField;
            }
            set
            {
                this.postingRhythmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool postingRhythmSpecified
        {
            get
            {
                return this.postingRhythmFieldSpecified;
            }
            set
            {
                this.postingRhythmFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Commission Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }

        /// <remarks/>
        public Discount Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }

        /// <remarks/>
        public GdsFlags GdsFlags
        {
            get
            {
                return this.gdsFlagsField;
            }
            set
            {
                this.gdsFlagsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public Amenity[] SuppressFlags
        {
            get
            {
                return this.suppressFlagsField;
            }
            set
            {
                this.suppressFlagsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        public DepositDetails DepositRequired
        {
            get
            {
                return this.depositRequiredField;
            }
            set
            {
                this.depositRequiredField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Guarantee", IsNullable=false)]
        public Guarantee[] GuaranteeDetails
        {
            get
            {
                return this.guaranteeDetailsField;
            }
            set
            {
                this.guaranteeDetailsField = value;
            }
        }

        /// <remarks/>
        public bool hold
        {
            get
            {
                return this.holdField;
            }
            set
            {
                this.holdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool holdSpecified
        {
            get
            {
                return this.holdFieldSpecified;
            }
            set
            {
                this.holdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool commissionYn
        {
            get
            {
                return this.commissionYnField;
            }
            set
            {
                this.commissionYnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionYnSpecified
        {
            get
            {
                return this.commissionYnFieldSpecified;
            }
            set
            {
                this.commissionYnFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool mandatoryDeposit
        {
            get
            {
                return this.mandatoryDepositField;
            }
            set
            {
                this.mandatoryDepositField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mandatoryDepositSpecified
        {
            get
            {
                return this.mandatoryDepositFieldSpecified;
            }
            set
            {
                this.mandatoryDepositFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool suppressRate
        {
            get
            {
                return this.suppressRateField;
            }
            set
            {
                this.suppressRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressRateSpecified
        {
            get
            {
                return this.suppressRateFieldSpecified;
            }
            set
            {
                this.suppressRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool redemRate
        {
            get
            {
                return this.redemRateField;
            }
            set
            {
                this.redemRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redemRateSpecified
        {
            get
            {
                return this.redemRateFieldSpecified;
            }
            set
            {
                this.redemRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool hasPackage
        {
            get
            {
                return this.hasPackageField;
            }
            set
            {
                this.hasPackageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasPackageSpecified
        {
            get
            {
                return this.hasPackageFieldSpecified;
            }
            set
            {
                this.hasPackageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool rankRate
        {
            get
            {
                return this.rankRateField;
            }
            set
            {
                this.rankRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rankRateSpecified
        {
            get
            {
                return this.rankRateFieldSpecified;
            }
            set
            {
                this.rankRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool repeatPostingRhythm
        {
            get
            {
                return this.repeatPostingRhythmField;
            }
            set
            {
                this.repeatPostingRhythmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repeatPostingRhythmSpecified
        {
            get
            {
                return this.repeatPostingRhythmFieldSpecified;
            }
            set
            {
                this.repeatPostingRhythmFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool taxInclusive
        {
            get
            {
                return this.taxInclusiveField;
            }
            set
            {
                this.taxInclusiveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxInclusiveSpecified
        {
            get
            {
                return this.taxInclusiveFieldSpecified;
            }
            set
            {
                this.taxInclusiveFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool canWaiveDeposit
        {
            get
            {
                return this.canWaiveDepositField;
            }
            set
            {
                this.canWaiveDepositField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canWaiveDepositSpecified
        {
            get
            {
                return this.canWaiveDepositFieldSpecified;
            }
            set
            {
                this.canWaiveDepositFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Nullable<System.DateTime> CancellationDateTime
        {
            get
            {
                return this.cancellationDateTimeField;
            }
            set
            {
                this.cancellationDateTimeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime effectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified
        {
            get
            {
                return this.effectiveDateFieldSpecified;
            }
            set
            {
                this.effectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime expirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified
        {
            get
            {
                return this.expirationDateFieldSpecified;
            }
            set
            {
                this.expirationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool discountRatePercent
        {
            get
            {
                return this.discountRatePercentField;
            }
            set
            {
                this.discountRatePercentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountRatePercentSpecified
        {
            get
            {
                return this.discountRatePercentFieldSpecified;
            }
            set
            {
                this.discountRatePercentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double discountRateAmount
        {
            get
            {
                return this.discountRateAmountField;
            }
            set
            {
                this.discountRateAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountRateAmountSpecified
        {
            get
            {
                return this.discountRateAmountFieldSpecified;
            }
            set
            {
                this.discountRateAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int postingRhythmNights
        {
            get
            {
                return this.postingRhythmNightsField;
            }
            set
            {
                this.postingRhythmNightsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool postingRhythmNightsSpecified
        {
            get
            {
                return this.postingRhythmNightsFieldSpecified;
            }
            set
            {
                this.postingRhythmNightsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
        public AdditionalDetail[] AdditionalDetails
        {
            get
            {
                return this.additionalDetailsField;
            }
            set
            {
                this.additionalDetailsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Package", IsNullable=false)]
        public PackageElement[] Packages
        {
            get
            {
                return this.packagesField;
            }
            set
            {
                this.packagesField = value;
            }
        }

        /// <remarks/>
        public MealPlanCodes MealPlanCodes
        {
            get
            {
                return this.mealPlanCodesField;
            }
            set
            {
                this.mealPlanCodesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ReInstateReservationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ReInstateReservationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ReleaseRoomRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stationIDField;
        
        private UniqueID resvNameIdField;
        
        private HotelReference hotelReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
                this.RaisePropertyChanged("StationID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class ReleaseRoomResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum RequestActionType {
        
        FETCH,
        
        ADD,
        
        DELETE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RequiredPointsInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool pointsBeginDateSpecifiedField;
        
        private System.DateTime pointsBeginDateField;
        
        private bool pointsEndDateSpecifiedField;
        
        private System.DateTime pointsEndDateField;
        
        private bool pointsRequiredSpecifiedField;
        
        private double pointsRequiredField;
        
        private RuleSchedule ruleScheduleField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsBeginDateSpecified {
            get {
                return this.pointsBeginDateSpecifiedField;
            }
            set {
                this.pointsBeginDateSpecifiedField = value;
                this.RaisePropertyChanged("PointsBeginDateSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsEndDateSpecified {
            get {
                return this.pointsEndDateSpecifiedField;
            }
            set {
                this.pointsEndDateSpecifiedField = value;
                this.RaisePropertyChanged("PointsEndDateSpecified");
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsRequiredSpecified {
            get {
                return this.pointsRequiredSpecifiedField;
            }
            set {
                this.pointsRequiredSpecifiedField = value;
                this.RaisePropertyChanged("PointsRequiredSpecified");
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
        public RuleSchedule RuleSchedule {
            get {
                return this.ruleScheduleField;
            }
            set {
                this.ruleScheduleField = value;
                this.RaisePropertyChanged("RuleSchedule");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ResGuest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resGuestRPHField;
        
        private bool ageQualifyingCodeSpecifiedField;
        
        private AgeQualifyingCode ageQualifyingCodeField;
        
        private bool arrivalTimeSpecifiedField;
        
        private System.DateTime arrivalTimeField;
        
        private bool departureTimeSpecifiedField;
        
        private System.DateTime departureTimeField;
        
        private TransportInfo arrivalTransportField;
        
        private TransportInfo departureTransportField;
        
        private TimeSpan inHouseTimeSpanField;
        
        private string otherAgeQualifyingCodeField;
        
        private ReservationComment[] commentsField;
        
        private Profile[] profilesField;
        
        private SpecialRequest[] specialRequestsField;
        
        private GuestCounts guestCountsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int resGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
                this.RaisePropertyChanged("resGuestRPH");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageQualifyingCodeSpecified {
            get {
                return this.ageQualifyingCodeSpecifiedField;
            }
            set {
                this.ageQualifyingCodeSpecifiedField = value;
                this.RaisePropertyChanged("ageQualifyingCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgeQualifyingCode ageQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("ageQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified {
            get {
                return this.arrivalTimeSpecifiedField;
            }
            set {
                this.arrivalTimeSpecifiedField = value;
                this.RaisePropertyChanged("arrivalTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime arrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
                this.RaisePropertyChanged("arrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departureTimeSpecified {
            get {
                return this.departureTimeSpecifiedField;
            }
            set {
                this.departureTimeSpecifiedField = value;
                this.RaisePropertyChanged("departureTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime departureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
                this.RaisePropertyChanged("departureTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TransportInfo ArrivalTransport {
            get {
                return this.arrivalTransportField;
            }
            set {
                this.arrivalTransportField = value;
                this.RaisePropertyChanged("ArrivalTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TransportInfo DepartureTransport {
            get {
                return this.departureTransportField;
            }
            set {
                this.departureTransportField = value;
                this.RaisePropertyChanged("DepartureTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeSpan InHouseTimeSpan {
            get {
                return this.inHouseTimeSpanField;
            }
            set {
                this.inHouseTimeSpanField = value;
                this.RaisePropertyChanged("InHouseTimeSpan");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("otherAgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Profile[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
                this.RaisePropertyChanged("Profiles");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                this.RaisePropertyChanged("SpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public GuestCounts GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ResGuestRPH : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ResPayMethod : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherPaymentType paymentMethodField;
        
        private string ownerField;
        
        private int windowField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OtherPaymentType PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
                this.RaisePropertyChanged("PaymentMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ResPayRouting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string routingInstructionField;
        
        private string roomField;
        
        private string ownerField;
        
        private int windowField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RoutingInstruction {
            get {
                return this.routingInstructionField;
            }
            set {
                this.routingInstructionField = value;
                this.RaisePropertyChanged("RoutingInstruction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
                this.RaisePropertyChanged("Room");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
                this.RaisePropertyChanged("Window");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public enum ReservationActionType {
        
        ADD,
        
        EDIT,
        
        CANCEL,
        
        CHECKIN,
        
        CHECKOUT,
        
        NOSHOW,
        
        REINSTATE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ReservationAlert : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool alertIDSpecifiedField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool printNotificationField;
        
        private bool screenNotificationField;
        
        private Paragraph descriptionField;
        
        private string areaField;
        
        private string codeField;
        
        private long alertIDField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertIDSpecified {
            get {
                return this.alertIDSpecifiedField;
            }
            set {
                this.alertIDSpecifiedField = value;
                this.RaisePropertyChanged("AlertIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool printNotification {
            get {
                return this.printNotificationField;
            }
            set {
                this.printNotificationField = value;
                this.RaisePropertyChanged("printNotification");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool screenNotification {
            get {
                return this.screenNotificationField;
            }
            set {
                this.screenNotificationField = value;
                this.RaisePropertyChanged("screenNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("Area");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AlertID {
            get {
                return this.alertIDField;
            }
            set {
                this.alertIDField = value;
                this.RaisePropertyChanged("AlertID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ReservationPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CreditCard creditCardField;
        
        private string paymentTypeField;
        
        private bool windowSpecifiedField;
        
        private int windowField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CreditCard CreditCard {
            get {
                return this.creditCardField;
            }
            set {
                this.creditCardField = value;
                this.RaisePropertyChanged("CreditCard");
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WindowSpecified {
            get {
                return this.windowSpecifiedField;
            }
            set {
                this.windowSpecifiedField = value;
                this.RaisePropertyChanged("WindowSpecified");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ReservationVoucher : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool stayDateSpecifiedField;
        
        private System.DateTime stayDateField;
        
        private ReservationVoucherVoucherType voucherTypeField;
        
        private string certificateCodeField;
        
        private string certificateNumberField;
        
        private string rateCodeField;
        
        private string voucherNumberField;
        
        private UniqueID certificateIDField;
        
        private Text voucherDescriptionField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StayDateSpecified {
            get {
                return this.stayDateSpecifiedField;
            }
            set {
                this.stayDateSpecifiedField = value;
                this.RaisePropertyChanged("StayDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StayDate {
            get {
                return this.stayDateField;
            }
            set {
                this.stayDateField = value;
                this.RaisePropertyChanged("StayDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReservationVoucherVoucherType VoucherType {
            get {
                return this.voucherTypeField;
            }
            set {
                this.voucherTypeField = value;
                this.RaisePropertyChanged("VoucherType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CertificateCode {
            get {
                return this.certificateCodeField;
            }
            set {
                this.certificateCodeField = value;
                this.RaisePropertyChanged("CertificateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
                this.RaisePropertyChanged("CertificateNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UniqueID CertificateID {
            get {
                return this.certificateIDField;
            }
            set {
                this.certificateIDField = value;
                this.RaisePropertyChanged("CertificateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Text VoucherDescription {
            get {
                return this.voucherDescriptionField;
            }
            set {
                this.voucherDescriptionField = value;
                this.RaisePropertyChanged("VoucherDescription");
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
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RestaurantsTypeRestaurant : INotifyPropertyChanged
    {

        private Paragraph[] restaurantDescriptionField;

        private Vector relativePositionField;

        private RestaurantsTypeRestaurantCuisine[] cuisinesField;

        private Address[] restaurantContactsField;

        private string restaurantNameField;

        private string maxSeatingCapacityField;

        private string maxSinglePartyField;

        private bool offerBreakfastField;

        private bool offerBreakfastFieldSpecified;

        private bool offerLunchField;

        private bool offerLunchFieldSpecified;

        private bool offerDinnerField;

        private bool offerDinnerFieldSpecified;

        private bool offerBrunchField;

        private bool offerBrunchFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("RestaurantDescription", Order = 0)]
        public Paragraph[] RestaurantDescription
        {
            get
            {
                return this.restaurantDescriptionField;
            }
            set
            {
                this.restaurantDescriptionField = value;
                this.RaisePropertyChanged("RestaurantDescription");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public Vector RelativePosition
        {
            get
            {
                return this.relativePositionField;
            }
            set
            {
                this.relativePositionField = value;
                this.RaisePropertyChanged("RelativePosition");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 2)]
        [XmlArrayItemAttribute("Cuisine", IsNullable = false)]
        public RestaurantsTypeRestaurantCuisine[] Cuisines
        {
            get
            {
                return this.cuisinesField;
            }
            set
            {
                this.cuisinesField = value;
                this.RaisePropertyChanged("Cuisines");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public Address[] RestaurantContacts
        {
            get
            {
                return this.restaurantContactsField;
            }
            set
            {
                this.restaurantContactsField = value;
                this.RaisePropertyChanged("RestaurantContacts");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RestaurantName
        {
            get
            {
                return this.restaurantNameField;
            }
            set
            {
                this.restaurantNameField = value;
                this.RaisePropertyChanged("RestaurantName");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string MaxSeatingCapacity
        {
            get
            {
                return this.maxSeatingCapacityField;
            }
            set
            {
                this.maxSeatingCapacityField = value;
                this.RaisePropertyChanged("MaxSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string MaxSingleParty
        {
            get
            {
                return this.maxSinglePartyField;
            }
            set
            {
                this.maxSinglePartyField = value;
                this.RaisePropertyChanged("MaxSingleParty");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferBreakfast
        {
            get
            {
                return this.offerBreakfastField;
            }
            set
            {
                this.offerBreakfastField = value;
                this.RaisePropertyChanged("OfferBreakfast");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferBreakfastSpecified
        {
            get
            {
                return this.offerBreakfastFieldSpecified;
            }
            set
            {
                this.offerBreakfastFieldSpecified = value;
                this.RaisePropertyChanged("OfferBreakfastSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferLunch
        {
            get
            {
                return this.offerLunchField;
            }
            set
            {
                this.offerLunchField = value;
                this.RaisePropertyChanged("OfferLunch");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferLunchSpecified
        {
            get
            {
                return this.offerLunchFieldSpecified;
            }
            set
            {
                this.offerLunchFieldSpecified = value;
                this.RaisePropertyChanged("OfferLunchSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferDinner
        {
            get
            {
                return this.offerDinnerField;
            }
            set
            {
                this.offerDinnerField = value;
                this.RaisePropertyChanged("OfferDinner");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferDinnerSpecified
        {
            get
            {
                return this.offerDinnerFieldSpecified;
            }
            set
            {
                this.offerDinnerFieldSpecified = value;
                this.RaisePropertyChanged("OfferDinnerSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferBrunch
        {
            get
            {
                return this.offerBrunchField;
            }
            set
            {
                this.offerBrunchField = value;
                this.RaisePropertyChanged("OfferBrunch");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferBrunchSpecified
        {
            get
            {
                return this.offerBrunchFieldSpecified;
            }
            set
            {
                this.offerBrunchFieldSpecified = value;
                this.RaisePropertyChanged("OfferBrunchSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RestaurantsTypeRestaurantCuisine : INotifyPropertyChanged
    {
        private string codeField;

        private string descriptionField;

        /// <remarks/>
        [XmlAttribute]
        public string Code
        {
            get { return this.codeField; }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Description
        {
            get { return this.descriptionField; }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GDSResultStatus))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class ResultStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TextElement[] textField;
        
        private IDPair[] iDsField;
        
        private ResultStatusFlag resultStatusFlagField;
        
        private bool resultStatusFlagSpecifiedField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TextElement[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public IDPair[] IDs {
            get {
                return this.iDsField;
            }
            set {
                this.iDsField = value;
                this.RaisePropertyChanged("IDs");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResultStatusFlag resultStatusFlag {
            get {
                return this.resultStatusFlagField;
            }
            set {
                this.resultStatusFlagField = value;
                this.RaisePropertyChanged("resultStatusFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resultStatusFlagSpecified {
            get {
                return this.resultStatusFlagSpecifiedField;
            }
            set {
                this.resultStatusFlagSpecifiedField = value;
                this.RaisePropertyChanged("resultStatusFlagSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RoomFeature : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool featureIDSpecifiedField;
        
        private double featureIDField;
        
        private string descriptionField;
        
        private string featureField;
        
        private bool attachPreferenceToProfileSpecifiedField;
        
        private bool attachPreferenceToProfileField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeatureIDSpecified {
            get {
                return this.featureIDSpecifiedField;
            }
            set {
                this.featureIDSpecifiedField = value;
                this.RaisePropertyChanged("FeatureIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double FeatureID {
            get {
                return this.featureIDField;
            }
            set {
                this.featureIDField = value;
                this.RaisePropertyChanged("FeatureID");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
                this.RaisePropertyChanged("Feature");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachPreferenceToProfileSpecified {
            get {
                return this.attachPreferenceToProfileSpecifiedField;
            }
            set {
                this.attachPreferenceToProfileSpecifiedField = value;
                this.RaisePropertyChanged("AttachPreferenceToProfileSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AttachPreferenceToProfile {
            get {
                return this.attachPreferenceToProfileField;
            }
            set {
                this.attachPreferenceToProfileField = value;
                this.RaisePropertyChanged("AttachPreferenceToProfile");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RoomRate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private bool totalPointsSpecifiedField;
        
        private double totalPointsField;
        
        private bool hasPackageSpecifiedField;
        
        private bool hasPackageField;
        
        private bool pointsChangeIndicatorSpecifiedField;
        
        private bool pointsChangeIndicatorField;
        
        private bool redemRateSpecifiedField;
        
        private bool redemRateField;
        
        private bool suppressRateSpecifiedField;
        
        private bool suppressRateField;
        
        private GdsTotalPricing gdsTotalPricingField;
        
        private Paragraph invBlockDescriptionField;
        
        private string ratePlanCodeField;
        
        private string roomTypeCodeField;
        
        private PackageElement[] packagesField;
        
        private Rate[] ratesField;
        
        private Amount totalField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPointsSpecified {
            get {
                return this.totalPointsSpecifiedField;
            }
            set {
                this.totalPointsSpecifiedField = value;
                this.RaisePropertyChanged("TotalPointsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double TotalPoints {
            get {
                return this.totalPointsField;
            }
            set {
                this.totalPointsField = value;
                this.RaisePropertyChanged("TotalPoints");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasPackageSpecified {
            get {
                return this.hasPackageSpecifiedField;
            }
            set {
                this.hasPackageSpecifiedField = value;
                this.RaisePropertyChanged("hasPackageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasPackage {
            get {
                return this.hasPackageField;
            }
            set {
                this.hasPackageField = value;
                this.RaisePropertyChanged("hasPackage");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pointsChangeIndicatorSpecified {
            get {
                return this.pointsChangeIndicatorSpecifiedField;
            }
            set {
                this.pointsChangeIndicatorSpecifiedField = value;
                this.RaisePropertyChanged("pointsChangeIndicatorSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool pointsChangeIndicator {
            get {
                return this.pointsChangeIndicatorField;
            }
            set {
                this.pointsChangeIndicatorField = value;
                this.RaisePropertyChanged("pointsChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redemRateSpecified {
            get {
                return this.redemRateSpecifiedField;
            }
            set {
                this.redemRateSpecifiedField = value;
                this.RaisePropertyChanged("redemRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool redemRate {
            get {
                return this.redemRateField;
            }
            set {
                this.redemRateField = value;
                this.RaisePropertyChanged("redemRate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressRateSpecified {
            get {
                return this.suppressRateSpecifiedField;
            }
            set {
                this.suppressRateSpecifiedField = value;
                this.RaisePropertyChanged("suppressRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressRate {
            get {
                return this.suppressRateField;
            }
            set {
                this.suppressRateField = value;
                this.RaisePropertyChanged("suppressRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GdsTotalPricing GdsTotalPricing {
            get {
                return this.gdsTotalPricingField;
            }
            set {
                this.gdsTotalPricingField = value;
                this.RaisePropertyChanged("GdsTotalPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Paragraph InvBlockDescription {
            get {
                return this.invBlockDescriptionField;
            }
            set {
                this.invBlockDescriptionField = value;
                this.RaisePropertyChanged("InvBlockDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ratePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
                this.RaisePropertyChanged("ratePlanCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("roomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PackageElement[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Rate[] Rates {
            get {
                return this.ratesField;
            }
            set {
                this.ratesField = value;
                this.RaisePropertyChanged("Rates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amount Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RoomStay : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelContact hotelContactField;
        
        private ExtendedHotelInfo hotelExtendedInformationField;
        
        private bool isAlternateSpecifiedField;
        
        private bool isAlternateField;
        
        private DailyChargeList expectedChargesField;
        
        private CancelTerm cancelTermField;
        
        private GdsTotalPricing gdsTotalPricingField;
        
        private MemberAwardInfo memberAwardInfoField;
        
        private Payment paymentField;
        
        private TimeSpan timeSpanField;
        
        private Guarantee guaranteeField;
        
        private HotelReference hotelReferenceField;
        
        private CancelPenalty[] cancelPenaltiesField;
        
        private CreditCardPayment[] creditCardDepositField;
        
        private TimeSpanPoints[] dailyChargePointsField;
        
        private ReservationTrace[] tracesField;
        
        private ReservationComment[] commentsField;
        
        private PackageElement[] packagesField;
        
        private RatePlan[] ratePlansField;
        
        private ResGuestRPH[] resGuestRPHsField;
        
        private RoomRate[] roomRatesField;
        
        private RoomType[] roomTypesField;
        
        private SpecialRequest[] specialRequestsField;
        
        private Amount currentBalanceField;
        
        private Amount totalField;
        
        private GuestCounts guestCountsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelContact HotelContact {
            get {
                return this.hotelContactField;
            }
            set {
                this.hotelContactField = value;
                this.RaisePropertyChanged("HotelContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExtendedHotelInfo HotelExtendedInformation {
            get {
                return this.hotelExtendedInformationField;
            }
            set {
                this.hotelExtendedInformationField = value;
                this.RaisePropertyChanged("HotelExtendedInformation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAlternateSpecified {
            get {
                return this.isAlternateSpecifiedField;
            }
            set {
                this.isAlternateSpecifiedField = value;
                this.RaisePropertyChanged("isAlternateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isAlternate {
            get {
                return this.isAlternateField;
            }
            set {
                this.isAlternateField = value;
                this.RaisePropertyChanged("isAlternate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DailyChargeList ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CancelTerm CancelTerm {
            get {
                return this.cancelTermField;
            }
            set {
                this.cancelTermField = value;
                this.RaisePropertyChanged("CancelTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GdsTotalPricing GdsTotalPricing {
            get {
                return this.gdsTotalPricingField;
            }
            set {
                this.gdsTotalPricingField = value;
                this.RaisePropertyChanged("GdsTotalPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MemberAwardInfo MemberAwardInfo {
            get {
                return this.memberAwardInfoField;
            }
            set {
                this.memberAwardInfoField = value;
                this.RaisePropertyChanged("MemberAwardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Payment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("Payment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TimeSpan TimeSpan {
            get {
                return this.timeSpanField;
            }
            set {
                this.timeSpanField = value;
                this.RaisePropertyChanged("TimeSpan");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Guarantee Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("Guarantee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CancelPenalty[] CancelPenalties {
            get {
                return this.cancelPenaltiesField;
            }
            set {
                this.cancelPenaltiesField = value;
                this.RaisePropertyChanged("CancelPenalties");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CreditCardPayment[] CreditCardDeposit {
            get {
                return this.creditCardDepositField;
            }
            set {
                this.creditCardDepositField = value;
                this.RaisePropertyChanged("CreditCardDeposit");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TimeSpanPoints[] DailyChargePoints {
            get {
                return this.dailyChargePointsField;
            }
            set {
                this.dailyChargePointsField = value;
                this.RaisePropertyChanged("DailyChargePoints");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationTrace[] Traces {
            get {
                return this.tracesField;
            }
            set {
                this.tracesField = value;
                this.RaisePropertyChanged("Traces");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReservationComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PackageElement[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RatePlan[] RatePlans {
            get {
                return this.ratePlansField;
            }
            set {
                this.ratePlansField = value;
                this.RaisePropertyChanged("RatePlans");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ResGuestRPH[] ResGuestRPHs {
            get {
                return this.resGuestRPHsField;
            }
            set {
                this.resGuestRPHsField = value;
                this.RaisePropertyChanged("ResGuestRPHs");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomRate[] RoomRates {
            get {
                return this.roomRatesField;
            }
            set {
                this.roomRatesField = value;
                this.RaisePropertyChanged("RoomRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomType[] RoomTypes {
            get {
                return this.roomTypesField;
            }
            set {
                this.roomTypesField = value;
                this.RaisePropertyChanged("RoomTypes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                this.RaisePropertyChanged("SpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Amount CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
                this.RaisePropertyChanged("CurrentBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Amount Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public GuestCounts GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RoomType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string roomTypeCodeField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool isRoomSpecifiedField;
        
        private bool isRoomField;
        
        private bool pseudoRoomSpecifiedField;
        
        private bool pseudoRoomField;
        
        private bool minimumRoomsAvailableSpecifiedField;
        
        private int minimumRoomsAvailableField;
        
        private bool numberOfUnitsSpecifiedField;
        
        private int numberOfUnitsField;
        
        private string invBlockCodeField;
        
        private string upgradeFromCodeField;
        
        private string roomClassField;
        
        private string roomStatusField;
        
        private string roomToChargeCodeField;
        
        private string roomServiceStatusField;
        
        private Paragraph roomToChargeShortDescriptionField;
        
        private Paragraph roomToChargeDescriptionField;
        
        private string[] roomNumberField;
        
        private RoomFeature[] roomFeaturesField;
        
        private AmenityInfo amenityInfoField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("roomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRoomSpecified {
            get {
                return this.isRoomSpecifiedField;
            }
            set {
                this.isRoomSpecifiedField = value;
                this.RaisePropertyChanged("isRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isRoom {
            get {
                return this.isRoomField;
            }
            set {
                this.isRoomField = value;
                this.RaisePropertyChanged("isRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pseudoRoomSpecified {
            get {
                return this.pseudoRoomSpecifiedField;
            }
            set {
                this.pseudoRoomSpecifiedField = value;
                this.RaisePropertyChanged("pseudoRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool pseudoRoom {
            get {
                return this.pseudoRoomField;
            }
            set {
                this.pseudoRoomField = value;
                this.RaisePropertyChanged("pseudoRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumRoomsAvailableSpecified {
            get {
                return this.minimumRoomsAvailableSpecifiedField;
            }
            set {
                this.minimumRoomsAvailableSpecifiedField = value;
                this.RaisePropertyChanged("minimumRoomsAvailableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minimumRoomsAvailable {
            get {
                return this.minimumRoomsAvailableField;
            }
            set {
                this.minimumRoomsAvailableField = value;
                this.RaisePropertyChanged("minimumRoomsAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfUnitsSpecified {
            get {
                return this.numberOfUnitsSpecifiedField;
            }
            set {
                this.numberOfUnitsSpecifiedField = value;
                this.RaisePropertyChanged("numberOfUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfUnits {
            get {
                return this.numberOfUnitsField;
            }
            set {
                this.numberOfUnitsField = value;
                this.RaisePropertyChanged("numberOfUnits");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string invBlockCode {
            get {
                return this.invBlockCodeField;
            }
            set {
                this.invBlockCodeField = value;
                this.RaisePropertyChanged("invBlockCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string upgradeFromCode {
            get {
                return this.upgradeFromCodeField;
            }
            set {
                this.upgradeFromCodeField = value;
                this.RaisePropertyChanged("upgradeFromCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("roomClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomStatus {
            get {
                return this.roomStatusField;
            }
            set {
                this.roomStatusField = value;
                this.RaisePropertyChanged("roomStatus");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomToChargeCode {
            get {
                return this.roomToChargeCodeField;
            }
            set {
                this.roomToChargeCodeField = value;
                this.RaisePropertyChanged("roomToChargeCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomServiceStatus {
            get {
                return this.roomServiceStatusField;
            }
            set {
                this.roomServiceStatusField = value;
                this.RaisePropertyChanged("roomServiceStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph RoomToChargeShortDescription {
            get {
                return this.roomToChargeShortDescriptionField;
            }
            set {
                this.roomToChargeShortDescriptionField = value;
                this.RaisePropertyChanged("RoomToChargeShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Paragraph RoomToChargeDescription {
            get {
                return this.roomToChargeDescriptionField;
            }
            set {
                this.roomToChargeDescriptionField = value;
                this.RaisePropertyChanged("RoomToChargeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomFeature[] RoomFeatures {
            get {
                return this.roomFeaturesField;
            }
            set {
                this.roomFeaturesField = value;
                this.RaisePropertyChanged("RoomFeatures");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AmenityInfo AmenityInfo {
            get {
                return this.amenityInfoField;
            }
            set {
                this.amenityInfoField = value;
                this.RaisePropertyChanged("AmenityInfo");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RuleSchedule : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private PointsSchedule[] pointsScheduleField;
        
        private Description descriptionField;
        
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
        public PointsSchedule[] PointsSchedule {
            get {
                return this.pointsScheduleField;
            }
            set {
                this.pointsScheduleField = value;
                this.RaisePropertyChanged("PointsSchedule");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Description Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class SetDailyPointsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class SetDailyPointsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class ShareReservation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Profile profileField;
        
        private Guarantee reservationGuaranteeField;
        
        private string primaryField;
        
        private UniqueID[] uniqueIDListField;
        
        private GuestCounts guestCountsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Guarantee ReservationGuarantee {
            get {
                return this.reservationGuaranteeField;
            }
            set {
                this.reservationGuaranteeField = value;
                this.RaisePropertyChanged("ReservationGuarantee");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] UniqueIDList {
            get {
                return this.uniqueIDListField;
            }
            set {
                this.uniqueIDListField = value;
                this.RaisePropertyChanged("UniqueIDList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GuestCounts GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class StayHistoryData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool lastStaySpecifiedField;
        
        private System.DateTime lastStayField;
        
        private bool totalNumberOfStaysSpecifiedField;
        
        private int totalNumberOfStaysField;
        
        private string lastRoomNumberField;
        
        private Amount lastRateField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastStaySpecified {
            get {
                return this.lastStaySpecifiedField;
            }
            set {
                this.lastStaySpecifiedField = value;
                this.RaisePropertyChanged("LastStaySpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfStaysSpecified {
            get {
                return this.totalNumberOfStaysSpecifiedField;
            }
            set {
                this.totalNumberOfStaysSpecifiedField = value;
                this.RaisePropertyChanged("TotalNumberOfStaysSpecified");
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
        public string LastRoomNumber {
            get {
                return this.lastRoomNumberField;
            }
            set {
                this.lastRoomNumberField = value;
                this.RaisePropertyChanged("LastRoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount LastRate {
            get {
                return this.lastRateField;
            }
            set {
                this.lastRateField = value;
                this.RaisePropertyChanged("LastRate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndPoint))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class SystemID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string entityIDField;
        
        private string organizationIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
                this.RaisePropertyChanged("entityID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string organizationID {
            get {
                return this.organizationIDField;
            }
            set {
                this.organizationIDField = value;
                this.RaisePropertyChanged("organizationID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Text : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool formattedField;
        
        private bool formattedSpecifiedField;
        
        private string languageField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool formatted {
            get {
                return this.formattedField;
            }
            set {
                this.formattedField = value;
                this.RaisePropertyChanged("formatted");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formattedSpecified {
            get {
                return this.formattedSpecifiedField;
            }
            set {
                this.formattedSpecifiedField = value;
                this.RaisePropertyChanged("formattedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class TextElement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class TimeSpan : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime startDateField;
        
        private object itemField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Duration", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("EndDate", typeof(System.DateTime), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class TimeSpanPoints : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int pointsField;
        
        private TimeSpan datesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TimeSpan Dates {
            get {
                return this.datesField;
            }
            set {
                this.datesField = value;
                this.RaisePropertyChanged("Dates");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class TransportInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string carrierCodeField;
        
        private string idField;
        
        private string locationCodeField;
        
        private bool timeSpecifiedField;
        
        private System.DateTime timeField;
        
        private string transportationRequiredField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
                this.RaisePropertyChanged("carrierCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
                this.RaisePropertyChanged("locationCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeSpecified {
            get {
                return this.timeSpecifiedField;
            }
            set {
                this.timeSpecifiedField = value;
                this.RaisePropertyChanged("timeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("time");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportationRequired {
            get {
                return this.transportationRequiredField;
            }
            set {
                this.transportationRequiredField = value;
                this.RaisePropertyChanged("transportationRequired");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class UniqueID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueIDType typeField;
        
        private string sourceField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UniqueIDType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class UpdatePackagesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class UpgradeReservationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class UpgradeReservationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class UpsellReservationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public partial class UpsellReservationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class UserDefinedValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueNameField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valueName {
            get {
                return this.valueNameField;
            }
            set {
                this.valueNameField = value;
                this.RaisePropertyChanged("valueName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacterValue", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DateValue", typeof(System.DateTime), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericValue", typeof(decimal), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/")]
    public partial class UserGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserGroupType groupTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UserGroupType groupType {
            get {
                return this.groupTypeField;
            }
            set {
                this.groupTypeField = value;
                this.RaisePropertyChanged("groupType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class VaultedCardType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string vaultedCardIDField;
        
        private string lastFourDigitsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vaultedCardID {
            get {
                return this.vaultedCardIDField;
            }
            set {
                this.vaultedCardIDField = value;
                this.RaisePropertyChanged("vaultedCardID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastFourDigits {
            get {
                return this.lastFourDigitsField;
            }
            set {
                this.lastFourDigitsField = value;
                this.RaisePropertyChanged("lastFourDigits");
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
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Vector : INotifyPropertyChanged
    {

        private VectorDirection directionField;

        private VectorDistance distanceField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public VectorDirection Direction
        {
            get
            {
                return this.directionField;
            }
            set
            {
                this.directionField = value;
                this.RaisePropertyChanged("Direction");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public VectorDistance Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class VectorDirection : INotifyPropertyChanged
    {

        private VectorDirectionType vectorDirectionField;

        private string otherVectorDirectionField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public VectorDirectionType vectorDirection
        {
            get
            {
                return this.vectorDirectionField;
            }
            set
            {
                this.vectorDirectionField = value;
                this.RaisePropertyChanged("vectorDirection");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherVectorDirection
        {
            get
            {
                return this.otherVectorDirectionField;
            }
            set
            {
                this.otherVectorDirectionField = value;
                this.RaisePropertyChanged("otherVectorDirection");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class VectorDistance : INotifyPropertyChanged
    {

        private DistanceUnitType distanceUnitField;

        private string otherDistanceUnitField;

        private double valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DistanceUnitType distanceUnit
        {
            get
            {
                return this.distanceUnitField;
            }
            set
            {
                this.distanceUnitField = value;
                this.RaisePropertyChanged("distanceUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherDistanceUnit
        {
            get
            {
                return this.otherDistanceUnitField;
            }
            set
            {
                this.otherDistanceUnitField = value;
                this.RaisePropertyChanged("otherDistanceUnit");
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public double Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class Voucher : INotifyPropertyChanged
    {

        private string voucherNumberField;

        private string voucherIssuedByField;

        private System.DateTime voucherValidDateField;

        private bool voucherValidDateFieldSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string voucherNumber
        {
            get
            {
                return this.voucherNumberField;
            }
            set
            {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("voucherNumber");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string voucherIssuedBy
        {
            get
            {
                return this.voucherIssuedByField;
            }
            set
            {
                this.voucherIssuedByField = value;
                this.RaisePropertyChanged("voucherIssuedBy");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime voucherValidDate
        {
            get
            {
                return this.voucherValidDateField;
            }
            set
            {
                this.voucherValidDateField = value;
                this.RaisePropertyChanged("voucherValidDate");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool voucherValidDateSpecified
        {
            get
            {
                return this.voucherValidDateFieldSpecified;
            }
            set
            {
                this.voucherValidDateFieldSpecified = value;
                this.RaisePropertyChanged("voucherValidDateSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class WrittenConfInst : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private string optionalEmailField;
        
        private string languageIdField;
        
        private string addresseeNameField;
        
        private string addressField;
        
        private string telephoneField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageId {
            get {
                return this.languageIdField;
            }
            set {
                this.languageIdField = value;
                this.RaisePropertyChanged("languageId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addresseeName {
            get {
                return this.addresseeNameField;
            }
            set {
                this.addresseeNameField = value;
                this.RaisePropertyChanged("addresseeName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
                this.RaisePropertyChanged("telephone");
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

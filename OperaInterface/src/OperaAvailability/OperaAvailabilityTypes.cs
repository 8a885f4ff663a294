#pragma warning disable 1591

namespace OperaInterface.OperaAvailability {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class AdditionalDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AdditionalDetailType detailTypeField;
        
        private string otherDetailTypeField;
        
        private Paragraph additionalDetailDescriptionField;
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
    public partial class AvailRequestSegment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeSpan stayDateRangeField;
        
        private HotelSearchCriterion[] hotelSearchCriteriaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeSpan StayDateRange {
            get {
                return this.stayDateRangeField;
            }
            set {
                this.stayDateRangeField = value;
                this.RaisePropertyChanged("StayDateRange");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelSearchCriterion[] HotelSearchCriteria {
            get {
                return this.hotelSearchCriteriaField;
            }
            set {
                this.hotelSearchCriteriaField = value;
                this.RaisePropertyChanged("HotelSearchCriteria");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
    public partial class AvailResponseSegment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RoomStay[] roomStayListField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomStay[] RoomStayList {
            get {
                return this.roomStayListField;
            }
            set {
                this.roomStayListField = value;
                this.RaisePropertyChanged("RoomStayList");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class AvailabilityRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool summaryOnlyField;
        
        private AvailRequestSegment[] availRequestSegmentField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool summaryOnly {
            get {
                return this.summaryOnlyField;
            }
            set {
                this.summaryOnlyField = value;
                this.RaisePropertyChanged("summaryOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AvailRequestSegment[] AvailRequestSegment {
            get {
                return this.availRequestSegmentField;
            }
            set {
                this.availRequestSegmentField = value;
                this.RaisePropertyChanged("AvailRequestSegment");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class AvailabilityResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private AvailResponseSegment[] availResponseSegmentsField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AvailResponseSegment[] AvailResponseSegments {
            get {
                return this.availResponseSegmentsField;
            }
            set {
                this.availResponseSegmentsField = value;
                this.RaisePropertyChanged("AvailResponseSegments");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
    public partial class CalendarDailyDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private bool deadlineSpecifiedField;
        
        private System.DateTime deadlineField;
        
        private Paragraph penaltyDescriptionField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Paragraph PenaltyDescription {
            get {
                return this.penaltyDescriptionField;
            }
            set {
                this.penaltyDescriptionField = value;
                this.RaisePropertyChanged("PenaltyDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class CreditCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private bool cardIDSpecifiedField;
        
        private long cardIDField;
        
        private bool chipAndPinSpecifiedField;
        
        private bool chipAndPinField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string seriesCodeField;
        
        private string track2Field;
        
        private string cardTypeField;
        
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
        public string cardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("cardType");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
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
        
        private bool certificateBeginDateSpecifiedField;
        
        private System.DateTime certificateBeginDateField;
        
        private bool certificateEndDateSpecifiedField;
        
        private System.DateTime certificateEndDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool inActiveDateSpecifiedField;
        
        private System.DateTime inActiveDateField;
        
        private bool consumptionDateSpecifiedField;
        
        private System.DateTime consumptionDateField;
        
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
        
        private UniqueID certificateIDField;
        
        private HotelReference hotelReferenceField;
        
        private HotelReference consumedHotelReferenceField;
        
        private UniqueID consumptionRefNoField;
        
        private UniqueID consumptionLegNoField;
        
        private UniqueID membershipAwardIDField;
        
        private UniqueID nameIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime InActiveDate {
            get {
                return this.inActiveDateField;
            }
            set {
                this.inActiveDateField = value;
                this.RaisePropertyChanged("InActiveDate");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ConsumptionDate {
            get {
                return this.consumptionDateField;
            }
            set {
                this.consumptionDateField = value;
                this.RaisePropertyChanged("ConsumptionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string AwardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                this.RaisePropertyChanged("AwardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CertificateCode {
            get {
                return this.certificateCodeField;
            }
            set {
                this.certificateCodeField = value;
                this.RaisePropertyChanged("CertificateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CertificateLabel {
            get {
                return this.certificateLabelField;
            }
            set {
                this.certificateLabelField = value;
                this.RaisePropertyChanged("CertificateLabel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
                this.RaisePropertyChanged("CertificateNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ReservationCertificateYN {
            get {
                return this.reservationCertificateYNField;
            }
            set {
                this.reservationCertificateYNField = value;
                this.RaisePropertyChanged("ReservationCertificateYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int CertificateExpriyMonths {
            get {
                return this.certificateExpriyMonthsField;
            }
            set {
                this.certificateExpriyMonthsField = value;
                this.RaisePropertyChanged("CertificateExpriyMonths");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ConsumedAt {
            get {
                return this.consumedAtField;
            }
            set {
                this.consumedAtField = value;
                this.RaisePropertyChanged("ConsumedAt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ConsumptionLocationType {
            get {
                return this.consumptionLocationTypeField;
            }
            set {
                this.consumptionLocationTypeField = value;
                this.RaisePropertyChanged("ConsumptionLocationType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ConsumerFirstName {
            get {
                return this.consumerFirstNameField;
            }
            set {
                this.consumerFirstNameField = value;
                this.RaisePropertyChanged("ConsumerFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ConsumerMiddleName {
            get {
                return this.consumerMiddleNameField;
            }
            set {
                this.consumerMiddleNameField = value;
                this.RaisePropertyChanged("ConsumerMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ConsumerLastName {
            get {
                return this.consumerLastNameField;
            }
            set {
                this.consumerLastNameField = value;
                this.RaisePropertyChanged("ConsumerLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string ConsumerEmail {
            get {
                return this.consumerEmailField;
            }
            set {
                this.consumerEmailField = value;
                this.RaisePropertyChanged("ConsumerEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string ConsumptionRefType {
            get {
                return this.consumptionRefTypeField;
            }
            set {
                this.consumptionRefTypeField = value;
                this.RaisePropertyChanged("ConsumptionRefType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string PMSConsumed {
            get {
                return this.pMSConsumedField;
            }
            set {
                this.pMSConsumedField = value;
                this.RaisePropertyChanged("PMSConsumed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
                this.RaisePropertyChanged("ShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string IssueType {
            get {
                return this.issueTypeField;
            }
            set {
                this.issueTypeField = value;
                this.RaisePropertyChanged("IssueType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string IssueSource {
            get {
                return this.issueSourceField;
            }
            set {
                this.issueSourceField = value;
                this.RaisePropertyChanged("IssueSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string MembershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("MembershipType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string PrintStatus {
            get {
                return this.printStatusField;
            }
            set {
                this.printStatusField = value;
                this.RaisePropertyChanged("PrintStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("Scope");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string UserNotes {
            get {
                return this.userNotesField;
            }
            set {
                this.userNotesField = value;
                this.RaisePropertyChanged("UserNotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string WebAllowed {
            get {
                return this.webAllowedField;
            }
            set {
                this.webAllowedField = value;
                this.RaisePropertyChanged("WebAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string WebConsumed {
            get {
                return this.webConsumedField;
            }
            set {
                this.webConsumedField = value;
                this.RaisePropertyChanged("WebConsumed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=34)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=35)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public UniqueID CertificateID {
            get {
                return this.certificateIDField;
            }
            set {
                this.certificateIDField = value;
                this.RaisePropertyChanged("CertificateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public HotelReference ConsumedHotelReference {
            get {
                return this.consumedHotelReferenceField;
            }
            set {
                this.consumedHotelReferenceField = value;
                this.RaisePropertyChanged("ConsumedHotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public UniqueID ConsumptionRefNo {
            get {
                return this.consumptionRefNoField;
            }
            set {
                this.consumptionRefNoField = value;
                this.RaisePropertyChanged("ConsumptionRefNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public UniqueID ConsumptionLegNo {
            get {
                return this.consumptionLegNoField;
            }
            set {
                this.consumptionLegNoField = value;
                this.RaisePropertyChanged("ConsumptionLegNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public UniqueID MembershipAwardID {
            get {
                return this.membershipAwardIDField;
            }
            set {
                this.membershipAwardIDField = value;
                this.RaisePropertyChanged("MembershipAwardID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchAvailableItemsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchAvailableItemsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchAvailablePackagesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchAvailablePackagesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchCalendarRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchCalendarResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchExpectedChargesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchExpectedChargesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchItemGroupsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class FetchItemGroupsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class GDSResultStatus : ResultStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class GdsAreaAvailabilityRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class GdsAreaAvailabilityResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class GetCacheStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class GetCacheStatusResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string guaranteeTypeField;
        
        private string paymentTypeField;
        
        private string requirementCodeField;
        
        private GuaranteeAccepted[] guaranteesAcceptedField;
        
        private Paragraph guaranteeDescriptionField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Paragraph GuaranteeDescription {
            get {
                return this.guaranteeDescriptionField;
            }
            set {
                this.guaranteeDescriptionField = value;
                this.RaisePropertyChanged("GuaranteeDescription");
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
        
        private string agentPhoneField;
        
        private UniqueID guaranteeTravelAgentField;
        
        private UniqueID guaranteeCompanyField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
    public partial class HotelSearchCriterion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelRefField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelReference HotelRef {
            get {
                return this.hotelRefField;
            }
            set {
                this.hotelRefField = value;
                this.RaisePropertyChanged("HotelRef");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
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
        
        private PackageMember[] packageCodesField;
        
        private PackageDetailCharges[] packageDetailsField;
        
        private Amount allowanceField;
        
        private Amount amountField;
        
        private Amount packageAmountField;
        
        private Amount taxAmountField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Amount Allowance {
            get {
                return this.allowanceField;
            }
            set {
                this.allowanceField = value;
                this.RaisePropertyChanged("Allowance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Amount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Amount PackageAmount {
            get {
                return this.packageAmountField;
            }
            set {
                this.packageAmountField = value;
                this.RaisePropertyChanged("PackageAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
    public partial class PackageMember : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private Paragraph descriptionField;
        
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
        public Paragraph Description {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Availability/")]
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
        
        private bool rateChangeIndicatorSpecifiedField;
        
        private bool rateChangeIndicatorField;
        
        private string otherRateOccurrenceField;
        
        private double pointsField;
        
        private AdditionalBedAmount[] additionalBedAmountsField;
        
        private AdditionalGuestAmount[] additionalGuestAmountsField;
        
        private GdsTotalPricingTax[] gdsTotalPricingTaxesField;
        
        private RateOccurrenceType rateOccurrenceField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RegionalAvailabilityExtRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RegionalAvailabilityExtResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RegionalAvailabilityRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RegionalAvailabilityResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum ResultStatusFlag {

        FAIL,

        SUCCESS,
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
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private string ratePlanCodeField;
        
        private string roomTypeCodeField;
        
        private PackageElement[] packagesField;
        
        private Rate[] ratesField;
        
        private Paragraph invBlockDescriptionField;
        
        private Amount totalField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Paragraph InvBlockDescription {
            get {
                return this.invBlockDescriptionField;
            }
            set {
                this.invBlockDescriptionField = value;
                this.RaisePropertyChanged("InvBlockDescription");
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
        
        private ExtendedHotelInfo hotelExtendedInformationField;
        
        private bool isAlternateSpecifiedField;
        
        private bool isAlternateField;
        
        private CancelTerm cancelTermField;
        
        private GdsTotalPricing gdsTotalPricingField;
        
        private TimeSpan timeSpanField;
        
        private Guarantee guaranteeField;
        
        private CancelPenalty[] cancelPenaltiesField;
        
        private CreditCardPayment[] creditCardDepositField;
        
        private TimeSpanPoints[] dailyChargePointsField;
        
        private ResGuestRPH[] resGuestRPHsField;
        
        private ReservationTrace[] tracesField;
        
        private ReservationComment[] commentsField;
        
        private PackageElement[] packagesField;
        
        private RatePlan[] ratePlansField;
        
        private RoomRate[] roomRatesField;
        
        private RoomType[] roomTypesField;
        
        private SpecialRequest[] specialRequestsField;
        
        private HotelContact hotelContactField;
        
        private DailyChargeList expectedChargesField;
        
        private MemberAwardInfo memberAwardInfoField;
        
        private Payment paymentField;
        
        private HotelReference hotelReferenceField;
        
        private Amount currentBalanceField;
        
        private Amount totalField;
        
        private GuestCounts guestCountsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CancelTerm CancelTerm {
            get {
                return this.cancelTermField;
            }
            set {
                this.cancelTermField = value;
                this.RaisePropertyChanged("CancelTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GdsTotalPricing GdsTotalPricing {
            get {
                return this.gdsTotalPricingField;
            }
            set {
                this.gdsTotalPricingField = value;
                this.RaisePropertyChanged("GdsTotalPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeSpan TimeSpan {
            get {
                return this.timeSpanField;
            }
            set {
                this.timeSpanField = value;
                this.RaisePropertyChanged("TimeSpan");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Guarantee Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("Guarantee");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public HotelContact HotelContact {
            get {
                return this.hotelContactField;
            }
            set {
                this.hotelContactField = value;
                this.RaisePropertyChanged("HotelContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public DailyChargeList ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public MemberAwardInfo MemberAwardInfo {
            get {
                return this.memberAwardInfoField;
            }
            set {
                this.memberAwardInfoField = value;
                this.RaisePropertyChanged("MemberAwardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Payment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("Payment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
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
        
        private string roomTypeCodeField;
        
        private string roomServiceStatusField;
        
        private string[] roomNumberField;
        
        private RoomFeature[] roomFeaturesField;
        
        private Paragraph roomToChargeShortDescriptionField;
        
        private Paragraph roomToChargeDescriptionField;
        
        private AmenityInfo amenityInfoField;
        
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
        public string roomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("roomTypeCode");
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
        public string[] RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Paragraph RoomToChargeShortDescription {
            get {
                return this.roomToChargeShortDescriptionField;
            }
            set {
                this.roomToChargeShortDescriptionField = value;
                this.RaisePropertyChanged("RoomToChargeShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Paragraph RoomToChargeDescription {
            get {
                return this.roomToChargeDescriptionField;
            }
            set {
                this.roomToChargeDescriptionField = value;
                this.RaisePropertyChanged("RoomToChargeDescription");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum UniqueIDType {

        EXTERNAL,

        INTERNAL,

        CANCELLATIONEXTERNAL,

        CANCELLATIONINTERNAL,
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
}

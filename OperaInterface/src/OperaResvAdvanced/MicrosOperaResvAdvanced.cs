namespace OperaInterface.OperaResvAdvanced {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public class FetchRoomStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private RoomFeature[] featuresField;
        
        private UniqueID resvNameIdField;
        
        private string roomTypeField;
        
        private string roomNumberField;
        
        private string floorNumberField;
        
        private bool includeDirtyRoomField;
        
        private bool includeDirtyRoomFieldSpecified;
        
        private bool includeCleanRoomField;
        
        private bool includeCleanRoomFieldSpecified;
        
        private bool includeInspectedRoomField;
        
        private bool includeInspectedRoomFieldSpecified;
        
        private bool includeOOORoomField;
        
        private bool includeOOORoomFieldSpecified;
        
        private bool includeOOSRoomField;
        
        private bool includeOOSRoomFieldSpecified;
        
        private bool includePickUpRoomField;
        
        private bool includePickUpRoomFieldSpecified;
        
        private bool includePseudoRoomField;
        
        private bool includePseudoRoomFieldSpecified;
        
        private bool includeOccupiedField;
        
        private bool includeOccupiedFieldSpecified;
        
        private bool includeVacantField;
        
        private bool includeVacantFieldSpecified;
        
        private string roomClassField;
        
        private string smokingPreferenceField;
        
        private bool includeDueOutField;
        
        private bool includeDueOutFieldSpecified;
        
        private bool includeDueOutSpecified1Field;
        
        private bool includeCheckedOutField;
        
        private bool includeCheckedOutFieldSpecified;
        
        private bool includeCheckedOutSpecified1Field;
        
        private bool includeRoomConditionField;
        
        private bool includeRoomConditionFieldSpecified;
        
        private bool includeRoomConditionSpecified1Field;
        
        private bool includeConnectingRoomField;
        
        private bool includeConnectingRoomFieldSpecified;
        
        private bool includeConnectingRoomSpecified1Field;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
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
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
                this.RaisePropertyChanged("StartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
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
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
                this.RaisePropertyChanged("EndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Features", Namespace="http://webservices.micros.com/og/4.3/HotelCommon/", IsNullable=false)]
        public RoomFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FloorNumber {
            get {
                return this.floorNumberField;
            }
            set {
                this.floorNumberField = value;
                this.RaisePropertyChanged("FloorNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeDirtyRoom {
            get {
                return this.includeDirtyRoomField;
            }
            set {
                this.includeDirtyRoomField = value;
                this.RaisePropertyChanged("IncludeDirtyRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDirtyRoomSpecified {
            get {
                return this.includeDirtyRoomFieldSpecified;
            }
            set {
                this.includeDirtyRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeDirtyRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeCleanRoom {
            get {
                return this.includeCleanRoomField;
            }
            set {
                this.includeCleanRoomField = value;
                this.RaisePropertyChanged("IncludeCleanRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeCleanRoomSpecified {
            get {
                return this.includeCleanRoomFieldSpecified;
            }
            set {
                this.includeCleanRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeCleanRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeInspectedRoom {
            get {
                return this.includeInspectedRoomField;
            }
            set {
                this.includeInspectedRoomField = value;
                this.RaisePropertyChanged("IncludeInspectedRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeInspectedRoomSpecified {
            get {
                return this.includeInspectedRoomFieldSpecified;
            }
            set {
                this.includeInspectedRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeInspectedRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeOOORoom {
            get {
                return this.includeOOORoomField;
            }
            set {
                this.includeOOORoomField = value;
                this.RaisePropertyChanged("IncludeOOORoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOOORoomSpecified {
            get {
                return this.includeOOORoomFieldSpecified;
            }
            set {
                this.includeOOORoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeOOORoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeOOSRoom {
            get {
                return this.includeOOSRoomField;
            }
            set {
                this.includeOOSRoomField = value;
                this.RaisePropertyChanged("IncludeOOSRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOOSRoomSpecified {
            get {
                return this.includeOOSRoomFieldSpecified;
            }
            set {
                this.includeOOSRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeOOSRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludePickUpRoom {
            get {
                return this.includePickUpRoomField;
            }
            set {
                this.includePickUpRoomField = value;
                this.RaisePropertyChanged("IncludePickUpRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePickUpRoomSpecified {
            get {
                return this.includePickUpRoomFieldSpecified;
            }
            set {
                this.includePickUpRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludePickUpRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludePseudoRoom {
            get {
                return this.includePseudoRoomField;
            }
            set {
                this.includePseudoRoomField = value;
                this.RaisePropertyChanged("IncludePseudoRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePseudoRoomSpecified {
            get {
                return this.includePseudoRoomFieldSpecified;
            }
            set {
                this.includePseudoRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludePseudoRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeOccupied {
            get {
                return this.includeOccupiedField;
            }
            set {
                this.includeOccupiedField = value;
                this.RaisePropertyChanged("IncludeOccupied");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOccupiedSpecified {
            get {
                return this.includeOccupiedFieldSpecified;
            }
            set {
                this.includeOccupiedFieldSpecified = value;
                this.RaisePropertyChanged("IncludeOccupiedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeVacant {
            get {
                return this.includeVacantField;
            }
            set {
                this.includeVacantField = value;
                this.RaisePropertyChanged("IncludeVacant");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeVacantSpecified {
            get {
                return this.includeVacantFieldSpecified;
            }
            set {
                this.includeVacantFieldSpecified = value;
                this.RaisePropertyChanged("IncludeVacantSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("RoomClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SmokingPreference {
            get {
                return this.smokingPreferenceField;
            }
            set {
                this.smokingPreferenceField = value;
                this.RaisePropertyChanged("SmokingPreference");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeDueOut {
            get {
                return this.includeDueOutField;
            }
            set {
                this.includeDueOutField = value;
                this.RaisePropertyChanged("IncludeDueOut");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDueOutSpecified {
            get {
                return this.includeDueOutFieldSpecified;
            }
            set {
                this.includeDueOutFieldSpecified = value;
                this.RaisePropertyChanged("IncludeDueOutSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("IncludeDueOutSpecified")]
        public bool IncludeDueOutSpecified1 {
            get {
                return this.includeDueOutSpecified1Field;
            }
            set {
                this.includeDueOutSpecified1Field = value;
                this.RaisePropertyChanged("IncludeDueOutSpecified1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeCheckedOut {
            get {
                return this.includeCheckedOutField;
            }
            set {
                this.includeCheckedOutField = value;
                this.RaisePropertyChanged("IncludeCheckedOut");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeCheckedOutSpecified {
            get {
                return this.includeCheckedOutFieldSpecified;
            }
            set {
                this.includeCheckedOutFieldSpecified = value;
                this.RaisePropertyChanged("IncludeCheckedOutSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("IncludeCheckedOutSpecified")]
        public bool IncludeCheckedOutSpecified1 {
            get {
                return this.includeCheckedOutSpecified1Field;
            }
            set {
                this.includeCheckedOutSpecified1Field = value;
                this.RaisePropertyChanged("IncludeCheckedOutSpecified1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeRoomCondition {
            get {
                return this.includeRoomConditionField;
            }
            set {
                this.includeRoomConditionField = value;
                this.RaisePropertyChanged("IncludeRoomCondition");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeRoomConditionSpecified {
            get {
                return this.includeRoomConditionFieldSpecified;
            }
            set {
                this.includeRoomConditionFieldSpecified = value;
                this.RaisePropertyChanged("IncludeRoomConditionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("IncludeRoomConditionSpecified")]
        public bool IncludeRoomConditionSpecified1 {
            get {
                return this.includeRoomConditionSpecified1Field;
            }
            set {
                this.includeRoomConditionSpecified1Field = value;
                this.RaisePropertyChanged("IncludeRoomConditionSpecified1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeConnectingRoom {
            get {
                return this.includeConnectingRoomField;
            }
            set {
                this.includeConnectingRoomField = value;
                this.RaisePropertyChanged("IncludeConnectingRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeConnectingRoomSpecified {
            get {
                return this.includeConnectingRoomFieldSpecified;
            }
            set {
                this.includeConnectingRoomFieldSpecified = value;
                this.RaisePropertyChanged("IncludeConnectingRoomSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("IncludeConnectingRoomSpecified")]
        public bool IncludeConnectingRoomSpecified1 {
            get {
                return this.includeConnectingRoomSpecified1Field;
            }
            set {
                this.includeConnectingRoomSpecified1Field = value;
                this.RaisePropertyChanged("IncludeConnectingRoomSpecified1");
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
    public class RoomSetup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Paragraph roomDescriptionField;
        
        private Paragraph roomShortDescriptionField;
        
        private RoomFeature[] featuresField;
        
        private string roomTypeField;
        
        private string roomNumberField;
        
        private string suiteTypeField;
        
        private string phoneNumberField;
        
        private uint maximumOccupancyField;
        
        private bool maximumOccupancyFieldSpecified;
        
        private string houseKeepingSectionCodeField;
        
        private string rateCodeField;
        
        private decimal rackRateField;
        
        private bool rackRateFieldSpecified;
        
        private string smokingPreferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paragraph RoomDescription {
            get {
                return this.roomDescriptionField;
            }
            set {
                this.roomDescriptionField = value;
                this.RaisePropertyChanged("RoomDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Paragraph RoomShortDescription {
            get {
                return this.roomShortDescriptionField;
            }
            set {
                this.roomShortDescriptionField = value;
                this.RaisePropertyChanged("RoomShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Features", IsNullable=false)]
        public RoomFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SuiteType {
            get {
                return this.suiteTypeField;
            }
            set {
                this.suiteTypeField = value;
                this.RaisePropertyChanged("SuiteType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaximumOccupancy {
            get {
                return this.maximumOccupancyField;
            }
            set {
                this.maximumOccupancyField = value;
                this.RaisePropertyChanged("MaximumOccupancy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumOccupancySpecified {
            get {
                return this.maximumOccupancyFieldSpecified;
            }
            set {
                this.maximumOccupancyFieldSpecified = value;
                this.RaisePropertyChanged("MaximumOccupancySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HouseKeepingSectionCode {
            get {
                return this.houseKeepingSectionCodeField;
            }
            set {
                this.houseKeepingSectionCodeField = value;
                this.RaisePropertyChanged("HouseKeepingSectionCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RackRate {
            get {
                return this.rackRateField;
            }
            set {
                this.rackRateField = value;
                this.RaisePropertyChanged("RackRate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RackRateSpecified {
            get {
                return this.rackRateFieldSpecified;
            }
            set {
                this.rackRateFieldSpecified = value;
                this.RaisePropertyChanged("RackRateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SmokingPreference {
            get {
                return this.smokingPreferenceField;
            }
            set {
                this.smokingPreferenceField = value;
                this.RaisePropertyChanged("SmokingPreference");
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
    public class FetchRoomSetupResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResultStatus resultField;
        
        private RoomSetup[] roomSetupField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("RoomSetup", Order=1)]
        public RoomSetup[] RoomSetup {
            get {
                return this.roomSetupField;
            }
            set {
                this.roomSetupField = value;
                this.RaisePropertyChanged("RoomSetup");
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
    public class FetchRoomSetupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;
        
        private string roomTypeField;
        
        private string roomNumberField;
        
        private bool excludePseudoRoomField;
        
        private bool excludePseudoRoomFieldSpecified;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExcludePseudoRoom {
            get {
                return this.excludePseudoRoomField;
            }
            set {
                this.excludePseudoRoomField = value;
                this.RaisePropertyChanged("ExcludePseudoRoom");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludePseudoRoomSpecified {
            get {
                return this.excludePseudoRoomFieldSpecified;
            }
            set {
                this.excludePseudoRoomFieldSpecified = value;
                this.RaisePropertyChanged("ExcludePseudoRoomSpecified");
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
    public class SetKeyDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResultStatus resultField;
        
        private KeyTrack[] keyTrackField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("KeyTrack", Order=1)]
        public KeyTrack[] KeyTrack {
            get {
                return this.keyTrackField;
            }
            set {
                this.keyTrackField = value;
                this.RaisePropertyChanged("KeyTrack");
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
    public class SetKeyDataRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;
        
        private KeyTrack keyTrackField;
        
        private UniqueID[] reservationIDField;
        
        private string[] keyOptionsField;
        
        private UniqueID profileField;
        
        private string keyEncoderField;
        
        private int keysField;
        
        private bool keysFieldSpecified;
        
        private System.DateTime keyExpirationDateField;
        
        private bool keyExpirationDateFieldSpecified;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KeyTrack KeyTrack {
            get {
                return this.keyTrackField;
            }
            set {
                this.keyTrackField = value;
                this.RaisePropertyChanged("KeyTrack");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/", IsNullable=false)]
        public UniqueID[] ReservationID {
            get {
                return this.reservationIDField;
            }
            set {
                this.reservationIDField = value;
                this.RaisePropertyChanged("ReservationID");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", Namespace="http://webservices.micros.com/og/4.3/Common/", IsNullable=false)]
        public string[] KeyOptions {
            get {
                return this.keyOptionsField;
            }
            set {
                this.keyOptionsField = value;
                this.RaisePropertyChanged("KeyOptions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UniqueID Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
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
        public int Keys {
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
    public class FetchKeyDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KeyTrack[] keyTrackField;
        
        private ResultStatus resultField;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [System.Xml.Serialization.XmlElementAttribute("KeyTrack", Order=0)]
        public KeyTrack[] KeyTrack {
            get {
                return this.keyTrackField;
            }
            set {
                this.keyTrackField = value;
                this.RaisePropertyChanged("KeyTrack");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
}

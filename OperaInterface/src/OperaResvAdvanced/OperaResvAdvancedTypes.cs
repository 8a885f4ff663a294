#pragma warning disable 1591

namespace OperaInterface.OperaResvAdvanced {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AddPaymentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AddPaymentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AdditionalKeysRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AdditionalKeysResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AlternateRoomsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AlternateRoomsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AssignRoomAdvRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class AssignRoomAdvResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class BillHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID billNumberField;
        
        private bool folioViewNoSpecifiedField;
        
        private int folioViewNoField;
        
        private BillItem[] billItemsField;
        
        private BillTax[] billTaxesField;
        
        private CreditCardSurcharge[] creditCardSurchargesField;
        
        private UniqueID[] profileIDsField;
        
        private CurrencyAmount currentBalanceField;
        
        private PersonName nameField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CurrencyAmount CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
                this.RaisePropertyChanged("CurrentBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PersonName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class CheckInComplete : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool checkOutTimeSpecifiedField;
        
        private System.DateTime checkOutTimeField;
        
        private bool doNotMoveRoomSpecifiedField;
        
        private bool doNotMoveRoomField;
        
        private bool guestMessagesSpecifiedField;
        
        private int guestMessagesField;
        
        private string guestRegistrationField;
        
        private string invoiceNumberField;
        
        private bool noPostSpecifiedField;
        
        private bool noPostField;
        
        private NameMembership[] membershipsListField;
        
        private UniqueID[] reservationIDField;
        
        private Room roomField;
        
        private KeyTrack keyTrackField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckOutTimeSpecified {
            get {
                return this.checkOutTimeSpecifiedField;
            }
            set {
                this.checkOutTimeSpecifiedField = value;
                this.RaisePropertyChanged("CheckOutTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CheckOutTime {
            get {
                return this.checkOutTimeField;
            }
            set {
                this.checkOutTimeField = value;
                this.RaisePropertyChanged("CheckOutTime");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        public bool GuestMessagesSpecified {
            get {
                return this.guestMessagesSpecifiedField;
            }
            set {
                this.guestMessagesSpecifiedField = value;
                this.RaisePropertyChanged("GuestMessagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int GuestMessages {
            get {
                return this.guestMessagesField;
            }
            set {
                this.guestMessagesField = value;
                this.RaisePropertyChanged("GuestMessages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string GuestRegistration {
            get {
                return this.guestRegistrationField;
            }
            set {
                this.guestRegistrationField = value;
                this.RaisePropertyChanged("GuestRegistration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPostSpecified {
            get {
                return this.noPostSpecifiedField;
            }
            set {
                this.noPostSpecifiedField = value;
                this.RaisePropertyChanged("NoPostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool NoPost {
            get {
                return this.noPostField;
            }
            set {
                this.noPostField = value;
                this.RaisePropertyChanged("NoPost");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameMembership[] MembershipsList {
            get {
                return this.membershipsListField;
            }
            set {
                this.membershipsListField = value;
                this.RaisePropertyChanged("MembershipsList");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ReservationID {
            get {
                return this.reservationIDField;
            }
            set {
                this.reservationIDField = value;
                this.RaisePropertyChanged("ReservationID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Room Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
                this.RaisePropertyChanged("Room");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public KeyTrack KeyTrack {
            get {
                return this.keyTrackField;
            }
            set {
                this.keyTrackField = value;
                this.RaisePropertyChanged("KeyTrack");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class CheckInResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CheckInComplete checkInCompleteField;
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CheckInComplete CheckInComplete {
            get {
                return this.checkInCompleteField;
            }
            set {
                this.checkInCompleteField = value;
                this.RaisePropertyChanged("CheckInComplete");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class CheckOutRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestField;
        
        private bool emailFolioSpecifiedField;
        
        private bool emailFolioField;
        
        private bool overrideEmailPrivacySpecifiedField;
        
        private bool overrideEmailPrivacyField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailFolioSpecified {
            get {
                return this.emailFolioSpecifiedField;
            }
            set {
                this.emailFolioSpecifiedField = value;
                this.RaisePropertyChanged("EmailFolioSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        public bool overrideEmailPrivacySpecified {
            get {
                return this.overrideEmailPrivacySpecifiedField;
            }
            set {
                this.overrideEmailPrivacySpecifiedField = value;
                this.RaisePropertyChanged("overrideEmailPrivacySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool overrideEmailPrivacy {
            get {
                return this.overrideEmailPrivacyField;
            }
            set {
                this.overrideEmailPrivacyField = value;
                this.RaisePropertyChanged("overrideEmailPrivacy");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class CheckOutResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class CreateFixedChargesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class CreateFixedChargesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class CreditCardInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCardPayment), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class CreditCardPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string approvalCodeField;
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private Amount depositAmountField;
        
        private string cardTypeField;
        
        private object itemField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("CardNumber", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DCCCheckRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DCCCheckResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DeleteFixedChargesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DeleteFixedChargesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DeletePayRoutingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class DeletePayRoutingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class ExpectedCharges : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DailyChargeList dailyChargesField;
        
        private Amount currentBalanceField;
        
        private Amount totalChargesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DailyChargeList DailyCharges {
            get {
                return this.dailyChargesField;
            }
            set {
                this.dailyChargesField = value;
                this.RaisePropertyChanged("DailyCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amount CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
                this.RaisePropertyChanged("CurrentBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amount TotalCharges {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ExternalPaymentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ExternalPaymentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class ExternalReference : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchAuthorizationsHistoryRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchAuthorizationsHistoryResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchFixedChargesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchFixedChargesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchKeyDataRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchPromotionCodeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchQueueReservationsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchQueueReservationsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchResPromotionCodeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchResPromotionCodeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchRoomStatusResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private RoomStatus[] roomStatusField;
        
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
        public RoomStatus[] RoomStatus {
            get {
                return this.roomStatusField;
            }
            set {
                this.roomStatusField = value;
                this.RaisePropertyChanged("RoomStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchSignedRegCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FetchSignedRegCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class FileData : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FolioTransactionTransferRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class FolioTransactionTransferResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class GenerateRegistrationCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class GenerateRegistrationCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class GuestMessagesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class GuestMessagesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InsertPayRoutingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InsertPayRoutingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InsertSignedRegCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InsertSignedRegCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InstantPaymentNotificationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InstantPaymentNotificationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InvoiceRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class InvoiceResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ExpectedCharges expectedChargesField;
        
        private BillHeader[] invoiceField;
        
        private UniqueID[] reservationIDField;
        
        private GDSResultStatus resultField;
        
        private HotelReference hotelReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExpectedCharges ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BillHeader[] Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
                this.RaisePropertyChanged("Invoice");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ReservationID {
            get {
                return this.reservationIDField;
            }
            set {
                this.reservationIDField = value;
                this.RaisePropertyChanged("ReservationID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public partial class KeyTrack : INotifyPropertyChanged
    {
        private string key1TrackField;

        private string key2TrackField;

        private string key3TrackField;

        private string key4TrackField;

        [XmlAttribute]
        public string Key1Track {
            get {
                return this.key1TrackField;
            }
            set {
                this.key1TrackField = value;
                this.RaisePropertyChanged("Key1Track");
            }
        }

        [XmlAttribute]
        public string Key2Track {
            get {
                return this.key2TrackField;
            }
            set {
                this.key2TrackField = value;
                this.RaisePropertyChanged("Key2Track");
            }
        }

        [XmlAttribute]
        public string Key3Track {
            get {
                return this.key3TrackField;
            }
            set {
                this.key3TrackField = value;
                this.RaisePropertyChanged("Key3Track");
            }
        }

        [XmlAttribute]
        public string Key4Track {
            get {
                return this.key4TrackField;
            }
            set {
                this.key4TrackField = value;
                this.RaisePropertyChanged("Key4Track");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class KioskAvaliablityRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class KioskAvaliablityResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class MakePaymentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Posting postingField;
        
        private CreditCardInfo creditCardInfoField;
        
        private string referenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Posting Posting {
            get {
                return this.postingField;
            }
            set {
                this.postingField = value;
                this.RaisePropertyChanged("Posting");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CreditCardInfo CreditCardInfo {
            get {
                return this.creditCardInfoField;
            }
            set {
                this.creditCardInfoField = value;
                this.RaisePropertyChanged("CreditCardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("Reference");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class MakePaymentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Membership : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string membershipNumberField;
        
        private string membershipTypeField;
        
        private string pointsLabelField;
        
        private string statusField;
        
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
        public string membershipNumber {
            get {
                return this.membershipNumberField;
            }
            set {
                this.membershipNumberField = value;
                this.RaisePropertyChanged("membershipNumber");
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
        
        private object itemField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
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
    public partial class PayMethod : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherPaymentType paymentMethodField;
        
        private string ownerField;
        
        private int windowField;
        
        private string last4digitsField;
        
        private CreditCard paymentCardField;
        
        private Amount approvalAmountField;
        
        private string ruleDescriptionField;
        
        private bool authorizationRuleNumberSpecifiedField;
        
        private int authorizationRuleNumberField;
        
        private string accountCodeField;
        
        private Amount amountOrPercentageField;
        
        private string swipedField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string last4digits {
            get {
                return this.last4digitsField;
            }
            set {
                this.last4digitsField = value;
                this.RaisePropertyChanged("last4digits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CreditCard PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
                this.RaisePropertyChanged("PaymentCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount ApprovalAmount {
            get {
                return this.approvalAmountField;
            }
            set {
                this.approvalAmountField = value;
                this.RaisePropertyChanged("ApprovalAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RuleDescription {
            get {
                return this.ruleDescriptionField;
            }
            set {
                this.ruleDescriptionField = value;
                this.RaisePropertyChanged("RuleDescription");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthorizationRuleNumberSpecified {
            get {
                return this.authorizationRuleNumberSpecifiedField;
            }
            set {
                this.authorizationRuleNumberSpecifiedField = value;
                this.RaisePropertyChanged("AuthorizationRuleNumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int AuthorizationRuleNumber {
            get {
                return this.authorizationRuleNumberField;
            }
            set {
                this.authorizationRuleNumberField = value;
                this.RaisePropertyChanged("AuthorizationRuleNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
                this.RaisePropertyChanged("AccountCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Amount AmountOrPercentage {
            get {
                return this.amountOrPercentageField;
            }
            set {
                this.amountOrPercentageField = value;
                this.RaisePropertyChanged("AmountOrPercentage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Swiped {
            get {
                return this.swipedField;
            }
            set {
                this.swipedField = value;
                this.RaisePropertyChanged("Swiped");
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
    public partial class PayRouting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string routingTypeField;
        
        private string routingInstructionsIdField;
        
        private string resortField;
        
        private UniqueID resvNameIDField;
        
        private UniqueID billToNameIDField;
        
        private bool beginDateSpecifiedField;
        
        private System.DateTime beginDateField;
        
        private UniqueID toResvNameIDField;
        
        private bool billingInstructionCodeSpecifiedField;
        
        private double billingInstructionCodeField;
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private bool addTransactionSpecifiedField;
        
        private bool addTransactionField;
        
        private UniqueID addressIDField;
        
        private UniqueID authorizerIDField;
        
        private string requestedByField;
        
        private string accountCodeField;
        
        private bool creditLimitSpecifiedField;
        
        private double creditLimitField;
        
        private bool limitUsedSpecifiedField;
        
        private double limitUsedField;
        
        private string commentsField;
        
        private bool declinedSpecifiedField;
        
        private bool declinedField;
        
        private string declinedByField;
        
        private string compVoucherNoField;
        
        private bool compCoversSpecifiedField;
        
        private double compCoversField;
        
        private string compTypeCodeField;
        
        private bool routingPercentSpecifiedField;
        
        private int routingPercentField;
        
        private string routingLimitTypeField;
        
        private UniqueID membershipIDField;
        
        private bool day1SpecifiedField;
        
        private bool day1Field;
        
        private bool day2SpecifiedField;
        
        private bool day2Field;
        
        private bool day3SpecifiedField;
        
        private bool day3Field;
        
        private bool day4SpecifiedField;
        
        private bool day4Field;
        
        private bool day5SpecifiedField;
        
        private bool day5Field;
        
        private bool day6SpecifiedField;
        
        private bool day6Field;
        
        private bool day7SpecifiedField;
        
        private bool day7Field;
        
        private string dayStringField;
        
        private bool dailySpecifiedField;
        
        private bool dailyField;
        
        private string routingInstructionField;
        
        private string ownerField;
        
        private int windowField;
        
        private string roomField;
        
        private RoutingInstructionCode[] routingCodesField;
        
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
        public UniqueID ResvNameID {
            get {
                return this.resvNameIDField;
            }
            set {
                this.resvNameIDField = value;
                this.RaisePropertyChanged("ResvNameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UniqueID BillToNameID {
            get {
                return this.billToNameIDField;
            }
            set {
                this.billToNameIDField = value;
                this.RaisePropertyChanged("BillToNameID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDateSpecified {
            get {
                return this.beginDateSpecifiedField;
            }
            set {
                this.beginDateSpecifiedField = value;
                this.RaisePropertyChanged("BeginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("BeginDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UniqueID ToResvNameID {
            get {
                return this.toResvNameIDField;
            }
            set {
                this.toResvNameIDField = value;
                this.RaisePropertyChanged("ToResvNameID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingInstructionCodeSpecified {
            get {
                return this.billingInstructionCodeSpecifiedField;
            }
            set {
                this.billingInstructionCodeSpecifiedField = value;
                this.RaisePropertyChanged("BillingInstructionCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double BillingInstructionCode {
            get {
                return this.billingInstructionCodeField;
            }
            set {
                this.billingInstructionCodeField = value;
                this.RaisePropertyChanged("BillingInstructionCode");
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddTransactionSpecified {
            get {
                return this.addTransactionSpecifiedField;
            }
            set {
                this.addTransactionSpecifiedField = value;
                this.RaisePropertyChanged("AddTransactionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool AddTransaction {
            get {
                return this.addTransactionField;
            }
            set {
                this.addTransactionField = value;
                this.RaisePropertyChanged("AddTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public UniqueID AddressID {
            get {
                return this.addressIDField;
            }
            set {
                this.addressIDField = value;
                this.RaisePropertyChanged("AddressID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public UniqueID AuthorizerID {
            get {
                return this.authorizerIDField;
            }
            set {
                this.authorizerIDField = value;
                this.RaisePropertyChanged("AuthorizerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string RequestedBy {
            get {
                return this.requestedByField;
            }
            set {
                this.requestedByField = value;
                this.RaisePropertyChanged("RequestedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
                this.RaisePropertyChanged("AccountCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditLimitSpecified {
            get {
                return this.creditLimitSpecifiedField;
            }
            set {
                this.creditLimitSpecifiedField = value;
                this.RaisePropertyChanged("CreditLimitSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double CreditLimit {
            get {
                return this.creditLimitField;
            }
            set {
                this.creditLimitField = value;
                this.RaisePropertyChanged("CreditLimit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitUsedSpecified {
            get {
                return this.limitUsedSpecifiedField;
            }
            set {
                this.limitUsedSpecifiedField = value;
                this.RaisePropertyChanged("LimitUsedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public double LimitUsed {
            get {
                return this.limitUsedField;
            }
            set {
                this.limitUsedField = value;
                this.RaisePropertyChanged("LimitUsed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeclinedSpecified {
            get {
                return this.declinedSpecifiedField;
            }
            set {
                this.declinedSpecifiedField = value;
                this.RaisePropertyChanged("DeclinedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool Declined {
            get {
                return this.declinedField;
            }
            set {
                this.declinedField = value;
                this.RaisePropertyChanged("Declined");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string DeclinedBy {
            get {
                return this.declinedByField;
            }
            set {
                this.declinedByField = value;
                this.RaisePropertyChanged("DeclinedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string CompVoucherNo {
            get {
                return this.compVoucherNoField;
            }
            set {
                this.compVoucherNoField = value;
                this.RaisePropertyChanged("CompVoucherNo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompCoversSpecified {
            get {
                return this.compCoversSpecifiedField;
            }
            set {
                this.compCoversSpecifiedField = value;
                this.RaisePropertyChanged("CompCoversSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public double CompCovers {
            get {
                return this.compCoversField;
            }
            set {
                this.compCoversField = value;
                this.RaisePropertyChanged("CompCovers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CompTypeCode {
            get {
                return this.compTypeCodeField;
            }
            set {
                this.compTypeCodeField = value;
                this.RaisePropertyChanged("CompTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoutingPercentSpecified {
            get {
                return this.routingPercentSpecifiedField;
            }
            set {
                this.routingPercentSpecifiedField = value;
                this.RaisePropertyChanged("RoutingPercentSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int RoutingPercent {
            get {
                return this.routingPercentField;
            }
            set {
                this.routingPercentField = value;
                this.RaisePropertyChanged("RoutingPercent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string RoutingLimitType {
            get {
                return this.routingLimitTypeField;
            }
            set {
                this.routingLimitTypeField = value;
                this.RaisePropertyChanged("RoutingLimitType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public UniqueID MembershipID {
            get {
                return this.membershipIDField;
            }
            set {
                this.membershipIDField = value;
                this.RaisePropertyChanged("MembershipID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day1Specified {
            get {
                return this.day1SpecifiedField;
            }
            set {
                this.day1SpecifiedField = value;
                this.RaisePropertyChanged("Day1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool Day1 {
            get {
                return this.day1Field;
            }
            set {
                this.day1Field = value;
                this.RaisePropertyChanged("Day1");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day2Specified {
            get {
                return this.day2SpecifiedField;
            }
            set {
                this.day2SpecifiedField = value;
                this.RaisePropertyChanged("Day2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool Day2 {
            get {
                return this.day2Field;
            }
            set {
                this.day2Field = value;
                this.RaisePropertyChanged("Day2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day3Specified {
            get {
                return this.day3SpecifiedField;
            }
            set {
                this.day3SpecifiedField = value;
                this.RaisePropertyChanged("Day3Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool Day3 {
            get {
                return this.day3Field;
            }
            set {
                this.day3Field = value;
                this.RaisePropertyChanged("Day3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day4Specified {
            get {
                return this.day4SpecifiedField;
            }
            set {
                this.day4SpecifiedField = value;
                this.RaisePropertyChanged("Day4Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool Day4 {
            get {
                return this.day4Field;
            }
            set {
                this.day4Field = value;
                this.RaisePropertyChanged("Day4");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day5Specified {
            get {
                return this.day5SpecifiedField;
            }
            set {
                this.day5SpecifiedField = value;
                this.RaisePropertyChanged("Day5Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool Day5 {
            get {
                return this.day5Field;
            }
            set {
                this.day5Field = value;
                this.RaisePropertyChanged("Day5");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day6Specified {
            get {
                return this.day6SpecifiedField;
            }
            set {
                this.day6SpecifiedField = value;
                this.RaisePropertyChanged("Day6Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool Day6 {
            get {
                return this.day6Field;
            }
            set {
                this.day6Field = value;
                this.RaisePropertyChanged("Day6");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Day7Specified {
            get {
                return this.day7SpecifiedField;
            }
            set {
                this.day7SpecifiedField = value;
                this.RaisePropertyChanged("Day7Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool Day7 {
            get {
                return this.day7Field;
            }
            set {
                this.day7Field = value;
                this.RaisePropertyChanged("Day7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string DayString {
            get {
                return this.dayStringField;
            }
            set {
                this.dayStringField = value;
                this.RaisePropertyChanged("DayString");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailySpecified {
            get {
                return this.dailySpecifiedField;
            }
            set {
                this.dailySpecifiedField = value;
                this.RaisePropertyChanged("DailySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool Daily {
            get {
                return this.dailyField;
            }
            set {
                this.dailyField = value;
                this.RaisePropertyChanged("Daily");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string RoutingInstruction {
            get {
                return this.routingInstructionField;
            }
            set {
                this.routingInstructionField = value;
                this.RaisePropertyChanged("RoutingInstruction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public int Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
                this.RaisePropertyChanged("Window");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
                this.RaisePropertyChanged("Room");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=38)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoutingInstructionCode[] RoutingCodes {
            get {
                return this.routingCodesField;
            }
            set {
                this.routingCodesField = value;
                this.RaisePropertyChanged("RoutingCodes");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PayRoutingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestField;
        
        private bool canHandleVaultedCreditCardSpecifiedField;
        
        private bool canHandleVaultedCreditCardField;
        
        private bool kioskCallSpecifiedField;
        
        private bool kioskCallField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canHandleVaultedCreditCardSpecified {
            get {
                return this.canHandleVaultedCreditCardSpecifiedField;
            }
            set {
                this.canHandleVaultedCreditCardSpecifiedField = value;
                this.RaisePropertyChanged("canHandleVaultedCreditCardSpecified");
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
        public bool KioskCallSpecified {
            get {
                return this.kioskCallSpecifiedField;
            }
            set {
                this.kioskCallSpecifiedField = value;
                this.RaisePropertyChanged("KioskCallSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool KioskCall {
            get {
                return this.kioskCallField;
            }
            set {
                this.kioskCallField = value;
                this.RaisePropertyChanged("KioskCall");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PayRoutingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PayRouting[] payRoutingsField;
        
        private PayMethod[] payMethodsField;
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PayRouting[] PayRoutings {
            get {
                return this.payRoutingsField;
            }
            set {
                this.payRoutingsField = value;
                this.RaisePropertyChanged("PayRoutings");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PayMethod[] PayMethods {
            get {
                return this.payMethodsField;
            }
            set {
                this.payMethodsField = value;
                this.RaisePropertyChanged("PayMethods");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    public partial class PersonName : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        private string accountName2Field;
        
        private string accountName3Field;
        
        private string familiarNameField;
        
        private string firstNameField;
        
        private string languageCodeField;
        
        private string lastNameField;
        
        private string[] middleNameField;
        
        private string nameOrderedField;
        
        private string[] nameSuffixField;
        
        private string[] nameTitleField;
        
        private string professionField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string familiarName {
            get {
                return this.familiarNameField;
            }
            set {
                this.familiarNameField = value;
                this.RaisePropertyChanged("familiarName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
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
        public string nameOrdered {
            get {
                return this.nameOrderedField;
            }
            set {
                this.nameOrderedField = value;
                this.RaisePropertyChanged("nameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string[] nameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("nameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string[] nameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
                this.RaisePropertyChanged("nameTitle");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PostChargeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Posting postingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Posting Posting {
            get {
                return this.postingField;
            }
            set {
                this.postingField = value;
                this.RaisePropertyChanged("Posting");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PostChargeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class Posting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReservationRequestBase reservationRequestBaseField;
        
        private bool postDateSpecifiedField;
        
        private System.DateTime postDateField;
        
        private bool postTimeSpecifiedField;
        
        private System.DateTime postTimeField;
        
        private string shortInfoField;
        
        private string longInfoField;
        
        private bool chargeSpecifiedField;
        
        private decimal chargeField;
        
        private bool folioViewNoSpecifiedField;
        
        private int folioViewNoField;
        
        private string stationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReservationRequestBase ReservationRequestBase {
            get {
                return this.reservationRequestBaseField;
            }
            set {
                this.reservationRequestBaseField = value;
                this.RaisePropertyChanged("ReservationRequestBase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostDateSpecified {
            get {
                return this.postDateSpecifiedField;
            }
            set {
                this.postDateSpecifiedField = value;
                this.RaisePropertyChanged("PostDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime PostDate {
            get {
                return this.postDateField;
            }
            set {
                this.postDateField = value;
                this.RaisePropertyChanged("PostDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostTimeSpecified {
            get {
                return this.postTimeSpecifiedField;
            }
            set {
                this.postTimeSpecifiedField = value;
                this.RaisePropertyChanged("PostTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime PostTime {
            get {
                return this.postTimeField;
            }
            set {
                this.postTimeField = value;
                this.RaisePropertyChanged("PostTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ShortInfo {
            get {
                return this.shortInfoField;
            }
            set {
                this.shortInfoField = value;
                this.RaisePropertyChanged("ShortInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LongInfo {
            get {
                return this.longInfoField;
            }
            set {
                this.longInfoField = value;
                this.RaisePropertyChanged("LongInfo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeSpecified {
            get {
                return this.chargeSpecifiedField;
            }
            set {
                this.chargeSpecifiedField = value;
                this.RaisePropertyChanged("ChargeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int FolioViewNo {
            get {
                return this.folioViewNoField;
            }
            set {
                this.folioViewNoField = value;
                this.RaisePropertyChanged("FolioViewNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
                this.RaisePropertyChanged("StationID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PrintPreCheckOutBillRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class PrintPreCheckOutBillResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class Printer : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class QueueReservationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class QueueReservationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ReleaseRoomAdvRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ReleaseRoomAdvResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class ReservationRequestBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;
        
        private UniqueID[] reservationIDField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ReservationID {
            get {
                return this.reservationIDField;
            }
            set {
                this.reservationIDField = value;
                this.RaisePropertyChanged("ReservationID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ReservationRequestCodeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ReservationRequestCodeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class Room : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string roomNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class RoomStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string floorField;
        
        private string frontOfficeStatusField;
        
        private string houseKeepingInspectionFlagField;
        
        private string houseKeepingSectionField;
        
        private string houseKeepingStatusField;
        
        private bool lastCheckOutDateSpecifiedField;
        
        private System.DateTime lastCheckOutDateField;
        
        private bool nextReservationDateSpecifiedField;
        
        private System.DateTime nextReservationDateField;
        
        private bool maxOccupancySpecifiedField;
        
        private int maxOccupancyField;
        
        private string occupancyConditionField;
        
        private string pseudoYNField;
        
        private string reservationStatusField;
        
        private string roomClassField;
        
        private string roomConditionField;
        
        private string roomDescriptionField;
        
        private string roomNumberField;
        
        private string roomStatus1Field;
        
        private bool roomStatusFromDateSpecifiedField;
        
        private System.DateTime roomStatusFromDateField;
        
        private bool roomStatusToDateSpecifiedField;
        
        private System.DateTime roomStatusToDateField;
        
        private string roomTypeField;
        
        private string serviceStatusField;
        
        private string turnDownYnField;
        
        private RoomFeature[] featuresField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Floor {
            get {
                return this.floorField;
            }
            set {
                this.floorField = value;
                this.RaisePropertyChanged("Floor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FrontOfficeStatus {
            get {
                return this.frontOfficeStatusField;
            }
            set {
                this.frontOfficeStatusField = value;
                this.RaisePropertyChanged("FrontOfficeStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HouseKeepingInspectionFlag {
            get {
                return this.houseKeepingInspectionFlagField;
            }
            set {
                this.houseKeepingInspectionFlagField = value;
                this.RaisePropertyChanged("HouseKeepingInspectionFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string HouseKeepingSection {
            get {
                return this.houseKeepingSectionField;
            }
            set {
                this.houseKeepingSectionField = value;
                this.RaisePropertyChanged("HouseKeepingSection");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string HouseKeepingStatus {
            get {
                return this.houseKeepingStatusField;
            }
            set {
                this.houseKeepingStatusField = value;
                this.RaisePropertyChanged("HouseKeepingStatus");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastCheckOutDateSpecified {
            get {
                return this.lastCheckOutDateSpecifiedField;
            }
            set {
                this.lastCheckOutDateSpecifiedField = value;
                this.RaisePropertyChanged("LastCheckOutDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime LastCheckOutDate {
            get {
                return this.lastCheckOutDateField;
            }
            set {
                this.lastCheckOutDateField = value;
                this.RaisePropertyChanged("LastCheckOutDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextReservationDateSpecified {
            get {
                return this.nextReservationDateSpecifiedField;
            }
            set {
                this.nextReservationDateSpecifiedField = value;
                this.RaisePropertyChanged("NextReservationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime NextReservationDate {
            get {
                return this.nextReservationDateField;
            }
            set {
                this.nextReservationDateField = value;
                this.RaisePropertyChanged("NextReservationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOccupancySpecified {
            get {
                return this.maxOccupancySpecifiedField;
            }
            set {
                this.maxOccupancySpecifiedField = value;
                this.RaisePropertyChanged("MaxOccupancySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int MaxOccupancy {
            get {
                return this.maxOccupancyField;
            }
            set {
                this.maxOccupancyField = value;
                this.RaisePropertyChanged("MaxOccupancy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string OccupancyCondition {
            get {
                return this.occupancyConditionField;
            }
            set {
                this.occupancyConditionField = value;
                this.RaisePropertyChanged("OccupancyCondition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PseudoYN {
            get {
                return this.pseudoYNField;
            }
            set {
                this.pseudoYNField = value;
                this.RaisePropertyChanged("PseudoYN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ReservationStatus {
            get {
                return this.reservationStatusField;
            }
            set {
                this.reservationStatusField = value;
                this.RaisePropertyChanged("ReservationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RoomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("RoomClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string RoomCondition {
            get {
                return this.roomConditionField;
            }
            set {
                this.roomConditionField = value;
                this.RaisePropertyChanged("RoomCondition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string RoomDescription {
            get {
                return this.roomDescriptionField;
            }
            set {
                this.roomDescriptionField = value;
                this.RaisePropertyChanged("RoomDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RoomStatus", Order=15)]
        public string RoomStatus1 {
            get {
                return this.roomStatus1Field;
            }
            set {
                this.roomStatus1Field = value;
                this.RaisePropertyChanged("RoomStatus1");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomStatusFromDateSpecified {
            get {
                return this.roomStatusFromDateSpecifiedField;
            }
            set {
                this.roomStatusFromDateSpecifiedField = value;
                this.RaisePropertyChanged("RoomStatusFromDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime RoomStatusFromDate {
            get {
                return this.roomStatusFromDateField;
            }
            set {
                this.roomStatusFromDateField = value;
                this.RaisePropertyChanged("RoomStatusFromDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomStatusToDateSpecified {
            get {
                return this.roomStatusToDateSpecifiedField;
            }
            set {
                this.roomStatusToDateSpecifiedField = value;
                this.RaisePropertyChanged("RoomStatusToDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime RoomStatusToDate {
            get {
                return this.roomStatusToDateField;
            }
            set {
                this.roomStatusToDateField = value;
                this.RaisePropertyChanged("RoomStatusToDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
                this.RaisePropertyChanged("ServiceStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string TurnDownYn {
            get {
                return this.turnDownYnField;
            }
            set {
                this.turnDownYnField = value;
                this.RaisePropertyChanged("TurnDownYn");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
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
    public partial class RoutingInstructionCode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string instructionCodeField;
        
        private string tCGroupField;
        
        private string tCSubGroupField;
        
        private bool isTransactionCodeSpecifiedField;
        
        private bool isTransactionCodeField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTransactionCodeSpecified {
            get {
                return this.isTransactionCodeSpecifiedField;
            }
            set {
                this.isTransactionCodeSpecifiedField = value;
                this.RaisePropertyChanged("IsTransactionCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsTransactionCode {
            get {
                return this.isTransactionCodeField;
            }
            set {
                this.isTransactionCodeField = value;
                this.RaisePropertyChanged("IsTransactionCode");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class SetResPromotionCodeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class SetResPromotionCodeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ToggleTurndownFlagRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class ToggleTurndownFlagResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/ResvAdvanced/")]
    public partial class Transaction : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdateFixedChargesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdateFixedChargesResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdateMethodOfPaymentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdateMethodOfPaymentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdatePayRoutingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/ResvAdvanced.wsdl")]
    public partial class UpdatePayRoutingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}

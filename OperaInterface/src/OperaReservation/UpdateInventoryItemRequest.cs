namespace OperaInterface.OperaReservation {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public class UpdateInventoryItemRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;

        private UniqueID confirmationNumberField;

        private UniqueID legNumberField;

        private UniqueID resvNameIdField;

        private string itemCodeField;

        private string itemGroupField;

        private int quantityField;

        private bool quantityFieldSpecified;

        private bool quantitySpecified1Field;

        private TimeSpan stayDateRangeField;

        private string daysOfWeekField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public HotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public UniqueID ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
                this.RaisePropertyChanged("ConfirmationNumber");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public UniqueID LegNumber {
            get {
                return this.legNumberField;
            }
            set {
                this.legNumberField = value;
                this.RaisePropertyChanged("LegNumber");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public UniqueID ResvNameId {
            get {
                return this.resvNameIdField;
            }
            set {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
                this.RaisePropertyChanged("ItemCode");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("ItemGroup");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("QuantitySpecified", Order=7)]
        public bool QuantitySpecified1 {
            get {
                return this.quantitySpecified1Field;
            }
            set {
                this.quantitySpecified1Field = value;
                this.RaisePropertyChanged("QuantitySpecified1");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public TimeSpan StayDateRange {
            get {
                return this.stayDateRangeField;
            }
            set {
                this.stayDateRangeField = value;
                this.RaisePropertyChanged("StayDateRange");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public string DaysOfWeek {
            get {
                return this.daysOfWeekField;
            }
            set {
                this.daysOfWeekField = value;
                this.RaisePropertyChanged("DaysOfWeek");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

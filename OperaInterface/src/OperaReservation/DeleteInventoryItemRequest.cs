namespace OperaInterface.OperaReservation {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Reservation.wsdl")]
    public class DeleteInventoryItemRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HotelReference hotelReferenceField;

        private UniqueID confirmationNumberField;

        private UniqueID legNumberField;

        private UniqueID resvNameIdField;

        private string itemCodeField;

        private string itemGroupField;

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

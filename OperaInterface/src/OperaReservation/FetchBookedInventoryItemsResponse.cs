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
    public class FetchBookedInventoryItemsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;

        private InventoryItemElement[] bookedItemListField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Order=1)]
        [XmlArrayItemAttribute("InventoryItem", Namespace="http://webservices.micros.com/og/4.3/HotelCommon/", IsNullable=false)]
        public InventoryItemElement[] BookedItemList {
            get {
                return this.bookedItemListField;
            }
            set {
                this.bookedItemListField = value;
                this.RaisePropertyChanged("BookedItemList");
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

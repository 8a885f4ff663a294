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
    public class FetchSummaryResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;

        private HotelReservation[] hotelReservationsField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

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
        [XmlArrayItemAttribute(Namespace="http://webservices.micros.com/og/4.3/Reservation/", IsNullable=false)]
        public HotelReservation[] HotelReservations {
            get {
                return this.hotelReservationsField;
            }
            set {
                this.hotelReservationsField = value;
                this.RaisePropertyChanged("HotelReservations");
            }
        }
        
        /// <remarks/>
        [XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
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

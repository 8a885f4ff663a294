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
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class PackageCharge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string packageCodeField;

        private TimeSpan validDatesField;

        private Amount unitAmountField;

        private int quantityField;

        private Amount taxField;

        private Amount totalAmountField;

        private string rateCodeField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string PackageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
                this.RaisePropertyChanged("PackageCode");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public TimeSpan ValidDates {
            get {
                return this.validDatesField;
            }
            set {
                this.validDatesField = value;
                this.RaisePropertyChanged("ValidDates");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public Amount UnitAmount {
            get {
                return this.unitAmountField;
            }
            set {
                this.unitAmountField = value;
                this.RaisePropertyChanged("UnitAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amount Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
                this.RaisePropertyChanged("Tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
                this.RaisePropertyChanged("TotalAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("RateCode");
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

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
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class PackageDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PackageElement packageInfoField;

        private PackageCharge[] expectedChargesField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public PackageElement PackageInfo {
            get {
                return this.packageInfoField;
            }
            set {
                this.packageInfoField = value;
                this.RaisePropertyChanged("PackageInfo");
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Order=1)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public PackageCharge[] ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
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

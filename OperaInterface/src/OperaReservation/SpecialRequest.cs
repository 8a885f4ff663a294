namespace OperaInterface.OperaReservation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class SpecialRequest : Paragraph {
        
        private double specialRequestIdField;
        
        private bool specialRequestIdFieldSpecified;
        
        private string requestCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double SpecialRequestId {
            get {
                return this.specialRequestIdField;
            }
            set {
                this.specialRequestIdField = value;
                this.RaisePropertyChanged("SpecialRequestId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialRequestIdSpecified {
            get {
                return this.specialRequestIdFieldSpecified;
            }
            set {
                this.specialRequestIdFieldSpecified = value;
                this.RaisePropertyChanged("SpecialRequestIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestCode {
            get {
                return this.requestCodeField;
            }
            set {
                this.requestCodeField = value;
                this.RaisePropertyChanged("requestCode");
            }
        }
    }
}

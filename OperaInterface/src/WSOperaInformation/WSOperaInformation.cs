namespace OperaInterface.WSOperaInformation {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class ReservationTrace : Paragraph {
        
        private double traceIdField;
        
        private bool traceIdFieldSpecified;
        
        private System.DateTime traceDateField;
        
        private bool traceDateFieldSpecified;
        
        private System.DateTime traceTimeField;
        
        private bool traceTimeFieldSpecified;
        
        private System.DateTime resolvedOnField;
        
        private bool resolvedOnFieldSpecified;
        
        private string resolvedByField;
        
        private string departmentField;
        
        private bool resolvedField;
        
        private bool resolvedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double TraceId {
            get {
                return this.traceIdField;
            }
            set {
                this.traceIdField = value;
                this.RaisePropertyChanged("TraceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraceIdSpecified {
            get {
                return this.traceIdFieldSpecified;
            }
            set {
                this.traceIdFieldSpecified = value;
                this.RaisePropertyChanged("TraceIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime TraceDate {
            get {
                return this.traceDateField;
            }
            set {
                this.traceDateField = value;
                this.RaisePropertyChanged("TraceDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraceDateSpecified {
            get {
                return this.traceDateFieldSpecified;
            }
            set {
                this.traceDateFieldSpecified = value;
                this.RaisePropertyChanged("TraceDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
        public System.DateTime TraceTime {
            get {
                return this.traceTimeField;
            }
            set {
                this.traceTimeField = value;
                this.RaisePropertyChanged("TraceTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraceTimeSpecified {
            get {
                return this.traceTimeFieldSpecified;
            }
            set {
                this.traceTimeFieldSpecified = value;
                this.RaisePropertyChanged("TraceTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime ResolvedOn {
            get {
                return this.resolvedOnField;
            }
            set {
                this.resolvedOnField = value;
                this.RaisePropertyChanged("ResolvedOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolvedOnSpecified {
            get {
                return this.resolvedOnFieldSpecified;
            }
            set {
                this.resolvedOnFieldSpecified = value;
                this.RaisePropertyChanged("ResolvedOnSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ResolvedBy {
            get {
                return this.resolvedByField;
            }
            set {
                this.resolvedByField = value;
                this.RaisePropertyChanged("ResolvedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("department");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool resolved {
            get {
                return this.resolvedField;
            }
            set {
                this.resolvedField = value;
                this.RaisePropertyChanged("resolved");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resolvedSpecified {
            get {
                return this.resolvedFieldSpecified;
            }
            set {
                this.resolvedFieldSpecified = value;
                this.RaisePropertyChanged("resolvedSpecified");
            }
        }
    }
}

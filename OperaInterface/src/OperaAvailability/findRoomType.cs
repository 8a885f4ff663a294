namespace OperaInterface.OperaAvailability
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class ReservationComment : Paragraph {
        
        private double commentIdField;
        private bool commentIdFieldSpecified;
        
        private bool internalYnField;
        private bool internalYnFieldSpecified;
        
        private string commentTypeField;
        
        private string commentOriginatorCodeField;
        
        private bool guestViewableField;
        private bool guestViewableFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double CommentId {
            get {
                return this.commentIdField;
            }
            set {
                this.commentIdField = value;
                this.RaisePropertyChanged("CommentId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentIdSpecified {
            get {
                return this.commentIdFieldSpecified;
            }
            set {
                this.commentIdFieldSpecified = value;
                this.RaisePropertyChanged("CommentIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool InternalYn {
            get {
                return this.internalYnField;
            }
            set {
                this.internalYnField = value;
                this.RaisePropertyChanged("InternalYn");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternalYnSpecified {
            get {
                return this.internalYnFieldSpecified;
            }
            set {
                this.internalYnFieldSpecified = value;
                this.RaisePropertyChanged("InternalYnSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CommentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
                this.RaisePropertyChanged("CommentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commentOriginatorCode {
            get {
                return this.commentOriginatorCodeField;
            }
            set {
                this.commentOriginatorCodeField = value;
                this.RaisePropertyChanged("commentOriginatorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool guestViewable {
            get {
                return this.guestViewableField;
            }
            set {
                this.guestViewableField = value;
                this.RaisePropertyChanged("guestViewable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guestViewableSpecified {
            get {
                return this.guestViewableFieldSpecified;
            }
            set {
                this.guestViewableFieldSpecified = value;
                this.RaisePropertyChanged("guestViewableSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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

namespace OperaInterface.OperaInformation {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class ReservationComment : Paragraph {
        private double commentIdField;

        private bool commentIdFieldSpecified;

        private bool internalYnField;

        private bool internalYnFieldSpecified;

        private string commentTypeField;

        private string commentOriginatorCodeField;

        private bool guestViewableField;

        private bool guestViewableFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public double CommentId {
            get {
                return this.commentIdField;
            }
            set {
                this.commentIdField = value;
                this.RaisePropertyChanged("CommentId");
            }
        }

        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool InternalYn {
            get {
                return this.internalYnField;
            }
            set {
                this.internalYnField = value;
                this.RaisePropertyChanged("InternalYn");
            }
        }

        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        /// <remarks/>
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class SpecialRequest : Paragraph {
        private double specialRequestIdField;

        private bool specialRequestIdFieldSpecified;

        private string requestCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

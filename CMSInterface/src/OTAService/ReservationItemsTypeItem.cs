namespace CMSInterface.OTAService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    public class ReservationItemsTypeItem : TravelSegmentType {
        
        private string itinSeqNumberField;
        
        private bool isPassiveField;
        
        private bool issueBoardingPassField;
        
        private bool issueBoardingPassFieldSpecified;
        
        private bool boardingPassIssuedField;
        
        private bool boardingPassIssuedFieldSpecified;
        
        public ReservationItemsTypeItem() {
            this.isPassiveField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string ItinSeqNumber {
            get {
                return this.itinSeqNumberField;
            }
            set {
                this.itinSeqNumberField = value;
                this.RaisePropertyChanged("ItinSeqNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPassive {
            get {
                return this.isPassiveField;
            }
            set {
                this.isPassiveField = value;
                this.RaisePropertyChanged("IsPassive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IssueBoardingPass {
            get {
                return this.issueBoardingPassField;
            }
            set {
                this.issueBoardingPassField = value;
                this.RaisePropertyChanged("IssueBoardingPass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueBoardingPassSpecified {
            get {
                return this.issueBoardingPassFieldSpecified;
            }
            set {
                this.issueBoardingPassFieldSpecified = value;
                this.RaisePropertyChanged("IssueBoardingPassSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BoardingPassIssued {
            get {
                return this.boardingPassIssuedField;
            }
            set {
                this.boardingPassIssuedField = value;
                this.RaisePropertyChanged("BoardingPassIssued");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoardingPassIssuedSpecified {
            get {
                return this.boardingPassIssuedFieldSpecified;
            }
            set {
                this.boardingPassIssuedFieldSpecified = value;
                this.RaisePropertyChanged("BoardingPassIssuedSpecified");
            }
        }
    }
}

// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl {
        
        /// <summary>
        /// Start and End are kept as text and written unchanged. A null value drops the attribute,
        /// and no date parsing or range check is done here.
        /// </summary>
        private string startField;
        
        private string endField;
        
        /// <summary>
        /// Unlike the inventory message's control element, these day flags have no Specified
        /// companions, so all seven attributes are written on every message. A flag left untouched
        /// goes out as "false" rather than being absent; for example, setting only Sat and Sun to
        /// true still writes seven day attributes, five of them "false".
        /// </summary>
        private bool monField;
        
        private bool tueField;
        
        /// <summary>
        /// The XML attribute names follow the property names exactly, including the Weds and Thur
        /// spellings.
        /// </summary>
        private bool wedsField;
        
        private bool thurField;
        
        private bool friField;
        
        private bool satField;
        
        private bool sunField;
        
        /// <summary>
        /// InvTypeCode and RatePlanCode are both free text written as attributes, and each is
        /// omitted independently when null.
        /// </summary>
        private string invTypeCodeField;
        
        private string ratePlanCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mon {
            get {
                return this.monField;
            }
            set {
                this.monField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Tue {
            get {
                return this.tueField;
            }
            set {
                this.tueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Weds {
            get {
                return this.wedsField;
            }
            set {
                this.wedsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Thur {
            get {
                return this.thurField;
            }
            set {
                this.thurField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Fri {
            get {
                return this.friField;
            }
            set {
                this.friField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sat {
            get {
                return this.satField;
            }
            set {
                this.satField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sun {
            get {
                return this.sunField;
            }
            set {
                this.sunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvTypeCode {
            get {
                return this.invTypeCodeField;
            }
            set {
                this.invTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
            }
        }
    }
}

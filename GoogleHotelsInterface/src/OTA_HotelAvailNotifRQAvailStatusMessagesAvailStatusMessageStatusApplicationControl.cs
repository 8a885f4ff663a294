// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl {
        
        /// <summary>
        /// Start and End are strings, so the date range is written exactly as supplied, with no
        /// format or Start-before-End check.
        /// </summary>
        private string startField;
        
        /// <summary>
        /// A null End leaves the attribute out; nothing here fills it from Start.
        /// </summary>
        private string endField;
        
        /// <summary>
        /// Each weekday bool is paired with a Specified flag; XmlSerializer writes the day
        /// attribute, as true or false, only when that flag is set.
        /// </summary>
        private bool monField;
        
        /// <summary>
        /// Example: Mon = false with MonSpecified false writes no Mon attribute at all, while
        /// MonSpecified true writes Mon="false", which gives a different document from leaving the
        /// day out.
        /// </summary>
        private bool monFieldSpecified;
        
        private bool tueField;
        
        /// <summary>
        /// On input these flags turn true for each day attribute present, so a reader can tell an
        /// absent day from one set to false.
        /// </summary>
        private bool tueFieldSpecified;
        
        /// <summary>
        /// The field and property keep the name Weds, so the attribute is written as Weds; renaming
        /// the property changes the XML name.
        /// </summary>
        private bool wedsField;
        
        private bool wedsFieldSpecified;
        
        /// <summary>
        /// Likewise Thur is the attribute name used on output and expected on input.
        /// </summary>
        private bool thurField;
        
        private bool thurFieldSpecified;
        
        private bool friField;
        
        private bool friFieldSpecified;
        
        private bool satField;
        
        private bool satFieldSpecified;
        
        /// <summary>
        /// Setting a day's value does not set its Specified flag; both must be assigned for the day
        /// to appear.
        /// </summary>
        private bool sunField;
        
        private bool sunFieldSpecified;
        
        /// <summary>
        /// InvTypeCode and RatePlanCode are written verbatim and, left null, are omitted from the
        /// element.
        /// </summary>
        private string invTypeCodeField;
        
        private string ratePlanCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start {
            get {
                // Returns the stored text unchanged, so parsing it as a date is left to the
                // caller.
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonSpecified {
            // XmlIgnore keeps this flag out of the XML; it only steers whether Mon is written or
            // was read.
            get {
                return this.monFieldSpecified;
            }
            set {
                this.monFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TueSpecified {
            // Defaults to false, so a new object writes no day attributes until the flags are set.
            get {
                return this.tueFieldSpecified;
            }
            set {
                this.tueFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WedsSpecified {
            get {
                return this.wedsFieldSpecified;
            }
            set {
                this.wedsFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThurSpecified {
            get {
                return this.thurFieldSpecified;
            }
            set {
                this.thurFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FriSpecified {
            // Both Fri and FriSpecified come back false for input without a Fri attribute.
            get {
                return this.friFieldSpecified;
            }
            set {
                this.friFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SatSpecified {
            get {
                return this.satFieldSpecified;
            }
            set {
                this.satFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SunSpecified {
            // Sun follows the same rule as the other six days; there is no combined setter, so
            // each of the seven pairs is assigned one by one.
            get {
                return this.sunFieldSpecified;
            }
            set {
                this.sunFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvTypeCode {
            get {
                // Returns null when the input element had no InvTypeCode attribute.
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
                // The value is stored as given; no trimming or validation happens.
                this.ratePlanCodeField = value;
            }
        }
    }
}

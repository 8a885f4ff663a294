// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetPackageDataRefundable {
        
        /// <summary>
        /// Backs the available attribute. A bool can never be null, so whether the attribute is
        /// written depends on availableSpecified, not on this value.
        /// </summary>
        private bool availableField;
        
        /// <summary>
        /// XmlSerializer reads this flag through the availableSpecified name. While it is false,
        /// which is its default, the available attribute is left out even when available is true. A
        /// read sets it to true only when the attribute appears in the input.
        /// </summary>
        private bool availableFieldSpecified;
        
        /// <summary>
        /// Backs refundable_until_days. It is written only when refundable_until_daysSpecified is
        /// set, so a caller who assigns 3 but leaves the flag false sends no attribute at all. Its
        /// default of 0 is likewise never sent unless the flag is set.
        /// </summary>
        private int refundable_until_daysField;
        
        private bool refundable_until_daysFieldSpecified;
        
        /// <summary>
        /// A plain string attribute with no Specified companion: null omits it, and the text is
        /// passed through without being parsed as a time.
        /// </summary>
        private string refundable_until_timeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableSpecified {
            get {
                return this.availableFieldSpecified;
            }
            set {
                this.availableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int refundable_until_days {
            get {
                return this.refundable_until_daysField;
            }
            set {
                this.refundable_until_daysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundable_until_daysSpecified {
            get {
                return this.refundable_until_daysFieldSpecified;
            }
            set {
                this.refundable_until_daysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refundable_until_time {
            get {
                return this.refundable_until_timeField;
            }
            set {
                this.refundable_until_timeField = value;
            }
        }
    }
}

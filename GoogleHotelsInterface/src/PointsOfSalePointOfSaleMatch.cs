// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PointsOfSalePointOfSaleMatch {
        
        /// <summary>
        /// The three Match attributes are lowercase because the XML names follow these property
        /// names; renaming status to Status would change the attribute matched on reading. Null
        /// values are omitted.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// language is plain text with no check on its form.
        /// </summary>
        private string languageField;
        
        /// <summary>
        /// currency is also plain text and is not validated against any set of codes.
        /// </summary>
        private string currencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
}

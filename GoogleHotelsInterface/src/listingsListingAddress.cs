// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class listingsListingAddress {
        
        /// <summary>
        /// XmlElement("component") on an array makes each entry a component element placed directly
        /// under address, with no wrapping list element. A null or empty array writes no component
        /// elements.
        /// </summary>
        private listingsListingAddressComponent[] componentField;
        
        /// <summary>
        /// format is an attribute on the address element itself, separate from the components. Null
        /// omits it.
        /// </summary>
        private string formatField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("component")]
        public listingsListingAddressComponent[] component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
}

// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class listingsListingAddressComponent {
        
        /// <summary>
        /// name is an attribute telling which part of the address this component is, while Value
        /// carries the element's text.
        /// </summary>
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText binds Value to the element's inner text rather than to a child element. So a
            // component element with name x and text y reads back as name x and Value y, and a
            // null Value writes an empty element.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class listingsListingPhone {
        
        /// <summary>
        /// type is an attribute on the phone element. Null omits it, and its value is not checked.
        /// </summary>
        private string typeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText binds Value to the element's text, so the number sits directly inside the
            // phone element rather than in a child element. A null Value writes an empty phone
            // element.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

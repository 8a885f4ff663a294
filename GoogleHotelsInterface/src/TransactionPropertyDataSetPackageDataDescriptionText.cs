// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetPackageDataDescriptionText {
        
        /// <summary>
        /// Backs the text attribute. A null value makes XmlSerializer leave the attribute out
        /// entirely, while an empty string writes it with an empty value.
        /// </summary>
        private string textField;
        
        /// <summary>
        /// Backs the language attribute, which is written on the same element as text. Null omits
        /// it, and nothing here checks its value against any format.
        /// </summary>
        private string languageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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
    }
}

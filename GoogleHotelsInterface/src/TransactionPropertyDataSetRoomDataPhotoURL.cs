// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetRoomDataPhotoURL {
        
        /// <summary>
        /// Backs the URL child element, a plain string with no format check. A null value leaves
        /// the element out when XmlSerializer writes.
        /// </summary>
        private string uRLField;
        
        /// <summary>
        /// Caption holds its own Text element, which carries the text and language attributes, so a
        /// caption's wording sits two levels below this element. A null caption writes no Caption
        /// element.
        /// </summary>
        private TransactionPropertyDataSetRoomDataPhotoURLCaption captionField;
        
        /// <remarks/>
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        public TransactionPropertyDataSetRoomDataPhotoURLCaption Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
    }
}

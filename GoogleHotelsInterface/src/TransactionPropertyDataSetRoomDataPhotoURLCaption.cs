// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetRoomDataPhotoURLCaption {
        
        /// <summary>
        /// Holds the nested Text child element of the caption. While it is null, XmlSerializer
        /// writes no Text child, and a read leaves it null when the input has none.
        /// </summary>
        private TransactionPropertyDataSetRoomDataPhotoURLCaptionText textField;
        
        /// <remarks/>
        public TransactionPropertyDataSetRoomDataPhotoURLCaptionText Text {
            get {
                return this.textField;
            }
            set {
                // The setter keeps the given reference, so later edits to that Text object are
                // serialized with this caption.
                this.textField = value;
            }
        }
    }
}

// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05", IsNullable=false)]
    public partial class OTA_HotelAvailNotifRS {
        
        /// <summary>
        /// XmlArrayItem wraps the array in one Errors element holding an Error element per entry.
        /// </summary>
        private OTA_HotelAvailNotifRSError[] errorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public OTA_HotelAvailNotifRSError[] Errors {
            get {
                // After deserializing a response with no Errors element this stays null, so check
                // for null before reading its length.
                return this.errorsField;
            }
            set {
                // An empty array still writes an empty Errors element.
                this.errorsField = value;
            }
        }
    }
}

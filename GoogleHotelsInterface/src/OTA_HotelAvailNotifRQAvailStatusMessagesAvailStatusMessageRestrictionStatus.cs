// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus {
        
        /// <summary>
        /// Both values are free strings written verbatim as attributes; no allowed set is enforced
        /// here, so a misspelled value still serializes.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// Left null, the Restriction attribute is omitted, and the element may then carry only
        /// Status.
        /// </summary>
        private string restrictionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status {
            get {
                // Reading gives the attribute text exactly as it appeared, with no case
                // normalisation.
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
            }
        }
    }
}

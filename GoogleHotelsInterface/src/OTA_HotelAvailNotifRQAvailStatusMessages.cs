// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelAvailNotifRQAvailStatusMessages {
        
        /// <summary>
        /// XmlElement makes each array entry a repeated AvailStatusMessage element directly under
        /// AvailStatusMessages, with no wrapper; a null or empty array writes none, and reading
        /// fills the array from every such element.
        /// </summary>
        private OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage[] availStatusMessageField;
        
        /// <summary>
        /// Written as the HotelCode attribute of AvailStatusMessages; null leaves it out.
        /// </summary>
        private string hotelCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AvailStatusMessage")]
        public OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage[] AvailStatusMessage {
            get {
                // Returns the stored array itself, so changes to its entries show in the next
                // serialization.
                return this.availStatusMessageField;
            }
            set {
                this.availStatusMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
            }
        }
    }
}

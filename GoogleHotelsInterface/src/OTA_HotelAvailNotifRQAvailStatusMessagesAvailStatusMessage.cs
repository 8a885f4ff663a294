// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage {
        
        /// <summary>
        /// The three children are written in declaration order, StatusApplicationControl, then
        /// LengthsOfStay, then RestrictionStatus, and any left null is omitted.
        /// </summary>
        private OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl statusApplicationControlField;
        
        /// <summary>
        /// Within this model a message carries at most one LengthOfStay, since LengthsOfStay holds
        /// a single one rather than an array.
        /// </summary>
        private OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStay lengthsOfStayField;
        
        /// <summary>
        /// Likewise a single RestrictionStatus, so each message carries one Status and Restriction
        /// pair.
        /// </summary>
        private OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus restrictionStatusField;
        
        /// <remarks/>
        public OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl StatusApplicationControl {
            get {
                return this.statusApplicationControlField;
            }
            set {
                // Assigning null here drops the element from the output rather than writing an
                // empty one.
                this.statusApplicationControlField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStay LengthsOfStay {
            get {
                return this.lengthsOfStayField;
            }
            set {
                this.lengthsOfStayField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus RestrictionStatus {
            get {
                return this.restrictionStatusField;
            }
            set {
                this.restrictionStatusField = value;
            }
        }
    }
}

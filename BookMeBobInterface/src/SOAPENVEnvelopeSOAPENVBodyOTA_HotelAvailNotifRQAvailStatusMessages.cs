/*
 * Wraps the status message of an availability notice together with a HotelCode attribute for the
 * hotel it applies to. It holds one AvailStatusMessage object rather than an array, so one wrapper
 * writes one status message element.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace BookMeBobInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessages {
        
        /// <summary>
        /// A null value leaves the AvailStatusMessage element out of the output.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage availStatusMessageField;
        
        /// <summary>
        /// Written as the HotelCode attribute; a null value omits it.
        /// </summary>
        private string hotelCodeField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage AvailStatusMessage {
            get {
                return this.availStatusMessageField;
            }
            set {
                this.availStatusMessageField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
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

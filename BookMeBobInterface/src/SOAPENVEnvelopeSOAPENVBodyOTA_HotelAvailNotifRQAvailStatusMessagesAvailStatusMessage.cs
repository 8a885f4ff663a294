/*
 * Describes one availability status. StatusApplicationControl is a child element holding the room
 * type and date span, and BookingLimit is an integer attribute. Because BookingLimit is an int,
 * its default of 0 cannot be told apart from an unset limit unless BookingLimitSpecified is
 * checked.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage {
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl statusApplicationControlField;
        
        private int bookingLimitField;
        
        /// <summary>
        /// For example, BookingLimit = 0 with this flag false writes no attribute, while the flag
        /// set to true writes BookingLimit="0". On reading, the flag is true only when the
        /// attribute was in the XML.
        /// </summary>
        private bool bookingLimitFieldSpecified;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl StatusApplicationControl {
            get {
                return this.statusApplicationControlField;
            }
            set {
                this.statusApplicationControlField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int BookingLimit {
            // Written as an xs:int attribute; a non-numeric value in incoming XML makes
            // deserialization fail.
            get {
                return this.bookingLimitField;
            }
            set {
                this.bookingLimitField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BookingLimitSpecified {
            get {
                return this.bookingLimitFieldSpecified;
            }
            set {
                this.bookingLimitFieldSpecified = value;
            }
        }
    }
}

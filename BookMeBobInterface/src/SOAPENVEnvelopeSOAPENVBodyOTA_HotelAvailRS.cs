/*
 * Reply to an availability query. It holds a Success element, an optional Errors list and a
 * RoomStays list. Success is a string element, so it reads as null when absent and as an empty
 * string when empty. Each list is written as a wrapper element with one child per entry.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRS {
        
        private string successField;
        
        /// <summary>
        /// Items are written as Error elements inside Errors, and null items are skipped. An absent
        /// Errors element leaves this null.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSError[] errorsField;
        
        /// <summary>
        /// Items are written as RoomStay elements inside RoomStays, and null items are skipped.
        /// Each stay in turn lists its room types.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStay[] roomStaysField;
        
        /// <remarks/>
        public string Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Error", IsNullable=false)]
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSError[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("RoomStay", IsNullable=false)]
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStay[] RoomStays {
            get {
                return this.roomStaysField;
            }
            set {
                this.roomStaysField = value;
            }
        }
    }
}

/*
 * One room stay in an availability reply. It holds the list of room types offered, written inside
 * a RoomTypes element.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStay {
        
        /// <summary>
        /// Each entry becomes a RoomType child element; null entries are skipped. An absent
        /// RoomTypes element leaves this null.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStayRoomType[] roomTypesField;
        
        /// <remarks/>
        [XmlArrayItemAttribute("RoomType", IsNullable=false)]
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStayRoomType[] RoomTypes {
            get {
                return this.roomTypesField;
            }
            set {
                this.roomTypesField = value;
            }
        }
    }
}

/*
 * One room type in a room stay. RoomDescription is a child element holding its name, and
 * RoomTypeCode is an attribute.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStayRoomType {
        
        /// <summary>
        /// A null value omits the RoomDescription element, so the room type has a code but no name.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStayRoomTypeRoomDescription roomDescriptionField;
        
        /// <summary>
        /// Written as the RoomTypeCode attribute; a null value omits it.
        /// </summary>
        private string roomTypeCodeField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSRoomStayRoomTypeRoomDescription RoomDescription {
            get {
                return this.roomDescriptionField;
            }
            set {
                this.roomDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
            }
        }
    }
}

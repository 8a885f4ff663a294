/*
 * Holds one room-stay comment as a Text child element plus an optional GuestViewable attribute
 * that its Specified flag gates.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace SiteMinderInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment {
        
        /// <summary>
        /// Written as a Text child element; when it is null, the comment element appears without
        /// it.
        /// </summary>
        private string textField;
        
        /// <summary>
        /// GuestViewable = true is emitted only if GuestViewableSpecified is also true; otherwise
        /// the attribute is absent, and a read returns false.
        /// </summary>
        private bool guestViewableField;
        
        /// <summary>
        /// The serializer sets this to true whenever the incoming comment has a GuestViewable
        /// attribute, whatever that attribute's value.
        /// </summary>
        private bool guestViewableFieldSpecified;
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool GuestViewable {
            get {
                return this.guestViewableField;
            }
            set {
                this.guestViewableField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GuestViewableSpecified {
            get {
                return this.guestViewableFieldSpecified;
            }
            set {
                this.guestViewableFieldSpecified = value;
            }
        }
    }
}

/*
 * Holds the start and end of a room stay as two DateTime values that XmlSerializer writes as
 * attributes of the time span element.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTimeSpan {
        
        /// <summary>
        /// Lacking a StartSpecified flag, Start is always written; an unset span still emits the
        /// DateTime default rather than leaving the attribute out.
        /// </summary>
        private System.DateTime startField;
        
        /// <summary>
        /// End is kept without any check against Start, so their order depends on whatever fills
        /// the object.
        /// </summary>
        private System.DateTime endField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }
}

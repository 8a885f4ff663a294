/*
 * Holds the list of reservations carried by a hotel reservation notification, as XmlSerializer
 * maps it in the OTA namespace. Each array item becomes its own HotelReservation element directly
 * inside this element, with no wrapper element around them.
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
    public partial class OTA_HotelResNotifRQHotelReservations {
        
        /// <summary>
        /// If this is null or empty, no HotelReservation elements are written.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservation[] hotelReservationField;
        
        /// <remarks/>
        [XmlElementAttribute("HotelReservation")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservation[] HotelReservation {
            get {
                return this.hotelReservationField;
            }
            set {
                this.hotelReservationField = value;
            }
        }
    }
}

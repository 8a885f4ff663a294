/*
 * Groups the details of one service for XmlSerializer: a time span, a description, guest counts
 * and comments. The two single objects become child elements named after their properties, while
 * the two arrays use XmlArrayItem and so are written inside GuestCounts and Comments wrapper
 * elements, unlike the flattened arrays elsewhere in this model.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails {
        
        /// <summary>
        /// Null omits TimeSpan or ServiceDescription; each is independent of the other.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsTimeSpan timeSpanField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsServiceDescription serviceDescriptionField;
        
        /// <summary>
        /// Written as a GuestCounts wrapper holding one GuestCount per item; IsNullable=false means
        /// null items are skipped rather than written as nil elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsGuestCount[] guestCountsField;
        
        /// <summary>
        /// Comments follow the same wrapper rule; a null array omits the Comments wrapper, while an
        /// empty array still writes it with no items.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment[] commentsField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsTimeSpan TimeSpan {
            get {
                return this.timeSpanField;
            }
            set {
                this.timeSpanField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsServiceDescription ServiceDescription {
            get {
                return this.serviceDescriptionField;
            }
            set {
                this.serviceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("GuestCount", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Comment", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }
}

/*
 * Groups a UniqueID and a Profile for XmlSerializer. Each property maps to a child element of the
 * same name in the namespace set by XmlType, and a null reference leaves that element out.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo {
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoUniqueID uniqueIDField;
        
        /// <summary>
        /// UniqueID and Profile are held separately, so either may be present in the XML without
        /// the other.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfile profileField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoUniqueID UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
}

/*
 * Groups one contact person of a company profile for XmlSerializer: a single PersonName child plus
 * repeated Telephone, Email and Address children. Reading fills each array with one object per
 * matching child element, in document order. Writing walks the arrays back out as sibling
 * elements. The class keeps no state besides these four references and needs no particular call
 * order.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson {
        
        /// <summary>
        /// Single nested PersonName element. It is left out on write when null, and stays null on
        /// read when the element is absent.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonPersonName personNameField;
        
        /// <summary>
        /// Each entry becomes its own Telephone element with no wrapping list element. Two entries
        /// give two sibling Telephone elements, and a null array writes none.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone[] telephoneField;
        
        /// <summary>
        /// Follows the same repeated-element rule as Telephone. An empty array and a null array
        /// both write no Email elements, and on read an absent Email leaves the array null.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail[] emailField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress[] addressField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonPersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Telephone")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone[] Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Email")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Address")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
}

/*
 * Collects a company's details for XmlSerializer. CompanyName is one child element. TelephoneInfo,
 * Email, AddressInfo and ContactPerson are arrays whose entries are each written as a repeated
 * element of that name directly inside this element, with no wrapper. No member here is an XML
 * attribute, so there are no XxxSpecified flags; a null reference or array simply leaves its
 * elements out.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo {
        
        /// <summary>
        /// CompanyName is a single child element; null omits it.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoCompanyName companyNameField;
        
        /// <summary>
        /// Each of the four arrays is flat. For example, three telephone entries produce three
        /// sibling TelephoneInfo elements, and on read those siblings are gathered back into the
        /// array in document order.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo[] telephoneInfoField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail[] emailField;
        
        /// <summary>
        /// AddressInfo entries keep their order, so index 0 is the first AddressInfo element in the
        /// XML.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo[] addressInfoField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson[] contactPersonField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("TelephoneInfo")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo[] TelephoneInfo {
            get {
                return this.telephoneInfoField;
            }
            set {
                this.telephoneInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Email")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("AddressInfo")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo[] AddressInfo {
            get {
                return this.addressInfoField;
            }
            set {
                this.addressInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ContactPerson")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson[] ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
}

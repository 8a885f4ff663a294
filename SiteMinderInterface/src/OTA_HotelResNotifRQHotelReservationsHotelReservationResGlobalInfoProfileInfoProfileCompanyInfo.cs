/*
 * Maps one CompanyInfo element of a profile for XmlSerializer, and all its members are child
 * elements. It has a single CompanyName followed by repeated TelephoneInfo, Email, AddressInfo and
 * ContactPerson entries. The arrays are written without wrapper elements, and each entry becomes a
 * sibling named after its property. No member is an attribute or has a Specified flag, and null
 * references are simply omitted.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfo {
        
        /// <summary>
        /// One CompanyName element that holds a text value and a Code attribute.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoCompanyName companyNameField;
        
        /// <summary>
        /// Every array entry becomes a separate TelephoneInfo element; a null array writes none, so
        /// a company with no phones needs no empty array.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo[] telephoneInfoField;
        
        /// <summary>
        /// Email entries repeat as Email elements in the same way.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoEmail[] emailField;
        
        /// <summary>
        /// Example: an array with two entries writes two consecutive AddressInfo elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo[] addressInfoField;
        
        /// <summary>
        /// Repeated ContactPerson elements, each with its own name, telephones, emails and
        /// addresses.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPerson[] contactPersonField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("TelephoneInfo")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo[] TelephoneInfo {
            get {
                return this.telephoneInfoField;
            }
            set {
                this.telephoneInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Email")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoEmail[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("AddressInfo")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo[] AddressInfo {
            get {
                return this.addressInfoField;
            }
            set {
                this.addressInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ContactPerson")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPerson[] ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
}

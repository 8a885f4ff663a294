/*
 * Maps one AddressInfo element of a company for XmlSerializer. Type is the only attribute and the
 * only member with a Specified flag. AddressLine, CityName and PostalCode are plain text child
 * elements. CountryName, StateProv and CompanyName are small elements that pair text content with
 * a code attribute. Null members are left out when writing and stay null when the element is
 * absent on reading.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo {
        
        /// <summary>
        /// A single string, so at most one AddressLine element is written.
        /// </summary>
        private string addressLineField;
        
        private int typeField;
        
        /// <summary>
        /// Example: Type = 2 with TypeSpecified true writes Type="2" on the AddressInfo element;
        /// with the flag false the attribute is dropped and Type reads back as 0.
        /// </summary>
        private bool typeFieldSpecified;
        
        /// <summary>
        /// Written as a CityName child element with the string as its text.
        /// </summary>
        private string cityNameField;
        
        /// <summary>
        /// Holds the country name text and a Code attribute, both in the nested object.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoCountryName countryNameField;
        
        /// <summary>
        /// Kept as a string, so postal codes with letters or leading zeros are preserved.
        /// </summary>
        private string postalCodeField;
        
        /// <summary>
        /// Text content plus a StateCode attribute.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoStateProv stateProvField;
        
        /// <summary>
        /// Same shape as the country: text content with a Code attribute.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoCompanyName companyNameField;
        
        /// <remarks/>
        public string AddressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoCountryName CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        /// <remarks/>
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoStateProv StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoCompanyName CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
    }
}

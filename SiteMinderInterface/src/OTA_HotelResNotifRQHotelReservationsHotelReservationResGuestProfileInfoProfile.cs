/*
 * Describes one profile for XmlSerializer. ProfileType, ShareAllOptOutInd and ShareAllMarketInd
 * are attributes guarded by ignored XxxSpecified flags. Customer is a single child element, and
 * CompanyInfo is a repeated element. Each flag must be set with its value for the attribute to be
 * written, and the serializer sets the flags when it reads the attributes.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfile {
        
        /// <summary>
        /// ProfileType is an int. Left at 0 with ProfileTypeSpecified false, it writes no
        /// ProfileType attribute.
        /// </summary>
        private int profileTypeField;
        
        private bool profileTypeFieldSpecified;
        
        /// <summary>
        /// The two share indicators are bools with separate flags, so each can be absent, true or
        /// false independently of the other.
        /// </summary>
        private bool shareAllOptOutIndField;
        
        private bool shareAllOptOutIndFieldSpecified;
        
        private bool shareAllMarketIndField;
        
        private bool shareAllMarketIndFieldSpecified;
        
        /// <summary>
        /// Customer maps to a single child element; null omits it.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer customerField;
        
        /// <summary>
        /// Marked with XmlElement rather than XmlArrayItem, so each entry is written as its own
        /// CompanyInfo element directly inside the profile, with no wrapper. For example, two
        /// entries yield two sibling CompanyInfo elements, and a null array writes none.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo[] companyInfoField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ProfileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ProfileTypeSpecified {
            get {
                return this.profileTypeFieldSpecified;
            }
            set {
                this.profileTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ShareAllOptOutInd {
            get {
                return this.shareAllOptOutIndField;
            }
            set {
                this.shareAllOptOutIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ShareAllOptOutIndSpecified {
            get {
                return this.shareAllOptOutIndFieldSpecified;
            }
            set {
                this.shareAllOptOutIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ShareAllMarketInd {
            get {
                return this.shareAllMarketIndField;
            }
            set {
                this.shareAllMarketIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ShareAllMarketIndSpecified {
            get {
                return this.shareAllMarketIndFieldSpecified;
            }
            set {
                this.shareAllMarketIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CompanyInfo")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo[] CompanyInfo {
            get {
                // On read, the repeated CompanyInfo elements are gathered into this array in
                // document order.
                return this.companyInfoField;
            }
            set {
                this.companyInfoField = value;
            }
        }
    }
}

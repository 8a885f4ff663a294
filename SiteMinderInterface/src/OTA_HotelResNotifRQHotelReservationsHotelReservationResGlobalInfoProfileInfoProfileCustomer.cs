/*
 * Maps the Customer element of a reservation profile. VIP_Indicator, CustomerValue and BirthDate
 * are attributes, and PersonName is a single child element. Email, Telephone, Address and
 * CustLoyalty are arrays written as repeated sibling elements with no wrapping element around each
 * group. The two value-type attributes, VIP_Indicator and BirthDate, each carry an XmlIgnore
 * Specified flag controlling whether they are written. Members are filled in only by XmlSerializer
 * or a caller setting them; nothing here computes or checks values.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomer {
        
        /// <summary>
        /// Bool attribute written only while vIP_IndicatorFieldSpecified is true; incoming XML may
        /// use true, false, 1 or 0.
        /// </summary>
        private bool vIP_IndicatorField;
        
        /// <summary>
        /// True after reading only if VIP_Indicator was present in the XML. A caller must set it to
        /// write VIP_Indicator, even when the value is true.
        /// </summary>
        private bool vIP_IndicatorFieldSpecified;
        
        /// <summary>
        /// String attribute, not a number, so whatever text arrives is kept as is; null omits it.
        /// </summary>
        private string customerValueField;
        
        /// <summary>
        /// No DataType is given, so XmlSerializer treats this DateTime as xs:dateTime and writes a
        /// time part along with the date.
        /// </summary>
        private System.DateTime birthDateField;
        
        /// <summary>
        /// DateTime defaults to DateTime.MinValue. Leaving this flag false keeps that default from
        /// being written as a birth date, and after reading it shows whether BirthDate was sent.
        /// </summary>
        private bool birthDateFieldSpecified;
        
        /// <summary>
        /// Single child element; null writes no PersonName.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerPersonName personNameField;
        
        /// <summary>
        /// XmlElement on the array makes each item its own Email element directly under Customer. A
        /// null array writes none, and zero Email elements never produce a wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail[] emailField;
        
        /// <summary>
        /// Each entry becomes a Telephone sibling element; the order in the array is the order
        /// written.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerTelephone[] telephoneField;
        
        /// <summary>
        /// Each entry becomes an Address sibling element, using the customer's own address type
        /// rather than the contact person's.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress[] addressField;
        
        /// <summary>
        /// Each entry becomes a CustLoyalty sibling element. A null array writes no loyalty
        /// elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty[] custLoyaltyField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool VIP_Indicator {
            get {
                return this.vIP_IndicatorField;
            }
            set {
                this.vIP_IndicatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool VIP_IndicatorSpecified {
            get {
                return this.vIP_IndicatorFieldSpecified;
            }
            set {
                this.vIP_IndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CustomerValue {
            get {
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BirthDateSpecified {
            get {
                return this.birthDateFieldSpecified;
            }
            set {
                this.birthDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerPersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Email")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Telephone")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerTelephone[] Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Address")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CustLoyalty")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty[] CustLoyalty {
            get {
                return this.custLoyaltyField;
            }
            set {
                this.custLoyaltyField = value;
            }
        }
    }
}

/*
 * Models a payment requirement for a guarantee. It has single AmountPercent, Deadline and
 * Description child elements plus repeated Address and AcceptedPayments elements. The two arrays
 * use XmlElement, so their entries are written in array order as siblings directly under this
 * element, not inside a wrapper. Null members are left out when writing, and absent elements come
 * back as null when reading.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment {
        
        /// <summary>
        /// AmountPercent, Deadline and Description are each a single optional child element, typed
        /// by its own class.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent amountPercentField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDeadline deadlineField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDescription descriptionField;
        
        /// <summary>
        /// Reading three Address elements yields an array of length three. Writing an empty array
        /// emits no Address elements, just as null does, but reading input with none leaves the
        /// field null.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAddress[] addressField;
        
        /// <summary>
        /// Each AcceptedPayments entry wraps a single AcceptedPayment. Several accepted payments
        /// therefore appear as several AcceptedPayments elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPayments[] acceptedPaymentsField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent AmountPercent {
            get {
                return this.amountPercentField;
            }
            set {
                this.amountPercentField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDeadline Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDescription Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Address")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("AcceptedPayments")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPayments[] AcceptedPayments {
            get {
                return this.acceptedPaymentsField;
            }
            set {
                this.acceptedPaymentsField = value;
            }
        }
    }
}

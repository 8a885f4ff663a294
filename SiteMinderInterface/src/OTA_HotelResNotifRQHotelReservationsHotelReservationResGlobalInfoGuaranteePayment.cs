/*
 * Maps a guarantee payment element for XmlSerializer, linking the amount or percent due, a
 * deadline, a description, billing addresses and accepted payment forms. The three single members
 * become one child element each, while Address and AcceptedPayments are arrays written as repeated
 * elements with no wrapper. Nothing is computed or validated; the object only holds references
 * that the serializer walks down into the nested classes.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment {
        
        /// <summary>
        /// Null omits the AmountPercent child entirely, along with whatever amount, percent or
        /// night count it would have carried.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercent amountPercentField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline deadlineField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDescription descriptionField;
        
        /// <summary>
        /// XmlElement on the property flattens the array, so two entries give two sibling Address
        /// elements directly under this element rather than a list wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAddress[] addressField;
        
        /// <summary>
        /// Each AcceptedPayments element holds a single AcceptedPayment, so three payment forms
        /// mean three AcceptedPayments entries here. A null array writes nothing.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPayments[] acceptedPaymentsField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercent AmountPercent {
            get {
                return this.amountPercentField;
            }
            set {
                this.amountPercentField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDescription Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Address")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("AcceptedPayments")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPayments[] AcceptedPayments {
            get {
                return this.acceptedPaymentsField;
            }
            set {
                this.acceptedPaymentsField = value;
            }
        }
    }
}

/*
 * Maps an OTA GuaranteeAccepted element for XmlSerializer and holds the forms a reservation
 * guarantee can take. PaymentCard, Voucher and DirectBill are written as child elements, and
 * PaymentTransactionTypeCode is written as an attribute. Each member is a plain field behind a
 * get/set pair with no checks, so any combination of them can be set, including none.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted {
        
        /// <summary>
        /// Left null, the serializer writes no PaymentCard child, and on reading it stays null when
        /// that element is absent.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedPaymentCard paymentCardField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher voucherField;
        
        /// <summary>
        /// Nothing here stops DirectBill being set alongside PaymentCard or Voucher, and every
        /// non-null one is written.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill directBillField;
        
        /// <summary>
        /// A string, so any code text is written as given with no range or list check, and null
        /// omits the attribute.
        /// </summary>
        private string paymentTransactionTypeCodeField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedPaymentCard PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher Voucher {
            get {
                return this.voucherField;
            }
            set {
                this.voucherField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill DirectBill {
            get {
                return this.directBillField;
            }
            set {
                this.directBillField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PaymentTransactionTypeCode {
            get {
                return this.paymentTransactionTypeCodeField;
            }
            set {
                this.paymentTransactionTypeCodeField = value;
            }
        }
    }
}

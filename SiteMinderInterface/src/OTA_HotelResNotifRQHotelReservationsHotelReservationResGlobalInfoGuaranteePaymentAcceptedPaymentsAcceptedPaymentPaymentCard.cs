/*
 * Maps one accepted payment card for XmlSerializer, with CardCode, EffectiveDate and ExpireDate as
 * attributes, CardHolderName as a child element and CardNumber as a nested element. Its shape
 * matches the guarantee's card class, but the types are distinct, so one can't be assigned to the
 * other without copying each member.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard {
        
        /// <summary>
        /// Any string is accepted, and null drops the CardCode attribute.
        /// </summary>
        private string cardCodeField;
        
        /// <summary>
        /// Lacks XmlAttribute, so it becomes an element whose text is the holder name, and null
        /// omits it.
        /// </summary>
        private string cardHolderNameField;
        
        /// <summary>
        /// Null leaves the card with no CardNumber element at all, only its attributes.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCardCardNumber cardNumberField;
        
        /// <summary>
        /// These are strings, not dates, so the serializer writes the text unchanged and reading
        /// never fails on a bad date format.
        /// </summary>
        private string effectiveDateField;
        
        private string expireDateField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCardCardNumber CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ExpireDate {
            get {
                return this.expireDateField;
            }
            set {
                this.expireDateField = value;
            }
        }
    }
}

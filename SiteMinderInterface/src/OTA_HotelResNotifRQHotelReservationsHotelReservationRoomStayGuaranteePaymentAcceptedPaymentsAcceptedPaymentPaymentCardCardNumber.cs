/*
 * Carries the card number details of an accepted payment card as three string attributes: Mask,
 * Token and TokenProviderID.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCardCardNumber {
        
        /// <summary>
        /// Output exactly as set. The class applies no masking itself.
        /// </summary>
        private string maskField;
        
        /// <summary>
        /// Token and TokenProviderID are not tied together, and each is omitted when null.
        /// </summary>
        private string tokenField;
        
        private string tokenProviderIDField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Mask {
            get {
                return this.maskField;
            }
            set {
                this.maskField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string TokenProviderID {
            get {
                return this.tokenProviderIDField;
            }
            set {
                this.tokenProviderIDField = value;
            }
        }
    }
}

/*
 * Holds the list of taxes inside a guarantee payment's AmountPercent element. XmlSerializer maps
 * each Tax entry to its own Tax child element in the OTA namespace, with no wrapper element around
 * them.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxes {
        
        /// <summary>
        /// Null means no Tax children are written, and an empty array also writes none; array order
        /// becomes element order.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax[] taxField;
        
        /// <remarks/>
        [XmlElementAttribute("Tax")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
    }
}

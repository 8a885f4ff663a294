/*
 * Holds a base price block: decimal before-tax and after-tax amounts and a currency code as
 * attributes, plus an optional Taxes child that lists individual taxes. Each amount has its own
 * Specified flag, so a message can carry either amount, both, or neither. Nothing here derives one
 * amount from the other or from the listed taxes.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBase {
        
        /// <summary>
        /// A decimal keeps the scale it was given, so 99.90 is written as "99.90" rather than
        /// "99.9".
        /// </summary>
        private decimal amountBeforeTaxField;
        
        /// <summary>
        /// AmountBeforeTax = 0 is written only when this flag is true. This keeps a real zero price
        /// distinct from a missing one.
        /// </summary>
        private bool amountBeforeTaxFieldSpecified;
        
        private decimal amountAfterTaxField;
        
        /// <summary>
        /// The same pairing applies to AmountAfterTax. Reading sets this flag true only when the
        /// attribute is present.
        /// </summary>
        private bool amountAfterTaxFieldSpecified;
        
        /// <summary>
        /// A null value leaves the attribute out. The code is copied as given and is not checked
        /// here.
        /// </summary>
        private string currencyCodeField;
        
        /// <summary>
        /// A null value omits the Taxes element. Otherwise the element holds the Tax list described
        /// by its own type.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxes taxesField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal AmountBeforeTax {
            get {
                return this.amountBeforeTaxField;
            }
            set {
                this.amountBeforeTaxField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountBeforeTaxSpecified {
            get {
                return this.amountBeforeTaxFieldSpecified;
            }
            set {
                this.amountBeforeTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal AmountAfterTax {
            get {
                return this.amountAfterTaxField;
            }
            set {
                this.amountAfterTaxField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountAfterTaxSpecified {
            get {
                return this.amountAfterTaxFieldSpecified;
            }
            set {
                this.amountAfterTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxes Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }
}

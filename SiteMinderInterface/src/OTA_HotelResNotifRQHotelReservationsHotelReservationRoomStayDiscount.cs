/*
 * Describes one discount on a room stay. DiscountReason and Taxes are child elements, and the
 * attributes carry a tax-inclusive flag, a percentage, a discount code, before-tax and after-tax
 * amounts and a currency code. Percent, the two amounts and TaxInclusive are value types, so each
 * has a Specified flag that decides whether its attribute is written. The class stores each value
 * as given. It does not compute an amount from Percent, relate the before-tax and after-tax
 * figures, or check CurrencyCode.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount {
        
        /// <summary>
        /// A child element built from the nested reason class; null omits it.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountDiscountReason discountReasonField;
        
        /// <summary>
        /// Once read, TaxInclusive false and absent look the same; only TaxInclusiveSpecified
        /// distinguishes them.
        /// </summary>
        private bool taxInclusiveField;
        
        private bool taxInclusiveFieldSpecified;
        
        /// <summary>
        /// A double, so a percentage such as 12.5 is written as 12.5. Nothing here limits it to the
        /// range 0 to 100.
        /// </summary>
        private double percentField;
        
        private bool percentFieldSpecified;
        
        private string discountCodeField;
        
        /// <summary>
        /// Decimal avoids the binary rounding a double would add to money: 0.1 plus 0.2 is exactly
        /// 0.3 as a decimal. The amount appears only when AmountBeforeTaxSpecified is true.
        /// </summary>
        private decimal amountBeforeTaxField;
        
        private bool amountBeforeTaxFieldSpecified;
        
        /// <summary>
        /// Set independently of AmountBeforeTax. With AmountBeforeTax = 100 and AmountAfterTax =
        /// 110 both specified, both are written as given, and no check ties the difference of 10 to
        /// Taxes.
        /// </summary>
        private decimal amountAfterTaxField;
        
        private bool amountAfterTaxFieldSpecified;
        
        /// <summary>
        /// A null CurrencyCode omits the attribute while the amounts may still be written, which
        /// leaves them without a currency in the output.
        /// </summary>
        private string currencyCodeField;
        
        /// <summary>
        /// Null drops the Taxes element; the nested class decides what it contains.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxes taxesField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountDiscountReason DiscountReason {
            get {
                return this.discountReasonField;
            }
            set {
                this.discountReasonField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool TaxInclusive {
            get {
                return this.taxInclusiveField;
            }
            set {
                this.taxInclusiveField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified {
            get {
                return this.taxInclusiveFieldSpecified;
            }
            set {
                this.taxInclusiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public double Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PercentSpecified {
            get {
                return this.percentFieldSpecified;
            }
            set {
                this.percentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string DiscountCode {
            get {
                return this.discountCodeField;
            }
            set {
                this.discountCodeField = value;
            }
        }
        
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
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxes Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }
}

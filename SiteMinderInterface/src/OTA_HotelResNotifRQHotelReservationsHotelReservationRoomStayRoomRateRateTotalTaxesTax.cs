/*
 * Describes one tax line of a total price: an integer Code, a double Amount, a CurrencyCode, a
 * double Percent, and an optional TaxDescription child. Each numeric attribute is written only
 * while its Specified flag is true, and the flag is set on reading when the attribute is found.
 * This class mirrors the base-price tax class but is a separate type.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax {
        
        /// <summary>
        /// A non-numeric Code in incoming XML cannot be parsed into this int, and deserialization
        /// throws.
        /// </summary>
        private int codeField;
        
        /// <summary>
        /// When this is false, Code is not written, whatever value it holds.
        /// </summary>
        private bool codeFieldSpecified;
        
        /// <summary>
        /// A double amount: 12.5 with AmountSpecified = true writes Amount="12.5". Values are not
        /// rounded to currency precision here.
        /// </summary>
        private double amountField;
        
        private bool amountFieldSpecified;
        
        private string currencyCodeField;
        
        /// <summary>
        /// Percent and Amount are independent. Setting one does not set or clear the other's flag.
        /// </summary>
        private double percentField;
        
        private bool percentFieldSpecified;
        
        /// <summary>
        /// A null value omits the TaxDescription element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTaxTaxDescription taxDescriptionField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CodeSpecified {
            get {
                return this.codeFieldSpecified;
            }
            set {
                this.codeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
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
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTaxTaxDescription TaxDescription {
            get {
                return this.taxDescriptionField;
            }
            set {
                this.taxDescriptionField = value;
            }
        }
    }
}

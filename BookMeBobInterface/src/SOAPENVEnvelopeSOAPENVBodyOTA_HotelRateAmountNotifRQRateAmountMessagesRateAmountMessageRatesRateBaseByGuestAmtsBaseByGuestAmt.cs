/*
 * Holds one amount for one guest count, written as the AmountAfterTax and NumberOfGuests
 * attributes. Both are value types, so each has a companion Specified flag marked XmlIgnore.
 * XmlSerializer writes an attribute only when its flag is true, and sets the flag to true when it
 * reads that attribute.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace BookMeBobInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt {
        
        private decimal amountAfterTaxField;
        
        /// <summary>
        /// Defaults to false, so an amount set without also setting AmountAfterTaxSpecified to true
        /// is left out. For example, AmountAfterTax = 120.50 with the flag still false sends no
        /// AmountAfterTax attribute.
        /// </summary>
        private bool amountAfterTaxFieldSpecified;
        
        private int numberOfGuestsField;
        
        /// <summary>
        /// Same rule as for the amount: NumberOfGuests = 2 goes out only once
        /// NumberOfGuestsSpecified is true.
        /// </summary>
        private bool numberOfGuestsFieldSpecified;
        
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
        public int NumberOfGuests {
            get {
                return this.numberOfGuestsField;
            }
            set {
                this.numberOfGuestsField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NumberOfGuestsSpecified {
            get {
                return this.numberOfGuestsFieldSpecified;
            }
            set {
                this.numberOfGuestsFieldSpecified = value;
            }
        }
    }
}

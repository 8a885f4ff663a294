// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt {
        
        /// <summary>
        /// A decimal has no Specified companion, so AmountBeforeTax is always written, as "0" if it
        /// was never assigned. The serializer formats it with the invariant culture, so 120.50m
        /// becomes AmountBeforeTax="120.50" whatever the machine's locale.
        /// </summary>
        private decimal amountBeforeTaxField;
        
        /// <summary>
        /// This is always written as well, defaulting to 0. Nothing links it to AmountBeforeTax, so
        /// the caller supplies both figures separately.
        /// </summary>
        private decimal amountAfterTaxField;
        
        /// <summary>
        /// CurrencyCode is free text, omitted when null and never checked against any list of
        /// codes.
        /// </summary>
        private string currencyCodeField;
        
        /// <summary>
        /// An int with no Specified companion is always emitted, so an entry whose count was never
        /// set is written as NumberOfGuests="0".
        /// </summary>
        private int numberOfGuestsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountBeforeTax {
            get {
                return this.amountBeforeTaxField;
            }
            set {
                this.amountBeforeTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountAfterTax {
            get {
                return this.amountAfterTaxField;
            }
            set {
                this.amountAfterTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfGuests {
            get {
                return this.numberOfGuestsField;
            }
            set {
                this.numberOfGuestsField = value;
            }
        }
    }
}

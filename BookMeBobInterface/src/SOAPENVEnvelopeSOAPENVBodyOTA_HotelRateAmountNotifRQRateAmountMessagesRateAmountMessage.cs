/*
 * Holds one rate amount message of the notification request: a StatusApplicationControl element
 * with the InvTypeCode, RatePlanCode, Start, End and CurrencyCode attributes, and a Rates element
 * that carries the amounts. Neither property has an XML attribute. XmlSerializer therefore writes
 * each one as a child element named after the property, and leaves out any property that is null.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage {
        
        /// <summary>
        /// Stays null until the caller sets it, and while it is null no StatusApplicationControl
        /// element is written.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl statusApplicationControlField;
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates ratesField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl StatusApplicationControl {
            get {
                return this.statusApplicationControlField;
            }
            set {
                this.statusApplicationControlField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates Rates {
            get {
                return this.ratesField;
            }
            set {
                this.ratesField = value;
            }
        }
    }
}

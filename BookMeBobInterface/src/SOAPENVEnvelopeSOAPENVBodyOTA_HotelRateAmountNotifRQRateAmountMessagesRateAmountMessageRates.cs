/*
 * Wraps exactly one Rate. The field is a single object, not an array, so each Rates element
 * written from this class holds at most one Rate child, and none when Rate is null.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates {
        
        /// <summary>
        /// Becomes the Rate child element, named after the property.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate rateField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
}

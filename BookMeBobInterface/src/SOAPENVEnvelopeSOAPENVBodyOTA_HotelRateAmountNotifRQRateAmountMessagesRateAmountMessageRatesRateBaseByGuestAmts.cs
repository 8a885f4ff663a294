/*
 * Holds the list of per-guest amounts for a rate. Because the array carries XmlElement with the
 * name BaseByGuestAmt, XmlSerializer writes each entry as a repeated BaseByGuestAmt element
 * directly inside BaseByGuestAmts, with no extra wrapper. On reading, it gathers all of those
 * elements into a new array. A null array writes an empty BaseByGuestAmts element.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmts {
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt[] baseByGuestAmtField;
        
        /// <remarks/>
        [XmlElementAttribute("BaseByGuestAmt")]
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt[] BaseByGuestAmt {
            get {
                return this.baseByGuestAmtField;
            }
            set {
                this.baseByGuestAmtField = value;
            }
        }
    }
}

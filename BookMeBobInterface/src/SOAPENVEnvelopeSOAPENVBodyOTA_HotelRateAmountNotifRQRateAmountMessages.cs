/*
 * Wraps the rate amount message of a notice together with the HotelCode attribute for the hotel it
 * applies to. It holds one RateAmountMessage object, not an array, so one wrapper writes one
 * message element.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessages {
        
        /// <summary>
        /// A null value leaves the RateAmountMessage element out of the output.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage rateAmountMessageField;
        
        /// <summary>
        /// Written as the HotelCode attribute; a null value omits it.
        /// </summary>
        private string hotelCodeField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage RateAmountMessage {
            get {
                return this.rateAmountMessageField;
            }
            set {
                this.rateAmountMessageField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
            }
        }
    }
}

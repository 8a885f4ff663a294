/*
 * Describes one rate: a BaseByGuestAmts child element with the per-guest-count amounts, and seven
 * day values written as the Mon, Tue, Weds, Thur, Fri, Sat and Sun attributes. The day values are
 * plain strings, so XmlSerializer copies whatever text is set without checking it. It leaves out
 * any day attribute whose string is null.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate {
        
        /// <summary>
        /// Becomes the BaseByGuestAmts child element; while it is null, the Rate element carries
        /// only its day attributes.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmts baseByGuestAmtsField;
        
        /// <summary>
        /// Each day field backs one attribute whose name comes from the property name. Renaming a
        /// property such as Weds or Thur therefore changes the XML the receiver sees.
        /// </summary>
        private string monField;
        
        private string tueField;
        
        private string wedsField;
        
        private string thurField;
        
        private string friField;
        
        private string satField;
        
        private string sunField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmts BaseByGuestAmts {
            get {
                return this.baseByGuestAmtsField;
            }
            set {
                this.baseByGuestAmtsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Mon {
            // An empty string is still written, as Mon="", whereas null leaves the Mon attribute
            // out.
            get {
                return this.monField;
            }
            set {
                this.monField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Tue {
            get {
                return this.tueField;
            }
            set {
                this.tueField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Weds {
            // The attribute is named Weds, taken from the property name as it stands.
            get {
                return this.wedsField;
            }
            set {
                this.wedsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Thur {
            get {
                return this.thurField;
            }
            set {
                this.thurField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Fri {
            get {
                return this.friField;
            }
            set {
                this.friField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Sat {
            get {
                return this.satField;
            }
            set {
                this.satField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Sun {
            get {
                return this.sunField;
            }
            set {
                this.sunField = value;
            }
        }
    }
}

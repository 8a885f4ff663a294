/*
 * Carries the identifying attributes of a rate amount message: InvTypeCode, RatePlanCode and
 * CurrencyCode as strings, plus the Start and End dates. The strings are written whenever they are
 * not null. A DateTime can never be null, so XmlSerializer writes Start and End only when the
 * XmlIgnore flags StartSpecified and EndSpecified are true.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl {
        
        private string invTypeCodeField;
        
        private string ratePlanCodeField;
        
        /// <summary>
        /// Serialized with DataType date, so only the calendar part is written, as yyyy-MM-dd. A
        /// time of day such as 14:30 is dropped and only the date part goes out.
        /// </summary>
        private System.DateTime startField;
        
        /// <summary>
        /// Must be set to true alongside Start, or no Start attribute is sent; reading a Start
        /// attribute sets it to true.
        /// </summary>
        private bool startFieldSpecified;
        
        private System.DateTime endField;
        
        /// <summary>
        /// Same rule for End: while this flag is false, End is left out even if a value was
        /// assigned.
        /// </summary>
        private bool endFieldSpecified;
        
        private string currencyCodeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string InvTypeCode {
            get {
                return this.invTypeCodeField;
            }
            set {
                this.invTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RatePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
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
    }
}

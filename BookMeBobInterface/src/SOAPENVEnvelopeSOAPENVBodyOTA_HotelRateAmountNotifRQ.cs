/*
 * Carries a rate amount notice request. RateAmountMessages is a child element, while EchoToken,
 * TimeStamp and Version are attributes on this element. Null string attributes are left off.
 * TimeStamp is written only when TimeStampSpecified is true, and on reading the serializer sets
 * that flag when the attribute was present. The header has the same layout as the availability
 * notice request.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQ {
        
        /// <summary>
        /// A null value omits the RateAmountMessages element, leaving only the header attributes.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessages rateAmountMessagesField;
        
        private string echoTokenField;
        
        private System.DateTime timeStampField;
        
        /// <summary>
        /// If left false, an assigned TimeStamp is not written.
        /// </summary>
        private bool timeStampFieldSpecified;
        
        private string versionField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessages RateAmountMessages {
            get {
                return this.rateAmountMessagesField;
            }
            set {
                this.rateAmountMessagesField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            // Written as an xs:dateTime attribute. The DateTime Kind decides whether a UTC marker
            // or an offset is added.
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}

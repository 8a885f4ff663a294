/*
 * Holds the body of a SOAP envelope for XmlSerializer, with one slot per message it can carry:
 * three hotel requests and the three matching responses. Each property becomes a child element of
 * the same name. A null property is left out when writing. After reading, only the slots whose
 * elements were present are non-null, so checking which one is set shows what arrived.
 * XmlSerializer needs the implicit public parameterless constructor, so any added constructor must
 * keep one.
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
    public partial class SOAPENVEnvelopeSOAPENVBody {
        
        /// <summary>
        /// Request slots. Setting one of them and leaving the rest null writes a body that holds
        /// only that request element.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQ oTA_HotelAvailRQField;
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQ oTA_HotelAvailNotifRQField;
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQ oTA_HotelRateAmountNotifRQField;
        
        /// <summary>
        /// Response slots, named like the three requests with RS in place of RQ. Reading a reply
        /// fills whichever of these has an element in the XML.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRS oTA_HotelAvailRSField;
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRS oTA_HotelAvailNotifRSField;
        
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRS oTA_HotelRateAmountNotifRSField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQ OTA_HotelAvailRQ {
            // The accessors only store and return the field, so the serializer sees exactly what
            // the caller assigned.
            get {
                return this.oTA_HotelAvailRQField;
            }
            set {
                this.oTA_HotelAvailRQField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQ {
            get {
                return this.oTA_HotelAvailNotifRQField;
            }
            set {
                this.oTA_HotelAvailNotifRQField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQ OTA_HotelRateAmountNotifRQ {
            get {
                return this.oTA_HotelRateAmountNotifRQField;
            }
            set {
                this.oTA_HotelRateAmountNotifRQField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRS OTA_HotelAvailRS {
            get {
                return this.oTA_HotelAvailRSField;
            }
            set {
                this.oTA_HotelAvailRSField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRS OTA_HotelAvailNotifRS {
            get {
                return this.oTA_HotelAvailNotifRSField;
            }
            set {
                this.oTA_HotelAvailNotifRSField = value;
            }
        }
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRS OTA_HotelRateAmountNotifRS {
            get {
                return this.oTA_HotelRateAmountNotifRSField;
            }
            set {
                this.oTA_HotelRateAmountNotifRSField = value;
            }
        }
    }
}

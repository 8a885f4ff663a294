/*
 * Wraps the single AvailRequestSegment of an availability query. Since it holds one object and not
 * an array, it writes at most one segment element.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegments {
        
        /// <summary>
        /// A null value writes an empty AvailRequestSegments element, which carries no hotel to
        /// query.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegment availRequestSegmentField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegment AvailRequestSegment {
            get {
                return this.availRequestSegmentField;
            }
            set {
                this.availRequestSegmentField = value;
            }
        }
    }
}

/*
 * One availability request segment. HotelSearchCriteria is a child element leading down to the
 * hotel code, and AvailReqType is an attribute whose text passes through unchanged.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegment {
        
        /// <summary>
        /// A null value omits HotelSearchCriteria, so the written segment names no hotel.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteria hotelSearchCriteriaField;
        
        /// <summary>
        /// String attribute; a null value omits it, and no check is made on its text.
        /// </summary>
        private string availReqTypeField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteria HotelSearchCriteria {
            get {
                return this.hotelSearchCriteriaField;
            }
            set {
                this.hotelSearchCriteriaField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AvailReqType {
            get {
                return this.availReqTypeField;
            }
            set {
                this.availReqTypeField = value;
            }
        }
    }
}

/*
 * Wrapper level between the request segment and its Criterion. It adds no data of its own and
 * holds a single Criterion object, so the search has one criterion element.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteria {
        
        /// <summary>
        /// A null value still writes HotelSearchCriteria, but as an empty element.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterion criterionField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterion Criterion {
            get {
                return this.criterionField;
            }
            set {
                this.criterionField = value;
            }
        }
    }
}

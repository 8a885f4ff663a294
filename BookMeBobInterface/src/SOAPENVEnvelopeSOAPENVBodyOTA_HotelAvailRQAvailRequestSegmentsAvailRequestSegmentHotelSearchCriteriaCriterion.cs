/*
 * Holds the HotelRef of a search criterion; it is the last wrapper before the hotel code
 * attribute.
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
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterion {
        
        /// <summary>
        /// A null value leaves the Criterion element empty, with no hotel reference inside.
        /// </summary>
        private SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterionHotelRef hotelRefField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterionHotelRef HotelRef {
            get {
                return this.hotelRefField;
            }
            set {
                this.hotelRefField = value;
            }
        }
    }
}

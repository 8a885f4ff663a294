/*
 * Records what a rate plan's price includes. It has two bool attributes, TaxInclusive and
 * ServiceFeeInclusive, plus an optional RatePlanInclusionDescription child element. Neither bool
 * has a Specified flag, so both are written on every serialization.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace SiteMinderInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions {
        
        /// <summary>
        /// Defaults to false and reads as false when missing, so a writer cannot leave it out. A
        /// document with no TaxInclusive attribute and one with TaxInclusive="false" produce the
        /// same object.
        /// </summary>
        private bool taxInclusiveField;
        
        /// <summary>
        /// Follows the same always-written rule as TaxInclusive.
        /// </summary>
        private bool serviceFeeInclusiveField;
        
        /// <summary>
        /// A null value omits the description element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusionsRatePlanInclusionDescription ratePlanInclusionDescriptionField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool TaxInclusive {
            get {
                return this.taxInclusiveField;
            }
            set {
                this.taxInclusiveField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ServiceFeeInclusive {
            get {
                return this.serviceFeeInclusiveField;
            }
            set {
                this.serviceFeeInclusiveField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusionsRatePlanInclusionDescription RatePlanInclusionDescription {
            get {
                return this.ratePlanInclusionDescriptionField;
            }
            set {
                this.ratePlanInclusionDescriptionField = value;
            }
        }
    }
}

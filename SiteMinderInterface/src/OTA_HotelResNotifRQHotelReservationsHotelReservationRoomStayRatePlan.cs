/*
 * Describes the rate plan of a room stay. EffectiveDate and ExpireDate are DateTime attributes
 * gated by Specified flags, RatePlanCode and RatePlanName are string attributes, and
 * RatePlanDescription is a child element. The three collections use two different XML shapes.
 * RatePlanInclusions and MealsIncluded are written as repeated elements directly inside this
 * element. AdditionalDetails is written as an AdditionalDetails wrapper that holds
 * AdditionalDetail items. Changing any of these attributes changes the XML that the class reads
 * and writes.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan {
        
        /// <summary>
        /// Defaults to DateTime.MinValue; only EffectiveDateSpecified decides whether it reaches
        /// the XML.
        /// </summary>
        private System.DateTime effectiveDateField;
        
        private bool effectiveDateFieldSpecified;
        
        /// <summary>
        /// Nothing checks that ExpireDate falls after EffectiveDate, so any pair is written as
        /// given.
        /// </summary>
        private System.DateTime expireDateField;
        
        private bool expireDateFieldSpecified;
        
        /// <summary>
        /// A null value omits the RatePlanDescription element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanDescription ratePlanDescriptionField;
        
        /// <summary>
        /// This attribute is written only when non-null; as a string, it needs no Specified flag.
        /// </summary>
        private string ratePlanCodeField;
        
        private string ratePlanNameField;
        
        /// <summary>
        /// Each entry becomes one RatePlanInclusions element. For example, an array of two writes
        /// two sibling RatePlanInclusions elements, and null writes none.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions[] ratePlanInclusionsField;
        
        /// <summary>
        /// Written inside one AdditionalDetails element, with an AdditionalDetail child for each
        /// entry. IsNullable=false means a null entry is skipped rather than written as a nil
        /// element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail[] additionalDetailsField;
        
        /// <summary>
        /// Uses the same repeated-element shape as RatePlanInclusions, with one MealsIncluded
        /// element per entry.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded[] mealsIncludedField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified {
            get {
                return this.effectiveDateFieldSpecified;
            }
            set {
                this.effectiveDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime ExpireDate {
            get {
                return this.expireDateField;
            }
            set {
                this.expireDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExpireDateSpecified {
            get {
                return this.expireDateFieldSpecified;
            }
            set {
                this.expireDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanDescription RatePlanDescription {
            get {
                return this.ratePlanDescriptionField;
            }
            set {
                this.ratePlanDescriptionField = value;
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
        [XmlAttributeAttribute()]
        public string RatePlanName {
            get {
                return this.ratePlanNameField;
            }
            set {
                this.ratePlanNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("RatePlanInclusions")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions[] RatePlanInclusions {
            get {
                return this.ratePlanInclusionsField;
            }
            set {
                this.ratePlanInclusionsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail[] AdditionalDetails {
            get {
                return this.additionalDetailsField;
            }
            set {
                this.additionalDetailsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("MealsIncluded")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded[] MealsIncluded {
            get {
                return this.mealsIncludedField;
            }
            set {
                this.mealsIncludedField = value;
            }
        }
    }
}

/*
 * Describes meals in a rate plan with two attributes. MealPlanIndicator is a bool that is always
 * written. MealPlanCodes is an int written only when MealPlanCodesSpecified is true.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded {
        
        /// <summary>
        /// With no Specified flag, this is always serialized as "true" or "false". It reads as
        /// false when the attribute is missing, so an absent value and false cannot be told apart.
        /// </summary>
        private bool mealPlanIndicatorField;
        
        /// <summary>
        /// A single int, so one entry carries one code; several codes take several MealsIncluded
        /// entries.
        /// </summary>
        private int mealPlanCodesField;
        
        private bool mealPlanCodesFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool MealPlanIndicator {
            get {
                return this.mealPlanIndicatorField;
            }
            set {
                this.mealPlanIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int MealPlanCodes {
            get {
                return this.mealPlanCodesField;
            }
            set {
                this.mealPlanCodesField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MealPlanCodesSpecified {
            get {
                return this.mealPlanCodesFieldSpecified;
            }
            set {
                this.mealPlanCodesFieldSpecified = value;
            }
        }
    }
}

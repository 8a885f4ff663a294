/*
 * Maps the Deadline element of a guarantee payment for XmlSerializer, and every member is written
 * as an attribute. The deadline can be given as a fixed point in time, or as an offset made of a
 * unit, a multiplier and a drop time. The class stores all of these side by side and does not
 * check which ones are filled. The two value-type members each have a Specified flag, which
 * decides whether the attribute is written and records whether it was read.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline {
        
        /// <summary>
        /// Written in xs:dateTime form, and only while AbsoluteDeadlineSpecified is true, so
        /// leaving the flag false keeps the default DateTime value out of the output.
        /// </summary>
        private System.DateTime absoluteDeadlineField;
        
        private bool absoluteDeadlineFieldSpecified;
        
        /// <summary>
        /// A plain string, so any text passes through unchecked; null omits the attribute.
        /// </summary>
        private string offsetTimeUnitField;
        
        /// <summary>
        /// Example: OffsetUnitMultiplier = 3 with its flag true writes OffsetUnitMultiplier="3";
        /// reading a Deadline without this attribute leaves the value 0 and the flag false.
        /// </summary>
        private int offsetUnitMultiplierField;
        
        private bool offsetUnitMultiplierFieldSpecified;
        
        private string offsetDropTimeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime AbsoluteDeadline {
            get {
                return this.absoluteDeadlineField;
            }
            set {
                this.absoluteDeadlineField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AbsoluteDeadlineSpecified {
            get {
                return this.absoluteDeadlineFieldSpecified;
            }
            set {
                this.absoluteDeadlineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OffsetTimeUnit {
            get {
                return this.offsetTimeUnitField;
            }
            set {
                this.offsetTimeUnitField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int OffsetUnitMultiplier {
            get {
                return this.offsetUnitMultiplierField;
            }
            set {
                this.offsetUnitMultiplierField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OffsetUnitMultiplierSpecified {
            get {
                return this.offsetUnitMultiplierFieldSpecified;
            }
            set {
                this.offsetUnitMultiplierFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OffsetDropTime {
            get {
                return this.offsetDropTimeField;
            }
            set {
                this.offsetDropTimeField = value;
            }
        }
    }
}

/*
 * Holds the DirectBill_ID attribute of a direct-bill guarantee for XmlSerializer, paired with a
 * Specified flag because an int can't be null.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill {
        
        private int directBill_IDField;
        
        /// <summary>
        /// The serializer writes DirectBill_ID only while this is true, and sets it true when it
        /// reads the attribute. For example, DirectBill_ID = 0 with this flag false writes nothing,
        /// so 0 and absent stay distinct.
        /// </summary>
        private bool directBill_IDFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int DirectBill_ID {
            get {
                return this.directBill_IDField;
            }
            set {
                this.directBill_IDField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DirectBill_IDSpecified {
            get {
                return this.directBill_IDFieldSpecified;
            }
            set {
                this.directBill_IDFieldSpecified = value;
            }
        }
    }
}

/*
 * Maps one ResGuestRPH element inside a billing instruction code; its only content is an integer
 * RPH attribute, which is written only when RPHSpecified is true.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH {
        
        /// <summary>
        /// The attribute is parsed as an integer, so text in the XML that isn't a valid integer
        /// makes deserialization throw. An int defaults to zero and can't mark itself absent, which
        /// is why the flag below exists.
        /// </summary>
        private int rPHField;
        
        private bool rPHFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int RPH {
            get {
                return this.rPHField;
            }
            set {
                this.rPHField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RPHSpecified {
            get {
                return this.rPHFieldSpecified;
            }
            set {
                this.rPHFieldSpecified = value;
            }
        }
    }
}

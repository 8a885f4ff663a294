/*
 * Maps a HotelReservationID element for XmlSerializer, carrying a reservation identifier as three
 * attributes: a numeric type, a value and a source. Only the numeric type has a Specified flag;
 * the two strings are omitted when null.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID {
        
        private int resID_TypeField;
        
        /// <summary>
        /// Must be set to true together with ResID_Type, or the type attribute is dropped; for
        /// example, ResID_Type = 14 with this flag false gives an element with only ResID_Value and
        /// ResID_Source.
        /// </summary>
        private bool resID_TypeFieldSpecified;
        
        /// <summary>
        /// Kept as a string, so identifiers with leading zeros or letters pass through as they were
        /// read.
        /// </summary>
        private string resID_ValueField;
        
        private string resID_SourceField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ResID_Type {
            get {
                return this.resID_TypeField;
            }
            set {
                this.resID_TypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ResID_TypeSpecified {
            get {
                return this.resID_TypeFieldSpecified;
            }
            set {
                this.resID_TypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ResID_Value {
            get {
                return this.resID_ValueField;
            }
            set {
                this.resID_ValueField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ResID_Source {
            get {
                return this.resID_SourceField;
            }
            set {
                this.resID_SourceField = value;
            }
        }
    }
}

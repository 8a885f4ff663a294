/*
 * Holds one additional rate plan detail: an int Type attribute gated by TypeSpecified, a string
 * Code attribute, and an optional DetailDescription child element. It is serialized as an
 * AdditionalDetail item inside its parent's AdditionalDetails wrapper.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail {
        
        /// <summary>
        /// When absent on input, Type reads as 0 with TypeSpecified false. To write it, set both;
        /// for example, Type=2 with TypeSpecified=true gives Type="2".
        /// </summary>
        private int typeField;
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML; it only tells XmlSerializer whether Type
        /// exists.
        /// </summary>
        private bool typeFieldSpecified;
        
        /// <summary>
        /// A null value leaves out the DetailDescription element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetailDetailDescription detailDescriptionField;
        
        /// <summary>
        /// Written only when it is non-null.
        /// </summary>
        private string codeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetailDetailDescription DetailDescription {
            get {
                return this.detailDescriptionField;
            }
            set {
                this.detailDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
}

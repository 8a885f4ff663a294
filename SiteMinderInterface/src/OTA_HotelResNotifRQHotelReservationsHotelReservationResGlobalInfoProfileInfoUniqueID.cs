/*
 * Identifies the profile inside a reservation's global info through three OTA-namespace
 * attributes: a numeric ID with its Specified flag, plus the Type and ID_Context strings.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoUniqueID {
        
        /// <summary>
        /// This ID is an integer, unlike the string ID on the commission UniqueID class, so an ID
        /// attribute holding letters or exceeding int range makes deserialization throw.
        /// </summary>
        private int iDField;
        
        /// <summary>
        /// ID is written only when this is true; on read it becomes true whenever the attribute is
        /// present, which tells a real ID of 0 apart from no ID.
        /// </summary>
        private bool iDFieldSpecified;
        
        /// <summary>
        /// Type and ID_Context are free strings with no check against each other; null omits them.
        /// </summary>
        private string typeField;
        
        private string iD_ContextField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.iDFieldSpecified;
            }
            set {
                this.iDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ID_Context {
            get {
                return this.iD_ContextField;
            }
            set {
                this.iD_ContextField = value;
            }
        }
    }
}

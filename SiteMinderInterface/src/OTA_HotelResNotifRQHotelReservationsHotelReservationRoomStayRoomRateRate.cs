/*
 * Models one Rate entry: an optional effective date and expire date as attributes, plus Base and
 * Total child elements that each hold a price block. Both dates use the Specified-flag pairing, so
 * a date assigned without its flag is left out of the XML. Base and Total are plain child elements
 * named after their properties, and a null reference drops the element.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate {
        
        private System.DateTime effectiveDateField;
        
        /// <summary>
        /// Becomes true when a caller sets it, or when reading XML that carries the EffectiveDate
        /// attribute. Otherwise the date stays at its default and is not written.
        /// </summary>
        private bool effectiveDateFieldSpecified;
        
        private System.DateTime expireDateField;
        
        /// <summary>
        /// The same rule applies to ExpireDate. The two flags are separate, so one date may be sent
        /// without the other.
        /// </summary>
        private bool expireDateFieldSpecified;
        
        /// <summary>
        /// Base is written before Total, because the serializer emits child elements in the order
        /// the members are declared.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBase baseField;
        
        /// <summary>
        /// Total has its own class and is not computed from Base. Any relation between the two
        /// amounts must be kept by the caller.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotal totalField;
        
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
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBase Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}

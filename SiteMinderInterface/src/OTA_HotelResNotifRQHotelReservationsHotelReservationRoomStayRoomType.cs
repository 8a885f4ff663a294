/*
 * Describes a room as XML. It has five string attributes (RoomTypeCode, RoomType, RoomCategory,
 * RoomID and Configuration), a NonSmoking bool attribute with its Specified flag, a
 * RoomDescription child, and a wrapped AdditionalDetails list. On write, all attributes go on the
 * element, then the child elements follow in declaration order, with RoomDescription before
 * AdditionalDetails.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType {
        
        /// <summary>
        /// This RoomTypeCode is separate from the one on a room rate. Nothing in these classes
        /// keeps the two in step.
        /// </summary>
        private string roomTypeCodeField;
        
        /// <summary>
        /// Although declared among the attributes, this is a child element, because it carries no
        /// XmlAttribute setting. A null value omits it.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeRoomDescription roomDescriptionField;
        
        private string roomTypeField;
        
        private string roomCategoryField;
        
        private string roomIDField;
        
        /// <summary>
        /// A bool defaults to false, so if the flag is ignored, a room marked smoking-allowed and
        /// one with no NonSmoking attribute read the same.
        /// </summary>
        private bool nonSmokingField;
        
        /// <summary>
        /// NonSmoking = false is written as NonSmoking="false" only while this is true. Left false,
        /// the attribute is omitted.
        /// </summary>
        private bool nonSmokingFieldSpecified;
        
        /// <summary>
        /// Like the other string attributes, a null value leaves Configuration out.
        /// </summary>
        private string configurationField;
        
        /// <summary>
        /// Each entry becomes an AdditionalDetail child under an AdditionalDetails wrapper. A null
        /// array writes no wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail[] additionalDetailsField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeRoomDescription RoomDescription {
            get {
                return this.roomDescriptionField;
            }
            set {
                this.roomDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RoomCategory {
            get {
                return this.roomCategoryField;
            }
            set {
                this.roomCategoryField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RoomID {
            get {
                return this.roomIDField;
            }
            set {
                this.roomIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool NonSmoking {
            get {
                return this.nonSmokingField;
            }
            set {
                this.nonSmokingField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NonSmokingSpecified {
            get {
                return this.nonSmokingFieldSpecified;
            }
            set {
                this.nonSmokingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Configuration {
            get {
                return this.configurationField;
            }
            set {
                this.configurationField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail[] AdditionalDetails {
            get {
                return this.additionalDetailsField;
            }
            set {
                this.additionalDetailsField = value;
            }
        }
    }
}

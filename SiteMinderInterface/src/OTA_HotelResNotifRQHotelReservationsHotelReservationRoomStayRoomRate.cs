/*
 * Maps one element in the OTA 2003/05 namespace to an object for XmlSerializer. Eight scalar
 * values travel as XML attributes, and two arrays become wrapped child lists of ServiceRPH and
 * Rate items. Each value-type attribute (the two dates and NumberOfUnits) is paired with an
 * XmlIgnore'd Specified flag. The serializer checks the flag before writing and sets it after
 * reading, so a caller must set both the value and its flag. String attributes need no flag: a
 * null string is left out, and an absent attribute reads back as null.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate {
        
        /// <summary>
        /// No DataType setting is given, so XmlSerializer writes this DateTime as a full
        /// xs:dateTime value with its time part, not as a bare date.
        /// </summary>
        private System.DateTime effectiveDateField;
        
        /// <summary>
        /// Reading an element without EffectiveDate leaves the field at DateTime.MinValue and this
        /// flag false. Test the flag rather than comparing the date with MinValue.
        /// </summary>
        private bool effectiveDateFieldSpecified;
        
        private System.DateTime expireDateField;
        
        /// <summary>
        /// Follows the same pairing as the effective date: ExpireDate is written only while this is
        /// true. The two flags are independent of each other.
        /// </summary>
        private bool expireDateFieldSpecified;
        
        /// <summary>
        /// Each string is written as given, and XmlSerializer escapes characters such as &amp; or
        /// quotes itself. Nothing in this class checks a code against any list.
        /// </summary>
        private string ratePlanCodeField;
        
        private string roomTypeCodeField;
        
        private string invBlockCodeField;
        
        /// <summary>
        /// Zero is a usable value here. NumberOfUnits = 0 with NumberOfUnitsSpecified = true writes
        /// NumberOfUnits="0", while leaving the flag false drops the attribute entirely.
        /// </summary>
        private int numberOfUnitsField;
        
        private bool numberOfUnitsFieldSpecified;
        
        private string roomIDField;
        
        private string ratePlanCategoryField;
        
        /// <summary>
        /// A null array writes no ServiceRPHs wrapper element, and an empty array writes an empty
        /// wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH[] serviceRPHsField;
        
        /// <summary>
        /// Uses the same wrapped layout as ServiceRPHs: each entry is written as a Rate element
        /// under a Rates wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate[] ratesField;
        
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
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string InvBlockCode {
            get {
                return this.invBlockCodeField;
            }
            set {
                this.invBlockCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int NumberOfUnits {
            get {
                return this.numberOfUnitsField;
            }
            set {
                this.numberOfUnitsField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NumberOfUnitsSpecified {
            get {
                return this.numberOfUnitsFieldSpecified;
            }
            set {
                this.numberOfUnitsFieldSpecified = value;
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
        public string RatePlanCategory {
            get {
                return this.ratePlanCategoryField;
            }
            set {
                this.ratePlanCategoryField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("ServiceRPH", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH[] ServiceRPHs {
            // Each array entry becomes one ServiceRPH child inside a ServiceRPHs wrapper, so two
            // entries give <ServiceRPHs><ServiceRPH/><ServiceRPH/></ServiceRPHs>.
            get {
                return this.serviceRPHsField;
            }
            set {
                this.serviceRPHsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Rate", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate[] Rates {
            get {
                return this.ratesField;
            }
            set {
                // The setter stores the array reference it is given, so adding a rate means
                // assigning a new, larger array.
                this.ratesField = value;
            }
        }
    }
}

/*
 * Models one guest of a reservation for XmlSerializer. AgeQualifyingCode, ArrivalTime,
 * DepartureTime, ResGuestRPH, PrimaryIndicator and Age are XML attributes. Each is guarded by an
 * ignored XxxSpecified flag, which must be true for the attribute to be written and which the
 * serializer sets when it reads one. ArrivalTransport and DepartureTransport are single child
 * elements. Comments, Profiles, SpecialRequests and ServiceRPHs are arrays, each written as a
 * wrapper element holding repeated item elements, and null references or arrays are left out of
 * the output.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest {
        
        private int ageQualifyingCodeField;
        
        /// <summary>
        /// The int defaults to 0, so without this flag a reader could not tell a written 0 from an
        /// absent attribute.
        /// </summary>
        private bool ageQualifyingCodeFieldSpecified;
        
        /// <summary>
        /// Serialized with DataType time, so only the time of day is written and the date part of
        /// the DateTime is dropped. For example, a value of 14:30 on any date is written as a time
        /// starting 14:30:00.
        /// </summary>
        private System.DateTime arrivalTimeField;
        
        private bool arrivalTimeFieldSpecified;
        
        /// <summary>
        /// Uses the same time-only mapping as arrivalTimeField. It has its own flag, so the two
        /// times are set and written independently.
        /// </summary>
        private System.DateTime departureTimeField;
        
        private bool departureTimeFieldSpecified;
        
        /// <summary>
        /// Holds the arrival TransportInfo. Null omits the whole ArrivalTransport element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestArrivalTransport arrivalTransportField;
        
        /// <summary>
        /// Mirrors arrivalTransportField for the DepartureTransport element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestDepartureTransport departureTransportField;
        
        /// <summary>
        /// ResGuestRPH is an int attribute written only when ResGuestRPHSpecified is true.
        /// </summary>
        private int resGuestRPHField;
        
        private bool resGuestRPHFieldSpecified;
        
        /// <summary>
        /// A bool needs its own flag. With PrimaryIndicatorSpecified false, neither true nor false
        /// is written, so an absent attribute stays distinct from an explicit false.
        /// </summary>
        private bool primaryIndicatorField;
        
        private bool primaryIndicatorFieldSpecified;
        
        /// <summary>
        /// Age = 0 with AgeSpecified true writes the attribute with value 0, while AgeSpecified
        /// false writes nothing at all.
        /// </summary>
        private int ageField;
        
        private bool ageFieldSpecified;
        
        /// <summary>
        /// Each array is written as a wrapper element named after its property, holding one item
        /// element per entry: Comment, ProfileInfo, SpecialRequest or ServiceRPH. A null array
        /// omits the wrapper, and an empty array writes an empty wrapper. Because IsNullable is
        /// false, a null entry inside an array is skipped rather than written as a nil element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment[] commentsField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo[] profilesField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest[] specialRequestsField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH[] serviceRPHsField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                // Storing a value does not touch AgeQualifyingCodeSpecified; both must be set for
                // the attribute to appear.
                this.ageQualifyingCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AgeQualifyingCodeSpecified {
            get {
                return this.ageQualifyingCodeFieldSpecified;
            }
            set {
                this.ageQualifyingCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="time")]
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ArrivalTimeSpecified {
            get {
                return this.arrivalTimeFieldSpecified;
            }
            set {
                this.arrivalTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="time")]
        public System.DateTime DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DepartureTimeSpecified {
            get {
                return this.departureTimeFieldSpecified;
            }
            set {
                this.departureTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestArrivalTransport ArrivalTransport {
            get {
                return this.arrivalTransportField;
            }
            set {
                this.arrivalTransportField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestDepartureTransport DepartureTransport {
            get {
                return this.departureTransportField;
            }
            set {
                this.departureTransportField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ResGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ResGuestRPHSpecified {
            get {
                return this.resGuestRPHFieldSpecified;
            }
            set {
                this.resGuestRPHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool PrimaryIndicator {
            get {
                return this.primaryIndicatorField;
            }
            set {
                this.primaryIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PrimaryIndicatorSpecified {
            get {
                return this.primaryIndicatorFieldSpecified;
            }
            set {
                this.primaryIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AgeSpecified {
            get {
                return this.ageFieldSpecified;
            }
            set {
                this.ageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Comment", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment[] Comments {
            get {
                // Returns the stored array itself, so changing its elements changes this guest's
                // data directly.
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("ProfileInfo", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("SpecialRequest", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("ServiceRPH", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH[] ServiceRPHs {
            get {
                return this.serviceRPHsField;
            }
            set {
                this.serviceRPHsField = value;
            }
        }
    }
}

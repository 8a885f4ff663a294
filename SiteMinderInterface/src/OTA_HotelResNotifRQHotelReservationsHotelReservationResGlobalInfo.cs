/*
 * Maps the reservation-wide information of one hotel reservation. This covers the property's
 * identity, the stay span, totals and commissions, and lists of reservation IDs, guest counts,
 * requests, comments, guarantees, deposit payments, memberships and profiles. Every member is a
 * child element, and XmlSerializer writes them in the order the properties are declared here, so
 * moving a property changes the element order. Seven of the eight arrays use a wrapper element
 * named after the property, with one item element for each entry; Guarantee repeats directly
 * without a wrapper. Any member left null is omitted.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfo {
        
        /// <summary>
        /// Each single nested object becomes a child element named after its property, such as
        /// BasicPropertyInfo; if it is null, that element is not written.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo basicPropertyInfoField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTimeSpan timeSpanField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotal totalField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions totalCommissionsField;
        
        /// <summary>
        /// This is serialized as a HotelReservationIDs wrapper containing HotelReservationID
        /// elements. An empty array still writes the empty wrapper, while null writes nothing at
        /// all.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID[] hotelReservationIDsField;
        
        /// <summary>
        /// This is written as a GuestCounts wrapper around GuestCount items. Because IsNullable is
        /// false, null entries in the array are skipped rather than written as nil elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount[] guestCountsField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest[] specialRequestsField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment[] commentsField;
        
        /// <summary>
        /// Unlike the lists around it, this has no wrapper: each item is its own Guarantee element,
        /// placed directly between the Comments wrapper and the DepositPayments wrapper.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee[] guaranteeField;
        
        /// <summary>
        /// The wrapper element is named DepositPayments, but its items are GuaranteePayment
        /// elements of the GuaranteePayment type.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment[] depositPaymentsField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership[] membershipsField;
        
        /// <summary>
        /// Profiles wraps ProfileInfo item elements; because it is declared last, it is written
        /// after Memberships.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfo[] profilesField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo BasicPropertyInfo {
            get {
                return this.basicPropertyInfoField;
            }
            set {
                this.basicPropertyInfoField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTimeSpan TimeSpan {
            // Inside this class, the bare name TimeSpan refers to this property, not to
            // System.TimeSpan, so any code added here that needs the system type must write it out
            // in full.
            get {
                return this.timeSpanField;
            }
            set {
                this.timeSpanField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions TotalCommissions {
            get {
                return this.totalCommissionsField;
            }
            set {
                this.totalCommissionsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("HotelReservationID", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID[] HotelReservationIDs {
            get {
                return this.hotelReservationIDsField;
            }
            set {
                this.hotelReservationIDsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("GuestCount", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("SpecialRequest", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Comment", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Guarantee")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee[] Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("GuaranteePayment", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment[] DepositPayments {
            get {
                return this.depositPaymentsField;
            }
            set {
                this.depositPaymentsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Membership", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership[] Memberships {
            get {
                return this.membershipsField;
            }
            set {
                this.membershipsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("ProfileInfo", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfo[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
    }
}

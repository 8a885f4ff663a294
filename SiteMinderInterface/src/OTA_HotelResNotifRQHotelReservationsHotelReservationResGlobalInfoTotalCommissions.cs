/*
 * Groups commission details in the OTA namespace as child elements: an identifying UniqueID, a
 * payable amount, and any number of Comment elements.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions {
        
        /// <summary>
        /// Each single child is optional; a null reference writes no element.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsUniqueID uniqueIDField;
        
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsCommissionPayableAmount commissionPayableAmountField;
        
        /// <summary>
        /// XmlElement on the array means each entry is written as its own Comment element directly
        /// under the parent, with no wrapper; for example, a two-item array yields two sibling
        /// Comment elements, and a null array yields none.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsComment[] commentField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsUniqueID UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsCommissionPayableAmount CommissionPayableAmount {
            get {
                return this.commissionPayableAmountField;
            }
            set {
                this.commissionPayableAmountField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Comment")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsComment[] Comment {
            get {
                return this.commentField;
            }
            set {
                // The array is stored by reference, so later changes to its items show up in this
                // instance.
                this.commentField = value;
            }
        }
    }
}

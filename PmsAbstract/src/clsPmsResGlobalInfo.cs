/*
 * Holds reservation-wide data for a booking: property, stay start and end, totals and commissions,
 * plus lists of guest counts, special requests, reservation ids, comments, guarantees, deposit
 * payments, memberships and profiles.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("206AA1A5-F0F0-4737-B6CE-D21B84D079AD")]
    public class clsPmsResGlobalInfo : clsPmsBase
    {
        public clsPmsResGlobalInfo()
        {

        }
        /// <summary>
        /// Sets only the five single-value members; every list starts null, so callers fill them
        /// after construction.
        /// </summary>
        public clsPmsResGlobalInfo(clsPmsBasicPropertyInfo basicPropertyInfo,
                                   DateTime start,
                                   DateTime end,
                                   clsPmsTotal total,
                                   clsPmsCommission totalCommissions)
        {
            BasicPropertyInfo = basicPropertyInfo;
            Start = start;
            End = end;
            Total = total;
            TotalCommissions = totalCommissions;
        }

        public List<clsPmsGuestCount> GuestCounts { get; set; }

        public clsPmsBasicPropertyInfo BasicPropertyInfo { get; set; }

        /// <summary>
        /// Start and End are not compared here, so an End before Start is stored as given.
        /// </summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }



        public clsPmsTotal Total { get; set; }

        public List<clsPmsSpecialRequest> SpecialRequests { get; set; }

        /// <summary>
        /// Every id tied to the booking; HotelReservationID below instead holds the single related
        /// booking.
        /// </summary>
        public List<clsPmsHotelReservationId> HotelReservationIDs { get; set; }

        public List<clsPmsComment> Comments { get; set; }

        public List<clsPmsGuarantee> Guarantee { get; set; }

        public List<clsPmsDepositPayment> DepositPayments { get; set; }

        /// <summary>
        /// One commission object for the whole reservation, reusing clsPmsCommission instead of a
        /// list.
        /// </summary>
        public clsPmsCommission TotalCommissions { get; set; }

        public List<clsPmsMembership> Memberships { get; set; }

        public List<clsPmsProfile> Profiles { get; set; }

        #region Booking Main Info

        #region Related Booking to the Main Booking
        /// <summary>
        /// object for the related booking from the Queue 
        /// </summary>
        public clsPmsHotelReservationId HotelReservationID { get; set; }

        #endregion Related Booking to the Main Booking

        #endregion Booking Main Info

       
    }
    #endregion
}

/*
 * Converts the global-information block of an OTA hotel reservation notification into a
 * clsPmsResGlobalInfo. The method first builds the constructor's arguments, each taken from the
 * message when present. Absent property info, total or commission stays null, and an absent
 * time-span date falls back to the shared field thisCompareDate. It then adds the echo token and
 * converts each element of the optional source arrays through a matching per-element converter in
 * this class. The reservation-ID list is always created, while every other list is assigned only
 * when its source array has at least one element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {

        /// <summary>
        /// Returns a new object on every call. A null thisResGlobalInfo throws a
        /// NullReferenceException at the first property access, and an empty or null EchoToken just
        /// adds no echo-token entry.
        /// </summary>
        public clsPmsResGlobalInfo GetPmsResGlobalInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfo(string EchoToken, 
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfo thisResGlobalInfo)
        {

            clsPmsBasicPropertyInfo thisBasicPropertyInfo = null;
            if (thisResGlobalInfo.BasicPropertyInfo != null)
                thisBasicPropertyInfo = GetPmsBasicPropertyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo(thisResGlobalInfo.BasicPropertyInfo);

            // Start and End fall back independently. For example, a message whose TimeSpan has
            // only Start specified yields Start from the message and End equal to thisCompareDate,
            // and a missing TimeSpan gives both as thisCompareDate.
            DateTime TimeSpanStart = thisCompareDate;
            DateTime TimeSpanEnd = thisCompareDate;
            if (thisResGlobalInfo.TimeSpan != null)
            {
                // The Specified flags, not the date values, decide whether a date was sent,
                // because a DateTime can never be null.
                if (thisResGlobalInfo.TimeSpan.StartSpecified)
                    TimeSpanStart = thisResGlobalInfo.TimeSpan.Start;
                if (thisResGlobalInfo.TimeSpan.EndSpecified)
                    TimeSpanEnd = thisResGlobalInfo.TimeSpan.End;
            }

            clsPmsTotal thisTotal = null;
            if (thisResGlobalInfo.Total != null)
                thisTotal = GetPmsTotalFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotal(thisResGlobalInfo.Total);

            clsPmsCommission thisTotalCommission = null;
            if (thisResGlobalInfo.TotalCommissions != null)
                thisTotalCommission = GetPmsCommissionFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions(thisResGlobalInfo.TotalCommissions);

            // HotelReservationIDs is set here so it is never null, even when neither an echo token
            // nor any message IDs exist.
            var retval = new clsPmsResGlobalInfo(thisBasicPropertyInfo, TimeSpanStart, TimeSpanEnd, thisTotal, thisTotalCommission)
            {
                HotelReservationIDs = new List<clsPmsHotelReservationId>()
            };

            // We get the echoToken separately in case we haven't got any hotelReservationId
            if (EchoToken != null && EchoToken != "")
            {
                // The echo token becomes an ID of the EchoToken type with an empty third argument.
                // Since it is added before the loop below, it always sits at index 0 when present.
                // For example, an echo token plus two message IDs gives three entries, with the
                // token first.
                clsPmsHotelReservationId thisHotelReservationId = new clsPmsHotelReservationId((int)emPmsHotelReservationIdTypes.emHotelReservationIdTypeEchoToken,
                    EchoToken, "") { };
                retval.HotelReservationIDs.Add(thisHotelReservationId);
            }
            // Count() is the LINQ extension, and the inclusive bound Count()-1 visits every
            // element once, in source order.
            if (thisResGlobalInfo.HotelReservationIDs != null && thisResGlobalInfo.HotelReservationIDs.Count() > 0)
            {
                for (int i = 0, loopTo = thisResGlobalInfo.HotelReservationIDs.Count() - 1; i <= loopTo; i++)
                {
                    clsPmsHotelReservationId thisHotelReservationId = GetPmsHotelReservationIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID(thisResGlobalInfo.HotelReservationIDs[i]);
                    retval.HotelReservationIDs.Add(thisHotelReservationId);
                }
            }

            // Each list from here on is replaced only when the source has elements. With a null or
            // empty source, the property keeps whatever value the constructor gave it.
            if (thisResGlobalInfo.GuestCounts != null && thisResGlobalInfo.GuestCounts.Count() > 0)
            {
                retval.GuestCounts = new List<clsPmsGuestCount>();
                for (int i = 0, loopTo1 = thisResGlobalInfo.GuestCounts.Count() - 1; i <= loopTo1; i++)
                {
                    clsPmsGuestCount thisGuestCount = GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount(thisResGlobalInfo.GuestCounts[i]);
                    retval.GuestCounts.Add(thisGuestCount);
                }
            }

            if (thisResGlobalInfo.SpecialRequests != null && thisResGlobalInfo.SpecialRequests.Count() > 0)
            {
                retval.SpecialRequests = new List<clsPmsSpecialRequest>();
                for (int i = 0, loopTo2 = thisResGlobalInfo.SpecialRequests.Count() - 1; i <= loopTo2; i++)
                    retval.SpecialRequests.Add(GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest(thisResGlobalInfo.SpecialRequests[i]));
            }

            if (thisResGlobalInfo.Comments != null && thisResGlobalInfo.Comments.Count() > 0)
            {
                retval.Comments = new List<clsPmsComment>();
                for (int i = 0, loopTo3 = thisResGlobalInfo.Comments.Count() - 1; i <= loopTo3; i++)
                    retval.Comments.Add(GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment(thisResGlobalInfo.Comments[i]));
            }

            if (thisResGlobalInfo.Guarantee != null && thisResGlobalInfo.Guarantee.Count() > 0)
            {
                retval.Guarantee = new List<clsPmsGuarantee>();
                for (int i = 0, loopTo4 = thisResGlobalInfo.Guarantee.Count() - 1; i <= loopTo4; i++)
                    retval.Guarantee.Add(GetPmsGuaranteeFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee(thisResGlobalInfo.Guarantee[i]));
            }

            if (thisResGlobalInfo.DepositPayments != null && thisResGlobalInfo.DepositPayments.Count() > 0)
            {
                retval.DepositPayments = new List<clsPmsDepositPayment>();
                // Deposit payments are converted one by one through the GuaranteePayment
                // converter, in source order.
                for (int i = 0, loopTo5 = thisResGlobalInfo.DepositPayments.Count() - 1; i <= loopTo5; i++)
                    retval.DepositPayments.Add(GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment(thisResGlobalInfo.DepositPayments[i]));
            }

            if (thisResGlobalInfo.Memberships != null && thisResGlobalInfo.Memberships.Count() > 0)
            {
                retval.Memberships = new List<clsPmsMembership>();
                for (int i = 0, loopTo6 = thisResGlobalInfo.Memberships.Count() - 1; i <= loopTo6; i++)
                    retval.Memberships.Add(GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership(thisResGlobalInfo.Memberships[i]));
            }

            // Profiles is the last optional array, and each element is converted through the
            // ProfileInfo converter.
            if (thisResGlobalInfo.Profiles != null && thisResGlobalInfo.Profiles.Count() > 0)
            {
                retval.Profiles = new List<clsPmsProfile>();
                for (int i = 0, loopTo7 = thisResGlobalInfo.Profiles.Count() - 1; i <= loopTo7; i++)
                    retval.Profiles.Add(GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfo(thisResGlobalInfo.Profiles[i]));
            }

            // The result carries every converted element in the same order as the source arrays.
            return retval;
        }
    }
}

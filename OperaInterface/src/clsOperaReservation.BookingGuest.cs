/*
 * Converts one guest record from the Opera reservation service (ResGuest) into the service-neutral
 * clsPmsBookingGuest. Optional values whose Specified flag is false, or whose object is null, fall
 * back to the class's shared thisCompareDate field or to null. The age code, times, both
 * transports and the in-house span are gathered first and passed to the constructor. Comments,
 * guest counts, profiles and special requests are then converted item by item through sibling
 * Get... helpers. Each of these lists is sorted on several keys, so its order follows the values
 * and not the order the service sent them in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PmsAbstract;
using OperaInterface.OperaReservation;
using System.ServiceModel;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
	{
        public clsPmsBookingGuest GetPmsBookingGuestFromResGuest(ResGuest thisResGuest)
        {
			// The age code stays unknown unless ageQualifyingCodeSpecified is true, because an
			// unset enum field would otherwise read as its first value.
			clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
            if (thisResGuest.ageQualifyingCodeSpecified)
            {
                AgeQualifyingCode thisAgeQualifyingCode = thisResGuest.ageQualifyingCode;
                thisAgeQualifyingCodeType = GetPmsAgeQualifyingCodeType(thisAgeQualifyingCode);
            }
            // When a time is not specified, thisCompareDate stands in for it, so callers can
            // detect a missing arrival or departure time by comparing against that field.
            DateTime thisArrivalTime = thisCompareDate;
            if (thisResGuest.arrivalTimeSpecified) thisArrivalTime = thisResGuest.arrivalTime;
            DateTime thisDepartureTime = thisCompareDate;
            if (thisResGuest.departureTimeSpecified) thisDepartureTime = thisResGuest.departureTime;
            // The arrival transport stays null when the guest has none; its own time falls back to
            // thisCompareDate in the same way.
            clsPmsTransport thisArrivalPmsTransport = null;
            if (thisResGuest.ArrivalTransport != null)
            {
                OperaReservation.TransportInfo thisTransportInfo = thisResGuest.ArrivalTransport;
                string thisCarrierCode = thisTransportInfo.carrierCode;
                string thisTransportInfoId = thisTransportInfo.id;
                string thisLocationCode = thisTransportInfo.locationCode;
                DateTime thisTime = thisCompareDate;
                if (thisTransportInfo.timeSpecified) thisTime = thisTransportInfo.time;
                string thisTransportationRequired = thisTransportInfo.transportationRequired;
                string thisTransportInfoType = thisTransportInfo.type;
                // The constructor takes the type before the location code, which is not the order
                // the values are read in above.
                thisArrivalPmsTransport = new clsPmsTransport(thisCarrierCode, thisTransportInfoId, thisTransportInfoType, thisLocationCode, thisTransportationRequired, thisTime);
            }
            clsPmsTransport thisDeparturePmsTransport = null;
            // The departure transport is built the same way as the arrival transport, but from
            // DepartureTransport.
            if (thisResGuest.DepartureTransport != null)
            {
                OperaReservation.TransportInfo thisTransportInfo = thisResGuest.DepartureTransport;
                string thisCarrierCode = thisTransportInfo.carrierCode;
                string thisTransportInfoId = thisTransportInfo.id;
                string thisLocationCode = thisTransportInfo.locationCode;
                DateTime thisTime = thisCompareDate;
                if (thisTransportInfo.timeSpecified) thisTime = thisTransportInfo.time;
                string thisTransportationRequired = thisTransportInfo.transportationRequired;
                string thisTransportInfoType = thisTransportInfo.type;
                thisDeparturePmsTransport = new clsPmsTransport(thisCarrierCode, thisTransportInfoId, thisTransportInfoType, thisLocationCode, thisTransportationRequired, thisTime);
            }
            DateTime thisPmsStartDate = thisCompareDate;
            // Without an InHouseTimeSpan, the start and end dates are thisCompareDate and the
            // duration is an empty string.
            string thisPmsDuration = "";
            DateTime thisPmsEndDate = thisCompareDate;
            if (thisResGuest.InHouseTimeSpan != null)
            {
                OperaReservation.TimeSpan thisTimeSpan = thisResGuest.InHouseTimeSpan;
                DateTime thisStartDate = thisTimeSpan.StartDate;
                // StartDate is taken as is; it has no Specified check like the time fields above.
                thisPmsStartDate = thisResGuest.InHouseTimeSpan.StartDate;
                // The duration text and the end date both come from helpers that read the same
                // span, so they agree with each other.
                thisPmsDuration = GetDurationFromTimeSpan(thisTimeSpan);
                thisPmsEndDate = GetEndDateFromTimeSpan(thisTimeSpan);
            }

            int thisPmsResGuestRph = thisResGuest.resGuestRPH;
            string thisOtherAgeQualifyingCode = thisResGuest.otherAgeQualifyingCode;
            clsPmsBookingGuest thisPmsBookingGuest = new clsPmsBookingGuest(thisAgeQualifyingCodeType, thisArrivalTime, thisDepartureTime, thisArrivalPmsTransport, thisDeparturePmsTransport, thisPmsStartDate, thisPmsEndDate, thisPmsDuration, thisOtherAgeQualifyingCode, thisPmsResGuestRph);
            // fetch comments
            if (thisResGuest.Comments != null && thisResGuest.Comments.Count() > 0)
            {
                // The list is only replaced when at least one comment exists; for a null or empty
                // source, PmsComments keeps whatever the constructor set.
                thisPmsBookingGuest.PmsComments = new List<clsPmsComment>();
                for (int i = 0; i < thisResGuest.Comments.Count(); i++)
                {
                    clsPmsComment thisPmsComment = GetPmsCommentFromReservationComment(thisResGuest.Comments[i]);
                    thisPmsBookingGuest.PmsComments.Add(thisPmsComment);
                }
                // Ties fall through the keys in order. For example, two comments with the same
                // OperaId are ordered by ExternalId, and then by CommentId.
                thisPmsBookingGuest.PmsComments = thisPmsBookingGuest.PmsComments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId).ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems).ToList();
            }
            // fetch guest counts
            if (thisResGuest.GuestCounts != null && thisResGuest.GuestCounts.GuestCount != null && thisResGuest.GuestCounts.GuestCount.Count() > 0)
            {
                // Both the GuestCounts wrapper and its inner GuestCount array must be non-null
                // before anything is read.
                thisPmsBookingGuest.GuestCounts = new List<clsPmsGuestCount>();
                GuestCount[] thisGuestCounts = thisResGuest.GuestCounts.GuestCount;
                // The count is taken once into i, and j walks the array from 0 to i-1.
                for (int i = thisGuestCounts.Count(), j = 0; j < i; j++)
                {
                    GuestCount thisGuestCount = thisGuestCounts[j];
                    clsPmsGuestCount thisPmsGuestCount = GetPmsGuestCountFromGuestCount(thisGuestCount);
                    thisPmsBookingGuest.GuestCounts.Add(thisPmsGuestCount);
                }
                // Counts are ordered by age code first. Entries with equal codes are split by the
                // other code, then by age, then by count.
                thisPmsBookingGuest.GuestCounts = thisPmsBookingGuest.GuestCounts.OrderBy(x => x.AgeQualifyingCode).ThenBy(x => x.OtherAgeQualifyingCode).ThenBy(x => x.Age).ThenBy(x => x.Count).ToList();
            }
            // fetch profiles
            if (thisResGuest.Profiles != null && thisResGuest.Profiles.Count() > 0)
            {
                // Profiles follow the same pattern: a new list is built only when the source array
                // has entries.
                thisPmsBookingGuest.PmsProfiles = new List<clsPmsProfile>();
                for (int i = 0; i < thisResGuest.Profiles.Count(); i++)
                {
                    Profile thisProfile = thisResGuest.Profiles[i];
                    clsPmsProfile thisPmsProfile = GetPmsProfileFromProfile(thisProfile);
                    thisPmsBookingGuest.PmsProfiles.Add(thisPmsProfile);
                }
                // Profiles are ordered by ID value, then ID type, then ID source, and finally by
                // the person's last name.
                thisPmsBookingGuest.PmsProfiles = thisPmsBookingGuest.PmsProfiles.OrderBy(x => x.PmsIdValue).ThenBy(x => x.PmsIdType).ThenBy(x => x.PmsIdSource).ThenBy(x => x.PersonLastName).ToList();
            }
            // fetch special requests
            if (thisResGuest.SpecialRequests != null && thisResGuest.SpecialRequests.Count() > 0)
            {
                thisPmsBookingGuest.PmsSpecialRequests = new List<clsPmsSpecialRequest>();
                for (int i = 0; i < thisResGuest.SpecialRequests.Count(); i++)
                {
                    SpecialRequest thisSpecialRequest = thisResGuest.SpecialRequests[i];
                    clsPmsSpecialRequest thisPmsSpecialRequest = GetPmsSpecialRequestFromSpecialRequest(thisSpecialRequest);
                    thisPmsBookingGuest.PmsSpecialRequests.Add(thisPmsSpecialRequest);
                }
                // Special requests are sorted by ID, then by code, then by their items.
                thisPmsBookingGuest.PmsSpecialRequests = thisPmsBookingGuest.PmsSpecialRequests.OrderBy(x => x.SpecialRequestId).ThenBy(x => x.SpecialRequestCode).ThenBy(x => x.SpecialRequestItems).ToList();
            }
            // A guest object is returned even when every optional part was missing, with the
            // defaults chosen above.
            return thisPmsBookingGuest;
        }

    }
}

/*
 * Converts Opera reservation web-service objects into the matching PmsAbstract clsPms* classes,
 * and builds or reads the Opera OGHeader. Each Get… method takes one Opera object and reads its
 * fields. Where a value is absent it substitutes a default: thisCompareDate for dates, -1, 0 or
 * empty text for numbers and strings, and unknown for optional booleans. It then passes the result
 * to a clsPms constructor. Nested objects go through the matching Get… method, so a restaurant
 * pulls in vectors, cuisines and addresses, and a rule schedule pulls in points schedules.
 * BuildReservationHeader fills a new header for outgoing calls, and the two
 * ReservationOGHeaderFromXml overloads deserialize one, returning null on any error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Xml;
using System.Xml.Serialization;


using PmsAbstract;





namespace OperaInterface
{
	public partial class clsOperaReservation : clsOperaBase
	{
		//====================================================================
		// Local public interface building the return classes
		//====================================================================
		public clsPmsPromotionDetails GetPmsPromotionDetailsFromPromotionDetails (OperaReservation.PromotionDetails thisPromotionDetails)
		{
			// When BookingDate is null, both start and end fall back to thisCompareDate and the
			// duration stays empty, so an absent booking window shows up as start equal to end
			// equal to that field.
			DateTime thisStartDate = thisCompareDate;
			string thisDuration = "";
			DateTime thisEndDate = thisCompareDate;
			if (thisPromotionDetails.BookingDate != null)
			{
				// Start comes straight from the span; end date and duration text come from
				// GetEndDateFromTimeSpan and GetDurationFromTimeSpan, the same helpers used for
				// the stay window and in GetPmsTimeSpanPointsFromTimeSpanPoints, so every span is
				// read the same way.
				OperaReservation.TimeSpan thisTime = thisPromotionDetails.BookingDate;
				thisStartDate = thisPromotionDetails.BookingDate.StartDate;
				thisDuration = GetDurationFromTimeSpan (thisTime);
				thisEndDate = GetEndDateFromTimeSpan (thisTime);
			}

			// The stay window is handled like the booking window; the "this" locals hold booking
			// values and the "that" locals hold stay values.
			DateTime thatStartDate = thisCompareDate;
			string thatDuration = "";
			DateTime thatEndDate = thisCompareDate;
			if (thisPromotionDetails.StayDate != null)
			{
				OperaReservation.TimeSpan thatTime = thisPromotionDetails.StayDate;
				thatStartDate = thisPromotionDetails.StayDate.StartDate;
				thatDuration = this.GetDurationFromTimeSpan (thatTime);
				thatEndDate = this.GetEndDateFromTimeSpan (thatTime);
			}
	
			// Argument order matters: booking start, end and duration come first, then stay start,
			// end and duration. Swapping the two groups would still compile but would mislabel the
			// windows.
			clsPmsPromotionDetails thisClass = new clsPmsPromotionDetails
				(thisPromotionDetails.PromotionCode,
				thisPromotionDetails.PromotionName,
				thisPromotionDetails.Resort,
				thisStartDate,
				thisEndDate,
				thisDuration,
				thatStartDate,
				thatEndDate,
				thatDuration,
				thisPromotionDetails.RateCode);

            return (thisClass);
        }


        /// <summary>
        /// Converts each of the five request lists item by item with its own Get… method. A null
        /// Opera array leaves the matching Pms list unassigned, while a present but empty array
        /// yields an empty list, so null and empty stay distinct. No sorting is done here, so items
        /// keep the order they arrived in.
        /// </summary>
        public clsPmsRequest GetPmsRequestFromGuestRequests(OperaReservation.GuestRequests thisRequest)
        {
            clsPmsRequest thisClass = new clsPmsRequest();
            if (thisRequest.Alerts != null)
            {
                // Indexing from 0 to Count() keeps the alerts in arrival order; comments,
                // features, specials and traces below follow the same pattern.
                int thisCount = thisRequest.Alerts.Count();
                thisClass.PmsAlerts = new List<clsPmsAlert>();
                for (int i = 0; i < thisCount; i++)
                {
                    clsPmsAlert thatClass = this.GetPmsAlertFromReservationAlert(thisRequest.Alerts[i]);
                    thisClass.PmsAlerts.Add(thatClass);
                }
            }

            if (thisRequest.Comments != null)
            {
                int thisCount = thisRequest.Comments.Count();
                thisClass.PmsComments = new List<clsPmsComment>();
                for (int i = 0; i < thisCount; i++)
                {
                    clsPmsComment thatClass = this.GetPmsCommentFromReservationComment(thisRequest.Comments[i]);
                    thisClass.PmsComments.Add(thatClass);
                }
            }

            if (thisRequest.Features != null)
            {
                int thisCount = thisRequest.Features.Count();
                thisClass.PmsFeatures = new List<clsPmsFeature>();
                for (int i = 0; i < thisCount; i++)
                {
                    clsPmsFeature thatClass = this.GetPmsFeatureFromRoomFeature(thisRequest.Features[i]);
                    thisClass.PmsFeatures.Add(thatClass);
                }
            }

            if (thisRequest.Specials != null)
            {
                int thisCount = thisRequest.Specials.Count();
                thisClass.PmsSpecialRequests = new List<clsPmsSpecialRequest>();
                for (int i = 0; i < thisCount; i++)
                {
                    clsPmsSpecialRequest thatClass = this.GetPmsSpecialRequestFromSpecialRequest(thisRequest.Specials[i]);
                    thisClass.PmsSpecialRequests.Add(thatClass);
                }
            }

            if (thisRequest.Traces != null)
            {
                int thisCount = thisRequest.Traces.Count();
                thisClass.PmsTraces = new List<clsPmsTrace>();
                for (int i = 0; i < thisCount; i++)
                {
                    clsPmsTrace thatClass = this.GetPmsTraceFromReservationTrace(thisRequest.Traces[i]);
                    thisClass.PmsTraces.Add(thatClass);
                }
            }

            return (thisClass);
        }


        /// <summary>
        /// Each optional field falls back when its XmlSerializer Specified flag is false. Dates
        /// fall back to thisCompareDate, points to -1.0 and the rule schedule to null.
        /// </summary>
        public clsPmsRequiredPointsInfo GetPmsRequiredPointsInfoFromRequiredPointsInfo(OperaReservation.RequiredPointsInfo thisRequiredPointsInfo)
        {
            DateTime thisBeginDate = thisCompareDate;
            if (thisRequiredPointsInfo.PointsBeginDateSpecified)
                thisBeginDate = thisRequiredPointsInfo.PointsBeginDate;

            DateTime thisEndDate = thisCompareDate;
            if (thisRequiredPointsInfo.PointsEndDateSpecified)
                thisEndDate = thisRequiredPointsInfo.PointsEndDate;

            // -1.0 marks points that were not sent, so it cannot be confused with a sent value of
            // 0, which is kept as 0.
            double thisPointsRequired = -1.0;
            if (thisRequiredPointsInfo.PointsRequiredSpecified)
                thisPointsRequired = thisRequiredPointsInfo.PointsRequired;

            clsPmsRuleSchedule thisRuleSchedule = null;
            if (thisRequiredPointsInfo.RuleSchedule != null)
                thisRuleSchedule = this.GetPmsRuleScheduleFromRuleSchedule(thisRequiredPointsInfo.RuleSchedule);

            clsPmsRequiredPointsInfo thisClass = new clsPmsRequiredPointsInfo(thisBeginDate, thisEndDate, thisPointsRequired, thisRuleSchedule);
            return (thisClass);
        }


        public clsPmsRestaurantsTypeRestaurantCuisine GetPmsRestaurantsTypeRestaurantCuisineFromRestaurantsTypeRestaurantCuisine(OperaReservation.RestaurantsTypeRestaurantCuisine thisRestaurantsTypeRestaurantCuisine)
        {
            // Code and description are passed to the constructor exactly as read, with no trimming
            // or defaults.
            string thisCode = thisRestaurantsTypeRestaurantCuisine.Code;
            string thisDescription = thisRestaurantsTypeRestaurantCuisine.Description;
            clsPmsRestaurantsTypeRestaurantCuisine thisClass = new clsPmsRestaurantsTypeRestaurantCuisine(thisCode, thisDescription);
            return (thisClass);
        }


        /// <summary>
        /// Builds a restaurant from its position, name, capacities and meal flags, then attaches
        /// description, cuisine and contact lists. Capacities stay as the strings received. Each
        /// list is created only when its Opera array is non-null and has entries. An empty array
        /// therefore leaves the property unassigned instead of holding an empty list, unlike
        /// GetPmsRequestFromGuestRequests.
        /// </summary>
        public clsPmsRestaurantsTypeRestaurant GetPmsRestaurantsTypeRestaurantFromRestaurantsTypeRestaurant(OperaReservation.RestaurantsTypeRestaurant thisRestaurantsTypeRestaurant)
        {
            clsPmsVector thisClassVector = null;
            // RelativePosition is optional; when it is null the vector stays null instead of being
            // built with neither direction nor distance.
            if (thisRestaurantsTypeRestaurant.RelativePosition != null)
                thisClassVector = this.GetPmsVectorFromVector(thisRestaurantsTypeRestaurant.RelativePosition);

            string thisRestaurantName = thisRestaurantsTypeRestaurant.RestaurantName;
            string thisMaxSeatingCapacity = thisRestaurantsTypeRestaurant.MaxSeatingCapacity;
            string thisMaxSingleParty = thisRestaurantsTypeRestaurant.MaxSingleParty;

            // Each meal flag is tri-state. Specified false (element absent) gives unknown;
            // otherwise the bool picks yes or no. For example, Specified true with OfferBreakfast
            // false gives no, not unknown. Lunch, dinner and brunch below work the same way.
            clsPmsBase.yesUnknownNoType thisOfferBreakfast = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRestaurantsTypeRestaurant.OfferBreakfastSpecified)
            {
                if (thisRestaurantsTypeRestaurant.OfferBreakfast)
                    thisOfferBreakfast = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisOfferBreakfast = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType thisOfferLunch = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRestaurantsTypeRestaurant.OfferLunchSpecified)
            {
                if (thisRestaurantsTypeRestaurant.OfferLunch)
                    thisOfferLunch = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisOfferLunch = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType thisOfferDinner = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRestaurantsTypeRestaurant.OfferDinnerSpecified)
            {
                if (thisRestaurantsTypeRestaurant.OfferDinner)
                    thisOfferDinner = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisOfferDinner = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType thisOfferBrunch = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRestaurantsTypeRestaurant.OfferBrunchSpecified)
            {
                if (thisRestaurantsTypeRestaurant.OfferBrunch)
                    thisOfferBrunch = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisOfferBrunch = clsPmsBase.yesUnknownNoType.no;
            }

            // After the vector, name and two capacity strings, the flags go in breakfast, lunch,
            // dinner, brunch order.
            clsPmsRestaurantsTypeRestaurant thisClass = new clsPmsRestaurantsTypeRestaurant
                (thisClassVector,
                thisRestaurantName,
                thisMaxSeatingCapacity,
                thisMaxSingleParty,
                thisOfferBreakfast,
                thisOfferLunch,
                thisOfferDinner,
                thisOfferBrunch);

            if (thisRestaurantsTypeRestaurant.RestaurantDescription != null && thisRestaurantsTypeRestaurant.RestaurantDescription.Count() > 0)
            {
                thisClass.RestaurantDescription = new List<string>();
                int thisCount = thisRestaurantsTypeRestaurant.RestaurantDescription.Count();
                for (int i = 0; i < thisCount; i++)
                {
                    // GetStringFromParagraph flattens each description paragraph from its parallel
                    // ItemsElementName and Items arrays into one string. This gives one list entry
                    // per paragraph, in order.
                    string thisDescription = this.GetStringFromParagraph(thisRestaurantsTypeRestaurant.RestaurantDescription[i].ItemsElementName, thisRestaurantsTypeRestaurant.RestaurantDescription[i].Items);
                    thisClass.RestaurantDescription.Add(thisDescription);
                }
            }


            if (thisRestaurantsTypeRestaurant.Cuisines != null && thisRestaurantsTypeRestaurant.Cuisines.Count() > 0)
            {
                thisClass.Cuisines = new List<clsPmsRestaurantsTypeRestaurantCuisine>();
                int thisCount = thisRestaurantsTypeRestaurant.Cuisines.Count();
                for (int i = 0; i < thisCount; i++)
                {
                    // Each cuisine goes through the code/description converter above, keeping
                    // arrival order.
                    clsPmsRestaurantsTypeRestaurantCuisine thisCuisine = this.GetPmsRestaurantsTypeRestaurantCuisineFromRestaurantsTypeRestaurantCuisine(thisRestaurantsTypeRestaurant.Cuisines[i]);
                    thisClass.Cuisines.Add(thisCuisine);
                }
            }


            if (thisRestaurantsTypeRestaurant.RestaurantContacts != null && thisRestaurantsTypeRestaurant.RestaurantContacts.Count() > 0)
            {
                thisClass.RestaurantContacts = new List<clsPmsAddress>();
                int thisCount = thisRestaurantsTypeRestaurant.RestaurantContacts.Count();
                for (int i = 0; i < thisCount; i++)
                {
                    // Contacts use the general address converter, so each one becomes a
                    // clsPmsAddress.
                    clsPmsAddress thisContact =
                        this.GetPmsAddressFromAddress(thisRestaurantsTypeRestaurant.RestaurantContacts[i]);
                    thisClass.RestaurantContacts.Add(thisContact);
                }
            }

            return (thisClass);
        }


        public clsPmsRuleSchedule GetPmsRuleScheduleFromRuleSchedule(OperaReservation.RuleSchedule thisRuleSchedule)
        {
            // Description is dereferenced without a null test, so the rule schedule must carry a
            // Description or this line throws NullReferenceException before any points schedule is
            // read.
            clsPmsRuleSchedule thisClass = new clsPmsRuleSchedule(thisRuleSchedule.Code, this.GetCommentDataFromItem(thisRuleSchedule.Description.Item));
            
            if (thisRuleSchedule.PointsSchedule != null && thisRuleSchedule.PointsSchedule.Count() > 0)
            {
                thisClass.PointsSchedule = new List<clsPmsPointsSchedule>();
                int thisCount = thisRuleSchedule.PointsSchedule.Count();
                for (int i = 0; i < thisCount; i++)
                {
                    // Schedules are converted in arrival order. The sort that follows replaces the
                    // list, ordering it by begin date, then end date, then points required.
                    // Because OrderBy is stable, entries equal on all three keys keep their
                    // arrival order. For example, entries beginning in March and in January come
                    // out with January first whatever the input order.
                    OperaReservation.PointsSchedule thisScheduleThing = thisRuleSchedule.PointsSchedule[i];
                    clsPmsPointsSchedule theSchedule = GetPmsPointsScheduleFromPointsSchedule(thisScheduleThing);
                    thisClass.PointsSchedule.Add(theSchedule);
                }

                // Now we need to sort these into order
                thisClass.PointsSchedule = thisClass.PointsSchedule
                    .OrderBy(x => x.BeginDate)
                    .ThenBy(x => x.EndDate)
                    .ThenBy(x => x.PointsRequired)
                    .ToList();
            }

            return (thisClass);
        }

        /// <summary>
        /// Builds a share reservation from its optional profile and guarantee, then fills guest
        /// counts and unique IDs, each sorted. The primary flag is passed through without a
        /// Specified test, and the per-room flag starts as unknown.
        /// </summary>
        public clsPmsShareReservation GetPmsShareReservationFromShareReservation(OperaReservation.ShareReservation thisShareReservation)
        {
            clsPmsProfile thisClassProfile = null;
            if (thisShareReservation.Profile != null)
                thisClassProfile = GetPmsProfileFromProfile(thisShareReservation.Profile);

            clsPmsGuarantee thisClassGuarantee = null;
            if (thisShareReservation.ReservationGuarantee != null)
                thisClassGuarantee = GetPmsGuaranteeFromGuarantee(thisShareReservation.ReservationGuarantee);

            clsPmsShareReservation thisShareReservationClass =
                new clsPmsShareReservation(thisClassProfile, thisClassGuarantee, thisShareReservation.primary, clsPmsBase.yesUnknownNoType.unknown);

            if (thisShareReservation.GuestCounts != null)
            {
                // Guest counts are processed only when the inner array has entries. A GuestCounts
                // wrapper with none leaves GuestCounts and GuestCountsIsPerRoom as the constructor
                // set them.
                if (thisShareReservation.GuestCounts.GuestCount != null && thisShareReservation.GuestCounts.GuestCount.Count() > 0)
                {
                    // isPerRoom is trusted only when isPerRoomSpecified is true; otherwise the
                    // flag stays unknown.
                    thisShareReservationClass.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.unknown;
                    if (thisShareReservation.GuestCounts.isPerRoomSpecified)
                    {
                        if (thisShareReservation.GuestCounts.isPerRoom)
                            thisShareReservationClass.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.yes;
                        else
                            thisShareReservationClass.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.no;
                    }

                    thisShareReservationClass.GuestCounts = new List<clsPmsGuestCount>();
                    int thisGuestCount = thisShareReservation.GuestCounts.GuestCount.Count();
                    for (int i = 0; i < thisGuestCount; i++)
                    {
                        // Counts are converted in arrival order. The sort after the loop orders
                        // them by AgeQualifyingCode, then OtherAgeQualifyingCode, then Age, then
                        // Count, and ties keep arrival order.
                        OperaReservation.GuestCount thisOperaGuestCount = thisShareReservation.GuestCounts.GuestCount[i];
                        clsPmsGuestCount thisClassGuestCount = this.GetPmsGuestCountFromGuestCount(thisOperaGuestCount);
                        
                        thisShareReservationClass.GuestCounts.Add(thisClassGuestCount);
                    }

                    // now we need to sort again
                    thisShareReservationClass.GuestCounts = thisShareReservationClass.GuestCounts
                        .OrderBy(x => x.AgeQualifyingCode)
                        .ThenBy(x => x.OtherAgeQualifyingCode)
                        .ThenBy(x => x.Age)
                        .ThenBy(x => x.Count)
                        .ToList();
                }
            }

            if (thisShareReservation.UniqueIDList != null && thisShareReservation.UniqueIDList.Count() > 0)
            {
                int thisUniqueIDCount = thisShareReservation.UniqueIDList.Count();
                thisShareReservationClass.UniqueIDs = new List<clsPmsUniqueId>();
                for (int i = 0; i < thisUniqueIDCount; i++)
                {
                    // IDs are converted in arrival order and then sorted by Source, then
                    // UniqueIdType, then Value, so the final order depends on those keys rather
                    // than on input order.
                    OperaReservation.UniqueID thisOperaUniqueId = thisShareReservation.UniqueIDList[i];
                    clsPmsUniqueId thisClassUniqueId = this.GetPmsUniqueIdFromUniqueID(thisOperaUniqueId);

                    thisShareReservationClass.UniqueIDs.Add(thisClassUniqueId);
                }

                // now we need to sort again
                thisShareReservationClass.UniqueIDs = thisShareReservationClass.UniqueIDs
                    .OrderBy(x => x.Source)
                    .ThenBy(x => x.UniqueIdType)
                    .ThenBy(x => x.Value)
                    .ToList();
            }

            return (thisShareReservationClass);
        }


        public clsPmsSpecialRequest GetPmsSpecialRequestFromSpecialRequest(OperaReservation.SpecialRequest thisSpecial)
        {
            // The request code is passed as read. The id falls back to -1.0 when
            // SpecialRequestIdSpecified is false.
            string thisRequestCode = thisSpecial.requestCode;
            double thisSpecialRequestId = -1.0;
            if (thisSpecial.SpecialRequestIdSpecified)
                if (thisSpecial.SpecialRequestIdSpecified)
                    thisSpecialRequestId = thisSpecial.SpecialRequestId;

            // The description is the request's paragraph content flattened by
            // GetStringFromParagraph.
            string thisDescription = this.GetStringFromParagraph(thisSpecial.ItemsElementName, thisSpecial.Items);

            clsPmsSpecialRequest thisClass = new clsPmsSpecialRequest(thisSpecialRequestId, thisRequestCode, thisDescription);
            return (thisClass);
        }


        public clsPmsStayHistory GetPmsStayHistoryFromStayHistoryData(OperaReservation.StayHistoryData thisStayHistory)
        {
            // Defaults when values are absent: thisCompareDate for the last stay and 0 for the
            // stay count.
            DateTime thisLastStay = thisCompareDate;
            if (thisStayHistory.LastStaySpecified)
                thisLastStay = thisStayHistory.LastStay;

            int thisNumberOfStays = 0;
            if (thisStayHistory.TotalNumberOfStaysSpecified)
                thisNumberOfStays = Convert.ToInt32(thisStayHistory.TotalNumberOfStays);

            double thisLastRateAmount = 0.0;
            string thisRateCurrencyCode = "";
            // Amount and currency come from the same LastRate element. When it is null, the amount
            // is 0.0 and the currency is empty.
            if (thisStayHistory.LastRate != null)
            {
                thisLastRateAmount = thisStayHistory.LastRate.Value;
                thisRateCurrencyCode = thisStayHistory.LastRate.currencyCode;
            }

            clsPmsStayHistory thisClass = new clsPmsStayHistory
                (thisLastStay,
                thisNumberOfStays,
                thisStayHistory.LastRoomNumber,
                thisLastRateAmount,
                thisRateCurrencyCode);

            return (thisClass);
        }


        public clsPmsTimeSpanPoints GetPmsTimeSpanPointsFromTimeSpanPoints(OperaReservation.TimeSpanPoints thisTimeSpanPoints)
        {
            // Points is copied with no Specified check. Only the date span is optional; without
            // it, start and end are thisCompareDate and the duration is empty.
            int thePoints = thisTimeSpanPoints.Points;
            DateTime theStartDate = thisCompareDate;
            DateTime theEndDate = thisCompareDate;
            string theDuration = "";
            if (thisTimeSpanPoints.Dates != null)
            {
                OperaReservation.TimeSpan thisTime = thisTimeSpanPoints.Dates;
                theStartDate = thisTime.StartDate;
                theEndDate = GetEndDateFromTimeSpan(thisTime);
                theDuration = GetDurationFromTimeSpan(thisTime);
            }

            clsPmsTimeSpanPoints thisClass = new clsPmsTimeSpanPoints(thePoints, theStartDate, theEndDate, theDuration);
            return (thisClass);
        }

        public clsPmsTrace GetPmsTraceFromReservationTrace(OperaReservation.ReservationTrace thisTrace)
        {
            // The trace id falls back to 0.0, not -1 as for special requests, so an absent id and
            // an id of 0 look the same to callers.
            double thisTraceId = 0.0;
            if (thisTrace.TraceIdSpecified)
                thisTraceId = thisTrace.TraceId;

            string thisDepartment = thisTrace.department;
            string thisResolvedBy = thisTrace.ResolvedBy;

            // resolved is tri-state: unknown when resolvedSpecified is false, otherwise yes or no
            // from the bool.
            clsPmsBase.yesUnknownNoType thisResolved = clsPmsBase.yesUnknownNoType.unknown;
            if (thisTrace.resolvedSpecified)
            {
                if (thisTrace.resolved)
                    thisResolved = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisResolved = clsPmsBase.yesUnknownNoType.no;
            }

            DateTime thisResolvedOn = thisCompareDate;
            if (thisTrace.ResolvedOnSpecified)
                thisResolvedOn = thisTrace.ResolvedOn;

            DateTime thisTraceDate = thisCompareDate;
            if (thisTrace.TraceDateSpecified)
                thisTraceDate = thisTrace.TraceDate;

            // Trace date and trace time arrive as separate values, each with its own Specified
            // flag and thisCompareDate fallback; they are not merged here.
            DateTime thisTraceTime = thisCompareDate;
            if (thisTrace.TraceTimeSpecified)
                thisTraceTime = thisTrace.TraceTime;

            // The trace text is the paragraph content flattened by GetStringFromParagraph.
            string thisTheTrace = this.GetStringFromParagraph(thisTrace.ItemsElementName, thisTrace.Items);

            // In the constructor, the trace text sits between the resolved flag and the three
            // dates: resolved-on, trace date, trace time.
            clsPmsTrace thisClass = new clsPmsTrace
                (thisTraceId,
                thisDepartment,
                thisResolvedBy,
                thisResolved,
                thisTheTrace,
                thisResolvedOn,
                thisTraceDate,
                thisTraceTime);
            return (thisClass);
        }

        public clsPmsUniqueId GetPmsUniqueIdFromUniqueID(OperaReservation.UniqueID thisUniqueID)
        {
            string thisSource = thisUniqueID.source;
            // Only the type goes through a mapping, GetPmsUniqueID; source and value are passed as
            // read.
            clsPmsBase.pmsUniqueIDType thisUniqueIdType = this.GetPmsUniqueID(thisUniqueID.type);
            string thisUniqueIdValue = thisUniqueID.Value;
            clsPmsUniqueId thisClass = new clsPmsUniqueId(thisSource, thisUniqueIdType, thisUniqueIdValue);
            return (thisClass);
        }


        /// <summary>
        /// The runtime type of Item decides which one of the three result slots is filled: number,
        /// date or text. The others keep their defaults of -1, thisCompareDate and empty. A null
        /// Item leaves all defaults, and thisValueType is always passed as empty.
        /// </summary>
        public clsPmsUserDefinedValue GetPmsUserDefinedValueFromUserDefinedValue(OperaReservation.UserDefinedValue thisUserDefinedValue)
        {
            string thisValueName = thisUserDefinedValue.valueName;
            string thisValueType = "";
            decimal thisAsNumber = -1.0M;
            DateTime thisAsDate = thisCompareDate;
            string thisAsString = "";

            object thisTestObj = thisUserDefinedValue.Item;
            if (thisTestObj != null)
            {
                // The type name is lowercased and cut after its last dot, so System.Decimal gives
                // "decimal", System.DateTime gives "datetime" and System.String gives "string". A
                // name that matches no case leaves all defaults.
                string thisTestObjString = thisTestObj.GetType().ToString().ToLower();
                int thisLastDot = thisTestObjString.LastIndexOf(".");
                thisTestObjString = thisTestObjString.Substring(thisLastDot + 1).ToLower();

                switch (thisTestObjString)
                {
                    case ("system.decimal"):
                    case ("decimal"):
                        thisAsNumber = (decimal)thisTestObj;
                        break;
                    case ("system.datetime"):
                    case ("datetime"):
                        thisAsDate = (DateTime)thisTestObj;
                        break;
                    case ("system.string"):
                    case ("string"):
                        string thisString = (string)thisTestObj;
                        // A non-empty string is trimmed; null or empty keeps the empty default.
                        if (thisString != null && thisString != "")
                            thisAsString = thisString.Trim();
                        break;
                    case ("text"):
                        OperaReservation.Text thisText = (OperaReservation.Text)thisTestObj;
                        if (thisText.Value != null && thisText.Value != "")
                            thisAsString = thisText.Value.Trim();
                        break;
                    case ("textelement"):
                    case ("textelement[]"):
                        OperaReservation.TextElement[] theseThings = (OperaReservation.TextElement[])thisTestObj;
                        // Each element whose trimmed value is non-empty is appended followed by CR
                        // LF. So elements "  a ", "" and "b" give "a\r\nb\r\n", with a trailing
                        // line break, and whitespace-only elements are dropped.
                        int thisCount = theseThings.Count();
                        for (int i = 0; i < thisCount; i++)
                        {
                            OperaReservation.TextElement thisTextElement = theseThings[i];
                            if (thisTextElement.Value != null && thisTextElement.Value != "")
                            {
                                string thatTextElement = thisTextElement.Value.Trim();
                                if (thatTextElement != "")
                                    thisAsString += thatTextElement + "\r\n";
                            }
                        }
                        break;
                }
            }

            clsPmsUserDefinedValue thisClass = new clsPmsUserDefinedValue(thisValueName, thisValueType, thisAsNumber, thisAsDate, thisAsString);
            return (thisClass);
        }

        public clsPmsVectorDirection GetPmsVectorDirectionFromVectorDirection(OperaReservation.VectorDirection thisVectorDirection)
        {
            // The direction is mapped through GetPmsVectorDirectionType, and otherVectorDirection
            // is kept alongside it as free text.
            clsPmsBase.pmsVectorDirectionType thisVectorDirectionType = this.GetPmsVectorDirectionType(thisVectorDirection.vectorDirection);
            string thisExtVectorDirection = thisVectorDirection.otherVectorDirection;
            clsPmsVectorDirection thisClass = new clsPmsVectorDirection(thisVectorDirectionType, thisExtVectorDirection);
            return (thisClass);
        }

        public clsPmsVectorDistance GetPmsVectorDistanceFromVectorDistance(OperaReservation.VectorDistance thisVectorDistance)
        {
            // The unit is mapped through GetPmsDistanceUnitType, with otherDistanceUnit kept as
            // text; Value is the distance itself.
            clsPmsBase.pmsDistanceUnitType thisDirectionUnitType = this.GetPmsDistanceUnitType(thisVectorDistance.distanceUnit);
            string thisExtDirectionUnitType = thisVectorDistance.otherDistanceUnit;
            double thisDirectionFromHotel = thisVectorDistance.Value;
            clsPmsVectorDistance thisClass = new clsPmsVectorDistance(thisDirectionUnitType, thisExtDirectionUnitType, thisDirectionFromHotel);
            return (thisClass);
        }

        public clsPmsVector GetPmsVectorFromVector(OperaReservation.Vector thisVector)
        {
            // Direction and distance are each optional and stay null when absent, so a vector can
            // carry either, both or neither.
            clsPmsVectorDirection thisDirection = null;
            if (thisVector.Direction != null)
                thisDirection = this.GetPmsVectorDirectionFromVectorDirection(thisVector.Direction);

            clsPmsVectorDistance thisDistance = null;
            if (thisVector.Distance != null)
                thisDistance = this.GetPmsVectorDistanceFromVectorDistance(thisVector.Distance);

            clsPmsVector thisClass = new clsPmsVector(thisDirection, thisDistance);
            return (thisClass);
        }


        //====================================================================
        // Local public interface building the return TYPES
        //====================================================================
        public OperaReservation.OGHeader BuildReservationHeader(string UserName, string UserPassword, string Domain)
        {
            // ok, now the header
            OperaReservation.OGHeader thisOGHeader = new OperaReservation.OGHeader();

            // Each nested object is created here before the assignments below reach into it.
            thisOGHeader.Authentication = new OperaReservation.OGHeaderAuthentication();
            thisOGHeader.Authentication.UserCredentials = new OperaReservation.OGHeaderAuthenticationUserCredentials();
            thisOGHeader.Origin = new OperaReservation.EndPoint();
            thisOGHeader.Destination = new OperaReservation.EndPoint();

            // Each header gets its transaction id from GetTransactionId; the primary language id
            // is fixed to "E".
            thisOGHeader.transactionID = GetTransactionId("", "OperaHeader");
            thisOGHeader.primaryLangID = "E";

            // XmlSerializer writes timeStamp only when timeStampSpecified is true, so both are
            // set. The value is local time from DateTime.Now.
            thisOGHeader.timeStampSpecified = true;
            thisOGHeader.timeStamp = DateTime.Now;

            // Credentials are copied as given. Origin is marked as a WEB system and destination as
            // the PMS, both with the KIOSK entity id.
            thisOGHeader.Authentication.UserCredentials.UserName = UserName;
            thisOGHeader.Authentication.UserCredentials.UserPassword = UserPassword;
            thisOGHeader.Authentication.UserCredentials.Domain = Domain;
            thisOGHeader.Origin.entityID = "KIOSK";
            thisOGHeader.Origin.systemType = "WEB";
            thisOGHeader.Destination.entityID = "KIOSK";
            thisOGHeader.Destination.systemType = "PMS";

            return (thisOGHeader);
        }

        /// <summary>
        /// Deserializes an OGHeader from a reader the caller has created, so the caller's reader
        /// settings apply. Any exception is caught and passed to GetGeneralUsefulErrorData, and the
        /// method returns null, so callers must check for null.
        /// </summary>
        public OperaReservation.OGHeader ReservationOGHeaderFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(OperaReservation.OGHeader));
                OperaReservation.OGHeader thisHeader = (OperaReservation.OGHeader)serializer.Deserialize(thisReader);
                return (thisHeader);
            }
            catch (Exception err)
            {
                string strError = GetGeneralUsefulErrorData(err);
                return (null); // keep visual studio happy
            }
        }

        /// <summary>
        /// Works like the reader overload but starts from a string. The text is wrapped in a
        /// StringReader and an XmlTextReader that ignores DTDs and has no XmlResolver, so no
        /// external entities are fetched. Any failure returns null.
        /// </summary>
        public OperaReservation.OGHeader ReservationOGHeaderFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisXmlReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                XmlSerializer serializer = new XmlSerializer(typeof(OperaReservation.OGHeader));
                OperaReservation.OGHeader thisHeader = (OperaReservation.OGHeader)serializer.Deserialize(thisXmlReader);
                return (thisHeader);
            }
            catch (Exception err)
            {
                string strError = GetGeneralUsefulErrorData(err);
                return (null); // keep visual studio happy
            }
        }
    }

}

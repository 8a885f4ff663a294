/*
 * Converts one Opera reservation room stay into the PMS-neutral clsPmsBookingRoomNight. Each
 * single optional element is mapped first, through its own Get...From... helper on this partial
 * class and only when the element is present. Those results go into the constructor together with
 * dates, money and tri-state flags. Repeated elements are then converted one item at a time, in
 * source order, and assigned to list properties of the built object. Absent values fall back to
 * null, zero with an empty currency code, unknown flags, or thisCompareDate for the dates.
 */
using System;
using System.Xml.Serialization;
using PmsAbstract;
using System.Linq;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        /// <summary>
        /// Builds and returns a new room night from the given stay. The stay itself is dereferenced
        /// without a guard, so it must not be null. The nested helpers are called only for non-null
        /// elements, so this method never passes them a null source.
        /// </summary>
        public clsPmsBookingRoomNight GetPmsBookingRoomNightFromRoomStay(OperaReservation.RoomStay thisRoomStay)
        {
            // Each optional single object starts as null and is replaced only when its source
            // element exists. When an element is missing, the constructor receives null for that
            // slot; this applies to the hotel contact, extended info, daily charges, cancel term,
            // GDS pricing, award info, payment, guarantee and hotel reference.
            clsPmsHotelContact thisPmsHotelContact = null;
            if (thisRoomStay.HotelContact != null)
            {
                thisPmsHotelContact = GetPmsHotelContactFromHotelContact(thisRoomStay.HotelContact);
            }

            clsPmsExtendedHotelInfo thisPmsExtendedHotelInfo = null;
            if (thisRoomStay.HotelExtendedInformation != null)
            {
                thisPmsExtendedHotelInfo = GetPmsExtendedHotelInfoFromExtendedHotelInfo(thisRoomStay.HotelExtendedInformation);
            }

            // The Specified flag separates an absent attribute from an explicit false. If
            // isAlternateSpecified is false, the result stays unknown whatever isAlternate holds.
            // If it is specified and true, the result is yes; if specified and false, the result
            // is no.
            clsPmsBase.yesUnknownNoType thisPmsYesNo = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRoomStay.isAlternateSpecified == true)
            {
                if (thisRoomStay.isAlternate == true)
                {
                    thisPmsYesNo = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    thisPmsYesNo = clsPmsBase.yesUnknownNoType.no;
                }
            }

            clsPmsDailyChargeList thisPmsDailyChargeList = null;
            if (thisRoomStay.ExpectedCharges != null)
            {
                thisPmsDailyChargeList = GetPmsDailyChargeListFromDailyChargeList(thisRoomStay.ExpectedCharges);
            }

            // An absent CurrentBalance yields a value of 0 and an empty currency code. A present
            // one has both its Value and currencyCode copied as given.
            double thisCurrentBalanceValue = 0;
            string thisCurrentBalanceCurrencyCode = "";
            if (thisRoomStay.CurrentBalance != null)
            {
                thisCurrentBalanceValue = thisRoomStay.CurrentBalance.Value;
                thisCurrentBalanceCurrencyCode = thisRoomStay.CurrentBalance.currencyCode;
            }

            // The stay total follows the same rule as the balance: 0 and an empty code when Total
            // is missing, otherwise both fields are copied.
            double thisTotalValue = 0;
            string thisTotalCurrencyCode = "";
            if (thisRoomStay.Total != null)
            {
                thisTotalValue = thisRoomStay.Total.Value;
                thisTotalCurrencyCode = thisRoomStay.Total.currencyCode;
            }

            clsPmsCancelTerm thisPmsCancelTerm = null;
            if (thisRoomStay.CancelTerm != null)
            {
                thisPmsCancelTerm = GetPmsCancelTermFromCancelTerm(thisRoomStay.CancelTerm);
            }

            clsPmsGdsTotalPricing thisPmsGdsTotalPricing = null;
            if (thisRoomStay.GdsTotalPricing != null)
            {
                thisPmsGdsTotalPricing = GetPmsGdsTotalPricingFromGdsTotalPricing(thisRoomStay.GdsTotalPricing);
            }

            clsPmsMemberAwardInfo thisPmsMemberAwardInfo = null;
            if (thisRoomStay.MemberAwardInfo != null)
            {
                thisPmsMemberAwardInfo = GetPmsMemberAwardInfoFromMemberAwardInfo(thisRoomStay.MemberAwardInfo);
            }

            clsPmsPayment thisPmsPayment = null;
            if (thisRoomStay.Payment != null)
            {
                thisPmsPayment = GetPmsPaymentFromPayment(thisRoomStay.Payment);
            }

            // Both dates default to thisCompareDate, so a stay without a TimeSpan gets the same
            // start and end date, both equal to thisCompareDate.
            DateTime thisPmsStartDate = thisCompareDate;
            string thisPmsDuration = "";
            DateTime thisPmsEndDate = thisCompareDate;

            if (thisRoomStay.TimeSpan != null)
            {
                OperaReservation.TimeSpan thisTimeSpan = thisRoomStay.TimeSpan;

                // The start date replaces the default only through this check; otherwise
                // thisCompareDate is kept as the start.
                if (thisTimeSpan.StartDate != null)
                {
                    thisPmsStartDate = thisTimeSpan.StartDate;
                }

                // The end date comes from GetEndDateFromTimeSpan, which receives the whole span.
                // Its result replaces the default whenever a TimeSpan exists.
                thisPmsEndDate = GetEndDateFromTimeSpan(thisTimeSpan);

                thisPmsDuration = GetDurationFromTimeSpan(thisTimeSpan);
            }

            clsPmsGuarantee thisPmsGuarantee = null;
            if (thisRoomStay.Guarantee != null)
            {
                thisPmsGuarantee = GetPmsGuaranteeFromGuarantee(thisRoomStay.Guarantee);
            }

            clsPmsHotelReference thisPmsHotelReference = null;
            if (thisRoomStay.HotelReference != null)
            {
                thisPmsHotelReference = GetPmsHotelReferenceFromHotelReference(thisRoomStay.HotelReference);
            }

            // Positional arguments must match the constructor's order. The alternate flag is
            // passed as the first tri-state, and the second tri-state is always passed as unknown
            // here. Collection properties are not constructor arguments; they are filled below.
            clsPmsBookingRoomNight thisPmsBookingRoomNight = new clsPmsBookingRoomNight(
                                thisPmsStartDate,
                                thisPmsEndDate,
                                thisPmsDailyChargeList,
                                thisPmsGuarantee,
                                thisPmsHotelContact,
                                thisPmsExtendedHotelInfo,
                                thisPmsHotelReference,
                                thisPmsCancelTerm,
                                thisPmsMemberAwardInfo,
                                thisPmsPayment,
                                thisPmsYesNo,
                                clsPmsBase.yesUnknownNoType.unknown,
                                thisCurrentBalanceValue,
                                thisCurrentBalanceCurrencyCode,
                                thisTotalValue,
                                thisTotalCurrencyCode,
                                thisPmsGdsTotalPricing);

            // For this block and the next five, the list is created whenever the source array is
            // non-null. An empty source therefore still produces an empty list rather than leaving
            // the property untouched. Entries are appended one per source item, in the source's
            // index order.
            if (thisRoomStay.CancelPenalties != null)
            {
                int countCancelPenalties = thisRoomStay.CancelPenalties.Count();

                thisPmsBookingRoomNight.CancelPenalties = new System.Collections.Generic.List<clsPmsCancelPenalty>();

                for (int i = 0; i < countCancelPenalties; i++)
                {
                    // Each penalty is converted independently by its helper; the items do not
                    // depend on each other.
                    OperaReservation.CancelPenalty thisCancelPenalty = thisRoomStay.CancelPenalties[i];
                    clsPmsCancelPenalty thisPmsCancelPenalty = GetPmsCancelPenaltyFromCancelPenalty(thisCancelPenalty);
                    thisPmsBookingRoomNight.CancelPenalties.Add(thisPmsCancelPenalty);
                }

                thisPmsBookingRoomNight.CancelPenalties.OrderBy(x => x.Deadline).ThenBy(x => x.PenaltyDescription);
            }

            // Credit card deposits are converted one-to-one into clsPmsCreditCardPayment entries,
            // using the same create-even-if-empty rule as the penalties.
            if (thisRoomStay.CreditCardDeposit != null)
            {
                int counCreditCardPayments = thisRoomStay.CreditCardDeposit.Count();

                thisPmsBookingRoomNight.CreditCardDeposit = new System.Collections.Generic.List<clsPmsCreditCardPayment>();

                for (int i = 0; i < counCreditCardPayments; i++)
                {
                    OperaReservation.CreditCardPayment thisCreditCardPayment = thisRoomStay.CreditCardDeposit[i];
                    clsPmsCreditCardPayment thisPmsCreditCardPayment = GetPmsCreditCardPaymentFromCreditCardPayment(thisCreditCardPayment);
                    thisPmsBookingRoomNight.CreditCardDeposit.Add(thisPmsCreditCardPayment);
                }

                thisPmsBookingRoomNight.CreditCardDeposit.OrderBy(x => x.CIDNumber).ThenBy(x => x.IssueNumber).ThenBy(x => x.ApprovalCode).ThenBy(x => x.DepositValue).ThenBy(x => x.DepositCurrencyCode).ThenBy(x => x.Address);
            }

            // Daily charge points become clsPmsTimeSpanPoints entries, one per source item, in
            // index order.
            if (thisRoomStay.DailyChargePoints != null)
            {
                int countDailyChargePoints = thisRoomStay.DailyChargePoints.Count();

                thisPmsBookingRoomNight.DailyChargePoints = new System.Collections.Generic.List<clsPmsTimeSpanPoints>();

                for (int i = 0; i < countDailyChargePoints; i++)
                {
                    OperaReservation.TimeSpanPoints thisTimeSpanPoints = thisRoomStay.DailyChargePoints[i];
                    clsPmsTimeSpanPoints thisPmsTimeSpanPoints = GetPmsTimeSpanPointsFromTimeSpanPoints(thisTimeSpanPoints);
                    thisPmsBookingRoomNight.DailyChargePoints.Add(thisPmsTimeSpanPoints);
                }

                thisPmsBookingRoomNight.DailyChargePoints.OrderBy(x => x.StayDateStart).ThenBy(x => x.StayDateDuration).ThenBy(x => x.StayDateEnd).ThenBy(x => x.Points);
            }

            // Reservation traces are mapped to clsPmsTrace through
            // GetPmsTraceFromReservationTrace, one entry per source trace.
            if (thisRoomStay.Traces != null)
            {
                int countTraces = thisRoomStay.Traces.Count();

                thisPmsBookingRoomNight.Traces = new System.Collections.Generic.List<clsPmsTrace>();

                for (int i = 0; i < countTraces; i++)
                {
                    OperaReservation.ReservationTrace thisReservationTrace = thisRoomStay.Traces[i];
                    clsPmsTrace thisPmsTrace = GetPmsTraceFromReservationTrace(thisReservationTrace);
                    thisPmsBookingRoomNight.Traces.Add(thisPmsTrace);
                }

                thisPmsBookingRoomNight.Traces.OrderBy(x => x.TraceId).ThenBy(x => x.Department).ThenBy(x => x.TraceDate).ThenBy(x => x.TraceTime).ThenBy(x => x.Resolved).ThenBy(x => x.TraceItems);
            }

            // Reservation comments are mapped to clsPmsComment through
            // GetPmsCommentFromReservationComment, one entry per source comment.
            if (thisRoomStay.Comments != null)
            {
                int countComments = thisRoomStay.Comments.Count();

                thisPmsBookingRoomNight.Comments = new System.Collections.Generic.List<clsPmsComment>();

                for (int i = 0; i < countComments; i++)
                {
                    OperaReservation.ReservationComment thisReservationComment = thisRoomStay.Comments[i];
                    clsPmsComment thisPmsComment = GetPmsCommentFromReservationComment(thisReservationComment);
                    thisPmsBookingRoomNight.Comments.Add(thisPmsComment);
                }

                thisPmsBookingRoomNight.Comments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId).ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems);
            }

            // Package elements become clsPmsBookingPackage entries. This is the last collection
            // built under the create-even-if-empty rule.
            if (thisRoomStay.Packages != null)
            {
                int countPackageElements = thisRoomStay.Packages.Count();

                thisPmsBookingRoomNight.Packages = new System.Collections.Generic.List<clsPmsBookingPackage>();

                for (int i = 0; i < countPackageElements; i++)
                {
                    OperaReservation.PackageElement thisPackageElement = thisRoomStay.Packages[i];
                    clsPmsBookingPackage thisPmsBookingPackage = GetPmsBookingPackageFromPackageElement(thisPackageElement);
                    thisPmsBookingRoomNight.Packages.Add(thisPmsBookingPackage);
                }

                thisPmsBookingRoomNight.Packages.OrderBy(x => x.StartDate).ThenBy(x => x.StartTime).ThenBy(x => x.EndDate).ThenBy(x => x.EndTime).ThenBy(x => x.AmountValue).ThenBy(x => x.PackageAmountValue);
            }

            // From here on the rule changes: each list is created only when the source holds at
            // least one item. A non-null but empty RatePlans array leaves the property as the
            // constructor left it, instead of assigning an empty list.
            if (thisRoomStay.RatePlans != null)
            {
                int countRatePlans = thisRoomStay.RatePlans.Count();

                if (countRatePlans > 0)
                {
                    thisPmsBookingRoomNight.RatePlans = new System.Collections.Generic.List<clsPmsBookingRatePlan>();

                    for (int i = 0; i < countRatePlans; i++)
                    {
                        // Each rate plan is converted by GetPmsBookingRatePlanFromRatePlan and
                        // appended in source order.
                        OperaReservation.RatePlan thisRatePlan = thisRoomStay.RatePlans[i];
                        clsPmsBookingRatePlan thisPmsBookingRatePlan = GetPmsBookingRatePlanFromRatePlan(thisRatePlan);
                        thisPmsBookingRoomNight.RatePlans.Add(thisPmsBookingRatePlan);
                    }

                    thisPmsBookingRoomNight.RatePlans.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.CancellationDateTime).ThenBy(x => x.RatePlanCode).ThenBy(x => x.RatePlanName).ThenBy(x => x.PromotionCode);
                }
            }

            // Guest RPH references follow the at-least-one-item rule. Each one is converted and
            // added inline, without a local variable.
            if (thisRoomStay.ResGuestRPHs != null)
            {
                int countResGuestRPHs = thisRoomStay.ResGuestRPHs.Count();

                if (countResGuestRPHs > 0)
                {
                    thisPmsBookingRoomNight.ResGuestRPHs = new System.Collections.Generic.List<clsPmsGuestRph>();

                    for (int i = 0; i < countResGuestRPHs; i++)
                    {
                        thisPmsBookingRoomNight.ResGuestRPHs.Add(GetPmsGuestRphFromGuestRPH(thisRoomStay.ResGuestRPHs[i]));
                    }
                }
            }

            // Room rates follow the at-least-one-item rule. With three source rates, for example,
            // three converted entries are appended at indexes 0, 1 and 2.
            if (thisRoomStay.RoomRates != null)
            {
                int countRoomRates = thisRoomStay.RoomRates.Count();

                if (countRoomRates > 0)
                {

                    thisPmsBookingRoomNight.RoomRates = new System.Collections.Generic.List<clsPmsBookingRoomRate>();

                    for (int i = 0; i < countRoomRates; i++)
                    {
                        OperaReservation.RoomRate thisRoomRate = thisRoomStay.RoomRates[i];

                        clsPmsBookingRoomRate thisPmsBookingRoomRate = GetPmsBookingRoomRateFromRoomRate(thisRoomRate);

                        thisPmsBookingRoomNight.RoomRates.Add(thisPmsBookingRoomRate);
                    }

                    thisPmsBookingRoomNight.RoomRates.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.TotalValue).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.TotalPoints);
                }
            }

            // Room types follow the at-least-one-item rule and are converted through
            // GetPmsBookingRoomNightRoomTypeFromRoomType.
            if (thisRoomStay.RoomTypes != null)
            {
                int countRoomTypes = thisRoomStay.RoomTypes.Count();

                if (countRoomTypes > 0)
                {
                    thisPmsBookingRoomNight.RoomTypes = new System.Collections.Generic.List<clsPmsBookingRoomNightRoomType>();

                    for (int i = 0; i < countRoomTypes; i++)
                    {
                        OperaReservation.RoomType thisRoomType = thisRoomStay.RoomTypes[i];
                        clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = GetPmsBookingRoomNightRoomTypeFromRoomType(thisRoomType);
                        thisPmsBookingRoomNight.RoomTypes.Add(thisPmsBookingRoomNightRoomType);
                    }

                    thisPmsBookingRoomNight.RoomTypes.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.IsRoom).ThenBy(x => x.PseudoRoom).ThenBy(x => x.RoomNumber).ThenBy(x => x.NumberOfUnits);
                }
            }

            // Special requests follow the at-least-one-item rule; each is converted by
            // GetPmsSpecialRequestFromSpecialRequest.
            if (thisRoomStay.SpecialRequests != null)
            {
                int countSpecialRequests = thisRoomStay.SpecialRequests.Count();

                if (countSpecialRequests > 0)
                {
                    thisPmsBookingRoomNight.SpecialRequests = new System.Collections.Generic.List<clsPmsSpecialRequest>();

                    for (int i = 0; i < countSpecialRequests; i++)
                    {
                        OperaReservation.SpecialRequest thisSpecialRequest = thisRoomStay.SpecialRequests[i];
                        clsPmsSpecialRequest thisPmsSpecialRequest = GetPmsSpecialRequestFromSpecialRequest(thisSpecialRequest);
                        thisPmsBookingRoomNight.SpecialRequests.Add(thisPmsSpecialRequest);
                    }

                    thisPmsBookingRoomNight.SpecialRequests.OrderBy(x => x.SpecialRequestId).ThenBy(x => x.SpecialRequestCode).ThenBy(x => x.SpecialRequestItems);
                }
            }

            // Both the GuestCounts wrapper and its inner GuestCount array must be non-null before
            // the array is read. GuestCountsIsPerRoom is assigned only inside the count check, so
            // a stay without guest counts never has it set by this method.
            if (thisRoomStay.GuestCounts != null && thisRoomStay.GuestCounts.GuestCount != null)
            {
                int countGuestCounts = thisRoomStay.GuestCounts.GuestCount.Count();

                if (countGuestCounts > 0)
                {
                    // This uses the same tri-state mapping as isAlternate. When isPerRoomSpecified
                    // is false, the flag stays unknown even if isPerRoom is true.
                    thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.unknown;
                    if (thisRoomStay.GuestCounts.isPerRoomSpecified == true)
                    {
                        if (thisRoomStay.GuestCounts.isPerRoom == true)
                        {
                            thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.yes;
                        }
                        else
                        {
                            thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.no;
                        }
                    }

                    thisPmsBookingRoomNight.GuestCounts = new System.Collections.Generic.List<clsPmsGuestCount>();

                    // This count is read again from the same array and equals countGuestCounts
                    // from above, so the loop covers every guest count exactly once.
                    int countGuestcount = thisRoomStay.GuestCounts.GuestCount.Count();

                    for (int i = 0; i < countGuestcount; i++)
                    {
                        OperaReservation.GuestCount thisGuestCount = thisRoomStay.GuestCounts.GuestCount[i];
                        // Each guest count is converted independently and appended in source
                        // order.
                        clsPmsGuestCount thisPmsGuestCount = GetPmsGuestCountFromGuestCount(thisGuestCount);
                        thisPmsBookingRoomNight.GuestCounts.Add(thisPmsGuestCount);
                    }

                    thisPmsBookingRoomNight.GuestCounts.OrderBy(x => x.AgeQualifyingCode).ThenBy(x => x.OtherAgeQualifyingCode).ThenBy(x => x.Age).ThenBy(x => x.Count);
                }
            }

            // The returned object carries every collection present in the source. Collections
            // whose source was null, or empty under the at-least-one-item rule, are left as the
            // constructor set them.
            return thisPmsBookingRoomNight;
        }
    }

}

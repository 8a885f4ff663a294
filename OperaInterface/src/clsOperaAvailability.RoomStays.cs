/*
 * Converts one Opera availability room stay into a PMS booking room night. Each optional single
 * object on the stay is converted by its own Get...From... helper only when present, so a missing
 * part reaches the clsPmsBookingRoomNight constructor as null, zero or an empty string. Those
 * values are gathered first and passed to the constructor in one call. The repeating collections
 * are then converted element by element onto the new object's list properties. When the stay has
 * no time span, the start and end dates come from the shared thisCompareDate field, so that
 * field's value at call time decides the dates.
 */
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
        /// <summary>
        /// thisRoomStay must not be null, because its members are read without a guard. The
        /// returned object is always newly created, even when every optional part of the stay is
        /// missing.
        /// </summary>
        public clsPmsBookingRoomNight GetPmsBookingRoomNightFromRoomStay(OperaAvailability.RoomStay thisRoomStay)
        {
            // Stays null when the stay carries no hotel contact, and null is what the constructor
            // receives.
            clsPmsHotelContact thisHotelContact = null;
            if (thisRoomStay.HotelContact != null)
                thisHotelContact = GetPmsHotelContactFromHotelContact(thisRoomStay.HotelContact);
            clsPmsExtendedHotelInfo thisExtendedHotelInformation = null;
            if (thisRoomStay.HotelExtendedInformation != null)
                thisExtendedHotelInformation = GetPmsExtendedHotelInfoFromExtendedHotelInfo(thisRoomStay.HotelExtendedInformation);
            // Maps Opera's value-plus-specified pair to a three-way flag. For example,
            // isAlternateSpecified false gives unknown even if isAlternate is true, while
            // specified true with isAlternate false gives no.
            clsPmsBase.yesUnknownNoType isAlternate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRoomStay.isAlternateSpecified)
            {
                if (thisRoomStay.isAlternate)
                    isAlternate = clsPmsBase.yesUnknownNoType.yes;
                else
                    isAlternate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsDailyChargeList thisDailyChargeList = null;
            if (thisRoomStay.ExpectedCharges != null)
                thisDailyChargeList = GetPmsDailyChargeListFromDailyChargeList(thisRoomStay.ExpectedCharges);
            // Without a CurrentBalance the amount is 0 and the currency is "", so a missing
            // balance looks the same as a zero balance with a blank currency code.
            double currentBalanceAmount = 0;
            string currentBalanceCurrencyCode = "";
            if (thisRoomStay.CurrentBalance != null)
            {
                currentBalanceAmount = thisRoomStay.CurrentBalance.Value;
                currentBalanceCurrencyCode = thisRoomStay.CurrentBalance.currencyCode;
            }
            // Total follows the same rule as the balance: 0 and "" when the element is missing,
            // otherwise its Value and currencyCode copied as they are.
            double totalAmount = 0;
            string totalAmountCurrencyCode = "";
            if (thisRoomStay.Total != null)
            {
                totalAmount = thisRoomStay.Total.Value;
                totalAmountCurrencyCode = thisRoomStay.Total.currencyCode;
            }
            clsPmsCancelTerm thisCancelTerm = null;
            if (thisRoomStay.CancelTerm != null)
                thisCancelTerm = GetPmsCancelTermFromCancelTerm(thisRoomStay.CancelTerm);
            clsPmsGdsTotalPricing thisGdsTotalPricing = null;
            if (thisRoomStay.GdsTotalPricing != null)
                thisGdsTotalPricing = GetPmsGdsTotalPricingFromGdsTotalPricing(thisRoomStay.GdsTotalPricing);
            clsPmsMemberAwardInfo thisMemberAwardInfo = null;
            if (thisRoomStay.MemberAwardInfo != null)
                thisMemberAwardInfo = GetPmsMemberAwardInfoFromMemberAwardInfo(thisRoomStay.MemberAwardInfo);
            clsPmsPayment thisPayment = null;
            if (thisRoomStay.Payment != null)
                thisPayment = GetPmsPaymentFromPayment(thisRoomStay.Payment);
            // Start and end both default to thisCompareDate, so a stay with no time span becomes a
            // zero-length range with an empty duration string.
            DateTime thisStartDate = thisCompareDate;
            string thisDuration = "";
            DateTime thisEndDate = thisCompareDate;
            if (thisRoomStay.TimeSpan != null)
            {
                OperaAvailability.TimeSpan thisTimeSpan = thisRoomStay.TimeSpan;
                // The start date is read directly, while the end date and duration go through
                // helpers that are given the whole time span, not just one field.
                thisStartDate = thisTimeSpan.StartDate;
                thisEndDate = GetEndDateFromTimeSpan(thisTimeSpan);
                thisDuration = GetDurationFromTimeSpan(thisTimeSpan);
            }
            // Guarantee and hotel reference are converted here, after the dates, but all values
            // are only used in the constructor call below, so this order has no effect on the
            // result.
            clsPmsGuarantee thisGuarantee = null;
            if (thisRoomStay.Guarantee != null)
                thisGuarantee = GetPmsGuaranteeFromGuarantee(thisRoomStay.Guarantee);
            clsPmsHotelReference thisHotelReference = null;
            if (thisRoomStay.HotelReference != null)
                thisHotelReference = GetPmsHotelReferenceFromHotelReference(thisRoomStay.HotelReference);
            // Arguments are positional, so their order must match the constructor. The second
            // three-way flag after isAlternate is always passed as unknown from this method.
            clsPmsBookingRoomNight thisPmsBookingRoomNight = new clsPmsBookingRoomNight(thisStartDate, thisEndDate, thisDailyChargeList, thisGuarantee, thisHotelContact, thisExtendedHotelInformation, thisHotelReference, thisCancelTerm, thisMemberAwardInfo, thisPayment, isAlternate, clsPmsBase.yesUnknownNoType.unknown, currentBalanceAmount, currentBalanceCurrencyCode, totalAmount, totalAmountCurrencyCode, thisGdsTotalPricing);
            // CancelPenalties
            if (thisRoomStay.CancelPenalties != null)
            {
                // This block checks only for null. An empty CancelPenalties array therefore still
                // gives an empty list rather than leaving the property unassigned.
                int thisCount = thisRoomStay.CancelPenalties.Count();
                thisPmsBookingRoomNight.CancelPenalties = new List<clsPmsCancelPenalty>();
                for (int I = 0; I < thisCount; I++)
                {
                    // Elements are converted in index order, one PMS entry per source entry, so
                    // the list keeps the order Opera sent.
                    OperaAvailability.CancelPenalty thisCancelPenalty = thisRoomStay.CancelPenalties[I];
                    clsPmsCancelPenalty thisPmsCancelPenalty = GetPmsCancelPenaltyFromCancelPenalty(thisCancelPenalty);
                    thisPmsBookingRoomNight.CancelPenalties.Add(thisPmsCancelPenalty);
                }
                thisPmsBookingRoomNight.CancelPenalties.OrderBy(x => x.Deadline).ThenBy(x => x.PenaltyDescription);
            }
            // CreditCardDeposit
            if (thisRoomStay.CreditCardDeposit != null)
            {
                // Credit card deposits use the same null-only check, so an empty source array
                // gives an empty list.
                int thisCount = thisRoomStay.CreditCardDeposit.Count();
                thisPmsBookingRoomNight.CreditCardDeposit = new List<clsPmsCreditCardPayment>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.CreditCardPayment thisCreditCardDeposit = thisRoomStay.CreditCardDeposit[I];
                    // Each deposit entry goes through the credit card payment helper, the same
                    // helper type used for payments.
                    clsPmsCreditCardPayment thisPmsCreditCardDeposit = GetPmsCreditCardPaymentFromCreditCardPayment(thisCreditCardDeposit);
                    thisPmsBookingRoomNight.CreditCardDeposit.Add(thisPmsCreditCardDeposit);
                }
                thisPmsBookingRoomNight.CreditCardDeposit.OrderBy(x => x.CIDNumber).ThenBy(x => x.IssueNumber).ThenBy(x => x.ApprovalCode).ThenBy(x => x.DepositValue).ThenBy(x => x.DepositCurrencyCode).ThenBy(x => x.Address);
            }
            // DailyChargePoints
            if (thisRoomStay.DailyChargePoints != null)
            {
                // Daily charge points also use only a null check; each TimeSpanPoints entry
                // becomes one clsPmsTimeSpanPoints in source order.
                int thisCount = thisRoomStay.DailyChargePoints.Count();
                thisPmsBookingRoomNight.DailyChargePoints = new List<clsPmsTimeSpanPoints>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.TimeSpanPoints thisTimeSpanPoints = thisRoomStay.DailyChargePoints[I];
                    clsPmsTimeSpanPoints thisPmsTimeSpanPoints = GetPmsTimeSpanPointsFromTimeSpanPoints(thisTimeSpanPoints);
                    thisPmsBookingRoomNight.DailyChargePoints.Add(thisPmsTimeSpanPoints);
                }
                thisPmsBookingRoomNight.DailyChargePoints.OrderBy(x => x.StayDateStart).ThenBy(x => x.StayDateDuration).ThenBy(x => x.StayDateEnd).ThenBy(x => x.Points);
            }
            // ResGuestRPHs
            if (thisRoomStay.ResGuestRPHs != null && thisRoomStay.ResGuestRPHs.Count() > 0)
            {
                // Unlike the null-only blocks above, this one also requires at least one element.
                // An empty ResGuestRPHs array leaves the property unassigned by this method.
                thisPmsBookingRoomNight.ResGuestRPHs = new List<clsPmsGuestRph>();
                int thisCount = thisRoomStay.ResGuestRPHs.Count();
                for (int I = 0; I < thisCount; I++)
                    thisPmsBookingRoomNight.ResGuestRPHs.Add(GetPmsGuestRphFromGuestRPH(thisRoomStay.ResGuestRPHs[I]));
            }
            // Traces
            if (thisRoomStay.Traces != null)
            {
                // Traces use the null-only check, so an empty array yields an empty list.
                int thisCount = thisRoomStay.Traces.Count();
                thisPmsBookingRoomNight.Traces = new List<clsPmsTrace>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.ReservationTrace thisReservationTrace = thisRoomStay.Traces[I];
                    clsPmsTrace thisPmsTrace = GetPmsTraceFromReservationTrace(thisReservationTrace);
                    thisPmsBookingRoomNight.Traces.Add(thisPmsTrace);
                }
                thisPmsBookingRoomNight.Traces.OrderBy(x => x.TraceId).ThenBy(x => x.Department).ThenBy(x => x.TraceDate).ThenBy(x => x.TraceTime).ThenBy(x => x.Resolved).ThenBy(x => x.TraceItems);
            }
            // Comments
            if (thisRoomStay.Comments != null)
            {
                // Comments follow the same null-only pattern as traces, converting each
                // ReservationComment in index order.
                int thisCount = thisRoomStay.Comments.Count();
                thisPmsBookingRoomNight.Comments = new List<clsPmsComment>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.ReservationComment thisReservationComment = thisRoomStay.Comments[I];
                    clsPmsComment thisPmsComment = GetPmsCommentFromReservationComment(thisReservationComment);
                    thisPmsBookingRoomNight.Comments.Add(thisPmsComment);
                }
                thisPmsBookingRoomNight.Comments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId).ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems);
            }
            // Packages
            if (thisRoomStay.Packages != null)
            {
                // Packages use the null-only check; each PackageElement becomes one
                // clsPmsBookingPackage.
                int thisCount = thisRoomStay.Packages.Count();
                thisPmsBookingRoomNight.Packages = new List<clsPmsBookingPackage>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.PackageElement thisPackageElement = thisRoomStay.Packages[I];
                    clsPmsBookingPackage thisPmsBookingPackage = GetPmsBookingPackageFromPackageElement(thisPackageElement);
                    thisPmsBookingRoomNight.Packages.Add(thisPmsBookingPackage);
                }
                thisPmsBookingRoomNight.Packages.OrderBy(x => x.StartDate).ThenBy(x => x.StartTime).ThenBy(x => x.EndDate).ThenBy(x => x.EndTime).ThenBy(x => x.AmountValue).ThenBy(x => x.PackageAmountValue);
            }
            // RatePlans
            if (thisRoomStay.RatePlans != null && thisRoomStay.RatePlans.Count() > 0)
            {
                // Rate plans need a non-null, non-empty array; otherwise RatePlans is not set
                // here.
                thisPmsBookingRoomNight.RatePlans = new List<clsPmsBookingRatePlan>();
                int thisCount = thisRoomStay.RatePlans.Count();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.RatePlan thisRatePlan = thisRoomStay.RatePlans[I];
                    clsPmsBookingRatePlan thisPmsBookingRatePlan = GetPmsBookingRatePlanFromRatePlan(thisRatePlan);
                    thisPmsBookingRoomNight.RatePlans.Add(thisPmsBookingRatePlan);
                }
                thisPmsBookingRoomNight.RatePlans.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.CancellationDateTime).ThenBy(x => x.RatePlanCode).ThenBy(x => x.RatePlanName).ThenBy(x => x.PromotionCode);
            }
            // RoomRates
            if (thisRoomStay.RoomRates != null && thisRoomStay.RoomRates.Count() > 0)
            {
                // Room rates use the same non-empty rule as rate plans, one clsPmsBookingRoomRate
                // per source rate.
                thisPmsBookingRoomNight.RoomRates = new List<clsPmsBookingRoomRate>();
                int thisCount = thisRoomStay.RoomRates.Count();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.RoomRate thisRoomRate = thisRoomStay.RoomRates[I];
                    clsPmsBookingRoomRate thisPmsBookingRoomRate = GetPmsBookingRoomRateFromRoomRate(thisRoomRate);
                    thisPmsBookingRoomNight.RoomRates.Add(thisPmsBookingRoomRate);
                }
                thisPmsBookingRoomNight.RoomRates.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.TotalValue).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.TotalPoints);
            }
            // RoomTypes
            if (thisRoomStay.RoomTypes != null && thisRoomStay.RoomTypes.Count() > 0)
            {
                // Room types also require at least one element before the list is created.
                int thisCount = thisRoomStay.RoomTypes.Count();
                thisPmsBookingRoomNight.RoomTypes = new List<clsPmsBookingRoomNightRoomType>();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.RoomType thisRoomType = thisRoomStay.RoomTypes[I];
                    clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = GetPmsBookingRoomNightRoomTypeFromRoomType(thisRoomType);
                    thisPmsBookingRoomNight.RoomTypes.Add(thisPmsBookingRoomNightRoomType);
                }
                thisPmsBookingRoomNight.RoomTypes.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.IsRoom).ThenBy(x => x.PseudoRoom).ThenBy(x => x.RoomNumber).ThenBy(x => x.NumberOfUnits);
            }
            // SpecialRequests
            if (thisRoomStay.SpecialRequests != null && thisRoomStay.SpecialRequests.Count() > 0)
            {
                // Special requests follow the non-empty rule; an empty array leaves
                // SpecialRequests unassigned by this method.
                thisPmsBookingRoomNight.SpecialRequests = new List<clsPmsSpecialRequest>();
                int thisCount = thisRoomStay.SpecialRequests.Count();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.SpecialRequest thisSpecialRequest = thisRoomStay.SpecialRequests[I];
                    clsPmsSpecialRequest thisPmsSpecialRequest = GetPmsSpecialRequestFromSpecialRequest(thisSpecialRequest);
                    thisPmsBookingRoomNight.SpecialRequests.Add(thisPmsSpecialRequest);
                }
                thisPmsBookingRoomNight.SpecialRequests.OrderBy(x => x.SpecialRequestId).ThenBy(x => x.SpecialRequestCode).ThenBy(x => x.SpecialRequestItems);
            }
            // GuestCounts
            if (thisRoomStay.GuestCounts != null && thisRoomStay.GuestCounts.GuestCount != null && thisRoomStay.GuestCounts.GuestCount.Count() > 0)
            {
                // GuestCountsIsPerRoom is assigned only inside this block, so a stay without guest
                // counts leaves it unassigned here. It uses the same three-way mapping as
                // isAlternate: unknown when not specified, otherwise yes or no.
                thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.unknown;
                if (thisRoomStay.GuestCounts.isPerRoomSpecified)
                {
                    if (thisRoomStay.GuestCounts.isPerRoom)
                        thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.yes;
                    else
                        thisPmsBookingRoomNight.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.no;
                }
                thisPmsBookingRoomNight.GuestCounts = new List<clsPmsGuestCount>();
                // The count comes from the inner GuestCount array, not from the GuestCounts
                // wrapper.
                int thisCount = thisRoomStay.GuestCounts.GuestCount.Count();
                for (int I = 0; I < thisCount; I++)
                {
                    OperaAvailability.GuestCount thisGuestCount = thisRoomStay.GuestCounts.GuestCount[I];
                    // Each guest count is converted separately and added in source order.
                    clsPmsGuestCount thisPmsGuestCount = GetPmsGuestCountFromGuestCount(thisGuestCount);
                    thisPmsBookingRoomNight.GuestCounts.Add(thisPmsGuestCount);
                }
                thisPmsBookingRoomNight.GuestCounts.OrderBy(x => x.AgeQualifyingCode).ThenBy(x => x.OtherAgeQualifyingCode).ThenBy(x => x.Age).ThenBy(x => x.Count);
            }
            // Returns the clsPmsBookingRoomNight object.
            return thisPmsBookingRoomNight;
        }
    }
}

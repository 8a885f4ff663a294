/*
 * Converts one rate plan from the availability service's XML types into a clsPmsBookingRatePlan.
 * Nested objects go through sibling converters of this partial class, and the paragraph arrays
 * become text through GetDescriptionFromParagraph. Optional XML values are read only after their
 * Specified flag or null test. An absent element therefore becomes unknown, zero or
 * thisCompareDate instead of a false or a default date that looks real. After construction, the
 * child collections are converted one by one and re-sorted, so their order in the result does not
 * follow their order in the response.
 */
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AppBase;
using OperaInterface.OperaAvailability;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
        /// <summary>
        /// thisRatePlan must not be null, because the first Commission read dereferences it. A new
        /// result object is built on every call, and the input is only read.
        /// </summary>
        public clsPmsBookingRatePlan GetPmsBookingRatePlanFromRatePlan(RatePlan thisRatePlan)
        {
            // Commission, Discount and GdsFlags stay null in the result when their element is
            // absent; the converters are called only for present elements.
            clsPmsCommission thisPmsCommission = null;
            if (thisRatePlan.Commission != null) thisPmsCommission = this.GetPmsCommissionFromCommission(thisRatePlan.Commission);
            clsPmsDiscount thisPmsDiscount = null;
            if (thisRatePlan.Discount != null) thisPmsDiscount = this.GetPmsDiscountFromDiscount(thisRatePlan.Discount);
            clsPmsGdsFlags thisPmsGdsFlags = null;
            if (thisRatePlan.GdsFlags != null) thisPmsGdsFlags = this.GetPmsGdsFlagsFromGdsFlags(thisRatePlan.GdsFlags);
            // CancellationDateTime is a nullable DateTime rather than a Specified pair. A missing
            // value falls back to thisCompareDate, the same fallback used for the deposit due date
            // and the effective and expiration dates.
            DateTime thisPmsCancellationDateTime = thisCompareDate;
            if (thisRatePlan.CancellationDateTime != null) thisPmsCancellationDateTime = thisRatePlan.CancellationDateTime.Value;
            // Absent deposit amounts become 0, so in the result an absent amount and an explicit
            // zero cannot be told apart.
            double thisPmsDepositAmount = 0;
            double thisPmsDepositDueAmount = 0;
            DateTime thisPmsDepositDueDate = thisCompareDate;
            if (thisRatePlan.DepositRequired != null)
            {
                if (thisRatePlan.DepositRequired.DepositAmount != null) thisPmsDepositAmount = thisRatePlan.DepositRequired.DepositAmount.Value;
                if (thisRatePlan.DepositRequired.DepositDueAmount != null) thisPmsDepositDueAmount = thisRatePlan.DepositRequired.DepositDueAmount.Value;
                // DueDate is a plain DateTime that deserializes to its default when the element is
                // missing, so DueDateSpecified is the only sign that it was sent.
                if (thisRatePlan.DepositRequired.DueDateSpecified == true) thisPmsDepositDueDate = thisRatePlan.DepositRequired.DueDate;
            }
            // XmlSerializer leaves a bool false when its element is missing, so each flag is
            // mapped to three states. Example: hold absent gives unknown, hold sent as false gives
            // no, and hold sent as true gives yes. The same pattern repeats for every flag below.
            clsPmsBase.yesUnknownNoType thisPmsHold = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.holdSpecified == true)
            {
                if (thisRatePlan.hold == true) thisPmsHold = clsPmsBase.yesUnknownNoType.yes; else thisPmsHold = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsCommissionYn = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.commissionYnSpecified == true)
            {
                if (thisRatePlan.commissionYn == true) thisPmsCommissionYn = clsPmsBase.yesUnknownNoType.yes; else thisPmsCommissionYn = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsMandatoryDeposit = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.mandatoryDepositSpecified == true)
            {
                if (thisRatePlan.mandatoryDeposit == true) thisPmsMandatoryDeposit = clsPmsBase.yesUnknownNoType.yes; else thisPmsMandatoryDeposit = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsSuppressRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.suppressRateSpecified == true)
            {
                if (thisRatePlan.suppressRate == true) thisPmsSuppressRate = clsPmsBase.yesUnknownNoType.yes; else thisPmsSuppressRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsRedemRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.redemRateSpecified == true)
            {
                if (thisRatePlan.redemRate == true) thisPmsRedemRate = clsPmsBase.yesUnknownNoType.yes; else thisPmsRedemRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsHasPackage = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.hasPackageSpecified == true)
            {
                if (thisRatePlan.hasPackage == true) thisPmsHasPackage = clsPmsBase.yesUnknownNoType.yes; else thisPmsHasPackage = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.taxInclusiveSpecified == true)
            {
                if (thisRatePlan.taxInclusive == true) thisPmsTaxInclusive = clsPmsBase.yesUnknownNoType.yes; else thisPmsTaxInclusive = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsRankRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.rankRateSpecified == true)
            {
                if (thisRatePlan.rankRate == true) thisPmsRankRate = clsPmsBase.yesUnknownNoType.yes; else thisPmsRankRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPmsRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.repeatPostingRhythmSpecified == true)
            {
                if (thisRatePlan.repeatPostingRhythm == true) thisPmsRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.yes; else thisPmsRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.no;
            }
            // The effective and expiration dates use thisCompareDate when unspecified, matching
            // the other missing dates above.
            DateTime thisPmsEffectiveDate = thisCompareDate;
            if (thisRatePlan.effectiveDateSpecified == true) thisPmsEffectiveDate = thisRatePlan.effectiveDate;
            DateTime thisPmsExpirationDate = thisCompareDate;
            if (thisRatePlan.expirationDateSpecified == true) thisPmsExpirationDate = thisRatePlan.expirationDate;
            clsPmsBase.yesUnknownNoType thisPmsDiscountRatePercent = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.discountRatePercentSpecified == true)
            {
                if (thisRatePlan.discountRatePercent == true) thisPmsDiscountRatePercent = clsPmsBase.yesUnknownNoType.yes; else thisPmsDiscountRatePercent = clsPmsBase.yesUnknownNoType.no;
            }
            // The discount amount and posting rhythm nights default to 0 when unspecified. A zero
            // in the result may therefore mean either not sent or sent as zero.
            double thisPmsDiscountRateAmount = 0;
            if (thisRatePlan.discountRateAmountSpecified == true) thisPmsDiscountRateAmount = thisRatePlan.discountRateAmount;
            int thisPmsPostingRhythmNights = 0;
            if (thisRatePlan.postingRhythmNightsSpecified == true) thisPmsPostingRhythmNights = thisRatePlan.postingRhythmNights;
            // These arrays are null when their wrapper element is absent, and they are passed to
            // GetDescriptionFromParagraph as they are.
            String thisPmsRatePlanDescription = this.GetDescriptionFromParagraph(thisRatePlan.RatePlanDescription);
            String thisPmsRatePlanShortDescription = this.GetDescriptionFromParagraph(thisRatePlan.RatePlanShortDescription);
            // The constructor takes many arguments of the same types (yesUnknownNoType, DateTime,
            // double, string), so swapping two of them still compiles; keep this order aligned
            // with the constructor's parameters. postingRhythm is turned into text without
            // checking postingRhythmSpecified, so an absent value arrives as "0".
            clsPmsBookingRatePlan thisBookingRatePlan = new clsPmsBookingRatePlan(thisPmsCommission, thisPmsDiscount, thisPmsGdsFlags, thisPmsCommissionYn, thisPmsHasPackage, thisPmsHold, thisPmsMandatoryDeposit, thisPmsRankRate, thisPmsRedemRate, thisPmsRepeatPostingRhythm, thisPmsSuppressRate, thisPmsTaxInclusive, thisPmsDiscountRatePercent, thisPmsDiscountRateAmount, thisPmsPostingRhythmNights, thisPmsEffectiveDate, thisPmsExpirationDate, thisPmsCancellationDateTime, thisPmsDepositAmount, thisPmsDepositDueAmount, thisPmsDepositDueDate, thisPmsRatePlanDescription, thisPmsRatePlanShortDescription, thisRatePlan.awardType, thisRatePlan.ratePlanCategory, thisRatePlan.ratePlanCode, thisRatePlan.ratePlanName, thisRatePlan.promotionCode, thisRatePlan.qualifyingIdType, thisRatePlan.qualifyingIdValue, thisRatePlan.commissionCode, thisRatePlan.asbRateCycle, thisRatePlan.blockName, thisRatePlan.rateTypeIndicator, thisRatePlan.postingRhythm.ToString());
            // The list is created only for a non-empty array; a null or empty array leaves
            // AdditionalDetails as the constructor set it.
            if (thisRatePlan.AdditionalDetails != null)
            {
                if (thisRatePlan.AdditionalDetails.Count() > 0)
                {
                    thisBookingRatePlan.AdditionalDetails = new List<clsPmsAdditionalDetail>();
                    Int32 detailsCount = thisRatePlan.AdditionalDetails.Count();
                    for (Int32 thisIndex = 0; thisIndex < detailsCount; thisIndex++)
                    {
                        AdditionalDetail thisDetail = thisRatePlan.AdditionalDetails[thisIndex];
                        clsPmsAdditionalDetail thisPmsDetail = this.GetPmsAditionalDetailFromAditionalDetail(thisDetail);
                        thisBookingRatePlan.AdditionalDetails.Add(thisPmsDetail);

                    }
                    // LINQ orderby is a stable sort, so details with equal DetailType,
                    // OtherDetailType and Description keep their response order. For example,
                    // types B then A come out as A then B.
                    thisBookingRatePlan.AdditionalDetails = (from x in thisBookingRatePlan.AdditionalDetails
                                                             orderby x.DetailType, x.OtherDetailType, x.Description
                                                             select x).ToList();
                }
            }
            // Guarantees follow the same rule: no list is assigned unless the array holds at least
            // one entry.
            if (thisRatePlan.GuaranteeDetails != null)
            {
                if (thisRatePlan.GuaranteeDetails.Count() > 0)
                {
                    Int32 detailsCount = thisRatePlan.GuaranteeDetails.Count();
                    thisBookingRatePlan.GuaranteeDetails = new List<clsPmsGuarantee>();
                    for (Int32 thisIndex = 0; thisIndex < detailsCount; thisIndex++)
                    {
                        Guarantee thisDetail = thisRatePlan.GuaranteeDetails[thisIndex];
                        clsPmsGuarantee thisPmsDetail = this.GetPmsGuaranteeFromGuarantee(thisDetail);
                        thisBookingRatePlan.GuaranteeDetails.Add(thisPmsDetail);
                    }
                    // Sorting starts with DeadlineDate, so the earliest deadline comes first. The
                    // later keys only break ties between guarantees with the same deadline.
                    thisBookingRatePlan.GuaranteeDetails = (from x in thisBookingRatePlan.GuaranteeDetails
                                                            orderby x.DeadlineDate, x.MandatoryDeposit, x.CancellationRequired, x.CreditCardRequired, x.GuaranteeType, x.GuaranteeDescription
                                                            select x).ToList();
                }
            }
            // Meal plan codes need both the MealPlanCodes wrapper and its Amenities array. An
            // empty Amenities array still produces an empty list, unlike the two collections
            // above.
            if (thisRatePlan.MealPlanCodes != null)
            {
                if (thisRatePlan.MealPlanCodes.Amenities != null)
                {
                    Int32 amenitiesCount = thisRatePlan.MealPlanCodes.Amenities.Count();
                    thisBookingRatePlan.MealPlanCodes = new List<clsPmsAmenity>();
                    for (Int32 thisIndex = 0; thisIndex < amenitiesCount; thisIndex++)
                    {
                        Amenity thisAmenity = thisRatePlan.MealPlanCodes.Amenities[thisIndex];
                        clsPmsAmenity thisPmsAmenity = this.GetPmsAmenityFromAmenity(thisAmenity);
                        thisBookingRatePlan.MealPlanCodes.Add(thisPmsAmenity);
                    }

                    // Amenities are ordered by type, then availability type, then code. Two
                    // amenities of the same type and availability type are therefore listed
                    // alphabetically by code.
                    thisBookingRatePlan.MealPlanCodes = (from x in thisBookingRatePlan.MealPlanCodes
                                                         orderby x.AmenityType, x.AmenityAvailabilityType, x.AmenityCode, x.OtherFlag, x.OtherType
                                                         select x).ToList();

                }
            }
            // Packages have no count check, so a present but empty array yields an empty list
            // rather than an unassigned property.
            if (thisRatePlan.Packages != null)
            {
                Int32 packagesCount = thisRatePlan.Packages.Count();
                thisBookingRatePlan.Packages = new List<clsPmsBookingPackage>();
                for (Int32 thisIndex = 0; thisIndex < packagesCount; thisIndex++)
                {
                    PackageElement thisPackage = thisRatePlan.Packages[thisIndex];
                    clsPmsBookingPackage thisPmsPackage = this.GetPmsBookingPackageFromPackageElement(thisPackage);
                    thisBookingRatePlan.Packages.Add(thisPmsPackage);
                }
                // Example: two packages with the same StartDate and StartTime are ordered by
                // EndDate, so the one ending first is listed first. Amount values break any
                // remaining ties.
                thisBookingRatePlan.Packages = (from x in thisBookingRatePlan.Packages
                                                orderby x.StartDate, x.StartTime, x.EndDate, x.EndTime, x.AmountValue, x.PackageAmountValue
                                                select x).ToList();
            }
            // The returned object holds the converted child lists, each re-sorted by its own keys;
            // properties for absent or empty collections keep their constructor values.
            return thisBookingRatePlan;
        }
    }
}

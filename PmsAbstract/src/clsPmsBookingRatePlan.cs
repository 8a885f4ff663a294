/*
 * Carries one rate plan attached to a booking. It holds commission, discount and GdsFlags objects,
 * yes/unknown/no options, deposit and cancellation terms, descriptive codes, and child lists of
 * details, guarantees, meal plans, packages and inclusions. The parameterless constructor seeds a
 * fixed date into some date fields. The full constructor copies each argument into the property of
 * the same name without checks. Every List property starts null under both constructors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("DAAE0E7F-10C5-4253-8DB0-D3F2577EA805")]
    public class clsPmsBookingRatePlan : clsPmsBase
    {
        public clsPmsBookingRatePlan()
        {
            // Only CancellationDateTime and DepositDueDate get this date. EffectiveDate and
            // ExpirationDate stay at DateTime.MinValue, so a default-built plan has two different
            // baselines among its four dates.
            DateTime defaultDate = new DateTime(2000, 12, 31);

            this.CancellationDateTime = defaultDate;
            this.DepositDueDate = defaultDate;

            this.CancellationDateTime = defaultDate;
            this.DepositDueDate = defaultDate;
        }
        
        /// <summary>
        /// Stores each argument unchanged. A DepositDueAmount above DepositAmount, an
        /// ExpirationDate before EffectiveDate or a negative PostingRhythmNights are all kept as
        /// given. The five List properties are not parameters and remain null.
        /// </summary>
        public clsPmsBookingRatePlan(clsPmsCommission commission, clsPmsDiscount discount, clsPmsGdsFlags gdsFlags, yesUnknownNoType commissionYn, yesUnknownNoType hasPackage,
            yesUnknownNoType hold, yesUnknownNoType mandatoryDeposit, yesUnknownNoType rankRate, yesUnknownNoType redemRate, yesUnknownNoType repeatPostingRhythm, yesUnknownNoType suppressRate, yesUnknownNoType taxInclusive,
            yesUnknownNoType discountRatePercent, double discountRateAmount, int postingRhythmNights, DateTime effectiveDate, DateTime expirationDate, DateTime cancellationDateTime,
            double depositAmount, double depositDueAmount, DateTime depositDueDate, string ratePlanDescription, string ratePlanShortDescription, string awardType, string ratePlanCategory, string ratePlanCode,
            string ratePlanName, string promotionCode, string qualifyingIdType, string qualifyingIdValue, string commissionCode, string asbRateCycle, string blockName, string rateTypeIndicator, string postingRhythm)
        {
            Commission = commission;
            Discount = discount;
            GdsFlags = gdsFlags;
            CommissionYn = commissionYn;
            HasPackage = hasPackage;
            Hold = hold;
            MandatoryDeposit = mandatoryDeposit;
            RankRate = rankRate;
            RedemRate = redemRate;
            RepeatPostingRhythm = repeatPostingRhythm;
            SuppressRate = suppressRate;
            TaxInclusive = taxInclusive;
            DiscountRatePercent = discountRatePercent;
            DiscountRateAmount = discountRateAmount;
            PostingRhythmNights = postingRhythmNights;
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            CancellationDateTime = cancellationDateTime;
            DepositDueDate = depositDueDate;
            DepositAmount = depositAmount;
            DepositDueAmount = depositDueAmount;
            RatePlanDescription = ratePlanDescription;
            RatePlanShortDescription = ratePlanShortDescription;
            AwardType = awardType;
            RatePlanCategory = ratePlanCategory;
            RatePlanCode = ratePlanCode;
            RatePlanName = ratePlanName;
            PromotionCode = promotionCode;
            QualifyingIdType = qualifyingIdType;
            QualifyingIdValue = qualifyingIdValue;
            CommissionCode = commissionCode;
            AsbRateCycle = asbRateCycle;
            BlockName = blockName;
            RateTypeIndicator = rateTypeIndicator;
            PostingRhythm = postingRhythm;
        }

        public List<clsPmsAdditionalDetail> AdditionalDetails { get; set; }

        public List<clsPmsGuarantee> GuaranteeDetails { get; set; }

        public List<clsPmsAmenity> MealPlanCodes { get; set; }

        public List<clsPmsBookingPackage> Packages { get; set; }

        public clsPmsCommission Commission { get; set; }

        public clsPmsDiscount Discount { get; set; }

        public clsPmsGdsFlags GdsFlags { get; set; }

        public List<clsPmsRatePlanInclusions> RatePlanInclusions { get; set; }

        public yesUnknownNoType CommissionYn { get; set; }

        /// <summary>
        /// HasPackage is not kept in step with Packages; it can claim a package while Packages is
        /// null, or the reverse.
        /// </summary>
        public yesUnknownNoType HasPackage { get; set; }

        public yesUnknownNoType Hold { get; set; }

        public yesUnknownNoType MandatoryDeposit { get; set; }

        public yesUnknownNoType RankRate { get; set; }

        public yesUnknownNoType RedemRate { get; set; }

        public yesUnknownNoType RepeatPostingRhythm { get; set; }

        public yesUnknownNoType SuppressRate { get; set; }

        public yesUnknownNoType TaxInclusive { get; set; }

        /// <summary>
        /// DiscountRatePercent is typed as yesUnknownNoType, not as a number; the only numeric
        /// discount field on this class is DiscountRateAmount.
        /// </summary>
        public yesUnknownNoType DiscountRatePercent { get; set; }

        public double DiscountRateAmount { get; set; }

        /// <summary>
        /// PostingRhythmNights, the PostingRhythm string and the RepeatPostingRhythm flag are set
        /// independently; none is derived from another here.
        /// </summary>
        public int PostingRhythmNights { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime ExpirationDate { get; set; }

        public DateTime CancellationDateTime { get; set; }

        /// <summary>
        /// The deposit amounts are doubles with no currency field on this class, so their currency
        /// must come from elsewhere in the booking.
        /// </summary>
        public double DepositAmount { get; set; }

        public double DepositDueAmount { get; set; }

        public DateTime DepositDueDate { get; set; }

        public string RatePlanDescription { get; set; }

        public string RatePlanShortDescription { get; set; }

        public string AwardType { get; set; }

        public string RatePlanCategory { get; set; }

        public string RatePlanCode { get; set; }

        public string RatePlanName { get; set; }

        public string PromotionCode { get; set; }

        public string QualifyingIdType { get; set; }

        public string QualifyingIdValue { get; set; }

        public string CommissionCode { get; set; }

        public string AsbRateCycle { get; set; }

        public string BlockName { get; set; }

        public string RateTypeIndicator { get; set; }

        public string PostingRhythm { get; set; }
    }
}

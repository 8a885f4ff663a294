/*
 * Converts objects from the OperaAvailability service model (rates, room rates, amounts, GDS total
 * pricing, room types, cancel terms, cancel penalties and credit cards) into the matching clsPms*
 * classes of PmsAbstract. Each optional value type is read only when its companion ...Specified
 * flag is true; otherwise a fixed fallback is used: thisCompareDate for dates, -1 for counts and
 * amounts, unknown for yes/no flags, and an empty string for currency codes.
 * GetPmsBookingRoomRateFromRoomRate is the widest path: it calls
 * GetPmsGdsTotalPricingFromGdsTotalPricing, which calls GetPmsAmountFromAmount, and it calls
 * GetPmsBookingRoomRateRateFromRate for each Rate, which in turn calls the additional bed, guest
 * and tax converters. The only shared value these methods read directly is thisCompareDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OperaInterface.OperaAvailability;
using PmsAbstract;

namespace OperaInterface
{
    [System.Runtime.InteropServices.Guid("7FDA06CE-2FD2-4E40-9393-EE6974F4050C")]
    public partial class clsOperaAvailability : clsOperaBase
    {
        /// <summary>
        /// Builds one clsPmsBookingRoomRateRate from an Opera Rate, then fills its three child
        /// lists. Called once per element of RoomRate.Rates by GetPmsBookingRoomRateFromRoomRate,
        /// but it is public and usable on its own.
        /// </summary>
        public clsPmsBookingRoomRateRate GetPmsBookingRoomRateRateFromRate(OperaInterface.OperaAvailability.Rate thisRate)
        {
            // An absent effective or expiration date falls back to thisCompareDate, so the result
            // always carries a concrete date rather than the proxy's unset value.
            DateTime tmpEffectiveDate = thisCompareDate;
            if (thisRate.effectiveDateSpecified)
            {
                tmpEffectiveDate = thisRate.effectiveDate;
            }
            DateTime tmpExpirationDate = thisCompareDate;
            if (thisRate.expirationDateSpecified)
            {
                tmpExpirationDate = thisRate.expirationDate;
            }
            // When rateOccurrence is absent the occurrence stays at the enum's default, which is
            // its zero member; it is only mapped through GetPmsRateOccurrenceType when the flag
            // says it was sent.
            clsPmsBase.pmsRateOccurrenceType pmsRateOccurrenceType = default(clsPmsBase.pmsRateOccurrenceType);
            if (thisRate.rateOccurrenceSpecified)
            {
                pmsRateOccurrenceType = GetPmsRateOccurrenceType(thisRate.rateOccurrence);
            }
            // Three-state mapping: flag not specified gives unknown, specified true gives yes,
            // specified false gives no. The same pattern is used for every optional boolean in
            // this class.
            clsPmsBase.yesUnknownNoType yesUnknownNoType = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRate.rateChangeIndicatorSpecified)
            {
                if (thisRate.rateChangeIndicator)
                {
                    yesUnknownNoType = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    yesUnknownNoType = clsPmsBase.yesUnknownNoType.no;
                }
            }
            // Base is dereferenced for both Value and currencyCode, so the incoming Rate must
            // carry a non-null Base.
            clsPmsBookingRoomRateRate tmpRate = new clsPmsBookingRoomRateRate(tmpEffectiveDate, tmpExpirationDate, thisRate.Base.Value, thisRate.Base.currencyCode, thisRate.otherRateOccurrence, thisRate.Points, yesUnknownNoType, pmsRateOccurrenceType);
            // A null array leaves the property as the constructor set it; any non-null array,
            // including an empty one, replaces it with a new list holding one converted item per
            // element in the same order.
            if (thisRate.AdditionalBedAmounts != null)
            {
                // Count() here is the LINQ extension over the array; elements are then read by
                // index k from 0 to i-1.
                int i = thisRate.AdditionalBedAmounts.Count();
                tmpRate.AdditionalBedAmounts = new List<clsPmsBookingRoomRateAdditionalBedAmount>();
                for (int k = 0; k < i; k++)
                {
                    OperaInterface.OperaAvailability.AdditionalBedAmount thisAdditionalBedAmount = thisRate.AdditionalBedAmounts[k];
                    clsPmsBookingRoomRateAdditionalBedAmount tmpItem = GetPmsBookingRoomRateAdditionalBedAmountFromAdditionalBedAmount(thisAdditionalBedAmount);
                    tmpRate.AdditionalBedAmounts.Add(tmpItem);
                }
            }
            // Same conversion pattern as the bed amounts, using the guest amount converter.
            if (thisRate.AdditionalGuestAmounts != null)
            {
                int i = thisRate.AdditionalGuestAmounts.Count();
                tmpRate.AdditionalGuestAmounts = new List<clsPmsBookingRoomRateAdditionalGuestAmount>();
                for (int k = 0; k < i; k++)
                {
                    OperaInterface.OperaAvailability.AdditionalGuestAmount thisAdditionalGuestAmount = thisRate.AdditionalGuestAmounts[k];
                    clsPmsBookingRoomRateAdditionalGuestAmount tmpItem = GetPmsBookingRoomRateAdditionalGuestAmountFromAdditionalGuestAmount(thisAdditionalGuestAmount);
                    tmpRate.AdditionalGuestAmounts.Add(tmpItem);
                }
            }
            // Same conversion pattern again for the GDS total pricing taxes.
            if (thisRate.GdsTotalPricingTaxes != null)
            {
                int i = thisRate.GdsTotalPricingTaxes.Count();
                tmpRate.GdsTotalPricingTaxes = new List<clsPmsGdsTotalPricingTax>();
                for (int k = 0; k < i; k++)
                {
                    OperaInterface.OperaAvailability.GdsTotalPricingTax thisGdsTotalPricingTax = thisRate.GdsTotalPricingTaxes[k];
                    clsPmsGdsTotalPricingTax tmpItem = GetPmsGdsTotalPricingTaxFromGdsTotalPricingTax(thisGdsTotalPricingTax);
                    tmpRate.GdsTotalPricingTaxes.Add(tmpItem);
                }
            }

            return tmpRate;
        }

        /// <summary>
        /// Copies an Opera Amount into a clsPmsAmount; currencyCode, currencyText and Value are
        /// taken as-is.
        /// </summary>
        public clsPmsAmount GetPmsAmountFromAmount(OperaInterface.OperaAvailability.Amount thisAmount)
        {
            string tmpCurrencyCode = thisAmount.currencyCode;
            // Decimals defaults to 0 when the attribute is absent; for example an amount of 120.5
            // with no decimals flag is passed on with decimals 0.
            int tmpDecimals = 0;
            if (thisAmount.decimalsSpecified)
            {
                tmpDecimals = thisAmount.decimals;
            }
            string tmpCurrencyText = thisAmount.currencyText;
            double tmpValue = thisAmount.Value;
            clsPmsAmount tmpAmount = new clsPmsAmount(tmpCurrencyCode, tmpDecimals, tmpCurrencyText, tmpValue);

            return tmpAmount;
        }

        public clsPmsGdsTotalPricing GetPmsGdsTotalPricingFromGdsTotalPricing(OperaInterface.OperaAvailability.GdsTotalPricing thisGdsTotalPricing)
        {
            // Each of the four totals is converted only when present and otherwise handed to the
            // constructor as null, so consumers of clsPmsGdsTotalPricing must allow any of them to
            // be missing.
            clsPmsAmount tmpTotalInclusiveRoomRate = null;
            if (thisGdsTotalPricing.TotalInclusiveRoomRate != null)
            {
                tmpTotalInclusiveRoomRate = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalInclusiveRoomRate);
            }
            clsPmsAmount tmpTotalExclusiveRoomRate = null;
            if (thisGdsTotalPricing.TotalExclusiveRoomRate != null)
            {
                tmpTotalExclusiveRoomRate = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalExclusiveRoomRate);
            }
            clsPmsAmount tmpTotalTax = null;
            if (thisGdsTotalPricing.TotalTax != null)
            {
                tmpTotalTax = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalTax);
            }
            clsPmsAmount tmpTotalSurCharge = null;
            if (thisGdsTotalPricing.TotalSurCharge != null)
            {
                tmpTotalSurCharge = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalSurCharge);
            }
            // The two qualifier strings are copied unchanged and may be null if Opera omitted
            // them.
            string TaxQualifier = thisGdsTotalPricing.TaxQualifier;
            string MatchingQualifier = thisGdsTotalPricing.MatchingQualifier;
            clsPmsGdsTotalPricing tmpTotalPricing = new clsPmsGdsTotalPricing(tmpTotalInclusiveRoomRate, tmpTotalExclusiveRoomRate, tmpTotalTax, tmpTotalSurCharge, TaxQualifier, MatchingQualifier);
            return tmpTotalPricing;
        }

        /// <summary>
        /// Converts an Opera RoomRate and everything nested under it: yes/no flags, GDS pricing,
        /// total amount, packages and per-date rates.
        /// </summary>
        public clsPmsBookingRoomRate GetPmsBookingRoomRateFromRoomRate(OperaInterface.OperaAvailability.RoomRate thisOperaRoomRate)
        {
            // Total points uses -1 to mean not sent; for example TotalPointsSpecified false gives
            // -1, while a sent value of 250 gives 250.
            double tmpTotalPoints = -1;
            if (thisOperaRoomRate.TotalPointsSpecified)
            {
                tmpTotalPoints = thisOperaRoomRate.TotalPoints;
            }
            // The four boolean attributes below (hasPackage, pointsChangeIndicator, redemRate,
            // suppressRate) each get the unknown/yes/no mapping independently.
            clsPmsBase.yesUnknownNoType pmsHasPackageTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisOperaRoomRate.hasPackageSpecified)
            {
                if (thisOperaRoomRate.hasPackage)
                {
                    pmsHasPackageTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsHasPackageTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            clsPmsBase.yesUnknownNoType pmsPointsChangeIndicatorTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisOperaRoomRate.pointsChangeIndicatorSpecified)
            {
                if (thisOperaRoomRate.pointsChangeIndicator)
                {
                    pmsPointsChangeIndicatorTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsPointsChangeIndicatorTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            clsPmsBase.yesUnknownNoType pmsRedemRateTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisOperaRoomRate.redemRateSpecified)
            {
                if (thisOperaRoomRate.redemRate)
                {
                    pmsRedemRateTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsRedemRateTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            clsPmsBase.yesUnknownNoType pmsSuppressRateTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisOperaRoomRate.suppressRateSpecified)
            {
                if (thisOperaRoomRate.suppressRate)
                {
                    pmsSuppressRateTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsSuppressRateTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            // Stays null when the room rate has no GdsTotalPricing element.
            clsPmsGdsTotalPricing tmpGdsTotalPricing = null;
            if (thisOperaRoomRate.GdsTotalPricing != null)
            {
                tmpGdsTotalPricing = GetPmsGdsTotalPricingFromGdsTotalPricing(thisOperaRoomRate.GdsTotalPricing);
            }
            // A missing Total yields value -1 and currency "", which mark the amount as absent in
            // the result.
            double tmpAmountValue = -1;
            string tmpAmountCurrencyCode = "";
            if (thisOperaRoomRate.Total != null)
            {
                tmpAmountValue = thisOperaRoomRate.Total.Value;
                tmpAmountCurrencyCode = thisOperaRoomRate.Total.currencyCode;
            }
            // effectiveDate and expirationDate are passed straight through here, without the
            // Specified check and thisCompareDate fallback used elsewhere in this class. The
            // inventory block description is flattened by GetDescriptionFromParagraph.
            clsPmsBookingRoomRate tmpRoomRate = new clsPmsBookingRoomRate(thisOperaRoomRate.effectiveDate, thisOperaRoomRate.expirationDate, pmsHasPackageTypeReturnValue, pmsPointsChangeIndicatorTypeReturnValue, pmsRedemRateTypeReturnValue, pmsSuppressRateTypeReturnValue, GetDescriptionFromParagraph(thisOperaRoomRate.InvBlockDescription), thisOperaRoomRate.ratePlanCode, thisOperaRoomRate.roomTypeCode, tmpAmountValue, tmpAmountCurrencyCode, tmpTotalPoints, tmpGdsTotalPricing);
            // Packages follow the null-only rule: a non-null but empty array still produces an
            // empty list.
            if (thisOperaRoomRate.Packages != null)
            {
                int i = thisOperaRoomRate.Packages.Count();
                tmpRoomRate.Packages = new List<clsPmsBookingPackage>();
                for (int k = 0; k < i; k++)
                {
                    OperaInterface.OperaAvailability.PackageElement tmpPackageElement = thisOperaRoomRate.Packages[k];
                    clsPmsBookingPackage tmpItem = GetPmsBookingPackageFromPackageElement(tmpPackageElement);
                    tmpRoomRate.Packages.Add(tmpItem);
                }
            }
            if (thisOperaRoomRate.Rates != null)
            {
                // Unlike Packages, an empty Rates array is skipped, so RoomRateRates is only
                // replaced when at least one rate exists; with zero rates it keeps whatever the
                // constructor gave it.
                if (thisOperaRoomRate.Rates.Count() > 0)
                {
                    int i = thisOperaRoomRate.Rates.Count();
                    tmpRoomRate.RoomRateRates = new List<clsPmsBookingRoomRateRate>();
                    for (int k = 0; k < i; k++)
                    {
                        OperaInterface.OperaAvailability.Rate tmpRateElement = thisOperaRoomRate.Rates[k];
                        // Each Rate goes through GetPmsBookingRoomRateRateFromRate, which also
                        // brings its bed, guest and tax lists along.
                        clsPmsBookingRoomRateRate tmpItem = GetPmsBookingRoomRateRateFromRate(tmpRateElement);
                        tmpRoomRate.RoomRateRates.Add(tmpItem);
                    }
                }
            }
            return tmpRoomRate;
        }

        /// <summary>
        /// Converts one additional bed charge. A null Amount yields value -1 and currency ""; the
        /// bed type is always mapped through GetPmsAdditionalBedType, whether or not an amount was
        /// sent.
        /// </summary>
        public clsPmsBookingRoomRateAdditionalBedAmount GetPmsBookingRoomRateAdditionalBedAmountFromAdditionalBedAmount(OperaInterface.OperaAvailability.AdditionalBedAmount thisAdditionalBedAmount)
        {
            double tmpAmountValue = -1;
            string tmpAmountCurrencyCode = "";
            if (thisAdditionalBedAmount.Amount != null)
            {
                tmpAmountValue = thisAdditionalBedAmount.Amount.Value;
                tmpAmountCurrencyCode = thisAdditionalBedAmount.Amount.currencyCode;
            }
            clsPmsBookingRoomRateAdditionalBedAmount tmpItem = new clsPmsBookingRoomRateAdditionalBedAmount(tmpAmountValue, tmpAmountCurrencyCode, GetPmsAdditionalBedType(thisAdditionalBedAmount.extraBedType), thisAdditionalBedAmount.otherExtraBedType, thisAdditionalBedAmount.quantity);
            return tmpItem;
        }

        /// <summary>
        /// Converts one additional guest charge in the same way, mapping the guest type through
        /// GetPmsAgeQualifyingCodeType regardless of whether Amount is present.
        /// </summary>
        public clsPmsBookingRoomRateAdditionalGuestAmount GetPmsBookingRoomRateAdditionalGuestAmountFromAdditionalGuestAmount(OperaInterface.OperaAvailability.AdditionalGuestAmount thisAdditionalGuestAmount)
        {
            double tmpAmountValue = -1;
            string tmpAmountCurrencyCode = "";
            if (thisAdditionalGuestAmount.Amount != null)
            {
                tmpAmountValue = thisAdditionalGuestAmount.Amount.Value;
                tmpAmountCurrencyCode = thisAdditionalGuestAmount.Amount.currencyCode;
            }
            clsPmsBookingRoomRateAdditionalGuestAmount tmpItem = new clsPmsBookingRoomRateAdditionalGuestAmount(tmpAmountValue, tmpAmountCurrencyCode, GetPmsAgeQualifyingCodeType(thisAdditionalGuestAmount.additionalGuestType), thisAdditionalGuestAmount.otherAdditionalGuestType, thisAdditionalGuestAmount.quantity);
            return tmpItem;
        }

        /// <summary>
        /// Converts an Opera RoomType into a clsPmsBookingRoomNightRoomType, including room
        /// numbers, features and amenities. Dates fall back to thisCompareDate and the two yes/no
        /// flags follow the unknown/yes/no mapping.
        /// </summary>
        public clsPmsBookingRoomNightRoomType GetPmsBookingRoomNightRoomTypeFromRoomType(OperaInterface.OperaAvailability.RoomType thisRoomType)
        {
            DateTime tmpEffectiveDate = thisCompareDate;
            if (thisRoomType.effectiveDateSpecified)
            {
                tmpEffectiveDate = thisRoomType.effectiveDate;
            }
            DateTime tmpExpirationDate = thisCompareDate;
            if (thisRoomType.expirationDateSpecified)
            {
                tmpExpirationDate = thisRoomType.expirationDate;
            }
            clsPmsBase.yesUnknownNoType pmsIsRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRoomType.isRoomSpecified)
            {
                if (thisRoomType.isRoom)
                {
                    pmsIsRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsIsRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            clsPmsBase.yesUnknownNoType pmsIsPseudoRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRoomType.pseudoRoomSpecified)
            {
                if (thisRoomType.pseudoRoom)
                {
                    pmsIsPseudoRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsIsPseudoRoomTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            // -1 marks an unsent minimum availability, so a sent value of 0 stays distinguishable
            // from an absent one.
            int tmpMinimumRoomsAvailable = -1;
            if (thisRoomType.minimumRoomsAvailableSpecified)
            {
                tmpMinimumRoomsAvailable = thisRoomType.minimumRoomsAvailable;
            }
            // Number of units uses the same -1 sentinel when the attribute is absent.
            int tmpNumberOfUnits = -1;
            if (thisRoomType.numberOfUnitsSpecified)
            {
                tmpNumberOfUnits = thisRoomType.numberOfUnits;
            }
            // Both room-to-charge descriptions are flattened from paragraph form via
            // GetDescriptionFromParagraph; the code strings are copied as-is.
            clsPmsBookingRoomNightRoomType tmpItem = new clsPmsBookingRoomNightRoomType(tmpEffectiveDate, tmpExpirationDate, pmsIsRoomTypeReturnValue, pmsIsPseudoRoomTypeReturnValue, tmpMinimumRoomsAvailable, tmpNumberOfUnits, thisRoomType.invBlockCode, thisRoomType.upgradeFromCode, thisRoomType.roomClass, thisRoomType.roomStatus, thisRoomType.roomToChargeCode, thisRoomType.roomTypeCode, thisRoomType.roomServiceStatus, GetDescriptionFromParagraph(thisRoomType.RoomToChargeShortDescription), GetDescriptionFromParagraph(thisRoomType.RoomToChargeDescription));

            // Room numbers are copied one by one into a new list of strings, keeping their order;
            // a null array leaves RoomNumber as the constructor set it.
            if (thisRoomType.RoomNumber != null)
            {
                int j = thisRoomType.RoomNumber.Count();
                tmpItem.RoomNumber = new List<string>();
                for (int k = 0; k < j; k++)
                {
                    tmpItem.RoomNumber.Add(thisRoomType.RoomNumber[k]);
                }
            }
            // Each room feature is converted through GetPmsFeatureFromRoomFeature; the result is
            // stored under Features.
            if (thisRoomType.RoomFeatures != null)
            {
                int i = thisRoomType.RoomFeatures.Count();
                tmpItem.Features = new List<clsPmsFeature>();
                for (int k = 0; k < i; k++)
                {
                    OperaInterface.OperaAvailability.RoomFeature thisItem = thisRoomType.RoomFeatures[k];
                    clsPmsFeature tmpFeature = GetPmsFeatureFromRoomFeature(thisItem);
                    tmpItem.Features.Add(tmpFeature);
                }
            }
            // Amenities sit one level down inside AmenityInfo, so both AmenityInfo and its
            // Amenities array must be non-null before any list is built.
            if (thisRoomType.AmenityInfo != null)
            {
                if (thisRoomType.AmenityInfo.Amenities != null)
                {
                    int i = thisRoomType.AmenityInfo.Amenities.Count();
                    tmpItem.Amenitys = new List<clsPmsAmenity>();
                    for (int k = 0; k < i; k++)
                    {
                        OperaInterface.OperaAvailability.Amenity thisAmenity = thisRoomType.AmenityInfo.Amenities[k];
                        clsPmsAmenity tmpAmenity = GetPmsAmenityFromAmenity(thisAmenity);
                        tmpItem.Amenitys.Add(tmpAmenity);
                    }
                }
            }
            return tmpItem;
        }

        /// <summary>
        /// Converts a cancel term. The cancel type is always mapped, while the cancel date falls
        /// back to thisCompareDate when not sent; the reason paragraph is flattened to text.
        /// </summary>
        public clsPmsCancelTerm GetPmsCancelTermFromCancelTerm(OperaInterface.OperaAvailability.CancelTerm thisCancelTerm)
        {
            clsPmsBase.pmsCancelTermType pmsCancelTermTypeReturnValue = GetPmsCancelTermType(thisCancelTerm.cancelType);
            DateTime tmpCancelDate = thisCompareDate;
            if (thisCancelTerm.cancelDateSpecified)
            {
                tmpCancelDate = thisCancelTerm.cancelDate;
            }
            clsPmsCancelTerm tmpItem = new clsPmsCancelTerm(GetDescriptionFromParagraph(thisCancelTerm.CancelReason), pmsCancelTermTypeReturnValue, tmpCancelDate, thisCancelTerm.otherCancelType, thisCancelTerm.cancelReasonCode, thisCancelTerm.cancelNumber, thisCancelTerm.cancelBy);
            return tmpItem;
        }

        /// <summary>
        /// Converts a cancel penalty into its flattened description and deadline, with the deadline
        /// falling back to thisCompareDate when DeadlineSpecified is false.
        /// </summary>
        public clsPmsCancelPenalty GetPmsCancelPenaltyFromCancelPenalty(OperaInterface.OperaAvailability.CancelPenalty thisCancelPenalty)
        {
            string tmpCancelPenaltyDescription = GetDescriptionFromParagraph(thisCancelPenalty.PenaltyDescription);
            DateTime tmpDeadline = thisCompareDate;
            if (thisCancelPenalty.DeadlineSpecified)
            {
                tmpDeadline = thisCancelPenalty.Deadline;
            }
            clsPmsCancelPenalty tmpItem = new clsPmsCancelPenalty(tmpCancelPenaltyDescription, tmpDeadline);
            return tmpItem;
        }

        /// <summary>
        /// Converts an Opera CreditCard into a clsPmsCard, resolving the choice element Item into
        /// either vaulted-card fields or a token string.
        /// </summary>
        public clsPmsCard GetPmsCardFromCreditCard(OperaInterface.OperaAvailability.CreditCard thisCard)
        {
            string tmpCardCode = thisCard.cardCode;
            string tmpCardHolderName = thisCard.cardHolderName;
            long tmpCardSeriesCode = 0;
            long tmpCardID = 0;
            // Card ID defaults to 0 rather than the -1 sentinel used for counts elsewhere in this
            // class.
            if (thisCard.cardIDSpecified)
            {
                tmpCardID = thisCard.cardID;
            }
            clsPmsBase.yesUnknownNoType pmsChipAndPinTypeReturnValue = clsPmsBase.yesUnknownNoType.unknown;
            if (thisCard.chipAndPinSpecified)
            {
                if (thisCard.chipAndPin)
                {
                    pmsChipAndPinTypeReturnValue = clsPmsBase.yesUnknownNoType.yes;
                }
                else
                {
                    pmsChipAndPinTypeReturnValue = clsPmsBase.yesUnknownNoType.no;
                }
            }
            string tmpVaultedCardID = "";
            string tmpVaultedLastFourDigits = "";
            string tmpToken = "";
            // Item is one of several possible types, so its runtime type name is reduced to the
            // part after the last dot before matching; for example a System.String gives String,
            // and a VaultedCardType in the OperaAvailability namespace gives VaultedCardType.
            if (thisCard.Item != null)
            {
                string thisItemType = thisCard.Item.GetType().ToString();
                int pos = thisItemType.LastIndexOf(".");
                thisItemType = thisItemType.Substring(pos + 1);
                // Any other runtime type matches no case and leaves the vaulted ID, last four
                // digits and token all as empty strings, as they are when Item is null.
                switch (thisItemType)
                {
                    case "VaultedCardType":
                        VaultedCardType thisVaultedCardTypeObj = (VaultedCardType)thisCard.Item;
                        tmpVaultedCardID = thisVaultedCardTypeObj.vaultedCardID;
                        tmpVaultedLastFourDigits = thisVaultedCardTypeObj.lastFourDigits;
                        break;
                    case "String":
                        tmpToken = (string)thisCard.Item;
                        break;
                }
            }
            // Card effective and expiration dates use the same thisCompareDate fallback as the
            // other converters.
            DateTime tmpEffectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified)
            {
                tmpEffectiveDate = thisCard.effectiveDate;
            }
            DateTime tmpExpirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified)
            {
                tmpExpirationDate = thisCard.expirationDate;
            }
            clsPmsCard tmpItem = new clsPmsCard(tmpCardSeriesCode, tmpCardCode, tmpCardHolderName,
                tmpCardID, tmpEffectiveDate, tmpExpirationDate, thisCard.seriesCode, thisCard.Track2,
                thisCard.cardType, thisCard.otherCardType, pmsChipAndPinTypeReturnValue, tmpVaultedCardID,
                tmpVaultedLastFourDigits, tmpToken);
            return tmpItem;
        }
    }
}

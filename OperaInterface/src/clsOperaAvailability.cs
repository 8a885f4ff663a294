/*
 * Converts objects from the Opera availability service types into the matching clsPms types from
 * PmsAbstract by copying each field into a new object. Optional values the service did not send
 * are replaced by fixed defaults: -1 for numbers, the inherited thisCompareDate for dates, and
 * unknown for yes/no flags. Nested arrays are converted one element at a time through the sibling
 * methods and then sorted by fixed keys. Attractions use the info converter, awards convert their
 * points, and packages use both the package code and the detail converters. The methods share no
 * state except the inherited thisCompareDate, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PmsAbstract;
using System.ServiceModel;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
        /// <summary>
        /// Builds the abstract attraction from one service entry. It reads the scalar fields into
        /// locals, passes them to the constructor in a single positional call, and then converts
        /// any nested info entries. The argument must not be null, because its first property is
        /// read without a check.
        /// </summary>
        public clsPmsArrayOfAttractionsTypeAttractionAttraction GetPmsArrayOfAttractionsTypeAttractionAttractionFromArrayOfAttractionsTypeAttractionAttraction(OperaInterface.OperaAvailability.ArrayOfAttractionsTypeAttractionAttraction thisArrayOfAttractionsTypeAttractionAttraction)
        {
            string thisAttractionCode = thisArrayOfAttractionsTypeAttractionAttraction.AttractionCode;
            string thisAttractionName = thisArrayOfAttractionsTypeAttractionAttraction.AttractionName;
            string thisAttractionType = thisArrayOfAttractionsTypeAttractionAttraction.AttractionType;
            // Distance has no Specified check, so it is copied as received. Latitude, longitude
            // and display sequence below are guarded.
            double thisDistance = thisArrayOfAttractionsTypeAttractionAttraction.Distance;
            string thisDistanceType = thisArrayOfAttractionsTypeAttractionAttraction.DistanceType;
            string thisDrivingTime = thisArrayOfAttractionsTypeAttractionAttraction.DrivingTime;
            string thisCity = thisArrayOfAttractionsTypeAttractionAttraction.City;
            string thisState = thisArrayOfAttractionsTypeAttractionAttraction.State;
            string thisZipCode = thisArrayOfAttractionsTypeAttractionAttraction.ZipCode;
            string thisHoursOfOperation = thisArrayOfAttractionsTypeAttractionAttraction.HoursOfOperation;
            // Latitude, longitude and display sequence use -1 to mean the service left the value
            // unspecified, so readers of the result should test for -1. A field that was not sent
            // would otherwise just hold its type default of 0.
            double thisLatitude = -1;
            if (thisArrayOfAttractionsTypeAttractionAttraction.LatitudeSpecified) thisLatitude = thisArrayOfAttractionsTypeAttractionAttraction.Latitude;
            double thisLongitude = -1;
            if (thisArrayOfAttractionsTypeAttractionAttraction.LongitudeSpecified) thisLongitude = thisArrayOfAttractionsTypeAttractionAttraction.Longitude;
            string thisPriceRange = thisArrayOfAttractionsTypeAttractionAttraction.PriceRange;
            int thisDisplaySequence = -1;
            if (thisArrayOfAttractionsTypeAttractionAttraction.DisplaySequenceSpecified) thisDisplaySequence = thisArrayOfAttractionsTypeAttractionAttraction.DisplaySequence;

            clsPmsArrayOfAttractionsTypeAttractionAttraction thisNewArrayOfAttractionsTypeAttractionAttraction = new clsPmsArrayOfAttractionsTypeAttractionAttraction(thisAttractionCode, thisAttractionName, thisAttractionType, thisDistance, thisDistanceType, thisDrivingTime, thisCity, thisState, thisZipCode, thisHoursOfOperation, thisLatitude, thisLongitude, thisPriceRange, thisDisplaySequence);

            // A null or empty array leaves AttractionInformation as the constructor set it. A new
            // list is created only when at least one item exists. Count() is the LINQ extension on
            // the array and gives its length.
            if (thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation != null && thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation.Count() > 0)
            {
                thisNewArrayOfAttractionsTypeAttractionAttraction.AttractionInformation = new List<clsPmsAttractionInfo>();
                // iCount is evaluated once when the loop starts. Items are converted and appended
                // in input order, so the list keeps the service's order and is not sorted.
                for (int iCount = thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation.Count(), iIndex = 0; iIndex < iCount; iIndex++)
                {
                    clsPmsAttractionInfo thisNewAttractionInfo = GetPmsAttractionInfoFromAttractionInfo(thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation[iIndex]);
                    thisNewArrayOfAttractionsTypeAttractionAttraction.AttractionInformation.Add(thisNewAttractionInfo);
                }
            }

            return thisNewArrayOfAttractionsTypeAttractionAttraction;
        }

        /// <summary>
        /// Maps one info entry: the type goes through GetPmsAttractionInfoType and
        /// otherAttractionInfoType is copied unchanged.
        /// </summary>
        public clsPmsAttractionInfo GetPmsAttractionInfoFromAttractionInfo(OperaInterface.OperaAvailability.AttractionInfo thisAttractionInfo)
        {
            clsPmsBase.pmsAttractionInfoType thisAttractionInfoType = GetPmsAttractionInfoType(thisAttractionInfo.attractionInfoType);
            string thisOtherAttractionInfoType = thisAttractionInfo.otherAttractionInfoType;

            clsPmsAttractionInfo thisNewAttractionInfo = new clsPmsAttractionInfo(thisAttractionInfoType, thisOtherAttractionInfoType);
            return thisNewAttractionInfo;
        }

        /// <summary>
        /// Converts an award and its points list. Begin and end dates the service marks as
        /// unspecified fall back to the inherited thisCompareDate, so callers compare against that
        /// same value to detect a missing date.
        /// </summary>
        public clsPmsAward GetPmsAwardFromAward(OperaInterface.OperaAvailability.Award thisAward)
        {
            DateTime thisAwardBeginDate = thisCompareDate;
            if (thisAward.AwardBeginDateSpecified) thisAwardBeginDate = thisAward.AwardBeginDate;
            DateTime thisAwardEndDate = thisCompareDate;
            if (thisAward.AwardEndDateSpecified) thisAwardEndDate = thisAward.AwardEndDate;

            clsPmsAward thisNewAward = new clsPmsAward(thisAward.AwardCode, thisAwardBeginDate, thisAwardEndDate);

            // Points is replaced only when the input holds at least one entry. A null or empty
            // input leaves whatever the constructor assigned.
            if (thisAward.Points != null && thisAward.Points.Count() > 0)
            {
                thisNewAward.Points = new List<clsPmsRequiredPointsInfo>();
                for (int iCount = thisAward.Points.Count(), iIndex = 0; iIndex < iCount; iIndex++)
                {
                    OperaInterface.OperaAvailability.RequiredPointsInfo thisPoints = thisAward.Points[iIndex];
                    clsPmsRequiredPointsInfo thisNewPoints = GetPmsRequiredPointsInfoFromRequiredPointsInfo(thisPoints);
                    thisNewAward.Points.Add(thisNewPoints);
                }
                // Sorting runs after all points are converted: by begin date, then end date, then
                // required points. OrderBy/ThenBy is stable, so entries equal on all three keys
                // keep their input order. For example, two entries with the same dates requiring
                // 500 and 200 come out as 200 then 500.
                thisNewAward.Points = thisNewAward.Points.OrderBy(x => x.PointsBeginDate).ThenBy(x => x.PointsEndDate).ThenBy(x => x.PointsRequired).ToList();
            }
            return thisNewAward;
        }

        /// <summary>
        /// Keeps only the code and a description string flattened from the paragraph by
        /// GetDescriptionFromParagraph.
        /// </summary>
        public clsPmsBookingPackageCode GetPmsBookingPackageCodeFromPackageMember(OperaInterface.OperaAvailability.PackageMember thisPackageMember)
        {
            string thisDescription = GetDescriptionFromParagraph(thisPackageMember.Description);

            clsPmsBookingPackageCode thisNewPackageMember = new clsPmsBookingPackageCode(thisPackageMember.Code, thisDescription);
            return thisNewPackageMember;
        }

        /// <summary>
        /// Converts one dated charge line. Start and end dates fall back to thisCompareDate when
        /// unspecified. Each of the three booleans becomes a tri-state value: unknown when its
        /// Specified flag is false, otherwise yes or no. For example, quantityAvailableSpecified
        /// true with quantityAvailable false gives no. quantityAvailableSpecified false gives
        /// unknown whatever quantityAvailable holds.
        /// </summary>
        public clsPmsBookingPackageDetail GetPmsBookingPackageDetailFromPackageDetailCharges(OperaInterface.OperaAvailability.PackageDetailCharges thisPackageDetailCharges)
        {
            DateTime thisEndDate = thisCompareDate;
            if (thisPackageDetailCharges.EndDateSpecified) thisEndDate = thisPackageDetailCharges.EndDate;
            DateTime thisStartDate = thisCompareDate;
            if (thisPackageDetailCharges.StartDateSpecified) thisStartDate = thisPackageDetailCharges.StartDate;
            clsPmsBase.yesUnknownNoType thisQuantityAvailable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.quantityAvailableSpecified)
            {
                if (thisPackageDetailCharges.quantityAvailable) thisQuantityAvailable = clsPmsBase.yesUnknownNoType.yes; else thisQuantityAvailable = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisRateAvailable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.rateAvailableSpecified)
            {
                if (thisPackageDetailCharges.rateAvailable) thisRateAvailable = clsPmsBase.yesUnknownNoType.yes; else thisRateAvailable = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisIsRestriction = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.restrictionSpecified)
            {
                if (thisPackageDetailCharges.restriction) thisIsRestriction = clsPmsBase.yesUnknownNoType.yes; else thisIsRestriction = clsPmsBase.yesUnknownNoType.no;
            }

            // Each money object is optional. When one is null, its value becomes 0 and its
            // currency an empty string, so a zero value alone does not show whether the amount was
            // sent. dow and Quantity are passed through with no Specified check.
            clsPmsBookingPackageDetail thisNewPackageMember = new clsPmsBookingPackageDetail
                (thisStartDate, thisEndDate, thisQuantityAvailable, thisRateAvailable, thisIsRestriction,
                 thisPackageDetailCharges.Allowance != null ? thisPackageDetailCharges.Allowance.Value : 0, thisPackageDetailCharges.Allowance != null ? thisPackageDetailCharges.Allowance.currencyCode : "",
                 thisPackageDetailCharges.Amount != null ? thisPackageDetailCharges.Amount.Value : 0, thisPackageDetailCharges.Amount != null ? thisPackageDetailCharges.Amount.currencyCode : "",
                 thisPackageDetailCharges.TaxAmount != null ? thisPackageDetailCharges.TaxAmount.Value : 0, thisPackageDetailCharges.TaxAmount != null ? thisPackageDetailCharges.TaxAmount.currencyCode : "",
                 thisPackageDetailCharges.dow, thisPackageDetailCharges.Quantity);
            return thisNewPackageMember;
        }

        /// <summary>
        /// Converts a full package. Tri-state flags, optional dates and times, three description
        /// arrays, sentinel numbers and four money amounts are first resolved into locals, because
        /// the constructor takes them all positionally in one call. After construction, the nested
        /// code and detail arrays are converted and sorted.
        /// </summary>
        public clsPmsBookingPackage GetPmsBookingPackageFromPackageElement(OperaInterface.OperaAvailability.PackageElement thisPackage)
        {
            // addRateCombinedLine and addRateSeprateLine follow the Specified pattern: unknown
            // when absent, and yes or no when present.
            clsPmsBase.yesUnknownNoType thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.addRateCombinedLineSpecified)
            {
                if (thisPackage.addRateCombinedLine) thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.yes; else thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.addRateSeprateLineSpecified)
            {
                if (thisPackage.addRateSeprateLine) thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.yes; else thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.no;
            }
            // Both dates and both times default to thisCompareDate when unspecified. Callers
            // therefore compare each of the four against that value to see whether it was sent.
            DateTime thisEndDate = thisCompareDate;
            if (thisPackage.EndDateSpecified) thisEndDate = thisPackage.EndDate;
            DateTime thisEndTime = thisCompareDate;
            if (thisPackage.endTimeSpecified) thisEndTime = thisPackage.endTime;
            DateTime thisStartDate = thisCompareDate;
            if (thisPackage.StartDateSpecified) thisStartDate = thisPackage.StartDate;
            DateTime thisStartTime = thisCompareDate;
            if (thisPackage.startTimeSpecified) thisStartTime = thisPackage.startTime;
            clsPmsBase.yesUnknownNoType thisIncludedInRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.includedInRate)
            {
                if (thisPackage.includedInRate) thisIncludedInRate = clsPmsBase.yesUnknownNoType.yes; else thisIncludedInRate = clsPmsBase.yesUnknownNoType.no;
            }

            // A null description array stays null, but an empty one becomes an empty string array,
            // so absent and empty stay distinguishable. Each element is flattened by
            // GetCommentDataFromItem and keeps its position. The short and long descriptions below
            // follow the same rule.
            string[] thisDescription = null;
            if (thisPackage.Description != null)
            {
                int iCount = thisPackage.Description.Count();
                thisDescription = new string[iCount];
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                    thisDescription[iIndex] = GetCommentDataFromItem(thisPackage.Description[iIndex]);
            }
            string[] thisShortDescription = null;
            if (thisPackage.ShortDescription != null)
            {
                int iCount = thisPackage.ShortDescription.Count();
                thisShortDescription = new string[iCount];
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                    thisShortDescription[iIndex] = GetCommentDataFromItem(thisPackage.ShortDescription[iIndex]);
            }
            string[] thisLongDescription = null;
            if (thisPackage.LongDescription != null)
            {
                int iCount = thisPackage.LongDescription.Count();
                thisLongDescription = new string[iCount];
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                    thisLongDescription[iIndex] = GetCommentDataFromItem(thisPackage.LongDescription[iIndex]);
            }
            // minAdvanceBookingDays, quantity and totalDepositAmount use -1 when unspecified, the
            // same sentinel used for attraction coordinates and display sequence.
            int thisMinAdvanceBookingDays = -1;
            if (thisPackage.minAdvanceBookingDaysSpecified) thisMinAdvanceBookingDays = thisPackage.minAdvanceBookingDays;
            int thisQuantity = -1;
            if (thisPackage.quantitySpecified) thisQuantity = thisPackage.quantity;
            clsPmsBase.yesUnknownNoType thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.rateChangeIndicator)
            {
                if (thisPackage.rateChangeIndicator) thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.yes; else thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisSellSeparate= clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.sellSeparate)
            {
                if (thisPackage.sellSeparate) thisSellSeparate = clsPmsBase.yesUnknownNoType.yes; else thisSellSeparate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisTaxIncluded = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.taxIncluded)
            {
                if (thisPackage.taxIncluded) thisTaxIncluded = clsPmsBase.yesUnknownNoType.yes; else thisTaxIncluded = clsPmsBase.yesUnknownNoType.no;
            }
            double thisTotalDepositAmount = -1;
            if (thisPackage.totalDepositAmountSpecified) thisTotalDepositAmount = thisPackage.totalDepositAmount;

            // Defaults are set before the null checks, so a missing amount yields 0 and an empty
            // currency code. This is the same convention as the detail charges conversion.
            double thisAllowanceValue = 0;
            string thisAllowanceCurrencyCode = "";
            double thisAmountValue = 0;
            string thisAmountCurrencyCode = "";
            double thisPackageAmountValue = 0;
            string thisPackageAmountCurrencyCode = "";
            double thisTaxAmountValue = 0;
            string thisTaxAmountCurrencyCode = "";

            if (thisPackage.Allowance != null) { thisAllowanceValue = thisPackage.Allowance.Value; thisAllowanceCurrencyCode = thisPackage.Allowance.currencyCode; }
            if (thisPackage.Amount != null) { thisAmountValue = thisPackage.Amount.Value; thisAmountCurrencyCode = thisPackage.Amount.currencyCode; }
            if (thisPackage.PackageAmount != null) { thisPackageAmountValue = thisPackage.PackageAmount.Value; thisPackageAmountCurrencyCode = thisPackage.PackageAmount.currencyCode; }
            if (thisPackage.TaxAmount != null) { thisTaxAmountValue = thisPackage.TaxAmount.Value; thisTaxAmountCurrencyCode = thisPackage.TaxAmount.currencyCode; }

            // The argument order must match the constructor's parameter list exactly. Many
            // neighbouring parameters share a type (several yesUnknownNoType flags, double and
            // string pairs, three string arrays), so a swapped pair would still compile but store
            // values in the wrong fields.
            clsPmsBookingPackage thisNewPackage = new clsPmsBookingPackage
                (thisStartDate, thisStartTime, thisEndDate, thisEndTime, thisAddRateCombinedLine, thisAddRateSeprateLine, thisIncludedInRate, thisRateChangeIndicator,
                 thisSellSeparate, thisTaxIncluded, thisAllowanceValue, thisAllowanceCurrencyCode, thisAmountValue, thisAmountCurrencyCode, thisPackageAmountValue,
                 thisPackageAmountCurrencyCode,  thisTaxAmountValue, thisTaxAmountCurrencyCode,  thisDescription, thisShortDescription, thisLongDescription,
                 thisPackage.calculationRule, thisMinAdvanceBookingDays, thisPackage.packageCode, thisPackage.packageGroupCode, thisPackage.packageType,
                 thisPackage.postingRhythm, thisQuantity, thisPackage.source, thisTotalDepositAmount);

            // Each code goes through GetPmsBookingPackageCodeFromPackageMember and the list is
            // then ordered by Code, then Description. Only exact ties keep the service's order. A
            // null or empty input leaves PackageCodes as the constructor set it.
            if (thisPackage.PackageCodes != null && thisPackage.PackageCodes.Count() > 0)
            {
                thisNewPackage.PackageCodes = new List<clsPmsBookingPackageCode>();
                for (int iCount = thisPackage.PackageCodes.Count(), iIndex = 0; iIndex < iCount; iIndex++)
                {
                    OperaInterface.OperaAvailability.PackageMember thisPackageCodes = thisPackage.PackageCodes[iIndex];
                    clsPmsBookingPackageCode thisNewPackageCodes = GetPmsBookingPackageCodeFromPackageMember(thisPackageCodes);
                    thisNewPackage.PackageCodes.Add(thisNewPackageCodes);
                }
                thisNewPackage.PackageCodes = thisNewPackage.PackageCodes.OrderBy(x => x.Code).ThenBy(x => x.Description).ToList();
            }
            // Details go through GetPmsBookingPackageDetailFromPackageDetailCharges and are
            // ordered by start date, end date, then allowance, amount and tax amount values. For
            // example, two lines with the same dates and allowances 10 and 0 come out with the 0
            // line first. A missing allowance sorts as 0 because the converter substituted 0 for
            // it.
            if (thisPackage.PackageDetails != null && thisPackage.PackageDetails.Count() > 0)
            {
                thisNewPackage.PackageDetails = new List<clsPmsBookingPackageDetail>();
                for (int iCount = thisPackage.PackageDetails.Count(), iIndex = 0; iIndex < iCount; iIndex++)
                {
                    OperaInterface.OperaAvailability.PackageDetailCharges thisPackageDetails = thisPackage.PackageDetails[iIndex];
                    clsPmsBookingPackageDetail thisNewPackageDetails = GetPmsBookingPackageDetailFromPackageDetailCharges(thisPackageDetails);
                    thisNewPackage.PackageDetails.Add(thisNewPackageDetails);
                }
                thisNewPackage.PackageDetails = thisNewPackage.PackageDetails.OrderBy(x => x.StartDate).ThenBy(x => x.EndDate).ThenBy(x => x.AllowanceValue).ThenBy(x => x.AmountValue).ThenBy(x => x.TaxAmountValue).ToList();
            }

            return thisNewPackage;
        }

    } // clsOperaAvailability
}

/*
 * Holds one room-rate entry of a booking: validity dates, yes/unknown/no flags, rate plan and room
 * type codes, totals, and nested lists of features, rates, packages and service references. Four
 * constructors take shorter and shorter argument lists and copy each argument into the property of
 * the same name. Every constructor sets AvailabilityStatusType, and only the longest one lets the
 * caller choose it; the rest force unknown. No constructor fills the lists, RoomClass or the
 * flattened GdsTotalPricing* scalars, so these keep their type defaults until assigned. The
 * GdsTotalPricing object and those scalars are separate storage, and nothing here copies values
 * between them.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("06E9505F-CECF-42E1-809F-4E6E6F6D7033")]
	public class clsPmsBookingRoomRate : clsPmsBase
    {
        /// <summary>
        /// Sets only AvailabilityStatusType to unknown. Strings and lists stay null, numbers stay
        /// 0, dates stay DateTime.MinValue, and the yes/unknown/no flags take their enum's zero
        /// value.
        /// </summary>
        public  clsPmsBookingRoomRate()
        {
            this.AvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.unknown;
        }

        /// <summary>
        /// Full form with 22 arguments, and the only constructor that takes an availability status.
        /// Each argument is copied as given, with no check on dates, amounts or null references.
        /// </summary>
        public  clsPmsBookingRoomRate(System.DateTime effectiveDate, System.DateTime expirationDate, clsPmsBase.yesUnknownNoType hasPackage, clsPmsBase.yesUnknownNoType pointsChangeIndicator, clsPmsBase.yesUnknownNoType redemRate, clsPmsBase.yesUnknownNoType suppressRate, string invBlockDescription, string ratePlanCode, string roomTypeCode, double totalValue, string totalCurrencyCode, double totalPoints, string invBlockCode, int numberOfUnits, string roomID, string ratePlanCategory, clsPmsGdsTotalPricing gdsTotalPricing, string ratePlanId, string rateTypeCode, string roomShortDescription, string roomLongDescription, clsPmsBase.pmsAvailabilityStatusType availabilityStatusType)
        {
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.HasPackage = hasPackage;
            this.PointsChangeIndicator = pointsChangeIndicator;
            this.RedemRate = redemRate;
            this.SuppressRate = suppressRate;
            this.InvBlockDescription = invBlockDescription;
            this.RatePlanCode = ratePlanCode;
            this.RoomTypeCode = roomTypeCode;
            this.TotalValue = totalValue;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.TotalPoints = totalPoints;
            this.InvBlockCode = invBlockCode;
            this.NumberOfUnits = numberOfUnits;
            this.RoomID = roomID;
            this.RatePlanCategory = ratePlanCategory;
            this.GdsTotalPricing = gdsTotalPricing;
            this.RatePlanId = ratePlanId;
            this.RateTypeCode = rateTypeCode;
            this.RoomShortDescription = roomShortDescription;
            this.RoomLongDescription = roomLongDescription;
            this.AvailabilityStatusType = availabilityStatusType;
        }

        /// <summary>
        /// Same 21 leading arguments as the full form without the status. AvailabilityStatusType is
        /// forced to unknown, so a caller who needs another status must set it afterwards.
        /// </summary>
        public  clsPmsBookingRoomRate(System.DateTime effectiveDate, System.DateTime expirationDate, clsPmsBase.yesUnknownNoType hasPackage, clsPmsBase.yesUnknownNoType pointsChangeIndicator, clsPmsBase.yesUnknownNoType redemRate, clsPmsBase.yesUnknownNoType suppressRate, string invBlockDescription, string ratePlanCode, string roomTypeCode, double totalValue, string totalCurrencyCode, double totalPoints, string invBlockCode, int numberOfUnits, string roomID, string ratePlanCategory, clsPmsGdsTotalPricing gdsTotalPricing, string ratePlanId, string rateTypeCode, string roomShortDescription, string roomLongDescription)
        {
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.HasPackage = hasPackage;
            this.PointsChangeIndicator = pointsChangeIndicator;
            this.RedemRate = redemRate;
            this.SuppressRate = suppressRate;
            this.InvBlockDescription = invBlockDescription;
            this.RatePlanCode = ratePlanCode;
            this.RoomTypeCode = roomTypeCode;
            this.TotalValue = totalValue;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.TotalPoints = totalPoints;
            this.InvBlockCode = invBlockCode;
            this.NumberOfUnits = numberOfUnits;
            this.RoomID = roomID;
            this.RatePlanCategory = ratePlanCategory;
            this.GdsTotalPricing = gdsTotalPricing;
            this.RatePlanId = ratePlanId;
            this.RateTypeCode = rateTypeCode;
            this.RoomShortDescription = roomShortDescription;
            this.RoomLongDescription = roomLongDescription;
            this.AvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.unknown;
        }

        /// <summary>
        /// Drops ratePlanId, rateTypeCode and both room descriptions, so those four properties stay
        /// null. The status is unknown.
        /// </summary>
        public  clsPmsBookingRoomRate(System.DateTime effectiveDate, System.DateTime expirationDate, clsPmsBase.yesUnknownNoType hasPackage, clsPmsBase.yesUnknownNoType pointsChangeIndicator, clsPmsBase.yesUnknownNoType redemRate, clsPmsBase.yesUnknownNoType suppressRate, string invBlockDescription, string ratePlanCode, string roomTypeCode, double totalValue, string totalCurrencyCode, double totalPoints, string invBlockCode, int numberOfUnits, string roomID, string ratePlanCategory, clsPmsGdsTotalPricing gdsTotalPricing)
        {
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.HasPackage = hasPackage;
            this.PointsChangeIndicator = pointsChangeIndicator;
            this.RedemRate = redemRate;
            this.SuppressRate = suppressRate;
            this.InvBlockDescription = invBlockDescription;
            this.RatePlanCode = ratePlanCode;
            this.RoomTypeCode = roomTypeCode;
            this.TotalValue = totalValue;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.TotalPoints = totalPoints;
            this.InvBlockCode = invBlockCode;
            this.NumberOfUnits = numberOfUnits;
            this.RoomID = roomID;
            this.RatePlanCategory = ratePlanCategory;
            this.GdsTotalPricing = gdsTotalPricing;
            this.AvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.unknown;
        }

        /// <summary>
        /// Shortest populated form. Besides what the 17-argument form drops, it also leaves
        /// InvBlockCode, RoomID and RatePlanCategory null and NumberOfUnits at 0.
        /// </summary>
        public  clsPmsBookingRoomRate(System.DateTime effectiveDate, System.DateTime expirationDate, clsPmsBase.yesUnknownNoType hasPackage, clsPmsBase.yesUnknownNoType pointsChangeIndicator, clsPmsBase.yesUnknownNoType redemRate, clsPmsBase.yesUnknownNoType suppressRate, string invBlockDescription, string ratePlanCode, string roomTypeCode, double totalValue, string totalCurrencyCode, double totalPoints, clsPmsGdsTotalPricing gdsTotalPricing)
        {
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.HasPackage = hasPackage;
            this.PointsChangeIndicator = pointsChangeIndicator;
            this.RedemRate = redemRate;
            this.SuppressRate = suppressRate;
            this.InvBlockDescription = invBlockDescription;
            this.RatePlanCode = ratePlanCode;
            this.RoomTypeCode = roomTypeCode;
            this.TotalValue = totalValue;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.TotalPoints = totalPoints;
            this.GdsTotalPricing = gdsTotalPricing;
            this.AvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.unknown;
        }

        /// <summary>
        /// No constructor creates this list or the three lists after it, so code that reads them
        /// must allow for null.
        /// </summary>
        public System.Collections.Generic.List<clsPmsFeature> Features { get; set; }

        public System.Collections.Generic.List<clsPmsBookingRoomRateRate> RoomRateRates { get; set; }

        public System.Collections.Generic.List<clsPmsBookingPackage> Packages { get; set; }

        public System.Collections.Generic.List<clsPmsServiceRph> ServiceRPHs { get; set; }

        /// <summary>
        /// Nothing in this class checks that EffectiveDate comes before ExpirationDate.
        /// </summary>
        public System.DateTime EffectiveDate { get; set; }

        public System.DateTime ExpirationDate { get; set; }

        public clsPmsBase.yesUnknownNoType HasPackage { get; set; }

        public clsPmsBase.yesUnknownNoType PointsChangeIndicator { get; set; }

        public clsPmsBase.yesUnknownNoType RedemRate { get; set; }

        public clsPmsBase.yesUnknownNoType SuppressRate { get; set; }

        public string InvBlockDescription { get; set; }

        public string RatePlanCode { get; set; }

        public string RoomTypeCode { get; set; }

        /// <summary>
        /// Set by no constructor, so it stays null unless assigned directly.
        /// </summary>
        public string RoomClass { get; set; }

        /// <summary>
        /// A plain double paired with TotalCurrencyCode. No currency conversion or rounding happens
        /// here.
        /// </summary>
        public double TotalValue { get; set; }

        public string TotalCurrencyCode { get; set; }

        /// <summary>
        /// Points total kept apart from the money total. It is a double, while NumberOfUnits is an
        /// int.
        /// </summary>
        public double TotalPoints { get; set; }

        public string InvBlockCode { get; set; }

        public int NumberOfUnits { get; set; }

        public string RoomID { get; set; }

        public string RatePlanCategory { get; set; }

        /// <summary>
        /// Holds the caller's object by reference, so later changes to that object show through
        /// this property.
        /// </summary>
        public clsPmsGdsTotalPricing GdsTotalPricing { get; set; }

        public string RatePlanId { get; set; }

        public string RateTypeCode { get; set; }

        public string RoomShortDescription { get; set; }

        public string RoomLongDescription { get; set; }

        public clsPmsBase.pmsAvailabilityStatusType AvailabilityStatusType { get; set; }

        /// <summary>
        /// The GdsTotalPricing* scalars from here to the end of the class mirror the nested pricing
        /// object as separate value/currency pairs. No constructor sets them, and the class does
        /// not sync them with GdsTotalPricing.
        /// </summary>
        public double GdsTotalPricingTotalExclusiveRoomRateValue { get; set; }

        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode { get; set; }

        public double GdsTotalPricingTotalInclusiveRoomRateValue { get; set; }

        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode { get; set; }

        public double GdsTotalPricingTotalSurChargeValue { get; set; }

        public string GdsTotalPricingTotalSurChargeCurrencyCode { get; set; }

        public double GdsTotalPricingTotalTaxValue { get; set; }

        public string GdsTotalPricingTotalTaxCurrencyCode { get; set; }

        /// <summary>
        /// Tax and matching qualifiers are free-form strings with no validation.
        /// </summary>
        public string GdsTotalPricingTaxQualifier { get; set; }

        public string GdsTotalPricinMatchingQualifier { get; set; }
    }
}

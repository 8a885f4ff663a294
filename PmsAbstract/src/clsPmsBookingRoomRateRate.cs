/*
 * Holds one rate amount for a booked room over an effective-to-expiration date range. It has base
 * and total figures before and after tax, currency codes, points, occurrence type, MinLOS, MaxLOS
 * and commission, plus child lists of extra-bed, extra-guest, tax and detail entries. Three
 * argument constructors set nested subsets. The longest fills every scalar and the commission, the
 * middle one drops MinLOS, MaxLOS and Commission, and the shortest keeps only the dates, base
 * value and currency, points and occurrence fields. No figure is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("EFCF2BBD-D02B-4ACB-9BF3-53694683FEF9")]
    public class clsPmsBookingRoomRateRate : clsPmsBase
    {

        /// <summary>
        /// Leaves everything at type defaults: both dates at DateTime.MinValue, amounts at 0, and
        /// strings, Commission and all lists null. Unlike the booking classes, it seeds no date.
        /// </summary>
        public clsPmsBookingRoomRateRate()
        {

        }

        /// <summary>
        /// Totals are not derived from base values: passing baseAmountBeforeTax 100 with
        /// totalAmountBeforeTax 250 stores both as given. MinLOS greater than MaxLOS is not
        /// rejected either.
        /// </summary>
        public clsPmsBookingRoomRateRate(DateTime effectiveDate, DateTime expirationDate, double baseValue, string baseCurrencyCode, string otherRateOccurrence, double points,
            yesUnknownNoType rateChangeIndicator, pmsRateOccurrenceType rateOccurrenceType, double baseAmountBeforeTax, double baseAmountAfterTax, double totalValue, double totalAmountBeforeTax,
            double totalAmountAfterTax, string totalCurrencyCode, int minLOS, int maxLOS, clsPmsCommission commission)
        {
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            BaseValue = baseValue;
            BaseCurrencyCode = baseCurrencyCode;
            OtherRateOccurrence = otherRateOccurrence;
            Points = points;
            RateChangeIndicator = rateChangeIndicator;
            RateOccurrenceType = rateOccurrenceType;
            BaseAmountBeforeTax = baseAmountBeforeTax;
            BaseAmountAfterTax = baseAmountAfterTax;
            TotalValue = totalValue;
            TotalAmountBeforeTax = totalAmountBeforeTax;
            TotalAmountAfterTax = totalAmountAfterTax;
            TotalCurrencyCode = totalCurrencyCode;
            MinLOS = minLOS;
            MaxLOS = maxLOS;
            Commission = commission;
        }
        /// <summary>
        /// Without the last three parameters, MinLOS and MaxLOS stay 0 and Commission stays null,
        /// so a 0 limit from this overload cannot be told apart from an explicit zero.
        /// </summary>
        public clsPmsBookingRoomRateRate(DateTime effectiveDate, DateTime expirationDate, double baseValue, string baseCurrencyCode, string otherRateOccurrence, double points,
            yesUnknownNoType rateChangeIndicator, pmsRateOccurrenceType rateOccurrenceType, double baseAmountBeforeTax, double baseAmountAfterTax, double totalValue, double totalAmountBeforeTax,
            double totalAmountAfterTax, string totalCurrencyCode)
        {
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            BaseValue = baseValue;
            BaseCurrencyCode = baseCurrencyCode;
            OtherRateOccurrence = otherRateOccurrence;
            Points = points;
            RateChangeIndicator = rateChangeIndicator;
            RateOccurrenceType = rateOccurrenceType;
            BaseAmountBeforeTax = baseAmountBeforeTax;
            BaseAmountAfterTax = baseAmountAfterTax;
            TotalValue = totalValue;
            TotalAmountBeforeTax = totalAmountBeforeTax;
            TotalAmountAfterTax = totalAmountAfterTax;
            TotalCurrencyCode = totalCurrencyCode;
        }

        /// <summary>
        /// Sets only eight fields. All before- and after-tax amounts and TotalValue stay 0 and
        /// TotalCurrencyCode stays null, so a 0 total from this overload does not mean a zero price
        /// was supplied.
        /// </summary>
        public clsPmsBookingRoomRateRate(DateTime effectiveDate, DateTime expirationDate, double baseValue, string baseCurrencyCode, string otherRateOccurrence, double points,
            yesUnknownNoType rateChangeIndicator, pmsRateOccurrenceType rateOccurrenceType)
        {
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            BaseValue = baseValue;
            BaseCurrencyCode = baseCurrencyCode;
            Points = points;
            OtherRateOccurrence = otherRateOccurrence;
            RateChangeIndicator = rateChangeIndicator;
            RateOccurrenceType = rateOccurrenceType;
        }

        public List<clsPmsBookingRoomRateAdditionalBedAmount> AdditionalBedAmounts { get; set; }

        public	List<clsPmsBookingRoomRateAdditionalGuestAmount> AdditionalGuestAmounts { get; set; }

        public List<clsPmsGdsTotalPricingTax> GdsTotalPricingTaxes { get; set; }

        public List<clsPmsBookingRoomDetails> BookingRoomDetails { get; set; }

        public List<clsPmsBookingRateDetails> BookingRateDetails { get; set; }

        /// <summary>
        /// BaseTax and TotalTax are separate lists of the same element type, both null until
        /// assigned. Nothing here sums them into the before- or after-tax amounts.
        /// </summary>
        public List<clsPmsTax> BaseTax { get; set; }

        public List<clsPmsTax> TotalTax { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime ExpirationDate { get; set; }

        public	double BaseValue { get; set; }

        public	string BaseCurrencyCode { get; set; }

        public	double Points { get; set; }

        public	string OtherRateOccurrence { get; set; }

        public	yesUnknownNoType RateChangeIndicator { get; set; }

        public	pmsRateOccurrenceType RateOccurrenceType { get; set; }

        public	double BaseAmountBeforeTax { get; set; }

        public	double BaseAmountAfterTax { get; set; }

        public	double TotalValue { get; set; }

        public	double TotalAmountBeforeTax { get; set; }

        public	double TotalAmountAfterTax { get; set; }
        /// <summary>
        /// TotalCurrencyCode is independent of BaseCurrencyCode; nothing requires them to match, so
        /// base and total figures may carry different codes.
        /// </summary>
        public	string TotalCurrencyCode { get; set; }

        public	int MinLOS { get; set; }

        public	int MaxLOS { get; set; }

        public	clsPmsCommission Commission { get; set; }
    }
}

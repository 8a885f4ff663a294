/*
 * Describes one booked package: its validity dates and times, tri-state pricing and posting flags,
 * several money amounts, description texts and package codes. Each money amount is kept as a
 * double value paired with a separate currency-code string, and this class never checks or
 * converts between them. The one filling constructor sets the scalar and array properties. The
 * nested PackageCodes and PackageDetails lists, and RoomClass, are left for the caller to assign.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;


	public class clsPmsBookingPackage : clsPmsBase {

		public clsPmsBookingPackage() {
		}

		/// <summary>
		/// All thirty values are positional, and many neighbours share a type: six yesUnknownNoType
		/// flags, four double/string amount pairs and three string arrays. A swapped argument
		/// therefore still compiles. Note that calculationRule comes before minAdvanceBookingDays
		/// in the list, although the properties are declared in the other order.
		/// </summary>
		public clsPmsBookingPackage(DateTime startDate, DateTime startTime, DateTime endDate, DateTime endTime, clsPmsBase.yesUnknownNoType addRateCombinedLine, clsPmsBase.yesUnknownNoType addRateSeprateLine, clsPmsBase.yesUnknownNoType includedInRate, clsPmsBase.yesUnknownNoType rateChangeIndicator, clsPmsBase.yesUnknownNoType sellSeparate, clsPmsBase.yesUnknownNoType taxIncluded, double allowanceValue, string allowanceCurrencyCode, double amountValue, string amountCurrencyCode, double packageAmountValue, string packageAmountCurrencyCode, double taxAmountValue, string taxAmountCurrencyCode, string[] description, string[] shortDescription, string[] longDescription, string calculationRule, int minAdvanceBookingDays, string packageCode, string packageGroupCode, string packageType, string postingRhythm, int quantity, string source, double totalDepositAmount) {
			StartDate = startDate;
			StartTime = startTime;
			EndDate = endDate;
			EndTime = endTime;
			AddRateCombinedLine = addRateCombinedLine;
			AddRateSeprateLine = addRateSeprateLine;
			IncludedInRate = includedInRate;
			RateChangeIndicator = rateChangeIndicator;
			SellSeparate = sellSeparate;
			TaxIncluded = taxIncluded;
			AllowanceValue = allowanceValue;
			AllowanceCurrencyCode = allowanceCurrencyCode;
			AmountValue = amountValue;
			AmountCurrencyCode = amountCurrencyCode;
			PackageAmountValue = packageAmountValue;
			PackageAmountCurrencyCode = packageAmountCurrencyCode;
			TaxAmountValue = taxAmountValue;
			TaxAmountCurrencyCode = taxAmountCurrencyCode;
			// Arrays are reference types, so these three properties share the caller's arrays, and
			// later edits to those arrays show through here.
			Description = description;
			ShortDescription = shortDescription;
			LongDescription = longDescription;
			MinAdvanceBookingDays = minAdvanceBookingDays;
			CalculationRule = calculationRule;
			Quantity = quantity;
			PostingRhythm = postingRhythm;
			Source = source;
			PackageCode = packageCode;
			PackageGroupCode = packageGroupCode;
			PackageType = packageType;
			TotalDepositAmount = totalDepositAmount;
		}

		/// <summary>
		/// Neither list is set by a constructor, so both are null until assigned.
		/// </summary>
		public List<clsPmsBookingPackageCode> PackageCodes { get; set; }
		public List<clsPmsBookingPackageDetail> PackageDetails { get; set; }
		public DateTime StartDate { get; set; }
		/// <summary>
		/// Times are kept in DateTime values separate from StartDate and EndDate; this class never
		/// merges a date with its time, so readers must combine them themselves.
		/// </summary>
		public DateTime StartTime { get; set; }
		public DateTime EndDate { get; set; }
		public DateTime EndTime { get; set; }
		public clsPmsBase.yesUnknownNoType AddRateCombinedLine { get; set; }
		public clsPmsBase.yesUnknownNoType AddRateSeprateLine { get; set; }
		public clsPmsBase.yesUnknownNoType IncludedInRate { get; set; }
		public clsPmsBase.yesUnknownNoType RateChangeIndicator { get; set; }
		public clsPmsBase.yesUnknownNoType SellSeparate { get; set; }
		public clsPmsBase.yesUnknownNoType TaxIncluded { get; set; }
		public double AllowanceValue { get; set; }
		public string AllowanceCurrencyCode { get; set; }
		public double AmountValue { get; set; }
		public string AmountCurrencyCode { get; set; }
		public double PackageAmountValue { get; set; }
		public string PackageAmountCurrencyCode { get; set; }
		public double TaxAmountValue { get; set; }
		public string TaxAmountCurrencyCode { get; set; }
		public string[] Description { get; set; }
		public string[] ShortDescription { get; set; }
		public string[] LongDescription { get; set; }
		public string CalculationRule { get; set; }
		public int MinAdvanceBookingDays { get; set; }
		public string PackageCode { get; set; }
		public string PackageGroupCode { get; set; }
		public string PackageType { get; set; }
		/// <summary>
		/// No constructor sets RoomClass; it stays null unless assigned directly.
		/// </summary>
		public string RoomClass { get; set; }
		public string PostingRhythm { get; set; }
		public int Quantity { get; set; }
		public string Source { get; set; }
		public double TotalDepositAmount { get; set; }
	}
}

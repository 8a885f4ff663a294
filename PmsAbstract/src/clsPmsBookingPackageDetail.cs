/*
 * Holds one detail row of a booked package: a date range, three tri-state availability flags,
 * allowance, amount and tax amounts each paired with a currency code, and day-of-week and quantity
 * texts. The filling constructor sets each of the thirteen properties. The empty one leaves both
 * dates at DateTime.MinValue and the strings null.
 */
namespace PmsAbstract {
	using System;

	public class clsPmsBookingPackageDetail : clsPmsBase {
		public clsPmsBookingPackageDetail() {
		}
		public clsPmsBookingPackageDetail(DateTime startDate, DateTime endDate, clsPmsBase.yesUnknownNoType quantityAvailable, clsPmsBase.yesUnknownNoType rateAvailable, clsPmsBase.yesUnknownNoType restriction, double allowanceValue, string allowanceCurrencyCode, double amountValue, string amountCurrencyCode, double taxAmountValue, string taxAmountCurrencyCode, string dow, string quantity) {
			StartDate = startDate;
			EndDate = endDate;
			QuantityAvailable = quantityAvailable;
			RateAvailable = rateAvailable;
			Restriction = restriction;
			AllowanceValue = allowanceValue;
			AllowanceCurrencyCode = allowanceCurrencyCode;
			AmountValue = amountValue;
			AmountCurrencyCode = amountCurrencyCode;
			TaxAmountValue = taxAmountValue;
			TaxAmountCurrencyCode = taxAmountCurrencyCode;
			Dow = dow;
			Quantity = quantity;
		}

		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public clsPmsBase.yesUnknownNoType QuantityAvailable { get; set; }
		public clsPmsBase.yesUnknownNoType RateAvailable { get; set; }
		public clsPmsBase.yesUnknownNoType Restriction { get; set; }
		public double AllowanceValue { get; set; }
		public string AllowanceCurrencyCode { get; set; }
		public double AmountValue { get; set; }
		public string AmountCurrencyCode { get; set; }
		public double TaxAmountValue { get; set; }
		public string TaxAmountCurrencyCode { get; set; }
		public string Dow { get; set; }
		/// <summary>
		/// Quantity is a string here, unlike the int Quantity on clsPmsBookingPackage, so moving a
		/// value between the two needs a parse.
		/// </summary>
		public string Quantity { get; set; }
	}
}

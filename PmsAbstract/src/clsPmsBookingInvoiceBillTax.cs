/*
 * Holds one VAT line of a booking bill: the tax amount twice, each with its own currency code,
 * plus a description. It fills the BillTaxes list of clsPmsBookingInvoice.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
	[Guid("7F08823F-5FCA-4D17-8A2C-03AF08031F9F")]
	public class clsPmsBookingInvoiceBillTax : clsPmsBase
	{

		public clsPmsBookingInvoiceBillTax()
		{
		}

        /// <summary>
        /// Stores the arguments unchanged. Neither amount is derived from the other, so the caller
        /// supplies both and keeps them consistent.
        /// </summary>
        public clsPmsBookingInvoiceBillTax(string vatAmountCurrencyCode, double vatAmountValue, string vatAmountEuroCurrencyCode, double vatAmountEuroValue, string description)
		{
			VatAmountCurrencyCode = vatAmountCurrencyCode;
			VatAmountValue = vatAmountValue;
			VatAmountEuroCurrencyCode = vatAmountEuroCurrencyCode;
			VatAmountEuroValue = vatAmountEuroValue;
			Description = description;
		}

		public string VatAmountCurrencyCode { get; set; }

		public double VatAmountValue { get; set; }

		public string VatAmountEuroCurrencyCode { get; set; }

		public double VatAmountEuroValue { get; set; }
		public string Description { get; set; }
	}
}

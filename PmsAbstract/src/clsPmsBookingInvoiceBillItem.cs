/*
 * Describes one posted line of a booking bill. It holds account and VAT code ids, a revenue group,
 * a quantity, an amount with its currency code, the posting date and time, a description, and
 * transaction and room references. Objects of this type fill the BillItems list of
 * clsPmsBookingInvoice.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
	/// <summary>
	/// Fixed COM identity for the class; keep it unchanged for existing COM clients.
	/// </summary>
	[Guid("00DAAB4E-9318-469D-9441-D8E5710BF822")]
	public class clsPmsBookingInvoiceBillItem : clsPmsBase
	{

		public clsPmsBookingInvoiceBillItem()
		{
			// Despite the local's name, this is a fixed calendar date, not the clock, so every
			// default-built item gets the same BillDate and BillTime on each run.
			var thisNow = new DateTime(2000, 12, 31);
			BillDate = thisNow;
			BillTime = thisNow;
		}

        /// <summary>
        /// Assigns each argument to its matching property. BillDate and BillTime are separate
        /// values, and neither is checked against the other.
        /// </summary>
        public clsPmsBookingInvoiceBillItem(clsPmsUniqueId accountUniqueId, clsPmsUniqueId vatCodeUniqueId, string revenueGroup, string supplement, string reference, int quantity, string amountCurrencyCode, double amountValue, DateTime billDate, DateTime billTime, string description, string transactionCode, string transactionNo, string originalRoom)
		{
			AccountUniqueId = accountUniqueId;
			VatCodeUniqueId = vatCodeUniqueId;
			RevenueGroup = revenueGroup;
			Supplement = supplement;
			Reference = reference;
			Quantity = quantity;
			AmountCurrencyCode = amountCurrencyCode;
			AmountValue = amountValue;
			BillDate = billDate;
			BillTime = billTime;
			Description = description;
			TransactionCode = transactionCode;
			TransactionNo = transactionNo;
			OriginalRoom = originalRoom;
		}

		public clsPmsUniqueId AccountUniqueId { get; set; }

		public clsPmsUniqueId VatCodeUniqueId { get; set; }

		public string RevenueGroup { get; set; }

		public string Supplement { get; set; }

		public string Reference { get; set; }

		public int Quantity { get; set; }

		public string AccountValue { get; set; }

		public string AmountCurrencyCode { get; set; }

		public double AmountValue { get; set; }

		public DateTime BillDate { get; set; }

		public DateTime BillTime { get; set; }

		public string Description { get; set; }

		public string TransactionCode { get; set; }

		public string TransactionNo { get; set; }
		public string OriginalRoom { get; set; }
	}
}

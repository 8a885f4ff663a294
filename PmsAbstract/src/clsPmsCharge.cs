/*
 * Describes one charge of a stay. It holds an amount with its currency code, an article and an id,
 * a range from BeginDate to EndDate, a day or date to execute, a frequency, a quantity, room
 * nights, and separate taxes and fees. Instances sit in the Charge list of clsPmsChargeList. The
 * type only carries data: nothing here derives an amount from quantity, frequency or the date
 * range.
 */
using System;
using System.Xml.Serialization;
namespace PmsAbstract
{
	public class clsPmsCharge : clsPmsBase
	{

		public clsPmsCharge()
		{
			// A fixed calendar date, not the current time, despite the local's name. Only
			// BeginDate and EndDate receive it, so DateToExecute keeps DateTime.MinValue.
			var thisNow = new DateTime(2000, 12, 31);
			BeginDate = thisNow;
			EndDate = thisNow;
		}

        /// <summary>
        /// Sets every property from its argument, but in a different order from the parameter list,
        /// so match by name, not position, when editing. The frequency argument is stored in the
        /// Fequency property.
        /// </summary>
        public clsPmsCharge(int isFixed, string amountCurrencyCode, double amountValue, double articleId, DateTime beginDate, DateTime dateToExecute, int dayToExecute, string description, DateTime endDate, pmsFrequency frequency, double id, double quantity, double roomNights, string supplement, string transactionCode, string codeType, string taxesAndFeesCurrencyCode, double taxesAndFeesValue)
		{
			IsFixed = isFixed;
			AmountCurrencyCode = amountCurrencyCode;
			AmountValue = amountValue;
			ArticleId = articleId;
			BeginDate = beginDate;
			DateToExecute = dateToExecute;
			DayToExecute = dayToExecute;
			Id = id;
			Description = description;
			EndDate = endDate;
			Quantity = quantity;
			Fequency = frequency;
			Supplement = supplement;
			RoomNights = roomNights;
			TransactionCode = transactionCode;
			CodeType = codeType;
			TaxesAndFeesCurrencyCode = taxesAndFeesCurrencyCode;
			TaxesAndFeesValue = taxesAndFeesValue;
		}

		public int IsFixed { get; set; }

		public string AmountCurrencyCode { get; set; }

		public double AmountValue { get; set; }

		public double ArticleId { get; set; }

		public DateTime BeginDate { get; set; }

		public DateTime DateToExecute { get; set; }

		public int DayToExecute { get; set; }

		public double Id { get; set; }

		public string Description { get; set; }

		public DateTime EndDate { get; set; }

		public double Quantity { get; set; }

		public pmsFrequency Fequency { get; set; }

		public string Supplement { get; set; }

		public double RoomNights { get; set; }

		public string TransactionCode { get; set; }

		public string CodeType { get; set; }

		public string TaxesAndFeesCurrencyCode { get; set; }
		public double TaxesAndFeesValue { get; set; }
	}
}

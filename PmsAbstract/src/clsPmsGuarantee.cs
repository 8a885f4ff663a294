/*
 * Describes the guarantee rules of a booking. It holds a deadline date and yesUnknownNoType flags
 * for a mandatory deposit, cancellation and a credit card. Descriptive guarantee, payment and
 * requirement codes and a list of accepted guarantees complete it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
	/// <summary>
	/// Fixed COM identity for the class.
	/// </summary>
	[Guid("56EABD6A-2039-4696-8289-71A6CFDB0444")]
	public class clsPmsGuarantee : clsPmsBase
	{

		public clsPmsGuarantee()
		{
		}

        /// <summary>
        /// Copies each argument. Unlike the types here that seed their dates with a fixed date, the
        /// parameterless constructor leaves DeadlineDate at DateTime.MinValue.
        /// </summary>
        public clsPmsGuarantee(DateTime deadlineDate, yesUnknownNoType mandatoryDeposit, yesUnknownNoType cancellationRequired, yesUnknownNoType creditCardRequired, string guaranteeDescription, string guaranteeType, string paymentType, string requirementCode, string guaranteeCode)
		{
			DeadlineDate = deadlineDate;
			MandatoryDeposit = mandatoryDeposit;
			CancellationRequired = cancellationRequired;
			CreditCardRequired = creditCardRequired;
			GuaranteeDescription = guaranteeDescription;
			GuaranteeType = guaranteeType;
			PaymentType = paymentType;
			RequirementCode = requirementCode;
			GuaranteeCode = guaranteeCode;
		}

		/// <summary>
		/// No constructor sets this, so it is null until assigned.
		/// </summary>
		public List<clsPmsGuaranteeAccepted> GuaranteesAccepted { get; set; }

		public DateTime DeadlineDate { get; set; }

		public yesUnknownNoType MandatoryDeposit { get; set; }

		public yesUnknownNoType CancellationRequired { get; set; }

		public yesUnknownNoType CreditCardRequired { get; set; }

		public string GuaranteeDescription { get; set; }

		public string GuaranteeType { get; set; }

		public string PaymentType { get; set; }

		public string RequirementCode { get; set; }
		public string GuaranteeCode { get; set; }
	}
}

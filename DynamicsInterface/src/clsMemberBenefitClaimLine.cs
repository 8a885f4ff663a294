/*
 * One line of a benefit claim update, created by AddMemberBenefitClaimLine and sent in ClaimLines.
 * FinancialYearForSubmission is a string here, filled from an int with ToString, while Status is
 * an integer code and Amount is a decimal.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("0c7ddba8-8fc8-4f77-ac73-fd57dc76a93a")]
	public class clsMemberBenefitClaimLine
	{
		public clsMemberBenefitClaimLine()
		{ }

		public clsMemberBenefitClaimLine(string benefitType, int status, string paymentAdviceText, string financialYearForSubmission, decimal amount)
		{
			BenefitType = benefitType;
			Status = status;
			PaymentAdviceText = paymentAdviceText;
			FinancialYearForSubmission = financialYearForSubmission;
			Amount = amount;
		}


		public string BenefitType { get; set; }
		public int Status { get; set; }
		public string PaymentAdviceText { get; set; }
		public string FinancialYearForSubmission { get; set; }
		public decimal Amount { get; set; }
	}
}

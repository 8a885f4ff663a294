/*
 * Display form of a claim line, plus a rows wrapper. Unlike clsMemberBenefitClaimLine, Status and
 * Amount are strings that hold text as given, and FinancialYearForSubmission is an int instead of
 * a string. clsMemberBenefitClaimLinesForDisplay only holds the list, which is null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("0FFC24A6-2E5F-47C3-A840-BFF9759BBA3D")]
	public class clsMemberBenefitClaimLineForDisplay
	{
		public clsMemberBenefitClaimLineForDisplay()
		{ }

		public clsMemberBenefitClaimLineForDisplay(string benefitType, string status, string paymentAdviceText, int financialYearForSubmission, string amount)
		{
			BenefitType = benefitType;
			Status = status;
			PaymentAdviceText = paymentAdviceText;
			FinancialYearForSubmission = financialYearForSubmission;
			Amount = amount;
		}


		public string BenefitType { get; set; }
		public string Status { get; set; }
		public string PaymentAdviceText { get; set; }
		public int FinancialYearForSubmission { get; set; }
		public string Amount { get; set; }
	}

	[Guid("b4c22921-80d4-45db-a238-4e946424ad5f")]
	public class clsMemberBenefitClaimLinesForDisplay
	{
		public clsMemberBenefitClaimLinesForDisplay()
		{ }

		public List<clsMemberBenefitClaimLineForDisplay> rows { get; set; }

	}
}

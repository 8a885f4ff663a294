/*
 * Body posted by UpdateMembershipSubPayment: an invoice id, the membership number as a string, the
 * subscription year and an integer paid status. SetUpdateMembershipSubPaymentRequest sets all four
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("d8a58215-676f-4425-97bb-ec3d7bafdd26")]
	public class clsUpdateMembershipSubPaymentRequest
	{
		public clsUpdateMembershipSubPaymentRequest()
		{ }

		public clsUpdateMembershipSubPaymentRequest(int membershipInvoiceId, string membershipNumber, int yearForSubscription, int paidStatus)
		{
			MembershipInvoiceId = membershipInvoiceId;
			MembershipNumber = membershipNumber;
			YearForSubscription = yearForSubscription;
			PaidStatus = paidStatus;
		}


		public int MembershipInvoiceId { get; set; }
		public string MembershipNumber { get; set; }
		public int YearForSubscription { get; set; }
		public int PaidStatus { get; set; }
	}
}

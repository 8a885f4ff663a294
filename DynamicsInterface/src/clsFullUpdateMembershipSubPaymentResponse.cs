/*
 * Pairs the parsed sub-payment reply with the error record from the send. Whenever
 * UpdateMembershipSubPayment sets thisError.Success to 0, thisUpdateMembershipSubPaymentResponse
 * is left null.
 */
using AppBase;
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("767b59ba-a7c3-4be7-a723-b39042e2eef2")]
	public class clsFullUpdateMembershipSubPaymentResponse
	{
		public clsFullUpdateMembershipSubPaymentResponse()
		{ }

		public clsFullUpdateMembershipSubPaymentResponse(clsUpdateMembershipSubPaymentResponse ThisUpdateMembershipSubPaymentResponse, clsError ThisError)
		{
			thisUpdateMembershipSubPaymentResponse											= ThisUpdateMembershipSubPaymentResponse;
			thisError																		= ThisError;
		}

		public clsUpdateMembershipSubPaymentResponse thisUpdateMembershipSubPaymentResponse { get; set; }

		public clsError thisError { get; set; }
	}
}

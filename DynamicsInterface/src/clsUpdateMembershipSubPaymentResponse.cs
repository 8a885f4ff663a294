/*
 * Shape of the JSON reply that UpdateMembershipSubPayment parses, with the service's own success
 * flag, a message, and the member id as a string.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("3921c44c-9e8c-43ca-a7fa-2e563440362c")]
	public class clsUpdateMembershipSubPaymentResponse
	{
		public clsUpdateMembershipSubPaymentResponse()
		{ }

		public clsUpdateMembershipSubPaymentResponse(bool success, string message, string dynamicsMemberId)
		{
			Success = success;
			Message = message;
			DynamicsMemberId = dynamicsMemberId;
		}


		public bool Success { get; set; }
		public string Message { get; set; }
		public string DynamicsMemberId { get; set; }
	}
}

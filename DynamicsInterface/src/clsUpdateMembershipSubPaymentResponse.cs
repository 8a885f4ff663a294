using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("d8a58215-676f-4425-97bb-ec3d7bafdd26")]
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

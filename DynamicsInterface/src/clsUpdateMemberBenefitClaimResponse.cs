/*
 * Reply shape for a claim update with a success flag, a message and a claim id. The id is an int
 * here, while the requests hold the same-named id as a long.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("021ad4cf-25ab-4f0f-b941-0267c42c3db8")]
	public class clsUpdateMemberBenefitClaimResponse
	{
		public clsUpdateMemberBenefitClaimResponse()
		{ }

		public clsUpdateMemberBenefitClaimResponse(bool success, string message, int veldariaMemberBenefitClaimId)
		{
			Success = success;
			Message = message;
			VeldariaMemberBenefitClaimId = veldariaMemberBenefitClaimId;
		}


		public bool Success { get; set; }
		public string Message { get; set; }
		public int VeldariaMemberBenefitClaimId { get; set; }
	}
}

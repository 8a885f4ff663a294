/*
 * Shape of the JSON reply that CreateMemberBenefit parses. Success here is the service's own flag,
 * separate from the transport result kept in clsError.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("95695d38-6549-4ff2-8460-f92a1cc284aa")]
	public class clsCreateMemberBenefitClaimResponse
	{
		public clsCreateMemberBenefitClaimResponse()
		{ }

		public clsCreateMemberBenefitClaimResponse(bool success, string message, string dynamicsMemberBenefitClaimId)
		{
			Success = success;
			Message = message;
			DynamicsMemberBenefitClaimId = dynamicsMemberBenefitClaimId;
		}

		public bool Success { get; set; }
		public string Message { get; set; }
		public string DynamicsMemberBenefitClaimId { get; set; }
	}
}

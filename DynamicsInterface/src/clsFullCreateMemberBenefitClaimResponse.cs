/*
 * Pairs the parsed create-claim reply with the error record from the send. CreateMemberBenefit
 * always sets thisError, and it sets thisCreateMemberBenefitResponse only on the success path.
 */
using AppBase;
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("f4ab819f-3779-45ec-bd95-4a27bbf5c188")]
	public class clsFullCreateMemberBenefitClaimResponse
	{
		public clsFullCreateMemberBenefitClaimResponse()
		{ }

		public clsFullCreateMemberBenefitClaimResponse(clsCreateMemberBenefitClaimResponse ThisCreateMemberBenefitResponse, clsError ThisError)
		{
			thisCreateMemberBenefitResponse													= ThisCreateMemberBenefitResponse;
			thisError																		= ThisError;
		}

		public clsCreateMemberBenefitClaimResponse thisCreateMemberBenefitResponse { get; set; }

		public clsError thisError { get; set; }
	}
}

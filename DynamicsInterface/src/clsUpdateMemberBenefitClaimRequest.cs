/*
 * Body of a claim update, built by MemberBenefitClaimUpdateRequest. It carries the Veldaria claim
 * id as a long and the Dynamics claim id as a string. The membership number is an int, unlike the
 * string used when a claim is created. It also holds an integer overall status, a submitted time
 * already converted to text, and decimal totals for this and last financial year. ClaimLines is
 * not a constructor argument; the builder assigns the shared line list afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("07672c49-6ff6-4627-af5a-3905f6b54d57")]
	public class clsUpdateMemberBenefitClaimRequest
	{
		public clsUpdateMemberBenefitClaimRequest()
		{ }

		public clsUpdateMemberBenefitClaimRequest(long veldariaMemberBenefitClaimId, string dynamicsMemberBenefitClaimId, int membershipNumber,
												int overallStatus, string dateTimeSubmitted, decimal totalClaimedByBenefitThisFinancialYear, decimal totalClaimedByBenefitLastFinancialYear)
		{
			VeldariaMemberBenefitClaimId = veldariaMemberBenefitClaimId;
			DynamicsMemberBenefitClaimId = dynamicsMemberBenefitClaimId;
			MembershipNumber = membershipNumber;
			OverallStatus = overallStatus;
			DateTimeSubmitted = dateTimeSubmitted;
			TotalClaimedByBenefitThisFinancialYear = totalClaimedByBenefitThisFinancialYear;
			TotalClaimedByBenefitLastFinancialYear = totalClaimedByBenefitLastFinancialYear;
		}


		public long VeldariaMemberBenefitClaimId { get; set; }
		public string DynamicsMemberBenefitClaimId { get; set; }
		public int MembershipNumber { get; set; }
		public int OverallStatus { get; set; }
		public string DateTimeSubmitted { get; set; }
		public decimal TotalClaimedByBenefitThisFinancialYear { get; set; }
		public decimal TotalClaimedByBenefitLastFinancialYear { get; set; }
		public List<clsMemberBenefitClaimLine> ClaimLines { get; set; }
	}
}

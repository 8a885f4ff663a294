/*
 * Body of a new benefit claim that clsAccessDynamics serializes to JSON and posts.
 * DateTimeSubmitted is already text when it arrives. FamilyMembers and Receipts stay null until
 * the first AddFamilyMember or AddReceipt call creates them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("fe37ebe9-fb2b-4004-8d1a-d19aae210bec")]
	public class clsCreateMemberBenefitClaimRequest
	{
		public clsCreateMemberBenefitClaimRequest()
		{ }

		public clsCreateMemberBenefitClaimRequest(long veldariaMemberBenefitClaimId, string membershipNumber, string bankAccountNumber, string dateTimeSubmitted)
		{
			VeldariaMemberBenefitClaimId = veldariaMemberBenefitClaimId;
			MembershipNumber = membershipNumber;
			BankAccountNumber = bankAccountNumber;
			DateTimeSubmitted = dateTimeSubmitted;
		}


		public long VeldariaMemberBenefitClaimId { get; set; }
		public string MembershipNumber { get; set; }
		public string BankAccountNumber { get; set; }
		public string DateTimeSubmitted { get; set; }
		public List<clsFamilyMember> FamilyMembers { get; set; }
		public List<clsReceipt> Receipts { get; set; }
	}
}

/*
 * Member record with fourteen properties, all set by the long constructor. Membership number and
 * status are integers, while the name parts, contact, address, group and PaidTo values are text,
 * and GoldCard is a flag. The empty constructor leaves every text property null, the integers at 0
 * and the flag false. A serializer starts from that state and then sets the properties.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("c98f54b2-b4c7-44b7-9ad2-24f8dedeb4eb")]
	public class clsMember
	{
		public clsMember()
		{ }

		public clsMember(int membershipNumber, int membershipStatus, string guestTitle, string guestFirstNames, string guestLastName,
						 string email, string primaryPhone, string streetAddress, string city, string postCode, string country,
						 string group, string paidTo, bool goldCard)
		{
			MembershipNumber = membershipNumber;
			MembershipStatus = membershipStatus;
			GuestTitle = guestTitle;
			GuestFirstNames = guestFirstNames;
			GuestLastName = guestLastName;
			Email = email;
			PrimaryPhone = primaryPhone;
			StreetAddress = streetAddress;
			City = city;
			PostCode = postCode;
			Country = country;
			Group = group;
			PaidTo = paidTo;
			GoldCard = goldCard;
		}


		public int MembershipNumber { get; set; }
		public int MembershipStatus { get; set; }
		public string GuestTitle { get; set; }
		public string GuestFirstNames { get; set; }
		public string GuestLastName { get; set; }
		public string Email { get; set; }
		public string PrimaryPhone { get; set; }
		public string StreetAddress { get; set; }
		public string City { get; set; }
		public string PostCode { get; set; }
		public string Country { get; set; }
		public string Group { get; set; }
		public string PaidTo { get; set; }
		public bool GoldCard { get; set; }
	}
}

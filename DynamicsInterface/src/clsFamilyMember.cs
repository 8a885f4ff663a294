/*
 * clsFamilyMembers wraps a list under rows. clsFamilyMember holds one person's first name,
 * relationship and date of birth, and the date is kept as text, as AddFamilyMember passes it in.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("190f51b3-ea7e-490e-bb92-d3ec2b035492")]
	public class clsFamilyMembers
	{
		public clsFamilyMembers()
		{ }

		public List<clsFamilyMember> rows { get; set; }

	}

	[Guid("a4f7e1e6-e1b0-4722-982d-28731a4bcd19")]
	public class clsFamilyMember
	{
		public clsFamilyMember()
		{ }

		public clsFamilyMember(string firstName, string dateOfBirth, string relationship)
		{
			FirstName = firstName;
			DateOfBirth = dateOfBirth;
			Relationship = relationship;
		}


		public string FirstName { get; set; }
		public string DateOfBirth { get; set; }
		public string Relationship { get; set; }
	}
}

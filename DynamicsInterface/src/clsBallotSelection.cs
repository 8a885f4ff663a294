/*
 * Data holder for one ballot choice: a third-party category id and name, a first-day id and a
 * guest count, filled together or left empty for a serializer to set.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("474b380b-0baa-432d-bcfc-f1d21a679a4b")]
	public class clsBallotSelection
	{
		public clsBallotSelection()
		{ }

		public clsBallotSelection(int thirdPartyCategoryId, string thirdPartyCategoryName, int firstDayId, int numGuests)
		{
			ThirdPartyCategoryId = thirdPartyCategoryId;
			ThirdPartyCategoryName = thirdPartyCategoryName;
			FirstDayId = firstDayId;
			NumGuests = numGuests;
		}

		public int ThirdPartyCategoryId { get; set; }
		public string ThirdPartyCategoryName { get; set; }
		public int FirstDayId { get; set; }
		public int NumGuests { get; set; }
	}
}

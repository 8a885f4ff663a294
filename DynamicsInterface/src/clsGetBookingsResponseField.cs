/*
 * Names a field to return together with its sort settings: OrderHierachyPosition is an integer
 * rank and OrderAscending is the direction. AddResponseField stores both exactly as received.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("DF3EEF8C-0DD7-4558-9F91-BFCEC929861F")]
	public class clsGetBookingsResponseField
	{
		public clsGetBookingsResponseField()
		{ }

		public clsGetBookingsResponseField(string fieldName, int orderHierachyPosition, bool orderAscending)
		{
			FieldName = fieldName;
			OrderHierachyPosition = orderHierachyPosition;
			OrderAscending = orderAscending;
		}
		

		public string FieldName { get; set; }
		public int OrderHierachyPosition { get; set; }
		public bool OrderAscending { get; set; }




	}
}

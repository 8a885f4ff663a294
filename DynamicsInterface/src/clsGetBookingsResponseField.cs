using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("1D4A67F3-C488-427E-A8CE-D9C6308AE9BA")]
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

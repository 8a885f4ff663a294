/*
 * GetBookingRequest fills this container with clsAccessDynamics's own lists, so these lists are
 * shared, not copied.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("1D4A67F3-C488-427E-A8CE-D9C6308AE9BA")]
	public class clsGetBookingsRequest
	{
		public clsGetBookingsRequest()
		{ }

		public List<clsGetBookingsParameter> RequestParameters { get; set; }

		public List<clsGetBookingsResponseField> ResponseFields { get; set; }


	}
}

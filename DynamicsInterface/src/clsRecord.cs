/*
 * One returned record, holding its values as a list of name and value pairs of type
 * clsGetBookingsParameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("2A56247D-DA70-4328-AC59-BD1939995F61")]
	public class clsRecord
	{
		public clsRecord()
		{ }


		public List<clsGetBookingsParameter> Parameters { get; set; }
	}
}

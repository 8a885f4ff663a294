/*
 * One named text value, used as a booking request parameter and also as each entry of a
 * clsRecord's Parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("bd2342f2-0dc7-4e72-9c42-1475a18aebae")]
	public class clsGetBookingsParameter
	{
		public clsGetBookingsParameter()
		{ }

		public clsGetBookingsParameter(string parameterName, string parameterValue)
		{
			ParameterName = parameterName;
			ParameterValue = parameterValue;
		}
		

		public string ParameterName { get; set; }
		public string ParameterValue { get; set; }




	}
}

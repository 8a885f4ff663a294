/*
 * Holds a bookings reply: a success flag, a message, a record count and a list of records.
 * NumRecords is a separate value and is not derived from Records.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("8DC310CD-1839-4D5A-9225-DA493FB19AD7")]
	public class clsGetBookingsResponse
	{
		public clsGetBookingsResponse()
		{ }

		public clsGetBookingsResponse(bool success, string message, int numRecords)
		{
			Success = success;
			Message = message;
			NumRecords = numRecords;
		}

		public bool Success { get; set; }
		public string Message { get; set; }
		public int NumRecords { get; set; }
		public List<clsRecord> Records { get; set; }
	}
}

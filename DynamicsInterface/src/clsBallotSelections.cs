/*
 * Wraps a list of ballot selections under rows, which is null until assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("a7ca3f9b-b3e3-492f-8bdf-43ff174e9d43")]
	public class clsBallotSelections
	{
		public clsBallotSelections()
		{ }

		public List<clsBallotSelection> rows { get; set; }
	}
}

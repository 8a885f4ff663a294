using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("837ac523-78df-4e1d-a926-935c04bc0af5")]
	public class clsColumnDefinitions
	{
		public clsColumnDefinitions()
		{ }
		public List<clsColumnDefinition> columns { get; set; }

	}
}

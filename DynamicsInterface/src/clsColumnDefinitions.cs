/*
 * Wraps a list of column definitions as columns; the list is null until a caller assigns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DynamicsInterface
{
	[Guid("396ab43e-ca1b-499a-81d8-864f6b61535f")]
	public class clsColumnDefinitions
	{
		public clsColumnDefinitions()
		{ }
		public List<clsColumnDefinition> columns { get; set; }

	}
}

/*
 * Holds one receipt link; AddReceipt wraps each url string in one of these.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("d8ece466-c0bb-46b9-bbc9-aa0a760363c6")]
	public class clsReceipt
	{
		public clsReceipt()
		{ }

		public clsReceipt(string url)
		{
			Url = url;
		}


		public string Url { get; set; }
	}
}

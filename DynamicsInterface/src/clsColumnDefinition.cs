/*
 * Holds one column's display name, data name and numeric question type. The three-argument
 * constructor sets all of them, and the empty one leaves them unset.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("837ac523-78df-4e1d-a926-935c04bc0af5")]
	public class clsColumnDefinition
	{
		public clsColumnDefinition()
		{ }

		public clsColumnDefinition(string displayName, string dataName, int questionType)
		{
			DisplayName = displayName;
			DataName = dataName;
			QuestionType = questionType;
		}

		public string DisplayName { get; set; }
		public string DataName { get; set; }
		public int QuestionType { get; set; }
	}
}

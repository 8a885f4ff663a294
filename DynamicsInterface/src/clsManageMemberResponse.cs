/*
 * Reply shape with a success flag, a message and an integer id, set through the constructor or the
 * property setters.
 */
using System;
using System.Runtime.InteropServices;

namespace DynamicsInterface
{
	[Guid("785BCA0D-3ACC-4D4D-9E50-2AB8E1CBDD4B")]
	public class clsManageMemberResponse
	{
		public clsManageMemberResponse()
		{ }

		public clsManageMemberResponse(bool success, string message, int id)
		{
			Success = success;
			Message = message;
			Id = id;
		}


		public bool Success { get; set; }
		public string Message { get; set; }
		public int Id { get; set; }
	}
}

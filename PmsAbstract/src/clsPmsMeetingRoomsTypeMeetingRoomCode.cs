/*
 * Holds one meeting-room charge code with its charge text and a list of description lines. The
 * Guid attribute fixes its COM identity.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("4A8AEC5F-282B-41FA-B7BB-4D0C815550CB")]
	public class clsPmsMeetingRoomsTypeMeetingRoomCode : clsPmsBase {
		public clsPmsMeetingRoomsTypeMeetingRoomCode() {
		}
		public clsPmsMeetingRoomsTypeMeetingRoomCode(string charge, string code) {
			Charge = charge;
			Code = code;
		}

		public string Charge { get; set; }
		/// <summary>
		/// Not set by either constructor, so it is null until assigned.
		/// </summary>
		public List<string> Description { get; set; }
		public string Code { get; set; }
	}
}

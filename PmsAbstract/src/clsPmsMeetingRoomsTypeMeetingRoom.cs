/*
 * Describes one meeting room: its description, a tri-state irregular-shape flag, system and
 * display names, a sort key, a capacity text and a list of charge codes. The Guid attribute fixes
 * its COM identity. The filling constructor does not create the Codes list.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("692BA96D-2FA9-445C-BD4B-736EE7A5E3D8")]
	public class clsPmsMeetingRoomsTypeMeetingRoom : clsPmsBase {
		public clsPmsMeetingRoomsTypeMeetingRoom() {
		}
		public clsPmsMeetingRoomsTypeMeetingRoom(string description, yesUnknownNoType irregular, string propertySystemName, string roomName, string sort, string meetingRoomCapacity) {
			Description = description;
			Irregular = irregular;
			PropertySystemName = propertySystemName;
			RoomName = roomName;
			Sort = sort;
			MeetingRoomCapacity = meetingRoomCapacity;
		}

		/// <summary>
		/// Null after either constructor; assign a list before adding codes.
		/// </summary>
		public List<clsPmsMeetingRoomsTypeMeetingRoomCode> Codes { get; set; }
		public string Description { get; set; }
		public yesUnknownNoType Irregular { get; set; }
		public string PropertySystemName { get; set; }
		public string RoomName { get; set; }
		/// <summary>
		/// Sort and MeetingRoomCapacity are text; nothing here converts them to numbers for
		/// ordering or comparison.
		/// </summary>
		public string Sort { get; set; }
		public string MeetingRoomCapacity { get; set; }
	}
}

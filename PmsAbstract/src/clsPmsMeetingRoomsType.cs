/*
 * Summarises a property's meeting space: a list of individual rooms plus aggregate count, area and
 * seating figures. The Guid attribute fixes its COM identity. Every aggregate is held as a string,
 * and none is computed from the MeetingRoom list, so the two can disagree unless the caller keeps
 * them in step.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("2A823187-42C2-4406-92FA-69801227328D")]
	public class clsPmsMeetingRoomsType : clsPmsBase {
		public clsPmsMeetingRoomsType() {
		}
		/// <summary>
		/// Sets only the seven summary strings. MeetingRoom stays null and has to be assigned
		/// before rooms are added.
		/// </summary>
		public clsPmsMeetingRoomsType(string meetingRoomCount, string smallestRoomSpace, string largestRoomSpace, string totalRoomSpace, string largestSeatingCapacity, string secondLargestSeatingCapacity, string smallestSeatingCapacity) {
			MeetingRoomCount = meetingRoomCount;
			SmallestRoomSpace = smallestRoomSpace;
			LargestRoomSpace = largestRoomSpace;
			TotalRoomSpace = totalRoomSpace;
			LargestSeatingCapacity = largestSeatingCapacity;
			SecondLargestSeatingCapacity = secondLargestSeatingCapacity;
			SmallestSeatingCapacity = smallestSeatingCapacity;
		}

		/// <summary>
		/// For example, MeetingRoomCount can hold "3" while this list holds two rooms; nothing here
		/// reconciles them.
		/// </summary>
		public List<clsPmsMeetingRoomsTypeMeetingRoom> MeetingRoom { get; set; }
		public string MeetingRoomCount { get; set; }
		public string SmallestRoomSpace { get; set; }
		public string LargestRoomSpace { get; set; }
		public string TotalRoomSpace { get; set; }
		public string LargestSeatingCapacity { get; set; }
		public string SecondLargestSeatingCapacity { get; set; }
		public string SmallestSeatingCapacity { get; set; }
	}
}

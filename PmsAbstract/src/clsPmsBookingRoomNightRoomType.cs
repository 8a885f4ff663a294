/*
 * Describes one room type for a booking night: a validity range, tri-state room flags, unit
 * counts, inventory and charge codes, descriptive texts, and child lists of amenities, features,
 * rates and extra details. The Guid attribute fixes its COM identity. Three filling constructors
 * share the same first fifteen parameters. One adds maxOccupancy, another adds five room-identity
 * values, and none sets both. No constructor sets the child lists or RoomNumber, so callers build
 * those after construction.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("DBCB0E09-53F8-4212-A313-9F9C09400514")]
	public class clsPmsBookingRoomNightRoomType : clsPmsBase {

		public clsPmsBookingRoomNightRoomType() {
		}
		/// <summary>
		/// This is the only constructor that sets MaxOccupancy. It does not set RoomTypeName,
		/// RoomCategory, RoomId, NonSmoking or Configuration.
		/// </summary>
		public clsPmsBookingRoomNightRoomType(DateTime effectiveDate, DateTime expirationDate, clsPmsBase.yesUnknownNoType isRoom, clsPmsBase.yesUnknownNoType pseudoRoom, int minimumRoomsAvailable, int numberOfUnits, string invBlockCode, string upgradeFromCode, string roomClass, string roomStatus, string roomToChargeCode, string roomTypeCode, string roomServiceStatus, string roomToChargeShortDescription, string roomToChargeDescription, string maxOccupancy) {

			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			IsRoom = isRoom;
			PseudoRoom = pseudoRoom;
			MinimumRoomsAvailable = minimumRoomsAvailable;
			NumberOfUnits = numberOfUnits;
			InvBlockCode = invBlockCode;
			UpgradeFromCode = upgradeFromCode;
			RoomClass = roomClass;
			RoomStatus = roomStatus;
			RoomToChargeCode = roomToChargeCode;
			RoomTypeCode = roomTypeCode;
			RoomServiceStatus = roomServiceStatus;
			RoomToChargeShortDescription = roomToChargeShortDescription;
			RoomToChargeDescription = roomToChargeDescription;
			MaxOccupancy = maxOccupancy;

		}
		/// <summary>
		/// This takes only the shared fifteen values. MaxOccupancy and the five room-identity
		/// properties stay null, and NonSmoking keeps the enum default.
		/// </summary>
		public clsPmsBookingRoomNightRoomType(DateTime effectiveDate, DateTime expirationDate, clsPmsBase.yesUnknownNoType isRoom, clsPmsBase.yesUnknownNoType pseudoRoom, int minimumRoomsAvailable, int numberOfUnits, string invBlockCode, string upgradeFromCode, string roomClass, string roomStatus, string roomToChargeCode, string roomTypeCode, string roomServiceStatus, string roomToChargeShortDescription, string roomToChargeDescription) {

			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			IsRoom = isRoom;
			PseudoRoom = pseudoRoom;
			MinimumRoomsAvailable = minimumRoomsAvailable;
			NumberOfUnits = numberOfUnits;
			InvBlockCode = invBlockCode;
			UpgradeFromCode = upgradeFromCode;
			RoomClass = roomClass;
			RoomStatus = roomStatus;
			RoomToChargeCode = roomToChargeCode;
			RoomTypeCode = roomTypeCode;
			RoomServiceStatus = roomServiceStatus;
			RoomToChargeShortDescription = roomToChargeShortDescription;
			RoomToChargeDescription = roomToChargeDescription;
		}
		/// <summary>
		/// This adds the room-identity values but has no maxOccupancy parameter, so MaxOccupancy
		/// stays null when this overload is used.
		/// </summary>
		public clsPmsBookingRoomNightRoomType(DateTime effectiveDate, DateTime expirationDate, clsPmsBase.yesUnknownNoType isRoom, clsPmsBase.yesUnknownNoType pseudoRoom, int minimumRoomsAvailable, int numberOfUnits, string invBlockCode, string upgradeFromCode, string roomClass, string roomStatus, string roomToChargeCode, string roomTypeCode, string roomServiceStatus, string roomToChargeShortDescription, string roomToChargeDescription, string roomTypeName, string roomCategory, string roomId, clsPmsBase.yesUnknownNoType nonSmoking, string configuration) {
			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			IsRoom = isRoom;
			PseudoRoom = pseudoRoom;
			MinimumRoomsAvailable = minimumRoomsAvailable;
			NumberOfUnits = numberOfUnits;
			InvBlockCode = invBlockCode;
			UpgradeFromCode = upgradeFromCode;
			RoomClass = roomClass;
			RoomStatus = roomStatus;
			RoomToChargeCode = roomToChargeCode;
			RoomTypeCode = roomTypeCode;
			RoomServiceStatus = roomServiceStatus;
			RoomToChargeShortDescription = roomToChargeShortDescription;
			RoomToChargeDescription = roomToChargeDescription;
			RoomTypeName = roomTypeName;
			RoomCategory = roomCategory;
			RoomId = roomId;
			NonSmoking = nonSmoking;
			Configuration = configuration;
		}

		/// <summary>
		/// All four lists start null after any constructor and must be created before items are
		/// added.
		/// </summary>
		public List<clsPmsAmenity> Amenitys { get; set; }
		public List<clsPmsFeature> Features { get; set; }
		public List<clsPmsBookingRoomRate> RoomRates { get; set; }
		public List<clsPmsAdditionalDetail> AdditionalDetails { get; set; }

		public DateTime EffectiveDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public clsPmsBase.yesUnknownNoType IsRoom { get; set; }
		public clsPmsBase.yesUnknownNoType PseudoRoom { get; set; }
		/// <summary>
		/// Stored as a list of strings, not an int; no constructor fills it.
		/// </summary>
		public List<string> RoomNumber { get; set; }
		public int MinimumRoomsAvailable { get; set; }
		public int NumberOfUnits { get; set; }
		public string InvBlockCode { get; set; }
		public string UpgradeFromCode { get; set; }
		public string RoomClass { get; set; }
		public string RoomStatus { get; set; }
		public string RoomToChargeCode { get; set; }
		public string RoomTypeCode { get; set; }
		public string RoomServiceStatus { get; set; }
		public string RoomToChargeShortDescription { get; set; }
		public string RoomToChargeDescription { get; set; }
		public string RoomTypeName { get; set; }
		public string RoomCategory { get; set; }
		public string RoomId { get; set; }
		public clsPmsBase.yesUnknownNoType NonSmoking { get; set; }
		public string Configuration { get; set; }
		/// <summary>
		/// Kept as text, not as a number; only the sixteen-argument constructor assigns it.
		/// </summary>
		public string MaxOccupancy { get; set; }
	}
}

/*
 * Declares the abstract contract for reading rooms, room types, bookings, guests and availability,
 * and whether a data file changed, from a data store. It also keeps a room list that subclasses
 * fill and filter by type. A subclass must assign Rooms before calling GetRoomsByRoomType, which
 * only reads it.
 */
namespace BelsaRel
{
    using AppBase;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("B0108ED5-FB76-44E0-980A-99C39538BE27")]
    public abstract class IAccessZenletraInformation : clsZenletraBase
    {
        public abstract PmsAbstract.clsGetPmsRoomTypesResponse GetRoomTypes();
        public abstract clsGetRooms0Response GetRooms();
        public abstract PmsAbstract.clsGetRoomsResponse GetRooms1(string RoomTypeCode);
        public abstract PmsAbstract.clsGetFutureBookingsSummaryResponse GetBookings(DateTime lookBehind, DateTime lookAhead);
        public abstract void GetGuests();
        public abstract PmsAbstract.clsGetFetchAvailabilityResponse GetAvailability(int lookBehindDays, int lookAheadDays, List<PmsAbstract.clsPmsFile> pmsFiles, bool AddOnlineBookingsIntoZenletra);
        public abstract void AddBookingsToPMS();
        public abstract DateTime GetLastModifiedFileDate(string fileName);
        /// <summary>
        /// Cache shared with subclasses; GetRoomsByRoomType returns null while it is null or empty.
        /// </summary>
        protected ArrayList Rooms { get; set; }

        /// <summary>
        /// Get Rooms By Room Type.
        /// </summary>
        protected ArrayList GetRoomsByRoomType(string RoomType)
        {
            if (Rooms != null && Rooms.Count > 0) {
                var roomsByTypes = new ArrayList();
                // "-1" returns the cached ArrayList itself rather than a copy, so changes a caller
                // makes to it alter the cache. RoomType must not be null, or this call throws.
                if (RoomType.Equals("-1")) {
                    return Rooms;
                }
                else {
                    foreach (PmsAbstract.clsPmsRoom room in Rooms) {
                        // Ordinal, case-sensitive match on RoomCode; rooms with a null or empty
                        // code never match, so an empty RoomType yields an empty list.
                        if (room.RoomCode != null && room.RoomCode.Length > 0 && room.RoomCode.Equals(RoomType)) {
                            roomsByTypes.Add(room);
                        }
                    }
                    return roomsByTypes;
                }
            }
            return null;
        }
    }
}

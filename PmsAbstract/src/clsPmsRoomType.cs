/*
 * Describes a room type by identifier, code, name, description, room count and an occupancy
 * figure, with an optional list of availability records. The constructor copies the six scalar
 * values, and Availabilities stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("335181E7-8995-4510-9CB6-563900345CBC")]
    public class clsPmsRoomType : clsPmsBase
    {
        #region constructors

        public clsPmsRoomType()
        { }

        /// <summary>
        /// The integer arguments are not range-checked, so zero or negative counts are kept as they
        /// are.
        /// </summary>
        public clsPmsRoomType(string pmsRoomTypeId, string roomTypeCode, string roomTypeName, string roomTypeDescription, int numberOfRooms, int affectOccupancy)
        {
            this.PmsRoomTypeId = pmsRoomTypeId;
            this.RoomTypeCode = roomTypeCode;
            this.RoomTypeName = roomTypeName;
            this.RoomTypeDescription = roomTypeDescription;
            this.NumberOfRooms = numberOfRooms;
            this.AffectOccupancy = affectOccupancy;
        }
        #endregion

        #region properties

        public System.Collections.Generic.List<clsPmsAvailability> Availabilities { get; set; }

        public string PmsRoomTypeId { get; set; }

        public string RoomTypeCode { get; set; }

        public string RoomTypeName { get; set; }

        public string RoomTypeDescription { get; set; }

        public int NumberOfRooms { get; set; }

        /// <summary>
        /// An int copied from the constructor with no interpretation in this class.
        /// </summary>
        public int AffectOccupancy { get; set; }
        #endregion
    }
}

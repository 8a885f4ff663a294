/*
 * Describes one room in detail: ids, door lock and card group values, capacity, smoking and access
 * flags, location, floor, style, standard, status, sort key, text fields, room number and type
 * code, plus amenity and bedding lists.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("452CCB38-1A2B-4328-B4A4-B60659139EC6")]
    public class clsPmsBookingRoomDetails : clsPmsBase
    {
        public clsPmsBookingRoomDetails() : base()
        {
        }
        /// <summary>
        /// Assigns the 21 scalar values in parameter order; Amenities and BeddingConfigurations are
        /// not set and stay null.
        /// </summary>
        public clsPmsBookingRoomDetails(int roomId, string genericDoorLockKey, string parentRoom, string vingCardGroup, int beds, int maxPax, clsPmsBase.yesUnknownNoType nonSmoking, string disabled, int locationId, string floor, int styleId, string styleDesc, int standardId, string standardDesc, string roomStatus, string sortKey, string description, string exposure, string locationDesc, string roomNo, string roomTypeCode)
        {
            this.RoomId = roomId;
            this.GenericDoorLockKey = genericDoorLockKey;
            this.ParentRoom = parentRoom;
            this.VingCardGroup = vingCardGroup;
            // Beds and MaxPax are plain ints with no check that capacity is at least the bed
            // count.
            this.Beds = beds;
            this.MaxPax = maxPax;
            // NonSmoking uses the three-way enum, while Disabled below is a string, so the two are
            // read differently.
            this.NonSmoking = nonSmoking;
            this.Disabled = disabled;
            this.LocationId = locationId;
            this.Floor = floor;
            this.StyleId = styleId;
            this.StyleDesc = styleDesc;
            this.StandardId = standardId;
            this.StandardDesc = standardDesc;
            this.RoomStatus = roomStatus;
            // Sort key is text, so ordering by it is string comparison; for example "10" sorts
            // before "9".
            this.SortKey = sortKey;
            this.Description = description;
            this.Exposure = exposure;
            this.LocationDesc = locationDesc;
            // RoomNo is a string, unlike the int RoomId, so it can hold letters.
            this.RoomNo = roomNo;
            this.RoomTypeCode = roomTypeCode;
        }
        public int RoomId { get; set; }
        public string GenericDoorLockKey { get; set; }
        public string ParentRoom { get; set; }
        public string VingCardGroup { get; set; }
        public int Beds { get; set; }
        public int MaxPax { get; set; }
        public PmsAbstract.clsPmsBase.yesUnknownNoType NonSmoking { get; set; }

        public string Disabled { get; set; }
        public int LocationId { get; set; }
        public string Floor { get; set; }
        public int StyleId { get; set; }
        public string StyleDesc { get; set; }
        public int StandardId { get; set; }
        public string StandardDesc { get; set; }
        public string RoomStatus { get; set; }
        public string SortKey { get; set; }
        public string Description { get; set; }
        public string Exposure { get; set; }
        public string LocationDesc { get; set; }
        public string RoomNo { get; set; }
        public string RoomTypeCode { get; set; }

        /// <summary>
        /// Null until assigned, since neither constructor creates it.
        /// </summary>
        public List<PmsAbstract.clsPmsAmenity> Amenities { get; set; }
        /// <summary>
        /// Also null until set; any bedding entries must be added by the caller.
        /// </summary>
        public List<PmsAbstract.clsPmsBeddingConfiguration> BeddingConfigurations { get; set; }

    }
}

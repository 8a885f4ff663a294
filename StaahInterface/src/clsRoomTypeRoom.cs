/*
 * Describes one room entry with an id, quantity, rate and type, all as strings. The two optional
 * size fields are filled only by the longer constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace StaahInterface
{
    [Guid("6A4653E0-B30F-4256-B202-0E5852758D4C")]
    public class clsRoomTypeRoom
    {
        public clsRoomTypeRoom() { }
        /// <summary>
        /// Leaves SizeMeasurement and SizeMeasurementUnit null; use the six-argument overload when
        /// a size is known.
        /// </summary>
        public clsRoomTypeRoom(string Roomid,string quantity, string roomRate, string roomType)
        {
            roomid = Roomid;
            Quantity = quantity;
            RoomRate = roomRate;
            RoomType = roomType;
        }
        /// <summary>
        /// Sets the same four values as the shorter overload, then both size fields.
        /// </summary>
        public clsRoomTypeRoom(string Roomid, string quantity, string roomRate, string roomType,string sizeMeasurement, string sizeMeasurementUnit)
        {
            roomid = Roomid;
            Quantity = quantity;
            RoomRate = roomRate;
            RoomType = roomType;
            SizeMeasurement = sizeMeasurement;
            SizeMeasurementUnit = sizeMeasurementUnit;
        }
        public string roomid { get; set; }
        public string Quantity { get; set; }
        public string RoomRate { get; set; }
        public string RoomType { get; set; }
        public string SizeMeasurement { get; set; }
        public string SizeMeasurementUnit { get; set; }
    }
}

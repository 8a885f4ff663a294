/*
 * Describes one booking as returned by the service. It is the data of clsBookingResponse and
 * clsUpdateBookingResponse and the item type of clsBookingsResponse. Every timestamp, and the
 * price, is kept as a string, so any date or number parsing is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("E0263AE0-857B-4EFC-967F-582B4E9C7363")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsBookingDatum
    {
        public clsBookingDatum() { }

        public int id { get; set; }
        public string uuid { get; set; }
        public string pms_uuid { get; set; }
        public int user_id { get; set; }
        public int location_id { get; set; }
        public int room_id { get; set; }
        public int occupancy { get; set; }
        public string start_at { get; set; }
        public string end_at { get; set; }
        public string price { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// Numeric here, whereas clsBookingCreateRequest sends status as a string.
        /// </summary>
        public int status { get; set; }
        public bool is_public { get; set; }
        public string cancelled_at { get; set; }
        public string completed_at { get; set; }
        public bool cancel_allowed { get; set; }
        public string cancel_before { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }
}

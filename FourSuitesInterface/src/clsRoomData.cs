/*
 * Describes one room returned by the service and is the item type of clsGetRoomsResponse.data.
 * Identifiers mix types: id and location_id are ints while category_id and pms_uuid are strings,
 * and key_sharing_limit is a string here though clsDoorDatum holds it as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("5CC95095-059E-4158-B77D-C5A9665D591B")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsRoomData
    {
        public clsRoomData() { }

        public int id { get; set; }
        public int location_id { get; set; }
        public string category_id { get; set; }
        public string default_access_rule { get; set; }
        public int capacity { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string pms_uuid { get; set; }
        public bool key_sharing_allowed { get; set; }
        public string key_sharing_limit { get; set; }
        /// <summary>
        /// Booleans default to false, so an unset flag reads the same as an explicit false.
        /// </summary>
        public bool ignore_booking_policies { get; set; }
        public bool allow_booking_overlapping { get; set; }
        public int status { get; set; }
        public bool is_public { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }
}

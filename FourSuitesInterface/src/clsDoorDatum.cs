/*
 * Describes one door returned by the service, held in lists inside clsDoorsResponse. It links to a
 * location by number and to a room by string, nests a clsDevice, and carries flags for main,
 * general and public doors, geofencing and key sharing.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("66045C7C-3A1A-4BB9-9DFC-8E9D4B372181")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsDoorDatum
    {
        public clsDoorDatum() { }

        public int id { get; set; }
        public string uuid { get; set; }
        public string qr_code_id { get; set; }
        public int location_id { get; set; }
        public string default_access_rule { get; set; }
        /// <summary>
        /// A string here, while clsRoomData.id is an int, so matching a door to a room needs a
        /// conversion.
        /// </summary>
        public string room_id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string url { get; set; }
        public string device_type { get; set; }
        public clsDevice device { get; set; }
        public int status { get; set; }
        public bool is_main { get; set; }
        public bool is_general { get; set; }
        public bool is_public { get; set; }
        public bool geofencing_enabled { get; set; }
        public bool key_sharing_allowed { get; set; }
        public int key_sharing_limit { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }
}

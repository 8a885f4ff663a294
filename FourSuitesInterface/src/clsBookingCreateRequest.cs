/*
 * Carries the fields needed to create a booking: room identifiers, guests, location, occupancy,
 * notes, time span, status and an active flag. The full constructor copies its arguments into the
 * properties and turns the two DateTime values into strings with
 * clsRecordHandler.FourSuitesDateTime, so the object holds its dates only as text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("2B660F10-C617-4D8C-80C0-D7414680FAE5")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsBookingCreateRequest
    {
        /// <summary>
        /// A public parameterless constructor is what lets COM clients create the object; every
        /// property starts at its default.
        /// </summary>
        public clsBookingCreateRequest()
        {
        }

        public clsBookingCreateRequest(
            IList<string> Rooms,
            IList<clsGuest> Users,
            int Location_id,
            int Pms_uuid,
            int Occupancy,
            string Notes,
            DateTime Start_At,
            DateTime End_at,
            string Status,
            bool Active)
        {
            clsRecordHandler h = new clsRecordHandler();

            rooms = Rooms;
            users = Users;
            location_id = Location_id;
            pms_uuid = Pms_uuid;
            occupancy = Occupancy;
            notes = Notes;
            start_at = h.FourSuitesDateTime(Start_At);
            end_at = h.FourSuitesDateTime(End_at);
            status = Status;
            active = Active;
        }

        public IList<string> rooms { get; set; }
        public IList<clsGuest> users { get; set; }
        public int location_id { get; set; }
        /// <summary>
        /// Held as an int here, while clsBookingDatum holds pms_uuid as a string.
        /// </summary>
        public int pms_uuid { get; set; }
        public int occupancy { get; set; }
        public string notes { get; set; }
        public string start_at { get; set; }
        public string end_at { get; set; }
        public string status { get; set; }
        public bool active { get; set; }
    }
}

namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for ID's associated with the booking.
    /// </summary>
    [Guid("F6F3B8A5-E8AC-4959-8A9B-9F8F54B99D0D")]
    public class clsPmsHotelReservationId : clsPmsBase
    {
        public clsPmsHotelReservationId()
        {

        }
        /// <summary>
        /// The type is an int while the value and source are strings. The constructor validates
        /// none of them.
        /// </summary>
        public clsPmsHotelReservationId(int resID_Type,
                                        string resID_Value,
                                        string resID_Source)
        {
            ResID_Type = resID_Type;
            ResID_Value = resID_Value;
            ResID_Source = resID_Source;
        }

        /// <summary>
        /// type of reservation (Example: "12" Reservation Id for GDS systems.
        /// </summary>
        public int ResID_Type { get; set; }

        /// <summary>
        /// value of the reservation id
        /// </summary>
        public string ResID_Value { get; set; }

        /// <summary>
        /// Reservation Source (ex : Reservation Confirmation number, GDS number, CRS number
        /// </summary>
        public string ResID_Source { get; set; }
    }
    #endregion

}

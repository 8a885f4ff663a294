/*
 * Adds room rates and a hotel code and name to clsPmsBookingGuest.
 */
using System.Collections.Generic;

namespace PmsAbstract
{
    public class clsPmsBookingGuestWithRoomRates : clsPmsBookingGuest
    {
        public clsPmsBookingGuestWithRoomRates() : base()
        {

        }
        /// <summary>
        /// Null until assigned, since the constructor sets nothing.
        /// </summary>
        public List<clsPmsBookingRoomRate> RoomRates { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
    }
}

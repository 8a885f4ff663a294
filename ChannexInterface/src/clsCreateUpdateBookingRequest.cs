/*
 * Wraps one booking as the body that CreateUpdateBooking serializes, with the booking under a
 * single booking key. The parameterless constructor leaves booking null.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("2B46A24D-4DF4-4649-A416-E730A39C7970")]
    public class clsCreateUpdateBookingRequest
    {
        public clsBooking booking { get; set; }

        public clsCreateUpdateBookingRequest()
        {
        }

        public clsCreateUpdateBookingRequest(clsBooking Booking)
        {
            booking = Booking;
        }
    }
}

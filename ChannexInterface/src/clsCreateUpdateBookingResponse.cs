/*
 * Parsed reply to a booking request. When reading, Newtonsoft matches JSON keys to these names
 * without regard to case, so keys such as success and unique_id fill them too.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("D5EE8F22-6793-46CA-992C-4E83E9B25F44")]
    public class clsCreateUpdateBookingResponse
    {
        public bool Success { get; set; }

        public string Unique_id { get; set; }

        public clsCreateUpdateBookingResponse()
        {
        }

        public clsCreateUpdateBookingResponse(bool success, string unique_id)
        {
            Success = success;
            Unique_id = unique_id;
        }
    }
}

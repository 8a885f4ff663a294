/*
 * Holds a success flag and a unique id under lower-case names, matching JSON keys spelled the same
 * way. It has the same fields as clsCreateUpdateBookingResponse, whose property names are
 * capitalized.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("37447a61-fd62-443f-b3ed-a3de5a9a9b6d")]
    public class clsAvailabilityChangesResponse
    {
        public bool success { get; set; }

        public string unique_id { get; set; }

        public clsAvailabilityChangesResponse()
        {
        }

        public clsAvailabilityChangesResponse(bool Success, string Unique_id)
        {
            success = Success;
            unique_id = Unique_id;
        }
    }
}

/*
 * Result of CreateUpdateBooking: the parsed reply plus a clsError holding the success flag, the
 * message and the raw request and response text. CreateUpdateBookingResponse is filled only when
 * the sender reports no error and the body parses; otherwise it stays null and thisError tells
 * why.
 */
using AppBase;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("DDC4B21E-8B5E-4B77-B5D5-7D6BE67BB550")]
    public class clsFullCreateUpdateBookingResponse
    {
        public clsCreateUpdateBookingResponse CreateUpdateBookingResponse { get; set; }

        public clsError thisError { get; set; }

        public clsFullCreateUpdateBookingResponse()
        {
        }

        public clsFullCreateUpdateBookingResponse(clsCreateUpdateBookingResponse createUpdateBookingResponse, clsError ThisError)
        {
            CreateUpdateBookingResponse = createUpdateBookingResponse;
            thisError = ThisError;
        }
    }
}

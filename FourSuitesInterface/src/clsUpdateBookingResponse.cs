/*
 * Holds the reply to a booking update. Its shape matches clsBookingResponse, with one
 * clsBookingDatum in data, and it is the booking part of clsFullUpdateBookingResponse.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("32E82DA1-115C-48AA-A1D0-DC2A8155D780")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsUpdateBookingResponse
    {
        public clsUpdateBookingResponse()
        {
            // Guarantees thisError exists on every new instance.
            thisError = new clsError();
        }

        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsMeta meta { get; set; }
        public clsBookingDatum data { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Holds the reply to a single-booking call: status fields, clsMeta, one clsBookingDatum in data
 * and a clsError slot. It is the booking part of clsFullBookingResponse.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("7A3F33A0-E840-4A8C-B992-5191E3DC03FC")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsBookingResponse
    {
        public clsBookingResponse()
        {
            // Ensures thisError is non-null from construction.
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

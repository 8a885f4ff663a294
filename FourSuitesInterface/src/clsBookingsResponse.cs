/*
 * Holds the reply to a booking list call, with the bookings as a list of clsBookingDatum and
 * paging details reachable through meta.pagination; clsFullBookingsResponse wraps it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("4E19AB5E-84E5-4555-9251-BA7C3F0C0B21")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsBookingsResponse
    {
        public clsBookingsResponse()
        {
            thisError = new clsError();
        }

        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsMeta meta { get; set; }
        /// <summary>
        /// Left null by the constructor, so check for null as well as for an empty list.
        /// </summary>
        public IList<clsBookingDatum> data { get; set; }
        public clsError thisError { get; set; }
    }
}

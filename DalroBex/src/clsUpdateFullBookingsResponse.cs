/*
 * Reports the full-booking update step of a booking sync as four counts next to a
 * ThirdPartyResponse and an error object, both of which the constructor creates.
 */
using System;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("AA35E86B-678E-4A32-93F5-65A471585B0B")]
    public class clsUpdateFullBookingsResponse
    {        
        public clsUpdateFullBookingsResponse()
        {
            thisFutureBookingsSummaryResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisFutureBookingsSummaryResult { get; set; }
        public clsError thisError { get; set; }
        /// <summary>
        /// The counts start at 0; PerformJITSync logs all four under UpdateFullBookings parameter
        /// names.
        /// </summary>
        public Int32 numChangedBookings { get; set; }
        public Int32 numUnchangedBookings { get; set; }
        public Int32 numFailedRetrievals { get; set; }
        public Int32 numSuccessfulRetrievals { get; set; }
    }
}

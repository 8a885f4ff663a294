/*
 * Reports the future-booking summary step of a booking sync as three counts next to a
 * ThirdPartyResponse and an error object, both of which the constructor creates.
 */
using System;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("DAAB2E1A-4C20-43C6-B484-E0F9D1D96B87")]
    public class clsSyncFutureBookingSummaryResponse
    {
        public clsSyncFutureBookingSummaryResponse()
        {
            thisFutureBookingsSummaryResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisFutureBookingsSummaryResult { get; set; }
        public clsError thisError { get; set; }
        /// <summary>
        /// The counts start at 0; PerformJITSync logs all three under FutureBookingSummary
        /// parameter names.
        /// </summary>
        public Int32 numNewBookings { get; set; }
        public Int32 numChangedBookings { get; set; }
        public Int32 numUnchangedBookings { get; set; }

    }
}

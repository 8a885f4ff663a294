/*
 * Reports the posting step of a booking sync as three counts next to a ThirdPartyResponse and an
 * error object, both of which the constructor creates.
 */
using System;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("2F9F981D-85EF-4AAF-9F06-20DF59BFD97D")]
    public class clsPostBookingsResponse
    {
        public clsPostBookingsResponse()
        {
            thisFutureBookingsSummaryResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisFutureBookingsSummaryResult { get; set; }
        public clsError thisError { get; set; }
        /// <summary>
        /// The counts start at 0; PerformJITSync logs all three under PostBookings parameter names.
        /// </summary>
        public Int32 numBookingsNeedingToBeSent { get; set; }
        public Int32 numBookingsSuccessfullySent { get; set; }
        public Int32 numBookingsUnsuccessfullySent { get; set; }

    }
}

/*
 * Holds the four parts of one booking sync result plus an error object; the constructor fills
 * every property, so a new instance has no null parts until a setter replaces one.
 */
using System;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("D07ADBD0-7ED2-4674-93C3-6927B9A6C1E8")]
    public class clsBookingSyncResponse
    {
        public clsBookingSyncResponse()
        {
            thisBookingSyncsResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisSyncFutureBookingSummaryResponse = new clsSyncFutureBookingSummaryResponse();
            thisUpdateFullBookingsResponse = new clsUpdateFullBookingsResponse();
            thisPostBookingsResponse = new clsPostBookingsResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisBookingSyncsResult { get; set; }
        /// <summary>
        /// PerformJITSync copies the counts of each of these three parts into its log parameters
        /// only when that part is non-null.
        /// </summary>
        public clsSyncFutureBookingSummaryResponse thisSyncFutureBookingSummaryResponse { get; set; }
        public clsUpdateFullBookingsResponse thisUpdateFullBookingsResponse { get; set; }
        public clsPostBookingsResponse thisPostBookingsResponse { get; set; }

        public clsError thisError { get; set; }
    }
}

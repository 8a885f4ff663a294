/*
 * Pairs a ThirdPartyResponse for setting bookings with a list of PMS bookings and a clsError; the
 * constructor creates only the response and the error object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PmsAbstract;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("A9EA1156-82F7-434D-93B4-B365632EC6B5")]
    public class clsSetBookingsResponse
    {
        public clsSetBookingsResponse()
        {
            thisSetBookingsResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetBookingsResult { get; set; }
        /// <summary>
        /// Starts null because the constructor creates no list, so callers must assign a list
        /// before using it.
        /// </summary>
        public IList<PmsAbstract.clsPmsBooking> PmsBookings { get; set; }
        public clsError thisError { get; set; }
    }
}

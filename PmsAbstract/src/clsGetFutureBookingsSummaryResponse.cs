/*
 * Result of a query that returns full clsPmsBooking records. The list starts null; only the error
 * object is created by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("8CA43F2B-B043-46AE-8E2B-6826FA62EEC8")]
    public class clsGetFutureBookingsSummaryResponse
    {
        public clsGetFutureBookingsSummaryResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public List<PmsAbstract.clsPmsBooking> PmsBookings { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

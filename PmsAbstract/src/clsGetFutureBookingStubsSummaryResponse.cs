/*
 * Result of a query that returns clsBookingStub summaries. The list starts null; only the error
 * object is created by the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("B6CDFB84-25A6-41E0-9ECE-5EBC1F0F66B7")]
    public class clsGetFutureBookingStubsSummaryResponse
    {
        public clsGetFutureBookingStubsSummaryResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public System.Collections.Generic.List<PmsAbstract.clsBookingStub> PmsBookingStubs { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

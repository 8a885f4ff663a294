/*
 * Result of a guest-request query. It holds a single clsPmsRequest, which starts null, and an
 * error object that the constructor creates.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("76A4EA40-2926-4753-A423-962B977A9031")]
    public class clsGetGuestRequestsResponse
    {
        public clsGetGuestRequestsResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public PmsAbstract.clsPmsRequest PmsRequest { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

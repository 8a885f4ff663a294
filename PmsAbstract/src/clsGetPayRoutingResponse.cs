/*
 * Wraps one clsPmsPayRoutingResponse with a clsError describing the outcome.
 */
using System;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("FBD0470C-0B8E-426B-87AC-F2E789FEBE7B")]
    public class clsGetPayRoutingResponse
    {
        public clsGetPayRoutingResponse()
        {
            // The routing payload stays null; only the error exists after construction.
            this.thisError = new clsError();
        }
        public PmsAbstract.clsPmsPayRoutingResponse PmsPayRoutingResponse { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

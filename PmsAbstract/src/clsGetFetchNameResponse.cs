/*
 * Wraps a single clsPmsProfile result with a clsError.
 */
using System;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("970DD666-4225-4CC6-BD02-38553D589206")]
    public class clsGetFetchNameResponse
    {
        public clsGetFetchNameResponse()
        {
            // PmsProfile is left null; only the error exists after construction.
            this.thisError = new clsError();
        }
        public PmsAbstract.clsPmsProfile PmsProfile { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

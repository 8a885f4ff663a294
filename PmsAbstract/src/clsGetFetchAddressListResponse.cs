/*
 * Holds a list of clsPmsAddress results with a clsError describing how the fetch went.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("C2C9892A-5701-497F-830D-A269824929DE")]
    public class clsGetFetchAddressListResponse
    {
        public clsGetFetchAddressListResponse()
        {
            // Only the error is created here; the address list stays null until assigned.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsAddress> PmsAddressList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

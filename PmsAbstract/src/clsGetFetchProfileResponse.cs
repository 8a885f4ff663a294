/*
 * Result of a profile fetch. The constructor creates the error object, while PmsProfile stays null
 * until a caller assigns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("1CF2B03F-8CCE-4B7E-9297-6FC75D2444BE")]
    public class clsGetFetchProfileResponse
    {
        public clsGetFetchProfileResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public PmsAbstract.clsPmsProfile PmsProfile { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

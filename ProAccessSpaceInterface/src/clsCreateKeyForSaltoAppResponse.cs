/*
 * Pairs a key response with an error result, both created in the constructor. The Guid attribute
 * fixes the class identifier used when the type is exposed to COM.
 */
using AppBase;
using System;
using System.Runtime.InteropServices;

namespace ProAccessSpaceInterface
{
    [Guid("ADF22F45-00B2-43E5-BAE2-74E787AC50C8")]
    public class clsCreateKeyForSaltoAppResponse
    {
        public clsCreateKeyForSaltoAppResponse()
        {
            thisKeyResponse = new clsKeyResponse();
            thisError = new clsError();
        }

        public clsKeyResponse thisKeyResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

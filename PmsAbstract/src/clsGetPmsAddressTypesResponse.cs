/*
 * Returns a list of clsPmsAddressType entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("374D50A6-9062-49F2-AD25-5A7EE20C39CF")]
    public class clsGetPmsAddressTypesResponse
    {
        public clsGetPmsAddressTypesResponse()
        {
            // PmsAddressTypes is left null until a caller assigns a list.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsAddressType> PmsAddressTypes { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

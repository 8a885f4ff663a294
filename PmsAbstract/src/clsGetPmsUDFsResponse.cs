/*
 * Returns a list of clsPmsUDF definitions with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("0A238D65-F798-4CC4-AADA-89CA71086AEF")]
    public class clsGetPmsUDFsResponse
    {
        public clsGetPmsUDFsResponse()
        {
            // PmsUDFs stays null until it is assigned.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsUDF> PmsUDFs { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

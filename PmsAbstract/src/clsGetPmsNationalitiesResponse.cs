/*
 * Returns a list of clsPmsNationality entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("AF01E83D-92F5-43AD-9CC5-A712611EAD41")]
    public class clsGetPmsNationalitiesResponse
    {
        public clsGetPmsNationalitiesResponse()
        {
            // PmsNationalities stays null until assigned; only the error is created.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsNationality> PmsNationalities { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

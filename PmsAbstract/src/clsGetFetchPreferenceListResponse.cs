/*
 * Returns preference data as clsPmsBookingPreference entries, together with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("ABD1DBB8-824F-4D27-B79E-0B91A850F4DE")]
    public class clsGetFetchPreferenceListResponse
    {
        public clsGetFetchPreferenceListResponse()
        {
            // The preference list is left null; only the error is created.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsBookingPreference> PmsPreferenceList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

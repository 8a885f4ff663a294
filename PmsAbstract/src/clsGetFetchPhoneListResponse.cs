/*
 * Holds a list of clsPmsPhone results with a clsError for the fetch outcome.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("118A2995-A08F-43FB-8C27-65863A85FED9")]
    public class clsGetFetchPhoneListResponse
    {
        public clsGetFetchPhoneListResponse()
        {
            // PmsPhoneList is not created here and stays null until assigned.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsPhone> PmsPhoneList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

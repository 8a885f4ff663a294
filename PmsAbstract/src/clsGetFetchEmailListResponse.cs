/*
 * Holds a list of clsPmsEmail results with a clsError for the fetch outcome.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("5ED9B6AE-FA72-4407-B093-A702E7067FD8")]
    public class clsGetFetchEmailListResponse
    {
        public clsGetFetchEmailListResponse()
        {
            // PmsEmailList is not created here and stays null until it is set.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsEmail> PmsEmailList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

/*
 * Holds a list of clsPmsComment results with a clsError for the fetch outcome.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("8A4D08C1-6E0D-4F4D-9640-425A474A7CC9")]
    public class clsGetFetchCommentListResponse
    {
        public clsGetFetchCommentListResponse()
        {
            // The comment list is not created here, so it stays null until a caller assigns one.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsComment> PmsCommentList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

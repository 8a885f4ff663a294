/*
 * Returns a list of clsPmsMembershipType entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("A75A2CA8-2399-4486-95EF-E97B25B51BE7")]
    public class clsGetPmsMembershipTypesResponse
    {
        public clsGetPmsMembershipTypesResponse()
        {
            // PmsMembershipTypes is left null until a caller sets it.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsMembershipType> PmsMembershipTypes { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

/*
 * Returns guest card data as clsPmsMembership entries, together with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("881ACCB7-AC7D-4670-BEC8-569D052E0FBE")]
    public class clsGetFetchGuestCardListResponse
    {
        public clsGetFetchGuestCardListResponse()
        {
            // The card list is not created here, so readers must allow for null.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsMembership> PmsGuestCardList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

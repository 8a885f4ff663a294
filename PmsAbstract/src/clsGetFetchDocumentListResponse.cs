/*
 * Returns document records as clsPmsGovernmentId entries, together with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("507B49DC-3A1F-45F0-AFB7-9F98BCDF467D")]
    public class clsGetFetchDocumentListResponse
    {
        public clsGetFetchDocumentListResponse()
        {
            // Only the error is created; PmsDocumentList stays null until it is assigned.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsGovernmentId> PmsDocumentList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

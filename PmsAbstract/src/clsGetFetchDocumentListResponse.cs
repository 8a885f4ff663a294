using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    /// <summary>
    /// Document list fetch result, whose entries use the government ID record type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C2C9892A-5701-497F-830D-A269824929DE")]
    public class clsGetFetchDocumentListResponse
    {
        public clsGetFetchDocumentListResponse()
        {
            // The list stays null until filled, so test it before enumerating.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsGovernmentId> PmsDocumentList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

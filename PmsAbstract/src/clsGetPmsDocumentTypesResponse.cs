/*
 * Returns a list of clsPmsDocumentType entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("895F5092-BD8D-42E2-979C-5EBF2217292C")]
    public class clsGetPmsDocumentTypesResponse
    {
        public clsGetPmsDocumentTypesResponse()
        {
            // PmsDocumentTypes stays null until a caller assigns a list.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsDocumentType> PmsDocumentTypes { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

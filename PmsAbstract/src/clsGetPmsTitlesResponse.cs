/*
 * Returns a list of clsPmsTitle entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("1218FFF5-B526-43C0-A9D0-709772BDA3CA")]
    public class clsGetPmsTitlesResponse
    {
        public clsGetPmsTitlesResponse()
        {
            // PmsTitles is left null; only the error exists after construction.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsTitle> PmsTitles { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

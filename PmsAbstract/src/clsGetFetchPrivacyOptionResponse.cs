/*
 * Holds a list of clsPmsPrivacy options with a clsError for the fetch outcome.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("2713F3E6-F317-4EBD-8A9D-A7DA2CCA44D6")]
    public class clsGetFetchPrivacyOptionResponse
    {
        public clsGetFetchPrivacyOptionResponse()
        {
            // PmsPrivacyOptions is not created here, so it stays null until set.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsPrivacy> PmsPrivacyOptions { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

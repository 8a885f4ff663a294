/*
 * Carries a list of clsPmsProfile matches from a name lookup, with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("BEA2AEC1-456D-4FE8-8DFA-13B27E6A19ED")]
    public class clsGetNameLookupResponse
    {
        public clsGetNameLookupResponse()
        {
            // Profiles is not created here and stays null until a caller sets it.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsProfile> Profiles { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

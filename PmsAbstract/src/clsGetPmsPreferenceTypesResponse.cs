/*
 * Returns a list of clsPmsPreferenceType entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("F49A8C01-2D8C-4015-BA43-AE7F127C4502")]
    public class clsGetPmsPreferenceTypesResponse
    {
        public clsGetPmsPreferenceTypesResponse()
        {
            // PmsPreferenceTypes stays null until a caller assigns a list.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsPreferenceType> PmsPreferenceTypes { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

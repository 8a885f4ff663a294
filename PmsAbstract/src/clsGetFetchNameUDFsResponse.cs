/*
 * Carries a list of clsPmsUserDefinedValue entries with a clsError for the fetch.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("B985969A-156E-490D-B35B-9FDF6D2A929B")]
    public class clsGetFetchNameUDFsResponse
    {
        public clsGetFetchNameUDFsResponse()
        {
            // UserDefinedValues stays null until a caller assigns a list.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsUserDefinedValue> UserDefinedValues { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

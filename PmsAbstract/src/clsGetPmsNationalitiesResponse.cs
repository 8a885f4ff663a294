using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    /// <summary>
    /// Nationality lookup result, with an error object that is never null after construction.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CCC6AD81-1579-4271-8654-D4EBF9B1F120")]
    public class clsGetPmsNationalitiesResponse
    {
        public clsGetPmsNationalitiesResponse()
        {
            // The list stays null until filled, so test it before enumerating.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsNationality> PmsNationalities { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

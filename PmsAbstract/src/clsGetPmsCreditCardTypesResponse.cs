/*
 * Returns a list of clsPmsCreditCardType entries with a clsError for the request.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("5E9A8A41-CBFC-423D-945E-A0D72DEFEBA2")]
    public class clsGetPmsCreditCardTypesResponse
    {
        public clsGetPmsCreditCardTypesResponse()
        {
            // PmsCreditCardTypes is not created here and stays null until set.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsCreditCardType> PmsCreditCardTypes { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

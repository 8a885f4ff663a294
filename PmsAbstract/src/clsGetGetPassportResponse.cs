/*
 * Wraps one clsPmsGovernmentId result as PmsPassport, together with a clsError.
 */
using System;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("5CA84AFD-1FF2-4340-85E2-713879C0E4DD")]
    public class clsGetGetPassportResponse
    {
        public clsGetGetPassportResponse()
        {
            // PmsPassport stays null until assigned; only the error is created.
            this.thisError = new clsError();
        }
        public PmsAbstract.clsPmsGovernmentId PmsPassport { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

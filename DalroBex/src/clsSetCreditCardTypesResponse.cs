/*
 * Pairs a ThirdPartyResponse for setting credit card types with a clsGetPmsCreditCardTypesResponse
 * and a clsError; the constructor creates all three, so none starts null.
 */
using System;
using System.Runtime.InteropServices;
using PmsAbstract;


using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    /// <summary>
    /// The fixed Guid keeps the COM identity of the class stable.
    /// </summary>
    [Guid("80510CB7-E486-4381-9C9F-553A474B0209")]
    public class clsSetCreditCardTypesResponse
    {
        public clsSetCreditCardTypesResponse()
        {
            thisSetCreditCardTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsCreditCardTypesResponse = new clsGetPmsCreditCardTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetCreditCardTypesResult { get; set; }
        public clsGetPmsCreditCardTypesResponse thisGetPmsCreditCardTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

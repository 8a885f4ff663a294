/*
 * Pairs a ThirdPartyResponse for setting country codes with a clsGetPmsCountryCodesResponse and a
 * clsError; the constructor creates all three, so none starts null.
 */
using System;
using System.Runtime.InteropServices;
using PmsAbstract;


using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    /// <summary>
    /// The fixed Guid keeps the class's COM identity stable.
    /// </summary>
    [Guid("054E8E6F-AE3A-48B9-B6D7-288E356BE60C")]
    public class clsSetCountryCodesResponse
    {
        public clsSetCountryCodesResponse()
        {
            thisSetCountryCodesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsCountryCodesResponse = new clsGetPmsCountryCodesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetCountryCodesResult { get; set; }
        public clsGetPmsCountryCodesResponse thisGetPmsCountryCodesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Pairs a ThirdPartyResponse for setting nationalities with a clsGetPmsNationalitiesResponse and a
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
    /// The fixed Guid gives the class a stable COM identity.
    /// </summary>
    [Guid("73F9DB82-2891-44AA-9A55-4E5ACAED04E2")]
    public class clsSetNationalitiesResponse
    {
        public clsSetNationalitiesResponse()
        {
            thisSetNationalitiesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsNationalitiesResponse = new clsGetPmsNationalitiesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetNationalitiesResult { get; set; }
        public clsGetPmsNationalitiesResponse thisGetPmsNationalitiesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

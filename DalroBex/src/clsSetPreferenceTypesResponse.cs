/*
 * Pairs a ThirdPartyResponse for setting preference types with a clsGetPmsPreferenceTypesResponse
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
    [Guid("766CAE9F-8F0E-4FA1-B352-F68968713344")]
    public class clsSetPreferenceTypesResponse
    {
        public clsSetPreferenceTypesResponse()
        {
            thisSetPreferenceTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsPreferenceTypesResponse = new clsGetPmsPreferenceTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetPreferenceTypesResult { get; set; }
        public clsGetPmsPreferenceTypesResponse thisGetPmsPreferenceTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

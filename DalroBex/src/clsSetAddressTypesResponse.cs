/*
 * Pairs a ThirdPartyResponse for setting address types with a clsGetPmsAddressTypesResponse and a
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
    [Guid("9B0CA41E-481B-49DA-88A4-D40B240B4C37")]
    public class clsSetAddressTypesResponse
    {
        public clsSetAddressTypesResponse()
        {
            thisSetAddressTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsAddressTypesResponse = new clsGetPmsAddressTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetAddressTypesResult { get; set; }
        public clsGetPmsAddressTypesResponse thisGetPmsAddressTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

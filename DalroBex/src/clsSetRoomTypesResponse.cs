/*
 * Pairs a ThirdPartyResponse for setting room types with a clsGetPmsRoomTypesResponse and a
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
    [Guid("777DBA77-DBEA-405E-BA27-F38E8B22513C")]
    public class clsSetRoomTypesResponse
    {
        public clsSetRoomTypesResponse()
        {
            thisSetRoomTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsRoomTypesResponse = new clsGetPmsRoomTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetRoomTypesResult { get; set; }
        public clsGetPmsRoomTypesResponse thisGetPmsRoomTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Pairs a ThirdPartyResponse for setting membership types with a clsGetPmsMembershipTypesResponse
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
    /// The fixed Guid keeps the class's COM identity stable.
    /// </summary>
    [Guid("B33D59C2-B3FC-4B4C-8286-A0A59C5C6BEE")]
    public class clsSetMembershipTypesResponse
    {
        public clsSetMembershipTypesResponse()
        {
            thisSetMembershipTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsMembershipTypesResponse = new clsGetPmsMembershipTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetMembershipTypesResult { get; set; }
        public clsGetPmsMembershipTypesResponse thisGetPmsMembershipTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

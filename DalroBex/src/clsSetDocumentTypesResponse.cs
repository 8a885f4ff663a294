/*
 * Pairs a ThirdPartyResponse for setting document types with a clsGetPmsDocumentTypesResponse and
 * a clsError; the constructor creates all three, so none starts null.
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
    [Guid("4D9F41EE-CDEF-4DAE-BF6F-66B67D8D414E")]
    public class clsSetDocumentTypesResponse
    {
        public clsSetDocumentTypesResponse()
        {
            thisSetDocumentTypesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsDocumentTypesResponse = new clsGetPmsDocumentTypesResponse();

            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetDocumentTypesResult { get; set; }
        public clsGetPmsDocumentTypesResponse thisGetPmsDocumentTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Pairs a ThirdPartyResponse for setting rooms with a list of room responses and a clsError; the
 * constructor creates only the response and the error object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("F7DD3305-6FA8-4D0F-A3EF-749A61C15DD9")]
    public class clsSetRoomsResponse
    {
        public clsSetRoomsResponse()
        {
            thisSetRoomsResult = new ThirdPartyResponse();
            thisError = new clsError();
        }

        public ThirdPartyResponse thisSetRoomsResult { get; set; }
        /// <summary>
        /// Starts null because the constructor creates no list, so callers must assign one before
        /// using it.
        /// </summary>
        public IList<PmsAbstract.clsGetRoomsResponse> GetRoomsResponses { get; set; }
        public clsError thisError { get; set; }
    }
}

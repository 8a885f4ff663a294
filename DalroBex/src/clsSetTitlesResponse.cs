using System;
using System.Runtime.InteropServices;
using PmsAbstract;


using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    [Guid("F6287D2D-67AA-4C0C-8B55-8D7B14B08378")]
    public class clsSetTitlesResponse
    {
        /// <summary>
        /// All members are created up front, so callers can read the result and error without null
        /// checks.
        /// </summary>
        public clsSetTitlesResponse()
        {
            thisSetTitlesResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisGetPmsTitlesResponse = new clsGetPmsTitlesResponse();

            thisError = new clsError();
        }

        /// <summary>
        /// Starts empty rather than null, so reading it never needs a null check.
        /// </summary>
        public AppBase.VeldariaSync.ThirdPartyResponse thisSetTitlesResult { get; set; }
        public clsGetPmsTitlesResponse thisGetPmsTitlesResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Pairs a ThirdPartyResponse for setting availability with a clsError, and the constructor creates
 * both.
 */
using AppBase;
using PmsAbstract;
using AppBase.VeldariaSync;

namespace DalroBex
{
    public class clsSetAvailabilityResponse
    {
        public clsSetAvailabilityResponse()
        {
            thisSetAvailabilityResult = new AppBase.VeldariaSync.ThirdPartyResponse();
            thisError = new clsError();
        }

        public AppBase.VeldariaSync.ThirdPartyResponse thisSetAvailabilityResult { get; set; }
        /// <summary>
        /// The constructor does not set this property, so it stays null until assigned.
        /// </summary>
        public clsGetFetchAvailabilityResponse GetAvailabilityResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Groups a sign-in reply, a booking list reply and an overall clsError in one object.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("695B8B32-BCFB-4D41-8FD1-ED52EA10F00B")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFullBookingsResponse
    {
        public clsFullBookingsResponse()
        {
            // Each part is built up front, so none is null on a new object, although the inner
            // list in thisBookingsResponse.data still is.
            thisError = new clsError();
            thisSessionResponse = new clsAuthResponse();
            thisBookingsResponse = new clsBookingsResponse();
        }

        public clsAuthResponse thisSessionResponse { get; set; }
        public clsBookingsResponse thisBookingsResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

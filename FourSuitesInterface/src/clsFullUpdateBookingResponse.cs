/*
 * Pairs the sign-in reply with the reply to a booking update, plus an overall clsError.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("5DE481F9-0355-4869-A00F-12146CD0C58E")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFullUpdateBookingResponse
    {
        public clsFullUpdateBookingResponse()
        {
            thisSessionResponse = new clsAuthResponse();
            // Typed as clsUpdateBookingResponse, although the property name matches the one in
            // clsFullBookingResponse that holds a clsBookingResponse.
            thisBookingResponse = new clsUpdateBookingResponse();
            thisError = new clsError();
        }

        public clsAuthResponse thisSessionResponse { get; set; }
        public clsUpdateBookingResponse thisBookingResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Bundles a sign-in reply, a single-booking reply and an overall clsError into one object.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("8E23431F-00F2-404B-BDCF-A8C34415E6F9")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFullBookingResponse
    {
        public clsFullBookingResponse()
        {
            // All three parts are created here, so a caller can read any of them without a null
            // check, even if the step that fills it never ran.
            thisError = new clsError();
            thisSessionResponse = new clsAuthResponse();
            thisBookingResponse = new clsBookingResponse();
        }

        public clsAuthResponse thisSessionResponse { get; set; }
        public clsBookingResponse thisBookingResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

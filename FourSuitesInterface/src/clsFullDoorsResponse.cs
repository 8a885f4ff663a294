/*
 * Groups a sign-in reply, a door list reply and an overall clsError in one object.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("60D11638-B23C-4DBD-84F9-442A15AA7881")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFullDoorsResponse
    {
        public clsFullDoorsResponse()
        {
            // Building all three parts here means any part left unfilled reads as an empty object
            // rather than as null.
            thisError = new clsError();
            thisSessionResponse = new clsAuthResponse();
            thisDoorsResponse = new clsDoorsResponse();
        }

        public clsAuthResponse thisSessionResponse { get; set; }
        public clsDoorsResponse thisDoorsResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Pairs the sign-in reply with the room list reply and adds an overall clsError.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("D5882B14-755A-4CDE-B26D-B9AAEF6B08D3")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFullGetRoomsResponse
    {
        public clsFullGetRoomsResponse()
        {
            // Each part is built independently, so their order has no effect and none is null
            // after construction.
            thisSessionResponse = new clsAuthResponse();
            thisGetRoomsResponse = new clsGetRoomsResponse();
            thisError = new clsError();
        }

        public clsAuthResponse thisSessionResponse { get; set; }
        public clsGetRoomsResponse thisGetRoomsResponse { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Result of releasing a room. RoomNoReleaseed holds the room number as a string and starts null;
 * the constructor creates the error object.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("1932B177-5440-4316-B192-5DCAD1A6E24C")]
    public class clsGetReleaseRoomResponse
    {
        public clsGetReleaseRoomResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public string RoomNoReleaseed { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

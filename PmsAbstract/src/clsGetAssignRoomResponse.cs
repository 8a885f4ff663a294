/*
 * Result of a room assignment: the assigned room number as a string, plus an error object that the
 * constructor creates up front.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("0082FA85-A7DB-4ACB-B63D-DAE8C88AA6AF")]
    public class clsGetAssignRoomResponse
    {
        public clsGetAssignRoomResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public string RoomNoAssigned { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

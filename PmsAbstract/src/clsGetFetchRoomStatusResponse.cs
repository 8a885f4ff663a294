/*
 * Result of a room-status query. It holds a list of status entries that starts null and an error
 * object that the constructor creates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("2FFFB967-C9FB-4FD5-9807-16A5BBFA2EEA")]
    public class clsGetFetchRoomStatusResponse
    {
        public clsGetFetchRoomStatusResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public List<PmsAbstract.clsPmsRoomStatus> PmsRoomStatuses { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

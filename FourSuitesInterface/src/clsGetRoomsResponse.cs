/*
 * Holds the reply to a room list call: status fields, clsMeta with paging, a list of clsRoomData
 * and a clsError slot; clsFullGetRoomsResponse wraps it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("E569A423-EE51-46ED-A71A-D8EA7BF22142")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsGetRoomsResponse
    {
        public clsGetRoomsResponse()
        {
            thisError = new clsError();
        }

        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsMeta meta { get; set; }
        /// <summary>
        /// Not created by the constructor, so it stays null until assigned.
        /// </summary>
        public IList<clsRoomData> data { get; set; }
        public clsError thisError { get; set; }
    }
}

/*
 * Result of a room-type query. It holds a list of clsPmsRoomType entries that starts null and an
 * error object that the constructor creates.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("A37E0739-646C-42BF-A5D8-BA68A2BE25AD")]
    public class clsGetPmsRoomTypesResponse
    {
        public clsGetPmsRoomTypesResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public System.Collections.Generic.List<PmsAbstract.clsPmsRoomType> PmsRoomTypes { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

/*
 * Result of a rooms query. It holds a list of clsPmsRoom entries that starts null and an error
 * object that the constructor creates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("F9EDF2C3-9B61-4D29-8361-DF363289929A")]
    public class clsGetRoomsResponse
    {
        public clsGetRoomsResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public List<PmsAbstract.clsPmsRoom> Rooms { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}

/*
 * Carries room types, rooms and file entries from an availability fetch, with a clsError and a
 * reference date.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("13B64F6E-8E69-4217-A605-33A859530CFF")]
    public class clsGetFetchAvailabilityResponse : clsPmsBase
    {
        public clsGetFetchAvailabilityResponse()
        {
            // The three lists are not created here and stay null until a caller assigns them.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsRoomType> PmsRoomTypes { get; set; }
        public List<PmsAbstract.clsPmsRoom> PmsRooms { get; set; }
        public List<PmsAbstract.clsPmsFile> PmsFiles { get; set; }
        public AppBase.clsError thisError { get; set; }
        /// <summary>
        /// Stays DateTime.MinValue unless set, because the constructor never assigns it.
        /// </summary>
        public DateTime ReferenceDate { get; set; }
    }
}

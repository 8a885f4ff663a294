/*
 * Carries availability as a list of clsPmsBookingRoomNight entries, together with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("BBC0BFF8-F465-465D-B6D9-40D610FE3CD5")]
    public class clsGetPmsAvailabilityResponse
    {
        public clsGetPmsAvailabilityResponse()
        {
            // The room-night list is not created here, so it stays null until set.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsBookingRoomNight> PmsBookingRoomNights { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}

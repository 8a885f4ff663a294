/*
 * Carries a list of bookings together with property and third-party authentication objects in one
 * request. All three are plain settable properties with no checks, and they stay null until a
 * caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("C7C4AC4A-49BB-4F1B-B855-476B0801D2B4")]
    public class SetBookingsRequest : clsPmsBase
    {
        #region constructors

        public SetBookingsRequest()
        { }

        #endregion

        public List<PmsAbstract.clsPmsBooking> PmsBookings { get; set; }
        public AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication { get; set; }
        public AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication { get; set; }
    }
}

/*
 * Describes a reservation shared with another guest: the guest profile, its guarantee, a primary
 * marker, and whether guest counts are per room. The constructor sets those four values, while the
 * UniqueIDs and GuestCounts lists stay null until assigned.
 */
using System.Collections.Generic;

namespace PmsAbstract
{
    public class clsPmsShareReservation : clsPmsBase
    {
        #region constructors

        public clsPmsShareReservation()
        { }

        public clsPmsShareReservation(clsPmsProfile profile, clsPmsGuarantee reservationGuarantee, string primary, clsPmsBase.yesUnknownNoType guestCountsIsPerRoom)
        {
            this.Profile = profile;
            this.ReservationGuarantee = reservationGuarantee;
            // Primary is a free string, not a bool or enum, so the constructor accepts any text.
            this.Primary = primary;
            this.GuestCountsIsPerRoom = guestCountsIsPerRoom;
        }

        #endregion

        #region properties

        public System.Collections.Generic.List<clsPmsUniqueId> UniqueIDs { get; set; }

        public System.Collections.Generic.List<clsPmsGuestCount> GuestCounts { get; set; }

        public clsPmsProfile Profile { get; set; }

        public clsPmsGuarantee ReservationGuarantee { get; set; }

        public string Primary { get; set; }

        /// <summary>
        /// This tri-state flag governs how the GuestCounts entries are to be read. The class itself
        /// applies no logic to it.
        /// </summary>
        public clsPmsBase.yesUnknownNoType GuestCountsIsPerRoom { get; set; }

        #endregion
    }
}

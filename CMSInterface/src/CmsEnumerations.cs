/*
 * Maps the reservation-status enum to plain integers. The enum's first member is pinned to 1 and
 * the rest count up from there. Each statusType_ method wraps Convert.ToInt32 on one member, so
 * callers get the number without casting the enum themselves.
 */
using System;
using System.Linq;

namespace CMSInterface
{
    public class CmsEnumerations
    {
        /// <summary>
        /// All is set to 1, and the later members take consecutive values: Reservation is 2,
        /// Cancellation is 3, and so on up to History at 14 and MODIFIED at 15. Reordering or
        /// inserting members changes every number that follows.
        /// </summary>
        public enum OtaCmsReservationTypeStatus { All=1, Reservation, Cancellation, DidNotArrive, Waitlisted, Enquiry, InTransit, CheckedIn, CheckedOut, CityLedger, ARLedger, PermanentFolio, Allotment, History, MODIFIED };

        /// <summary>
        /// Convert.ToInt32 on an enum gives its underlying value, so this returns 1;
        /// statusType_Cancellation, for example, returns 3.
        /// </summary>
        public int statusType_All() { return Convert.ToInt32(OtaCmsReservationTypeStatus.All);  }
        public int statusType_Reservation() { return Convert.ToInt32(OtaCmsReservationTypeStatus.Reservation);  }
        public int statusType_Cancellation() { return Convert.ToInt32(OtaCmsReservationTypeStatus.Cancellation);}
        public int statusType_DidNotArrive() { return Convert.ToInt32(OtaCmsReservationTypeStatus.DidNotArrive);  }
        public int statusType_Waitlisted() { return Convert.ToInt32(OtaCmsReservationTypeStatus.Waitlisted);}
        public int statusType_Enquiry() { return Convert.ToInt32(OtaCmsReservationTypeStatus.Enquiry);  }
        public int statusType_InTransit() { return Convert.ToInt32(OtaCmsReservationTypeStatus.InTransit);  }
        public int statusType_CheckedIn() { return Convert.ToInt32(OtaCmsReservationTypeStatus.CheckedIn);  }
        public int statusType_CheckedOut() { return Convert.ToInt32(OtaCmsReservationTypeStatus.CheckedOut);  }
        public int statusType_CityLedger() { return Convert.ToInt32(OtaCmsReservationTypeStatus.CityLedger);  }
        public int statusType_ARLedger() { return Convert.ToInt32(OtaCmsReservationTypeStatus.ARLedger);  }
        public int statusType_PermanentFolio() { return Convert.ToInt32(OtaCmsReservationTypeStatus.PermanentFolio); }
        public int statusType_Allotment() { return Convert.ToInt32(OtaCmsReservationTypeStatus.Allotment);  }
        public int statusType_History() { return Convert.ToInt32(OtaCmsReservationTypeStatus.History);  }
    }
}

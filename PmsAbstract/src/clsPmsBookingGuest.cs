/*
 * Describes one guest on a reservation: age qualification, arrival and departure times and
 * transport, the in-house period and the guest's child collections. The parameterless constructor
 * takes its four dates from thisCompareDate on a new AppBase.clsAppBase instance. The two argument
 * constructors copy their values in directly, and the shorter leaves PrimaryIndicator and Age at
 * their zero defaults. No constructor creates the List properties, so each stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("6FA43674-7929-4A44-BCEA-831BAF834507")]
    public class clsPmsBookingGuest : clsPmsBase
    {

        /// <summary>
        /// Builds a clsAppBase on every call only to read thisCompareDate from it four times.
        /// InHouseDuration and both transports are left null and are not derived from these dates.
        /// </summary>
        public clsPmsBookingGuest()
        {
            AppBase.clsAppBase appBase = new AppBase.clsAppBase();
            this.ArrivalTime = appBase.thisCompareDate;
            this.DepartureTime = appBase.thisCompareDate;
            this.InHouseStartDate = appBase.thisCompareDate;
            this.InHouseEndDate = appBase.thisCompareDate;
        }

        /// <summary>
        /// Copies every scalar and transport argument unchanged. Nothing relates InHouseDuration to
        /// InHouseStartDate and InHouseEndDate, and nothing checks DepartureTime against
        /// ArrivalTime.
        /// </summary>
        public clsPmsBookingGuest(pmsAgeQualifyingCodeType ageQualifyingCode, DateTime arrivalTime, DateTime departureTime,
            clsPmsTransport arrivalTransport, clsPmsTransport departureTransport, DateTime inHouseStartDate, DateTime inHouseEndDate, string inHouseDuration, string otherAgeQualifyingCode,
            int resGuestRPH, yesUnknownNoType primaryIndicator, int age)
        {
            AgeQualifyingCode = ageQualifyingCode;
            ArrivalTime = arrivalTime;
            DepartureTime = departureTime;
            ArrivalTransport = arrivalTransport;
            DepartureTransport = departureTransport;
            InHouseStartDate = inHouseStartDate;
            InHouseEndDate = inHouseEndDate;
            InHouseDuration = inHouseDuration;
            OtherAgeQualifyingCode = otherAgeQualifyingCode;
            ResGuestRPH = resGuestRPH;
            PrimaryIndicator = primaryIndicator;
            Age = age;
        }

        /// <summary>
        /// Shorter overload without primaryIndicator and age. PrimaryIndicator keeps the enum's
        /// zero value and Age is 0, which a reader cannot tell apart from an explicit zero. The
        /// dates are taken from the arguments, not from thisCompareDate.
        /// </summary>
        public clsPmsBookingGuest(pmsAgeQualifyingCodeType ageQualifyingCode, DateTime arrivalTime, DateTime departureTime,
            clsPmsTransport arrivalTransport, clsPmsTransport departureTransport, DateTime inHouseStartDate, DateTime inHouseEndDate, string inHouseDuration, string otherAgeQualifyingCode,
            int resGuestRPH)
        {
            AgeQualifyingCode = ageQualifyingCode;
            ArrivalTime = arrivalTime;
            DepartureTime = departureTime;
            ArrivalTransport = arrivalTransport;
            DepartureTransport = departureTransport;
            InHouseStartDate = inHouseStartDate;
            InHouseEndDate = inHouseEndDate;
            InHouseDuration = inHouseDuration;
            OtherAgeQualifyingCode = otherAgeQualifyingCode;
            ResGuestRPH = resGuestRPH;
        }

        public List<clsPmsComment> PmsComments { get; set; }

        public List<clsPmsGuestCount> GuestCounts { get; set; }

        public List<clsPmsAddress> PmsAddresses { get; set; }

        public List<clsPmsProfile> PmsProfiles { get; set; }

        public  List<clsPmsSpecialRequest> PmsSpecialRequests { get; set; }

        public List<clsPmsBookingPreference> PmsBookingPreferences { get; set; }

        public List<clsPmsServiceRph> ServiceRPHs { get; set; }

        public pmsAgeQualifyingCodeType AgeQualifyingCode { get; set; }

        public DateTime ArrivalTime { get; set; }

        public DateTime DepartureTime { get; set; }

        public clsPmsTransport ArrivalTransport { get; set; }

        public clsPmsTransport DepartureTransport { get; set; }

        public DateTime InHouseStartDate { get; set; }

        public DateTime InHouseEndDate { get; set; }

        public string InHouseDuration { get; set; }

        public string OtherAgeQualifyingCode { get; set; }

        /// <summary>
        /// ResGuestRPH is stored as given; nothing here compares it with other guests' values.
        /// </summary>
        public int ResGuestRPH { get; set; }

        public yesUnknownNoType PrimaryIndicator { get; set; }

        public int Age { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Net;
using AppBase;
using PmsAbstract;

namespace CMSInterface.Tests
{
    /// <summary>
    /// Where the CMS stand-in (stubs/cms/cms_standin.py) listens: 127.0.0.1 on the port in CMS_PORT
    /// (18004 unless set). Its data file holds hotel CMS01 with rooms STD x3, DLX x2, FAM x1.
    /// </summary>
    static class CmsStandIn
    {
        public static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("CMS_PORT") ?? "18004") + "/";

        public static clsPmsProviderSettings Settings(string hotelCode = "CMS01")
        {
            clsPmsProviderSettings settings = new clsPmsProviderSettings();
            settings.PmsServerAddress = Url + "cms";
            settings.PmsHotelCode = hotelCode;
            settings.PmsOgUsername = "CMSOTA";
            settings.PmsProviderType = 15;
            return settings;
        }

        /// <summary>What the stand-in has kept, as its JSON text.</summary>
        public static string State()
        {
            using (WebClient client = new WebClient())
                return client.DownloadString(Url + "state");
        }

        /// <summary>One booking of one room of a type, with a lead guest, as the sync sends it.</summary>
        public static clsPmsBooking Booking(string externalId, string roomType, DateTime arrival, int nights, string surname)
        {
            clsPmsBooking booking = new clsPmsBooking();
            booking.UniqueIdList = new List<clsPmsUniqueId> { new clsPmsUniqueId { Type = "14", Value = externalId } };
            clsPmsBookingRoomNight stay = new clsPmsBookingRoomNight();
            stay.StartDate = arrival;
            stay.EndDate = arrival.AddDays(nights);
            stay.GuestCounts = new List<clsPmsGuestCount> { new clsPmsGuestCount { AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.adult, Count = 2 } };
            stay.ResGuestRPHs = new List<clsPmsGuestRph> { new clsPmsGuestRph(1) };
            clsPmsBookingRoomRate rate = new clsPmsBookingRoomRate { RoomTypeCode = roomType, RatePlanCode = "BAR", RatePlanId = "BAR", NumberOfUnits = 1 };
            stay.RoomRates = new List<clsPmsBookingRoomRate> { rate };
            booking.RoomStays = new List<clsPmsBookingRoomNight> { stay };
            clsPmsProfile guest = new clsPmsProfile { ProfileType = "1", PersonFirstName = "Kim", PersonLastName = surname };
            guest.PmsEmails = new List<clsPmsEmail> { new clsPmsEmail { Value = surname.ToLower() + "@example.net" } };
            booking.ResGuests = new List<clsPmsBookingGuest> { new clsPmsBookingGuest { ResGuestRPH = 1, PrimaryIndicator = clsPmsBase.yesUnknownNoType.yes,
                ArrivalTime = stay.StartDate, DepartureTime = stay.EndDate, PmsProfiles = new List<clsPmsProfile> { guest } } };
            booking.ResGlobalInfo = new clsPmsResGlobalInfo();
            return booking;
        }

        /// <summary>A reply as the calls convert it, for replies the stand-in does not give (the converter is internal).</summary>
        public static T Convert<T>(string converter, object reply)
        {
            Type type = typeof(clsAccessCMS).Assembly.GetType("CMSInterface.OTAResponseConverter");
            return (T)type.GetMethod(converter).Invoke(Activator.CreateInstance(type), new[] { reply });
        }

        /// <summary>A free week far enough out that no other test books it; each call moves on.</summary>
        public static DateTime FreeDate()
        {
            return new DateTime(2031, 1, 1).AddDays((DateTime.Now.Ticks / TimeSpan.TicksPerSecond) % 3000 * 40 + System.Threading.Interlocked.Increment(ref counter) * 3);
        }
        static int counter;
    }
}

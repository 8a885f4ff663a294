/*
 * Checks clsAccessZenletra's readers against data files that each test writes into its own
 * ZenletraFolder, inside a using block, before it calls the provider with the folder's settings.
 * Room files come first, because every reader needs them. The tests then add the STATAFFT data and
 * index files for availability, a WEB reservation file, or Reserve.Dat and Guest.Dat for bookings.
 * Results are judged by thisError.Success, where 1 means success and 0 failure, and by the
 * converted PMS objects.
 */
using BelsaRel;
using PmsAbstract;
using System;
using System.Linq;
using Xunit;
using static BelsaRel.Tests.ZenletraFolder;

// clsZenletraBase.PmsProviderSettings is shared by the parsers of one folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelsaRel.Tests
{
    public class ZenletraJobTests
    {
        [Fact]
        public void GetRoomTypes_ReadsNamesCodesOccupancyFlagsAndCountsOnlyRoomsInUse()
        {
            using (var z = new ZenletraFolder())
            {
                // WriteRooms is the base for every call in this file. With it, DBL has rooms 1 and
                // 2 and TWN has room 3, plus room 4, which is not in use, as the asserts in these
                // tests show.
                z.WriteRooms();
                var response = new clsAccessZenletra(z.Settings()).GetRoomTypes();

                Assert.Equal(1, response.thisError.Success);
                // Each entry joins the name, code, AffectOccupancy and NumberOfRooms. The twin
                // type counts 1, not 2, because the room that is not in use is left out of
                // NumberOfRooms.
                Assert.Equal(new[] { "Double Room/DBL/1/2", "Twin Room/TWN/0/1" },
                    response.PmsRoomTypes.Select(rt => rt.RoomTypeName + "/" + rt.RoomTypeCode + "/" + rt.AffectOccupancy + "/" + rt.NumberOfRooms));
            }
        }

        [Fact]
        public void GetRooms1_ReturnsTheRoomsOfOneRoomTypeCode()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                var access = new clsAccessZenletra(z.Settings());

                var doubles = access.GetRooms1("DBL");
                Assert.Equal(1, doubles.thisError.Success);
                // The doubles come back as rooms 1 and 2 in that order, each carrying the name of
                // its room type.
                Assert.Equal(new[] { 1, 2 }, doubles.Rooms.Select(r => r.Number));
                Assert.All(doubles.Rooms, r => Assert.Equal("Double Room", r.RoomName));
                // Room 4 is not in use in ROOMS0.DAT, so only room 3 is a twin.
                Assert.Equal(new[] { "3" }, access.GetRooms1("TWN").Rooms.Select(r => r.PmsRoomId));
                // An unknown room type code is a failure with Success 0, not an empty success.
                Assert.Equal(0, access.GetRooms1("XXX").thisError.Success);
            }
        }

        [Fact]
        public void GetRooms_ReadsRooms0InUseFlags()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                var response = new clsAccessZenletra(z.Settings()).GetRooms();

                Assert.Equal(1, response.thisError.Success);
                // GetRooms returns every room whether in use or not, so the fourth entry is
                // present with inUse false, unlike the results of GetRooms1 and GetRoomTypes.
                Assert.Equal(new[] { true, true, true, false }, response.Rooms.Select(r => r.inUse));
                // Index 2 holds room 3, so with this data a room's list position is its number
                // minus one.
                Assert.Equal(3, response.Rooms[2].number);
            }
        }

        /// <summary>
        /// STATAFFT from t-10 to t+20: room 1 (DBL) booked t+1 to t+3; on t+2 one TWN booked
        /// unallocated, and one DBL unallocated with a forced room, which does not count.
        /// </summary>
        private static void WriteOccupancy(ZenletraFolder z)
        {
            // Every day below is an offset of z.t, so the records line up with the day ids that
            // Available looks up later.
            int t = z.t;
            z.Write(@"DATA/STATAFFT.DAT",
                Occupancy(t - 10, t + 20, ' ', 0, ' '),
                Occupancy(t + 1, t + 3, 'R', 1, ' '),
                Occupancy(t + 2, t + 2, 'R', 0, 'N', 0, 1),
                Occupancy(t + 2, t + 2, 'R', 0, 'Y', 1, 0));
            // The index records go with the data records above. Emptying both index files further
            // down changes the result, so they must be kept in step whenever data records are
            // added.
            z.Write(@"DATA/STATAFFT.IDS",
                Secondary(t + 1, 0, 0, 2),
                Secondary(t + 2, 3, 0, 2),
                Secondary(t + 2, 4, 2, 3),
                Secondary(t + 2, 0, 3, 4));
            z.Write(@"DATA/STATAFFT.IDM",
                Primary(t - 10, 0, 0, 0),
                Primary(t + 1, 1, 1, 1),
                Primary(t + 2, 2, 4, 3));
        }

        /// <summary>
        /// Single throws when a room type code or day id is missing or repeated, so each lookup
        /// also checks that there is exactly one value for that type and day. The value is text,
        /// hence the string comparisons.
        /// </summary>
        private static string Available(clsGetFetchAvailabilityResponse response, string code, int day)
        {
            return response.PmsRoomTypes.Single(rt => rt.RoomTypeCode == code).Availabilities.Single(a => a.DayId == day).Value;
        }

        [Fact]
        public void GetAvailability_TakesOffAllocatedAndUnforcedUnallocatedBookings()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                WriteOccupancy(z);
                int t = z.t;
                // Here the look-ahead is 7 and the last argument is false, so web reservations are
                // left out and only the STATAFFT bookings are taken off.
                var response = new clsAccessZenletra(z.Settings()).GetAvailability(1, 7, null, false);

                Assert.Equal(1, response.thisError.Success);
                // The reference date is the day before today, not today.
                Assert.Equal(DateTime.Today.AddDays(-1), response.ReferenceDate);
                // Room 1 is booked from t+1 to t+3, so those three days drop from 2 to 1. The
                // forced unallocated DBL booking on t+2 is not taken off; if it were, t+2 would
                // show 0.
                Assert.Equal(new[] { "2", "1", "1", "1", "2" }, Enumerable.Range(t, 5).Select(d => Available(response, "DBL", d)));
                // The one twin in use is taken by the unforced unallocated TWN booking on t+2, so
                // that day shows 0 and the others show 1.
                Assert.Equal(new[] { "1", "1", "0", "1", "1" }, Enumerable.Range(t, 5).Select(d => Available(response, "TWN", d)));

                // A look-ahead past the last day of STATAFFT.DAT, and empty index files, still
                // give availability.
                Assert.Equal(1, new clsAccessZenletra(z.Settings()).GetAvailability(1, 30, null, false).thisError.Success);
                z.Write(@"DATA/STATAFFT.IDM");
                z.Write(@"DATA/STATAFFT.IDS");
                // With both index files empty, the booking of room 1 is no longer taken off, and
                // day t+1 shows both doubles free.
                Assert.Equal("2", Available(new clsAccessZenletra(z.Settings()).GetAvailability(1, 7, null, false), "DBL", t + 1));
            }
        }

        [Fact]
        public void GetAvailability_TakesOffWebReservationsWhenAsked()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                WriteOccupancy(z);
                // The web reservation file sits under WEB, not DATA, and counts only when the last
                // GetAvailability argument is true.
                z.Write(@"WEB/W1.RES", ReserveRecord(DateTime.Today.AddDays(5), "W1", 2, 2, 0));
                int t = z.t;
                var access = new clsAccessZenletra(z.Settings());

                var withWeb = access.GetAvailability(1, 7, null, true);
                // Days t+5 and t+6 drop to 1, so the web reservation takes one double for two
                // nights, while t+4 and t+7 stay at 2.
                Assert.Equal(new[] { "2", "1", "1", "2" }, Enumerable.Range(t + 4, 4).Select(d => Available(withWeb, "DBL", d)));
                var withoutWeb = access.GetAvailability(1, 7, null, false);
                // The same access object with the flag off gives 2 again, so the web file's effect
                // does not carry over between calls.
                Assert.Equal("2", Available(withoutWeb, "DBL", t + 5));
            }
        }

        [Fact]
        public void GetBookings_ReturnsBookingsOfTheWindowWithRoomStayAndGuest()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                DateTime arrival = DateTime.Today.AddDays(3);
                // Reserve.Dat holds one booking inside the window, one 60 days out, and a
                // zero-filled block after them that must not add a booking.
                z.Write(@"DATA/Reserve.Dat",
                    ReserveRecord(arrival, "1001", 2, 2, 1, 120.50m, 120.50m),
                    ReserveRecord(DateTime.Today.AddDays(60), "1002", 1, 1, 0, 99m),
                    new byte[1024]);
                // Guest.Dat lists its guests in the reverse order of Reserve.Dat, so the assert on
                // the guest's name shows that the guest is matched to booking 1001 by id, not by
                // position.
                z.Write(@"DATA/Guest.Dat",
                    Guest("1002", "Bob Brown", "bob@example.com", "", ""),
                    Guest("1001", "Jane Smith", "jane@example.com", "4111111111111111", "09/30"));

                var response = new clsAccessZenletra(z.Settings()).GetBookings(DateTime.Today, DateTime.Today.AddDays(30));

                Assert.Equal(1, response.thisError.Success);
                // Only booking 1001 falls between today and today plus 30 days; the one 60 days
                // out is left out.
                clsPmsBooking booking = Assert.Single(response.PmsBookings);
                Assert.Equal(1001, booking.IdNoSource);
                clsPmsBookingRoomNight stay = Assert.Single(booking.RoomStays);
                Assert.Equal(arrival, stay.StartDate);
                Assert.Equal(arrival.AddDays(2), stay.EndDate);
                // The total rate matches the two amounts given to the record: 120.50 + 120.50 =
                // 241.0.
                Assert.Equal(241.0, stay.TotalRate);
                Assert.Equal(2, stay.GuestCounts[0].Count);
                Assert.Equal("Late arrival", stay.Comments[0].CommentTitle);
                clsPmsBookingRoomNightRoomType roomType = Assert.Single(stay.RoomTypes);
                Assert.Equal("TWN", roomType.RoomTypeCode);
                Assert.Equal(1, roomType.NumberOfUnits);

                clsPmsProfile guest = booking.ResGuests.Single().PmsProfiles.Single();
                Assert.Equal("Jane Smith", guest.PersonFirstName);
                Assert.Equal("jane@example.com", guest.PmsEmails.Single().Value);
                Assert.Equal("1 Harbour Road", guest.PmsAddresses.Single().AddressLines);
                Assert.Equal("4111111111111111", guest.PmsCards.Single().CardNumber);
                // The month/year expiry text becomes a date on the first day of that month.
                Assert.Equal(new DateTime(2030, 9, 1), guest.PmsCards.Single().ExpirationDate);
            }
        }

        [Fact]
        public void GetBookings_WithoutBookingsInTheWindowIsAnEmptySuccess()
        {
            using (var z = new ZenletraFolder())
            {
                z.WriteRooms();
                z.Write(@"DATA/Reserve.Dat", ReserveRecord(DateTime.Today.AddDays(60), "1002", 1, 1, 0, 99m));
                // An empty Guest.Dat is enough when no booking falls in the window.
                z.Write(@"DATA/Guest.Dat");

                var response = new clsAccessZenletra(z.Settings()).GetBookings(DateTime.Today, DateTime.Today.AddDays(30));

                Assert.Equal(1, response.thisError.Success);
                Assert.Empty(response.PmsBookings);

                // A cache file (Reserve.Dat.CSV) holding the same record is compared, not a failure.
                DateTime later = DateTime.Today.AddDays(60);
                z.Write(@"DATA/Reserve.Dat", ReserveRecord(later, "1002", 1, 0, 0, 99m));
                // The CSV line repeats the day, month, year and booking number of the record in
                // Reserve.Dat, and reading both together still succeeds.
                z.Write(@"DATA/Reserve.Dat.CSV", System.Text.Encoding.ASCII.GetBytes(later.Day + "," + later.Month + "," + later.Year + ",1002,0,0,0,0,0,0,1,\0,Late arrival,\r\n"));
                Assert.Equal(1, new clsAccessZenletra(z.Settings()).GetBookings(DateTime.Today, DateTime.Today.AddDays(30)).thisError.Success);
            }
        }

        [Fact]
        public void CheckNorRWDatFile_SeesTheMarkerFile()
        {
            using (var z = new ZenletraFolder())
            {
                // Before NORWR.DAT exists the check is false. A zero-length file is enough to make
                // it true, so the file needs no content.
                Assert.False(FileUtils.CheckNorRWDatFile(z.Root));
                z.Write(@"DATA/NORWR.DAT", new byte[0]);
                Assert.True(FileUtils.CheckNorRWDatFile(z.Root));
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using AppBase;
using BelsaRel.Tests;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalroBex.Tests
{
    /// <summary>
    /// The push and sync jobs of clsAccessVeldaria, run as the settings window and the services
    /// join them: a property with its PMS and key provider saved in the database, then the job,
    /// then what the Veldaria stand-in received.
    /// </summary>
    [Collection("StandIns")]
    public class SyncJobTests
    {
        private readonly clsAccessVeldaria veldaria;

        public SyncJobTests()
        {
            Assert.True(StandIns.Ready);
            veldaria = new clsAccessVeldaria(StandIns.SqlServer, StandIns.ConnectionString);
        }

        /// <summary>A property with its PMS (and key provider), saved as the settings window does; returned loaded with its providers.</summary>
        private static clsProperty Property(int pmsType, string pmsAddress, string hotelCode, int keyType = 0, string keyAddress = "")
        {
            clsProperty property = new clsProperty(StandIns.SqlServer, StandIns.ConnectionString);
            string now = DateTime.Now.ToString();
            property.Add(0, 0, 0, 0, "Sync " + Guid.NewGuid().ToString("N"), StandIns.VeldariaPropertyId, StandIns.VeldariaPropertyPassword, now, now, "", 1, "");
            property.Save();
            long id = property.LastIdAdded();
            property.SavePmsSettings(id, pmsType, pmsAddress, "", "owsuser", "owspass", "CMSOTA", "ogpass", "DOM", "CHA", hotelCode,
                1, 1, 1, 86400, 60, 3600, 1, 30, 14, 30, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            if (keyType > 0)
                property.SaveKeySettings(id, keyType, "account", keyAddress, "sync", "sync-pass", "sync", "sync-pass");
            Assert.Equal(1, property.GetByPropertyIdWithProviders(id));
            return property;
        }

        /// <summary>The property's Opera booking 85002, stored from the future-bookings summaries only; returned loaded.</summary>
        private clsDbBooking SyncedBooking(clsProperty property)
        {
            int propertyId = property.my_PropertyId(0);
            Assert.Equal(1, veldaria.SyncFutureBookingsResultsWithDatabase(property.my_PmsProviderSettings(0), propertyId, veldaria.GetDateIndex(DateTime.Today), 2, false).thisError.Success);
            clsDbBooking booking = new clsDbBooking(StandIns.SqlServer, StandIns.ConnectionString);
            Assert.Equal(1, booking.GetByPropertyIdIdNoSource(propertyId, 85002));
            return booking;
        }

        private clsInternetSettings Internet()
        {
            clsInternetSettings settings = new clsInternetSettings(StandIns.SqlServer, StandIns.ConnectionString);
            settings.LoadSettings();
            return settings;
        }

        /// <summary>The last request body that the Veldaria stand-in kept for a Set... operation.</summary>
        private static JToken Received(string operation)
        {
            string path = Path.Combine(StandIns.VeldariaData, operation + ".json");
            return File.Exists(path) ? JArray.Parse(File.ReadAllText(path)).Last : null;
        }

        /// <summary>The IdNoSource of each booking in the last count SetBookings requests.</summary>
        private static string[] Sent(string operation, int count)
        {
            JArray received = JArray.Parse(File.ReadAllText(Path.Combine(StandIns.VeldariaData, operation + ".json")));
            return received.Skip(received.Count - count).SelectMany(r => r["PmsBookings"]).Select(b => (string)b["IdNoSource"]).ToArray();
        }

        [Fact]
        public void RoomsAndRoomTypesFromOpera_ArriveAtVeldaria()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN");
            clsSetRoomsResponse response = veldaria.UpdateRoomsAndRoomTypesFromPms(property.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                property.my_PmsProviderSettings(0), Internet(), property.my_PropertyId(0));

            Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
            Assert.Equal(new[] { "DBL", "STE", "TWN" }, Received("SetRoomTypes")["RoomType"].Select(t => (string)t["PmsRoomTypeId"]).OrderBy(c => c));
            Assert.Contains("101", Received("SetRooms")["Room"].Select(r => (string)r["PmsRoomId"]));

            // A Zenletra folder that does not exist: nothing is read, and both jobs say so.
            clsProperty missing = Property(1, Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N")) + "/", "");
            clsSetRoomTypesResponse types = veldaria.UpdateRoomTypesOnServerFromPms(missing.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                missing.my_PmsProviderSettings(0), Internet(), missing.my_PropertyId(0));
            Assert.Equal(0, types.thisError.Success);
            response = veldaria.UpdateRoomsAndRoomTypesFromPms(missing.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                missing.my_PmsProviderSettings(0), Internet(), missing.my_PropertyId(0));
            Assert.Equal(0, response.thisError.Success);
            Assert.Equal(types.thisError.ErrorMessage, response.thisError.ErrorMessage);
        }

        [Fact]
        public void DoorsFromVisiOnline_ArriveAtVeldaria()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN", (int)clsAppBase.pmsProviderIdType.AssaAbloy, StandIns.VisiOnlineAddress);
            clsSetRoomsResponse response = veldaria.SetRoomsOnServerFromKeyProvider(property.my_PropertyId(0), "", Internet(), property.my_KeyProviderSettings(0));

            Assert.True(response.thisError.Success == 1 && response.thisSetRoomsResult != null, response.thisError.ErrorMessage);
            JToken received = Received("SetRooms");
            Assert.Equal("101", (string)received["ThirdPartyAuthentication"]["Underlying"]);
            Assert.Contains("LOBBY", received["Room"].Select(r => (string)r["KeyProviderId"]));

            // No key server there: the doors can't be listed, and each way in says so.
            clsProperty unreachable = Property(12, StandIns.OperaUrl, "STANDIN", (int)clsAppBase.pmsProviderIdType.AssaAbloy, "http://127.0.0.1:1");
            response = veldaria.SetRoomsOnServerFromKeyProvider(unreachable.my_PropertyId(0), "", Internet(), unreachable.my_KeyProviderSettings(0));
            Assert.Equal(0, response.thisError.Success);
            Assert.NotEmpty(response.thisError.ErrorMessage);
            response = veldaria.SetRoomsOnServerFromKeyProvider(unreachable.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication, unreachable.my_KeyProviderSettings(0), Internet());
            Assert.Equal(0, response.thisError.Success);
            Assert.NotEmpty(response.thisError.ErrorMessage);
        }

        [Fact]
        public void TitlesFromOpera_ArriveAtVeldaria()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN");
            clsSetTitlesResponse response = veldaria.UpdateTitlesOnServerFromPms(property.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                property.my_PmsProviderSettings(0), Internet(), property.my_PropertyId(0));

            Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
            Assert.Contains("Doctor", Received("SetTitles")["Title"].Select(t => (string)t["TitleDescription"]));
        }

        [Fact]
        public void AvailabilityFromZenletra_ArrivesAtVeldaria()
        {
            using (ZenletraFolder z = new ZenletraFolder())
            {
                // Two doubles and a twin; room 1 (a double) taken from t+1 to t+3.
                z.WriteRooms();
                int t = z.t;
                z.Write("DATA/STATAFFT.DAT", ZenletraFolder.Occupancy(t - 10, t + 20, ' ', 0, ' '), ZenletraFolder.Occupancy(t + 1, t + 3, 'R', 1, ' '));
                z.Write("DATA/STATAFFT.IDS", ZenletraFolder.Secondary(t + 1, 0, 0, 2));
                z.Write("DATA/STATAFFT.IDM", ZenletraFolder.Primary(t - 10, 0, 0, 0), ZenletraFolder.Primary(t + 1, 1, 1, 1));
                clsProperty property = Property(1, z.Root, "");
                // The room types come first, as the booking sync service runs them.
                Assert.Equal(1, veldaria.UpdateRoomTypesOnServerFromPms(property.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                    property.my_PmsProviderSettings(0), Internet(), property.my_PropertyId(0)).thisError.Success);
                clsSetAvailabilityResponse response = veldaria.UpdateAvailabilityOnServerFromPMS(property.my_PropertyAuthentication(0), veldaria.ThirdPartyAuthentication,
                    property.my_PmsProviderSettings(0), Internet(), property.my_PropertyId(0), false);

                Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
                // Offsets count from yesterday: today both doubles are free, from tomorrow one.
                JToken doubles = Received("SetAvailabilityData")["RoomType"].First(r => (string)r["PmsRoomTypeId"] == "DBL" && r["Updates"] != null)["Updates"];
                Assert.Equal(new[] { "1:2", "2:1", "3:1", "4:1", "5:2" }, doubles.Take(5).Select(u => u["StartDayOffset"] + ":" + u["RoomsAvailable"]));
            }
        }

        [Fact]
        public void BookingSyncFromZenletra_LandsInTheDatabaseAndArrivesAtVeldaria()
        {
            using (ZenletraFolder z = new ZenletraFolder())
            {
                // One booking in each two-day chunk that the sync asks for.
                z.WriteRooms();
                z.Write("DATA/Reserve.Dat", ZenletraFolder.ReserveRecord(DateTime.Today, "7101", 2, 2, 0, 120m, 120m),
                    ZenletraFolder.ReserveRecord(DateTime.Today.AddDays(2), "7102", 1, 1, 1, 99m));
                z.Write("DATA/Guest.Dat", ZenletraFolder.Guest("7101", "Ann Lee", "ann@example.com", "", ""), ZenletraFolder.Guest("7102", "Bo Ng", "bo@example.com", "", ""));
                clsProperty property = Property(1, z.Root, "");
                int propertyId = property.my_PropertyId(0);

                clsBookingSyncResponse response = veldaria.BookingSync(propertyId, veldaria.GetDateIndex(DateTime.Today), 2, false);

                Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
                Assert.Equal(2, response.thisSyncFutureBookingSummaryResponse.numNewBookings);
                clsDbBooking booking = new clsDbBooking(StandIns.SqlServer, StandIns.ConnectionString);
                Assert.Equal(1, booking.GetByPropertyIdIdNoSource(propertyId, 7101));
                Assert.Equal(2, response.thisPostBookingsResponse.numBookingsSuccessfullySent);
                Assert.Equal(0, booking.GetByPropertyIdNeedsSync(propertyId, 1));
                Assert.Equal(new[] { "7101", "7102" }, Sent("SetBookings", 2).OrderBy(id => id));
            }
        }

        [Fact]
        public void BookingSyncFromOpera_LandsInTheDatabaseAndArrivesAtVeldaria()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN");
            int propertyId = property.my_PropertyId(0);

            clsBookingSyncResponse response = veldaria.BookingSync(propertyId, veldaria.GetDateIndex(DateTime.Today), 2, false);

            Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
            clsDbBooking booking = new clsDbBooking(StandIns.SqlServer, StandIns.ConnectionString);
            Assert.Equal(1, booking.GetByPropertyIdIdNoSource(propertyId, 85001));
            // The full detail of each is fetched and posted on the spot.
            Assert.Equal(2, response.thisUpdateFullBookingsResponse.numChangedBookings);
            Assert.Equal(new[] { "85001", "85002" }, Sent("SetBookings", 2).OrderBy(id => id));
        }

        [Fact]
        public void BookingSyncFromCms_LandsInTheDatabaseAndArrivesAtVeldaria()
        {
            clsProperty property = Property(15, StandIns.CmsUrl, "CMS01");
            int propertyId = property.my_PropertyId(0);

            // The search asks for the bookings of guest 2034295: the stand-in has one, arriving on 1 March 2030.
            clsBookingSyncResponse response = veldaria.BookingSync(propertyId, veldaria.GetDateIndex(new DateTime(2030, 3, 1)), 2, false);

            Assert.True(response.thisError.Success == 1, response.thisError.ErrorMessage);
            Assert.Equal(1, response.thisSyncFutureBookingSummaryResponse.numNewBookings);
            Assert.Equal(1, response.thisPostBookingsResponse.numBookingsSuccessfullySent);
            Assert.Equal(new[] { "2040180" }, Sent("SetBookings", 1));
        }

        [Fact]
        public void FullUpdateWithGuestsAndConcepts_KeepsTheBookingsSyncCount()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN");
            int propertyId = property.my_PropertyId(0);
            clsDbBooking booking = SyncedBooking(property);
            int dbBookingId = booking.my_DbBookingId(0);
            booking.SetAttribute(dbBookingId, "NumSyncAttempts", "4");
            booking.Save();

            // Its guests and their comment lists are stored for the first time on the way.
            clsUpdateFullBookingsResponse response = veldaria.UpdateFullBookings(Internet(), property.my_PropertyAuthentication(0), property.my_PmsProviderSettings(0), propertyId, 2, 2, 1, new[] { 0, 1 }, true);
            Assert.Equal(2, response.numChangedBookings);
            Assert.Equal(1, booking.GetByDbBookingId(dbBookingId));
            Assert.Equal(5, booking.my_NumSyncAttempts(0));
        }

        [Fact]
        public void UpdateBookingProgram_UpdatesOneBookingById()
        {
            clsProperty property = Property(12, StandIns.OperaUrl, "STANDIN");
            int propertyId = property.my_PropertyId(0);
            // The summaries only: the booking is stored without its full detail.
            clsDbBooking booking = SyncedBooking(property);
            int dbBookingId = booking.my_DbBookingId(0);
            Assert.Equal("", booking.my_ExtendedBookingXml(0));
            // The program reads the database from the registry value the settings window writes.
            Assert.True(veldaria.writeRegKey("LocalDb", StandIns.ConnectionString));

            // The program's own log rows, once it has ended.
            clsAppLog log = new clsAppLog(StandIns.SqlServer, StandIns.ConnectionString);
            Func<long, string[]> run = id =>
            {
                int pid = veldaria.LaunchUpdateBooking(id);
                try { Assert.True(Process.GetProcessById(pid).WaitForExit(120000)); } catch (ArgumentException) { } // already ended
                return Enumerable.Range(0, log.GetByProcessId(pid)).Select(i => log.my_ErrorType(i) + "/" + log.my_Message(i)).ToArray();
            };
            string failed = veldaria.errorType_failure() + "/UpdateBookingFromDbBookingId For DbBookingId: {0} failed.";

            string[] rows = run(dbBookingId);
            Assert.Equal(1, booking.GetByDbBookingId(dbBookingId));
            Assert.Contains("85002", booking.my_ExtendedBookingXml(0));
            Assert.Equal(new[] { "85002" }, Sent("SetBookings", 1));
            Assert.Contains(veldaria.errorType_noError() + "/End of Process", rows);
            Assert.DoesNotContain(rows, r => r.StartsWith(veldaria.errorType_failure() + "/"));

            // An unknown id, and the PMS out of reach: each run ends of itself with its failure row.
            Assert.Contains(string.Format(failed, 999999), run(999999));
            property.SavePmsSettings(propertyId, 12, "http://127.0.0.1:1", "", "owsuser", "owspass", "CMSOTA", "ogpass", "DOM", "CHA", "STANDIN",
                1, 1, 1, 86400, 60, 3600, 1, 30, 14, 30, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Contains(string.Format(failed, dbBookingId), run(dbBookingId));

            // A Zenletra property, as in README: 023 fetches from Opera, so its booking's update fails and is flagged for another.
            using (ZenletraFolder z = new ZenletraFolder())
            {
                z.WriteRooms();
                z.Write("DATA/Reserve.Dat", ZenletraFolder.ReserveRecord(DateTime.Today, "7201", 2, 2, 0, 120m, 120m));
                z.Write("DATA/Guest.Dat", ZenletraFolder.Guest("7201", "Ann Lee", "ann@example.com", "", ""));
                property = Property(1, z.Root, "");
                propertyId = property.my_PropertyId(0);
                Assert.Equal(1, veldaria.SyncFutureBookingsResultsWithDatabase(property.my_PmsProviderSettings(0), propertyId, veldaria.GetDateIndex(DateTime.Today), 2, false).thisError.Success);
                Assert.Equal(1, booking.GetByPropertyIdIdNoSource(propertyId, 7201));
                dbBookingId = booking.my_DbBookingId(0);
                rows = run(dbBookingId);
                Assert.Contains(string.Format(failed, dbBookingId), rows);
                Assert.Contains(veldaria.errorType_noError() + "/End of Process", rows);
                Assert.Equal(1, booking.GetByDbBookingId(dbBookingId));
                Assert.Equal(1, booking.my_NeedsFullUpdate(0));
            }
        }

        [Fact]
        public void AppLog_IsWrittenAndExported()
        {
            string marker = "marker " + Guid.NewGuid().ToString("N");
            Assert.True(veldaria.Log(0, 0, veldaria.targetType_none(), veldaria.requestResponseType_beforeAction(), veldaria.errorType_noError(), 0, null, "SyncJobTests", marker, 0) > 0);
            string folder = Path.Combine(Path.GetTempPath(), "applog-" + Guid.NewGuid().ToString("N"));
            try
            {
                // A Windows path, as the settings window takes it; its folder is made.
                Assert.Equal(3, veldaria.ExportAppLog(3, folder + "\\applog.csv"));
                Assert.Contains(marker, File.ReadAllText(Path.Combine(folder, "applog.csv")));
            }
            finally { if (Directory.Exists(folder)) Directory.Delete(folder, true); }
        }

        [Fact]
        public void TransactionLogUpkeep_BacksUpAndTruncates()
        {
            string folder = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N"));
            try
            {
                // Saved as the settings window does; a limit of -1 MB means any log is over it.
                new clsDatabaseBackup(StandIns.SqlServer, StandIns.ConnectionString).SaveDatabaseBackup(1, folder, -1, 0, 1, "");

                Assert.Equal(1, veldaria.EnsureTransactionLogBelowMaxSize());
                Assert.Single(Directory.GetFiles(folder, "*.bak"));
            }
            finally { if (Directory.Exists(folder)) Directory.Delete(folder, true); }
        }
    }
}

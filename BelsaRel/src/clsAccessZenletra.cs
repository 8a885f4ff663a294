/*
 * Reads flat .DAT files found under the provider's PmsServerAddress plus "Data\". The room and
 * room-type methods read ROOMS0.DAT or ROOMS1.DAT and store the file path and record-count text in
 * the response's clsError. They parse the bytes and set Success to 1 only when at least one item
 * results. Bookings and availability are handed to PrepareDataBookingSync and
 * CalculateAvailability, which receive this instance. PmsProviderSettings must be set before any
 * data method is called, since each one reads PmsServerAddress.
 */
namespace BelsaRel
{
    using BelsaRel.Reservation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using AppBase;
    using GetPmsRoomTypesResponse = PmsAbstract.clsGetPmsRoomTypesResponse;
    using GetFutureBookingsSummaryResponse = PmsAbstract.clsGetFutureBookingsSummaryResponse;
    using GetFetchAvailabilityResponse = PmsAbstract.clsGetFetchAvailabilityResponse;
    using GetRoomsResponse = PmsAbstract.clsGetRoomsResponse;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    [Guid("96D1863E-8523-4E0A-9C26-9B9063E485A5")]
    public class clsAccessZenletra : IAccessZenletraInformation
    {
        /// <summary>
        /// Appended straight after PmsServerAddress, so the address must end in a separator:
        /// "C:\Z\" gives "C:\Z\Data\ROOMS1.DAT".
        /// </summary>
        public const string dataSubFolder = @"Data\";

        /// <summary>
        /// Leaves PmsProviderSettings unassigned; assign it before calling any data method.
        /// </summary>
        public clsAccessZenletra() { }

        public clsAccessZenletra(clsPmsProviderSettings providerSettings)
        {
            PmsProviderSettings = providerSettings;
        }

        /// <summary>
        /// Does nothing; callers get no bookings written and no error.
        /// </summary>
        public override void AddBookingsToPMS()
        {
        }

        public override PmsAbstract.clsGetFetchAvailabilityResponse GetAvailability(int lookBehindDays, int lookAheadDays, List<PmsAbstract.clsPmsFile> pmsFiles, bool AddOnlineBookingsIntoZenletra)
        {
            // A new calculator is built on each call with the day window and this reader. There is
            // no try block, so its exceptions reach the caller.
            CalculateAvailability calculateAvailability = new CalculateAvailability(PmsProviderSettings, this, lookBehindDays, lookAheadDays);
            return calculateAvailability.GetAvailabilityFromRaw(null, null, pmsFiles, AddOnlineBookingsIntoZenletra);
        }

        public override PmsAbstract.clsGetFutureBookingsSummaryResponse GetBookings(DateTime lookBehind, DateTime lookAhead)
        {
            var getBookingsResponse = new PmsAbstract.clsGetFutureBookingsSummaryResponse();
            // The path is recorded before loading so a failed response still names Reserve.Dat,
            // although the loader itself is given the settings, not this path.
            getBookingsResponse.thisError.RawRequest = PmsProviderSettings.PmsServerAddress + dataSubFolder + "Reserve.Dat";

            try {
                PrepareDataBookingSync prepareDataBookingSync = new PrepareDataBookingSync(PmsProviderSettings, this);
                var result = prepareDataBookingSync.LoadData(lookBehind, lookAhead);
                // Only a null result counts as failure: a period with no bookings is an empty
                // success, so the booking sync goes on to the days after it.
                if (result != null) {
                    getBookingsResponse.thisError.Success = 1;
                    getBookingsResponse.PmsBookings = result;
                }
                else {
                    HandleErrorResponse(getBookingsResponse.thisError);
                }
            }
            catch (Exception err) {
                // The exception is swallowed and its details are not kept, unlike GetRooms and
                // GetRoomTypes, which store GetGeneralUsefulErrorData.
                HandleErrorResponse(getBookingsResponse.thisError);
            }
            return getBookingsResponse;
        }

        /// <summary>
        /// Get Rooms 1 Data
        /// </summary>
        public override PmsAbstract.clsGetRoomsResponse GetRooms1(string pmsRoomType)
        {
            var getRooms1Response = new PmsAbstract.clsGetRoomsResponse();

            string rooms1File = PmsProviderSettings.PmsServerAddress + dataSubFolder + "ROOMS1.DAT";
            // ROOMS1.DAT is read and its record count recorded on every call, even when Rooms is
            // already cached. Nothing here catches read or parse errors, so they propagate.
            Byte[] totalBytes = ReadFile(rooms1File);
            string unicodeData = GetUnicodeData(totalBytes);
            string totalRecords = GetTotalRecordFromUnicodeData(unicodeData);
            getRooms1Response.thisError.RawRequest = rooms1File;
            getRooms1Response.thisError.RawResponse = totalRecords;

            ArrayList roomsByType = null;
            // Rooms are parsed only on the first call; later calls filter that cached list, so
            // this instance does not see later changes to ROOMS1.DAT.
            if (Rooms == null) {
                Rooms1DataParser rooms1DataParser = new Rooms1DataParser(RoomsDataType.DATA_TYPE_ROOMS);
                Rooms = rooms1DataParser.ParseData(totalBytes);
            }
            // A null type becomes "", which matches no room and gives Success 0; "-1" returns
            // every cached room.
            roomsByType = GetRoomsByRoomType(pmsRoomType != null ? pmsRoomType : "");
            if (roomsByType != null && roomsByType.Count > 0) {
                getRooms1Response.thisError.Success = 1;
                getRooms1Response.Rooms = roomsByType.Cast<PmsAbstract.clsPmsRoom>().ToList();
            }
            else {
                // Covers both no matching room and an empty or null cache.
                getRooms1Response.thisError.Success = 0;
            }
            return getRooms1Response;
        }

        public override clsGetRooms0Response GetRooms()
        {
            var getRooms0Response = new clsGetRooms0Response();
            try {
                string rooms0File = PmsProviderSettings.PmsServerAddress + dataSubFolder + "ROOMS0.DAT";
                Byte[] totalBytes = ReadFile(rooms0File);
                string unicodeData = GetUnicodeData(totalBytes);
                string totalRecords = GetTotalRecordFromUnicodeData(unicodeData);
                getRooms0Response.thisError.RawRequest = rooms0File;
                getRooms0Response.thisError.RawResponse = totalRecords;

                Rooms0DataParser rooms0DataParser = new Rooms0DataParser();
                var arrayListRooms0s = rooms0DataParser.ParseData(totalBytes);
                if (arrayListRooms0s != null && arrayListRooms0s.Count > 0) {
                    getRooms0Response.thisError.Success = 1;
                    // Each parsed item must be a clsRooms0Dat; otherwise the cast throws, and the
                    // catch below reports failure.
                    getRooms0Response.Rooms = arrayListRooms0s.Cast<clsRooms0Dat>().ToList();
                }
                else {
                    getRooms0Response.thisError.Success = 0;
                }
            }
            catch (Exception err) {
                getRooms0Response.thisError.Success = 0;
                // The message is built from the exception by a base-class helper; any RawRequest
                // and RawResponse already set are kept.
                getRooms0Response.thisError.ErrorMessage = GetGeneralUsefulErrorData(err);
            }
            return getRooms0Response;
        }

        public override PmsAbstract.clsGetPmsRoomTypesResponse GetRoomTypes()
        {
            var getPmsRoomTypesResponse = new PmsAbstract.clsGetPmsRoomTypesResponse();
            try {
                string rooms1File = PmsProviderSettings.PmsServerAddress + dataSubFolder + "ROOMS1.DAT";
                Byte[] totalBytes = ReadFile(rooms1File);
                string unicodeData = GetUnicodeData(totalBytes);
                string totalRecords = GetTotalRecordFromUnicodeData(unicodeData);
                getPmsRoomTypesResponse.thisError.RawRequest = rooms1File;
                getPmsRoomTypesResponse.thisError.RawResponse = totalRecords;

                // Parses the same ROOMS1.DAT in room-type mode. The result is not cached, so each
                // call parses the file again.
                Rooms1DataParser rooms1DataParser = new Rooms1DataParser(RoomsDataType.DATA_TYPE_ROOMTYPE);
                var arrayListRoomTypes = rooms1DataParser.ParseData(totalBytes);
                List<PmsAbstract.clsPmsRoomType> pmsRoomTypes = new List<PmsAbstract.clsPmsRoomType>();
                if (arrayListRoomTypes != null && arrayListRoomTypes.Count > 0) {
                    getPmsRoomTypesResponse.thisError.Success = 1;
                    getPmsRoomTypesResponse.PmsRoomTypes = arrayListRoomTypes.Cast<PmsAbstract.clsPmsRoomType>().ToList();
                }
                else {
                    getPmsRoomTypesResponse.thisError.Success = 0;
                }
            }
            catch (Exception err) {
                getPmsRoomTypesResponse.thisError.Success = 0;
                getPmsRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(err);
            }
            return getPmsRoomTypesResponse;
        }

        public override DateTime GetLastModifiedFileDate(string fileName)
        {
            try {
                // A missing file and any exception, such as a malformed path, both return
                // DateTime.MinValue. GetLastWriteTime gives local time.
                if (File.Exists(fileName)) {
                    return File.GetLastWriteTime(fileName);
                }
                else return DateTime.MinValue;
            }
            catch (Exception err) {
                return DateTime.MinValue;
            }
        }

        public override void GetGuests()
        {
            // Guest data is refreshed by clsGuestDat from the server address. Nothing is returned,
            // and exceptions propagate.
            clsGuestDat guestDat = new clsGuestDat(PmsProviderSettings.PmsServerAddress);
            guestDat.UpdateFromRaw();
        }

        /// <summary>
        /// Defaulting Error Handling for get Booking
        /// </summary>
        private void HandleErrorResponse(clsError thisError)
        {
            // Marks failure and uses whatever RawResponse holds as the error message, since
            // GetBookings never sets a response text of its own.
            thisError.Success = 0;
            thisError.ErrorMessage = thisError.RawResponse;
            if (thisError.RawResponse == null || thisError.RawResponse == "") thisError.RawResponse = thisError.ErrorMessage;
        }
    }


    /// <summary>
    /// Holds parsed ROOMS0.DAT rows. thisError is created in the constructor so callers can set it
    /// at once. Rooms stays null unless parsing yields at least one row.
    /// </summary>
    public class clsGetRooms0Response
    {
        public clsGetRooms0Response()
        {
            this.thisError = new clsError();
        }
        public List<clsRooms0Dat> Rooms { get; set; }
        public clsError thisError { get; set; }

    }
}

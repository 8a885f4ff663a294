/*
 * Pulls future booking summaries from a property's PMS in small day-index chunks. It compares each
 * booking with the row already stored for the same PropertyId and IdNoSource, then inserts,
 * updates, flags or removes database rows to match. SyncFutureBookingsResultsWithDatabase drives
 * the loop. For each chunk it picks the provider fetch (Opera, GuestCentrix or
 * GetFutureBookingForZENLETRA), logs each request and response, and keeps running counts of new,
 * changed and unchanged bookings in the response it returns. When UpdateStubs is set, each
 * inserted or changed booking id goes to LaunchUpdateBooking, which starts a separate
 * VeldariaSyncUpdateBooking.exe process for it without waiting. UpdateBookingFromDbBookingId also
 * works from a single DbBookingId: it reloads the stored row and its property settings and passes
 * the current values to UpdateBooking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Diagnostics;

using AppBase;
using PmsAbstract;
using OperaInterface;
using BelsaRel;
using VeldariaSync = AppBase.VeldariaSync;

namespace DalroBex
{
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        /// <summary>
        /// Fetches one chunk of bookings for an Zenletra property, converting the day indexes to dates.
        /// When CheckNorRWDatFile returns true, no PMS call is made and a Success = 0 response is
        /// returned. The caller treats that as a failed attempt and shrinks the range.
        /// </summary>
        private clsGetFutureBookingsSummaryResponse GetFutureBookingForZENLETRA(clsPmsProviderSettings PmsProviderSettings, int StartDayId, int EndDayId)
        {
            Console.WriteLine("Calling GetFutureBookingForZENLETRA");
            clsAccessZenletra thisAccessZenletra = new clsAccessZenletra(PmsProviderSettings);
            clsGetFutureBookingsSummaryResponse FutureBookingResult = null;
            // The check is keyed on the provider's PmsServerAddress, and its result alone decides
            // whether the live GetBookings call is made for this chunk.
            bool FileExists = FileUtils.CheckNorRWDatFile(PmsProviderSettings.PmsServerAddress);
            if (!FileExists)
            {
                // Both ends of the chunk go through the same day-index-to-date conversion, so the
                // date range sent matches the index range the caller asked for.
                DateTime StartDate = GetDateFromIndex(StartDayId);
                DateTime EndDate = GetDateFromIndex(EndDayId);
                // The Zenletra client is reached through its IAccessZenletraInformation interface.
                // Its response, success or failure, is returned unchanged so the caller can read
                // thisError.Success and the raw request and response text.
                FutureBookingResult = ((IAccessZenletraInformation)thisAccessZenletra).GetBookings(StartDate, EndDate);
            }
            else
            {
                FutureBookingResult = new clsGetFutureBookingsSummaryResponse();
                FutureBookingResult.thisError.Success = 0;
                FutureBookingResult.thisError.ErrorMessage = "File was not present so live file data was not checked";
            }
            return FutureBookingResult;
        }
        /// <summary>
        /// Syncs the future bookings of one property from day index refDate up to just past refDate
        /// + numDays, and returns counts plus an error block. Success in that block starts at 1 and
        /// is set to 0 by any failed or throwing attempt. It is never set back to 1, so one failed
        /// chunk leaves the whole run reported as failed even if later chunks succeed. A numDays of
        /// 0 or less skips the loop entirely and returns Success = 1 with zero counts.
        /// </summary>
        public clsSyncFutureBookingSummaryResponse SyncFutureBookingsResultsWithDatabase(clsPmsProviderSettings PmsProviderSettings, int PropertyId, int refDate, int numDays, bool UpdateStubs)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)PmsProviderSettings.PmsProviderType;
            clsSyncFutureBookingSummaryResponse thisClsSyncFutureBookingSummaryResponse = new clsSyncFutureBookingSummaryResponse();

            // The response starts as a success with all three counters at zero. The counters then
            // accumulate across every chunk of the run rather than being reset per chunk.
            thisClsSyncFutureBookingSummaryResponse.thisError = new clsError();
            thisClsSyncFutureBookingSummaryResponse.thisError.ErrorMessage = "";
            thisClsSyncFutureBookingSummaryResponse.thisError.Success = 1;
            thisClsSyncFutureBookingSummaryResponse.thisFutureBookingsSummaryResult = new VeldariaSync.ThirdPartyResponse();
            thisClsSyncFutureBookingSummaryResponse.numNewBookings = 0;
            thisClsSyncFutureBookingSummaryResponse.numChangedBookings = 0;
            thisClsSyncFutureBookingSummaryResponse.numUnchangedBookings = 0;

            clsOperaReservation thisOperaReservation = new clsOperaReservation();
            // This object is used only for lookups: GetByPropertyIdIdNoSource loads matching rows
            // into it and the my_ accessors read row 0. Every write instead goes through a fresh
            // clsDbBooking created for each booking.
            clsDbBooking thisDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
            string TodayDateString = "";
            int StartDayId = refDate;
            // lastEndDayId starts one below refDate, so the first pass computes StartDayId =
            // refDate. It moves forward only after a fetch succeeds, so a failed chunk is fetched
            // again from the same start.
            int lastEndDayId = StartDayId - 1;
            bool Success = false;
            // MaxAttempts limits failures, not chunks. Successful passes never increment attempts,
            // so a long range can take well over 100 passes, while 100 failures in total end the
            // run.
            int MaxAttempts = 100;
            int MinSize = 1;
            int attempts = 0;
            bool Unauthorised = false;

            int thisNumDays = numDays;
            // The chunk length is capped at MinSize, so with numDays of 1 or more every request
            // spans StartDayId to StartDayId + 1. Example: refDate 100 and numDays 3 give chunks
            // 100–101, 102–103 and 104–105; after the third, lastEndDayId 105 exceeds 103 and the
            // loop stops.
            if (thisNumDays > MinSize) thisNumDays = MinSize;
            int EndDayId = StartDayId + thisNumDays;

            // These two values are passed unchanged to Add for every new row this run inserts.
            int IdVisibility = 1;
            string RoomStayAccess = "";

            DateTime LaunchDateTime = System.DateTime.Now;
            // The launch time in database format is stamped on each new row as both its first and
            // last sync-attempt date.
            string thisTodayDateString = thisDbBooking.localRecords.DBDateTime(LaunchDateTime);

            DateTime thisDateTime = System.DateTime.Now;
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();
            thisParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
            thisParameters.Parameters.Add(new clsParameter("refDate", refDate.ToString()));
            thisParameters.Parameters.Add(new clsParameter("numDays", numDays.ToString()));
            clsAppBase.veldariaSyncInstructionType thisVeldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.FutureBookingSummary;
            string thisVeldariaSyncInstruction = "FutureBookingSummary";
            // thisErrorType is reused across log calls. It starts as not-yet-started and is
            // recomputed when each fetch returns and again after matching.
            int thisErrorType = errorType_notyetStarted();
            clsGetFutureBookingsSummaryResponse thisResult = null;
            // The loop ends on the first of four conditions: the range is covered, 100 failures
            // have been counted, an authentication or bad-gateway error is seen, or the chunk size
            // is no longer positive.
            while (Success == false && attempts < MaxAttempts && Unauthorised == false && thisNumDays > 0)
            {
                // Each pass starts one day index after the end of the last successful chunk, so
                // consecutive chunks never share a boundary index.
                StartDayId = lastEndDayId + 1;
                EndDayId = StartDayId + thisNumDays;
                try
                {
                    thisParameters = new clsParameters();
                    thisParameters.Parameters = new List<clsParameter>();
                    thisParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                    thisParameters.Parameters.Add(new clsParameter("refDate", refDate.ToString()));
                    thisParameters.Parameters.Add(new clsParameter("numDays", numDays.ToString()));
                    thisParameters.Parameters.Add(new clsParameter("StartDayId", StartDayId.ToString()));
                    thisParameters.Parameters.Add(new clsParameter("EndDayId", EndDayId.ToString()));
                    // This entry is written before the provider call, with zero elapsed time, and
                    // carries the chunk's StartDayId and EndDayId in its parameters.
                    this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), thisErrorType, (int)thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, "Attempt to Retrieve Booking Summaries", 0.0);

                    // The provider type selects the fetch. Opera and OperaCloud share the
                    // reservation client, while GuestCentrix and Zenletra use methods of this
                    // class. Other provider types make no fetch in this pass.
                    switch (PmsProviderSettings.PmsProviderType)
                    {
                        case (Int32)clsAppBase.pmsProviderIdType.Opera:
                        case (Int32)clsAppBase.pmsProviderIdType.OperaCloud:
                            thisResult = thisOperaReservation.FutureBookingSummary(PmsProviderSettings, StartDayId, EndDayId);
                            break;
                        case (Int32)clsAppBase.pmsProviderIdType.GuestCentrixCMSHospitality:
                            Console.WriteLine("While loop");
                            thisResult = GetFutureBookingForGuestCentrix(PmsProviderSettings, StartDayId, EndDayId);
                            break;
                        case (Int32)clsAppBase.pmsProviderIdType.LantelorZENLETRAVeldaria:
                            thisResult = GetFutureBookingForZENLETRA(PmsProviderSettings, StartDayId, EndDayId);
                            break;
                        default:
                            break;
                    }

                    // Any Success value below 1 is logged as a failure. Bookings are processed
                    // below only when Success is exactly 1.
                    if (thisResult.thisError.Success < 1) thisErrorType = errorType_failure(); else thisErrorType = errorType_noError();
                    DateTime EndDateTime = System.DateTime.Now;
                    // Elapsed time runs from thisDateTime, which is set when the method starts and
                    // again each time a chunk's matching begins. It is not reset at the start of
                    // each pass.
                    double ElapsedMilliseconds = EndDateTime.Subtract(thisDateTime).TotalMilliseconds;
                    // Each fetch produces two log entries with the same parameters and error type:
                    // one holds the raw request text and the other the raw response text.
                    this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), thisErrorType, (int)thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResult.thisError.RawRequest, ElapsedMilliseconds);
                    this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), thisErrorType, (int)thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResult.thisError.RawResponse, ElapsedMilliseconds);

                    if (thisResult.thisError.Success == 1)
                    {
                        // The range advances before any booking is matched. If matching throws
                        // part way through, the catch counts a failed attempt, but the next pass
                        // still moves on to the following chunk instead of refetching this one.
                        lastEndDayId = EndDayId;
                        int numBookings;
                        int i;
                        clsPmsBooking thisPmsBooking;
                        string PmsAbstractBookingSummaryXml;
                        int IdNoSource;
                        int IdResVid;
                        int IdLegNumber;
                        clsPmsBase.pmsReservationStatusType ReservationStatus;
                        DateTime CheckInDate_UTC;
                        DateTime CheckOutDate_UTC;
                        string PmsAbstractRoomStaySummaryXml;
                        string RoomStaySummaryXml;
                        int ReadAccess;
                        int FirstAccess;
                        int LastAccess;
                        string UpdateDate;
                        DateTime CompareDate;
                        ArrayList RoomNumbers;
                        string thisRoomNumbers;
                        int ProfileId;
                        string FirstName, LastName, PhoneNumber, Email, GuestInfo;
                        int count;
                        bool HavePrimary;
                        clsPmsBase thisClsPmsBase;
                        string thisRoomStaySummaryXml;
                        int numThisGuests;
                        clsDbBooking thisClsDbBooking;
                        int thisBookingCount;
                        long ToUpdateDbBookingId;
                        int CurrentIdResVid, CurrentIdLegNumber, CurrentReservationStatus;
                        DateTime CurrentCheckInDate_UTC, CurrentCheckOutDate_UTC;
                        int CurrentFirstAccess, CurrentLastAccess;
                        string CurrentRoomStaySummaryXml, CurrentStubSummaryXml;
                        int NeedsFullUpdate;

                        // A successful fetch with null PmsBookings skips matching but still counts
                        // toward covering the range.
                        if (thisResult.PmsBookings != null)
                        {
                            numBookings = thisResult.PmsBookings.Count();
                            thisDateTime = System.DateTime.Now;
                            thisParameters = new clsParameters();
                            thisParameters.Parameters = new List<clsParameter>();
                            thisParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                            thisParameters.Parameters.Add(new clsParameter("refDate", refDate.ToString()));
                            thisParameters.Parameters.Add(new clsParameter("numDays", numDays.ToString()));
                            thisParameters.Parameters.Add(new clsParameter("numBookings", numBookings.ToString()));
                            thisVeldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.FutureBookingSummary;
                            // Matching gets its own log entry with the chunk's booking count. The
                            // instruction name stays FutureBookingMatching for the fetch logs of
                            // all later passes.
                            thisVeldariaSyncInstruction = "FutureBookingMatching";
                            thisErrorType = errorType_notyetStarted();
                            this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), thisErrorType, (int)thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, "Attempt to Match Booking Summaries", 0.0);
                            for (i = 0; i < numBookings; i++)
                            {
                                thisPmsBooking = thisResult.PmsBookings[i];
                                // The whole booking is serialised and passed through SortXmlStart.
                                // This string is what gets compared with, and stored in, the
                                // StubSummary column.
                                PmsAbstractBookingSummaryXml = SortXmlStart(this.PmsAbstractclsPmsBookingXml(thisPmsBooking));
                                IdNoSource = thisPmsBooking.IdNoSource;
                                IdResVid = thisPmsBooking.IdResVid;
                                IdLegNumber = thisPmsBooking.IdLegNumber;
                                ReservationStatus = thisPmsBooking.ReservationStatus;
                                CheckInDate_UTC = thisPmsBooking.CheckInTime;
                                // A check-in or check-out time of 1 January of year 1 at 12:00 is
                                // treated as unset and replaced by DefaultDate. DefaultDate is
                                // also the starting Current value before a stored row is read.
                                if (CheckInDate_UTC == new System.DateTime(1, 1, 1, 12, 0, 0)) CheckInDate_UTC = DefaultDate;
                                CheckOutDate_UTC = thisPmsBooking.CheckOutTime;
                                if (CheckOutDate_UTC == new System.DateTime(1, 1, 1, 12, 0, 0)) CheckOutDate_UTC = DefaultDate;
                                PmsAbstractRoomStaySummaryXml = SortXmlStart(this.PmsAbstractclsPmsBookingRoomNightListXml(thisPmsBooking.RoomStays));
                                RoomStaySummaryXml = "";
                                ReadAccess = 0;

                                // Only Bellevue and Zenletra bookings store the full booking XML as the
                                // room-stay summary and are marked ReadAccess = 1. Other providers
                                // store an empty string and 0.
                                if (PmsProviderSettings.PmsProviderType == (Int32)clsAppBase.pmsProviderIdType.GuestCentrixCMSHospitality || PmsProviderSettings.PmsProviderType == (Int32)clsAppBase.pmsProviderIdType.LantelorZENLETRAVeldaria)
                                {
                                    RoomStaySummaryXml = SortXmlStart(this.PmsAbstractclsPmsBookingXml(thisPmsBooking));
                                    ReadAccess = 1;
                                }

                                FirstAccess = 0;
                                LastAccess = 0;
                                UpdateDate = "";
                                CompareDate = thisCompareDate;
                                RoomNumbers = new ArrayList();
                                thisRoomNumbers = "";
                                ProfileId = 0;
                                FirstName = "";
                                LastName = "";
                                Email = "";
                                PhoneNumber = "";
                                GuestInfo = "";

                                CompareDate = thisPmsBooking.UpdateDate;
                                // The booking's own UpdateDate is used unless it equals the
                                // sentinel thisCompareDate. In that case the reservation history's
                                // UpdateDate is used, provided a history exists.
                                if (CompareDate == thisCompareDate && thisPmsBooking.ReservationHistory != null) CompareDate = thisPmsBooking.ReservationHistory.UpdateDate;
                                UpdateDate = localRecords.DBDateTime(CompareDate);

                                count = 0;
                                if (thisPmsBooking.RoomStays != null) count = thisPmsBooking.RoomStays.Count;
                                // IsPseudo starts true and is ANDed with CheckForPseudoBooking for
                                // every room type of every room night, so a single non-pseudo room
                                // type makes the booking real. A booking with no room stays, or
                                // with room stays that have no room types, stays pseudo and is
                                // removed or skipped below.
                                bool IsPseudo = true;
                                thisClsPmsBase = new clsPmsBase();
                                for (int j = 0; j < count; j++)
                                {
                                    clsPmsBookingRoomNight thisPmsBookingRoomNight = thisPmsBooking.RoomStays[j];
                                    DateTime StartDate = thisPmsBookingRoomNight.StartDate;
                                    // FirstAccess becomes the lowest day index of any room-night
                                    // start and LastAccess the highest of any end, with 0 meaning
                                    // not yet set. Example: nights starting at 498 and 500 and
                                    // ending at 501 and 503 give 498 and 503. A booking with no
                                    // room stays keeps both at 0.
                                    if (FirstAccess == 0 || GetDateIndex(thisPmsBookingRoomNight.StartDate) < FirstAccess) FirstAccess = GetDateIndex(thisPmsBookingRoomNight.StartDate);
                                    DateTime EndDate = thisPmsBookingRoomNight.EndDate;
                                    if (LastAccess == 0 || GetDateIndex(thisPmsBookingRoomNight.EndDate) > LastAccess) LastAccess = GetDateIndex(thisPmsBookingRoomNight.EndDate);

                                    if (thisPmsBookingRoomNight.RoomTypes != null)
                                    {
                                        int numRoomTypes = thisPmsBookingRoomNight.RoomTypes.Count;
                                        for (int t = 0; t < numRoomTypes; t++)
                                        {
                                            clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = thisPmsBookingRoomNight.RoomTypes[t];

                                            IsPseudo = IsPseudo && thisClsPmsBase.CheckForPseudoBooking(thisPmsBookingRoomNightRoomType.RoomTypeCode);
                                            if (thisPmsBookingRoomNightRoomType.RoomNumber != null && thisPmsBookingRoomNightRoomType.RoomNumber.Count() > 0)
                                            {
                                                int thisRNumCount = thisPmsBookingRoomNightRoomType.RoomNumber.Count();
                                                for (int r = 0; r < thisRNumCount; r++)
                                                {
                                                    string thisRoomNumber = thisPmsBookingRoomNightRoomType.RoomNumber[r];
                                                    // Room numbers are collected once each across all
                                                    // nights and room types. ArrayList.Sort orders these
                                                    // strings as text, so "10" comes before "9".
                                                    if (!RoomNumbers.Contains(thisRoomNumber)) RoomNumbers.Add(thisRoomNumber);
                                                }
                                                RoomNumbers.Sort();
                                            }
                                            // The delimited string is rebuilt after every room
                                            // type, so it always holds every room number gathered
                                            // so far.
                                            thisRoomNumbers = ArrayListToDelimitedList(RoomNumbers, "~~~");
                                        }
                                    }
                                }

                                // This room-night list XML is what gets compared with, and stored
                                // in, RoomStaySummary. It is separate from RoomStaySummaryXml, the
                                // full booking text that only two providers fill.
                                thisRoomStaySummaryXml = SortXmlStart(this.PmsAbstractclsPmsBookingRoomNightListXml(thisPmsBooking.RoomStays));

                                numThisGuests = 0;
                                // Guest details come only from the first profile of the first
                                // guest, and only when every link in that chain is present.
                                // Otherwise ProfileId stays 0 and the name and contact strings
                                // stay empty.
                                if (thisPmsBooking.ResGuests != null && thisPmsBooking.ResGuests.Count() > 0 && thisPmsBooking.ResGuests[0] != null && thisPmsBooking.ResGuests[0].PmsProfiles != null && thisPmsBooking.ResGuests[0].PmsProfiles.Count() > 0 && thisPmsBooking.ResGuests[0].PmsProfiles[0] != null)
                                {
                                    numThisGuests = thisPmsBooking.ResGuests.Count;
                                    clsPmsBookingGuest thisPmsBookingGuest = thisPmsBooking.ResGuests[0];
                                    clsPmsProfile thisClsPmsProfile = thisPmsBookingGuest.PmsProfiles[0];
                                    // If Convert.ToInt32 cannot convert PmsIdValue, it throws, and
                                    // the outer catch counts that as a failed attempt for the
                                    // whole chunk.
                                    if (thisClsPmsProfile.PmsIdValue != null) ProfileId = Convert.ToInt32(thisClsPmsProfile.PmsIdValue);
                                    if (thisClsPmsProfile.PersonFirstName != null) FirstName = thisClsPmsProfile.PersonFirstName;
                                    if (thisClsPmsProfile.PersonLastName != null) LastName = thisClsPmsProfile.PersonLastName;

                                    if (thisClsPmsProfile.PmsPhones != null)
                                    {
                                        int numPmsPhone = thisClsPmsProfile.PmsPhones.Count();
                                        HavePrimary = false;
                                        // The scan stops at the first PHONE-role entry marked
                                        // primary. PhoneNumber is cleared at the start of each
                                        // pass, so without a primary it ends up holding the last
                                        // entry's number if that entry is a non-empty PHONE, and
                                        // empty otherwise.
                                        for (int n = 0; n < numPmsPhone && HavePrimary == false; n++)
                                        {
                                            clsPmsPhone thisPmsPhone = thisClsPmsProfile.PmsPhones[n];
                                            PhoneNumber = "";
                                            if (thisPmsPhone.PhoneNumber != "")
                                            {
                                                if (thisPmsPhone.PhoneRole == "PHONE")
                                                {
                                                    if (thisPmsPhone.Primary == clsPmsBase.yesUnknownNoType.yes && thisPmsPhone.PhoneNumber != "")
                                                    {
                                                        PhoneNumber = thisPmsPhone.PhoneNumber;
                                                        HavePrimary = true;
                                                    }
                                                    else
                                                    {
                                                        if (PhoneNumber == "") PhoneNumber = thisPmsPhone.PhoneNumber;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (thisPmsPhone.PhoneRole == "EMAIL" && Email == "") Email = thisPmsPhone.PhoneNumber;
                                            }
                                        }
                                    }

                                    if (thisClsPmsProfile.PmsEmails != null)
                                    {
                                        int numPmsEmail = thisClsPmsProfile.PmsEmails.Count();
                                        HavePrimary = false;
                                        // The scan stops at the first non-empty primary email.
                                        // Until then the first non-empty email is kept, so a
                                        // primary later in the list replaces an earlier
                                        // non-primary one.
                                        for (int n = 0; n < numPmsEmail && HavePrimary == false; n++)
                                        {
                                            clsPmsEmail thisPmsEmail = thisClsPmsProfile.PmsEmails[n];
                                            if (thisPmsEmail.Value != "")
                                            {
                                                if (thisPmsEmail.Primary == clsPmsBase.yesUnknownNoType.yes && thisPmsEmail.Value != "")
                                                {
                                                    Email = thisPmsEmail.Value;
                                                    HavePrimary = true;
                                                }
                                                else
                                                {
                                                    if (Email == "") Email = thisPmsEmail.Value;
                                                }
                                            }
                                        }
                                    }
                                }

                                thisClsDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
                                // The row is looked up by PropertyId and IdNoSource. When several
                                // rows match, only the first one (index 0) is compared, updated or
                                // removed.
                                thisBookingCount = thisDbBooking.GetByPropertyIdIdNoSource(PropertyId, IdNoSource);
                                ToUpdateDbBookingId = 0;
                                // The Current values are reset to defaults for each booking, so a
                                // booking without a stored row never compares against the previous
                                // booking's values.
                                CurrentIdResVid = 0;
                                CurrentIdLegNumber = 0;
                                CurrentReservationStatus = 0;
                                CurrentCheckInDate_UTC = DefaultDate;
                                CurrentCheckOutDate_UTC = DefaultDate;
                                CurrentFirstAccess = 0;
                                CurrentLastAccess = 0;
                                CurrentRoomStaySummaryXml = "";
                                CurrentStubSummaryXml = "";
                                if (thisBookingCount > 0)
                                {
                                    ToUpdateDbBookingId = thisDbBooking.my_DbBookingId(0);
                                    if (IsPseudo)
                                    {
                                        // A stored booking that is now pseudo is deleted through
                                        // Remove(id, 1, "") and Save. It is not counted as new,
                                        // changed or unchanged.
                                        thisClsDbBooking.Remove(ToUpdateDbBookingId, 1, "");
                                        thisClsDbBooking.Save();
                                    }
                                    else
                                    {
                                        CurrentIdResVid = thisDbBooking.my_IdResVid(0);
                                        CurrentIdLegNumber = thisDbBooking.my_IdLegNumber(0);
                                        CurrentReservationStatus = thisDbBooking.my_ReservationStatusType(0);
                                        CurrentCheckInDate_UTC = GetDateTimeFromString(thisDbBooking.my_CheckInTime(0), DefaultDate);
                                        CurrentCheckOutDate_UTC = GetDateTimeFromString(thisDbBooking.my_CheckOutTime(0), DefaultDate);
                                        CurrentFirstAccess = thisDbBooking.my_FirstDayId(0);
                                        CurrentLastAccess = thisDbBooking.my_LastDayId(0);
                                        CurrentRoomStaySummaryXml = SortXmlStart(thisDbBooking.my_RoomStaySummary(0));
                                        CurrentStubSummaryXml = SortXmlStart(thisDbBooking.my_StubSummary(0));

                                        bool HasChanged = false;
                                        // A booking counts as changed when IdResVid, status,
                                        // FirstDayId, LastDayId or the room-stay XML differ, or
                                        // when the stub XML differs. IdLegNumber and check-in or
                                        // check-out times are not part of this test, so a change
                                        // in only those never takes this branch.
                                        if (!(IdResVid == CurrentIdResVid && (int)ReservationStatus == CurrentReservationStatus && FirstAccess == CurrentFirstAccess && LastAccess == CurrentLastAccess && thisRoomStaySummaryXml == CurrentRoomStaySummaryXml) || PmsAbstractBookingSummaryXml != CurrentStubSummaryXml)
                                        {
                                            thisClsSyncFutureBookingSummaryResponse.numChangedBookings++;
                                            NeedsFullUpdate = 1;
                                            // NeedsFullUpdate is 2 when IdResVid, status,
                                            // FirstDayId or LastDayId moved, and 1 when only the
                                            // room-stay or stub XML differs. Example: LastDayId
                                            // going from 503 to 505 gives 2, while only a changed
                                            // room-stay summary gives 1.
                                            if (!(IdResVid == CurrentIdResVid && (int)ReservationStatus == CurrentReservationStatus && FirstAccess == CurrentFirstAccess) || !(LastAccess == CurrentLastAccess)) NeedsFullUpdate = 2;
                                            // The update starts with SetAttribute for
                                            // NeedsFullUpdate. Each differing field is then added
                                            // with AddAttributeToSet, and one Save at the end
                                            // writes them all.
                                            thisClsDbBooking.SetAttribute(ToUpdateDbBookingId, "NeedsFullUpdate", NeedsFullUpdate.ToString());

                                            if (!(IdResVid == CurrentIdResVid)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "IdResVid", IdResVid.ToString());
                                            if (!(IdLegNumber == CurrentIdLegNumber)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "IdLegNumber", IdLegNumber.ToString());
                                            if (!((int)ReservationStatus == CurrentReservationStatus)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "ReservationStatusType", ((int)ReservationStatus).ToString());
                                            // Check-in and check-out times are written here only
                                            // when they differ and another field has already sent
                                            // the booking into this branch.
                                            if (CheckInDate_UTC != CurrentCheckInDate_UTC) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "CheckInTime", localRecords.DBDateTime(CheckInDate_UTC));
                                            if (CheckOutDate_UTC != CurrentCheckOutDate_UTC) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "CheckOutTime", localRecords.DBDateTime(CheckOutDate_UTC));
                                            if (!(FirstAccess == CurrentFirstAccess)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "FirstDayId", FirstAccess.ToString());
                                            if (!(LastAccess == CurrentLastAccess)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "LastDayId", LastAccess.ToString());
                                            if (thisRoomStaySummaryXml != CurrentRoomStaySummaryXml) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "RoomStaySummary", thisRoomStaySummaryXml);
                                            if (PmsAbstractBookingSummaryXml != CurrentStubSummaryXml) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "StubSummary", PmsAbstractBookingSummaryXml);
                                            thisClsDbBooking.Save();

                                            if (UpdateStubs)
                                            {
                                                // Each changed booking starts its own update
                                                // process. The returned process id is not kept.
                                                this.LaunchUpdateBooking(ToUpdateDbBookingId);
                                            }
                                        }
                                        else
                                        {
                                            // Because a differing stub already takes the changed
                                            // branch, only a leg-number difference reaches this
                                            // write. The stub is written back along with the new
                                            // leg number, and the booking still counts as
                                            // unchanged.
                                            if (IdLegNumber != CurrentIdLegNumber || PmsAbstractBookingSummaryXml != CurrentStubSummaryXml)
                                            {
                                                thisClsDbBooking.SetAttribute(ToUpdateDbBookingId, "StubSummary", PmsAbstractBookingSummaryXml);
                                                if (!(IdLegNumber == CurrentIdLegNumber)) thisClsDbBooking.AddAttributeToSet(ToUpdateDbBookingId, "IdLegNumber", IdLegNumber.ToString());
                                                thisClsDbBooking.Save();
                                            }
                                            thisClsSyncFutureBookingSummaryResponse.numUnchangedBookings++;
                                        }
                                    }
                                }
                                else
                                {
                                    // A new booking that is pseudo is neither inserted nor
                                    // counted.
                                    if (!IsPseudo)
                                    {
                                        thisClsSyncFutureBookingSummaryResponse.numNewBookings++;
                                        // A new row starts with one sync attempt dated at launch,
                                        // a never-attempted sync status, CMSSyncStatus 2, zero
                                        // full-update attempts and empty CMS, full-update and
                                        // last-seen dates.
                                        int LastSyncDum = 0;
                                        string DateLastSyncFirstAttempted = thisTodayDateString;
                                        string DatelastSyncAttempted = thisTodayDateString;
                                        int SyncAttempts = 1;
                                        int veldariaSyncStatusType = veldariaSyncStatusType_neverAttempted();
                                        int CMSSyncStatus = 2;
                                        string dateCMSSyncAttempted = "";
                                        string dateCMSSyncStarted = "";
                                        int numFullUpdateAttempts = 0;
                                        string dateFullUpdateFirstAttempted = "";
                                        string dateFullUpdateLastAttempted = "";
                                        string dateLastSeenInScan = "";
                                        int StubSummaryStatus = 0;
                                        string logMessage = "";

                                        // Add receives three XML strings: the room-night XML for
                                        // RoomStaySummary, the stub XML for StubSummary, and
                                        // RoomStaySummaryXml with ReadAccess. RoomStaySummaryXml
                                        // is the full booking text for GuestCentrix and Zenletra
                                        // and empty otherwise.
                                        thisClsDbBooking.Add(PropertyId, IdNoSource, IdResVid, IdLegNumber, FirstAccess, LastAccess, ProfileId, (int)ReservationStatus, localRecords.DBDateTime(CheckInDate_UTC), localRecords.DBDateTime(CheckOutDate_UTC), thisRoomStaySummaryXml, PmsAbstractBookingSummaryXml, RoomStaySummaryXml, "", "", DateLastSyncFirstAttempted, DatelastSyncAttempted, SyncAttempts, veldariaSyncStatusType, CMSSyncStatus, dateCMSSyncAttempted, dateCMSSyncStarted, numFullUpdateAttempts, dateFullUpdateFirstAttempted, ReadAccess, dateFullUpdateLastAttempted, dateLastSeenInScan, StubSummaryStatus, logMessage, IdVisibility, RoomStayAccess);
                                        thisClsDbBooking.Save();
                                        // The id read after Save is the newly inserted row, which
                                        // is what the launched update process receives.
                                        ToUpdateDbBookingId = thisClsDbBooking.LastIdAdded();

                                        if (UpdateStubs)
                                        {
                                            this.LaunchUpdateBooking(ToUpdateDbBookingId);
                                        }
                                    }
                                }
                            }
                        }
                        // The test is strictly greater than, so the last chunk can reach past
                        // refDate + numDays. In the example refDate 100 and numDays 3, the final
                        // chunk ends at 105.
                        if (lastEndDayId > refDate + numDays) Success = true;

                        thisErrorType = errorType_noError();
                        if (thisResult.thisError.Success < 1) thisErrorType = errorType_failure();
                        EndDateTime = System.DateTime.Now;
                        ElapsedMilliseconds = EndDateTime.Subtract(thisDateTime).TotalMilliseconds;
                        // These counts are running totals for the whole run so far, not for this
                        // chunk alone.
                        thisParameters.Parameters.Add(new clsParameter("numNewBookings", thisClsSyncFutureBookingSummaryResponse.numNewBookings.ToString()));
                        thisParameters.Parameters.Add(new clsParameter("numChangedBookings", thisClsSyncFutureBookingSummaryResponse.numChangedBookings.ToString()));
                        thisParameters.Parameters.Add(new clsParameter("numUnchangedBookings", thisClsSyncFutureBookingSummaryResponse.numUnchangedBookings.ToString()));
                        this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), thisErrorType, (int)thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResult.thisError.RawRequest, ElapsedMilliseconds);
                    }
                    else
                    {
                        // A message containing BadGatewayErrorText or
                        // AuthenticationRequiredErrorText stops the loop and is copied to the
                        // response. Other failure messages are not copied, so ErrorMessage keeps
                        // its earlier value.
                        if (thisResult.thisError.ErrorMessage.Contains(BadGatewayErrorText) || thisResult.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))
                        {
                            Unauthorised = true;
                            thisClsSyncFutureBookingSummaryResponse.thisError.ErrorMessage = thisResult.thisError.ErrorMessage;
                        }
                        thisClsSyncFutureBookingSummaryResponse.thisError.Success = 0;
                        attempts++;
                        // Halving happens only above 1 day. Since chunks start at 1 day, a chunk
                        // that keeps failing is retried with the same span until attempts reaches
                        // MaxAttempts.
                        if (thisNumDays > 1) thisNumDays = thisNumDays / 2;
                    }
                }
                catch (System.Net.WebException This_WebException)
                {
                    // A WebException is turned into readable text by displayError and logged as an
                    // exception entry. It is then counted as a failed attempt like a failure
                    // response.
                    String errorMessage = displayError(This_WebException);
                    this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisParameters, errorMessage, errorMessage, 0.0);
                    thisClsSyncFutureBookingSummaryResponse.thisError.Success = 0;
                    // Exceptions overwrite ErrorMessage, so after a run the response holds the
                    // text of the most recent exception, or of the most recent authentication or
                    // gateway failure, whichever came last.
                    thisClsSyncFutureBookingSummaryResponse.thisError.ErrorMessage = errorMessage;
                    attempts++;
                    if (thisNumDays > 1) thisNumDays = thisNumDays / 2;
                }
                catch (Exception e)
                {
                    // Any other exception, including one thrown by a LaunchUpdateBooking call
                    // during matching, lands here. It is logged with its message and details and
                    // counted as a failed attempt.
                    string errorMessage = this.GetGeneralUsefulErrorData(e);
                    this.Log(PropertyId, (int)thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisParameters, e.Message, errorMessage, 0.0);
                    thisClsSyncFutureBookingSummaryResponse.thisError.Success = 0;
                    thisClsSyncFutureBookingSummaryResponse.thisError.ErrorMessage = errorMessage;
                    attempts++;
                    if (thisNumDays > 1) thisNumDays = thisNumDays / 2;
                }
            }
            return thisClsSyncFutureBookingSummaryResponse;
        }
        /// <summary>
        /// Starts VeldariaSyncUpdateBooking.exe from the folder of the running assembly, with the
        /// booking id as its only argument, and does not wait for it to finish. Returns the process
        /// id, or -1 when a WebException was logged. Any other exception is logged and rethrown.
        /// </summary>
        public int LaunchUpdateBooking(long DbBookingId)
        {
            int ret = 0;
            clsUpdateFullBookingsResponse thisRet = new clsUpdateFullBookingsResponse();
            clsAccessVeldaria thisClsAccessVeldaria = new clsAccessVeldaria(thisDbType, thisConnectionString);
            clsAppBase thisClsAppBase = new clsAppBase();

            DateTime thisDateTime = System.DateTime.Now;
            DateTime startFullDateTime = System.DateTime.Now;

            clsInternetSettings thisInternetSettings = new clsInternetSettings(thisDbType, thisConnectionString);
            int Success = thisInternetSettings.LoadSettings();
            AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisClsAppBase.ThirdPartyAuthentication;
            clsAppBase.veldariaSyncInstructionType thisVeldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.FutureBookingSummary;
            string thisVeldariaSyncInstruction = "UpdateBookingFromDbBookingId";
            int thisErrorType = thisClsAppBase.errorType_notyetStarted();
            int PropertyId = 0;
            int thisPid = -1;
            clsAppBase.pmsProviderIdType PmsProviderType = default(clsAppBase.pmsProviderIdType);
            clsParameters thisClsParameters = new clsParameters();
            thisClsParameters.Parameters = new List<clsParameter>();

            // The separator is taken from the platform, so the folder cut below works with either
            // backslash or forward-slash paths.
            string PathStart = System.IO.Path.DirectorySeparatorChar.ToString();
            string ServerPath = Assembly.GetExecutingAssembly().Location;
            // The path is cut after its last directory separator to leave the folder. For example,
            // C:\app\DalroBex.dll becomes C:\app\. The trailing separator is added back if it is
            // missing.
            int pos = ServerPath.LastIndexOf(PathStart);
            if (pos > -1) ServerPath = ServerPath.Substring(0, pos);
            if (!ServerPath.EndsWith(PathStart)) ServerPath = ServerPath + PathStart;

            string thisFilename = "VeldariaSyncUpdateBooking.exe";

            DateTime NewDateTime = System.DateTime.Now;
            thisClsParameters = new clsParameters();
            thisClsParameters.Parameters = new List<clsParameter>();
            thisClsParameters.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));
            thisClsParameters.Parameters.Add(new clsParameter("Folder", ServerPath));
            thisClsParameters.Parameters.Add(new clsParameter("FileName", thisFilename));

            // The first log entry is filed under the file-system target type and records the
            // booking id, folder and executable name before the launch is tried.
            int thisTargetType = targetType_fileSystem();
            int thisRequestResponseType = requestResponseType_request();
            thisErrorType = errorType_notyetStarted();
            thisVeldariaSyncInstruction = "Get Bookings to Update from Database";
            string thisParameters = "LaunchUpdateBooking";
            double eTime = 0.0;
            this.Log(PropertyId, (int)PmsProviderType, thisTargetType, thisRequestResponseType, thisErrorType, (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, thisParameters, eTime);
            try
            {
                Process myProcess = new Process();
                // The executable is expected next to the running assembly. The booking id is
                // passed as its only command-line argument.
                myProcess.StartInfo.FileName = ServerPath + thisFilename;
                myProcess.StartInfo.Arguments = DbBookingId.ToString();
                // With CreateNoWindow false, the started process is allowed its own console
                // window.
                myProcess.StartInfo.CreateNoWindow = false;
                myProcess.Start();
                // The id is read straight after Start. The process is not waited on, so the caller
                // gets control back while the update may still be running.
                thisPid = myProcess.Id;

                string thisMessage = "Launched ProcessId: " + thisPid.ToString() + " as UpdateBooking";
                // The booking id is added to the parameter list a second time before the success
                // entry, which records the new process id in its message.
                thisClsParameters.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));
                eTime = DateTime.Now.Subtract(NewDateTime).TotalMilliseconds;
                this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_noError(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, thisMessage, 0.0);
            }
            catch (System.Net.WebException This_WebException)
            {
                String errorMessage = displayError(This_WebException);
                this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, errorMessage, 0.0);
            }
            catch (Exception e)
            {
                string errorMessage = this.GetGeneralUsefulErrorData(e);
                this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, errorMessage, 0.0);
                throw;
            }
            return thisPid;
        }
        /// <summary>
        /// Loads the stored booking by DbBookingId and its property with provider settings, then
        /// calls UpdateBooking with the row's current values and returns its response. It logs and
        /// returns null when either the booking or the property is missing. A WebException is
        /// logged and the empty response created at the start is returned, while any other
        /// exception is logged and rethrown.
        /// </summary>
        public clsUpdateFullBookingsResponse UpdateBookingFromDbBookingId(int DbBookingId, int CurrentUserId, string IPAddress)
        {
            int ret = 0;
            clsUpdateFullBookingsResponse thisRet = new clsUpdateFullBookingsResponse();
            clsAccessVeldaria thisClsAccessVeldaria = new clsAccessVeldaria(thisDbType, thisConnectionString);
            clsAppBase thisClsAppBase = new clsAppBase();

            DateTime thisDateTime = System.DateTime.Now;
            DateTime startFullDateTime = System.DateTime.Now;

            clsInternetSettings thisInternetSettings = new clsInternetSettings(thisDbType, thisConnectionString);
            int Success = thisInternetSettings.LoadSettings();
            AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisClsAppBase.ThirdPartyAuthentication;
            clsAppBase.veldariaSyncInstructionType thisVeldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.FutureBookingSummary;
            string thisVeldariaSyncInstruction = "UpdateBookingFromDbBookingId";
            int thisErrorType = thisClsAppBase.errorType_notyetStarted();
            int PropertyId = 0;
            clsAppBase.pmsProviderIdType PmsProviderType = default(clsAppBase.pmsProviderIdType);
            clsParameters thisClsParameters = new clsParameters();
            thisClsParameters.Parameters = new List<clsParameter>();
            try
            {
                clsDbBooking thisDbBooking = new clsDbBooking(thisDbType, thisConnectionString);
                // A count of 0 means no row has this DbBookingId, and the method logs and returns
                // null without calling UpdateBooking.
                int thisCount = thisDbBooking.GetByDbBookingId(DbBookingId);
                if (thisCount == 0)
                {
                    string thisErrorMessage = "DbBookingId: " + DbBookingId.ToString() + " does not exist; exiting";
                    this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, thisErrorMessage, 0.0);
                    return null;
                }
                // PropertyId is filled in here, so log entries written after this point carry the
                // booking's property instead of 0.
                PropertyId = thisDbBooking.my_PropertyId(0);
                int IdNoSource = thisDbBooking.my_IdNoSource(0);
                int IdResVid = thisDbBooking.my_IdResVid(0);
                // IdResVid and CurrentIdResVid are read from the same column, so UpdateBooking
                // receives the same value for both.
                int CurrentIdResVid = thisDbBooking.my_IdResVid(0);
                int CurrentIdLegNumber = thisDbBooking.my_IdLegNumber(0);
                int CurrentFirstAccess = thisDbBooking.my_FirstDayId(0);
                int CurrentLastAccess = thisDbBooking.my_LastDayId(0);
                // The first full-update attempt date is parsed from its stored string, with
                // DefaultDate as the fallback value.
                DateTime CurrentRefreshDate = GetDateTimeFromString(thisDbBooking.my_DateFullUpdateFirstAttempted(0), DefaultDate);
                int CurrentRefreshCount = thisDbBooking.my_NumFullUpdateAttempts(0);
                string CurrentXml = thisDbBooking.my_ExtendedBookingXml(0);
                // FullSummaryXml and OriginalXml go through SortXmlStart, the same normalising
                // step the sync applies before comparing XML.
                string CurrentIdResVidGetXml = SortXmlStart(thisDbBooking.my_FullSummaryXml(0));
                string CurrentIdResVidGetStubXml = SortXmlStart(thisDbBooking.my_OriginalXml(0));
                int CurrentSyncCount = thisDbBooking.my_NumSyncAttempts(0);
                string CurrentSyncDate = thisDbBooking.my_DateSyncFirstAttempted(0);

                clsProperty thisProperty = new clsProperty(thisDbType, thisConnectionString);
                int Success2 = thisProperty.GetByPropertyIdWithProviders(PropertyId);
                if (Success2 == 0)
                {
                    string thisErrorMessage = "PropertyId: " + PropertyId.ToString() + " does not exist; exiting";
                    this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, thisErrorMessage, 0.0);
                    return null;
                }
                // Authentication, provider settings and both guest-update options are all read
                // from row 0 of the property lookup.
                AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
                clsPmsProviderSettings thisPmsProviderSettings = thisProperty.my_PmsProviderSettings(0);
                int PmsProvider_UseGuestUpdates = thisProperty.my_PmsProvider_UseGuestUpdates(0);
                int[] PmsProvider_UseGuestConcept = thisProperty.my_PmsProvider_UseGuestConcept(0);

                // thisRet is passed in and replaced by the returned response. The timestamp
                // argument is this method's start time in database format.
                thisRet = UpdateBooking(thisInternetSettings, thisPropertyAuthentication, thisPmsProviderSettings, PropertyId, PmsProvider_UseGuestUpdates, PmsProvider_UseGuestConcept, 0, IdNoSource, DbBookingId, IdResVid, CurrentIdResVid, CurrentIdLegNumber, CurrentFirstAccess, CurrentLastAccess, CurrentRefreshDate, CurrentRefreshCount, CurrentXml, CurrentIdResVidGetXml, CurrentIdResVidGetStubXml, CurrentSyncCount, CurrentSyncDate, localRecords.DBDateTime(thisDateTime), thisRet, CurrentUserId, IPAddress);
                if (thisRet.thisError.Success == 1) ret++;
            }
            catch (System.Net.WebException This_WebException)
            {
                String errorMessage = displayError(This_WebException);
                this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, errorMessage, 0.0);
            }
            catch (Exception e)
            {
                string errorMessage = this.GetGeneralUsefulErrorData(e);
                this.Log(PropertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)thisVeldariaSyncInstructionType, thisClsParameters, thisVeldariaSyncInstruction, errorMessage, 0.0);
                throw;
            }
            return thisRet;
        }
    }
}

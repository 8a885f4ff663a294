/*
 * Refreshes one stored booking from the property management system and writes back whatever
 * changed. UpdateBooking fetches the reservation by IdNoSource and logs the request, response and
 * any error. It then either removes the local booking row, when every room type code passes
 * CheckForPseudoBooking, or updates the row's tracking columns and any changed XML. With
 * UseGuestUpdates set to 1 it matches each guest profile to a stored guest row or inserts one,
 * then runs the per-guest lookups that UseGuestConcept enables and stores each good result as a
 * guest concept row. Finally it re-serialises the booking, saves and posts it when it differs from
 * the stored extended XML, and records the outcome in counters on the passed-in response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using PmsAbstract;
using OperaInterface;

namespace DalroBex
{   
	public partial class clsAccessVeldaria : AppBase.clsGeneralBase
	{
        /// <summary>
        /// Arguments with a Db prefix carry the stored booking row's current column values, so most
        /// writes below happen only where the fetched booking differs from them. DbSyncTime is the
        /// timestamp written into the date columns this method sets on booking and guest rows.
        /// InternetSettings, PropertyAuthentication, NumSyncAttempts and DateSyncFirstAttempted are
        /// used only when handing the booking to PostBooking, and bookingCounter appears only in
        /// logged parameters. UpdateFullBookingsResponse is modified in place and returned, so a
        /// caller passing the same object for many bookings sees the counters summed across them.
        /// </summary>
        public clsUpdateFullBookingsResponse UpdateBooking(
                clsInternetSettings InternetSettings
            ,   AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication      
            ,   clsPmsProviderSettings PmsProviderSettings
            ,   int PropertyId
            ,   int UseGuestUpdates
            ,   int[] UseGuestConcept
            ,   int bookingCounter
            ,   int IdNoSource
            ,   int DbBookingId
            ,   int ResVNameId
            ,   int DbIdResVid
            ,   int DbIdLegNumber
            ,   int DbFirstDayId
            ,   int DbLastDayId
            ,   DateTime DbDateFullUpdateFirstAttempted
            ,   int DbNumFullUpdateAttempts
            ,   string DbExtendedBookingXml
            ,   string DbFullSummaryXml
            ,   string DbOriginalXml
            ,   int NumSyncAttempts
            ,   string DateSyncFirstAttempted
            ,   string DbSyncTime
            ,   clsUpdateFullBookingsResponse UpdateFullBookingsResponse
            ,   int CurrentUserId        
            ,   string IPAddress

        )
        {
            // FetchBookingResponse starts as an empty response so that the catch blocks below have
            // an object to write Success and ErrorMessage into when FetchBooking throws instead of
            // returning one.
            clsGeneralBookingResponse FetchBookingResponse = new clsGeneralBookingResponse();
            // objXml is the reservation client: it serves the booking fetch here and, much further
            // down, the GuestRequests call made for concept type 8.
            OperaInterface.clsOperaReservation objXml = new OperaInterface.clsOperaReservation();
            // Every write path below creates its own clsDbBooking before setting attributes and
            // saving, so attributes set for one batch are never carried on the instance into
            // another.
            AppBase.clsDbBooking mydb = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
            // InvokeSuccess and InvokeErrorMessage hold the outcome of each profile's
            // stored-concept lookup; they are overwritten for every profile, so each log entry
            // reflects only the latest lookup.
            int InvokeSuccess = 0;
            string InvokeErrorMessage = "";

            // params1 is the parameter list attached to every log entry. It starts with the
            // booking identifiers, is extended for the stored-guest read and is replaced for each
            // concept lookup and concept call, so each entry shows the parameters of the step it
            // describes.
            clsParameters params1 = new AppBase.clsParameters();

            params1.Parameters = new List<clsParameter>();
            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
            params1.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));
            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
            params1.Parameters.Add(new clsParameter("ResVNameId", ResVNameId.ToString()));

            // The five wsReqRspSyncType values classify each log entry: target (provider or
            // database), request or response, error state, the instruction performed and the
            // provider type. They start as a provider-side FetchBooking request that has not yet
            // started and are reassigned before each later entry.
            int wsReqRspSyncType_target = base.targetType_pmsProvider();
            int wsReqRspSyncType_requestResponse = base.requestResponseType_request();
            int wsReqRspSyncType_error = base.errorType_notyetStarted();
            int wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsFetchBooking();
            int wsReqRspSyncType_property = PmsProviderSettings.PmsProviderType;
            // pmsProviderTypeId holds the same number as wsReqRspSyncType_property, cast to the
            // provider enum. Request entries pass it cast back to int while response entries pass
            // wsReqRspSyncType_property, so both kinds carry the same value.
            clsAppBase.pmsProviderIdType pmsProviderTypeId = (clsAppBase.pmsProviderIdType)PmsProviderSettings.PmsProviderType;
            // procedure names the operation in the log; it stays "FetchBooking" for the booking
            // and guest-read entries and is reassigned once concept processing begins for a
            // profile.
            string procedure = "FetchBooking";
            string Eventdescription = "Attempt to Retrieve Booking Detail for ResVNameId: " + ResVNameId.ToString();
            // elapsedMilliseconds is 0 for this first request entry and is recomputed from
            // starttime after each timed call.
            double elapsedMilliseconds = 0;

            // The first entry of the fetch is a request whose text is the readable description
            // rather than XML, written before the provider is contacted.
            Log(
                      PropertyId
                  ,   (int)pmsProviderTypeId
                  ,   wsReqRspSyncType_target
                  ,   wsReqRspSyncType_requestResponse
                  ,   wsReqRspSyncType_error
                  ,   wsReqRspSyncType_instruction
                  ,   params1
                  ,   procedure
                  ,   Eventdescription
                  ,   elapsedMilliseconds
            );

            // starttime marks the start of the provider call. The stored-guest and stored-concept
            // timings further down measure from whatever starttime holds when they run, because
            // only the concept calls reset it.
            DateTime starttime = System.DateTime.Now;

            try
            {
                // IdNoSource is sent as the reservation identifier as text; the five empty strings
                // and the trailing 0 fill the remaining FetchBooking arguments and do not vary
                // between calls.
                FetchBookingResponse = objXml.FetchBooking(
                   PmsProviderSettings
                   , IdNoSource.ToString()
                   , ""
                   , ""
                   , ""
                   , ""
                   , ""
                   , 0
               );
            }
            catch (System.Net.WebException thisWebException)
            {
                // A WebException is turned into text by displayError, so a network failure leaves
                // Success at 0 with a readable message instead of propagating, and the method
                // continues down the failure path.
                FetchBookingResponse.thisError.Success = 0;
                FetchBookingResponse.thisError.ErrorMessage = base.displayError(thisWebException);
            }
            catch (System.Exception ex)
            {
                // This general handler has to stay after the WebException handler, because C#
                // rejects a catch clause placed after one for a base type; it formats every other
                // exception with GetGeneralUsefulErrorData.
                FetchBookingResponse.thisError.Success = 0;
                FetchBookingResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
            }

            // From here the entries describe the response. The error state is taken from Success:
            // any value below 1 is logged as a failure and anything else as no error.
            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
            if (FetchBookingResponse.thisError.Success < 1)
            {
                wsReqRspSyncType_error = base.errorType_failure();
            }
            else
            {
                wsReqRspSyncType_error = base.errorType_noError();
            }
            // The elapsed time covers only the FetchBooking call and its exception handling; a
            // call lasting one and a quarter seconds logs 1250.
            DateTime Endtime = System.DateTime.Now;
            TimeSpan thisTimeSpan = Endtime.Subtract(starttime);
            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

            // The raw request and the raw response are logged as two separate entries with
            // identical classification, so both texts are kept even when the fetch failed.
            Log(
                  PropertyId
              , wsReqRspSyncType_property
              , wsReqRspSyncType_target
              , wsReqRspSyncType_requestResponse
              , wsReqRspSyncType_error
              , wsReqRspSyncType_instruction
              , params1
              , procedure
              , FetchBookingResponse.thisError.RawRequest
              , elapsedMilliseconds
           );

            Log(
                  PropertyId
              , wsReqRspSyncType_property
              , wsReqRspSyncType_target
              , wsReqRspSyncType_requestResponse
              , wsReqRspSyncType_error
              , wsReqRspSyncType_instruction
              , params1
              , procedure
              , FetchBookingResponse.thisError.RawResponse
              , elapsedMilliseconds
           );

            // The error message gets its own entry only on failure, so a successful fetch produces
            // exactly three entries: the request description, the raw request and the raw
            // response.
            if (wsReqRspSyncType_error == base.errorType_failure())
            {
                Log(
                      PropertyId
                  , wsReqRspSyncType_property
                  , wsReqRspSyncType_target
                  , wsReqRspSyncType_requestResponse
                  , wsReqRspSyncType_error
                  , wsReqRspSyncType_instruction
                  , params1
                  , procedure
                  , FetchBookingResponse.thisError.ErrorMessage
                  , elapsedMilliseconds
               );
            }

            // The update succeeds where the booking was fetched and fails where the fetch failed.
            UpdateFullBookingsResponse.thisError.Success = FetchBookingResponse.thisError.Success == 1 ? 1 : 0;

            // Success path. A fetch that succeeds but returns no thisPmsBooking falls through both
            // branches: the response still reports success, no counter moves and nothing is
            // written to the database.
            if (FetchBookingResponse.thisError.Success == 1)
            {
                if (FetchBookingResponse.thisPmsBooking != null)
                {
                    // Counted as soon as a booking object arrives, before it is known whether the
                    // booking will be removed, left unchanged or changed.
                    UpdateFullBookingsResponse.numSuccessfulRetrievals++;

                    // updateBooking is the fetched booking; the invoice concept later assigns its
                    // Invoices, and its final serialisation is what gets compared and posted at
                    // the end.
                    clsPmsBooking updateBooking = FetchBookingResponse.thisPmsBooking;

                    // Both forms are normalised with SortXmlStart up front: PmsBookingXmlSorted is
                    // the booking serialised before any guest concept data is added, and
                    // RawResponseSorted is the provider's raw reply. They are compared with
                    // FullSummaryXml and OriginalXml further down.
                    string PmsBookingXmlSorted = base.SortXmlStart(PmsAbstractclsPmsBookingXml(updateBooking));
                    string RawResponseSorted = base.SortXmlStart(FetchBookingResponse.thisError.RawResponse);
                    // IdNoMain is the booking's source id as returned by the provider, and it keys
                    // the guest requests call of concept type 8.
                    int IdNoMain = updateBooking.IdNoSource;
                    int DatePmsIdResVid = updateBooking.IdResVid;
                    int DatePmsIdResLeg = updateBooking.IdLegNumber;
                    // Captured once from the fetched booking and read only by the guest requests
                    // case inside the concept loop.
                    clsPmsBase.pmsReservationStatusType DatePmsReservationStatus = updateBooking.ReservationStatus;
                    DateTime DatePmsUpdateDate = updateBooking.UpdateDate;
                    // When UpdateDate equals thisCompareDate and a ReservationHistory is present,
                    // the history's UpdateDate is taken instead; without a history the booking's
                    // own value stays.
                    if (DatePmsUpdateDate == this.thisCompareDate && updateBooking.ReservationHistory != null)
                    {
                        DatePmsUpdateDate = updateBooking.ReservationHistory.UpdateDate;
                    }
                    // HotelRoom ends up holding the distinct room numbers of all stays and room
                    // types; arrHotelRoom is the working list that keeps each number once and in
                    // sorted order.
                    string HotelRoom = "";
                    ArrayList arrHotelRoom = new ArrayList();
                    // The first and last day ids start at 0, which the loop treats as not yet set,
                    // so the first stay always seeds both values.
                    int DatePmsFirstDayID = 0;
                    int DatePmsLastDayID = 0;
                    int PmsId;
                    string PmsFirstName;
                    string PmsLastName;
                    string PmsPhoneNumber;
                    string PmsEmailAddress;
                    int numRoomStays;
                    bool AllGuestsGiftStateMatch;
                    // thisPmsBase supplies CheckForPseudoBooking, which is applied to each room
                    // type code in the loop below.
                    clsPmsBase thisPmsBase = new clsPmsBase();

                    // The contact fields default to 0 or empty text and keep those defaults when
                    // the first guest has no usable first profile.
                    PmsId = 0;
                    PmsFirstName = "";
                    PmsLastName = "";
                    PmsPhoneNumber = "";
                    PmsEmailAddress = "";

                    // A null RoomStays list counts as zero stays, which leaves
                    // AllGuestsGiftStateMatch true and therefore leads to the removal branch
                    // below.
                    numRoomStays = 0;
                    if (updateBooking.RoomStays != null)
                    {
                        numRoomStays = updateBooking.RoomStays.Count;
                    }
                    // AllGuestsGiftStateMatch starts true and turns false at the first room type
                    // code for which CheckForPseudoBooking returns false; after that the check is
                    // no longer called, so the flag can only go from true to false.
                    AllGuestsGiftStateMatch = true;
                    for (int RoomStaysIndex = 0; RoomStaysIndex < numRoomStays; RoomStaysIndex++)
                    {
                        clsPmsBookingRoomNight thisRoomStay = updateBooking.RoomStays[RoomStaysIndex];
                        DateTime StartDate = thisRoomStay.StartDate;
                        // The earliest start and latest end across all stays become the booking's
                        // day range. For example stays with start indices 120 and 118 and end
                        // indices 123 and 125 give a first day id of 118 and a last day id of 125.
                        if (DatePmsFirstDayID == 0 || base.GetDateIndex(thisRoomStay.StartDate) < DatePmsFirstDayID)
                        {
                            DatePmsFirstDayID = base.GetDateIndex(thisRoomStay.StartDate);
                        }
                        DateTime EndDate = thisRoomStay.EndDate;
                        // The end index is compared independently of the start, so the last day id
                        // comes from whichever stay ends latest, not from the stay that starts
                        // latest.
                        if (DatePmsLastDayID == 0 || base.GetDateIndex(thisRoomStay.EndDate) > DatePmsLastDayID)
                        {
                            DatePmsLastDayID = base.GetDateIndex(thisRoomStay.EndDate);
                        }
                        // A stay with a null RoomTypes list adds nothing to the room list and is
                        // not checked by CheckForPseudoBooking, though it still widens the day
                        // range.
                        if (thisRoomStay.RoomTypes != null)
                        {
                            int numRoomTypes = thisRoomStay.RoomTypes.Count;
                            for (int RoomTypesIndex = 0; RoomTypesIndex < numRoomTypes; RoomTypesIndex++)
                            {
                                clsPmsBookingRoomNightRoomType thisRoomType = thisRoomStay.RoomTypes[RoomTypesIndex];
                                if (AllGuestsGiftStateMatch)
                                {
                                    // Once one room type fails the check, later codes are skipped
                                    // by the guard above, so the result depends only on whether
                                    // every code checked so far passed.
                                    AllGuestsGiftStateMatch = thisPmsBase.CheckForPseudoBooking(thisRoomType.RoomTypeCode);
                                }

                                // Room numbers are merged only when the room type lists at least
                                // one. Contains keeps each number once across every room type and
                                // stay, and the list is sorted again after each merge.
                                if (thisRoomType.RoomNumber != null && thisRoomType.RoomNumber.Count() > 0)
                                {
                                    int numRoomNumbers = thisRoomType.RoomNumber.Count();
                                    for (int RoomNumbersIndex = 0; RoomNumbersIndex < numRoomNumbers; RoomNumbersIndex++)
                                    {
                                        string thisRoomNumber = thisRoomType.RoomNumber[RoomNumbersIndex];
                                        if (!arrHotelRoom.Contains(thisRoomNumber))
                                        {
                                            arrHotelRoom.Add(thisRoomNumber);
                                        }
                                    }
                                    arrHotelRoom.Sort();
                                }
                                // HotelRoom is rebuilt after every room type, so it ends with the
                                // joined list for all of them; room types listing 102 and 101,
                                // then 101 again, leave the list 101, 102, joined with "~~~" by
                                // ArrayListToDelimitedList.
                                HotelRoom = base.ArrayListToDelimitedList(arrHotelRoom, "~~~");
                            }
                        }
                    }

                    // When every room type code passed CheckForPseudoBooking, including when there
                    // are no room types at all, the stored booking row is removed instead of
                    // updated. No counter other than numSuccessfulRetrievals changes, and guest
                    // processing and PostBooking are skipped.
                    if (AllGuestsGiftStateMatch)
                    {
                        mydb = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                        mydb.Remove(DbBookingId, 1, "");
                        mydb.Save();
                    }
                    else
                    {
                        // The booking-level contact fields come from the first profile of the
                        // first guest only; the long guard checks each level for null or
                        // emptiness, so a booking without guests or profiles keeps the defaults.
                        int pmsGuestCount = 0;
                        if (updateBooking.ResGuests != null && updateBooking.ResGuests.Count() > 0 && updateBooking.ResGuests[0] != null && updateBooking.ResGuests[0].PmsProfiles != null && updateBooking.ResGuests[0].PmsProfiles.Count() > 0 && updateBooking.ResGuests[0].PmsProfiles[0] != null)
                        {
                            clsPmsProfile updateProfile = updateBooking.ResGuests[0].PmsProfiles[0];
                            // pmsGuestCount is set here but is recomputed from ResGuests just
                            // before the guest loop, and only that later value drives the
                            // iteration.
                            pmsGuestCount = updateBooking.ResGuests.Count;
                            if (updateProfile.PmsIdValue != null)
                            {
                                // PmsIdValue is held as text on the profile, so it is converted to
                                // an int for PmsId.
                                PmsId = Convert.ToInt32(updateProfile.PmsIdValue);
                            }
                            if (updateProfile.PersonFirstName != null)
                            {
                                PmsFirstName = updateProfile.PersonFirstName;
                            }
                            if (updateProfile.PersonLastName != null)
                            {
                                PmsLastName = updateProfile.PersonLastName;
                            }
                            if (updateProfile.PmsPhones != null)
                            {
                                int numPhones = updateProfile.PmsPhones.Count(); ;
                                bool primaryPhoneFound = false;
                                // The loop condition ends the scan at the first primary phone; the
                                // note below describes how non-primary and empty entries are
                                // handled until then.
                                for (int PmsPhoneIndex = 0; PmsPhoneIndex < numPhones && !primaryPhoneFound; PmsPhoneIndex++)
                                {
                                    clsPmsPhone updatePhone = updateProfile.PmsPhones[PmsPhoneIndex];
                                    PmsPhoneNumber = "";
                                    if (updatePhone.PhoneNumber != "") // If the guest profile has a phone number marked as "PHONE", capture the first one that indicates it's the primary phone.  If none are primary, capture the first one regardless of the Primary_ setting.
                                    {
                                        if (updatePhone.PhoneRole == "PHONE")
                                        {
                                            if (updatePhone.Primary == clsPmsBase.yesUnknownNoType.yes && updatePhone.PhoneNumber != "")
                                            {
                                                PmsPhoneNumber = updatePhone.PhoneNumber;
                                                primaryPhoneFound = true;
                                            }
                                            else if (PmsPhoneNumber == "")
                                            {
                                                PmsPhoneNumber = updatePhone.PhoneNumber;
                                            }
                                        }
                                    }
                                    else // If the guest profile has a phone number marked as "EMAIL", capture the first one that is found.
                                    {
                                        // Entries with an empty number land here, and an EMAIL
                                        // role is copied into PmsEmailAddress only while no
                                        // address has been captured yet.
                                        if (updatePhone.PhoneRole == "EMAIL" && PmsEmailAddress == "")
                                        {
                                            PmsEmailAddress = updatePhone.PhoneNumber;
                                        }
                                    }
                                }
                            }
                            // The email list runs after the phone list, so a value captured from
                            // the phones is kept unless a primary email is found.
                            if (updateProfile.PmsEmails != null)
                            {
                                int numEmails = updateProfile.PmsEmails.Count(); ;
                                bool primaryEmailFound = false;
                                // The first non-empty email is kept as a fallback and a primary
                                // one replaces it and ends the loop. With values empty, X (not
                                // primary) and Y (primary), X is captured at the second entry and
                                // replaced by Y at the third.
                                for (int PmsEmailIndex = 0; PmsEmailIndex < numEmails && !primaryEmailFound; PmsEmailIndex++)
                                {
                                    clsPmsEmail updateEmail = updateProfile.PmsEmails[PmsEmailIndex];
                                    if (updateEmail.Value != "")
                                    {
                                        if (updateEmail.Primary == clsPmsBase.yesUnknownNoType.yes && updateEmail.Value != "")
                                        {
                                            PmsEmailAddress = updateEmail.Value;
                                            primaryEmailFound = true;
                                        }
                                        else if (PmsEmailAddress == "")
                                        {
                                            PmsEmailAddress = updateEmail.Value;
                                        }
                                    }
                                }
                            }
                        }

                        // The booking row's tracking columns are written on every call that
                        // reaches this point: NeedsFullUpdate is cleared, the attempt time is
                        // stamped with DbSyncTime, the caller's DbNumFullUpdateAttempts is
                        // increased by one (2 becomes 3) and the last result is emptied. As with
                        // every write in this method, one SetAttribute is followed by
                        // AddAttributeToSet calls and a single Save.
                        mydb = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                        mydb.SetAttribute(DbBookingId, "NeedsFullUpdate", "0");
                        mydb.AddAttributeToSet(DbBookingId, "DateFullUpdateLastAttempted", DbSyncTime);
                        mydb.AddAttributeToSet(DbBookingId, "NumFullUpdateAttempts", (DbNumFullUpdateAttempts + 1).ToString());
                        mydb.AddAttributeToSet(DbBookingId, "LastFullUpdateAttemptResult", "");

                        // A first-attempt date earlier than one hour after DefaultDate counts as
                        // never set and is stamped with DbSyncTime; any later stored date stays as
                        // the real first attempt. A value equal to DefaultDate, or a few minutes
                        // after it, is therefore still treated as unset.
                        if (DbDateFullUpdateFirstAttempted < this.DefaultDate.AddHours(1))
                        {
                            mydb.AddAttributeToSet(DbBookingId, "DateFullUpdateFirstAttempted", DbSyncTime);
                        }
                        // Identifier and day range columns are written only when they differ from
                        // the stored values passed in, so an unchanged booking writes nothing
                        // beyond the tracking columns.
                        if (DatePmsIdResVid != DbIdResVid)
                        {
                            mydb.AddAttributeToSet(DbBookingId, "IdResVid", DatePmsIdResVid.ToString());
                        }
                        if (DatePmsIdResLeg != DbIdLegNumber)
                        {
                            mydb.AddAttributeToSet(DbBookingId, "IdLegNumber", DatePmsIdResLeg.ToString());
                        }
                        if (DatePmsFirstDayID != DbFirstDayId)
                        {
                            mydb.AddAttributeToSet(DbBookingId, "FirstDayId", DatePmsFirstDayID.ToString());
                        }
                        if (DatePmsLastDayID != DbLastDayId)
                        {
                            mydb.AddAttributeToSet(DbBookingId, "LastDayId", DatePmsLastDayID.ToString());
                        }
                        // XML columns use a two-step test: a plain inequality first, then
                        // StringsEquivalent, and the column is rewritten only when both report a
                        // difference.
                        if (PmsBookingXmlSorted != DbFullSummaryXml)
                        {
                            if (!base.StringsEquivalent(PmsBookingXmlSorted, DbFullSummaryXml))
                            {
                                mydb.AddAttributeToSet(DbBookingId, "FullSummaryXml", PmsBookingXmlSorted);
                            }
                        }
                        // OriginalXml holds the sorted raw provider response and uses the same
                        // two-step comparison as FullSummaryXml.
                        if (RawResponseSorted != DbOriginalXml)
                        {
                            if (!base.StringsEquivalent(RawResponseSorted, DbOriginalXml))
                            {
                                mydb.AddAttributeToSet(DbBookingId, "OriginalXml", RawResponseSorted);
                            }
                        }
                        // The booking row is saved before any guest work starts, so these
                        // attributes are committed independently of what happens during guest
                        // processing.
                        mydb.Save();

                        // Guest processing runs only when UseGuestUpdates is exactly 1; any other
                        // value goes straight to the extended XML comparison at the end.
                        if (UseGuestUpdates == 1)
                        {
                            // now update the Guests
                            params1.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));

                            // This pair of entries records the database read of stored guests,
                            // classified with the database target rather than the provider.
                            wsReqRspSyncType_error = base.errorType_notyetStarted();
                            Log(
                                    PropertyId
                                , (int)pmsProviderTypeId, base.targetType_database(), base.requestResponseType_request(), wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                , params1
                                , procedure
                                , "Attempt to Retrieve Guests to Update"
                                , 0
                            );

                            AppBase.clsDbGuest mydbGuest = new AppBase.clsDbGuest(thisDbType, localRecords.dbConnection);

                            // GetByDbBookingId returns the number of stored guests for the
                            // booking, and the my_ accessors below read those rows by index from 0
                            // up to one less than that count.
                            int NumDbGuest = mydbGuest.GetByDbBookingId(DbBookingId);
                            // DbEmptyMatch holds one flag per stored guest, all false to begin
                            // with; a stored guest whose flag is true is skipped by the matching
                            // loop.
                            bool[] DbEmptyMatch = new bool[NumDbGuest];
                            params1.Parameters.Add(new clsParameter("numDbGuest", NumDbGuest.ToString()));
                            // starttime still holds the FetchBooking start at this point, so this
                            // value covers the fetch, the booking writes and the guest read
                            // together.
                            Endtime = System.DateTime.Now;
                            thisTimeSpan = Endtime.Subtract(starttime);
                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                            wsReqRspSyncType_error = base.errorType_noError();

                            // Logged as a database request whose text is the stored guest count,
                            // for example "3".
                            Log(
                                    PropertyId
                                   , (int)pmsProviderTypeId
                                   , base.targetType_database()
                                   , base.requestResponseType_request()
                                   , wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                 
                                   , params1
                                   , procedure
                                   , NumDbGuest.ToString()
                                   , elapsedMilliseconds
                            );

                            // Every profile of every guest is processed here, not only the first
                            // profile used for the contact fields; a guest with a null PmsProfiles
                            // list is skipped.
                            if (updateBooking.ResGuests != null)
                            {
                                pmsGuestCount = updateBooking.ResGuests.Count();
                                for (int GuestsIndex = 0; GuestsIndex < pmsGuestCount; GuestsIndex++)
                                {
                                    clsPmsBookingGuest thisPmsBookingGuest = updateBooking.ResGuests[GuestsIndex];
                                    if (thisPmsBookingGuest.PmsProfiles != null)
                                    {
                                        int numProfiles = thisPmsBookingGuest.PmsProfiles.Count();
                                        for (int ProfilesIndex = 0; ProfilesIndex < numProfiles; ProfilesIndex++)
                                        {
                                            clsPmsProfile thisProfile = thisPmsBookingGuest.PmsProfiles[ProfilesIndex];
                                            // GuestAttributeString is the sorted XML of the
                                            // profile as fetched, before any concept data is
                                            // attached. It is compared with the stored
                                            // ProcessedXml now and with the profile's
                                            // re-serialisation after the concepts.
                                            string GuestAttributeString = base.SortXmlStart(PmsAbstractclsPmsProfileXml(thisProfile));
                                            // Rebuilt for every profile because the end of each
                                            // profile's processing reuses RawResponseSorted for
                                            // the profile's own XML; every guest row therefore
                                            // gets the whole booking's raw response as its
                                            // OriginalXml.
                                            RawResponseSorted = base.SortXmlStart(FetchBookingResponse.thisError.RawResponse);
                                            string GuestNo;
                                            string PmsIdSource;
                                            string PmsIdType;
                                            // Null identifier parts become empty strings, so the
                                            // comparisons and the insert below never receive null.
                                            GuestNo = "";
                                            if (thisProfile.PmsIdValue != null)
                                            {
                                                GuestNo = thisProfile.PmsIdValue;
                                            }
                                            PmsIdSource = "";
                                            if (thisProfile.PmsIdSource != null)
                                            {
                                                PmsIdSource = thisProfile.PmsIdSource;
                                            }
                                            PmsIdType = "";
                                            if (thisProfile.PmsIdType != null)
                                            {
                                                PmsIdType = thisProfile.PmsIdType;
                                            }

                                            // The first stored guest with a non-empty PmsIdValue
                                            // equal to GuestNo is taken. An empty GuestNo can
                                            // never match, so a profile without an id always
                                            // creates a new guest row. With stored ids "", "501"
                                            // and "502" and GuestNo "502", MatchFound becomes 2.
                                            int MatchFound = -1;
                                            for (int DbGuestIndex = 0; MatchFound == -1 && DbGuestIndex < NumDbGuest; DbGuestIndex++)
                                            {
                                                if (!DbEmptyMatch[DbGuestIndex])
                                                {
                                                    string myGuestNoSourceId = mydbGuest.my_PmsIdValue(DbGuestIndex);
                                                    if (myGuestNoSourceId != "" && myGuestNoSourceId == GuestNo)
                                                    {
                                                        MatchFound = DbGuestIndex;
                                                    }
                                                }
                                            }

                                            // mydbGuestUpdate carries the writes for this one
                                            // profile, whether they update the matched row or
                                            // insert a new one.
                                            AppBase.clsDbGuest mydbGuestUpdate = new AppBase.clsDbGuest(thisDbType, localRecords.myConnectionString);
                                            long DbGuestId = 0;
                                            if (MatchFound > -1)
                                            {
                                                // Existing guest: the stored values read by index
                                                // from mydbGuest form the baseline for change
                                                // detection.
                                                DbGuestId = mydbGuest.my_DbGuestId(MatchFound);

                                                string DbPmsIdSource = mydbGuest.my_PmsIdSource(MatchFound);
                                                string DbPmsIdType = mydbGuest.my_PmsIdType(MatchFound);
                                                string DbPmsIdValue = mydbGuest.my_PmsIdValue(MatchFound);
                                                DateTime DbDateFullUpdateFirstAttemptedGuest = base.GetDateTimeFromString(mydbGuest.my_DateFullUpdateFirstAttempted(MatchFound), DefaultDate);
                                                // The guest's own attempt count is read into
                                                // DbNumFullUpdateAttempts, so the increment below is
                                                // per guest; a stored 4 is written as 5. The
                                                // booking's count was already written above, so only
                                                // guest rows see this value.
                                                DbNumFullUpdateAttempts = mydbGuest.my_NumFullUpdateAttempts(MatchFound);
                                                string DbProcessedXml = mydbGuest.my_ProcessedXml(MatchFound);
                                                // The stored OriginalXml is passed through
                                                // SortXmlStart so it can be compared with the sorted
                                                // fresh response.
                                                string DbOriginalXmlGuest = base.SortXmlStart(mydbGuest.my_OriginalXml(MatchFound));

                                                // NeedsSync is raised by a change of id source, id
                                                // value or processed profile XML and is written as 1
                                                // only then; the tracking columns are written
                                                // regardless.
                                                bool NeedsSync = false;

                                                mydbGuestUpdate.SetAttribute(DbGuestId, "NeedsFullUpdate", "0");
                                                mydbGuestUpdate.AddAttributeToSet(DbGuestId, "DateFullUpdateLastAttempted", DbSyncTime);
                                                mydbGuestUpdate.AddAttributeToSet(DbGuestId, "NumFullUpdateAttempts", (DbNumFullUpdateAttempts + 1).ToString());
                                                mydbGuestUpdate.AddAttributeToSet(DbGuestId, "LastFullUpdateAttemptResult", "");

                                                if (DbDateFullUpdateFirstAttemptedGuest < this.DefaultDate.AddHours(1))
                                                {
                                                    mydbGuestUpdate.AddAttributeToSet(DbGuestId, "DateFullUpdateFirstAttempted", DbSyncTime);
                                                }
                                                // PmsIdType is not part of the comparison; only the
                                                // id source and id value can mark the guest as
                                                // changed.
                                                if (PmsIdSource != DbPmsIdSource)
                                                {
                                                    NeedsSync = true;
                                                    mydbGuestUpdate.AddAttributeToSet(DbGuestId, "PmsIdSource", PmsIdSource.ToString());
                                                }
                                                if (GuestNo != DbPmsIdValue)
                                                {
                                                    NeedsSync = true;
                                                    mydbGuestUpdate.AddAttributeToSet(DbGuestId, "PmsIdValue", GuestNo.ToString());
                                                }
                                                // The same two-step comparison as for the booking
                                                // XML: plain inequality, then StringsEquivalent,
                                                // before the processed profile XML is replaced.
                                                if (GuestAttributeString != DbProcessedXml)
                                                {
                                                    if (!base.StringsEquivalent(GuestAttributeString, DbProcessedXml))
                                                    {
                                                        NeedsSync = true; 
                                                        mydbGuestUpdate.AddAttributeToSet(DbGuestId, "ProcessedXml", GuestAttributeString);
                                                    }
                                                }
                                                // A different raw response is stored after a plain
                                                // comparison and does not by itself raise NeedsSync.
                                                if (RawResponseSorted != DbOriginalXmlGuest)
                                                {
                                                    mydbGuestUpdate.AddAttributeToSet(DbGuestId, "OriginalXml", RawResponseSorted);
                                                }

                                                if (NeedsSync)
                                                {
                                                    mydbGuestUpdate.AddAttributeToSet(DbGuestId, "NeedsSync", "1");
                                                }

                                                // One Save commits the tracking columns and every
                                                // changed value for this guest.
                                                mydbGuestUpdate.Save();

                                            }
                                            else
                                            {
                                                // New guest: the row is inserted with a concept id
                                                // of 0, every date set to DbSyncTime, one full
                                                // update attempt and one sync attempt counted,
                                                // NeedsFullUpdate 0, the dirty flag set and a sync
                                                // status of never attempted.
                                                int DbGuestConceptId = 0;
                                                string DatePmsCreatePerson = DbSyncTime;
                                                string DatePmsModPerson = DbSyncTime;
                                                int DirtyRecord = 1;
                                                int SyncStatus = base.veldariaSyncStatusType_neverAttempted();
                                                int NeedsRetry = 0;
                                                string DateLastFound = DbSyncTime;
                                                string DateFullUpdateLastAttempted = DbSyncTime;
                                                int NumFullUpdateAttempts = 1;
                                                string LastFullUpdateAttemptResult = "";

                                                int NeedsFullUpdate = 0;
                                                string DateSyncFirstAttemptedGuest = DbSyncTime;
                                                string DateLastAttempted = DbSyncTime;
                                                int NumSyncAttemptsGuest = 1;
                                                string LastAttemptResult = "";
                                                
                                                // The insert stores the sorted raw booking response
                                                // as OriginalXml and the profile XML as its
                                                // processed data, along with CurrentUserId and
                                                // IPAddress.
                                                mydbGuestUpdate.Add(
                                                    PropertyId
                                                , DbBookingId
                                                , DbGuestConceptId
                                                , GuestNo
                                                , PmsIdType
                                                , PmsIdSource
                                                , RawResponseSorted
                                                , GuestAttributeString
                                                , DatePmsCreatePerson
                                                , DatePmsModPerson
                                                , DirtyRecord
                                                , SyncStatus
                                                , NeedsRetry
                                                , DateLastFound
                                                , DateFullUpdateLastAttempted
                                                , NumFullUpdateAttempts
                                                , LastFullUpdateAttemptResult
                                                , NeedsFullUpdate
                                                , DateSyncFirstAttemptedGuest
                                                , DateLastAttempted
                                                , NumSyncAttemptsGuest
                                                , LastAttemptResult
                                                , CurrentUserId
                                                , IPAddress);
                                                mydbGuestUpdate.Save();
                                                // The new row's id is read back only after Save, and
                                                // it keys the stored-concept lookup and the concept
                                                // inserts for this profile.
                                                DbGuestId = mydbGuestUpdate.LastIdAdded();
                                            }

                                            // procedure1 keeps the guest number for the log
                                            // parameters while procedure switches to the name of
                                            // the stored-concept lookup.
                                            string procedure1 = GuestNo;
                                            procedure = "clsDbGuestConcept.GetByDbGuestId";
                                            Eventdescription = "Attempt to Retrieve GuestConcepts to Update";

                                            // params1 is replaced rather than extended, so this
                                            // profile's entries no longer carry the booking-level
                                            // parameters.
                                            params1 = new AppBase.clsParameters();

                                            params1.Parameters = new List<clsParameter>();
                                            params1.Parameters.Add(new clsParameter("DbGuestId", DbGuestId.ToString()));
                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", procedure1.ToString()));

                                            // The classification moves to the profile instruction
                                            // and the database target; every concept case below
                                            // sets the target back to the provider.
                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetProfile();
                                            wsReqRspSyncType_target = base.targetType_database();
                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                            Log(
                                                    PropertyId
                                                    , (int)pmsProviderTypeId
                                                    , wsReqRspSyncType_target
                                                    , wsReqRspSyncType_requestResponse
                                                    , wsReqRspSyncType_error
                                                    , wsReqRspSyncType_instruction
                                          
                                                    , params1
                                                    , procedure
                                                    , Eventdescription
                                                    , elapsedMilliseconds
                                            );

                                            // Loads the guest's stored concept rows; the my_
                                            // accessors below read them by index when matching and
                                            // updating.
                                            clsDbGuestConcept mydbGuestConcept = new clsDbGuestConcept(thisDbType, localRecords.dbConnection);
                                            int numGuestConcept = 0;
                                            // A failure in GetByDbGuestId is caught and logged.
                                            // numGuestConcept then stays 0, so every enabled
                                            // concept is treated as new and inserted.
                                            try
                                            {
                                                numGuestConcept = mydbGuestConcept.GetByDbGuestId(DbGuestId);

                                                InvokeSuccess = 1;
                                            }
                                            catch (System.Exception ex)
                                            {
                                                InvokeSuccess = 0;
                                                InvokeErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                            }

                                            // The entry text becomes the error on failure, or a
                                            // count such as "2 results for DbGuestId 37" on
                                            // success.
                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                            if (InvokeSuccess < 1)
                                            {
                                                wsReqRspSyncType_error = base.errorType_failure();
                                                Eventdescription = InvokeErrorMessage;
                                            }
                                            else
                                            {
                                                wsReqRspSyncType_error = base.errorType_noError();
                                                Eventdescription = numGuestConcept.ToString() + " results for DbGuestId " + DbGuestId.ToString();
                                            }

                                            params1.Parameters.Add(new clsParameter("numDbGuestConcept", numGuestConcept.ToString()));
                                            // starttime is not reset before the lookup, so this
                                            // value runs from the most recent point it was set:
                                            // the FetchBooking start for the first profile, or the
                                            // start of the latest concept call afterwards.
                                            Endtime = System.DateTime.Now;
                                            thisTimeSpan = Endtime.Subtract(starttime);
                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                            Log(
                                                    PropertyId
                                              , wsReqRspSyncType_property
                                              , wsReqRspSyncType_target
                                              , wsReqRspSyncType_requestResponse
                                              , wsReqRspSyncType_error
                                              , wsReqRspSyncType_instruction
                                          
                                              , params1
                                              , procedure
                                              , Eventdescription
                                              , elapsedMilliseconds

                                            );

                                            bool[] DbGuestConceptEmptyMatch = new bool[numGuestConcept];

                                            // Concept types are numbered 0 to 8 and
                                            // UseGuestConcept acts as one flag per type by index:
                                            // only a value of exactly 1 enables a type, and
                                            // indexes past the end of the array count as off.
                                            // UseGuestConcept {1, 0, 1} runs the invoice and
                                            // document lookups only, and a null array runs none.
                                            int guestConceptCount = 9;
                                            int numUseGuestConcepts = 0;
                                            if (UseGuestConcept != null)
                                            {
                                                // GetUpperBound(0) + 1 is the length of the
                                                // one-dimensional flag array.
                                                numUseGuestConcepts = UseGuestConcept.GetUpperBound(0) + 1;
                                            }
                                            for (int UseGuestConceptIndex = 0; UseGuestConceptIndex < guestConceptCount; UseGuestConceptIndex++)
                                            {
                                                if (numUseGuestConcepts > UseGuestConceptIndex && UseGuestConcept[UseGuestConceptIndex] == 1)
                                                {
                                                    OperaInterface.clsOperaName thisOperaName = new OperaInterface.clsOperaName();
                                                    string preferenceRetrievalXml = "";
                                                    string preferenceListRetrievalXml = "";
                                                    int matchFound = -1;
                                                    // matchFound is the first stored concept whose type
                                                    // equals this index, or -1 when none exists, and it
                                                    // decides between insert and update after the
                                                    // switch.
                                                    for (int GuestConceptIndex = 0; matchFound == -1 && GuestConceptIndex < numGuestConcept; GuestConceptIndex++)
                                                    {
                                                        if (mydbGuestConcept.my_GuestConceptType(GuestConceptIndex) == UseGuestConceptIndex)
                                                        {
                                                            matchFound = GuestConceptIndex;
                                                        }
                                                    }

                                                    // goodRecord stays false unless the case's call
                                                    // reports Success 1, and a concept row is written
                                                    // only when it is true; LastFullUpdateAttemptResult
                                                    // collects the call's error text for a new row.
                                                    bool goodRecord = false;
                                                    string LastFullUpdateAttemptResult = "";
                                                    string GuestNoSourceId = GuestNo;
                                                    // Eventdescription is shared by every case as the
                                                    // text of its request entry.
                                                    Eventdescription = "Attempt to Retrieve Booking Detail for GuestNoSourceId: " + GuestNoSourceId.ToString();
                                                    switch (UseGuestConceptIndex)
                                                    {
                                                        case 0: // Invoice

                                                            // Invoice lookup. Unlike the other cases it calls
                                                            // thisResvAdvanced.Invoice keyed by ResVNameId, so
                                                            // the result concerns the reservation rather than
                                                            // the guest and is attached to the booking instead
                                                            // of the profile.
                                                            procedure = "FetchInvoiceList";

                                                            // Each case builds a fresh parameter list of
                                                            // property, booking counter and guest number, so its
                                                            // entries show only that call's parameters.
                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            // Each case sets its own instruction type and moves
                                                            // the target back to the provider, since the
                                                            // stored-concept lookup before the loop left it on
                                                            // the database.
                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetInvoice();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            // Each concept call resets starttime, so its elapsed
                                                            // value covers only that call.
                                                            starttime = System.DateTime.Now;

                                                            OperaInterface.clsOperaResvAdvanced thisResvAdvanced = new OperaInterface.clsOperaResvAdvanced();
                                                            clsGetInvoiceResponse FetchInvoiceListResponse = new clsGetInvoiceResponse();
                                                            // thisError is created explicitly here so the catch
                                                            // blocks have an error object to fill if Invoice
                                                            // throws.
                                                            FetchInvoiceListResponse.thisError = new clsError();
                                                            try
                                                            {
                                                                // ResVNameId is the reservation-name id passed in by
                                                                // the caller, so every profile of the booking asks
                                                                // for the same invoices.
                                                                FetchInvoiceListResponse = thisResvAdvanced.Invoice(
                                                                       PmsProviderSettings
                                                                   ,   ResVNameId.ToString()
                                                                );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchInvoiceListResponse.thisError.Success = 0;
                                                                FetchInvoiceListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchInvoiceListResponse.thisError.Success = 0;
                                                                FetchInvoiceListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }
                                                            // Response classification follows the booking fetch:
                                                            // Success below 1 is logged as failure.
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchInvoiceListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            // The raw request and response are logged as
                                                            // separate entries, and the error text gets a third
                                                            // entry only on failure.
                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                             , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchInvoiceListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                             , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchInvoiceListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                 , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                  , params1
                                                                  , procedure
                                                                  , FetchInvoiceListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            // Both XML strings are cleared before this call's
                                                            // result is read, so a failed call leaves them empty
                                                            // rather than holding a previous case's values.
                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            // When the response has no thisError nothing is
                                                            // taken from it, and goodRecord stays false.
                                                            if (FetchInvoiceListResponse.thisError != null)
                                                            {
                                                                if (FetchInvoiceListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchInvoiceListResponse.thisError.RawResponse;
                                                                }
                                                                // ErrorMessage is copied whenever it is non-null,
                                                                // including after a successful call, so a new
                                                                // concept row stores whatever message the response
                                                                // carried.
                                                                if (FetchInvoiceListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchInvoiceListResponse.thisError.ErrorMessage;
                                                                }

                                                                // A successful call makes the record good even when
                                                                // no invoices come back; the booking's Invoices are
                                                                // replaced only when the response carries a list,
                                                                // which then becomes part of the booking XML
                                                                // compared at the end.
                                                                if (FetchInvoiceListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchInvoiceListResponse.PmsInvoiceResponse != null && FetchInvoiceListResponse.PmsInvoiceResponse.PmsBookingInvoices != null)
                                                                    {
                                                                        updateBooking.Invoices = FetchInvoiceListResponse.PmsInvoiceResponse.PmsBookingInvoices;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 1: // Comment Service

                                                            // Comment lookup through thisOperaName, keyed by the
                                                            // guest's PmsIdValue; the two trailing empty strings
                                                            // are fixed arguments.
                                                            procedure = "FetchCommentList";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetComments();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            // The request entry is written before the call, with
                                                            // the response classification still showing not yet
                                                            // started.
                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId
                                                                   , wsReqRspSyncType_target
                                                                   , wsReqRspSyncType_requestResponse
                                                                   , wsReqRspSyncType_error
                                                                   , wsReqRspSyncType_instruction
                                                               
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchCommentListResponse FetchCommentListResponse = new clsGetFetchCommentListResponse();
                                                            try
                                                            {
                                                                FetchCommentListResponse = thisOperaName.FetchCommentList(
                                                                         PmsProviderSettings, GuestNoSourceId.ToString(), "", ""
                                                                         );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                // As with the booking fetch, any exception becomes
                                                                // Success 0 with text, so one failing concept does
                                                                // not stop the remaining concepts or profiles.
                                                                FetchCommentListResponse.thisError.Success = 0;
                                                                FetchCommentListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchCommentListResponse.thisError.Success = 0;
                                                                FetchCommentListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }

                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            // A failure here affects only the log classification
                                                            // and goodRecord; the profile keeps whatever
                                                            // comments it already had.
                                                            if (FetchCommentListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchCommentListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchCommentListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                  , params1
                                                                  , procedure
                                                                  , FetchCommentListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            if (FetchCommentListResponse.thisError != null)
                                                            {
                                                                if (FetchCommentListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchCommentListResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchCommentListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchCommentListResponse.thisError.ErrorMessage;
                                                                }

                                                                // A successful call makes the record good even with
                                                                // an empty list, in which case the row is written
                                                                // with empty processed XML.
                                                                if (FetchCommentListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchCommentListResponse.PmsCommentList != null)
                                                                    {
                                                                        int numComments = FetchCommentListResponse.PmsCommentList.Count;
                                                                        if (numComments > 0)
                                                                        {
                                                                            // preferenceListRetrievalXml is filled only when at
                                                                            // least one comment arrives, serialised and sorted
                                                                            // like the other XML so later comparisons see a
                                                                            // stable order.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsCommentListXml(FetchCommentListResponse.PmsCommentList));

                                                                            // The fetched list is attached only when the profile
                                                                            // has no comments yet, so comments already present
                                                                            // on the profile are kept; the profile is
                                                                            // re-serialised after all concepts either way.
                                                                            if (thisProfile.PmsComments == null)
                                                                            {
                                                                                thisProfile.PmsComments = FetchCommentListResponse.PmsCommentList;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 2: // Document Service

                                                            // Document lookup keyed by the guest's PmsIdValue;
                                                            // documents are serialised with the government id
                                                            // list serializer.
                                                            procedure = "FetchDocumentList";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetDocuments();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                 
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchDocumentListResponse FetchDocumentListResponse = new clsGetFetchDocumentListResponse();
                                                            try
                                                            {
                                                                // FetchDocumentList receives GuestNoSourceId
                                                                // directly, with the same two fixed empty arguments
                                                                // as the other name-service calls.
                                                                FetchDocumentListResponse = thisOperaName.FetchDocumentList(
                                                                      PmsProviderSettings, GuestNoSourceId, "", ""
                                                                      );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchDocumentListResponse.thisError.Success = 0;
                                                                FetchDocumentListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchDocumentListResponse.thisError.Success = 0;
                                                                FetchDocumentListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }

                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchDocumentListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                             
                                                              , params1
                                                              , procedure
                                                              , FetchDocumentListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchDocumentListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                 
                                                                  , params1
                                                                  , procedure
                                                                  , FetchDocumentListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            // The null guard, the error text capture and the
                                                            // success test follow the same order as the earlier
                                                            // cases.
                                                            if (FetchDocumentListResponse.thisError != null)
                                                            {
                                                                if (FetchDocumentListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchDocumentListResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchDocumentListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchDocumentListResponse.thisError.ErrorMessage;
                                                                }

                                                                if (FetchDocumentListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchDocumentListResponse.PmsDocumentList != null)
                                                                    {
                                                                        int numDocument = FetchDocumentListResponse.PmsDocumentList.Count;
                                                                        if (numDocument > 0)
                                                                        {
                                                                            // Processed XML is built only for a non-empty
                                                                            // document list; an empty successful result still
                                                                            // writes or refreshes the row with empty processed
                                                                            // XML.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsGovernmentIdListXml(FetchDocumentListResponse.PmsDocumentList));

                                                                            if (thisProfile.PersonGovernmentIDList == null)
                                                                            {
                                                                                // Documents are attached as PersonGovernmentIDList
                                                                                // only when the profile has none, so an existing
                                                                                // list is not replaced.
                                                                                thisProfile.PersonGovernmentIDList = FetchDocumentListResponse.PmsDocumentList;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 3: // Privacy Options Service

                                                            // Privacy options lookup keyed by the guest's
                                                            // PmsIdValue; results go to the profile's Privacys
                                                            // when that is still null.
                                                            procedure = "FetchPrivacyOption";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetPrivacyOptions();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                 
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchPrivacyOptionResponse FetchPrivacyListResponse = new clsGetFetchPrivacyOptionResponse();
                                                            try
                                                            {
                                                                // A network failure inside FetchPrivacyOption is
                                                                // formatted by displayError; Success then stays 0
                                                                // and no privacy row is written or refreshed.
                                                                FetchPrivacyListResponse = thisOperaName.FetchPrivacyOption(
                                                                       PmsProviderSettings, GuestNoSourceId.ToString(), "", ""
                                                                       );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchPrivacyListResponse.thisError.Success = 0;
                                                                FetchPrivacyListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchPrivacyListResponse.thisError.Success = 0;
                                                                FetchPrivacyListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }

                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchPrivacyListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                             
                                                              , params1
                                                              , procedure
                                                              , FetchPrivacyListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchPrivacyListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                 
                                                                  , params1
                                                                  , procedure
                                                                  , FetchPrivacyListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            if (FetchPrivacyListResponse.thisError != null)
                                                            {
                                                                if (FetchPrivacyListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchPrivacyListResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchPrivacyListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchPrivacyListResponse.thisError.ErrorMessage;
                                                                }

                                                                if (FetchPrivacyListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchPrivacyListResponse.PmsPrivacyOptions != null)
                                                                    {
                                                                        int numPrivacy = FetchPrivacyListResponse.PmsPrivacyOptions.Count;
                                                                        if (numPrivacy > 0)
                                                                        {
                                                                            // The privacy list is serialised and sorted only
                                                                            // when it has at least one entry.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsPrivacyListXml(FetchPrivacyListResponse.PmsPrivacyOptions));

                                                                            if (thisProfile.Privacys == null)
                                                                            {
                                                                                // The profile's Privacys is filled only when empty,
                                                                                // so the profile XML written after the concepts
                                                                                // carries the fetched options only in that case.
                                                                                thisProfile.Privacys = FetchPrivacyListResponse.PmsPrivacyOptions;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 4: // UDF

                                                            // User defined field lookup through FetchNameUDFs;
                                                            // results fill the profile's UserDefinedValues when
                                                            // that is still null.
                                                            procedure = "FetchUDFList";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetUserDefinedFields();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchNameUDFsResponse FetchNameUDFsResponse = new clsGetFetchNameUDFsResponse();
                                                            try
                                                            {
                                                                // Keyed by the guest's PmsIdValue like the other
                                                                // name-service calls; the response's
                                                                // UserDefinedValues is the list read below.
                                                                FetchNameUDFsResponse = thisOperaName.FetchNameUDFs(
                                                                       PmsProviderSettings, GuestNoSourceId.ToString(), "", ""
                                                                       );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchNameUDFsResponse.thisError.Success = 0;
                                                                FetchNameUDFsResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchNameUDFsResponse.thisError.Success = 0;
                                                                FetchNameUDFsResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }

                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchNameUDFsResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchNameUDFsResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchNameUDFsResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                
                                                                  , params1
                                                                  , procedure
                                                                  , FetchNameUDFsResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            if (FetchNameUDFsResponse.thisError != null)
                                                            {
                                                                if (FetchNameUDFsResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchNameUDFsResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchNameUDFsResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchNameUDFsResponse.thisError.ErrorMessage;
                                                                }

                                                                if (FetchNameUDFsResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchNameUDFsResponse.UserDefinedValues != null)
                                                                    {
                                                                        int numUDF = FetchNameUDFsResponse.UserDefinedValues.Count;
                                                                        if (numUDF > 0)
                                                                        {
                                                                            // The values are serialised and sorted only when at
                                                                            // least one exists, giving the processed XML for
                                                                            // this concept row.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsUserDefinedValueListXml(FetchNameUDFsResponse.UserDefinedValues));

                                                                            if (thisProfile.UserDefinedValues == null)
                                                                            {
                                                                                thisProfile.UserDefinedValues = FetchNameUDFsResponse.UserDefinedValues;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 5: // Membership

                                                            // Membership makes no call: goodRecord is false, so
                                                            // enabling this flag writes nothing and leaves any
                                                            // stored membership concept row untouched.
                                                            goodRecord = false;
                                                            break;
                                                        case 6: // Phone Service

                                                            // Phone lookup keyed by the guest's PmsIdValue; the
                                                            // contact phone chosen earlier for the booking is
                                                            // not affected by this result.
                                                            procedure = "FetchPhoneList";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetPhones();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchPhoneListResponse FetchPhoneListResponse = new clsGetFetchPhoneListResponse();
                                                            try
                                                            {
                                                                // FetchPhoneList returns the guest's phone list;
                                                                // exceptions are caught below just as for the other
                                                                // cases.
                                                                FetchPhoneListResponse = thisOperaName.FetchPhoneList(
                                                                         PmsProviderSettings, GuestNoSourceId.ToString(), "", ""
                                                                         );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchPhoneListResponse.thisError.Success = 0;
                                                                FetchPhoneListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchPhoneListResponse.thisError.Success = 0;
                                                                FetchPhoneListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchPhoneListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchPhoneListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                              , params1
                                                              , procedure
                                                              , FetchPhoneListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                 
                                                                  , params1
                                                                  , procedure
                                                                  , FetchPhoneListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            if (FetchPhoneListResponse.thisError != null)
                                                            {
                                                                if (FetchPhoneListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchPhoneListResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchPhoneListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchPhoneListResponse.thisError.ErrorMessage;
                                                                }

                                                                if (FetchPhoneListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchPhoneListResponse.PmsPhoneList != null)
                                                                    {
                                                                        int numPhone = FetchPhoneListResponse.PmsPhoneList.Count;
                                                                        if (numPhone > 0)
                                                                        {
                                                                            // The phone list is serialised and sorted only when
                                                                            // it holds at least one entry.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsPhoneListXml(FetchPhoneListResponse.PmsPhoneList));

                                                                            if (thisProfile.PmsPhones == null)
                                                                            {
                                                                                // Fetched phones are attached only when the profile
                                                                                // carries none, so phones that came with the booking
                                                                                // are not replaced.
                                                                                thisProfile.PmsPhones = FetchPhoneListResponse.PmsPhoneList;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 7: // Preference

                                                            // Preference lookup keyed by the guest's PmsIdValue.
                                                            // The variables preferenceRetrievalXml and
                                                            // preferenceListRetrievalXml are shared by every
                                                            // case and here hold the raw and processed
                                                            // preference data.
                                                            procedure = "FetchPreferenceList";

                                                            params1 = new AppBase.clsParameters();

                                                            params1.Parameters = new List<clsParameter>();
                                                            params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                            params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                            params1.Parameters.Add(new clsParameter("GuestNoSourceId", GuestNoSourceId.ToString()));

                                                            wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetPreferences();
                                                            wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                            wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                            Log(
                                                                    PropertyId
                                                                   , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                 
                                                                   , params1
                                                                   , procedure
                                                                   , Eventdescription
                                                                   , elapsedMilliseconds
                                                            );

                                                            starttime = System.DateTime.Now;

                                                            clsGetFetchPreferenceListResponse FetchPreferenceListResponse = new clsGetFetchPreferenceListResponse();
                                                            try
                                                            {
                                                                // FetchPreferenceList receives GuestNoSourceId
                                                                // directly, with the two fixed empty arguments.
                                                                FetchPreferenceListResponse = thisOperaName.FetchPreferenceList(
                                                                        PmsProviderSettings, GuestNoSourceId, "", ""
                                                                        );
                                                            }
                                                            catch (System.Net.WebException thisWebException)
                                                            {
                                                                FetchPreferenceListResponse.thisError.Success = 0;
                                                                FetchPreferenceListResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                            }
                                                            catch (System.Exception ex)
                                                            {
                                                                FetchPreferenceListResponse.thisError.Success = 0;
                                                                FetchPreferenceListResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                            }
                                                            wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                            if (FetchPreferenceListResponse.thisError.Success < 1)
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_failure();
                                                            }
                                                            else
                                                            {
                                                                wsReqRspSyncType_error = base.errorType_noError();
                                                            }
                                                            Endtime = System.DateTime.Now;
                                                            thisTimeSpan = Endtime.Subtract(starttime);
                                                            elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                             
                                                              , params1
                                                              , procedure
                                                              , FetchPreferenceListResponse.thisError.RawRequest
                                                              , elapsedMilliseconds
                                                           );

                                                            Log(
                                                                  PropertyId
                                                              , wsReqRspSyncType_property
                                                              , wsReqRspSyncType_target
                                                              , wsReqRspSyncType_requestResponse
                                                              , wsReqRspSyncType_error
                                                              , wsReqRspSyncType_instruction
                                                 
                                                              , params1
                                                              , procedure
                                                              , FetchPreferenceListResponse.thisError.RawResponse
                                                              , elapsedMilliseconds
                                                           );

                                                            if (wsReqRspSyncType_error == base.errorType_failure())
                                                            {
                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                 
                                                                  , params1
                                                                  , procedure
                                                                  , FetchPreferenceListResponse.thisError.ErrorMessage
                                                                  , elapsedMilliseconds
                                                               );
                                                            }

                                                            preferenceRetrievalXml = "";
                                                            preferenceListRetrievalXml = "";
                                                            if (FetchPreferenceListResponse.thisError != null)
                                                            {
                                                                if (FetchPreferenceListResponse.thisError.RawResponse != null)
                                                                {
                                                                    preferenceRetrievalXml = FetchPreferenceListResponse.thisError.RawResponse;
                                                                }
                                                                if (FetchPreferenceListResponse.thisError.ErrorMessage != null)
                                                                {
                                                                    LastFullUpdateAttemptResult = FetchPreferenceListResponse.thisError.ErrorMessage;
                                                                }

                                                                if (FetchPreferenceListResponse.thisError.Success == 1)
                                                                {
                                                                    goodRecord = true;
                                                                    if (FetchPreferenceListResponse.PmsPreferenceList != null)
                                                                    {
                                                                        int numPreference = FetchPreferenceListResponse.PmsPreferenceList.Count;
                                                                        if (numPreference > 0)
                                                                        {
                                                                            // Preferences are serialised and sorted only when at
                                                                            // least one is returned.
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsBookingPreferenceListXml(FetchPreferenceListResponse.PmsPreferenceList));

                                                                            if (thisProfile.PmsBookingPreferences == null)
                                                                            {
                                                                                // Preferences are attached only when the profile has
                                                                                // none, so existing ones are kept.
                                                                                thisProfile.PmsBookingPreferences = FetchPreferenceListResponse.PmsPreferenceList;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 8: // Request
                                                            // Guest requests are fetched only for reservations
                                                            // whose status orders before cancelled.
                                                            // Otherwise no request concept is written.
                                                            if (DatePmsReservationStatus < clsPmsBase.pmsReservationStatusType.cancelled)
                                                            {
                                                                // Guest requests are fetched by IdNoMain through
                                                                // objXml, the reservation client, so the call is
                                                                // made with the same arguments for every profile of
                                                                // the booking.
                                                                procedure = "GuestRequests";

                                                                params1 = new AppBase.clsParameters();

                                                                params1.Parameters = new List<clsParameter>();
                                                                params1.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                                params1.Parameters.Add(new clsParameter("bookingCounter", bookingCounter.ToString()));
                                                                // PmsIdMain replaces GuestNoSourceId in this case's
                                                                // parameters, since the call is keyed by the
                                                                // booking's source id.
                                                                params1.Parameters.Add(new clsParameter("PmsIdMain", IdNoMain.ToString()));

                                                                wsReqRspSyncType_instruction = base.veldariaSyncInstructionType_pmsGetGuestRequests();
                                                                wsReqRspSyncType_target = base.targetType_pmsProvider();
                                                                wsReqRspSyncType_requestResponse = base.requestResponseType_request();
                                                                wsReqRspSyncType_error = base.errorType_notyetStarted();

                                                                Log(
                                                                        PropertyId
                                                                       , (int)pmsProviderTypeId, wsReqRspSyncType_target, wsReqRspSyncType_requestResponse, wsReqRspSyncType_error, wsReqRspSyncType_instruction
                                                                    
                                                                       , params1
                                                                       , procedure
                                                                       , Eventdescription
                                                                       , elapsedMilliseconds
                                                                );

                                                                starttime = System.DateTime.Now;

                                                                clsGetGuestRequestsResponse GuestRequestsResponse = new clsGetGuestRequestsResponse();
                                                                try
                                                                {
                                                                    // Exceptions from GuestRequests are caught the same
                                                                    // way as the booking fetch, leaving Success 0 with
                                                                    // readable text.
                                                                    GuestRequestsResponse = objXml.GuestRequests(
                                                                         PmsProviderSettings, IdNoMain.ToString(), "", ""
                                                                         );
                                                                }
                                                                catch (System.Net.WebException thisWebException)
                                                                {
                                                                    GuestRequestsResponse.thisError.Success = 0;
                                                                    GuestRequestsResponse.thisError.ErrorMessage = base.displayError(thisWebException);
                                                                }
                                                                catch (System.Exception ex)
                                                                {
                                                                    GuestRequestsResponse.thisError.Success = 0;
                                                                    GuestRequestsResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                                                                }
                                                                wsReqRspSyncType_requestResponse = base.requestResponseType_response();
                                                                if (GuestRequestsResponse.thisError.Success < 1)
                                                                {
                                                                    wsReqRspSyncType_error = base.errorType_failure();
                                                                }
                                                                else
                                                                {
                                                                    wsReqRspSyncType_error = base.errorType_noError();
                                                                }
                                                                Endtime = System.DateTime.Now;
                                                                thisTimeSpan = Endtime.Subtract(starttime);
                                                                elapsedMilliseconds = thisTimeSpan.TotalMilliseconds;

                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                 
                                                                  , params1
                                                                  , procedure
                                                                  , GuestRequestsResponse.thisError.RawRequest
                                                                  , elapsedMilliseconds
                                                               );

                                                                Log(
                                                                      PropertyId
                                                                  , wsReqRspSyncType_property
                                                                  , wsReqRspSyncType_target
                                                                  , wsReqRspSyncType_requestResponse
                                                                  , wsReqRspSyncType_error
                                                                  , wsReqRspSyncType_instruction
                                                                
                                                                  , params1
                                                                  , procedure
                                                                  , GuestRequestsResponse.thisError.RawResponse
                                                                  , elapsedMilliseconds
                                                               );

                                                                if (wsReqRspSyncType_error == base.errorType_failure())
                                                                {
                                                                    Log(
                                                                          PropertyId
                                                                      , wsReqRspSyncType_property
                                                                      , wsReqRspSyncType_target
                                                                      , wsReqRspSyncType_requestResponse
                                                                      , wsReqRspSyncType_error
                                                                      , wsReqRspSyncType_instruction
                                                                     
                                                                      , params1
                                                                      , procedure
                                                                      , GuestRequestsResponse.thisError.ErrorMessage
                                                                      , elapsedMilliseconds
                                                                   );
                                                                }

                                                                preferenceRetrievalXml = "";
                                                                preferenceListRetrievalXml = "";
                                                                if (GuestRequestsResponse.thisError != null)
                                                                {
                                                                    if (GuestRequestsResponse.thisError.RawResponse != null)
                                                                    {
                                                                        preferenceRetrievalXml = GuestRequestsResponse.thisError.RawResponse;
                                                                    }
                                                                    if (GuestRequestsResponse.thisError.ErrorMessage != null)
                                                                    {
                                                                        LastFullUpdateAttemptResult = GuestRequestsResponse.thisError.ErrorMessage;
                                                                    }

                                                                    if (GuestRequestsResponse.thisError.Success == 1)
                                                                    {
                                                                        goodRecord = true;
                                                                        // PmsRequest is a single object, so it is serialised
                                                                        // whenever present, with no count check.
                                                                        if (GuestRequestsResponse.PmsRequest != null)
                                                                        {
                                                                            preferenceListRetrievalXml = base.SortXmlStart(PmsAbstractclsPmsRequestXml(GuestRequestsResponse.PmsRequest));

                                                                            if (thisProfile.Request == null)
                                                                            {
                                                                                // The request is attached only when the profile has
                                                                                // none yet.
                                                                                thisProfile.Request = GuestRequestsResponse.PmsRequest;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A cancelled or later status leaves goodRecord
                                                                // false, so no row is inserted and an existing one
                                                                // is not refreshed.
                                                                goodRecord = false;
                                                            }
                                                            break;
                                                        default:
                                                            goodRecord = false;
                                                            break;
                                                    }

                                                    // Writes happen only for good records; a failed
                                                    // concept call is logged but leaves its stored
                                                    // concept row, and its error text, unwritten.
                                                    if (goodRecord)
                                                    {
                                                        // mydbGuestConcept2 is a separate instance for
                                                        // writes, so mydbGuestConcept keeps this guest's
                                                        // loaded rows available to the my_ readers in the
                                                        // update branch.
                                                        AppBase.clsDbGuestConcept mydbGuestConcept2 = new clsDbGuestConcept(thisDbType, localRecords.dbConnection);
                                                        // Concept rows are stamped with the current local
                                                        // time through DBDateTime rather than DbSyncTime, so
                                                        // their dates differ from those written to booking
                                                        // and guest rows in the same run.
                                                        string CurrentDate = localRecords.DBDateTime(System.DateTime.Now);
                                                        string LastFound = CurrentDate;
                                                        string LastSyncLocalCreate = CurrentDate;

                                                        string DateLastFound;
                                                        string DateFullUpdateLastAttempted;

                                                        long DbGuestConceptId = 0;
                                                        // A new concept row is marked complete with
                                                        // NeedsFullUpdate 1, NeedsSync 0, the dirty flag set
                                                        // and no sync attempts yet; the raw and processed
                                                        // XML are passed in the order the update branch
                                                        // compares them.
                                                        if (matchFound == -1)
                                                        {
                                                            DateLastFound = CurrentDate;
                                                            DateFullUpdateLastAttempted = CurrentDate;

                                                            int DirtyRecord = 1;
                                                            int SyncStatus = base.veldariaSyncStatusType_complete();
                                                            int NeedsRetry = 0;
                                                            int NeedsFullUpdate = 1;
                                                            int NeedsSync = 0;

                                                            string DateSyncFirstAttemptedGuestConcept = "";
                                                            string DateLastAttempted = "";
                                                            int NumSyncAttemptsGuestConcept = 0;
                                                            string LastAttemptResult = "";

                                                            mydbGuestConcept2.Add(
                                                                  PropertyId
                                                                  , DbBookingId
                                                                  , DbGuestId
                                                                  , UseGuestConceptIndex
                                                                  , preferenceRetrievalXml
                                                                  , preferenceListRetrievalXml
                                                                  , DateLastFound
                                                                  , LastFound
                                                                  , DirtyRecord
                                                                  , SyncStatus
                                                                  , NeedsRetry
                                                                  , DateFullUpdateLastAttempted
                                                                  , LastSyncLocalCreate
                                                                  , NeedsFullUpdate
                                                                  , LastFullUpdateAttemptResult
                                                                  , NeedsSync
                                                                  , DateSyncFirstAttemptedGuestConcept
                                                                  , DateLastAttempted
                                                                  , NumSyncAttemptsGuestConcept
                                                                  , LastAttemptResult
                                                                  , CurrentUserId
                                                                  , IPAddress);
                                                            mydbGuestConcept2.Save();
                                                            DbGuestConceptId = mydbGuestConcept2.LastIdAdded();
                                                        }
                                                        else
                                                        {
                                                            // Existing concept: DateLastFound and
                                                            // DateFullUpdateLastAttempted are refreshed on every
                                                            // good call, and each XML column is rewritten only
                                                            // when it differs from the stored text.
                                                            DbGuestConceptId = mydbGuestConcept.my_DbGuestConceptId(matchFound);

                                                            bool NeedsSyncGuestConcept = false;
                                                            mydbGuestConcept2.SetAttribute(DbGuestConceptId, "DateLastFound", LastFound);
                                                            mydbGuestConcept2.AddAttributeToSet(DbGuestConceptId, "DateFullUpdateLastAttempted", LastSyncLocalCreate);
                                                            // The stored raw XML is compared as stored, by plain
                                                            // inequality, with this call's raw response text.
                                                            string DbOriginalXmlGuestConcept = mydbGuestConcept.my_OriginalXml(matchFound);
                                                            if (DbOriginalXmlGuestConcept != preferenceRetrievalXml)
                                                            {
                                                                NeedsSyncGuestConcept = true;
                                                                mydbGuestConcept2.AddAttributeToSet(DbGuestConceptId, "OriginalXml", preferenceRetrievalXml);
                                                            }
                                                            string DbProcessedXmlGuestConcept = mydbGuestConcept.my_ProcessedXml(matchFound);
                                                            if (DbProcessedXmlGuestConcept != preferenceListRetrievalXml)
                                                            {
                                                                NeedsSyncGuestConcept = true;
                                                                mydbGuestConcept2.AddAttributeToSet(DbGuestConceptId, "ProcessedXml", preferenceListRetrievalXml);
                                                            }

                                                            // One Save covers the date refresh and any changed
                                                            // XML for this concept row.
                                                            mydbGuestConcept2.Save();
                                                        }
                                                    }
                                                }
                                            }

                                            // After all concepts the profile is serialised again.
                                            // If concept data was attached the result differs from
                                            // GuestAttributeString and the guest's ProcessedXml is
                                            // replaced; this also leaves RawResponseSorted holding
                                            // the profile XML until the next profile rebuilds it.
                                            RawResponseSorted = base.SortXmlStart(PmsAbstractclsPmsProfileXml(thisProfile));

                                            if (RawResponseSorted != GuestAttributeString)
                                            {
                                                // A fresh clsDbGuest is used, so this write does not
                                                // carry the attributes of the earlier update or
                                                // insert of the same guest.
                                                mydbGuestUpdate = new AppBase.clsDbGuest(thisDbType, localRecords.dbConnection);
                                                mydbGuestUpdate.SetAttribute(DbGuestId, "ProcessedXml", RawResponseSorted);
                                                mydbGuestUpdate.Save();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The booking is serialised again after guest processing, so invoices
                        // attached by the invoice concept are included; it is compared with the
                        // stored ExtendedBookingXml by plain inequality only, unlike the summary
                        // XML above.
                        string PmsFullXml = base.SortXmlStart(PmsAbstractclsPmsBookingXml(updateBooking));
                        if (PmsFullXml != DbExtendedBookingXml)
                        {
                            // now update the parent object
                            mydb = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                            // The new XML and NeedsSync 1 are saved before PostBooking is called.
                            mydb.SetAttribute(DbBookingId, "ExtendedBookingXml", PmsFullXml);
                            mydb.AddAttributeToSet(DbBookingId, "NeedsSync", "1");

                            mydb.Save();

                            // NumSyncAttempts and DateSyncFirstAttempted are the caller's values.
                            PostBooking(
                                  PropertyId
                                , InternetSettings
                                , PmsProviderSettings
                                , PropertyAuthentication
                                , DbBookingId
                                , IdNoSource
                                , DatePmsIdResVid
                                , PmsFullXml
                                , pmsProviderTypeId
                                , NumSyncAttempts
                                , DateSyncFirstAttempted

                            );

                            // A booking counts as changed only when its extended XML differed;
                            // tracking-column, guest or concept writes alone do not count.
                            UpdateFullBookingsResponse.numChangedBookings++;
                        }
                        else
                        {
                            // Unchanged bookings are counted but neither saved here nor posted.
                            UpdateFullBookingsResponse.numUnchangedBookings++;
                        }
                    }
                }
            }
            else
            {
                // Failure path: NeedsFullUpdate is set to 1 so the booking stays marked for
                // another full update, and the attempt count and time are recorded as on the
                // success path.
                UpdateFullBookingsResponse.numFailedRetrievals++;

                mydb = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                mydb.SetAttribute(DbBookingId, "NeedsFullUpdate", "1");
                mydb.AddAttributeToSet(DbBookingId, "DateFullUpdateLastAttempted", DbSyncTime);
                mydb.AddAttributeToSet(DbBookingId, "NumFullUpdateAttempts", (DbNumFullUpdateAttempts + 1).ToString());
                // RawResponse may be null after an exception, because only Success and
                // ErrorMessage are set in the catch blocks; it is then stored as null.
                mydb.AddAttributeToSet(DbBookingId, "LastFullUpdateAttemptResult", FetchBookingResponse.thisError.RawResponse, FetchBookingResponse.thisError.RawResponse == null);

                // Same unset-date rule as the success path: an early first-attempt value is
                // replaced by DbSyncTime.
                if (DbDateFullUpdateFirstAttempted < this.DefaultDate.AddHours(1))
                {
                    mydb.AddAttributeToSet(DbBookingId, "DateFullUpdateFirstAttempted", DbSyncTime);
                }

                mydb.Save();

                // For a bad gateway or authentication required message the error text is copied
                // onto the response and the method returns at once. Success is already 0 from the
                // earlier assignment, so the copied message is the only difference from the
                // ordinary return below.
                if (FetchBookingResponse.thisError.ErrorMessage.Contains(this.BadGatewayErrorText) || FetchBookingResponse.thisError.ErrorMessage.Contains(this.AuthenticationRequiredErrorText))
                {
                    UpdateFullBookingsResponse.thisError.ErrorMessage = FetchBookingResponse.thisError.ErrorMessage;
                    UpdateFullBookingsResponse.thisError.Success = 0;
                    return UpdateFullBookingsResponse; // outa here!
                }
            }

            // Returns the same object the caller passed in, with its counters and Success updated
            // for this booking.
            return UpdateFullBookingsResponse;
        }

    }
}

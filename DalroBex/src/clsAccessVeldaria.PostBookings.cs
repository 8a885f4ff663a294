/*
 * Synchronises bookings between the local database and outside services. UpdateFullBookings
 * selects booking rows for a property within a window of day indexes and passes each to
 * UpdateBooking, carrying one response object through the loop. PostBookings loads the property's
 * authentication and provider type, then hands each booking that needs sync to PostBooking.
 * PostBooking parses the stored booking XML, sends it with SetBookingsOnServerFromPms, logs the
 * request and response, and saves the outcome back onto the booking row. PostBookingStub follows
 * the same steps for a booking stub but writes nothing to the database.
 */
using System;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

using AppBase;
using AppBase.VeldariaSync;
using PmsAbstract;
using OperaInterface;
using CMSInterface;
using VisiOnlineInterface;
using ProAccessSpaceInterface;

using static AppBase.clsAppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {
        #region VeldariaSync Methods

        #region VeldariaSync Server Methods to get bookings from third parties

        /// <summary>
        /// Builds the window [CurrentDayId - LookBehind, CurrentDayId + LookAhead] around today's
        /// day index and queries bookings in it. For example, CurrentDayId 1000, LookBehind 2 and
        /// LookAhead 30 give the range 998 to 1030. Each row is handed to UpdateBooking in query
        /// order. The result is whatever the last UpdateBooking call returned, or a failure
        /// response if an exception escaped the loop.
        /// </summary>
        public clsUpdateFullBookingsResponse UpdateFullBookings(
            clsInternetSettings InternetSettings,
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            int PropertyId, int LookBehind, int LookAhead, int UseGuestUpdates, int[] UseGuestConcept, bool StrictUpdate)
        {
            // Passed only to the non-strict query, and logged as a parameter. With StrictUpdate
            // set, this fraction has no effect on which rows are selected.
            double PercentTimePassedSinceUpdate = 0.4;
            int RetryIntervalInSeconds = 3600;

            int id = PmsProviderSettings.ProviderId;
            pmsProviderIdType ProviderIdType = (pmsProviderIdType)PmsProviderSettings.PmsProviderType;
            string server = PmsProviderSettings.PmsServerAddress;
            string domain = PmsProviderSettings.PmsServerDomain;
            string username = PmsProviderSettings.PmsUsername;
            string password = PmsProviderSettings.PmsPassword;
            string ogusername = PmsProviderSettings.PmsOgUsername;
            string ogpassword = PmsProviderSettings.PmsOgPassword;
            string pmsDomain = PmsProviderSettings.PmsDomain;
            string pmsChainCode = PmsProviderSettings.PmsChainCode;
            string pmsHotelCode = PmsProviderSettings.PmsHotelCode;


            // Starts as a success with all counters at zero. It is passed into every UpdateBooking
            // call and replaced by that call's return value, so the counters and error state build
            // up across the loop.
            clsUpdateFullBookingsResponse UpdateFullBookingsResponse = new clsUpdateFullBookingsResponse();
            UpdateFullBookingsResponse.thisError = new clsError();
            UpdateFullBookingsResponse.thisError.ErrorMessage = "";
            UpdateFullBookingsResponse.thisError.Success = 1;
            UpdateFullBookingsResponse.thisFutureBookingsSummaryResult = new ThirdPartyResponse();
            UpdateFullBookingsResponse.numChangedBookings = 0;
            UpdateFullBookingsResponse.numUnchangedBookings = 0;
            UpdateFullBookingsResponse.numSuccessfulRetrievals = 0;
            UpdateFullBookingsResponse.numFailedRetrievals = 0;

            clsOperaReservation thisOperaReservation = new clsOperaReservation();

            // Used here only for its localRecords, to format the retrieval time as a database date
            // string.
            clsDbBooking cBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);

            clsAppBase cAppBase = new clsAppBase();

            // Passed unchanged as 1 to every UpdateBooking call, together with an empty IANA time
            // zone string.
            int NextMaximumBookingsToCheck = 1;

            string ourTimeZoneIana = "";

            DateTime retrievalDate;
            retrievalDate = DateTime.Now;
            // Computed once per run. Every row touched in this run, including the failure stamps
            // in the catch blocks, therefore gets the same retrieval timestamp.
            string sqlRetrievalTime = cBooking.localRecords.DBDateTime(retrievalDate);

            DateTime UpdateStopWatchStarted;
            UpdateStopWatchStarted = DateTime.Now;

            //Write to log
            clsParameters cParameters = new clsParameters();
            cParameters.Parameters = new List<clsParameter>();
            cParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));

            int PmsProviderType = PmsProviderSettings.PmsProviderType;

            // Today's day index. It is the centre of the LookBehind/LookAhead window and is also
            // logged.
            int CurrentDayId = GetDateIndex(retrievalDate);

            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int errorType = errorType_notyetStarted();
            int veldariaSyncInstructionType = veldariaSyncInstructionType_pmsFetchBooking();
            string instructionName = "UpdateFullBookings";
            string instructionSummary = "Get Latest version of all parts of a booking";

            double UpdatedMilliseconds = 0;

            // These per-row values are declared outside the try so that the catch blocks can see
            // the row that was being processed. A DbBookingId of -1 means no row has been reached
            // yet, and in that case nothing is written back.
            int DbBookingId = -1;
            int IdResVid = -1;
            int IdResLegNo = -1;
            int IdResLegNoVid = -1;
            int FirstDayId = -1;
            int LastDayId = -1;
            DateTime DateFullUpdateFirstAttempted = DefaultDate;
            int NumFullUpdateAttempts = -1;

            clsDbBooking cDbBooking;

            int NumSyncAttempts;
            string DateSyncFirstAttempted;

            // This instance holds the query result. The order-by columns must be added before the
            // Get call for them to apply.
            cDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);

            try
            {
                // Restarts the stopwatch so that the elapsed time logged after the query measures
                // from here, not from method entry.
                UpdateStopWatchStarted = DateTime.Now;

                // Replaces the earlier parameter list. The window bounds and fraction are added
                // here so that both the request log and the response log carry them.
                cParameters = new clsParameters();
                cParameters.Parameters = new List<clsParameter>();
                cParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                cParameters.Parameters.Add(new clsParameter("PercentTimePassedSinceUpdate", PercentTimePassedSinceUpdate.ToString()));
                cParameters.Parameters.Add(new clsParameter("CurrentDayId", CurrentDayId.ToString()));
                cParameters.Parameters.Add(new clsParameter("LookBehind", LookBehind.ToString()));
                cParameters.Parameters.Add(new clsParameter("LookAhead", LookAhead.ToString()));

                targetType = targetType_pmsProvider();
                requestResponseType = requestResponseType_request();
                errorType = errorType_notyetStarted();
                instructionName = "Get Bookings to Update from Database";
                instructionSummary = "clsDbBooking.GetByPropertyIdReallyNeedsFullUpdate";
                // Logs the request before the query, with errorType still at not-yet-started.
                Log(PropertyId, (int)ProviderIdType, targetType, requestResponseType, errorType, veldariaSyncInstructionType, cParameters, instructionName, instructionSummary, UpdatedMilliseconds);

                //Some may need updating
                //Get a list from the database


                int numReallyNeedUpdating = 0;

                int successError = 0;
                string thisErrorMessage = "";

                try
                {
                    // Rows are sorted by NeedsFullUpdate first and then by
                    // DateFullUpdateLastAttempted. This ordering decides which bookings are
                    // reached first when the loop ends early.
                    cDbBooking.AddOrderByColumns("NeedsFullUpdate", false);
                    cDbBooking.AddOrderByColumns("DateFullUpdateLastAttempted");
                    // The strict query takes only the day range. The other query also receives
                    // PercentTimePassedSinceUpdate (0.4), so the two modes can select different
                    // rows.
                    if (StrictUpdate)
                    {
                        numReallyNeedUpdating = cDbBooking.GetByPropertyIdFirstDayIdRangeNeedsFullUpdate(PropertyId, CurrentDayId - LookBehind, CurrentDayId + LookAhead);
                    }
                    else
                    {
                        numReallyNeedUpdating = cDbBooking.GetByPropertyIdReallyNeedsFullUpdate(PropertyId, PercentTimePassedSinceUpdate, CurrentDayId - LookBehind, CurrentDayId + LookAhead);
                    }
                    // Success is recorded only after the query returns. The message then holds the
                    // row count, for example "12 returned.".
                    successError = 1;
                    thisErrorMessage = numReallyNeedUpdating.ToString() + " returned.";
                }
                catch (Exception e1)
                {
                    // A query failure is handled here rather than by the outer catch.
                    // numReallyNeedUpdating stays 0, so the loop runs zero times, and the response
                    // keeps its initial values while the failure appears only in the log.
                    successError = 0;
                    thisErrorMessage = GetGeneralUsefulErrorData(e1);
                }


                requestResponseType = requestResponseType_response();
                if (successError < 1)
                    errorType = errorType_failure();
                else
                    errorType = errorType_noError();

                // Appended to the same parameter list, so the response log carries both the window
                // parameters and the row count.
                cParameters.Parameters.Add(new clsParameter("numDbBooking", numReallyNeedUpdating.ToString()));

                DateTime DBGetTime;
                DBGetTime = DateTime.Now;
                // Time from the restarted stopwatch up to just after the query returned.
                UpdatedMilliseconds = DBGetTime.Subtract(UpdateStopWatchStarted).TotalMilliseconds;
                // PmsProviderType is the same integer that ProviderIdType was cast from, so this
                // log identifies the provider the same way as the request log.
                Log(PropertyId, PmsProviderType, targetType, requestResponseType, errorType, veldariaSyncInstructionType, cParameters, instructionName, thisErrorMessage, UpdatedMilliseconds);


                // Rows are read by index 0 to n-1 through the my_ accessors of the instance that
                // ran the query.
                for (int i = 0; i < numReallyNeedUpdating; i++)
                {
                    int IdSourceDb = cDbBooking.my_IdNoSource(i);
                    DbBookingId = cDbBooking.my_DbBookingId(i);
                    IdResVid = cDbBooking.my_IdResVid(i);

                    // Takes the same my_IdResVid value as IdResVid.
                    IdResLegNoVid = cDbBooking.my_IdResVid(i);
                    IdResLegNo = cDbBooking.my_IdLegNumber(i);
                    FirstDayId = cDbBooking.my_FirstDayId(i);
                    LastDayId = cDbBooking.my_LastDayId(i);
                    // An empty or unparseable stored date falls back to DefaultDate. The catch
                    // blocks treat that value as "never attempted" and stamp a first-attempt date.
                    DateFullUpdateFirstAttempted = GetDateTimeFromString(cDbBooking.my_DateFullUpdateFirstAttempted(i), DefaultDate);

                    NumFullUpdateAttempts = cDbBooking.my_NumFullUpdateAttempts(i);

                    string ExtendedBookingXml = cDbBooking.my_ExtendedBookingXml(i);

                    // SortXmlStart is applied to the summary and original XML. The extended
                    // booking XML above is passed as stored.
                    string FullSummaryXml = SortXmlStart(cDbBooking.my_FullSummaryXml(i));
                    string OriginalXml = SortXmlStart(cDbBooking.my_OriginalXml(i));

                    NumSyncAttempts = cDbBooking.my_NumSyncAttempts(i);
                    DateSyncFirstAttempted = cDbBooking.my_DateSyncFirstAttempted(i);

                    // The shared response goes in and comes back out, replacing the local
                    // variable. The row index, row identifiers, stored XML and attempt counters
                    // are all passed so that UpdateBooking can work on this one booking.
                    UpdateFullBookingsResponse = UpdateBooking(InternetSettings, PropertyAuthentication, PmsProviderSettings,
                    PropertyId, UseGuestUpdates, UseGuestConcept,
                    i, IdSourceDb, DbBookingId, IdResVid, IdResLegNoVid, IdResLegNo, FirstDayId, LastDayId, DateFullUpdateFirstAttempted, NumFullUpdateAttempts,
                    ExtendedBookingXml, FullSummaryXml, OriginalXml, NumSyncAttempts,
                    DateSyncFirstAttempted,
                    sqlRetrievalTime, UpdateFullBookingsResponse, NextMaximumBookingsToCheck, ourTimeZoneIana);

                    // A bad-gateway or authentication-required message ends the whole run at once.
                    // Rows after this one are not attempted this run, and the response is returned
                    // exactly as UpdateBooking left it.
                    if (UpdateFullBookingsResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText) || UpdateFullBookingsResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))
                    {
                        return UpdateFullBookingsResponse;

                    }

                }
            }
            catch (WebException e1)
            {

                // Reached from anything in the outer try, including an UpdateBooking call that
                // throws. DbBookingId still holds the last row read, so that row is the one marked
                // below.
                string exceptionError = displayError(e1);
                errorType = errorType_exception();
                Log(PropertyId, (int)ProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, veldariaSyncInstructionType, cParameters, e1.Message, exceptionError, 0);

                // Only runs when a row was reached. The booking is flagged for another full
                // update, and the attempt count goes up by one; for example, 2 stored attempts
                // become 3. The error text is saved as the last attempt result.
                if (DbBookingId > 0)
                {
                    // A fresh instance is used so that the attribute changes are not mixed with
                    // the query result held in the old instance. SetAttribute is called first,
                    // AddAttributeToSet follows for the other columns, and Save writes them.
                    cDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
                    cDbBooking.SetAttribute(DbBookingId, "NeedsFullUpdate", "1");
                    cDbBooking.AddAttributeToSet(DbBookingId, "DateFullUpdateLastAttempted", sqlRetrievalTime);
                    cDbBooking.AddAttributeToSet(DbBookingId, "NumFullUpdateAttempts", (NumFullUpdateAttempts + 1).ToString());
                    cDbBooking.AddAttributeToSet(DbBookingId, "LastFullUpdateAttemptResult", exceptionError);
                    // The first-attempt date is stamped only when the stored value is within one
                    // hour after DefaultDate, which covers the default left by a missing or
                    // unparseable date.
                    if (DateFullUpdateFirstAttempted < DefaultDate.AddHours(1)) cDbBooking.AddAttributeToSet(DbBookingId, "DateFullUpdateFirstAttempted", sqlRetrievalTime);

                    cDbBooking.Save();
                }

                // Marks the run as failed. Counters already added by earlier UpdateBooking calls
                // are kept in the returned object.
                UpdateFullBookingsResponse.thisError.Success = 0;
                UpdateFullBookingsResponse.thisError.ErrorMessage = exceptionError;
                return UpdateFullBookingsResponse;

            }
            catch (Exception e2)
            {
                // Handles any other exception the same way as the WebException branch, but builds
                // the error text with GetGeneralUsefulErrorData instead of displayError.
                string exceptionError = GetGeneralUsefulErrorData(e2);
                errorType = errorType_exception();
                Log(PropertyId, (int)ProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, veldariaSyncInstructionType, cParameters, e2.Message, exceptionError, 0);

                if (DbBookingId > 0)
                {
                    cDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
                    cDbBooking.SetAttribute(DbBookingId, "NeedsFullUpdate", "1");
                    cDbBooking.AddAttributeToSet(DbBookingId, "DateFullUpdateLastAttempted", sqlRetrievalTime);
                    cDbBooking.AddAttributeToSet(DbBookingId, "NumFullUpdateAttempts", (NumFullUpdateAttempts + 1).ToString());
                    cDbBooking.AddAttributeToSet(DbBookingId, "LastFullUpdateAttemptResult", exceptionError);
                    if (DateFullUpdateFirstAttempted < DefaultDate.AddHours(1)) cDbBooking.AddAttributeToSet(DbBookingId, "DateFullUpdateFirstAttempted", sqlRetrievalTime);

                    cDbBooking.Save();
                }

                UpdateFullBookingsResponse.thisError.Success = 0;
                UpdateFullBookingsResponse.thisError.ErrorMessage = exceptionError;
                return UpdateFullBookingsResponse;
            }
            // Reached when every row was processed or no rows were returned. The response is the
            // one from the last UpdateBooking call, or the initial one.
            return UpdateFullBookingsResponse;
        }


        /// <summary>
        /// Uploads every booking of the property that needs sync. It loads the property, takes its
        /// authentication and provider type from the first row, and calls PostBooking for each
        /// pending booking. Each booking is counted as sent or not sent from the value PostBooking
        /// returns. The PmsProviderSettings passed in by the caller are forwarded unchanged to each
        /// PostBooking call.
        /// </summary>
        public clsPostBookingsResponse PostBookings(int PropertyId, clsInternetSettings InternetSettings, clsPmsProviderSettings PmsProviderSettings)
        {
            clsPostBookingsResponse PostBookingsResponse = new clsPostBookingsResponse();
            PostBookingsResponse.thisError = new clsError();
            PostBookingsResponse.thisError.ErrorMessage = "";
            PostBookingsResponse.thisError.Success = 1;
            PostBookingsResponse.thisFutureBookingsSummaryResult = new ThirdPartyResponse();
            PostBookingsResponse.numBookingsNeedingToBeSent = 0;
            PostBookingsResponse.numBookingsSuccessfullySent = 0;
            PostBookingsResponse.numBookingsUnsuccessfullySent = 0;

            clsDbBooking cDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
            clsProperty cProperty = new clsProperty(thisDbType, localRecords.dbConnection);

            DateTime DBUpdateTime;
            DBUpdateTime = DateTime.Now;

            string sqlRetrievalTime = localRecords.DBDateTime(DBUpdateTime);

            DateTime now;
            now = DateTime.Now;
            string sqlUpdateTime = cDbBooking.localRecords.DBDateTime(now);


            DateTime updateStarted;
            DateTime updateFinished;
            double updateMilliseconds = 0;

            updateStarted = DateTime.Now;
            updateFinished = DateTime.Now;

            //Write to log
            clsParameters cParameters = new clsParameters();
            cParameters.Parameters = new List<clsParameter>();
            cParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));

            // Kept as the enum type here and cast to int at each Log call.
            veldariaSyncInstructionType veldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.pmsSetBooking;
            string instructionName = "PostBookings";
            string instructionSummary = "Uploading a Booking";
            int errorType = errorType_noError();

            int DbBookingId = -1;

            string exceptionError = "";

            // Holds the default value until the property has loaded, so an exception thrown before
            // that point logs the default provider type.
            pmsProviderIdType ProviderIdType = default(pmsProviderIdType);
            try
            {
                int numDbBookings = cProperty.GetByPropertyIdWithProviders(PropertyId);
                // With no matching property, the method returns a failure response immediately and
                // nothing is logged.
                if (numDbBookings == 0)
                {
                    PostBookingsResponse.thisError.ErrorMessage = "PropertyId: " + PropertyId.ToString() + " not found, error";
                    PostBookingsResponse.thisError.Success = 0;
                    return PostBookingsResponse;
                }


                // Only the first property row is used, for both the authentication and the
                // provider type.
                thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication = cProperty.my_PropertyAuthentication(0);
                ProviderIdType = (pmsProviderIdType)cProperty.my_PmsProvider_PmsProviderType(0);

                // The row count is also reported as the number of bookings needing to be sent.
                // Rows are then read by index from the same instance.
                int numUnsynced = cDbBooking.GetByPropertyIdNeedsSync(PropertyId, 1);
                PostBookingsResponse.numBookingsNeedingToBeSent = numUnsynced;
                for (int i = 0; i < numUnsynced; i++)
                {
                    DbBookingId = cDbBooking.my_DbBookingId(i);
                    int IdNoSource = cDbBooking.my_IdNoSource(i);
                    int IdResVid = cDbBooking.my_IdResVid(i);
                    string DateSyncFirstAttempted = cDbBooking.my_DateSyncFirstAttempted(i);
                    int NumSyncAttempts = cDbBooking.my_NumSyncAttempts(i);

                    string ExtendedBookingXml = cDbBooking.my_ExtendedBookingXml(i);

                    // PostBooking logs and saves its own result for this booking. An exception it
                    // does not catch, such as one from its database save, ends this loop and is
                    // handled by the catches below.
                    int result = PostBooking(PropertyId, InternetSettings, PmsProviderSettings, PropertyAuthentication, DbBookingId, IdNoSource, IdResVid, ExtendedBookingXml, ProviderIdType, NumSyncAttempts, DateSyncFirstAttempted);
                    // PostBooking returns the no-error code only when the upload reported Success
                    // exactly 1. Every other outcome counts as unsuccessful.
                    if (result == errorType_noError()) PostBookingsResponse.numBookingsSuccessfullySent += 1;
                    else PostBookingsResponse.numBookingsUnsuccessfullySent += 1;
                }
            }
            catch (WebException e1)
            {
                // The send counters keep the tallies for bookings processed before the exception.
                // The log entry uses the request response type and the total elapsed time.
                exceptionError = displayError(e1);

                updateFinished = DateTime.Now;
                updateMilliseconds = updateFinished.Subtract(updateStarted).TotalMilliseconds;

                errorType = errorType_exception();
                Log(PropertyId, (int)ProviderIdType, targetType_pmsProvider(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, e1.Message, exceptionError, updateMilliseconds);

                PostBookingsResponse.thisError.Success = 0;
                PostBookingsResponse.thisError.ErrorMessage = exceptionError;
                return PostBookingsResponse;

            }

            catch (Exception e2)
            {
                // Same handling as the WebException branch, with the error text built by
                // GetGeneralUsefulErrorData.
                exceptionError = GetGeneralUsefulErrorData(e2);

                updateFinished = DateTime.Now;
                updateMilliseconds = updateFinished.Subtract(updateStarted).TotalMilliseconds;

                errorType = errorType_exception();
                Log(PropertyId, (int)ProviderIdType, targetType_pmsProvider(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, e2.Message, exceptionError, updateMilliseconds);

                PostBookingsResponse.thisError.Success = 0;
                PostBookingsResponse.thisError.ErrorMessage = exceptionError;
                return PostBookingsResponse;
            }
            return PostBookingsResponse;
        }

        /// <summary>
        /// Uploads one booking and records the attempt on its database row. Empty XML is not sent
        /// and is recorded as "Blank Summary". Otherwise the XML is parsed and sent with
        /// SetBookingsOnServerFromPms, using the ThirdPartyAuthentication member. After that,
        /// request and response logs are written, and the sync columns are updated. The method
        /// returns the no-error code only when Success was exactly 1, and the failure code in every
        /// other case.
        /// </summary>
        public int PostBooking(int PropertyId, clsInternetSettings InternetSettings, clsPmsProviderSettings PmsProviderSettings, thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, 
            int DbBookingId, int IdNoSource, int IdResVid, string ExtendedBookingXml, 
            pmsProviderIdType PmsProviderIdType, int NumSyncAttempts, string DateSyncFirstAttempted)
        {
            clsParameters cParameters = new clsParameters();
            cParameters.Parameters = new List<clsParameter>();
            // The property authentication is serialised to JSON and logged along with the full
            // booking XML and the identifiers.
            string json = JsonConvert.SerializeObject(PropertyAuthentication);
            cParameters.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));
            cParameters.Parameters.Add(new clsParameter("IdNoSource", IdNoSource.ToString()));
            cParameters.Parameters.Add(new clsParameter("IdResVid", IdResVid.ToString()));
            cParameters.Parameters.Add(new clsParameter("PropertyAuthentication", json));
            cParameters.Parameters.Add(new clsParameter("PmsBooking", ExtendedBookingXml));

            veldariaSyncInstructionType veldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.pmsSetBooking;
            int errorType = errorType_notyetStarted();
            string instructionName = "Uploading a Booking";
            string instructionSummary = "SetBookingsOnServerFromPms";
            Log(PropertyId, (int)PmsProviderIdType, targetType_veldariaServer(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, instructionName, 0);

            DateTime started;
            DateTime finished;
            double elapsedMilliseconds;

            started = DateTime.Now;
            finished = DateTime.Now;
            elapsedMilliseconds = 0;

            // Formatted once from the start time. It is used for both the first-attempt and
            // last-attempt stamps of this call.
            string sqlAttemptTime = localRecords.DBDateTime(started);

            // Created up front so that the catch blocks and the blank branch can inspect thisError
            // even when the send call never returned.
            clsSetBookingsResponse clsSetBookingsResponse = new clsSetBookingsResponse();

            string request = "";
            string response = "";

            // Ends up as the server's Success value after a completed call, -1 after an exception,
            // or -2 for blank XML. Only 1 marks the booking as synced.
            int success = 0;

            if (ExtendedBookingXml != "")
            {
                try
                {
                    PmsAbstract.clsPmsBooking thisPmsBooking = PmsAbstractclsPmsBookingFromXml(ExtendedBookingXml);

                    clsSetBookingsResponse = SetBookingsOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, InternetSettings, PmsProviderSettings, thisPmsBooking);

                    // The logged request text prefers RawRequest and falls back to ErrorMessage.
                    // If neither is set, it stays empty.
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    response = clsSetBookingsResponse.thisError.RawResponse;
                    success = clsSetBookingsResponse.thisError.Success;
                    // Any Success below 1 is logged as a failure. The database step below, though,
                    // treats only exactly 1 as synced.
                    if (success < 1) errorType = errorType_failure();
                    else errorType = errorType_noError();
                }
                catch (WebException e1)
                {
                    errorType = errorType_exception();
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    // The displayError text becomes the response. It is logged here, logged again
                    // by the final key-provider logs, and stored as LastSyncAttemptResult.
                    response = displayError(e1);
                    finished = DateTime.Now;
                    elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                    // This immediate log uses the PMS-provider target. The closing pair of logs
                    // below repeats the response under the key-provider target.
                    Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                    // -1 keeps the booking pending in the database step below.
                    success = -1;
                }
                catch (Exception e2)
                {
                    errorType = errorType_exception();
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    response = GetGeneralUsefulErrorData(e2);


                    finished = DateTime.Now;
                    elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                    Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                    success = -1;
                }
            }
            else
            {
                // No server call is made. The fixed text "Blank Summary" becomes both the logged
                // response and the stored last attempt result.
                response = "Blank Summary";
                errorType = errorType_exception();
                if (clsSetBookingsResponse.thisError != null)
                {
                    if (clsSetBookingsResponse.thisError.RawRequest != null)
                        request = clsSetBookingsResponse.thisError.RawRequest;
                    else
                    {
                        if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                    }
                }

                finished = DateTime.Now;
                elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                // -2 marks the blank case apart from exceptions (-1). Both leave NeedsSync at 1.
                success = -2;
            }

            // The final timing covers the whole attempt, from the first log to here.
            finished = DateTime.Now;

            elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
            // Every path ends with this request/response pair logged under the key-provider
            // target, using the same errorType and elapsed time.
            Log(PropertyId, (int)PmsProviderIdType, targetType_keyProvider(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, request, elapsedMilliseconds);
            Log(PropertyId, (int)PmsProviderIdType, targetType_keyProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);


            // A fresh instance records the attempt. SetAttribute is called first,
            // AddAttributeToSet adds the rest, and Save writes them in one step.
            clsDbBooking cDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
            // The attempt count goes up on every call, whatever the outcome; for example, 4
            // becomes 5.
            cDbBooking.SetAttribute(DbBookingId, "NumSyncAttempts", (NumSyncAttempts + 1).ToString());
            cDbBooking.AddAttributeToSet(DbBookingId, "LastSyncAttemptResult", response);
            // The first-attempt date is written only while the stored value is an empty string.
            // Later attempts leave it unchanged.
            if (DateSyncFirstAttempted == "") cDbBooking.AddAttributeToSet(DbBookingId, "DateSyncFirstAttempted", sqlAttemptTime);
            cDbBooking.AddAttributeToSet(DbBookingId, "DateSyncLastAttempted", sqlAttemptTime);
            // Only Success exactly 1 clears NeedsSync and sets the complete status. Every other
            // value, including -1, -2 and values above 1, keeps NeedsSync at 1 and sets the error
            // status.
            if (success == 1)
            {
                cDbBooking.AddAttributeToSet(DbBookingId, "NeedsSync", "0");
                cDbBooking.AddAttributeToSet(DbBookingId, "VeldariaSyncStatus", veldariaSyncStatusType_complete().ToString());
                // errorType is reassigned here, so callers only ever see the no-error or failure
                // code, never the exception code set earlier.
                errorType = errorType_noError();
            }
            else
            {
                cDbBooking.AddAttributeToSet(DbBookingId, "NeedsSync", "1");
                cDbBooking.AddAttributeToSet(DbBookingId, "VeldariaSyncStatus", veldariaSyncStatusType_error().ToString());
                errorType = errorType_failure();
            }
            cDbBooking.Save();

            return errorType;
        }

        /// <summary>
        /// Same steps as PostBooking for a booking stub. It logs under the pmsSetBookingStub
        /// instruction and sends with SetBookingStubsOnServerFromPms. It writes nothing to the
        /// booking row. Because errorType is not reassigned at the end, the return value can be the
        /// no-error, failure or exception code.
        /// </summary>
        public int PostBookingStub(int PropertyId, clsInternetSettings InternetSettings, clsPmsProviderSettings PmsProviderSettings, thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, 
            int DbBookingId, int IdNoSource, int IdResVid, string ExtendedBookingStubXml, 
            pmsProviderIdType PmsProviderIdType, int NumSyncAttempts, string DateSyncFirstAttempted)
        {
            clsParameters cParameters = new clsParameters();
            cParameters.Parameters = new List<clsParameter>();
            string json = JsonConvert.SerializeObject(PropertyAuthentication);
            cParameters.Parameters.Add(new clsParameter("DbBookingId", DbBookingId.ToString()));
            cParameters.Parameters.Add(new clsParameter("IdNoSource", IdNoSource.ToString()));
            cParameters.Parameters.Add(new clsParameter("IdResVid", IdResVid.ToString()));
            cParameters.Parameters.Add(new clsParameter("PropertyAuthentication", json));
            // The stub XML is logged under its own parameter name, so stub uploads can be told
            // apart from full bookings in the log.
            cParameters.Parameters.Add(new clsParameter("PmsBookingStub", ExtendedBookingStubXml));

            veldariaSyncInstructionType veldariaSyncInstructionType = clsAppBase.veldariaSyncInstructionType.pmsSetBookingStub;
            int errorType = errorType_notyetStarted();
            string instructionName = "Uploading a BookingStub";
            string instructionSummary = "SetBookingStubsOnServerFromPms";
            Log(PropertyId, (int)PmsProviderIdType, targetType_veldariaServer(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, instructionName, 0);

            DateTime started;
            DateTime finished;
            double elapsedMilliseconds;

            started = DateTime.Now;
            finished = DateTime.Now;
            elapsedMilliseconds = 0;

            // Formatted like PostBooking's attempt time, although nothing in this method stores
            // it.
            string sqlAttemptTime = localRecords.DBDateTime(started);

            clsSetBookingsResponse clsSetBookingsResponse = new clsSetBookingsResponse();

            string request = "";
            string response = "";

            int success = 0;

            // Empty stub XML skips the upload and is logged as "Blank Summary" with the exception
            // error type.
            if (ExtendedBookingStubXml != "")
            {
                try
                {
                    // The stub XML is parsed with the same parser as a full booking and produces a
                    // clsPmsBooking.
                    PmsAbstract.clsPmsBooking thisPmsBooking = PmsAbstractclsPmsBookingFromXml(ExtendedBookingStubXml);

                    clsSetBookingsResponse = SetBookingStubsOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, InternetSettings, PmsProviderSettings, thisPmsBooking);

                    // Same request-text rule as PostBooking: RawRequest if set, otherwise
                    // ErrorMessage, otherwise empty.
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    response = clsSetBookingsResponse.thisError.RawResponse;
                    success = clsSetBookingsResponse.thisError.Success;
                    // Success below 1 becomes the failure code and anything else becomes the
                    // no-error code. That code is returned unchanged at the end.
                    if (success < 1) errorType = errorType_failure();
                    else errorType = errorType_noError();
                }
                catch (WebException e1)
                {
                    errorType = errorType_exception();
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    response = displayError(e1);
                    finished = DateTime.Now;
                    elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                    Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                    // -1 records the exception. Since nothing is saved here, success only feeds
                    // the logs.
                    success = -1;
                }
                catch (Exception e2)
                {
                    errorType = errorType_exception();
                    if (clsSetBookingsResponse.thisError != null)
                    {
                        if (clsSetBookingsResponse.thisError.RawRequest != null)
                            request = clsSetBookingsResponse.thisError.RawRequest;
                        else
                        {
                            if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                        }
                    }
                    response = GetGeneralUsefulErrorData(e2);


                    finished = DateTime.Now;
                    elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                    Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                    success = -1;
                }
            }
            else
            {
                response = "Blank Summary";
                errorType = errorType_exception();
                if (clsSetBookingsResponse.thisError != null)
                {
                    if (clsSetBookingsResponse.thisError.RawRequest != null) request = clsSetBookingsResponse.thisError.RawRequest;
                    else
                    {
                        if (clsSetBookingsResponse.thisError.ErrorMessage != null) request = clsSetBookingsResponse.thisError.ErrorMessage;
                    }
                }

                finished = DateTime.Now;
                elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
                Log(PropertyId, (int)PmsProviderIdType, targetType_pmsProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);
                // -2 marks the blank stub. The method still returns the exception code set above.
                success = -2;
            }

            finished = DateTime.Now;

            elapsedMilliseconds = finished.Subtract(started).TotalMilliseconds;
            // Like PostBooking, every path ends with a request/response pair logged under the
            // key-provider target.
            Log(PropertyId, (int)PmsProviderIdType, targetType_keyProvider(), requestResponseType_request(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, request, elapsedMilliseconds);
            Log(PropertyId, (int)PmsProviderIdType, targetType_keyProvider(), requestResponseType_response(), errorType, (int)veldariaSyncInstructionType, cParameters, instructionSummary, response, elapsedMilliseconds);

            // Unlike PostBooking, errorType is returned as the upload left it, so the caller must
            // handle the exception code as well as no-error and failure.
            return errorType;
        }

        #endregion

        #endregion
    }
}

/*
 * Runs a just-in-time booking sync over each property row returned by GetAllWithProviders, exports
 * the application log to CSV, and holds private helpers that read room lists and availability from
 * PMS back ends. PerformJITSync calls BookingSync for each row whose CanBookingsSync flag is 1.
 * For each of those rows it writes a start log row and then request and after-action rows, with
 * counts from the three sub-responses added as parameters. It returns the number of properties
 * synced, or -1 as soon as an error message contains either of two error texts. ExportAppLog reads
 * the newest log rows and writes one CSV line per row, sending a row that fails to a companion
 * error file. The RoonSoft helpers call CheckNorRWDatFile first and query clsAccessZenletra only
 * when it returns false; otherwise they return a failed response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Activation;

using AppBase;
using AppBase.VeldariaSync;

using BelsaRel;

using ProAccessSpaceInterface;
using CMSInterface;
using PmsAbstract;

namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {
        /// <summary>
        /// Returns the number of properties synchronized
        /// </summary>
        /// <returns></returns>
        public int PerformJITSync()
        {
            // Only rows whose CanBookingsSync flag is 1 and that do not hit the stop condition add
            // to this count; rows skipped by the flag add nothing.
            int iReturn = 0; //returns the number of properces processed
            // Passed unchanged as the last argument of every BookingSync call in the loop.
            bool copyToZENLETRA = true;

            // This second instance, on the same database type and connection string, runs each
            // sync and writes the per-property log rows; the outer catch blocks log through the
            // current instance instead.
            clsAccessVeldaria thisVeldaria = new clsAccessVeldaria(thisDbType, thisConnectionString);
            clsAppBase thisAppBase = new clsAppBase();

            DateTime dtStartDateTime = DateTime.Now;
            DateTime dtFinishDateTime = DateTime.Now;

            clsAppLog thisLog = new clsAppLog(thisDbType, thisConnectionString);
            int numRecords = thisLog.UpdatedTrimLogSize();

            clsInternetSettings thisInternetSettings = new clsInternetSettings(thisDbType, thisConnectionString);
            int loadSettingsResult = thisInternetSettings.LoadSettings();

            AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication sentThirdPartyAuthentication = thisAppBase.ThirdPartyAuthentication;
            // Every log row written by this method uses the Sync instruction type.
            clsAppBase.veldariaSyncInstructionType instructionType = clsAppBase.veldariaSyncInstructionType.Sync;
            // Starts as "PerformJITSync" so an exception raised before any sync starts is logged
            // under that name; it becomes "BookingSync" at the first sync and is not switched
            // back.
            string errorMethodName = "PerformJITSync";
            // Starts as not-yet-started and is carried from one property to the next; it is
            // overwritten only when a response has an error object or an exception is caught.
            int errorTypeId = thisAppBase.errorType_notyetStarted();
            // propertyId and PmsProviderType are declared outside the try so the outer catch
            // blocks can log the property being processed when an exception escaped.
            int propertyId = 0;
            clsAppBase.pmsProviderIdType KeyProviderType = clsAppBase.pmsProviderIdType.none;
            clsAppBase.pmsProviderIdType PmsProviderType = clsAppBase.pmsProviderIdType.none;

            // Replaced for each synced property; this first instance is what the outer catch logs
            // if no property reached that step.
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();
            string prevRequestString = "";
            int SyncSuccessIndc = 1;
            string DbResponse = "";
            string DateWhen = "";
            // Latches true on the first matching error message; once the current property's log
            // rows are written, the method returns -1.
            bool LogSyncErrs = false;



            try
            {
                
                //step 1: get all of the access space properties with pms providers
                clsProperty thisProperty = new clsProperty(thisDbType, thisConnectionString);
                // GetAllWithProviders loads rows into thisProperty and returns their count; each
                // my_ accessor reads row i, so i must stay below dtN.
                int dtN = thisProperty.GetAllWithProviders();
                for (int i = 0; i < dtN; i++)
                {


                    
                    // propertyId is assigned before the flag check, so an exception in a later row
                    // is logged against that row's id.
                    propertyId = thisProperty.my_PropertyId(i);
                    AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(i);
                    clsKeyProviderSettings KeyProviderSettings = thisProperty.my_KeyProviderSettings(i);
                    clsPmsProviderSettings PmsProviderSettings = thisProperty.my_PmsProviderSettings(i);
                    int KeyProviderId = thisProperty.my_KeyProviderId(i);
                    int PmsProviderId = thisProperty.my_PmsProviderId(i);
                    KeyProviderType = (clsAppBase.pmsProviderIdType)thisProperty.my_KeyProviderType(i);
                    PmsProviderType = (clsAppBase.pmsProviderIdType)thisProperty.my_PmsProviderType(i);
                    int PmsProvider_BookingsSyncLookBehind = thisProperty.my_PmsProvider_BookingsSyncLookBehind(i);
                    int PmsProvider_BookingsSyncLookAhead = thisProperty.my_PmsProvider_BookingsSyncLookAhead(i);
                    int PmsProvider_CanBookingsSync = thisProperty.my_PmsProvider_CanBookingsSync(i);
                    int PmsProvider_MinDurationBetweenBookingsSync = thisProperty.my_PmsProvider_MinDurationBetweenBookingsSync(i);
                    int PmsProvider_OverrideNeedBookingsSync = thisProperty.my_PmsProvider_OverrideNeedBookingsSync(i);
                    string PmsProvider_DateTimeFirstBookingsSync = thisProperty.my_PmsProvider_DateTimeFirstBookingsSync(i);
                    string PmsProvider_DateTimeLastBookingsSync = thisProperty.my_PmsProvider_DateTimeLastBookingsSync(i);
                    string PmsProvider_DateTimeLastFailedBookingsSync = thisProperty.my_PmsProvider_DateTimeLastFailedBookingsSync(i);
                    string PmsProvider_LastFailedBookingsSyncErrorMessage = thisProperty.my_PmsProvider_LastFailedBookingsSyncErrorMessage(i);
                    
                    DateTime lastSync = GetDateTimeFromString(PmsProvider_DateTimeLastBookingsSync, thisAppBase.thisCompareDate);
                    
                    //step 2: check if this property needs to be checked
                    //2.1 Get the available days for pressing
                    if (PmsProvider_CanBookingsSync == 1)
                    {
                        //2.1.1 syncronize the pms provider with this pms provider - ONLY ONE PROVIDER CAN SYNCRONIZE AT ANY ONE MOMENT



                        //build the parameters for logging
                        DateTime startAvailDate = DateTime.Now;
                        DateWhen = localRecords.DBDateTime(startAvailDate);
                        int numDays = 3; // possibly only needed for Opera - this was following the same as the SendAvailability
                                         //to keep consistency


                        //getting todays date (starting at 12 midday) on the correct date for fetching bookings (busines day which go 12 midday to 12 midday)
                        int RefDate = thisAppBase.GetDateIndex(startAvailDate);
                        int referenceDate = RefDate;
                        // Hour > 12 is true only from 13:00 onward. At 14:30 the reference date
                        // moves back one index and the window widens from 3 to 4 days; at 12:45 it
                        // stays at RefDate with 3 days.
                        if (startAvailDate.Hour > 12)
                        {
                            referenceDate = RefDate - 1;
                            numDays = 4;
                        }

                        //build the parameters for this sync message
                        thisParameters = new clsParameters();
                        thisParameters.Parameters = new List<clsParameter>();

                        thisParameters.Parameters.Add(new clsParameter("PropertyId", propertyId.ToString()));
                        thisParameters.Parameters.Add(new clsParameter("RefDate", referenceDate.ToString()));
                        thisParameters.Parameters.Add(new clsParameter("NumDays", numDays.ToString()));

                        //log the start of the process
                        errorMethodName = "BookingSync";
                        // The start row has a zero duration and carries only PropertyId, RefDate
                        // and NumDays, because the counts are added after the sync returns.
                        thisVeldaria.Log(propertyId, (int)PmsProviderType, thisVeldaria.targetType_database(), thisVeldaria.requestResponseType_beforeAction(), errorTypeId, (int)instructionType, thisParameters, errorMethodName, "Start of Process", 0);





                        //perform the sync
                        clsBookingSyncResponse response = new clsBookingSyncResponse();
                        // Reset before each call so it never carries the previous property's value
                        // into this one.
                        SyncSuccessIndc = 0;

                        try
                        {
                            response = thisVeldaria.BookingSync(propertyId, referenceDate, numDays, copyToZENLETRA);

                            if (response != null)
                            {
                                // The error type is decided only when the response has an error
                                // object: a Success value below 1, such as 0, maps to failure, and
                                // 1 or more maps to no error.
                                if ((object)response.thisError != null)
                                {
                                    SyncSuccessIndc = response.thisError.Success;
                                    if (SyncSuccessIndc < 1)
                                        errorTypeId = errorType_failure();
                                    else
                                        errorTypeId = errorType_noError();

                                    if ((object)response.thisError != null)
                                    {
                                        // RawRequest is preferred for the request log row and
                                        // ErrorMessage is the fallback; if both are null,
                                        // prevRequestString keeps the value from an earlier
                                        // property.
                                        if ((object)(response.thisError.RawRequest) != null)
                                            prevRequestString = response.thisError.RawRequest;
                                        else
                                        {
                                            if ((object)(response.thisError.ErrorMessage) != null)
                                                prevRequestString = response.thisError.ErrorMessage;
                                        }

                                        // Either error text anywhere in the message sets the stop
                                        // flag; the non-null test comes first because calling
                                        // Contains on null would throw.
                                        if ((object)(response.thisError.ErrorMessage) != null && (response.thisError.ErrorMessage.Contains(BadGatewayErrorText) || response.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText)))
                                        {
                                            //detected that ZENLETRA has stopped us but not by proper message
                                            LogSyncErrs = true;
                                        }
                                    }

                                    // Becomes the message of the after-action row below and can be
                                    // null.
                                    DbResponse = response.thisError.ErrorMessage;


                                    // Each non-null sub-response adds its counts as named
                                    // parameters, so only the completion rows carry them; a part
                                    // is missing only when the returned response has it set to
                                    // null.
                                    if (response.thisSyncFutureBookingSummaryResponse != null)
                                    {
                                        thisParameters.Parameters.Add(new clsParameter("FutureBookingSummary.numNewBookings", response.thisSyncFutureBookingSummaryResponse.numNewBookings.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("FutureBookingSummary.numChangedBookings", response.thisSyncFutureBookingSummaryResponse.numChangedBookings.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("FutureBookingSummary.numUnchangedBookings", response.thisSyncFutureBookingSummaryResponse.numUnchangedBookings.ToString()));

                                    }
                                    if (response.thisUpdateFullBookingsResponse != null)
                                    {
                                        thisParameters.Parameters.Add(new clsParameter("UpdateFullBookings.numChangedBookings", response.thisUpdateFullBookingsResponse.numChangedBookings.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("UpdateFullBookings.numUnchangedBookings", response.thisUpdateFullBookingsResponse.numUnchangedBookings.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("UpdateFullBookings.numFailedRetrievals", response.thisUpdateFullBookingsResponse.numFailedRetrievals.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("UpdateFullBookings.numSuccessfulRetrievals", response.thisUpdateFullBookingsResponse.numSuccessfulRetrievals.ToString()));
                                    }
                                    if (response.thisPostBookingsResponse != null)
                                    {
                                        thisParameters.Parameters.Add(new clsParameter("PostBookings.numBookingsNeedingToBeSent", response.thisPostBookingsResponse.numBookingsNeedingToBeSent.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("PostBookings.numBookingsSuccessfullySent", response.thisPostBookingsResponse.numBookingsSuccessfullySent.ToString()));
                                        thisParameters.Parameters.Add(new clsParameter("PostBookings.numBookingsUnsuccessfullySent", response.thisPostBookingsResponse.numBookingsUnsuccessfullySent.ToString()));
                                    }
                                }


                            }
                        }
                        catch (WebException thisWebEx)
                        {
                            errorTypeId = errorType_exception();
                            if ((object)response.thisError != null)
                            {
                                if ((object)(response.thisError.RawRequest) != null)
                                    prevRequestString = response.thisError.RawRequest;
                                else
                                {
                                    if ((object)(response.thisError.ErrorMessage) != null)
                                        prevRequestString = response.thisError.ErrorMessage;
                                }
                            }
                            // This exception text replaces DbResponse and is logged both here and
                            // in the after-action completion row below; the loop then continues
                            // with the next property.
                            DbResponse = thisAppBase.displayError(thisWebEx);

                            thisVeldaria.Log(
                                    propertyId,
                                    (int)PmsProviderType,
                                    thisVeldaria.targetType_database(),
                                    thisVeldaria.requestResponseType_afterAction(),
                                    errorTypeId,
                                    (int)instructionType,
                                    thisParameters,
                                    errorMethodName,
                                    DbResponse,
                                    0);
                            SyncSuccessIndc = 0;
                        }
                        catch (Exception generalEx)
                        {
                            errorTypeId = errorType_exception();
                            if ((object)response.thisError != null)
                            {
                                if ((object)(response.thisError.RawRequest) != null)
                                    prevRequestString = response.thisError.RawRequest;
                                else
                                {
                                    if ((object)(response.thisError.ErrorMessage) != null)
                                        prevRequestString = response.thisError.ErrorMessage;
                                }
                            }
                            DbResponse = thisAppBase.GetGeneralUsefulErrorData(generalEx);

                            thisVeldaria.Log(
                                    propertyId,
                                    (int)PmsProviderType,
                                    thisVeldaria.targetType_database(),
                                    thisVeldaria.requestResponseType_afterAction(),
                                    errorTypeId,
                                    (int)instructionType,
                                    thisParameters,
                                    errorMethodName,
                                    DbResponse,
                                    0);
                            SyncSuccessIndc = 0;
                        }

                        DateTime thisDateTimeCompleted = DateTime.Now;
                        // Measured from startAvailDate, which was taken before the start row was
                        // written, so it includes that logging and any exception handling; a start
                        // at 13:00:00.000 and a finish at 13:00:02.500 gives 2500.
                        double dblCompletedMs = thisDateTimeCompleted.Subtract(startAvailDate).TotalMilliseconds;

                        //log the completion of the process
                        thisVeldaria.Log(
                                                    propertyId,
                                                    (int)PmsProviderType,
                                                    thisVeldaria.targetType_database(),
                                                    thisVeldaria.requestResponseType_request(),
                                                    errorTypeId,
                                                    (int)instructionType,
                                                    thisParameters,
                                                    errorMethodName,
                                                    prevRequestString,
                                                    dblCompletedMs);

                        thisVeldaria.Log(
                                                    propertyId,
                                                    (int)PmsProviderType,
                                                    thisVeldaria.targetType_database(),
                                                    thisVeldaria.requestResponseType_afterAction(),
                                                    errorTypeId,
                                                    (int)instructionType,
                                                    thisParameters,
                                                    errorMethodName,
                                                    DbResponse,
                                                    dblCompletedMs);



                        if (LogSyncErrs == true)
                        {
                            // Returns at once, dropping the count built so far and leaving later
                            // rows unprocessed.
                            return -1;
                        }
                        else
                        {
                            iReturn = iReturn + 1;
                        }
                    }


                }
            }
            catch (WebException thisWebEx)
            {
                string myMessage = displayError(thisWebEx);
                Log(propertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)instructionType, thisParameters, errorMethodName, myMessage, 0);
            }
            catch (Exception generalEx)
            {
                string miscErrMsg = this.GetGeneralUsefulErrorData(generalEx);
                Log(propertyId, (int)PmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_exception(), (int)instructionType, thisParameters, errorMethodName, miscErrMsg, 0);

                throw generalEx;
            }
            return iReturn;
        }


        /// <summary>
        /// Copies the log file into the file as requested.
        /// </summary>
        /// <param name="numRecords"></param>
        /// <param name="FileName"></param>
        /// <returns>The number of records generated in the file</returns>
        public int ExportAppLog(int numRecords, string FileName)
        {
            int recordsRetrieved;

            //this code will create all the folder structure for this path if it does not already exist
            int refIndex = FileName.LastIndexOf("\\");
            if (refIndex > 0)
            {
                string refPath = FileName.Substring(0, refIndex);
                if (!Directory.Exists(refPath))
                    Directory.CreateDirectory(refPath);
            }

            // The log is read through localRecords.dbConnection rather than thisConnectionString.
            clsAppLog thisLog = new clsAppLog(thisDbType, localRecords.dbConnection);
            // The number of rows loaded bounds the loop and is also the return value.
            recordsRetrieved = thisLog.GetLatestRecords(numRecords);

            for (int i = 0; i < recordsRetrieved; i++)
            {
                // Thirteen fields per row in this fixed order, which sets the CSV column order.
                object[] parmsAppLog = new object[] {
                    thisLog.my_AppLogId(i),
                    thisLog.my_PropertyId(i),
                    thisLog.my_ProviderId(i),
                    thisLog.my_TargetType(i),
                    thisLog.my_RequestResponseType(i),
                    thisLog.my_ErrorType(i),
                    thisLog.my_InstructionType(i),
                    thisLog.my_Parameters(i),
                    thisLog.my_MethodName(i),
                    thisLog.my_Message(i),
                    thisLog.my_Duration(i),
                    thisLog.my_DateTimeSubmitted(i),
                    thisLog.my_DayIdSubmitted(i)
                };
                try
                {
                    // A writer is opened and closed for each row, so a failure on one row does not
                    // stop the rows after it.
                    clsCsvWriter thisCsvWriter = new clsCsvWriter(FileName, true);
                    thisCsvWriter.WriteFields(parmsAppLog);
                    thisCsvWriter.Close();
                }
                catch (Exception genEx)
                {
                    try
                    {
                        string myGenEx = GetGeneralUsefulErrorData(genEx);
                        // A failing row goes to FileName with "Error.csv" appended (out.csv
                        // becomes out.csvError.csv), preceded by a line holding the time and the
                        // error details.
                        clsCsvWriter thisCsvWriter = new clsCsvWriter(FileName + "Error.csv", true);
                        DateTime thisNow = DateTime.Now;
                        thisCsvWriter.WriteFields("Error logging event", thisNow.ToString(), myGenEx); //record the error
                        thisCsvWriter.WriteFields(parmsAppLog);
                        thisCsvWriter.Close();
                    }
                    catch (Exception)
                    {
                        // ignore any exceptions here as trying to log something
                    }
                }
            }

            return recordsRetrieved;
        } //end of ExportAppLog


        //Added for legacy underlying system changes ZENLETRA/CMS/STNT
        #region Added

        

        /// <summary>
        /// Retrieves the pmsRooms from the CMS+ (or Hospitality) PMS
        /// </summary>
        /// <param name="PmsProviderSettings"></param>
        /// <returns>Room types with name and code (refer to Room fields between BookableID and Filter2)</returns>
        private clsGetPmsRoomTypesResponse GetRoomListForGuestCentrixCMSHospitality(clsPmsProviderSettings PmsProviderSettings)
        {
            // Delegates entirely to GetHotelRoomList and returns its response unchanged, including
            // any error it holds.
            CMSInterface.clsAccessCMS thisAccessCMS = new CMSInterface.clsAccessCMS();
            clsGetPmsRoomTypesResponse response = thisAccessCMS.GetHotelRoomList(PmsProviderSettings);

            return response;

        } //end of GetRoomListForGuestCentrixCMSHospitality


        /// <summary>
        /// Retrieves the pmsRooms from the RoonSoft PMS
        /// </summary>
        /// <param name="pmsProviderSettings"></param>
        /// <returns>Room types with name and code (refer to Room fields between BookableID and Filter2) NB: Doors is empty</returns>
        private clsGetPmsRoomTypesResponse GetRoomListForRoonSoftPMS(clsPmsProviderSettings pmsProviderSettings)
        {
            // Built before the file check, so its constructor runs even when the check leads to
            // the failure branch.
            BelsaRel.IAccessZenletraInformation zenletraAccess             = new BelsaRel.clsAccessZenletra(pmsProviderSettings);
            clsGetPmsRoomTypesResponse response = null;


            bool CanCheckZenletraLive = BelsaRel.FileUtils.CheckNorRWDatFile(pmsProviderSettings.PmsServerAddress); //could not check ZENLETRA RG and RT  live files

            
            // Room types are read only when CheckNorRWDatFile returns false; a true result
            // produces a response with Success 0 and a fixed message.
            if (CanCheckZenletraLive == false) //could not check ZENLETRA RG and RT  live files
            {
                response = zenletraAccess.GetRoomTypes();
            }
            else
            {
                //NO MAPPED ZENLETRA RVT file data is present
                response = new clsGetPmsRoomTypesResponse();
                response.thisError.Success = 0;
                response.thisError.ErrorMessage = "File was not present so live file data was not checked";
            }

            return response;

        } //end of GetRoomListForRoonSoftPMS

        //RoomSoft Methods


        /// <summary>
        /// Gets the availability from the RoonSoft PMS
        /// </summary>
        /// <param name="PmsProviderSettings"></param>
        /// <param name="pmsFiles">this is used to avoid multiple calls to access database - it is best to populate the rates tables before calling this procedure</param>
        /// <param name="AddOnlineBookingsIntoZenletra"></param>
        /// <returns></returns>
        private clsGetFetchAvailabilityResponse GetAvailabilityFromRoonSoftPms(clsPmsProviderSettings PmsProviderSettings, List<clsPmsFile> pmsFiles, bool AddOnlineBookingsIntoZenletra)
        {
            // Stays null if an exception is thrown before it is assigned, for example from
            // GetAvailability, because the catch below swallows every exception.
            clsGetFetchAvailabilityResponse response = null;

            try
            {


                    bool CanCheckZenletraLive = BelsaRel.FileUtils.CheckNorRWDatFile(PmsProviderSettings.PmsServerAddress); //could not check ZENLETRA RG and RT  live files


                        
                    // Same rule as the room-list helper: availability is read only when the check
                    // returns false, otherwise a Success 0 response with a fixed message is
                    // returned.
                    if (CanCheckZenletraLive == false) //could not check ZENLETRA RG and RT  live files
                    {
                        // Unlike in the room-list helper, the reader is built only in this branch.
                        BelsaRel.IAccessZenletraInformation zenletraAccess = new BelsaRel.clsAccessZenletra(PmsProviderSettings);
                        response = zenletraAccess.GetAvailability(1, 7, pmsFiles, AddOnlineBookingsIntoZenletra);
                    }
                    else
                    {
                        //NO MAPPED ZENLETRA RVT file data is present
                        response = new clsGetFetchAvailabilityResponse();
                        response.thisError.Success = 0;
                        response.thisError.ErrorMessage = "File was not present so live file data was not checked";
                    }

                

            }
            catch (Exception)
            {
                
            }

            return response;
        } //end of GetAvailabilityFromRoonSoftPms

        
        #endregion



    }
}

/*
 * Stores availability fetched from a PMS in the local database and pushes room types and
 * preference values to the Veldaria server over SOAP. UpdateAvailabilityToDB is the inbound path.
 * It matches each PMS room type to a local room type, then inserts or modifies one availability
 * row per day. It then records a check row, stamps every saved row with that check's id, and
 * upserts the PMS file records. The outbound methods build authenticated SOAP requests from
 * database rows and log the attempt before and after the call. They turn any exception into an
 * error object with Success = 0 rather than letting it propagate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Linq;

using AppBase;
using AppBase.VeldariaSync;
using System.ServiceModel;
using OperaInterface;
using ProAccessSpaceInterface;
using System.Net;
using System.Runtime;
using PmsAbstract;
using WebPreferenceValuesInterface;
using VeldariaSync = AppBase.VeldariaSync;

namespace DalroBex {
    public partial class clsAccessVeldaria : clsGeneralBase {

        /// <summary>
        /// Marks each listed availability row with the id of a Veldaria availability update and
        /// sets NeedsSync to "0". Each id is saved on its own, so a failure part-way leaves the
        /// earlier ids already written. A null or empty list does nothing.
        /// </summary>
        private void UpdateVeldaRiaUpdateId(List<long> availabilityIds, clsDbAvailability thisDbAvailability,long webRoomUpdateId) {
            if (availabilityIds != null && availabilityIds.Count > 0) {
               foreach(long availabilityId in availabilityIds)
                {
                    // SetAttribute names the first column for this row and AddAttributeToSet adds
                    // NeedsSync to the same row, so both go out in the Save that follows.
                    thisDbAvailability.SetAttribute(availabilityId, "DbVeldariaAvailabilityUpdateId", webRoomUpdateId.ToString());
                    thisDbAvailability.AddAttributeToSet(availabilityId, "NeedsSync", "0");
                    thisDbAvailability.Save();
                }
            }
        }
        /// <summary>
        /// Writes one availability-update row from values the caller has already computed,
        /// including start and end times as strings and the duration, and returns the new row's id.
        /// InsertDbVeldariaAvailabilityUpdate measures the duration itself and returns nothing.
        /// </summary>
        private long InsertIntoTableWebrRoomsAvailabilityUpdate(int propertyId, int providerId, string dateTimeStartOfUpdate, string dateTimeEndOfUpdate, double duration, int changesMade, int success,
                                                                string request, string response)
        {
            clsDbVeldariaAvailabilityUpdate thisDbVeldariaAvailabilityUpdate = new clsDbVeldariaAvailabilityUpdate(thisDbType,localRecords.dbConnection);
            thisDbVeldariaAvailabilityUpdate.Add(propertyId,  providerId,  dateTimeStartOfUpdate.ToString(),  dateTimeEndOfUpdate.ToString(),  duration,  changesMade, success,
                                                 request, response);
            thisDbVeldariaAvailabilityUpdate.Save();
            // The id is read from the same object straight after Save, so it refers to the row
            // this call added.
            return thisDbVeldariaAvailabilityUpdate.LastIdAdded();
        }

        /// <summary>
        /// Upserts PMS availability into the local availability table, keyed by provider, local
        /// room type, room id and day. It then writes a check row summarising the run and links
        /// every touched availability row to that check. The authentication and internet-settings
        /// parameters are not read here.
        /// </summary>
        private void UpdateAvailabilityToDB(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
           clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId,
           clsGetFetchAvailabilityResponse clsGetFetchAvailability)
        {
            List<clsPmsRoomType> pmsRoomTypesRoomTypes = clsGetFetchAvailability.PmsRoomTypes;
            clsDbAvailability thisDbAvailability = new clsDbAvailability(thisDbType, localRecords.dbConnection);
            // The start time is taken before any database work, so the check row's duration covers
            // the whole import.
            DateTime dateTimeStartOfCheck = System.DateTime.Now;
            List<long> availabilityIds = new List<long>();
            int total = thisDbAvailability.GetByProviderId(PropertyId);
            // changesFound counts only newly inserted rows; modifying an existing row does not
            // raise it.
            int changesFound = 0;
            int startDayId = 0;
            int endDayId = 0;
            // With no room types, nothing is upserted, but a check row is still written with zero
            // changes and day ids 0 and 0, and the file data is still processed.
            if (pmsRoomTypesRoomTypes != null && pmsRoomTypesRoomTypes.Count > 0)
            {
                List<clsPmsRoomType> pmsRoomTypesRoomTypesLocal = pmsRoomTypesRoomTypes;
                int count = pmsRoomTypesRoomTypesLocal.Count;
                clsDbRoomType thisDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);
                for (int counter = 0; counter < count; counter++)
                {
                    clsPmsRoomType thisPmsRoomType = pmsRoomTypesRoomTypesLocal.ElementAt(counter);
                    int pmsRoomTypeId = Convert.ToInt32(thisPmsRoomType.PmsRoomTypeId);
                    // The room id is always 0 in this method, so availability is stored per room
                    // type rather than per room.
                    int iRoomId = 0;
                    int dbRoomTypeId = 0;
                    // If the room type lookup throws, this type is skipped and its availability
                    // is not stored.
                    try
                    {
                        // The local room type is looked up by its RoomTypeCode, and the first
                        // matching row's id is used. The returned count is not checked, so the
                        // result depends on what my_DbRoomTypeId(0) does when nothing matched.
                        int getByPmsRoomTypeIdResult = thisDbRoomType.GetByPmsRoomTypeId(thisPmsRoomType.RoomTypeCode);
                        dbRoomTypeId = thisDbRoomType.my_DbRoomTypeId(0);    
                    }
                    catch (System.Exception)
                    {
                        continue;
                    }
                    // A room type with a null or empty Availabilities list contributes no rows and
                    // leaves startDayId and endDayId unchanged.
                    if (thisPmsRoomType != null && thisPmsRoomType.Availabilities != null && thisPmsRoomType.Availabilities.Count > 0)
                    {
                        for (int availabilityCounter = 0; availabilityCounter < thisPmsRoomType.Availabilities.Count; availabilityCounter++)
                        {
                            clsPmsAvailability thisAvailability = thisPmsRoomType.Availabilities.ElementAt(availabilityCounter);
                            // startDayId and endDayId are overwritten for every room type that has
                            // availabilities. After the loop they hold the first and last DayId of
                            // the last such room type. For example, types with days 100..130 and
                            // then 105..120 give 105 and 120.
                            if (availabilityCounter == 0)
                                startDayId = thisAvailability.DayId;
                            if (availabilityCounter == thisPmsRoomType.Availabilities.Count - 1)
                                endDayId = thisAvailability.DayId;
                            // A positive result means a row already exists for this key, and it is
                            // then loaded as row 0 of thisDbAvailability.
                            int existsDbAvailability = GetAvailabilityRecord(thisDbAvailability, PmsProviderSettings.ProviderId, dbRoomTypeId, iRoomId, thisAvailability.DayId);
                            long dbAvailabilityId = 0;
                            if (existsDbAvailability > 0)
                            {
                                dbAvailabilityId = thisDbAvailability.my_DbAvailabilityId(0);
                                // The existing row keeps its id and is overwritten with the new
                                // worksheet set type and value. The two zero arguments stand where
                                // the cancel-lead-time and add-extra values go, and the trailing 1
                                // is passed on every write.
                                thisDbAvailability.Modify(dbAvailabilityId, PropertyId, PmsProviderSettings.ProviderId, dbRoomTypeId,
                                                            iRoomId, /*roomTypeList.CancelLeadTime*/0, 
                                                            /*roomTypeList.AddExtra*/0, thisAvailability.DayId, (int)thisAvailability.WorksheetSetType,
                                                            thisAvailability.Value, 1);

                                thisDbAvailability.Save();



                            }
                            else
                            {
                                // Only this insert branch counts as a change for the check row.
                                changesFound++;
                                thisDbAvailability.Add(PropertyId, PmsProviderSettings.ProviderId, dbRoomTypeId, iRoomId,
                                                    0, /*roomTypeList.CancelLeadTime*/
                                                    0, /*roomTypeList.AddExtra*/
                                                     thisAvailability.DayId,
                                                    (int)thisAvailability.WorksheetSetType,
                                                    thisAvailability.Value, 1);

                                thisDbAvailability.Save();
                                // The new row's id is read right after Save so it can be stamped
                                // with the check id further down.
                                dbAvailabilityId = thisDbAvailability.LastIdAdded();
                            }
                            // Ids from both branches are collected, so the check id below is
                            // written to updated rows as well as inserted ones.
                            availabilityIds.Add(dbAvailabilityId);

                        }
                    }
                }
            }
            // The check row has to exist before its id can be written to the availability rows,
            // which is why the stamping loop comes after this insert.
            long dbPmsCheckId =  InsertIntoDbPmsCheckTable(PropertyId, PmsProviderSettings.ProviderId, dateTimeStartOfCheck, changesFound, startDayId, endDayId);
            if (availabilityIds != null && availabilityIds.Count > 0)
            {
                // Each row gets its DbPmsCheckId and is saved one at a time, so a failure partway
                // through leaves some rows linked and others not.
                foreach (long availabilityId in availabilityIds)
                {
                    thisDbAvailability.SetAttribute(availabilityId, "DbPmsCheckId", dbPmsCheckId.ToString());
                    thisDbAvailability.Save();
                }
            }

            // The PMS provider type is passed as the file's provider argument, and this runs after
            // all availability work, including when no room types came back.
            InsertFileData(clsGetFetchAvailability.PmsFiles, PropertyId,PmsProviderSettings.PmsProviderType);
           
        }
        /// <summary>
        /// Upserts PMS file records by file name. The list must not be null, since foreach over
        /// null throws. Folder and name are trimmed before they are stored, so surrounding spaces
        /// never reach the table.
        /// </summary>
        private void InsertFileData(List<clsPmsFile> pmsFiles, int propertyId, int ProviderId)
        {
            clsDbFile thisDbFile = new clsDbFile(thisDbType, localRecords.dbConnection);
            foreach (clsPmsFile thisPmsFile in pmsFiles)
            {
                // Matching uses the untrimmed name, while the name stored in both branches is
                // trimmed.
                int ExistsByName = thisDbFile.GetByDbFileName(thisPmsFile.FileName);
                if (ExistsByName > 0)
                {
                    // When several files share the name, only the first returned row is updated.
                    int DbFileId = thisDbFile.my_DbFileId(0);
                    thisDbFile.SetAttribute(DbFileId, "FileFolder", thisPmsFile.FileFolder.Trim());
                    thisDbFile.AddAttributeToSet(DbFileId, "FileName", thisPmsFile.FileName.Trim());
                    // For existing files the date strings are parsed with DateTime.Parse and
                    // reformatted by localRecords.DBDateTime. A string that does not parse throws
                    // out of the method, and any files later in the list are then not processed.
                    thisDbFile.AddAttributeToSet(DbFileId, "DateTimeFirstFound", localRecords.DBDateTime(DateTime.Parse(thisPmsFile.DateTimeFirstFound)));
                    thisDbFile.AddAttributeToSet(DbFileId, "DateTimeLastFound", localRecords.DBDateTime(DateTime.Parse(thisPmsFile.DateTimeLastFound)));
                    thisDbFile.AddAttributeToSet(DbFileId, "DateTimeLastModified", localRecords.DBDateTime(DateTime.Parse(thisPmsFile.DateTimeLastModified)));
                    thisDbFile.AddAttributeToSet(DbFileId, "DateTimeLastRead", localRecords.DBDateTime(DateTime.Parse(thisPmsFile.DateTimeLastRead)));
                    thisDbFile.Save();
                    
                }
                else
                {
                    // New files get the raw date strings without parsing or reformatting. The 0
                    // marks the data as coming from the PMS, and the last argument is an empty
                    // string.
                    thisDbFile.Add(propertyId, ProviderId, thisPmsFile.FileFolder.Trim(), thisPmsFile.FileName.Trim(),
                              thisPmsFile.DateTimeFirstFound.ToString(), thisPmsFile.DateTimeLastFound.ToString(), thisPmsFile.DateTimeLastRead.ToString(),
                              thisPmsFile.DateTimeLastModified.ToString(), 0 /*data from pms*/, "");
                    thisDbFile.Save();
                }

            }
        }
        /// <summary>
        /// Returns the number of availability rows matching provider, local room type, room id and
        /// day, and leaves those rows loaded in dbAvailability so the caller can read row 0.
        /// </summary>
        private int GetAvailabilityRecord(clsDbAvailability dbAvailability, int providerId, int dbRoomTypeId, int roomId, int DayId)
        {
            return dbAvailability.GetByRoomTypeRoomIDAndDayId(providerId, dbRoomTypeId, roomId, DayId);
        }

        /// <summary>
        /// Writes the check summary row and returns its id. The end time is taken here, so the
        /// duration includes everything the caller did since dateTimeStartOfCheck.
        /// </summary>
        private long InsertIntoDbPmsCheckTable(int propertyId, int providerId, System.DateTime dateTimeStartOfCheck, int changesFound, int startDayId, int endDayId)
        {
            
            DateTime dateTimeEndOfCheck = System.DateTime.Now;
            var span = dateTimeEndOfCheck - dateTimeStartOfCheck;
            // TotalMilliseconds / 1000 gives seconds with a fraction, so 1500 ms is stored as 1.5.
            double duration = span.TotalMilliseconds / 1000;
           
            clsDbPmsCheck thisDbPmsCheck = new clsDbPmsCheck(thisDbType, localRecords.dbConnection);
            thisDbPmsCheck.Add(propertyId, providerId, dateTimeStartOfCheck.ToString(), dateTimeEndOfCheck.ToString(), duration, changesFound, startDayId, endDayId);
            thisDbPmsCheck.Save();
            return thisDbPmsCheck.LastIdAdded();

        }
        /// <summary>
        /// Same duration rule as the check row: an update that took 2250 ms is stored as 2.25
        /// seconds, and the end time is the moment this method runs.
        /// </summary>
        private void InsertDbVeldariaAvailabilityUpdate(int propertyId, int providerId, System.DateTime dateTimeStartOfUpdate, int changesMade, int success,
                                                             string request, string response)
        {
            DateTime dateTimeEndOfUpdate = System.DateTime.Now;
            var span = dateTimeEndOfUpdate - dateTimeStartOfUpdate;
            double duration = span.TotalMilliseconds / 1000;
           
            clsDbVeldariaAvailabilityUpdate thisDbVeldariaAvailabilityUpdate = new clsDbVeldariaAvailabilityUpdate(thisDbType, localRecords.dbConnection);
            thisDbVeldariaAvailabilityUpdate.Add(propertyId, providerId, dateTimeStartOfUpdate.ToString(), dateTimeEndOfUpdate.ToString(), duration, 
                                                 changesMade, success, request, response);
            thisDbVeldariaAvailabilityUpdate.Save();
            
        }

        //  outbound services with our values

        public clsSetRoomTypesResponse UpdateRoomTypesOnServerFromDb(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
          clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            // Sends all active local room types for the property to Veldaria with AllRoomTypesSent
            // set. It returns the server result together with an error object that stays at
            // Success = 1 unless an exception is caught.
            clsSetRoomTypesResponse clsSetRoomTypesResponse = new clsSetRoomTypesResponse();
            clsSetRoomTypesResponse.thisError = new clsError();
            clsSetRoomTypesResponse.thisError.ErrorMessage = "";
            clsSetRoomTypesResponse.thisError.Success = 1; /* by default*/
            VeldariaSync.ThirdPartyResponse ThirdPartyResponse = new VeldariaSync.ThirdPartyResponse();
            clsOperaInformation OperaInformation = new clsOperaInformation();
            clsAppBase AppBase = new clsAppBase();

            // This start time is replaced just before the SOAP call, so the final logged duration
            // leaves out the room type query.
            DateTime dateTimeStartOfUpdate = DateTime.Now;
            clsParameters parameters = new clsParameters();
            parameters.Parameters = new List<clsParameter>();
            // targetTypeId is the PMS provider type and is logged with every entry, whichever
            // target type is logged.
            int targetTypeId = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int responseType = errorType_notyetStarted();

            int veldariaSyncInstructionType = veldariaSyncInstructionType_pmsGetRoomTypes();
            parameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            parameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            parameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            parameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            // Both passwords are logged as asterisks; the real values never go into the log
            // parameters.
            parameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            parameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            parameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            parameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string source = "UpdateRoomTypesOnServerFromDb";
            string errorMessage = "Attempt to Send Room Types to Veldaria";
            double duration = 0;
            // The first log entry is a request of not-yet-started status for the PMS-provider
            // target. If no active room types exist, the closing log entries reuse these same
            // values.
            Log(PropertyId, targetTypeId, targetType, requestResponseType,
                             responseType, 
                             veldariaSyncInstructionType,
                             parameters, source, errorMessage, duration);
            DateTime dateTimeEndOfUpdate;
            try
            {
                clsDbRoomType thisDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);
                // count is the number of active room types loaded, and rows 0 to count-1 are read
                // below by index.
                int count = thisDbRoomType.GetByPropertyIdIsActive(PropertyId,(int)RecordActiveType.Active);
                // With zero active room types no SOAP call is made and the response stays at
                // Success = 1 with no result set.
                if (count > 0)
                {
                    var endpointAddress = new EndpointAddress(GetVeldariaUrl());
                    // The internet settings are applied before the client is created, so the SOAP
                    // call uses them.
                    InternetSettings.ApplyInternetSettings();
                    // Create a client for the server
                    var veldariaSyncSoapClient = new VeldariaSync.VeldariaSyncSoapClient(AppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

                    var updateSetRoomTypesRequest = new VeldariaSync.thisSetRoomTypesRequest();

                    updateSetRoomTypesRequest.PropertyAuthentication = new VeldariaSync.thisSetRoomTypesRequestPropertyAuthentication();
                    updateSetRoomTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    updateSetRoomTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    updateSetRoomTypesRequest.ThirdPartyAuthentication = new VeldariaSync.thisSetRoomTypesRequestThirdPartyAuthentication();
                    updateSetRoomTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    updateSetRoomTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    updateSetRoomTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is filled in only when a provider type greater than zero is set;
                    // otherwise it is left unset in the request.
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                       updateSetRoomTypesRequest.ThirdPartyAuthentication.Underlying =PmsProviderSettings.PmsProviderType.ToString();
                    // With the XmlSerializer-style proxy, the Specified flag must be true or the
                    // AllRoomTypesSent value is left out of the message.
                    updateSetRoomTypesRequest.AllRoomTypesSentSpecified = true;
                    updateSetRoomTypesRequest.AllRoomTypesSent = true;                   
                    // The array has exactly count slots, one per loaded row, and each slot copies
                    // that row's PMS id, code, name and description.
                    updateSetRoomTypesRequest.RoomType = new VeldariaSync.thisSetRoomTypesRequestRoomType[count];
                    for (int counter = 0; counter < count; counter++)
                    {
                        updateSetRoomTypesRequest.RoomType[counter] = new VeldariaSync.thisSetRoomTypesRequestRoomType();
                        updateSetRoomTypesRequest.RoomType[counter].PmsRoomTypeId = thisDbRoomType.my_PmsRoomTypeId(counter);
                        updateSetRoomTypesRequest.RoomType[counter].RoomTypeCode = thisDbRoomType.my_RoomTypeCode(counter);
                        updateSetRoomTypesRequest.RoomType[counter].RoomTypeName = thisDbRoomType.my_RoomTypeName(counter);
                        updateSetRoomTypesRequest.RoomType[counter].RoomTypeDescription = thisDbRoomType.my_RoomTypeDescription(counter);
                    }
                    dateTimeStartOfUpdate = System.DateTime.Now;
                    // The parameters and target are rebuilt so that the logs before and after the
                    // call describe the Veldaria server target and the update-room-types
                    // instruction, not the earlier PMS entry.
                    parameters = new clsParameters();
                    parameters.Parameters = new List<clsParameter>();
                     targetTypeId = PmsProviderSettings.PmsProviderType;
                     targetType = targetType_veldariaServer();
                     requestResponseType = requestResponseType_request();
                     responseType = errorType_notyetStarted();

                     veldariaSyncInstructionType = veldariaSyncInstructionType_updateRoomTypes();
                    parameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    parameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    parameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    parameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    parameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    parameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    parameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    parameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                     source = "SetRoomTypes";
                     errorMessage = "Set Room Types on to Veldaria";
                     duration = 0;
                    Log(PropertyId, targetTypeId, targetType, requestResponseType,
                                     responseType,
                                     veldariaSyncInstructionType,
                                     parameters, source, errorMessage, duration);
            
                    // The server result is stored as returned; the response's own content is not
                    // checked here, so Success stays 1 whenever no exception occurs.
                    clsSetRoomTypesResponse.thisSetRoomTypesResult = veldariaSyncSoapClient.SetRoomTypes(updateSetRoomTypesRequest);
                }
               
            }
            catch (WebException wexception)
            {
                clsSetRoomTypesResponse.thisError.Success = 0;
                clsSetRoomTypesResponse.thisError.ErrorMessage = displayError(wexception);

            }
            catch (System.Exception ex)
            {

                clsSetRoomTypesResponse.thisError.Success = 0;
                clsSetRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);


            }
            // The closing log entries are marked as responses, with failure or no-error decided
            // only by Success.
            requestResponseType = requestResponseType_response();
            if (clsSetRoomTypesResponse.thisError.Success < 1)
                responseType = errorType_failure(); // Error;
            else
                responseType = errorType_noError();
            dateTimeEndOfUpdate = System.DateTime.Now;
            // This duration is in milliseconds, unlike the seconds stored in the check and update
            // rows: 2.5 s of work is logged as 2500.
            duration = dateTimeEndOfUpdate.Subtract(dateTimeStartOfUpdate).TotalMilliseconds;

            // Two entries are written, one carrying RawRequest and one RawResponse from the error
            // object in the message slot, both with the same duration.
            Log(PropertyId, targetTypeId, targetType, requestResponseType,
                             responseType,
                             veldariaSyncInstructionType,
                             parameters, source, clsSetRoomTypesResponse.thisError.RawRequest, duration);

            Log(PropertyId, targetTypeId, targetType, requestResponseType,
                             responseType,
                             veldariaSyncInstructionType,
                             parameters, source, clsSetRoomTypesResponse.thisError.RawResponse, duration);
            // A third entry carrying the error message is added only on failure.
            if (responseType == errorType_failure())
                Log(PropertyId, targetTypeId, targetType, requestResponseType,
                             responseType,
                             veldariaSyncInstructionType,
                             parameters, source, clsSetRoomTypesResponse.thisError.ErrorMessage, duration);

            // Runs on success and on failure, and receives the final response type with the
            // provider settings.
            UpdateLASTRWRFileForRoonSoft(responseType, PmsProviderSettings);
            return clsSetRoomTypesResponse;
        }
        /// <summary>
        /// Calls the preference-types update first and the preference-values update second, with
        /// the same arguments. Only the values response is returned.
        /// </summary>
        public clsSetPreferenceValuesResponse UpdatePreferenceValuesAndPreferenceTypesFromPms(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
         clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetPreferenceTypesResponse clsSetPreferenceTypesResponse = UpdatePreferenceTypesOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication,
          PmsProviderSettings, InternetSettings, PropertyId);
            return UpdatePreferenceValuesFromPms(PropertyAuthentication, ThirdPartyAuthentication,
         PmsProviderSettings, InternetSettings, PropertyId);


        }
        /// <summary>
        /// For each active preference type of the property, calls the per-type overload to fetch
        /// its values from the PMS. It then sends all values from the database to Veldaria and
        /// returns the per-type responses together with the server result.
        /// </summary>
        public clsSetPreferenceValuesResponse UpdatePreferenceValuesFromPms(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
         clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetPreferenceValuesResponse clsSetPreferenceValuesResponse = new clsSetPreferenceValuesResponse();
            clsSetPreferenceValuesResponse.thisError = new clsError();
            clsSetPreferenceValuesResponse.thisError.ErrorMessage = "";
            clsSetPreferenceValuesResponse.thisError.Success = 1; /* by default*/
            ThirdPartyResponse ThirdPartyResponse = new ThirdPartyResponse();
            clsOperaInformation OperaInformation = new clsOperaInformation();
            clsAppBase AppBase = new clsAppBase();
            clsDbPreferenceType thisDbPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
            // The 1 passed with the active flag narrows which types load, and total is the number
            // of rows the loop reads by index.
            int total = thisDbPreferenceType.GetByPropertyIdIsActiveCheckPreferenceValues(PropertyId,(int)RecordActiveType.Active, 1);

            // Internet settings are applied before the client is built, so later SOAP traffic in
            // this call uses them.
            InternetSettings.ApplyInternetSettings();

            var endpointAddress = new EndpointAddress(GetVeldariaUrl());

            // Create a client for the server
            var veldariaSyncSoapClient = new VeldariaSyncSoapClient(AppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

            var getPreferenceValuesRequest = new thisSetPreferenceValuesRequest();

            getPreferenceValuesRequest.PropertyAuthentication = new thisSetPreferenceValuesRequestPropertyAuthentication();
            getPreferenceValuesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
            getPreferenceValuesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
            getPreferenceValuesRequest.ThirdPartyAuthentication = new thisSetPreferenceValuesRequestThirdPartyAuthentication();

            getPreferenceValuesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
            getPreferenceValuesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
            getPreferenceValuesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
           
            if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                getPreferenceValuesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

            // The list starts empty, so after an exception it still holds the responses of every
            // type handled before it.
            clsSetPreferenceValuesResponse.GetPreferenceValuesResponses = new List<clsGetPmsPreferenceTypePreferenceValuesResponse>();
            DateTime dateTimeStartOfUpdate = System.DateTime.Now;
            DateTime dateTimeEndOfUpdate = System.DateTime.Now;
            clsParameters parameters = new clsParameters();

            int targetTypeId = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int responseType = errorType_notyetStarted();

            int veldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetPreferenceValues();
            string veldariaSyncInstructionTypeName = getveldariaSyncInstructionTypeName(veldariaSyncInstructionType);
            string source = "Attempt to Obtain PreferenceValues from Pms for a type";
            double duration = 0;
            try
            {
                // When total is 0 the loop is skipped, but the database values are still sent to
                // the server below.
                for (int counter = 0; counter < total; counter++)
                {
                    
                    int dbPreferenceTypeId = thisDbPreferenceType.my_DbPreferenceTypeId(counter);
                    string preferenceTypeName = thisDbPreferenceType.my_PreferenceTypeName(counter);
                    string preferenceTypeDescription = thisDbPreferenceType.my_PreferenceTypeDescription(counter);
                    // The per-type overload is given the type's database id, name and description,
                    // and its response is collected whatever its outcome. A failed type does not
                    // stop the loop unless it throws.
                    clsGetPmsPreferenceTypePreferenceValuesResponse clsGetPmsPreferenceTypeValuesResponse =
                    UpdatePreferenceValuesFromPms(PropertyAuthentication, ThirdPartyAuthentication,
                                 PmsProviderSettings, InternetSettings, PropertyId,
                                 dbPreferenceTypeId, preferenceTypeName, preferenceTypeDescription);
                    
                    clsSetPreferenceValuesResponse.GetPreferenceValuesResponses.Add(clsGetPmsPreferenceTypeValuesResponse);
                }
                // Runs only after every type has been handled without an exception, so an
                // exception in the loop skips the server update.
                clsSetPreferenceValuesResponse updateResponses = UpdatePreferenceValuesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication,
                                 PmsProviderSettings, InternetSettings, PropertyId);
                clsSetPreferenceValuesResponse.thisSetPreferenceValuesResult = updateResponses.thisSetPreferenceValuesResult;
                // The error object is replaced by the server update's, so a per-type failure
                // recorded only inside its own response does not change the Success returned here.
                clsSetPreferenceValuesResponse.thisError = updateResponses.thisError;
                

            }
            catch (WebException wexception)
            {
                clsSetPreferenceValuesResponse.thisError.Success = 0;
                clsSetPreferenceValuesResponse.thisError.ErrorMessage = displayError(wexception);
                
            }
            catch (System.Exception ex)
            {

                clsSetPreferenceValuesResponse.thisError.Success = 0;
                clsSetPreferenceValuesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
               
            }
            
            return clsSetPreferenceValuesResponse;
        }
    }
}

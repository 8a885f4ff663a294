/*
 * Synchronises rooms, room types and availability between a property-management system (PMS), the
 * local database and a remote SOAP sync server. UpdateRoomsOnServerFromDb sends a property's
 * active rooms to the server. UpdateRoomTypesOnServerFromPms reads room types from the PMS chosen
 * by PmsProviderType, merges them into the room-type table and then uploads through
 * UpdateRoomTypesOnServerFromDb. UpdateAvailabilityOnServerFromPMS reads availability, stores it
 * with UpdateAvailabilityToDB and then calls UpdateAvailabilityOnServerFromDB. That method sends
 * rows flagged for sync as day offsets from a reference date and records the upload so those rows
 * can be marked. Each public method reports through a clsError whose Success starts at 1 and drops
 * to 0 on a caught exception or a downstream failure, and each logs through Log with both
 * passwords masked.
 */
using System;
using System.Collections.Generic;
using AppBase;
using AppBase.VeldariaSync;
using BelsaRel;
using OperaInterface;
using VisiOnlineInterface;
using CMSInterface;
using AppBase.VeldariaSync;
using ProAccessSpaceInterface;

namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase

    {

        #region Web Server

        /// <summary>
        /// Reads the property's active rooms from the local database and sends them to the sync
        /// server in one SetRooms call, storing the server's reply in thisSetRoomsResult. With no
        /// active rooms nothing is sent, and the response still reports Success 1 with no result
        /// set. Exceptions inside the try become Success 0 plus a message instead of being thrown.
        /// PmsProviderSettings must not be null, because its fields are read for logging before the
        /// try.
        /// </summary>
        public clsSetRoomsResponse UpdateRoomsOnServerFromDb
            (
                thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
                thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
                clsPmsProviderSettings PmsProviderSettings,
                clsInternetSettings InternetSettings,
                int PropertyId
            )
        {
            
            // The response is built first so that every later path, including the catch blocks,
            // has a clsError to write into.
            clsSetRoomsResponse thisSetRoomsResponse = new clsSetRoomsResponse();

            thisSetRoomsResponse.thisError = new clsError();
            thisSetRoomsResponse.thisError.ErrorMessage = "";
            // Success starts at 1 and only the catch blocks lower it, so a run that finds no rooms
            // to send still reads as success.
            thisSetRoomsResponse.thisError.Success = 1;
            
            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();

            clsAppBase thisAppBase = new clsAppBase();

            //logging
            DateTime DateTimeNow = DateTime.Now;
            // The parameter list is created before the Add calls and is reused by the closing log
            // entries. Both passwords are logged as a fixed mask, never as their values.
            clsParameters thisLogParameters = new clsParameters();
            thisLogParameters.Parameters = new List<clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            // The opening entry is tagged as a PMS-provider request with error state "not yet
            // started". These variables are overwritten later, so the closing entries describe
            // whichever stage ran last.
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int error = errorType_notyetStarted();
            int instructionType = veldariaSyncInstructionType_pmsGetRooms();
            thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string callingMethod = "UpdateRoomsOnServerFromDb";
            string notes = "Attempt to Send Rooms to Veldaria";
            double interval = 0;
            // Logs the start of the whole operation with interval 0.
            Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    notes,
                    interval
                );

            DateTime LogDateTime;
            try
            {
                //get the list of rooms from the database
                clsDbRoom thisDbRoom = new clsDbRoom(thisDbType, localRecords.dbConnection);
                // GetByPropertyIdIsActive loads the matching rows into thisDbRoom and returns
                // their count. The my_ accessors below read row i of that loaded set, so this
                // instance must not run another query before the copy loop.
                int NumberOfRooms = thisDbRoom.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);


                // With zero active rooms the server is never contacted, no SetRooms log entry is
                // written, and the closing entries keep the PMS-provider tags.
                if (NumberOfRooms > 0)
                {

                    //send the rooms up to veldaria
                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());
                    // Applied before the SOAP client is constructed and used for the SetRooms
                    // call.
                    InternetSettings.ApplyInternetSettings();
                    // The binding comes from clsAppBase.GetBinding for the same URL that the
                    // endpoint uses.
                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

                    // Credentials are copied field by field into SetRooms-specific request types,
                    // because these types are distinct from the request types passed in.
                    thisSetRoomsRequest Request = new thisSetRoomsRequest();
                    Request.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
                    Request.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    Request.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    Request.ThirdPartyAuthentication = new thisSetRoomsRequestThirdPartyAuthentication();
                    Request.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    Request.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    Request.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;

                    // Underlying carries the provider type as text only when a positive type is
                    // configured; otherwise it stays unset.
                    if ((PmsProviderSettings != null) && (PmsProviderSettings.PmsProviderType > 0))
                    {
                        Request.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                    }

                    // With AllRoomsSentSpecified false, the serialiser omits AllRoomsSent, so the
                    // request makes no claim to hold the complete list.
                    Request.AllRoomsSentSpecified = false;
                    Request.AllRoomsSent = false;

                    // The array length equals the row count, so the loop fills every slot. For
                    // example, 3 active rooms give Room[0] to Room[2].
                    Request.Room = new thisSetRoomsRequestRoom[NumberOfRooms];

                    for (int i = 0; i < NumberOfRooms; i++)
                    {
                        Request.Room[i] = new thisSetRoomsRequestRoom();
                        // Each field is read from row i of the query loaded at the top of the try.
                        Request.Room[i].KeyProviderId = thisDbRoom.my_KeyProviderId(i);
                        Request.Room[i].PmsRoomId = thisDbRoom.my_PmsRoomId(i);
                        Request.Room[i].PmsRoomTypeId = thisDbRoom.my_PmsRoomTypeId(i);
                        Request.Room[i].PmsSuiteType = thisDbRoom.my_PmsSuiteType(i);
                        Request.Room[i].RoomCode = thisDbRoom.my_RoomCode(i);
                        Request.Room[i].RoomName = thisDbRoom.my_RoomName(i);
                    }

                    // DateTimeNow is reset here so the closing interval measures only the SetRooms
                    // round trip and not the database read.
                    DateTimeNow = DateTime.Now;
                    //logging
                    thisLogParameters = new clsParameters();
                    // A fresh parameter list replaces the earlier one. targetType and
                    // instructionType switch to the server and setRooms values, so the closing
                    // entries are attributed to the upload.
                    thisLogParameters.Parameters = new List<clsParameter>();
                    PmsProviderType = PmsProviderSettings.PmsProviderType;
                    targetType = targetType_veldariaServer();
                    requestResponseType = requestResponseType_request();
                    error = errorType_notyetStarted();
                    instructionType = veldariaSyncInstructionType_setRooms();
                    thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    // callingMethod names the remote operation for the log, not this method.
                    callingMethod = "SetRooms";
                    notes = "Set Room Types on to Veldaria";
                    interval = 0.0;
                    Log
                        (
                            PropertyId,
                            PmsProviderType,
                            targetType,
                            requestResponseType,
                            error,
                            instructionType,
                            thisLogParameters,
                            callingMethod,
                            notes,
                            interval
                        );

                    // The server's result is stored as returned and its contents are not
                    // inspected, so a rejection reported inside it leaves thisError.Success at 1.
                    thisSetRoomsResponse.thisSetRoomsResult = thisVeldariaSyncSoapClient.SetRooms(Request);
                }

            }
            catch (System.Net.WebException wex)
            {
                // A WebException is formatted by displayError; any other exception falls to the
                // general handler. The specific catch has to come before the general one to be
                // reached.
                thisSetRoomsResponse.thisError.Success = 0;
                thisSetRoomsResponse.thisError.ErrorMessage = displayError(wex);
            }
            catch (System.Exception ex)
            {

                thisSetRoomsResponse.thisError.Success = 0;
                thisSetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }

            //logging
            requestResponseType = requestResponseType_response();
            // Any Success below 1 marks the call as a failure for the closing entries.
            if (thisSetRoomsResponse.thisError.Success < 1)
                error = errorType_failure();
            else
                error = errorType_noError();
            LogDateTime = DateTime.Now;
            // Milliseconds since DateTimeNow: the SetRooms call alone if rooms were sent,
            // otherwise the whole method. For example, a reply arriving 1.25 seconds after the
            // reset logs 1250.
            interval = LogDateTime.Subtract(DateTimeNow).TotalMilliseconds;
            // The notes field carries thisError.RawRequest here and RawResponse in the next entry,
            // both with the same tags and interval.
            Log
            (
                PropertyId,
                PmsProviderType,
                targetType,
                requestResponseType,
                error,
                instructionType,
                thisLogParameters,
                callingMethod,
                thisSetRoomsResponse.thisError.RawRequest,
                interval
            );

            Log
            (
                PropertyId,
                PmsProviderType,
                targetType,
                requestResponseType,
                error,
                instructionType,
                thisLogParameters,
                callingMethod,
                thisSetRoomsResponse.thisError.RawResponse,
                interval
            );

            // The error message gets a third entry only when the call failed.
            if (error == errorType_failure())
            {
                Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    thisSetRoomsResponse.thisError.ErrorMessage,
                    interval
                );
            }



            // Returned whether or not an upload happened; a caller can tell the two apart by
            // whether thisSetRoomsResult is set.
            return thisSetRoomsResponse;


        }

        #endregion

        #region Pms Server




        /// <summary>
        /// Fetches the property's room types from the PMS selected by PmsProviderType and
        /// reconciles them with the room-type table. It then uploads the table through
        /// UpdateRoomTypesOnServerFromDb and returns that method's response in place of this one.
        /// If the PMS read throws, reports failure or returns no list, the method returns early
        /// with the PMS response attached and the database is left unchanged. Provider types other
        /// than the four listed in the switch make no PMS read. PmsProviderSettings must not be
        /// null.
        /// </summary>
        public clsSetRoomTypesResponse UpdateRoomTypesOnServerFromPms(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            int PropertyId
            )
        {
            // On the merge path this object is replaced by the upload's response, so its PMS
            // details are returned only on the early-exit paths.
            clsSetRoomTypesResponse thisSetRoomTypesResponse = new clsSetRoomTypesResponse();

            thisSetRoomTypesResponse.thisError = new clsError();
            thisSetRoomTypesResponse.thisError.ErrorMessage = "";
            thisSetRoomTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();

            clsAppBase thisAppBase = new clsAppBase();

            // Every room type added below receives KeyProviderId 0 and an empty routeName; nothing
            // in this method changes these values.
            int KeyProviderId = 0;
            string routeName = "";

            //logging
            DateTime DateTimeNow = DateTime.Now;
            clsParameters thisLogParameters = new clsParameters();
            thisLogParameters.Parameters = new List<clsParameter>();
            // Read before the try, so a null PmsProviderSettings throws to the caller instead of
            // becoming an error response.
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int error = errorType_notyetStarted();
            int instructionType = veldariaSyncInstructionType_pmsGetRoomTypes();
            thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            // These tags and notes are never switched in this method, so the closing entries also
            // describe the PMS fetch.
            string callingMethod = "SetRoomTypesOnServerFromPms";
            string notes = "Attempt to Obtain Room Types from Pms";
            double interval = 0;
            Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    notes,
                    interval
                );

            // Assigned after the PMS read. Besides timing the log, it is the found-time stamp
            // written to every row touched below, so all rows in one run share one timestamp.
            DateTime LogDateTime;

            try
            {
                //log on to the pms and retrieve the room types
                switch (PmsProviderSettings.PmsProviderType)
                {
                    // Types 12 and 47 share the same reader.
                    case 12:
                    case 47:
                        {
                            // Each reader fills thisGetPmsRoomTypesResponse. Its thisError and
                            // PmsRoomTypes decide everything that follows.
                            thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse = thisOperaInformation.QueryHotelInformation(PmsProviderSettings);
                            break;
                        }
                    case 15:
                        {
                            thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse = GetRoomListForGuestCentrixCMSHospitality(PmsProviderSettings);
                            break;
                        }
                    case 1:
                        {
                            thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse = GetRoomListForRoonSoftPMS(PmsProviderSettings);
                            break;
                        }
                    // Other types leave the PMS response as it was constructed, and the later
                    // checks then find nothing to merge.
                    default: break;
                }


            }
            catch (System.Net.WebException wex)
            {
                thisSetRoomTypesResponse.thisError.Success = 0;
                thisSetRoomTypesResponse.thisError.ErrorMessage = displayError(wex);
                // Unlike the other methods in this file, exceptions here return at once, so no
                // closing log entry is written for them.
                return thisSetRoomTypesResponse;
            }
            catch (System.Exception ex)
            {
                thisSetRoomTypesResponse.thisError.Success = 0;
                thisSetRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                return thisSetRoomTypesResponse;
            }



            // A failed pms read is the response's failure: nothing is merged or uploaded.
            if ((thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.Success != 1))
            {
                // Copies the PMS failure up. A PMS response with a null thisError is not treated
                // as a failure here, but it still blocks the merge below.
                thisSetRoomTypesResponse.thisError.Success = 0;
                thisSetRoomTypesResponse.thisError.ErrorMessage = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.ErrorMessage;
            }

            //logging
            requestResponseType = requestResponseType_response();
            // Success below 1, whether from this method or copied from the PMS, marks the entries
            // as failures.
            if (thisSetRoomTypesResponse.thisError.Success < 1)
                error = errorType_failure();
            else
                error = errorType_noError();
            LogDateTime = DateTime.Now;
            interval = LogDateTime.Subtract(DateTimeNow).TotalMilliseconds;
            // Closing entries are written only when the PMS response and its error object both
            // exist. They carry the PMS call's raw request, raw response and, on failure, its
            // message.
            if ((thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError != null))
            {
                Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.RawRequest,
                    interval
                );

                Log
                    (
                        PropertyId,
                        PmsProviderType,
                        targetType,
                        requestResponseType,
                        error,
                        instructionType,
                        thisLogParameters,
                        callingMethod,
                        thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.RawResponse,
                        interval
                    );

                // The PMS error text is logged only on failure.
                if (error == errorType_failure())
                {
                    Log
                        (
                            PropertyId,
                            PmsProviderType,
                            targetType,
                            requestResponseType,
                            error,
                            instructionType,
                            thisLogParameters,
                            callingMethod,
                            thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.ErrorMessage,
                            interval
                        );
                }
            }


            //get the list of room types that are currently in the room type table in the webserver's database
            if ((thisSetRoomTypesResponse != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError != null) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.Success == 1) &&
                (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes != null))
            {
                // The merge runs only when the PMS reported Success of exactly 1 and supplied a
                // list. An empty list still reaches this point, changes no rows and goes on to the
                // upload.
                clsDbRoomType thisDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);
                // GetByPropertyId loads the property's stored room types into thisDbRoomType and
                // returns their count. The rows are read back by index j throughout the merge and
                // the deactivation pass.
                int NumberOfWebrooomsServerRoomTypesForProperty = thisDbRoomType.GetByPropertyId(PropertyId);
                // One flag per stored row records whether the PMS list matched it. Rows still
                // false after the loop are deactivated.
                bool[] checkedOffServerRoomTypeFromPmsList = new bool[NumberOfWebrooomsServerRoomTypesForProperty];

                // Every flag starts false before matching begins.
                for (int i = 0; i < NumberOfWebrooomsServerRoomTypesForProperty; i++)
                {
                    checkedOffServerRoomTypeFromPmsList[i] = false;
                }

                //create a local variable to store the number of available room types returned from the pms
                int NumberOfPmsRoomTypesForProperty = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count;
                //step through the properties room types
                for (int i = 0; i < NumberOfPmsRoomTypesForProperty; i++)
                {
                    //get the property's room type data
                    string PmsRoomTypeCode = "";
                    // Null codes, names and descriptions become empty strings, so the comparisons
                    // below never see null. A null PMS code therefore matches a stored row whose
                    // PmsRoomTypeId is empty.
                    if (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeCode != null)
                        PmsRoomTypeCode = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeCode;

                    string PmsRoomTypeName = "";
                    if (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeName != null)
                        PmsRoomTypeName = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeName;

                    string PmsRoomTypeDescription = "";
                    if (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeDescription != null)
                        PmsRoomTypeDescription = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].RoomTypeDescription;

                    // -1 marks an unknown count. A PMS count of 5 is kept as 5, while -3 stays -1.
                    // For an existing row, -1 skips the numRooms update; for a new row it is still
                    // written.
                    int PmsNumRooms = -1;
                    if (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].NumberOfRooms >= 0)
                        PmsNumRooms = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[i].NumberOfRooms;

                    //determine whether the pms room type code is already in our stored 
                    bool PmsRoomTypeAlreadyInOurDatabase = false;

                    // A linear search of the stored rows stops at the first match. If two stored
                    // rows share a code, only the first is updated and the second is later
                    // deactivated. Two PMS entries with the same code both update that first row.
                    for (int j = 0; ((j < NumberOfWebrooomsServerRoomTypesForProperty) && (!PmsRoomTypeAlreadyInOurDatabase)); j++)
                    {
                        // Matching uses the stored PmsRoomTypeId with exact string equality, so
                        // differences in case or whitespace count as different types.
                        string VeldariaServerRoomTypeCode = thisDbRoomType.my_PmsRoomTypeId(j);
                        //if we already have the room type code, update it
                        if (PmsRoomTypeCode == VeldariaServerRoomTypeCode)
                        {
                            //update the data
                            PmsRoomTypeAlreadyInOurDatabase = true;
                            checkedOffServerRoomTypeFromPmsList[j] = true;

                            // These are row j's stored values, used to decide which columns need
                            // writing.
                            int VeldariaServerRoomTypeId = thisDbRoomType.my_DbRoomTypeId(j);
                            string VeldariaServerRoomTypeCodeFromSql = thisDbRoomType.my_RoomTypeCode(j);
                            string VeldariaServerRoomTypeName = thisDbRoomType.my_RoomTypeName(j);
                            string VeldariaServerRoomTypeDescription = thisDbRoomType.my_RoomTypeDescription(j);
                            int VeldariaServerRoomTypeIsActive = thisDbRoomType.my_IsActive(j);
                            int VeldariaServerRoomTypeNumRooms = thisDbRoomType.my_numRooms(j);
                            string VeldariaServerRoomTypeDateTimeFirstFound = thisDbRoomType.my_DateTimeFirstFound(j);

                            // Writes go through a separate instance from the one whose rows are
                            // being read by index.
                            clsDbRoomType thisDbRoomTypeUpdate = new clsDbRoomType(thisDbType,localRecords.dbConnection);

                            // RoomTypeCode is always overwritten with the PMS code, and
                            // DateTimeLastFound always gets this run's stamp. The other columns
                            // are added only when they differ, and the Save call commits them all.
                            thisDbRoomTypeUpdate.SetAttribute(VeldariaServerRoomTypeId, "RoomTypeCode", PmsRoomTypeCode);
                            thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "DateTimeLastFound", localRecords.DBDateTime(LogDateTime));

                            if (PmsRoomTypeName != VeldariaServerRoomTypeName)
                                thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "RoomTypeName", PmsRoomTypeName);

                            if (PmsRoomTypeDescription != VeldariaServerRoomTypeDescription)
                                thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "RoomTypeDescription", PmsRoomTypeDescription);

                            // A type that reappears in the PMS list is reactivated.
                            if (VeldariaServerRoomTypeIsActive != (int)RecordActiveType.Active)
                                thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "IsActive", ((int)RecordActiveType.Active).ToString());

                            // DateTimeFirstFound is filled only when it is empty, so the first
                            // sighting is kept across runs.
                            if (VeldariaServerRoomTypeDateTimeFirstFound == "")
                                thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "DateTimeFirstFound", localRecords.DBDateTime(LogDateTime));
                            // The count is written only when known (0 or more), so a -1 from the
                            // PMS keeps the stored count.
                            if (PmsNumRooms >= 0)
                                thisDbRoomTypeUpdate.AddAttributeToSet(VeldariaServerRoomTypeId, "numRooms", PmsNumRooms.ToString());

                            thisDbRoomTypeUpdate.Save();

                        }
                    }
                    // An unmatched PMS code is inserted as a new active row.
                    if (!PmsRoomTypeAlreadyInOurDatabase)
                    {
                        //add the room type code
                        clsDbRoomType thisDbRoomTypeAdd = new clsDbRoomType(thisDbType,localRecords.dbConnection);
                        // The PMS code fills both of the first two string arguments, and both
                        // found-time stamps are this run's LogDateTime. The constant 1 and the
                        // four empty strings are passed as they stand.
                        thisDbRoomTypeAdd.Add(
                            PropertyId,
                            PmsRoomTypeCode,
                            PmsRoomTypeCode,
                            PmsRoomTypeName,
                            PmsRoomTypeDescription,
                            1,
                            PmsNumRooms,
                            (int)RecordActiveType.Active,
                            localRecords.DBDateTime(LogDateTime),
                            localRecords.DBDateTime(LogDateTime),
                            "", "", "", "",
                            KeyProviderId,
                            routeName
                            );
                        // Each new row is saved on its own, inside the loop.
                        thisDbRoomTypeAdd.Save();

                    }
                }

                //set the ischecked for all rows which were not found in the latest pms update to zero
                if (NumberOfPmsRoomTypesForProperty > 0)
                {
                    // Deactivation runs only when the PMS returned at least one type, so an empty
                    // list never deactivates every stored row.
                    for (int j = 0; (j < NumberOfWebrooomsServerRoomTypesForProperty); j++)
                    {
                        if (!checkedOffServerRoomTypeFromPmsList[j])
                        {
                            int VeldariaServerRoomTypeId = thisDbRoomType.my_DbRoomTypeId(j);
                            clsDbRoomType thisDbRoomTypeUpdate = new clsDbRoomType(thisDbType, localRecords.dbConnection);
                            // Rows are marked InActive rather than deleted, and a later run that
                            // finds them again reactivates them.
                            thisDbRoomTypeUpdate.SetAttribute(VeldariaServerRoomTypeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                            thisDbRoomTypeUpdate.Save();
                        }
                    }
                }
                //send the room type updates back to veldaria server
                thisSetRoomTypesResponse = this.UpdateRoomTypesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);

                // The caller sees the upload's outcome; the PMS read's result is not returned on
                // this path.
                return thisSetRoomTypesResponse;
            }
            else
            {
                // Reached after a PMS failure, a missing list or no read at all. Success is
                // whatever was set above.
                return thisSetRoomTypesResponse;
            }
        }



        /// <summary>
        /// Reads availability from the PMS, stores it in the database and uploads it. Only provider
        /// type 1 has a reader: the files recorded in the file table are passed to
        /// GetAvailabilityFromRoonSoftPms together with AddOnlineBookingsIntoZenletra. If the read
        /// throws, returns nothing or reports failure, the response gets Success 0 and no storing
        /// or upload happens. PmsProviderSettings must not be null.
        /// </summary>
        public clsSetAvailabilityResponse UpdateAvailabilityOnServerFromPMS(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            int PropertyId,
            bool AddOnlineBookingsIntoZenletra)
        {
            // Success starts at 1 and is lowered by a caught exception, a failed or missing read,
            // or a failed upload.
            clsSetAvailabilityResponse thisSetAvailabilityResponse = new clsSetAvailabilityResponse();

            thisSetAvailabilityResponse.thisError = new clsError();
            thisSetAvailabilityResponse.thisError.ErrorMessage = "";
            thisSetAvailabilityResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();

            clsAppBase thisAppBase = new clsAppBase();

            //logging
            DateTime DateTimeNow = DateTime.Now;
            clsParameters thisLogParameters = new clsParameters();
            thisLogParameters.Parameters = new List<clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int error = errorType_notyetStarted();
            // The log tags and notes are the same as the room-type fetch's. This method writes
            // only the opening entry itself; the upload writes its own entries.
            int instructionType = veldariaSyncInstructionType_pmsGetRoomTypes();
            thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string callingMethod = "SetRoomTypesOnServerFromPms";
            string notes = "Attempt to Obtain Room Types from Pms";
            double interval = 0;
            Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    notes,
                    interval
                );

            try
            {
                //log on to the pms and retrieve the availability
                switch (PmsProviderSettings.PmsProviderType)
                {
                    case 1:
                        {
                            // Each row of the file table becomes a clsPmsFile carrying its folder,
                            // name and four timestamps. GetAll loads the rows and returns their
                            // count, which bounds the loop.
                            List<PmsAbstract.clsPmsFile> pmsFilesList = new List<PmsAbstract.clsPmsFile>();
                            clsDbFile dbFile = new clsDbFile(thisDbType, localRecords.dbConnection);
                            int numbOfDbFiles = dbFile.GetAll();
                            for (int i = 0; i < numbOfDbFiles; i++)
                            {
                                PmsAbstract.clsPmsFile item = new PmsAbstract.clsPmsFile();
                                item.DateTimeFirstFound = dbFile.my_DateTimeFirstFound(i);
                                item.DateTimeLastFound = dbFile.my_DateTimeLastFound(i);
                                item.DateTimeLastModified = dbFile.my_DateTimeLastModified(i);
                                item.DateTimeLastRead = dbFile.my_DateTimeLastRead(i);
                                item.FileFolder = dbFile.my_FileFolder(i);
                                item.FileName = dbFile.my_FileName(i);
                                pmsFilesList.Add(item);

                            }
                            // AddOnlineBookingsIntoZenletra is passed straight through to the
                            // reader. The assignment happens only if the reader returns, so any
                            // exception leaves GetAvailabilityResponse unassigned.
                            thisSetAvailabilityResponse.GetAvailabilityResponse = GetAvailabilityFromRoonSoftPms(PmsProviderSettings, pmsFilesList, AddOnlineBookingsIntoZenletra);
                            break;
                        }
                    default: break;
                }


            }
            catch (System.Net.WebException wex)
            {
                // Exceptions set Success 0 but do not return. The branch below then takes its else
                // path and keeps the exception's text.
                thisSetAvailabilityResponse.thisError.Success = 0;
                thisSetAvailabilityResponse.thisError.ErrorMessage = displayError(wex);
            }
            catch (System.Exception ex)
            {
                thisSetAvailabilityResponse.thisError.Success = 0;
                thisSetAvailabilityResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }


            //update db
            if ((thisSetAvailabilityResponse.GetAvailabilityResponse != null) &&
                (thisSetAvailabilityResponse.GetAvailabilityResponse.thisError.Success == 1))
            {
                // The PMS data is written to the database first because the upload reads from the
                // database, so this order is required. The upload uses the reader's ReferenceDate
                // as day zero for its offsets.
                UpdateAvailabilityToDB(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId, thisSetAvailabilityResponse.GetAvailabilityResponse);
                // UpdateAvailabilityToDB's result is not inspected. Only an upload with Success
                // below 1 is copied into this response.
                clsSetAvailabilityResponse thisUploadResponse = UpdateAvailabilityOnServerFromDB(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId, thisSetAvailabilityResponse.GetAvailabilityResponse.ReferenceDate);
                if ((thisUploadResponse != null) && (thisUploadResponse.thisError != null) && (thisUploadResponse.thisError.Success < 1))
                {
                    thisSetAvailabilityResponse.thisError.Success = 0;
                    thisSetAvailabilityResponse.thisError.ErrorMessage = thisUploadResponse.thisError.ErrorMessage;
                }
            }
            else
            {
                // Reached when the read threw, returned nothing or reported failure. The reader's
                // message is used when a response exists; after an exception, the exception's text
                // stays.
                thisSetAvailabilityResponse.thisError.Success = 0;
                if ((thisSetAvailabilityResponse.GetAvailabilityResponse != null) &&
                    (thisSetAvailabilityResponse.GetAvailabilityResponse.thisError != null))
                    thisSetAvailabilityResponse.thisError.ErrorMessage = thisSetAvailabilityResponse.GetAvailabilityResponse.thisError.ErrorMessage;
            }

            // The response carries the reader's data in GetAvailabilityResponse but not the
            // upload's result.
            return thisSetAvailabilityResponse;

        }


        /// <summary>
        /// Uploads every availability row flagged for sync, grouped by room type, in one
        /// SetAvailabilityData call, with each date sent as a day offset from ReferenceDate. After
        /// the try, whether or not the call succeeded, it logs, inserts a row into the upload
        /// table, and passes that row's id with the ids of the collected availability rows to
        /// UpdateVeldaRiaUpdateId. PmsProviderSettings must not be null, since it is read for
        /// logging and for the upload record.
        /// </summary>
        public clsSetAvailabilityResponse UpdateAvailabilityOnServerFromDB(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication thirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            int PropertyId,
            DateTime ReferenceDate)
        {
            // Success starts at 1 and only the catch blocks lower it.
            clsSetAvailabilityResponse thisSetAvailabilityResponse = new clsSetAvailabilityResponse();

            thisSetAvailabilityResponse.thisError = new clsError();
            thisSetAvailabilityResponse.thisError.ErrorMessage = "";
            thisSetAvailabilityResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();

            clsAppBase thisAppBase = new clsAppBase();

            //logging
            DateTime DateTimeNow = DateTime.Now;
            clsParameters thisLogParameters = new clsParameters();
            thisLogParameters.Parameters = new List<clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int error = errorType_notyetStarted();
            int instructionType = veldariaSyncInstructionType_pmsGetRoomTypes();
            thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string callingMethod = "UpdateAvailabilityOnServerFromDB";
            string notes = "Attempt to Send Availability to Veldaria";
            double interval = 0;

            // numUpdatesSent and dbAvailabilityIdsList are filled while the request is built and
            // read after the try. thisDbAvailability stays null if the try ends before it is
            // created, and it is passed on as it is.
            int numUpdatesSent = 0;
            List<long> dbAvailabilityIdsList = new List<long>();
            clsDbAvailability thisDbAvailability = null;

            Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    notes,
                    interval
                );

            DateTime LogDateTime;

            // Holds the id of the upload-table row that links the sent availability rows to this
            // upload.
            long webserverLogInsertWebrAvailabUpRowId;

            try
            {
                //get the list of room types that are currently in the room type table in the webserver's database
                clsDbRoomType thisDbRoomType = new clsDbRoomType(thisDbType,localRecords.dbConnection);
                // GetAll loads every stored room type, not only PropertyId's. The request holds
                // one RoomType slot per loaded row.
                int NumberOfWebrooomsServerRoomTypesForProperty = thisDbRoomType.GetAll();
                
                // With no room types, no call is made. The upload record is still written with
                // zero updates.
                if (NumberOfWebrooomsServerRoomTypesForProperty > 0)
                {

                    //send the availabilities up to veldaria
                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl()); 
                    // Applied before the SOAP client is constructed and used for the call.
                    InternetSettings.ApplyInternetSettings();
                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

                    //create the request object
                    AppBase.VeldariaSync.SetAvailabilityDataRequest thisSetAvailabilityDataRequest = new AppBase.VeldariaSync.SetAvailabilityDataRequest();
                    thisSetAvailabilityDataRequest.RoomType = new AppBase.VeldariaSync.SetAvailabilityDataRequestRoomType[NumberOfWebrooomsServerRoomTypesForProperty];

                    //set the authentication
                    thisSetAvailabilityDataRequest.PropertyAuthentication = new AppBase.VeldariaSync.SetAvailabilityDataRequestPropertyAuthentication();
                    thisSetAvailabilityDataRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisSetAvailabilityDataRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    thisSetAvailabilityDataRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.SetAvailabilityDataRequestThirdPartyAuthentication();
                    // The third-party credentials come from the base class's
                    // ThirdPartyAuthentication, not from the thirdPartyAuthentication parameter.
                    thisSetAvailabilityDataRequest.ThirdPartyAuthentication.EnqPass = base.ThirdPartyAuthentication.EnqPass;
                    thisSetAvailabilityDataRequest.ThirdPartyAuthentication.EnqUser = base.ThirdPartyAuthentication.EnqUser;
                    thisSetAvailabilityDataRequest.ThirdPartyAuthentication.SoftwareVersion = base.ThirdPartyAuthentication.SoftwareVersion;

                    // The reference day is sent as separate year, month and day fields, and every
                    // offset below counts from it.
                    thisSetAvailabilityDataRequest.RefDayYear = ReferenceDate.Year;
                    thisSetAvailabilityDataRequest.RefDayMonth = ReferenceDate.Month;
                    thisSetAvailabilityDataRequest.RefDayDay = ReferenceDate.Day;

                    // CompleteDataSent is always set to true, but it is marked as specified, and
                    // so serialised, only when a positive provider type is configured.
                    if ((PmsProviderSettings != null) && (PmsProviderSettings.PmsProviderType > 0))
                    {
                        thisSetAvailabilityDataRequest.CompleteDataSentSpecified = true;
                    }
                    thisSetAvailabilityDataRequest.CompleteDataSent = true;

                    // One instance is reloaded for each room type, so row j always refers to the
                    // current type's query.
                    thisDbAvailability = new clsDbAvailability(thisDbType,localRecords.dbConnection);

                    //i is the roomtype index
                    for (int i = 0; i < NumberOfWebrooomsServerRoomTypesForProperty; i++)
                    {

                        // Every slot gets an object. Rows without a PmsRoomTypeId are sent with no
                        // id and no updates.
                        thisSetAvailabilityDataRequest.RoomType[i] = new AppBase.VeldariaSync.SetAvailabilityDataRequestRoomType();
                        if ((thisDbRoomType.my_PmsRoomTypeId(i) != null) && (thisDbRoomType.my_PmsRoomTypeId(i).Length > 0))
                        {
                            #region send updates
                            string PmsRoomTypeId = thisDbRoomType.my_PmsRoomTypeId(i);
                            int DbRoomTypeId = thisDbRoomType.my_DbRoomTypeId(i);
                            thisSetAvailabilityDataRequest.RoomType[i].PmsRoomTypeId = PmsRoomTypeId;

                            // Loads the rows needing sync for this room type using
                            // PmsProviderSettings.ProviderId, the flag value 1 and the stored
                            // DbRoomTypeId, and returns their count.
                            int NumberOfAvailabilities = thisDbAvailability.GetByPropertyIdAndRoomTypeIdAndByNeedsSync(
                                PmsProviderSettings.ProviderId,
                                1,
                                DbRoomTypeId);
                             
                            // A room type with nothing to sync keeps a null Updates array.
                            if (NumberOfAvailabilities > 0)
                            {
                                AppBase.VeldariaSync.SetAvailabilityDataRequestRoomTypeUpdates[] thisVeldariaSyncUpdates = new AppBase.VeldariaSync.SetAvailabilityDataRequestRoomTypeUpdates[NumberOfAvailabilities];
                                //j is the availability index
                                for (int j = 0; j < NumberOfAvailabilities; j++)
                                {
                                    // Counts every update placed in the request. Row ids are
                                    // collected in the same order, for flagging after the call.
                                    numUpdatesSent++;
                                    dbAvailabilityIdsList.Add(thisDbAvailability.my_DbAvailabilityId(j));
                                    thisVeldariaSyncUpdates[j] = new AppBase.VeldariaSync.SetAvailabilityDataRequestRoomTypeUpdates();
                                    int DbDate = thisDbAvailability.my_DayId(j);
                                    clsZenletraBase thisZenletraBase = new clsZenletraBase();
                                    // The stored DayId is turned into a date by
                                    // clsZenletraBase.FromMasterValueToDateTime.
                                    DateTime AvailabilityDate = thisZenletraBase.FromMasterValueToDateTime(DbDate);

                                    // The offset is the difference between the two GetDateIndex
                                    // values. For example, indices 105 and 100 give offset 5; a
                                    // date before the reference gives a negative offset.
                                    int AvailabilityDateIndex = GetDateIndex(AvailabilityDate);
                                    int ReferenceDateIndex = GetDateIndex(ReferenceDate);
                                    ReferenceDateIndex = AvailabilityDateIndex - ReferenceDateIndex;

                                    thisVeldariaSyncUpdates[j].StartDayOffset = ReferenceDateIndex;
                                    thisVeldariaSyncUpdates[j].RoomsAvailableSpecified = true;
                                    // Convert.ToInt32 can throw on a value it cannot convert. That
                                    // sends the upload to the catch before any request is made,
                                    // yet ids already collected are still passed to
                                    // UpdateVeldaRiaUpdateId after the try.
                                    thisVeldariaSyncUpdates[j].RoomsAvailable = Convert.ToInt32(thisDbAvailability.my_Value(j));
                                }
                                thisSetAvailabilityDataRequest.RoomType[i].Updates = thisVeldariaSyncUpdates;
                            }
                            #endregion
                        }
                    }

                    // The timer restarts so the closing interval covers only the SOAP call.
                    DateTimeNow = DateTime.Now;
                    //logging
                    thisLogParameters = new clsParameters();
                    thisLogParameters.Parameters = new List<clsParameter>();
                    PmsProviderType = PmsProviderSettings.PmsProviderType;
                    // The tags switch to the server target, so the closing entries describe the
                    // upload.
                    targetType = targetType_veldariaServer();
                    requestResponseType = requestResponseType_request();
                    error = errorType_notyetStarted();
                    instructionType = veldariaSyncInstructionType_updateRoomTypes();
                    thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    callingMethod = "SetData";
                    notes = "Set Availability on to Veldaria";
                    interval = 0.0;
                    Log
                        (
                            PropertyId,
                            PmsProviderType,
                            targetType,
                            requestResponseType,
                            error,
                            instructionType,
                            thisLogParameters,
                            callingMethod,
                            notes,
                            interval
                        );

                    // If this call throws, the result stays unset and the next two lines are
                    // skipped.
                    thisSetAvailabilityResponse.thisSetAvailabilityResult = thisVeldariaSyncSoapClient.SetAvailabilityData(thisSetAvailabilityDataRequest);

                    string ourRawRequest = VeldariaSyncclsPmsAvailabilityXml(thisSetAvailabilityDataRequest);
                    // The server's Message is kept as RawResponse, which the closing log and the
                    // upload record both carry. This method does not set RawRequest.
                    thisSetAvailabilityResponse.thisError.RawResponse = thisSetAvailabilityResponse.thisSetAvailabilityResult.Message;
                }
            }
            catch (System.Net.WebException wex)
            {
                thisSetAvailabilityResponse.thisError.Success = 0;
                thisSetAvailabilityResponse.thisError.ErrorMessage = displayError(wex);
            }
            catch (System.Exception ex)
            {
                thisSetAvailabilityResponse.thisError.Success = 0;
                thisSetAvailabilityResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }

            //logging
            requestResponseType = requestResponseType_response();
            // Success below 1 marks the closing entries as failures.
            if (thisSetAvailabilityResponse.thisError.Success < 1)
                error = errorType_failure();
            else
                error = errorType_noError();
            LogDateTime = DateTime.Now;
            // Milliseconds since DateTimeNow: the SOAP call alone if the request was sent,
            // otherwise the whole method. This value is also stored in the upload record.
            interval = LogDateTime.Subtract(DateTimeNow).TotalMilliseconds;
            Log
            (
                PropertyId,
                PmsProviderType,
                targetType,
                requestResponseType,
                error,
                instructionType,
                thisLogParameters,
                callingMethod,
                thisSetAvailabilityResponse.thisError.RawRequest,
                interval
            );

            // The second closing entry carries the raw response under the same tags.
            Log
            (
                PropertyId,
                PmsProviderType,
                targetType,
                requestResponseType,
                error,
                instructionType,
                thisLogParameters,
                callingMethod,
                thisSetAvailabilityResponse.thisError.RawResponse,
                interval
            );

            // The error text gets a third entry only on failure. After the log entries, the upload
            // record stores the start and end times as strings, the interval, the update count and
            // the raw request and response. Its row id is what UpdateVeldaRiaUpdateId links to the
            // sent availability rows.
            if (error == errorType_failure())
            {
                Log
                (
                    PropertyId,
                    PmsProviderType,
                    targetType,
                    requestResponseType,
                    error,
                    instructionType,
                    thisLogParameters,
                    callingMethod,
                    thisSetAvailabilityResponse.thisError.ErrorMessage,
                    interval
                );
            }

            //record the details of the webserver upload into the upload table

            webserverLogInsertWebrAvailabUpRowId = InsertIntoTableWebrRoomsAvailabilityUpdate(
                PropertyId, 
                PmsProviderSettings.ProviderId,
                DateTimeNow.ToString(), 
                LogDateTime.ToString(), 
                interval, 
                numUpdatesSent,
                requestResponseType, 
                thisSetAvailabilityResponse.thisError.RawRequest,
                thisSetAvailabilityResponse.thisError.RawResponse);

            //update flags for the availabilities which have been uploaded
            UpdateVeldaRiaUpdateId(dbAvailabilityIdsList, thisDbAvailability, webserverLogInsertWebrAvailabUpRowId);

            UpdateLASTRWRFileForRoonSoft(error, PmsProviderSettings);

            // Returned after the upload record and the flag update have run, whatever the value of
            // Success.
            return thisSetAvailabilityResponse;
        }

        #endregion
        
        private void UpdateLASTRWRFileForRoonSoft(int ErrorType, clsPmsProviderSettings PmsProviderSettings)
        {
            if ((ErrorType == errorType_noError()) && PmsProviderSettings.PmsProviderType == 1)
            {
            }
            return;
        }

       

    }



}

/*
 * Keeps rooms in step between an Opera-style PMS and the Veldaria side in two ways.
 * UpdateRoomsFromResponse parses a room-setup XML response and reconciles it against the local
 * Room rows of one room type: matched rows are updated, unmatched response rooms are added, and
 * unmatched rows are set inactive. The SetRoomsOnServerFromPms methods first push room types
 * through SetRoomTypesOnServerFromPms. They then fetch rooms from the PMS for each returned room
 * type and send them to the Veldaria SOAP service, either in one SetRooms request or in one
 * request per type. Failures are caught into clsError objects with Success 0 rather than thrown,
 * and each PMS or server call is logged before and after.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Linq;
using AppBase;
using AppBase.VeldariaSync;
using OperaInterface;
using OperaInterface.OperaResvAdvanced;
using PmsAbstract;
using VisiOnlineInterface;
using CMSInterface;
using Newtonsoft.Json.Bson;


namespace DalroBex
{
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {

        //****************************************************************************************************************
        // This function updates (and if necesary creates) room rows in the Veldaria.dbo.Room database file
        // from the (OPERA) PMS.

        // The function is expected in normal operation to return the number of rooms processed

        // 
        //****************************************************************************************************************
        public int UpdateRoomsFromResponse(int PropertyId, string Response)
        {
            // processEventId and AppPath keep 0 and "" and are passed unchanged into every Add
            // below. ProcessTime is read once, so every row touched in one run gets the same
            // first-found or last-found timestamp.
            int processEventId = 0;
            string AppPath = "";
            DateTime ProcessTime = System.DateTime.Now;
            // RoomType ends up as the first non-null room type in the response. It picks the
            // single local room type whose rows are reconciled, so every response entry is matched
            // only against rooms of that one type.
            string RoomType = "";

            clsOperaResvAdvanced thisOpera = new clsOperaResvAdvanced();
            // The response text goes through SortXmlStart before parsing. The empty second
            // argument is passed as is.
            OperaInterface.OperaResvAdvanced.FetchRoomSetupResponse thisFetchRoomSetupResponse = thisOpera.FetchRoomSetupResponseFromXml(SortXmlStart(Response), "");
            clsGetRoomsResponse thisGetPropertyRoomsResponse = new clsGetRoomsResponse();

            // RoomNo is the number of RoomSetup entries, and it is also the value returned when
            // reconciliation completes.
            int RoomNo = thisFetchRoomSetupResponse.RoomSetup.Count();

            thisGetPropertyRoomsResponse.Rooms = new List<clsPmsRoom>();
            // Populate thisGetRoomsResponse
            for (int RoomSubscript = 0; RoomSubscript < RoomNo; RoomSubscript++)
            {

                clsPmsRoom thisPmsRoom = new clsPmsRoom();
                // Only the first non-null RoomType is kept. An entry whose RoomType is "" is taken
                // but leaves RoomType empty, so a later entry can still fill it. Example: entry
                // types null, "DLX", "STD" give RoomType "DLX", and the STD entries are then
                // reconciled against DLX rows.
                if (RoomType == "") if (thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomType != null) RoomType = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomType;

                thisPmsRoom.PmsRoomTypeId = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomType;
                // PmsRoomId, RoomCode and RoomName all take RoomNumber. The later matching on
                // PmsRoomId is therefore matching on the PMS room number.
                thisPmsRoom.PmsRoomId = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomNumber;
                thisPmsRoom.PmsSuiteType = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].SuiteType;
                // In the Responses that spawned this effort...
                // RoomCode Map to RoomNumber (Note: Not RoomCode) for Opera
                // RoomName is not present in Opera responses AFAIK, so we're making these the same as the RoomCode.
                thisPmsRoom.RoomCode = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomNumber;
                thisPmsRoom.RoomName = thisFetchRoomSetupResponse.RoomSetup[RoomSubscript].RoomNumber;

                thisGetPropertyRoomsResponse.Rooms.Add(thisPmsRoom);
            }


            // Return codes: -1 for an empty response or when no entry carries a room type, and -3
            // when that room type has no local row for this property. Otherwise the entry count is
            // returned. Both -1 checks run before any database access.
            if (RoomNo == 0) return -1;

            // We must have a room type given if we plan to do any updating/adding
            if (RoomType == "") return -1;



            clsDbRoomType thisDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);
            // The lookup is by property id and PMS room type id. The returned value is used as a
            // row count for the indexed accessors below.
            int roomtype_no = thisDbRoomType.GetByPropertyIdPmsRoomTypeId(PropertyId, RoomType);

            int DbRoomTypeId = 0;
            string RoomTypeCode = "";
            string RoomTypeName = "";

            if (roomtype_no == 0) return -3;

            if (roomtype_no > 0)
            {
                // Only a positive count fills these fields, and only from row 0, so if several
                // local types match, the first is used. Its id selects the local rooms, and its
                // code and name are copied onto added rows.
                DbRoomTypeId = thisDbRoomType.my_DbRoomTypeId(0);
                RoomTypeCode = thisDbRoomType.my_RoomTypeCode(0);
                RoomTypeName = thisDbRoomType.my_RoomTypeName(0);
            }

            clsDbRoom thisDbRoom = new clsDbRoom(thisDbType, localRecords.dbConnection);
            // thisDbRoom holds the rows loaded here for the whole method. Rows added below are not
            // in this snapshot, so two response entries with the same room number that are both
            // missing locally each cause an Add.
            int room_no = thisDbRoom.GetByDbRoomTypeId(DbRoomTypeId);

            // make an array of booleans for the rows
            Boolean[] roomfound = new Boolean[room_no];
            // roomfound[i] records whether local row i was matched by any response room, and the
            // final pass inactivates every row still false. New bool arrays already start false,
            // so this loop only restates that.
            for (int i = 0; i < room_no; i++) roomfound[i] = false;

            for (int RoomSubscript = 0; RoomSubscript < RoomNo; RoomSubscript++)
            {
                // Null fields of the parsed room become "", so a null response value and a stored
                // "" compare equal in the checks below.
                string r_roomcode = "";
                if (thisGetPropertyRoomsResponse.Rooms[RoomSubscript].RoomCode != null) r_roomcode = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].RoomCode;
                string r_roomname = "";
                if (thisGetPropertyRoomsResponse.Rooms[RoomSubscript].RoomName != null) r_roomname = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].RoomName;
                string r_roomid = "";
                if (thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsRoomId != null) r_roomid = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsRoomId;
                string r_roomsuitetype = "";
                if (thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsSuiteType != null) r_roomsuitetype = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsSuiteType;

                // Look for the room among the database rows
                Boolean found = false;
                // This is a linear search on PmsRoomId that stops at the first match. With
                // duplicate local rows for one room, only the first is marked found and the others
                // are set inactive in the final pass. The cost is response entries times local
                // rows.
                for (int i = 0; i < room_no && found == false; i++)
                {
                    string dbPmsRoomId = thisDbRoom.my_PmsRoomId(i);
                    if (r_roomid == dbPmsRoomId)
                    {
                        found = true;
                        roomfound[i] = true;
                        // The stored values are read so that most fields are written only when
                        // they differ from the response or from the expected state.
                        int dbRoomId = thisDbRoom.my_DbRoomId(i);
                        string dbRoomCode = thisDbRoom.my_RoomCode(i);
                        string dbRoomName = thisDbRoom.my_RoomName(i);
                        string dbPmsSuiteType = thisDbRoom.my_PmsSuiteType(i);
                        int dbIsActive = thisDbRoom.my_IsActive(i);
                        int dbDbRoomTypeId = thisDbRoom.my_DbRoomTypeId(i);
                        string dbDateTimeFirstFound = thisDbRoom.my_DateTimeFirstFound(i);


                        // Writes go through a fresh clsDbRoom, while thisDbRoom keeps serving as
                        // the indexed row set for the rest of the loop and for the final pass.
                        clsDbRoom thisDbRoom2 = new clsDbRoom(thisDbType, localRecords.dbConnection);
                        // RoomCode and DateTimeLastFound are always written. The other fields are
                        // added only when they differ, and all of them go out together in the
                        // single Save at the end of this block.
                        thisDbRoom2.SetAttribute(dbRoomId, "RoomCode", r_roomcode);
                        thisDbRoom2.AddAttributeToSet(dbRoomId, "DateTimeLastFound", localRecords.DBDateTime(ProcessTime));
                        // The type id and the type code are rewritten only when the row's stored
                        // DbRoomTypeId differs from the one resolved above.
                        if (DbRoomTypeId != dbDbRoomTypeId)
                        {
                            thisDbRoom2.AddAttributeToSet(dbRoomId, "DbRoomTypeId", DbRoomTypeId.ToString());
                            thisDbRoom2.AddAttributeToSet(dbRoomId, "RoomTypeCode", RoomTypeCode);
                        }
                        // Name and suite type are compared after the null-to-empty conversion, so
                        // a stored "" against a null response value causes no write.
                        if (r_roomname != dbRoomName) thisDbRoom2.AddAttributeToSet(dbRoomId, "RoomName", r_roomname);
                        if (r_roomsuitetype != dbPmsSuiteType) thisDbRoom2.AddAttributeToSet(dbRoomId, "PmsSuiteType", r_roomsuitetype);
                        // A matched row is always left active, which reactivates a row that an
                        // earlier run set inactive. DateTimeFirstFound is filled only when the
                        // stored value is "", so an existing first-seen time is kept.
                        if (dbIsActive != (int)RecordActiveType.Active) thisDbRoom2.AddAttributeToSet(dbRoomId, "IsActive", ((int)RecordActiveType.Active).ToString());
                        if (dbDateTimeFirstFound == "") thisDbRoom2.AddAttributeToSet(dbRoomId, "DateTimeFirstFound", localRecords.DBDateTime(ProcessTime));
                        thisDbRoom2.Save();
                    }
                }

                // If the room has not been found, add it
                if (!found)
                {
                    clsDbRoom thisDbRoom2 = new clsDbRoom(thisDbType, localRecords.dbConnection);
                    // New rows get the resolved type id, the type code in both code positions, and
                    // the type name. They also get empty occupancy and key-provider values, the
                    // response room fields, Active status, and ProcessTime as both first-found and
                    // last-found. processEventId 0 and AppPath "" are passed as fixed.
                    thisDbRoom2.Add(
                            PropertyId,
                            DbRoomTypeId,
                            RoomTypeCode,
                            RoomTypeCode,
                            RoomTypeName,
                            "", // RoomOccTypeCode,
                            "", // dbKeyProviderId,
                            r_roomid,
                            r_roomcode,
                            r_roomname,
                            r_roomsuitetype,
                            (int)RecordActiveType.Active,
                            localRecords.DBDateTime(ProcessTime),
                            localRecords.DBDateTime(ProcessTime),
                            processEventId,
                            AppPath
                            );
                    thisDbRoom2.Save();
                }
            }

            // Now go through the rows in the database and mark as not found any that were not found in the array above, but only if we got at least one room setup
            if (RoomNo > 0)
            {
                // Any local row of this room type not matched by a response room is set inactive
                // rather than deleted. Example: response rooms 101, 102, 103 against local rows
                // 101 and 104 update 101, add 102 and 103, set 104 inactive, and return 3.
                for (int DbRoomSubscript = 0; DbRoomSubscript < room_no; DbRoomSubscript++)
                {
                    if (!roomfound[DbRoomSubscript])
                    {
                        int dbRoomId = thisDbRoom.my_DbRoomId(DbRoomSubscript);
                        clsDbRoom thisDbRoom2 = new clsDbRoom(thisDbType, localRecords.dbConnection);
                        // Only the IsActive attribute is written for these rows. Their other
                        // fields and timestamps stay as stored, so a later run that finds them
                        // again reactivates them through the matched branch.
                        thisDbRoom2.SetAttribute(dbRoomId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                        thisDbRoom2.Save();
                    }
                }
            }

            // The result is the number of response entries, not the number of rows added, changed
            // or inactivated.
            return RoomNo;
        }

        //****************************************************************************************************************
        // This function sets the rooms on the veldaria server (from the PMS).
        //****************************************************************************************************************
        // Function wraps up the call to SetRoomTypes originally found in the InterfaceManager, then calls override to SetRoomOnServerFromPms.
        public clsSetRoomsResponse SetRoomsOnServerFromPms(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // Room types are pushed first, and their response supplies the list of PMS room types
            // that the overload iterates. If that response carries no types, no rooms are fetched
            // or sent.
            clsSetRoomTypesResponse thisSetRoomTypesResponse = SetRoomTypesOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
            return SetRoomsOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, thisSetRoomTypesResponse, PropertyId);
        }

        // This function sets the rooms on the veldaria server (from the PMS).
        public clsSetRoomsResponse SetRoomsOnServerFromPms(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            clsSetRoomTypesResponse SetRoomTypesResponse,
            int PropertyId)
        {
            // Success starts at 1 and is lowered only by a caught exception. When the room-type
            // guard below fails, this default object is returned with GetRoomsResponses null and
            // no SetRooms result.
            clsSetRoomsResponse thisSetRoomsResponse = new clsSetRoomsResponse();
            thisSetRoomsResponse.thisError = new clsError();
            thisSetRoomsResponse.thisError.ErrorMessage = "";
            thisSetRoomsResponse.thisError.Success = 1;

            ThirdPartyResponse thisThirdPartyResponse = new ThirdPartyResponse();

            clsOperaResvAdvanced thisOperaInterface = new clsOperaResvAdvanced();

            // thisAppBase only supplies the binding for the Veldaria URL.
            clsAppBase thisAppBase = new clsAppBase();

            // The nested checks require a non-null response, a non-null inner response and list,
            // and at least one room type before any network work happens.
            if (SetRoomTypesResponse != null)
                if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse != null)
                    if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes != null)
                        if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count > 0)
                        {
                            // Internet settings are applied before the SOAP client is built.
                            // GetVeldariaUrl supplies both the binding and the endpoint address.
                            InternetSettings.ApplyInternetSettings();

                            var endpointAddress = new EndpointAddress(GetVeldariaUrl());

                            VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

                            thisSetRoomsRequest thisSetRoomsRequest = new thisSetRoomsRequest();
                            thisSetRoomsRequest.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
                            thisSetRoomsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                            thisSetRoomsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                            thisSetRoomsRequest.ThirdPartyAuthentication = new thisSetRoomsRequestThirdPartyAuthentication();
                            thisSetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                            thisSetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                            thisSetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                            // Underlying is set only when provider settings exist and the provider
                            // type is positive. Otherwise it stays at the request object's
                            // default.
                            if (PmsProviderSettings != null) if (PmsProviderSettings.PmsProviderType > 0) thisSetRoomsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                            // AllRoomsSent starts true on this single-request path and is cleared
                            // after the loop if any room type fetch did not succeed.
                            thisSetRoomsRequest.AllRoomsSentSpecified = true;
                            thisSetRoomsRequest.AllRoomsSent = true;

                            // arlRooms collects the rooms of every successfully fetched type so
                            // that all types reach the server in one request.
                            ArrayList arlRooms = new ArrayList();

                            // Make a list of room types, over which we will iterate below
                            int roomtypes_no = SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count;
                            // GetRoomsResponses gets one entry per attempted room type, in the
                            // order of the room type list.
                            thisSetRoomsResponse.GetRoomsResponses = new List<clsGetRoomsResponse>();






                            DateTime ProcessStart = System.DateTime.Now;
                            DateTime ProcessEnd = System.DateTime.Now;

                            clsParameters thisParameters = new clsParameters();

                            // These values label the log entries for the fetch stage. They are
                            // reassigned for the SetRooms stage after the loop.
                            int PmsProviderType = PmsProviderSettings.PmsProviderType;
                            int TargetType = targetType_pmsProvider();
                            int RequestOrResponse = requestResponseType_request();
                            int erType = errorType_notyetStarted();
                            int InstructionType = veldariaSyncInstructionType_pmsGetRooms();
                            string MethodName = "FetchRoomSetup";
                            string ProcessDescription = "Attempt to Obtain Rooms from Pms for a type";
                            double MsTaken = 0;






                            try
                            {
                                // Iterate over room types
                                for (int RoomTypeSubscript = 0; RoomTypeSubscript < roomtypes_no; RoomTypeSubscript++)
                                {
                                    // Each PMS room type id is fetched separately. A failure for
                                    // one type is recorded, and the loop goes on with the next.
                                    string RoomType = SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[RoomTypeSubscript].PmsRoomTypeId;

                                    ProcessStart = System.DateTime.Now;
                                    thisParameters = new clsParameters();
                                    thisParameters.Parameters = new List<clsParameter>();
                                    thisParameters.Parameters.Add(new clsParameter("RoomType", RoomType));
                                    thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                                    thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                                    thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                                    thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                                    // Passwords go into the log parameters as a fixed mask, never
                                    // as the configured values, while the usernames are logged as
                                    // configured.
                                    thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                                    thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                                    thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                                    thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

                                    MsTaken = 0;

                                    // The first log entry for each type is the request stage, with
                                    // status not-yet-started and zero duration.
                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, ProcessDescription, MsTaken);




                                    // The prebuilt response has its own clsError, so a thrown
                                    // fetch still leaves an object whose Success can be set to 0.
                                    // A normal return replaces it with the object from
                                    // FetchRoomSetup.
                                    clsGetRoomsResponse thisGetPropertyRoomsResponse = new clsGetRoomsResponse();
                                    thisGetPropertyRoomsResponse.thisError = new clsError();
                                    try
                                    {
                                        thisGetPropertyRoomsResponse = thisOperaInterface.FetchRoomSetup(PmsProviderSettings, RoomType, "");
                                    }
                                    catch (System.Net.WebException exception)
                                    {
                                        // A WebException gets its message from displayError, and
                                        // any other exception gets it from
                                        // GetGeneralUsefulErrorData.
                                        thisGetPropertyRoomsResponse.thisError.Success = 0;
                                        thisGetPropertyRoomsResponse.thisError.ErrorMessage = displayError(exception);
                                    }
                                    catch (Exception exception)
                                    {
                                        thisGetPropertyRoomsResponse.thisError.Success = 0;
                                        thisGetPropertyRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                                    }


                                    RequestOrResponse = requestResponseType_response();

                                    // Any Success below 1 counts as a failure in the log status.
                                    if (thisGetPropertyRoomsResponse.thisError.Success < 1)
                                        erType = errorType_failure();
                                    else
                                        erType = errorType_noError();

                                    ProcessEnd = System.DateTime.Now;
                                    // The duration runs from ProcessStart at the top of this
                                    // iteration to here, covering parameter building, the first
                                    // log entry and the fetch.
                                    MsTaken = ProcessEnd.Subtract(ProcessStart).TotalMilliseconds;

                                    // The raw request and the raw response are logged as two
                                    // entries. A third entry with the error message is added only
                                    // on failure.
                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.RawRequest, MsTaken);
                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.RawResponse, MsTaken);

                                    if (erType == errorType_failure()) Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.ErrorMessage, MsTaken);


                                    // Every type's response is kept, whether it failed or not. The
                                    // AllRoomsSent check after the loop depends on this.
                                    thisSetRoomsResponse.GetRoomsResponses.Add(thisGetPropertyRoomsResponse);
                                    // Only a response with Success exactly 1 and a non-null Rooms
                                    // list contributes rooms.
                                    if (thisGetPropertyRoomsResponse.thisError.Success == 1)
                                    {
                                        if (thisGetPropertyRoomsResponse.Rooms != null)
                                        {
                                            int rooms_no = thisGetPropertyRoomsResponse.Rooms.Count<clsPmsRoom>();
                                            for (int RoomSubscript = 0; RoomSubscript < rooms_no; RoomSubscript++)
                                            {
                                                // The PMS room's PmsRoomId fills both PmsRoomId and
                                                // RoomCode on the request room, so the local
                                                // RoomCode holds PmsRoomId and not the PMS RoomCode
                                                // field. Values are copied without the null-to-empty
                                                // conversion used in the per-type method.
                                                string RoomCode = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsRoomId;
                                                string RoomName = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].RoomName;
                                                string PmsSuiteType = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsSuiteType;
                                                string PmsRoomTypeId = thisGetPropertyRoomsResponse.Rooms[RoomSubscript].PmsRoomTypeId;

                                                thisSetRoomsRequestRoom thisRoom = new thisSetRoomsRequestRoom();
                                                thisRoom.KeyProviderId = "";
                                                thisRoom.PmsRoomId = RoomCode;
                                                thisRoom.PmsRoomTypeId = PmsRoomTypeId;

                                                thisRoom.RoomCode = RoomCode;
                                                thisRoom.RoomName = RoomName;
                                                thisRoom.PmsSuiteType = PmsSuiteType;
                                                arlRooms.Add(thisRoom);
                                            }
                                        }
                                    }
                                }







                                // If any room type could not be fetched, the list is not complete.
                                if (thisSetRoomsResponse.GetRoomsResponses.Any(r => r.thisError.Success != 1)) thisSetRoomsRequest.AllRoomsSent = false;

                                // Make a suitable RoomType array
                                int size = arlRooms.Count;
                                // The ArrayList is copied into a typed array in collection order.
                                // When no rooms were collected, an empty array is still sent.
                                thisSetRoomsRequest.Room = new thisSetRoomsRequestRoom[size];

                                for (int i = 0; i < size; i++)
                                    thisSetRoomsRequest.Room[i] = (thisSetRoomsRequestRoom)arlRooms[i];

                                // The log context switches to the Veldaria server target and the
                                // setRooms instruction, and the parameters carry PropertyId in
                                // place of RoomType.
                                ProcessStart = System.DateTime.Now;
                                PmsProviderType = PmsProviderSettings.PmsProviderType;
                                TargetType = targetType_veldariaServer();
                                RequestOrResponse = requestResponseType_request();
                                erType = errorType_notyetStarted();
                                InstructionType = veldariaSyncInstructionType_setRooms();

                                thisParameters = new clsParameters();
                                thisParameters.Parameters = new List<clsParameter>();
                                thisParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                                thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                                thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                                thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                                thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                                thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                                thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                                thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                                MethodName = "SetRooms";
                                ProcessDescription = "Set Rooms on to Veldaria (from PMS Provider)";
                                MsTaken = 0;

                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, ProcessDescription, MsTaken);

                                try
                                {
                                    // One SetRooms call carries the rooms of all fetched types,
                                    // and its result is stored. A thrown exception sets Success 0
                                    // on the overall response instead.
                                    thisSetRoomsResponse.thisSetRoomsResult = thisVeldariaSyncSoapClient.SetRooms(thisSetRoomsRequest);
                                }
                                catch (System.Net.WebException exception)
                                {
                                    thisSetRoomsResponse.thisError.Success = 0;
                                    thisSetRoomsResponse.thisError.ErrorMessage = displayError(exception);
                                }
                                catch (Exception exception)
                                {
                                    thisSetRoomsResponse.thisError.Success = 0;
                                    thisSetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                                }

                                // After SetRooms, only the raw request and raw response are
                                // logged. Unlike the fetch stage, no separate error-message entry
                                // is written here.
                                RequestOrResponse = requestResponseType_response();

                                if (thisSetRoomsResponse.thisError.Success < 1)
                                    erType = errorType_failure();
                                else
                                    erType = errorType_noError();

                                ProcessEnd = System.DateTime.Now;
                                MsTaken = ProcessEnd.Subtract(ProcessStart).TotalMilliseconds;

                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisSetRoomsResponse.thisError.RawRequest, MsTaken);
                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisSetRoomsResponse.thisError.RawResponse, MsTaken);
                            }
                            catch (System.Net.WebException exception)
                            {
                                // These outer handlers catch anything thrown outside the inner try
                                // blocks. That ends the remaining room types and skips SetRooms,
                                // and rooms already collected are not sent.
                                thisSetRoomsResponse.thisError.Success = 0;
                                thisSetRoomsResponse.thisError.ErrorMessage = displayError(exception);
                            }
                            catch (Exception exception)
                            {
                                thisSetRoomsResponse.thisError.Success = 0;
                                thisSetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                            }
                        }
            // Callers see the send outcome through thisError.Success and the per-type fetch
            // outcomes through GetRoomsResponses.
            return thisSetRoomsResponse;
        }


        // This function sets the rooms on the veldaria server (from the PMS) one room type at a time.
        public clsSetRoomsResponse SetRoomsOnServerFromPmsByRoomType(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // This runs the same room-type step as the single-request wrapper, followed by
            // per-type sending.
            clsSetRoomTypesResponse thisSetRoomTypesResponse = SetRoomTypesOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
            return SetRoomsOnServerFromPmsByRoomType(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, thisSetRoomTypesResponse, PropertyId);
        }

        // This function sets the rooms on the veldaria server (from the PMS) one room type at a time.
        public clsSetRoomsResponse SetRoomsOnServerFromPmsByRoomType(
            thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
            thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            clsPmsProviderSettings PmsProviderSettings,
            clsInternetSettings InternetSettings,
            clsSetRoomTypesResponse SetRoomTypesResponse,
            int PropertyId)
        {
            // As in the single-request method, Success starts at 1. When the guard fails, the
            // default object is returned with GetRoomsResponses null.
            clsSetRoomsResponse thisSetRoomsResponse = new clsSetRoomsResponse();
            thisSetRoomsResponse.thisError = new clsError();
            thisSetRoomsResponse.thisError.ErrorMessage = "";
            thisSetRoomsResponse.thisError.Success = 1;

            ThirdPartyResponse thisThirdPartyResponse = new ThirdPartyResponse();

            clsOperaResvAdvanced thisOperaInterface = new clsOperaResvAdvanced();

            clsAppBase thisAppBase = new clsAppBase();

            if (SetRoomTypesResponse != null)
                if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse != null)
                    if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes != null)
                        if (SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count > 0)
                        {
                            // Internet settings, binding and endpoint are prepared once, and one
                            // client is reused for every per-type SetRooms call.
                            InternetSettings.ApplyInternetSettings();

                            var endpointAddress = new EndpointAddress(GetVeldariaUrl());

                            VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), endpointAddress);

                            thisSetRoomsRequest thisSetRoomsRequest = new thisSetRoomsRequest();
                            thisSetRoomsRequest.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
                            thisSetRoomsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                            thisSetRoomsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                            thisSetRoomsRequest.ThirdPartyAuthentication = new thisSetRoomsRequestThirdPartyAuthentication();
                            thisSetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                            thisSetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                            thisSetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                            if (PmsProviderSettings != null) if (PmsProviderSettings.PmsProviderType > 0) thisSetRoomsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                            thisSetRoomsRequest.AllRoomsSentSpecified = true;
                            // AllRoomsSent is fixed at false on this path. Each request carries
                            // only one type's rooms, never the full set.
                            thisSetRoomsRequest.AllRoomsSent = false;

                            // Make a list of room types, over which we will iterate below
                            int roomtypes_no = SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count;
                            // One entry is added per attempted type. It is added after that type's
                            // send, not straight after its fetch.
                            thisSetRoomsResponse.GetRoomsResponses = new List<clsGetRoomsResponse>();






                            DateTime ProcessStart = System.DateTime.Now;
                            DateTime ProcessEnd = System.DateTime.Now;

                            clsParameters thisParameters = new clsParameters();

                            int PmsProviderType = PmsProviderSettings.PmsProviderType;
                            int TargetType = targetType_pmsProvider();
                            int RequestOrResponse = requestResponseType_request();
                            int erType = errorType_notyetStarted();
                            int InstructionType = veldariaSyncInstructionType_pmsGetRooms();
                            string MethodName = "FetchRoomSetup";
                            string ProcessDescription = "Attempt to Obtain Rooms from Pms for a type";
                            double MsTaken = 0;


                            try
                            {
                                // Iterate over room types (loop included SetRooms call)
                                for (int RoomTypeSubscript = 0; RoomTypeSubscript < roomtypes_no; RoomTypeSubscript++)
                                {
                                    // For each type, the rooms are fetched. If the fetch succeeded
                                    // with at least one room, a SetRooms request is built and sent
                                    // for those rooms alone.
                                    string RoomType = SetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[RoomTypeSubscript].PmsRoomTypeId;

                                    ProcessStart = System.DateTime.Now;
                                    thisParameters = new clsParameters();
                                    thisParameters.Parameters = new List<clsParameter>();
                                    thisParameters.Parameters.Add(new clsParameter("RoomType", RoomType));
                                    thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                                    thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                                    thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                                    thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                                    thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                                    thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                                    thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                                    thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

                                    MsTaken = 0;

                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, ProcessDescription, MsTaken);




                                    // The fetch is wrapped the same way as in the single-request
                                    // method, so a thrown fetch still yields a response with
                                    // Success 0.
                                    clsGetRoomsResponse thisGetPropertyRoomsResponse = new clsGetRoomsResponse();
                                    thisGetPropertyRoomsResponse.thisError = new clsError();
                                    try
                                    {
                                        thisGetPropertyRoomsResponse = thisOperaInterface.FetchRoomSetup(PmsProviderSettings, RoomType, "");
                                    }
                                    catch (System.Net.WebException exception)
                                    {
                                        thisGetPropertyRoomsResponse.thisError.Success = 0;
                                        thisGetPropertyRoomsResponse.thisError.ErrorMessage = displayError(exception);
                                    }
                                    catch (Exception exception)
                                    {
                                        thisGetPropertyRoomsResponse.thisError.Success = 0;
                                        thisGetPropertyRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                                    }


                                    RequestOrResponse = requestResponseType_response();

                                    if (thisGetPropertyRoomsResponse.thisError.Success < 1)
                                        erType = errorType_failure();
                                    else
                                        erType = errorType_noError();

                                    ProcessEnd = System.DateTime.Now;
                                    MsTaken = ProcessEnd.Subtract(ProcessStart).TotalMilliseconds;

                                    // The fetch stage logs the raw request, the raw response and,
                                    // on failure, the error message, as in the single-request
                                    // method.
                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.RawRequest, MsTaken);
                                    Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.RawResponse, MsTaken);

                                    if (erType == errorType_failure()) Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisGetPropertyRoomsResponse.thisError.ErrorMessage, MsTaken);


                                    // A failed fetch skips the send for this type but is still
                                    // stored in GetRoomsResponses. It never changes the overall
                                    // thisError.
                                    if (thisGetPropertyRoomsResponse.thisError.Success == 1)
                                    {
                                        if (thisGetPropertyRoomsResponse.Rooms != null)
                                        {
                                            // Make suitable RoomType elements from thisGetPropertyRoomsResponse
                                            int size = thisGetPropertyRoomsResponse.Rooms.Count<clsPmsRoom>();

                                            // Types whose Rooms list is null or empty send
                                            // nothing.
                                            if (size > 0)
                                            {
                                                // The Room array on the shared request is replaced
                                                // for each type, so each call carries only that
                                                // type's rooms. The authentication fields set once
                                                // above are reused.
                                                thisSetRoomsRequest.Room = new thisSetRoomsRequestRoom[size];

                                                for (int i = 0; i < size; i++)
                                                {
                                                    // Every string field starts as "" and is overwritten
                                                    // only by a non-null PMS value. PmsRoomId again
                                                    // fills both PmsRoomId and RoomCode.
                                                    thisSetRoomsRequest.Room[i] = new thisSetRoomsRequestRoom();
                                                    thisSetRoomsRequest.Room[i].KeyProviderId = "";
                                                    thisSetRoomsRequest.Room[i].PmsRoomId = "";
                                                    thisSetRoomsRequest.Room[i].RoomCode = "";
                                                    if (thisGetPropertyRoomsResponse.Rooms[i].PmsRoomId != null)
                                                    {
                                                        thisSetRoomsRequest.Room[i].PmsRoomId = thisGetPropertyRoomsResponse.Rooms[i].PmsRoomId;
                                                        thisSetRoomsRequest.Room[i].RoomCode = thisGetPropertyRoomsResponse.Rooms[i].PmsRoomId;
                                                    }
                                                    thisSetRoomsRequest.Room[i].PmsRoomTypeId = "";
                                                    if (thisGetPropertyRoomsResponse.Rooms[i].PmsRoomTypeId != null) thisSetRoomsRequest.Room[i].PmsRoomTypeId = thisGetPropertyRoomsResponse.Rooms[i].PmsRoomTypeId;
                                                    thisSetRoomsRequest.Room[i].RoomName = "";
                                                    if (thisGetPropertyRoomsResponse.Rooms[i].RoomName != null) thisSetRoomsRequest.Room[i].RoomName = thisGetPropertyRoomsResponse.Rooms[i].RoomName;
                                                    thisSetRoomsRequest.Room[i].PmsSuiteType = "";
                                                    if (thisGetPropertyRoomsResponse.Rooms[i].PmsSuiteType != null) thisSetRoomsRequest.Room[i].PmsSuiteType = thisGetPropertyRoomsResponse.Rooms[i].PmsSuiteType;
                                                }

                                                // ProcessStart is reset here, so the SetRooms
                                                // duration excludes the fetch. The log context
                                                // switches to the server target and the setRooms
                                                // instruction.
                                                ProcessStart = System.DateTime.Now;
                                                PmsProviderType = PmsProviderSettings.PmsProviderType;
                                                TargetType = targetType_veldariaServer();
                                                RequestOrResponse = requestResponseType_request();
                                                erType = errorType_notyetStarted();
                                                InstructionType = veldariaSyncInstructionType_setRooms();

                                                thisParameters = new clsParameters();
                                                thisParameters.Parameters = new List<clsParameter>();
                                                thisParameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                                                thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                                                thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                                                thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                                                thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                                                thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                                                thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                                                thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                                                thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                                                MethodName = "SetRooms";
                                                ProcessDescription = "Set Rooms on to Veldaria (from PMS Provider)";
                                                MsTaken = 0;

                                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, ProcessDescription, MsTaken);

                                                try
                                                {
                                                    // thisSetRoomsResult is overwritten by each call
                                                    // that returns. After the loop, it holds the result
                                                    // of the last call that returned.
                                                    thisSetRoomsResponse.thisSetRoomsResult = thisVeldariaSyncSoapClient.SetRooms(thisSetRoomsRequest);
                                                }
                                                catch (System.Net.WebException exception)
                                                {
                                                    // Once any SetRooms call fails, Success stays 0 for
                                                    // the rest of the run, because nothing sets it back
                                                    // to 1. Later types are still fetched and sent.
                                                    thisSetRoomsResponse.thisError.Success = 0;
                                                    thisSetRoomsResponse.thisError.ErrorMessage = displayError(exception);
                                                }
                                                catch (Exception exception)
                                                {
                                                    thisSetRoomsResponse.thisError.Success = 0;
                                                    thisSetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                                                }

                                                // The failure status logged here reads the overall
                                                // Success, which already reflects every earlier
                                                // SetRooms call in this run.
                                                RequestOrResponse = requestResponseType_response();

                                                if (thisSetRoomsResponse.thisError.Success < 1)
                                                    erType = errorType_failure();
                                                else
                                                    erType = errorType_noError();

                                                ProcessEnd = System.DateTime.Now;
                                                MsTaken = ProcessEnd.Subtract(ProcessStart).TotalMilliseconds;

                                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisSetRoomsResponse.thisError.RawRequest, MsTaken);
                                                Log(PropertyId, PmsProviderType, TargetType, RequestOrResponse, erType, InstructionType, thisParameters, MethodName, thisSetRoomsResponse.thisError.RawResponse, MsTaken);
                                            }
                                        }
                                    }

                                    // The response is added after the send. An exception caught by
                                    // the outer handlers therefore leaves the current type out of
                                    // GetRoomsResponses.
                                    thisSetRoomsResponse.GetRoomsResponses.Add(thisGetPropertyRoomsResponse);
                                }


                            }
                            catch (System.Net.WebException exception)
                            {
                                // These outer handlers end the loop. Types already sent stay sent,
                                // and the remaining types are neither fetched nor sent.
                                thisSetRoomsResponse.thisError.Success = 0;
                                thisSetRoomsResponse.thisError.ErrorMessage = displayError(exception);
                            }
                            catch (Exception exception)
                            {
                                thisSetRoomsResponse.thisError.Success = 0;
                                thisSetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                            }
                        }
            // The result combines the sticky SetRooms status, the last SetRooms result, and one
            // fetch response per processed type.
            return thisSetRoomsResponse;
        }
    }
}

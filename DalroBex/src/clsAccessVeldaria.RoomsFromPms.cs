/*
 * Pulls room lists for a property's room types from a PMS provider and gets them onto the remote
 * sync service over SOAP, by one of two routes. The property-wide UpdateRoomsFromPms reads the
 * active room types from the local database and calls the per-type overload for each one, which
 * fetches that type's rooms and reconciles the local room rows; it then has
 * UpdateRoomsOnServerFromDb push from that table. UpdateRoomsAndRoomTypesFromPms runs a room-type
 * refresh before all of that. SetRoomsOnServerFromPmsForRoomType skips the database and sends one
 * type's fetched rooms straight to the server. Each fetch and push made directly here is logged as
 * one request entry before the call and response entries after it, with timing and masked
 * passwords. Exceptions caught in the try blocks come back as Success 0 with a message instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Odbc;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;

using AppBase;
using OperaInterface;

using PmsAbstract;




using ProAccessSpaceInterface;


namespace DalroBex
{
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        #region AppBase.VeldariaSync Methods

        /// <summary>
        /// Fetches the rooms of one room type through the Opera client and, when at least one room
        /// comes back, sends them straight to the remote sync service in a single SetRooms call,
        /// without touching the local room table. The fetch result is added to GetRoomsResponses
        /// unless an exception reaches the outer catch first. The returned thisError reflects only
        /// exceptions from the push or the surrounding steps, so a failed fetch shows up only in
        /// that list entry and in the logs.
        /// </summary>
        public clsSetRoomsResponse SetRoomsOnServerFromPmsForRoomType(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId, string RoomTypeCode)
        {
            clsSetRoomsResponse VeldariaSyncSetRoomsResponse = new clsSetRoomsResponse();
            // Success starts at 1 and only the catch blocks lower it to 0, so a returned 1 means
            // no exception was caught, not that rooms were sent; an empty or failed fetch also
            // returns 1.
            VeldariaSyncSetRoomsResponse.thisError = new clsError(); VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = ""; VeldariaSyncSetRoomsResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse ThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaResvAdvanced AccessOpera = new clsOperaResvAdvanced();
            clsAppBase ClsAppBase = new clsAppBase();
            // Called before the client below is built, so whatever it applies is in place for the
            // SetRooms call.
            InternetSettings.ApplyInternetSettings();
            EndpointAddress ConfiguredEndpoint = new EndpointAddress(GetVeldariaUrl());
            AppBase.VeldariaSync.VeldariaSyncSoapClient ClientConnection = new AppBase.VeldariaSync.VeldariaSyncSoapClient(ClsAppBase.GetBinding(GetVeldariaUrl()), ConfiguredEndpoint);
            AppBase.VeldariaSync.thisSetRoomsRequest SetRoomsRequest = new AppBase.VeldariaSync.thisSetRoomsRequest();
            SetRoomsRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestPropertyAuthentication();
            SetRoomsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
            SetRoomsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
            SetRoomsRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestThirdPartyAuthentication();
            SetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
            SetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
            SetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
            // Underlying is only filled for a positive provider type; for zero or a negative type
            // it keeps whatever value the new request object holds.
            if (PmsProviderSettings != null)
                if (PmsProviderSettings.PmsProviderType > 0) SetRoomsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
            // AllRoomsSentSpecified has to be true for the optional AllRoomsSent value to be
            // serialized, so the server receives an explicit false rather than no value at all.
            SetRoomsRequest.AllRoomsSentSpecified = true; SetRoomsRequest.AllRoomsSent = false;

            // Created up front so the list is non-null on return even when the fetch fails or an
            // exception is caught.
            VeldariaSyncSetRoomsResponse.GetRoomsResponses = new List<clsGetRoomsResponse>();

            DateTime logdatetimestart = DateTime.Now;
            DateTime logdatetimeend = DateTime.Now;
            clsParameters Parameters = new clsParameters();
            string DbLogClassName = "";
            string DbLogFunctionName = "";
            string postText = "";
            // These logging values are reused for two log sequences, first the PMS fetch and then
            // the server push, and are reset before each one.
            int pmsType = 0;
            int RequestResponseType = 0;
            int errorType = 0;
            int TargetType = 0;
            int veldariaSyncInstructionType = 0;
            double DurationOfLogInMilliseconds = 0;

            // PmsProviderSettings is read here, before any try block, so the method needs a
            // non-null settings object; a null one throws to the caller instead of being reported
            // in thisError.
            pmsType = PmsProviderSettings.PmsProviderType;
            // The first sequence logs against the PMS provider as target with the get-rooms
            // instruction; errorType starts as not-yet-started and is replaced once the outcome is
            // known.
            TargetType = this.targetType_pmsProvider();
            RequestResponseType = this.requestResponseType_request();
            errorType = this.errorType_notyetStarted();
            veldariaSyncInstructionType = this.veldariaSyncInstructionType_pmsGetRooms();
            DbLogClassName = "FetchRoomSetup";
            postText = "Attempt to Obtain Rooms from Pms for a type";
            DurationOfLogInMilliseconds = 0;
            try
            {
                //Tell Pms which Room Numbers we need to see for this RoomType

                logdatetimestart = DateTime.Now;
                // Both password parameters are logged as a fixed mask, so the log entries never
                // carry the real PMS passwords.
                Parameters = new clsParameters();
                Parameters.Parameters = new List<clsParameter>();
                Parameters.Parameters.Add(new clsParameter("RoomType", RoomTypeCode));
                Parameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                Parameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                Parameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                Parameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                Parameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                Parameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                Parameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                Parameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                DurationOfLogInMilliseconds = 0;
                // The request entry is logged with a zero duration before the call; the response
                // entries below carry the measured time.
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, postText, DurationOfLogInMilliseconds);
                clsGetRoomsResponse cGetRoomsResponse = new clsGetRoomsResponse();
                cGetRoomsResponse.thisError = new clsError();
                try
                {
                    // If this call throws, cGetRoomsResponse stays the object built just above,
                    // and the catch blocks record Success 0 and a message in its error object so
                    // the logging below still runs.
                    cGetRoomsResponse = AccessOpera.FetchRoomSetup(PmsProviderSettings, RoomTypeCode, "");
                }
                catch (WebException webex) { cGetRoomsResponse.thisError.Success = 0; cGetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
                catch (Exception ex) { cGetRoomsResponse.thisError.Success = 0; cGetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }
                
                RequestResponseType = this.requestResponseType_response();
                //error as returned from previous
                if (cGetRoomsResponse.thisError.Success < 1) errorType = this.errorType_failure(); else errorType = this.errorType_noError();

                logdatetimeend = DateTime.Now;
                // For example, a start of 12:00:00.000 and an end of 12:00:01.250 give 1250 ms,
                // which is stored with each response entry.
                DurationOfLogInMilliseconds = logdatetimeend.Subtract(logdatetimestart).TotalMilliseconds;
                // Two response entries are written, one with the raw request text and one with the
                // raw response text held in the fetch result's error object; a third entry with
                // the error message follows only on failure.
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.RawRequest, DurationOfLogInMilliseconds);
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.RawResponse, DurationOfLogInMilliseconds);
                if (errorType == this.errorType_failure()) this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.ErrorMessage, DurationOfLogInMilliseconds);

                // Rooms are pushed only when the fetch reports exactly 1, the list is non-null and
                // it holds at least one room; otherwise nothing is sent and Room stays unset.
                if (cGetRoomsResponse.thisError.Success == 1)
                    if (cGetRoomsResponse.Rooms != null)
                        {
                        int loopir = cGetRoomsResponse.Rooms.Count();
                        if (loopir > 0)
                        {
                            // One request entry is made per fetched room in the same order, so
                            // Room[j] mirrors Rooms[j].
                            SetRoomsRequest.Room = new AppBase.VeldariaSync.thisSetRoomsRequestRoom[loopir];
                            for (int j = 0; j < loopir; j++)
                            {
                                SetRoomsRequest.Room[j] = new AppBase.VeldariaSync.thisSetRoomsRequestRoom();
                                // Each field starts as an empty string and is only replaced by a
                                // non-null PMS value, so the request carries no null strings;
                                // KeyProviderId is not filled from the PMS data and stays empty.
                                SetRoomsRequest.Room[j].KeyProviderId = "";
                                SetRoomsRequest.Room[j].PmsRoomId = "";
                                SetRoomsRequest.Room[j].RoomCode = "";
                                if (cGetRoomsResponse.Rooms[j].PmsRoomId != null)
                                {
                                    SetRoomsRequest.Room[j].PmsRoomId = cGetRoomsResponse.Rooms[j].PmsRoomId;
                                }
                                // RoomCode is filled from the PMS room code. It stays "" when the
                                // code is missing.
                                if (cGetRoomsResponse.Rooms[j].RoomCode != null) SetRoomsRequest.Room[j].RoomCode = cGetRoomsResponse.Rooms[j].RoomCode;
                                SetRoomsRequest.Room[j].PmsRoomTypeId = "";
                                if (cGetRoomsResponse.Rooms[j].PmsRoomTypeId != null) SetRoomsRequest.Room[j].PmsRoomTypeId = cGetRoomsResponse.Rooms[j].PmsRoomTypeId;
                                SetRoomsRequest.Room[j].RoomName = "";
                                if (cGetRoomsResponse.Rooms[j].RoomName != null) SetRoomsRequest.Room[j].RoomName = cGetRoomsResponse.Rooms[j].RoomName;
                                SetRoomsRequest.Room[j].PmsSuiteType = "";
                                if (cGetRoomsResponse.Rooms[j].PmsSuiteType != null) SetRoomsRequest.Room[j].PmsSuiteType = cGetRoomsResponse.Rooms[j].PmsSuiteType;
                            }


                            // Timing restarts here, so the logged duration covers the push and not
                            // the earlier fetch.
                            logdatetimestart = DateTime.Now;
                            pmsType = PmsProviderSettings.PmsProviderType;
                            // The target now becomes the remote service, so the push is logged
                            // against that service and not the PMS.
                            TargetType = this.targetType_veldariaServer();
                            // The push sequence starts again from a request entry with a
                            // not-yet-started error type, just as the fetch did.
                            RequestResponseType = this.requestResponseType_request();
                            errorType = this.errorType_notyetStarted();
                            veldariaSyncInstructionType = this.veldariaSyncInstructionType_setRooms();
                            // A fresh parameter list replaces the fetch one, with the property id
                            // in place of the room-type code.
                            Parameters = new clsParameters();
                            Parameters.Parameters = new List<clsParameter>();
                            Parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                            Parameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                            Parameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                            Parameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                            Parameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                            Parameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                            Parameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                            Parameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                            Parameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                            // The push entries are logged under the name "SetRooms" rather than
                            // the "FetchRoomSetup" name used for the fetch.
                            DbLogFunctionName = "SetRooms";
                            postText = "Set Rooms on to Veldaria (from PMS Provider)";
                            DurationOfLogInMilliseconds = 0;
                            this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogFunctionName, postText, DurationOfLogInMilliseconds);
                            
                            //set Rooms for property on Veldaria
                            try
                            {
                                // Only an exception marks the push as failed; thisSetRoomsResult
                                // is stored as returned and is not inspected here.
                                VeldariaSyncSetRoomsResponse.thisSetRoomsResult = ClientConnection.SetRooms(SetRoomsRequest);
                            }
                            catch (WebException webex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
                            catch (Exception ex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }

                            RequestResponseType = this.requestResponseType_response();
                            if (VeldariaSyncSetRoomsResponse.thisError.Success < 1) errorType = this.errorType_failure(); else errorType = this.errorType_noError();
                            logdatetimeend = DateTime.Now;
                            DurationOfLogInMilliseconds = logdatetimeend.Subtract(logdatetimestart).TotalMilliseconds;
                            // The raw request and response logged here come from the outer
                            // response's own error object, which is also the one returned to the
                            // caller. Unlike the fetch, no separate error-message entry is written
                            // for a failed push.
                            this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogFunctionName, VeldariaSyncSetRoomsResponse.thisError.RawRequest, DurationOfLogInMilliseconds);
                            this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogFunctionName, VeldariaSyncSetRoomsResponse.thisError.RawResponse, DurationOfLogInMilliseconds);
                        }
                    }//pmsGetRooms              
                // The fetch result is added whether or not the fetch succeeded, so callers can
                // read its error and raw texts.
                VeldariaSyncSetRoomsResponse.GetRoomsResponses.Add(cGetRoomsResponse);

            }
            catch (WebException webex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
            catch (Exception ex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }
            return VeldariaSyncSetRoomsResponse;
        }

        /// <summary>
        /// Room types are refreshed first so that the room refresh reads the current set of active
        /// types. The room result is returned, carrying the room-type failure if there is one.
        /// </summary>
        public clsSetRoomsResponse UpdateRoomsAndRoomTypesFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetRoomTypesResponse VeldariaSyncSetRoomTypesResponse = UpdateRoomTypesOnServerFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
            clsSetRoomsResponse thisSetRoomsResponse = UpdateRoomsFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
            // The room-type error replaces the room error whenever the type refresh did not return
            // exactly 1. For example, if room types fail with Success 0 and rooms succeed, the
            // caller gets Success 0 with the room-type message but still receives the room
            // results. If both fail, only the room-type error is kept.
            if (VeldariaSyncSetRoomTypesResponse.thisError.Success != 1) thisSetRoomsResponse.thisError = VeldariaSyncSetRoomTypesResponse.thisError;
            return thisSetRoomsResponse;
        }

        /// <summary>
        /// Refreshes the local room table for every active room type of the property, then pushes
        /// the rooms from that table to the remote service. Per-type results are collected in
        /// GetRoomsResponses, while thisError and thisSetRoomsResult come from the push, so a
        /// failed per-type fetch does not change the returned thisError.
        /// </summary>
        public clsSetRoomsResponse UpdateRoomsFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetRoomsResponse VeldariaSyncSetRoomsResponse = new clsSetRoomsResponse();
            VeldariaSyncSetRoomsResponse.thisError = new clsError(); VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = ""; VeldariaSyncSetRoomsResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse ThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsOperaResvAdvanced AccessOpera = new clsOperaResvAdvanced();
            clsAppBase ClsAppBase = new clsAppBase();

            // Loads the property's active room types. The count it returns bounds the loop below,
            // and the my_ accessors read row i of that result.
            clsDbRoomType thisDbRoomType1 = new clsDbRoomType(this.thisDbType, localRecords.dbConnection);
            int nor = thisDbRoomType1.GetByPropertyIdIsActiveCheckRooms(PropertyId, (int)RecordActiveType.Active, 1);//types for this property

            InternetSettings.ApplyInternetSettings();
            EndpointAddress ConfiguredEndpoint = new EndpointAddress(GetVeldariaUrl());
            AppBase.VeldariaSync.VeldariaSyncSoapClient ClientConnection = new AppBase.VeldariaSync.VeldariaSyncSoapClient(ClsAppBase.GetBinding(GetVeldariaUrl()), ConfiguredEndpoint);
            
            AppBase.VeldariaSync.thisSetRoomsRequest SetRoomsRequest = new AppBase.VeldariaSync.thisSetRoomsRequest();
            SetRoomsRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestPropertyAuthentication();
            SetRoomsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
            SetRoomsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
            SetRoomsRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestThirdPartyAuthentication();
            SetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
            SetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
            SetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
            if (PmsProviderSettings != null)
                if (PmsProviderSettings.PmsProviderType > 0) SetRoomsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
            SetRoomsRequest.AllRoomsSentSpecified = true; SetRoomsRequest.AllRoomsSent = false;

            VeldariaSyncSetRoomsResponse.GetRoomsResponses = new List<clsGetRoomsResponse>();


            DateTime logdatetimestart = DateTime.Now;
            DateTime logdatetimeend = DateTime.Now;
            clsParameters Parameters = new clsParameters();
            string DbLogClassName = "";
            string DbLogFunctionName = "";
            string postText = "";
            int pmsType = 0;
            int RequestResponseType = 0;
            int errorType = 0;
            int TargetType = 0;
            int veldariaSyncInstructionType = 0;
            double DurationOfLogInMilliseconds = 0;

            pmsType = PmsProviderSettings.PmsProviderType;
            TargetType = this.targetType_pmsProvider();
            RequestResponseType = this.requestResponseType_request();
            errorType = this.errorType_notyetStarted();
            veldariaSyncInstructionType = this.veldariaSyncInstructionType_pmsGetRooms();
            DbLogClassName = "FetchRoomSetup";
            postText = "Attempt to Obtain Rooms from Pms for a type";
            DurationOfLogInMilliseconds = 0;
            try
            {
                // Each type is handled by the per-type overload, which reports failures of its
                // fetch and database work in its returned error, so one failing type does not stop
                // the next.
                for (int i = 0; i < nor; i++)
                {
                    //Tell Pms which RoomTypes we need thisSetRoomRequest for
                    int DbRoomTypeId = thisDbRoomType1.my_DbRoomTypeId(i);
                    // The PMS room-type id stored on the local type is what gets passed on as the
                    // room-type code for the PMS fetch.
                    string PmsRoomTypeId = thisDbRoomType1.my_PmsRoomTypeId(i);
                    string RoomTypeName = thisDbRoomType1.my_RoomTypeName(i);

                    clsGetRoomsResponse thisGetRoomsResponse = UpdateRoomsFromPms(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId, DbRoomTypeId, PmsRoomTypeId, RoomTypeName);
                    VeldariaSyncSetRoomsResponse.GetRoomsResponses.Add(thisGetRoomsResponse);
                }
                
                // The push runs after every type has been refreshed and also when some or all
                // types failed, so the server gets whatever the local table holds at that point.
                clsSetRoomsResponse thisSetRoomsResponse = UpdateRoomsOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
                VeldariaSyncSetRoomsResponse.thisSetRoomsResult = thisSetRoomsResponse.thisSetRoomsResult;
                VeldariaSyncSetRoomsResponse.thisError = thisSetRoomsResponse.thisError;
            }
            catch (WebException webex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
            catch (Exception ex) { VeldariaSyncSetRoomsResponse.thisError.Success = 0; VeldariaSyncSetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }

            // Runs after the try on both the success path and the caught-exception path, and
            // passes the errorType set before the try.
            this.UpdateLASTRWRFileForRoonSoft(errorType, PmsProviderSettings);
            return VeldariaSyncSetRoomsResponse;
        }






        /// <summary>
        /// Fetches the rooms of one room type from the PMS and reconciles them with the local room
        /// rows of that type. Rows matched by PmsRoomId are updated and marked active, unknown
        /// rooms are added, and rows missing from a non-empty fetch are marked inactive. Nothing is
        /// sent to the remote service here.
        /// </summary>
        public clsGetRoomsResponse UpdateRoomsFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId, int DbRoomTypeId, string RoomTypeCode, string RoomTypeName)
        {
            clsGetRoomsResponse GetRoomsResponse = new clsGetRoomsResponse();
            // Success starts at 1 and only drops on a failed fetch or on an exception caught at
            // the end.
            GetRoomsResponse.thisError = new clsError(); GetRoomsResponse.thisError.ErrorMessage = ""; GetRoomsResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse ThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            clsAppBase ClsAppBase = new clsAppBase();

            // The user id 0 and the empty logon are recorded as the modifying user on any rows
            // this method adds.
            int DbModifyUserUserId = 0;
            string DbUserlogon = "";
                
            InternetSettings.ApplyInternetSettings();
            EndpointAddress ConfiguredEndpoint = new EndpointAddress(GetVeldariaUrl());
            AppBase.VeldariaSync.VeldariaSyncSoapClient ClientConnection = new AppBase.VeldariaSync.VeldariaSyncSoapClient(ClsAppBase.GetBinding(GetVeldariaUrl()), ConfiguredEndpoint);
            
            AppBase.VeldariaSync.thisSetRoomsRequest SetRoomsRequest = new AppBase.VeldariaSync.thisSetRoomsRequest();
            SetRoomsRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestPropertyAuthentication();
            SetRoomsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
            SetRoomsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
            SetRoomsRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetRoomsRequestThirdPartyAuthentication();
            SetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
            SetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
            SetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
            if (PmsProviderSettings != null)
                if (PmsProviderSettings.PmsProviderType > 0) SetRoomsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
            SetRoomsRequest.AllRoomsSentSpecified = true; SetRoomsRequest.AllRoomsSent = false;

            DateTime logdatetimestart = DateTime.Now;
            DateTime logdatetimeend = DateTime.Now;
            clsParameters Parameters = new clsParameters();
            string DbLogClassName = "";
            string DbLogFunctionName = "";
            string postText = "";
            int pmsType = 0;
            int RequestResponseType = 0;
            int errorType = 0;
            int TargetType = 0;
            int veldariaSyncInstructionType = 0;
            double DurationOfLogInMilliseconds = 0;

            pmsType = PmsProviderSettings.PmsProviderType;
            TargetType = this.targetType_pmsProvider();
            RequestResponseType = this.requestResponseType_request();
            errorType = this.errorType_notyetStarted();
            veldariaSyncInstructionType = this.veldariaSyncInstructionType_pmsGetRooms();
            DbLogClassName = "FetchRoomSetup";
            postText = "Attempt to Obtain Rooms from Pms for a type";
            DurationOfLogInMilliseconds = 0;
            try
            {
                //Tell Pms which RoomTypes we need thisSetRoomRequest for

                logdatetimestart = DateTime.Now;
                Parameters = new clsParameters();
                Parameters.Parameters = new List<clsParameter>();
                Parameters.Parameters.Add(new clsParameter("RoomType", RoomTypeCode));
                Parameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                Parameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                Parameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                Parameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                Parameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                Parameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                Parameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                Parameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                DurationOfLogInMilliseconds = 0;
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, postText, DurationOfLogInMilliseconds);
                clsGetRoomsResponse cGetRoomsResponse = new clsGetRoomsResponse();
                cGetRoomsResponse.thisError = new clsError();
                try
                {
                    // Provider types 12 and 47 use the Opera client and type 1 uses the Zenletra
                    // client. For any other type no fetch is made, and cGetRoomsResponse keeps the
                    // object built above with whatever Success a new clsError holds.
                    switch (PmsProviderSettings.PmsProviderType)
                    {
                        case 12:
                        case 47:
                            clsOperaResvAdvanced AccessOpera = new clsOperaResvAdvanced();
                            cGetRoomsResponse = AccessOpera.FetchRoomSetup(PmsProviderSettings, RoomTypeCode, "");
                            break;
                        case 1:
                            BelsaRel.IAccessZenletraInformation cAccessZenletra = new BelsaRel.clsAccessZenletra(PmsProviderSettings);
                            cGetRoomsResponse = cAccessZenletra.GetRooms1(RoomTypeCode);
                            break;
                    }
                }
                catch (WebException webex) { cGetRoomsResponse.thisError.Success = 0; cGetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
                catch (Exception ex) { cGetRoomsResponse.thisError.Success = 0; cGetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }
                
                RequestResponseType = this.requestResponseType_response();
                //error as returned from previous
                if (cGetRoomsResponse.thisError.Success < 1) errorType = this.errorType_failure(); else errorType = this.errorType_noError();

                logdatetimeend = DateTime.Now;
                DurationOfLogInMilliseconds = logdatetimeend.Subtract(logdatetimestart).TotalMilliseconds;
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.RawRequest, DurationOfLogInMilliseconds);
                this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.RawResponse, DurationOfLogInMilliseconds);
                if (errorType == this.errorType_failure()) this.Log(PropertyId, pmsType, TargetType, RequestResponseType, errorType, veldariaSyncInstructionType, Parameters, DbLogClassName, cGetRoomsResponse.thisError.ErrorMessage, DurationOfLogInMilliseconds);
                // Rooms are copied even on failure, so the caller sees whatever list the provider
                // returned.
                GetRoomsResponse.Rooms = cGetRoomsResponse.Rooms;
                // On success, GetRoomsResponse keeps its starting Success of 1 and empty message
                // rather than the fetch's own values.
                if (errorType == this.errorType_failure()) { GetRoomsResponse.thisError.Success = cGetRoomsResponse.thisError.Success; GetRoomsResponse.thisError.ErrorMessage = cGetRoomsResponse.thisError.ErrorMessage; }

                // Any positive Success counts here, unlike the push path in
                // SetRoomsOnServerFromPmsForRoomType, which needs exactly 1. A null room list
                // skips the whole reconciliation.
                if (cGetRoomsResponse.thisError.Success > 0)
                    if (cGetRoomsResponse.Rooms != null)
                        {
                            clsDbRoom thisDbRoom = new clsDbRoom(this.thisDbType, localRecords.dbConnection);
                            // Reads the local rooms of this type. Row indexes 0 to nor1 minus 1
                            // line up with bFoundList, which marks the rows that some fetched room
                            // matched.
                            int nor1 = thisDbRoom.GetByDbRoomTypeId(DbRoomTypeId);// Rooms with this type

                            bool[] bFoundList = new bool[nor1];
                            for (int j1 = 0; j1 < nor1; j1++) bFoundList[j1] = false;

                            // For example, if the local rows have PmsRoomId A, B and C and the PMS
                            // returns B and D, then B is matched and updated, D is added as a new
                            // active row, and A and C stay unmarked and are set inactive below.
                            int loopi = cGetRoomsResponse.Rooms.Count;
                            for (int j = 0; j < loopi; j++)
                            {
                                // Null PMS fields become empty strings before comparison and
                                // storage, so a null PmsRoomId from the PMS matches a local row
                                // whose stored id is an empty string.
                                string RoomCode = "";
                                if (cGetRoomsResponse.Rooms[j].RoomCode != null)
                                    RoomCode = cGetRoomsResponse.Rooms[j].RoomCode;
                                string RoomName = "";
                                if (cGetRoomsResponse.Rooms[j].RoomName != null)
                                    RoomName = cGetRoomsResponse.Rooms[j].RoomName;

                                string PmsRoomId = "";
                                if (cGetRoomsResponse.Rooms[j].PmsRoomId != null) PmsRoomId = cGetRoomsResponse.Rooms[j].PmsRoomId;
                                string PmsSuiteType = "";
                                if (cGetRoomsResponse.Rooms[j].PmsSuiteType != null) PmsSuiteType = cGetRoomsResponse.Rooms[j].PmsSuiteType;

                                bool bFound = false;
                                // The search stops at the first local row with the same PmsRoomId.
                                // A second local row with that id is never marked found and is
                                // deactivated later, and a PmsRoomId repeated in the fetch updates
                                // the same first row twice.
                                for (int i = 0; i < nor1 && !bFound; i++)
                                {
                                    string PmsRoomId1 = thisDbRoom.my_PmsRoomId(i);
                                    if (PmsRoomId == PmsRoomId1)
                                    {
                                        bFound = true;
                                        bFoundList[i] = true;

                                        int DbRoomId1 = thisDbRoom.my_DbRoomId(i);
                                        string RoomCode1 = thisDbRoom.my_RoomCode(i);
                                        string RoomName1 = thisDbRoom.my_RoomName(i);
                                        string PmsSuiteType1 = thisDbRoom.my_PmsSuiteType(i);
                                        int IsActive1 = thisDbRoom.my_IsActive(i);
                                        int DbRoomTypeId1 = thisDbRoom.my_DbRoomTypeId(i);
                                        string DateTimeFirstFound1 = thisDbRoom.my_DateTimeFirstFound(i);

                                        clsDbRoom thisDbRoom1 = new clsDbRoom(this.thisDbType, localRecords.dbConnection);
                                        // RoomCode is written on every match, whereas the fields
                                        // below are only added when they differ from the stored
                                        // values.
                                        thisDbRoom1.SetAttribute((long)DbRoomId1, "RoomCode", RoomCode);
                                       
                                       
                                        // DateTimeLastFound is stamped with the time the fetch
                                        // finished, not the time of this write, so all rooms from
                                        // one fetch share one timestamp.
                                        thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "DateTimeLastFound", localRecords.DBDateTime(logdatetimeend));
                                        // When the stored type differs, the type id and the type
                                        // code are rewritten together, so the two stay consistent.
                                        if (DbRoomTypeId != DbRoomTypeId1)
                                        {
                                            thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "DbRoomTypeId", DbRoomTypeId.ToString());
                                            thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "RoomTypeCode", RoomTypeCode);
                                        }
                                        if (RoomName != RoomName1) thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "RoomName", RoomName);
                                        if (PmsSuiteType != PmsSuiteType1) thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "PmsSuiteType", PmsSuiteType);
                                        // A matched row is set back to active, so a room that
                                        // reappears in the PMS after being deactivated returns to
                                        // use.
                                        if (IsActive1 != (int)RecordActiveType.Active) thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "IsActive", ((int)RecordActiveType.Active).ToString());
                                        // DateTimeFirstFound is only filled when it is empty, so
                                        // an earlier first-found time is never overwritten.
                                        if (DateTimeFirstFound1 == "") thisDbRoom1.AddAttributeToSet((long)DbRoomId1, "DateTimeFirstFound", localRecords.DBDateTime(logdatetimeend));
                                        thisDbRoom1.Save();
                                    }
                                }
                                if (bFound == false)
                                {
                                    clsDbRoom thisDbRoom1 = new clsDbRoom(this.thisDbType, localRecords.dbConnection);

                                    // New rows are created active, with the fetch end time used
                                    // for both the first-found and last-found timestamps.
                                    thisDbRoom1.Add(PropertyId, DbRoomTypeId, RoomTypeCode, RoomTypeCode, RoomTypeName, "", "", PmsRoomId, RoomCode, RoomName, PmsSuiteType, (int)RecordActiveType.Active
                                        , localRecords.DBDateTime(logdatetimeend), localRecords.DBDateTime(logdatetimeend), DbModifyUserUserId, DbUserlogon);
                                    thisDbRoom1.Save();
                                }
                            }
                            // Deactivation is skipped for an empty fetch, so a PMS that returns no
                            // rooms for a type leaves every existing local row of that type
                            // unchanged.
                            if (loopi > 0)
                            {
                                for (int j1 = 0; j1 < nor1; j1++)
                                {
                                    // Rows that no fetched room matched are set inactive rather
                                    // than deleted, so a later fetch that returns them can
                                    // reactivate them.
                                    if (bFoundList[j1] == false)
                                    {
                                        int DbRoomId1 = thisDbRoom.my_DbRoomId(j1);
                                        
                                        clsDbRoom thisDbRoom1 = new clsDbRoom(this.thisDbType, localRecords.dbConnection);
                                        thisDbRoom1.SetAttribute((long)DbRoomId1, "IsActive", ((int)RecordActiveType.InActive).ToString());
                                        thisDbRoom1.Save();
                                    
                                    }
                                }
                            }
                    }
            }
            catch (WebException webex) { GetRoomsResponse.thisError.Success = 0; GetRoomsResponse.thisError.ErrorMessage = this.displayError(webex); }
            catch (Exception ex) { GetRoomsResponse.thisError.Success = 0; GetRoomsResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(ex); }
            // The rooms and any failure of the PMS fetch are copied into GetRoomsResponse, so the
            // caller sees a failed fetch as well as an exception that escaped to the outer catch.
            return GetRoomsResponse;
        }
        #endregion
    }
}

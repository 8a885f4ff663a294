/*
 * Talks to the Veldaria sync SOAP service for locally stored properties. It polls the service or
 * only checks credentials, uploads a key provider's door list as rooms, uploads a PMS's room
 * types, and drives a periodic booking sync. Every method that calls Veldaria builds a fresh
 * VeldariaSyncSoapClient from GetVeldariaUrl, applies the caller's internet settings just before,
 * and reports call failures through a clsError whose Success is 1 or 0. BookingSync first clears
 * old logs and archived records. Then, for each matched property row, it pulls future bookings,
 * runs a full update for some PMS types, posts bookings and saves start times and durations as
 * provider attributes. Progress is written through Log, using type codes from helper methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using AppBase;
using AppBase.VeldariaSync;
using Newtonsoft.Json;
using CMSInterface;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ProAccessSpaceInterface;
using VisiOnlineInterface;
using BelsaRel;

namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {
        /// <summary>
        /// This method checks if the Supplied Veldaria PropertyId and PropertyPassword are valid
        /// </summary>
        /// <param name="VeldariaPropertyId"></param>
        /// <param name="PropertyPassword"></param>
        /// <returns></returns>
        public clsVeldariaPollResponse CheckCredentials(clsInternetSettings InternetSettings, string VeldariaPropertyId, string PropertyPassword)
        {
            // Only the property id and password come from the arguments. The third-party half of
            // the request is the class member ThirdPartyAuthentication, no acknowledgements are
            // sent (null), and the final true turns the poll into an authentication check.
            thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = new thisVeldariaSyncRequestPropertyAuthentication();
            thisPropertyAuthentication.PropertyId = VeldariaPropertyId;
            thisPropertyAuthentication.PropertyPassword = PropertyPassword;

            return WebrooomsPollResult(InternetSettings, thisPropertyAuthentication, ThirdPartyAuthentication, null, true);       
        }

        /// <summary>
        /// Sends one VeldariaPoll request and wraps the outcome. The response starts as Success = 1
        /// with an empty message. Any exception sets Success to 0 and puts the same text in
        /// ErrorMessage and RawResponse. C# requires the more specific WebException clause to come
        /// before the general one, which is how WebException gets the displayError formatting.
        /// </summary>
        public clsVeldariaPollResponse WebrooomsPollResult(clsInternetSettings InternetSettings, thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication, thisVeldariaSyncRequestAcknowledgeInstruction[] theseAcknowledgeInstruction, bool AuthenticationCheckOnly)
        {
            clsVeldariaPollResponse thisVeldariaPollResponse = new clsVeldariaPollResponse();

            thisVeldariaPollResponse.thisError = new clsError();
            thisVeldariaPollResponse.thisError.ErrorMessage = "";
            thisVeldariaPollResponse.thisError.Success = 1;

            // Placeholder so the result is not null if the call throws; it is replaced only when
            // VeldariaPoll returns.
            thisVeldariaPollResponse.thisVeldariaPollResult = new VeldariaPollResult();
            clsAppBase thisAppBase = new clsAppBase();
            try
            {
                // The endpoint and the binding both come from GetVeldariaUrl, and the internet
                // settings are applied before the client is built and used.
                EndpointAddress thisEndPoint = new EndpointAddress(GetVeldariaUrl());
                InternetSettings.ApplyInternetSettings();
                VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPoint);

                thisVeldariaSyncRequest thisVeldariaSyncRequest = new thisVeldariaSyncRequest();
                thisVeldariaSyncRequest.PropertyAuthentication = thisPropertyAuthentication;
                thisVeldariaSyncRequest.ThirdPartyAuthentication = thisThirdPartyAuthentication;
                // May be null, as CheckCredentials passes, in which case the request carries no
                // acknowledgements.
                thisVeldariaSyncRequest.AcknowledgeInstruction = theseAcknowledgeInstruction;

                // Both the value and its Specified flag are set. Under the XmlSerializer
                // convention, a value with a Specified companion is written only when the flag is
                // true. When AuthenticationCheckOnly is false neither is set, and the element is
                // left out of the message.
                if (AuthenticationCheckOnly)
                {
                    thisVeldariaSyncRequest.AuthenticationCheckOnlySpecified = true;
                    thisVeldariaSyncRequest.AuthenticationCheckOnly = true;
                }

                // The request is serialized to indented JSON before sending, so RequestBody is
                // still there for diagnosis when the call below throws.
                thisVeldariaPollResponse.thisError.RequestBody = JsonConvert.SerializeObject(thisVeldariaSyncRequest, Formatting.Indented);

                thisVeldariaPollResponse.thisVeldariaPollResult = thisVeldariaSyncSoapClient.VeldariaPoll(thisVeldariaSyncRequest);

                // RawResponse holds the service's reply only on success; the catch blocks
                // overwrite it with the error text.
                thisVeldariaPollResponse.thisError.RawResponse = JsonConvert.SerializeObject(thisVeldariaPollResponse.thisVeldariaPollResult, Formatting.Indented);
            }

            catch (WebException eException)
            {
                // ErrorMessage and RawResponse end up identical, so after a failure a caller
                // reading RawResponse sees the error text, not a service reply.
                thisVeldariaPollResponse.thisError.Success = 0;
                thisVeldariaPollResponse.thisError.ErrorMessage = displayError(eException);

                thisVeldariaPollResponse.thisError.RawResponse = thisVeldariaPollResponse.thisError.ErrorMessage;

                return thisVeldariaPollResponse;
            }

            catch (Exception eException)
            {
                thisVeldariaPollResponse.thisError.Success = 0;
                thisVeldariaPollResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(eException);

                thisVeldariaPollResponse.thisError.RawResponse = thisVeldariaPollResponse.thisError.ErrorMessage;
                return thisVeldariaPollResponse;

            }

            // Reached only when nothing threw; Success is still 1 here, whatever the service put
            // in the poll result itself.
            return thisVeldariaPollResponse;
        }

        /// <summary>
        /// Looks the property up locally, lists the doors from the key provider using the stored
        /// address and credentials, and uploads every door as a room. A missing property or a
        /// failed SetRooms call comes back as Success = 0 in thisError. A failed door listing
        /// instead returns the listing's own clsError object.
        /// </summary>
        public clsSetRoomsResponse SetRoomsOnServerFromKeyProvider(int PropertyId, string VeldariaPropertyId, clsInternetSettings InternetSettings, clsKeyProviderSettings KeyProviderSettings)
        {
            clsSetRoomsResponse thisSetRoomResponse = new clsSetRoomsResponse();

            thisSetRoomResponse.thisError = new clsError();
            thisSetRoomResponse.thisError.ErrorMessage = "";
            thisSetRoomResponse.thisError.Success = 1;

            clsAppBase thisAppBase = new clsAppBase();

            //Set up Hotel
            clsProperty clsProperty = new clsProperty(thisDbType, localRecords.dbConnection);

            // count is the number of rows the lookups loaded; every value read below comes from
            // row 0.
            int count = 0;
            if (PropertyId > 0)
                count = clsProperty.GetByPropertyIdWithProviders(PropertyId);

            // A lookup by the Veldaria id is the fallback when PropertyId is 0 or below, or when
            // it matched no row. It is skipped if the id is an empty string.
            if (count == 0 && VeldariaPropertyId != "")
                count = clsProperty.GetByVeldariaPropertyIdWithSettings(VeldariaPropertyId, matchCriteria_exactMatch());

            string KeyProviderAddress = "";
            string KeyProviderUsername = "";
            string KeyProviderPassword = "";
            string VeldariaPropertyPassword = "";

            // When nothing matched, the error message shows PropertyId even if the lookup was done
            // by the Veldaria id.
            if (count < 1)
            {
                thisSetRoomResponse.thisError.ErrorMessage = "PropertyId: " + PropertyId.ToString() + " not found";
                thisSetRoomResponse.thisError.Success = 0;

                // Returns before any remote call, so no door listing is attempted for an unknown
                // property.
                return thisSetRoomResponse;
            }
            else
            {
                // Key provider address and credentials come only from the first matched row; any
                // further rows are ignored.
                KeyProviderAddress = clsProperty.my_KeyProvider_Address(0);
                KeyProviderUsername = clsProperty.my_KeyProvider_Username(0);
                KeyProviderPassword = clsProperty.my_KeyProvider_Password(0);
                // The stored Veldaria id replaces the one passed in, so the request always uses
                // the database's id and password from the first matched row.
                VeldariaPropertyId = clsProperty.my_VeldariaPropertyId(0);
                VeldariaPropertyPassword = clsProperty.my_VeldariaPropertyPassword(0);
            }

            ThirdPartyResponse thisThirdPartyResponse = new ThirdPartyResponse();
            clsAccessVisiOnline thisAccessVisiOnline = new clsAccessVisiOnline();
            // The door list is fetched before any Veldaria connection is made. If the key provider
            // fails, SetRooms is never called.
            clsGetDoorsResponse thisGetDoorsResponse = thisAccessVisiOnline.GetDoorsFromParameters(KeyProviderAddress, KeyProviderUsername, KeyProviderPassword);

            // Only Success == 1 counts; any other value falls through to returning the door
            // listing's error.
            if (thisGetDoorsResponse.thisError.Success == 1)
            {
                try
                {
                    EndpointAddress thisEndPoint = new EndpointAddress(GetVeldariaUrl());
                    
                    InternetSettings.ApplyInternetSettings();

                    VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPoint);

                    thisSetRoomsRequest thisSetRoomsRequest = new thisSetRoomsRequest();
                    thisSetRoomsRequest.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
                    thisSetRoomsRequest.PropertyAuthentication.PropertyId = VeldariaPropertyId;
                    thisSetRoomsRequest.PropertyAuthentication.PropertyPassword = VeldariaPropertyPassword;
                    thisSetRoomsRequest.ThirdPartyAuthentication = new thisSetRoomsRequestThirdPartyAuthentication();
                    // The enquiry user, password and software version come from the class member
                    // ThirdPartyAuthentication, not from an argument.
                    thisSetRoomsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisSetRoomsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisSetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying carries the key provider type as a decimal string, so type 5
                    // becomes "5". A null settings object or a type of 0 or below leaves it unset.
                    if (KeyProviderSettings != null && KeyProviderSettings.KeyProviderType > 0)
                        thisSetRoomsRequest.ThirdPartyAuthentication.Underlying = KeyProviderSettings.KeyProviderType.ToString();
                    // AllRoomsSent marks the array as the complete room set. With zero doors, an
                    // empty array is sent under the same flag.
                    thisSetRoomsRequest.AllRoomsSentSpecified = true;
                    thisSetRoomsRequest.AllRoomsSent = true;

                    // If thisDoorResponse or Doors is null this throws, and the general catch
                    // below turns it into Success = 0.
                    int RoomCount = thisGetDoorsResponse.thisDoorResponse.Doors.Count;
                    thisSetRoomsRequest.Room = new thisSetRoomsRequestRoom[RoomCount];
                    for (int index = 0; index < RoomCount; index++)
                    {
                        // Each door's Id fills both KeyProviderId and RoomCode, so a door with Id
                        // "101" becomes a room with code "101" and key provider id "101".
                        string thisRoomCode = thisGetDoorsResponse.thisDoorResponse.Doors[index].Id;

                        thisSetRoomsRequest.Room[index] = new thisSetRoomsRequestRoom();
                        thisSetRoomsRequest.Room[index].KeyProviderId = thisRoomCode;
                        thisSetRoomsRequest.Room[index].RoomCode = thisRoomCode;
                    }
                    
                    // On success thisSetRoomsResult holds the service's reply, and thisError stays
                    // at Success = 1 whatever that reply says.
                    thisSetRoomResponse.thisSetRoomsResult = thisVeldariaSyncSoapClient.SetRooms(thisSetRoomsRequest);
                }
                catch (WebException eException)
                {
                    // No exception handled here follows the assignment of thisSetRoomsResult, so
                    // after a failure it stays null.
                    thisSetRoomResponse.thisError.Success = 0;
                    thisSetRoomResponse.thisError.ErrorMessage = displayError(eException);

                    return thisSetRoomResponse;

                }

                catch (Exception eException)
                {
                    thisSetRoomResponse.thisError.Success = 0;
                    thisSetRoomResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(eException);

                    return thisSetRoomResponse;

                }

                return thisSetRoomResponse;
            }

            // The doors could not be listed: nothing was sent, and the listing's failure is the answer.
            thisSetRoomResponse.thisError = thisGetDoorsResponse.thisError;
            return thisSetRoomResponse;
        }

        /// <summary>
        /// Same upload as the overload above, but the Veldaria credentials, third-party credentials
        /// and key provider settings all come from the caller. No property lookup happens, so there
        /// is no not-found error. KeyProviderSettings must be non-null, because its address and
        /// credentials are read for the door listing first.
        /// </summary>
        public clsSetRoomsResponse SetRoomsOnServerFromKeyProvider(thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication, clsKeyProviderSettings KeyProviderSettings, clsInternetSettings InternetSettings)
        {
            clsSetRoomsResponse thisSetRoomResponse = new clsSetRoomsResponse();

            thisSetRoomResponse.thisError = new clsError();
            thisSetRoomResponse.thisError.ErrorMessage = "";
            thisSetRoomResponse.thisError.Success = 1;

            ThirdPartyResponse thisThirdPartyResponse = new ThirdPartyResponse();
            clsAccessVisiOnline thisAccessVisiOnline = new clsAccessVisiOnline();
            clsGetDoorsResponse thisGetDoorsResponse = thisAccessVisiOnline.GetDoorsFromParameters(KeyProviderSettings.KeyProviderAddress, KeyProviderSettings.KeyProviderUsername, KeyProviderSettings.KeyProviderPassword);

            clsAppBase thisAppBase = new clsAppBase();

            if (thisGetDoorsResponse.thisError.Success == 1)
            {
                try
                {
                    EndpointAddress thisEndPoint = new EndpointAddress(GetVeldariaUrl());
                    InternetSettings.ApplyInternetSettings();

                    VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPoint);

                    thisSetRoomsRequest thisSetRoomsRequest = new thisSetRoomsRequest();
                    thisSetRoomsRequest.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
                    thisSetRoomsRequest.PropertyAuthentication.PropertyId = thisPropertyAuthentication.PropertyId;
                    thisSetRoomsRequest.PropertyAuthentication.PropertyPassword = thisPropertyAuthentication.PropertyPassword;
                    thisSetRoomsRequest.ThirdPartyAuthentication = new thisSetRoomsRequestThirdPartyAuthentication();
                    // Unlike the other overload, the enquiry user, password and software version
                    // come from the thisThirdPartyAuthentication argument.
                    thisSetRoomsRequest.ThirdPartyAuthentication.EnqPass = thisThirdPartyAuthentication.EnqPass;
                    thisSetRoomsRequest.ThirdPartyAuthentication.EnqUser = thisThirdPartyAuthentication.EnqUser;
                    thisSetRoomsRequest.ThirdPartyAuthentication.SoftwareVersion = thisThirdPartyAuthentication.SoftwareVersion;
                    if (KeyProviderSettings != null && KeyProviderSettings.KeyProviderType > 0)
                        thisSetRoomsRequest.ThirdPartyAuthentication.Underlying = KeyProviderSettings.KeyProviderType.ToString();
                    thisSetRoomsRequest.AllRoomsSentSpecified = true;
                    thisSetRoomsRequest.AllRoomsSent = true;

                    // As in the other overload: one room per door, each door Id used as both
                    // KeyProviderId and RoomCode, sent as the complete set.
                    int RoomCount = thisGetDoorsResponse.thisDoorResponse.Doors.Count;
                    thisSetRoomsRequest.Room = new thisSetRoomsRequestRoom[RoomCount];
                    for (int index = 0; index < RoomCount; index++)
                    {
                        string thisRoomCode = thisGetDoorsResponse.thisDoorResponse.Doors[index].Id;

                        thisSetRoomsRequest.Room[index] = new thisSetRoomsRequestRoom();
                        thisSetRoomsRequest.Room[index].KeyProviderId = thisRoomCode;
                        thisSetRoomsRequest.Room[index].RoomCode = thisRoomCode;
                    }

                    thisSetRoomResponse.thisSetRoomsResult = thisVeldariaSyncSoapClient.SetRooms(thisSetRoomsRequest);
                }
                catch (WebException eException)
                {
                    thisSetRoomResponse.thisError.Success = 0;
                    thisSetRoomResponse.thisError.ErrorMessage = displayError(eException);

                    return thisSetRoomResponse;

                }

                catch (Exception eException)
                {
                    thisSetRoomResponse.thisError.Success = 0;
                    thisSetRoomResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(eException);

                    return thisSetRoomResponse;

                }

                return thisSetRoomResponse;
            }

            // The doors could not be listed: nothing was sent, and the listing's failure is the answer.
            thisSetRoomResponse.thisError = thisGetDoorsResponse.thisError;
            return thisSetRoomResponse;
        }

        /// <summary>
        /// Works in two logged phases. First it reads room types from the PMS through
        /// QueryHotelInformation. If that read reports Success == 1, it uploads them to Veldaria as
        /// the complete room type set. Each phase logs a request entry before its call, then
        /// entries for the raw request, the raw response and, on failure, the error message, each
        /// with the elapsed milliseconds.
        /// </summary>
        public clsSetRoomTypesResponse SetRoomTypesOnServerFromPms(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetRoomTypesResponse thisSetRoomTypesResponse = new clsSetRoomTypesResponse();

            thisSetRoomTypesResponse.thisError = new clsError();
            thisSetRoomTypesResponse.thisError.ErrorMessage = "";
            thisSetRoomTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            // This object performs the PMS read in the first phase.
            OperaInterface.clsOperaInformation thisOperaInformation = new OperaInterface.clsOperaInformation();

            clsAppBase thisAppBase = new clsAppBase();

            DateTime startDateTime = System.DateTime.Now;

            clsParameters thisRequestParameters = new clsParameters();
            thisRequestParameters.Parameters = new List<clsParameter>();

            // The logged target provider id is the PMS provider type; ProviderId is recorded only
            // as a parameter.
            int targetProviderId = PmsProviderSettings.PmsProviderType;
            int targetType = targetType_pmsProvider();
            int requestResponseType = requestResponseType_request();
            int errorType = errorType_notyetStarted();
            int thisVeldariaSyncInstructionType = veldariaSyncInstructionType_pmsGetRoomTypes();

            // These parameters go only into the log entries. Both passwords are replaced by a
            // fixed mask, so the log does not hold them.
            thisRequestParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisRequestParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisRequestParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

            string debugMethod = "SetRoomTypesOnServerFromPms";
            string description = "Attempt to Obtain Room Types from Pms";
            double elapsedTime = 0;

            // Request-side entry, written before the PMS call with an elapsed time of 0.
            Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, description, elapsedTime);

            DateTime endDateTime;

            //Get the PmsRoomTypes
            try
            {
                 // The PMS reply, including its own clsError, is stored on the response before
                 // anything is checked, so a caller can inspect it even when the upload is
                 // skipped.
                 thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse = thisOperaInformation.QueryHotelInformation(PmsProviderSettings);
            }

            catch (WebException eException)
            {
                // Returns before the after-call log entries, so a PMS read that throws leaves only
                // the request entry in the log.
                thisSetRoomTypesResponse.thisError.Success = 0;
                thisSetRoomTypesResponse.thisError.ErrorMessage = displayError(eException);

                return thisSetRoomTypesResponse;
            }

            catch (Exception eException)
            {
                thisSetRoomTypesResponse.thisError.Success = 0;
                thisSetRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(eException);

                return thisSetRoomTypesResponse;
            }

            // Both catch blocks above return, so at this point the outer Success is still 1 and
            // the entry is marked noError. The PMS reply's own Success is tested separately before
            // the upload.
            requestResponseType = requestResponseType_response();
            if (thisSetRoomTypesResponse.thisError.Success < 1)
                errorType = errorType_failure();
            else
                errorType = errorType_noError();
            endDateTime = System.DateTime.Now;
            // Wall-clock milliseconds since the method's start, which includes building the
            // parameters and the first log write. A start at 10:00:00.000 and an end at
            // 10:00:01.250 give 1250.
            elapsedTime = endDateTime.Subtract(startDateTime).TotalMilliseconds;


            // The PMS reply's RawRequest and RawResponse are each logged as the description of a
            // separate entry; the error text becomes a third entry only on failure.
            Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.RawRequest, elapsedTime);
            Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.RawResponse, elapsedTime);
            if (errorType == errorType_failure())
                Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.ErrorMessage, elapsedTime);

            // Each link is null-checked, so a missing reply or error object skips the upload just
            // as Success = 0 does.
            if (thisSetRoomTypesResponse != null && thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse != null && thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError != null && thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.thisError.Success == 1)
            {
                //Upload the Room Types
                try
                {
                    EndpointAddress thisEndPoint = new EndpointAddress(GetVeldariaUrl());
                    InternetSettings.ApplyInternetSettings();

                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSyncSoapClient = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPoint);

                    AppBase.VeldariaSync.thisSetRoomTypesRequest thisSetRoomTypesRequest = new AppBase.VeldariaSync.thisSetRoomTypesRequest();
                    thisSetRoomTypesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetRoomTypesRequestPropertyAuthentication();
                    thisSetRoomTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisSetRoomTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    thisSetRoomTypesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetRoomTypesRequestThirdPartyAuthentication();
                    // ThirdPartyAuthentication here is the method's parameter, which hides the
                    // class member of the same name, so the caller's values are sent.
                    thisSetRoomTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisSetRoomTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisSetRoomTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                        thisSetRoomTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                    thisSetRoomTypesRequest.AllRoomTypesSentSpecified = true;
                    thisSetRoomTypesRequest.AllRoomTypesSent = true;

                    // When the PMS returned no list, RoomType stays null while AllRoomTypesSent is
                    // still true.
                    if (thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes != null)
                    {
                        int RoomTypeCount = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes.Count;
                        thisSetRoomTypesRequest.RoomType = new AppBase.VeldariaSync.thisSetRoomTypesRequestRoomType[RoomTypeCount];
                        for (int index = 0; index < RoomTypeCount; index++)
                        {
                            // RoomTypeCode fills both PmsRoomTypeId and RoomTypeCode; name and
                            // description are copied as given.
                            string thisRoomTypeCode = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[index].RoomTypeCode;

                            thisSetRoomTypesRequest.RoomType[index] = new AppBase.VeldariaSync.thisSetRoomTypesRequestRoomType();
                            thisSetRoomTypesRequest.RoomType[index].PmsRoomTypeId = thisRoomTypeCode;
                            thisSetRoomTypesRequest.RoomType[index].RoomTypeCode = thisRoomTypeCode;
                            thisSetRoomTypesRequest.RoomType[index].RoomTypeName = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[index].RoomTypeName;
                            thisSetRoomTypesRequest.RoomType[index].RoomTypeDescription = thisSetRoomTypesResponse.thisGetPmsRoomTypesResponse.PmsRoomTypes[index].RoomTypeDescription;
                        }
                    }

                    // The timer, parameter list and log codes are reset, so the upload is logged
                    // as its own request against the Veldaria server with the same masked PMS
                    // parameters.
                    startDateTime = System.DateTime.Now;

                    thisRequestParameters = new clsParameters();
                    thisRequestParameters.Parameters = new List<clsParameter>();

                    targetProviderId = PmsProviderSettings.PmsProviderType;
                    targetType = targetType_veldariaServer();
                    requestResponseType = requestResponseType_request();
                    errorType = errorType_notyetStarted();
                    thisVeldariaSyncInstructionType = veldariaSyncInstructionType_updateRoomTypes();

                    thisRequestParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisRequestParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    thisRequestParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

                    debugMethod = "SetRoomTypes";
                    description = "Set Room Types on to Veldaria";
                    elapsedTime = 0;

                    Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, description, elapsedTime);

                    
                    // Unlike the PMS phase, exceptions here do not return early. The catch blocks
                    // only set Success = 0, so the after-call log entries below are written either
                    // way.
                    thisSetRoomTypesResponse.thisSetRoomTypesResult = thisVeldariaSyncSoapClient.SetRoomTypes(thisSetRoomTypesRequest);
                }
                catch (WebException eException)
                {
                    thisSetRoomTypesResponse.thisError.Success = 0;
                    thisSetRoomTypesResponse.thisError.ErrorMessage = displayError(eException);
                }

                catch (Exception eException)
                {
                    thisSetRoomTypesResponse.thisError.Success = 0;
                    thisSetRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(eException);
                }

                // Here the outer Success does reflect the upload, because both catch blocks fall
                // through to this point.
                requestResponseType = requestResponseType_response();
                if (thisSetRoomTypesResponse.thisError.Success < 1)
                    errorType = errorType_failure();
                else
                    errorType = errorType_noError();
                endDateTime = System.DateTime.Now;
                elapsedTime = endDateTime.Subtract(startDateTime).TotalMilliseconds;

                Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisError.RawRequest, elapsedTime);
                Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisError.RawResponse, elapsedTime);
                if (errorType == errorType_failure())
                    Log(PropertyId, targetProviderId, targetType, requestResponseType, errorType, thisVeldariaSyncInstructionType, thisRequestParameters, debugMethod, thisSetRoomTypesResponse.thisError.ErrorMessage, elapsedTime);

                // Success is 0 only if the upload threw; the content of the SetRoomTypes reply is
                // not inspected.
                return thisSetRoomTypesResponse;
            }
            else
            {
                // Reached when the PMS read returned without Success == 1. The outer Success is
                // still 1 and only thisGetPmsRoomTypesResponse carries the failure.
                return thisSetRoomTypesResponse;
            }

        }

        /// <summary>
        /// Periodic entry point. It first clears old log files, log rows and archived records, then
        /// loads internet settings. For every property row matched by PropertyId that passes the
        /// settings check, it pulls future bookings, runs a full bookings update for some PMS types
        /// and posts bookings. With UpdateStubs true, only the pull runs: it is forced regardless
        /// of timing, and nothing is archived or timed. Error text containing BadGatewayErrorText
        /// or AuthenticationRequiredErrorText ends the method at once, skipping any later rows.
        /// </summary>
        public clsBookingSyncResponse BookingSync(int PropertyId, int refDate, int numDays, bool UpdateStubs)
        {
            // Create the return type
            clsBookingSyncResponse returnResponse = new clsBookingSyncResponse();
            returnResponse.thisError = new clsError();
            returnResponse.thisError.ErrorMessage = "";
            returnResponse.thisError.Success = 1;

            // Filled with an empty ThirdPartyResponse so the field is not null.
            returnResponse.thisBookingSyncsResult = new AppBase.VeldariaSync.ThirdPartyResponse();

            string debugMethod = "BookingSync";
            int eventType = -1;

            DateTime thisDateTimeUtc = System.DateTime.UtcNow;
            DateTime thisDateNow = System.DateTime.Now;
            // Periodic File Clean
            clsSettings thisSettings = new clsSettings();
            string debugFileName = thisSettings.GetLogFileName();

            // Each cleanup returns how many items it removed, and a log entry is written only when
            // that count is above zero.
            int removedCount = thisSettings.RemoveOldLogFiles();
            if (removedCount > 0)
                Log(0, 0, targetType_fileSystem(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveOldLogFiles", "Deleted " + removedCount.ToString() + " old log file(s)", 0);

            // Periodic Database Clean
            clsAppLog thisAppLog = new clsAppLog(thisDbType, localRecords.dbConnection);
            int trimmedCount = thisAppLog.UpdatedTrimLogSize();
            if (trimmedCount > 0)
                Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveOldLoEntries", "Deleted " + trimmedCount.ToString() + " old log entry(s)", 0);

            // Housekeeping entries are logged with property 0 and no parameter list.
            Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, debugMethod, "Checking for Viable Setings", 0);
            
            //Remove old Records
            clsDbBooking thisDbBooking = new clsDbBooking(thisDbType, localRecords.dbConnection);
            // Archived bookings, guests and guest concepts are dropped on every run, before any
            // property is processed.
            int deleteCount = thisDbBooking.DropArchivedRecords();
            if (deleteCount > 0)
                Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveArchiveBookings", "Deleted " + deleteCount.ToString() + " old log entry(s)", 0);

            clsDbGuest thisDbGuest = new clsDbGuest(thisDbType, localRecords.dbConnection);
            int deleted = thisDbGuest.DropArchivedRecords();
            if (deleted > 0)
                Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveArchiveGuests", "GuestsDeleted " + deleted.ToString() + " old log entry(s)", 0);

            clsDbGuestConcept thisDbGuestConcept = new clsDbGuestConcept(thisDbType, localRecords.dbConnection);
            int deletedConcepts = thisDbGuestConcept.DropArchivedRecords();
            if (deletedConcepts > 0)
                Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveArchiveGuestConcepts", "GuestConceptsDeleted " + deletedConcepts.ToString() + " old log entry(s)", 0);

            //Setup InternetSettings
            clsInternetSettings thisInternetSettings = new clsInternetSettings(thisDbType, localRecords.dbConnection);
            // thisInternetSettings is passed on to UpdateFullBookings and PostBookings for every
            // row.
            int found = thisInternetSettings.LoadSettings();

            //Set up Hotel
            clsProperty thisHotel = new clsProperty(thisDbType, localRecords.dbConnection);

            // Rows are handled in order. With no match the loop does not run, and the initial
            // response with Success = 1 is returned.
            int thisHotelCount = thisHotel.GetByPropertyIdWithProviders(PropertyId);

            for (int thisForthisHotelIndex = 0; thisForthisHotelIndex < thisHotelCount; thisForthisHotelIndex++)
            {
                //Check that the Setting are Viable
                int thisPropertyId = thisHotel.my_PropertyId(thisForthisHotelIndex);
                int thisKeyProviderId = thisHotel.my_KeyProviderId(thisForthisHotelIndex);
                int thisPmsProviderId = thisHotel.my_PmsProviderId(thisForthisHotelIndex);
                int thisPmsProviderType = thisHotel.my_PmsProviderType(thisForthisHotelIndex);
                string thisVeldariaPropertyId = thisHotel.my_VeldariaPropertyId(thisForthisHotelIndex);

                // Authentication and both provider settings objects are read for the current row,
                // so each row's own PMS settings drive its sync.
                thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisHotel.my_PropertyAuthentication(thisForthisHotelIndex);
                clsKeyProviderSettings thisKeyProviderSettings = thisHotel.my_KeyProviderSettings(thisForthisHotelIndex);
                clsPmsProviderSettings thisPmsProviderSettings = thisHotel.my_PmsProviderSettings(thisForthisHotelIndex);

                // DefaultDate is passed as the fallback value; a start time below DefaultDate plus
                // one hour counts as never run in the test further down.
                DateTime dateTimeLastGetFutureBookingsStart = GetDateTimeFromString(thisHotel.my_PmsProvider_DateTimeLastGetFutureBookingsStart(thisForthisHotelIndex), DefaultDate);
                DateTime dateTimeLastUpdateFullBookingsStart = GetDateTimeFromString(thisHotel.my_PmsProvider_DateTimeLastUpdateFullBookingsStart(thisForthisHotelIndex), DefaultDate);

                clsParameters thisRequestParameters = new clsParameters();
                thisRequestParameters.Parameters = new List<clsParameter>();

                clsProvider thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);

                // The look-behind is read from row 0 whatever the current row. refDate minus it is
                // the cut-off for ArchiveOldBookings, so refDate 500 with a look-behind of 30
                // gives 470.
                int pmsProviderBookingsLookBehind = thisHotel.my_PmsProvider_BookingsSyncLookBehind(0);
                
                if (!UpdateStubs)
                {
                    //Remove old Records
                    deleteCount = thisDbBooking.ArchiveOldBookings(PropertyId, refDate - pmsProviderBookingsLookBehind);

                    if (deleteCount > 0)
                        Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "ArchiveOldBookingsAndOthers", "Deleted " + deleteCount.ToString() + " old log entry(s)", 0);
                }

                //Check Settings
                if (thisHotel.my_DateTimeFirstValidated(thisForthisHotelIndex) != "" && thisPmsProviderId > 0 && thisPmsProviderType != pmsProviderIdType_none())
                {
                    // A row syncs only with a first-validated time, a PMS provider id above 0 and
                    // a PMS type other than none. The pull then runs when it has never run, when
                    // its last start is older than the last full-update start, or whenever
                    // UpdateStubs is true. The single | evaluates both sides but gives the same
                    // result as ||. A pull last started at 09:00 with a full update at 09:30 runs;
                    // a pull started at 09:45 is skipped unless UpdateStubs.
                    if ((dateTimeLastGetFutureBookingsStart < DefaultDate.AddHours(1) || dateTimeLastGetFutureBookingsStart < dateTimeLastUpdateFullBookingsStart) | UpdateStubs)
                    {
                        Log(thisPropertyId, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, debugMethod, "Settings are good; about to SyncFutureBookingsResultsWithDatabase", 0);

                        DateTime GetFutureBookingsStartDate = System.DateTime.Now;

                        // Uses the row's own property id with the caller's refDate and numDays
                        // window.
                        returnResponse.thisSyncFutureBookingSummaryResponse = SyncFutureBookingsResultsWithDatabase(thisPmsProviderSettings, thisPropertyId, refDate, numDays, UpdateStubs);

                        // Only the message is copied, so returnResponse.thisError.Success stays 1
                        // even on this early return, and no timing is saved for the pull.
                        if (returnResponse.thisSyncFutureBookingSummaryResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText) || returnResponse.thisSyncFutureBookingSummaryResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))
                        {
                            returnResponse.thisError.ErrorMessage = returnResponse.thisSyncFutureBookingSummaryResponse.thisError.ErrorMessage;
                            return returnResponse; //Quit here because Site is Down
                        }

                        // Elapsed time, rounded to whole milliseconds by Convert.ToInt32.
                        int lastGetFutureBookingsDuration = Convert.ToInt32(System.DateTime.Now.Subtract(GetFutureBookingsStartDate).TotalMilliseconds);
                        
                        if (!UpdateStubs) //Don't update Veldaria Server with booking Timings
                        {
                            thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);

                            // The pull's start time is stored, not its end, with the duration as a
                            // second attribute; Save comes after both. The attribute name matches
                            // the value read back at the top of the loop on the next run, which
                            // feeds the timing test above.
                            thisProvider.SetAttribute(thisPmsProviderId, "DateTimeLastGetFutureBookingsStart", localRecords.DBDateTime(GetFutureBookingsStartDate));
                            thisProvider.AddAttributeToSet(thisPmsProviderId, "LastGetFutureBookingsDuration", lastGetFutureBookingsDuration.ToString());
                            thisProvider.Save();
                        }
                    }

                    if (!UpdateStubs) //Don't update Veldaria Server with booking Timings
                    {
                        DateTime thisUpdateFullBookingsStartDateTime = System.DateTime.Now;
                        // Only PMS types 47 and 12 get a full bookings update; other types go
                        // straight to posting.
                        if (thisPmsProviderType == 47 || thisPmsProviderType == 12)
                        {
                            // Look-behind, look-ahead and both guest flags come from row 0. Inside
                            // this block UpdateStubs is false, so the last argument is always
                            // true.
                            returnResponse.thisUpdateFullBookingsResponse = UpdateFullBookings(thisInternetSettings, thisPropertyAuthentication, thisPmsProviderSettings, thisPropertyId, thisHotel.my_PmsProvider_BookingsSyncLookBehind(0), thisHotel.my_PmsProvider_BookingsSyncLookAhead(0), thisHotel.my_PmsProvider_UseGuestUpdates(0), thisHotel.my_PmsProvider_UseGuestConcept(0), !UpdateStubs);

                            if (returnResponse.thisUpdateFullBookingsResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText) || returnResponse.thisUpdateFullBookingsResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))
                            {
                                returnResponse.thisError.ErrorMessage = returnResponse.thisUpdateFullBookingsResponse.thisError.ErrorMessage;
                                return returnResponse; //Quit here because Site is Down
                            }
                            // Timing is saved only when the update returned without one of the two
                            // stop markers.
                            DateTime thisUpdateFullBookingsEndDateTime = System.DateTime.Now;
                            int thisUpdateFullBookingsDuration = Convert.ToInt32(thisUpdateFullBookingsEndDateTime.Subtract(thisUpdateFullBookingsStartDateTime).TotalMilliseconds);
                            thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);

                            thisProvider.SetAttribute(thisPmsProviderId, "DateTimeLastUpdateFullBookingsStart", localRecords.DBDateTime(thisUpdateFullBookingsStartDateTime));
                            thisProvider.AddAttributeToSet(thisPmsProviderId, "LastUpdateFullBookingsDuration", thisUpdateFullBookingsDuration.ToString());
                            thisProvider.Save();
                        }

                        // Posting runs for every row that reached this block, through a new
                        // clsAccessVeldaria on the same database type and connection. Its result
                        // is stored but not checked for the stop markers, so a posting failure
                        // does not end the loop.
                        DateTime PostBookingsStartDateTime = System.DateTime.Now;
                        clsAccessVeldaria thisAccessVeldaria = new clsAccessVeldaria(thisDbType, localRecords.dbConnection);

                        returnResponse.thisPostBookingsResponse = thisAccessVeldaria.PostBookings(thisPropertyId, thisInternetSettings, thisPmsProviderSettings);

                        // Despite its name, this is the end time of posting, so the saved duration
                        // covers posting alone.
                        DateTime UpdateFullBookingsEndDateTime = System.DateTime.Now;
                        int lastPostBookingsDuration = Convert.ToInt32(UpdateFullBookingsEndDateTime.Subtract(PostBookingsStartDateTime).TotalMilliseconds);

                        thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);

                        thisProvider.SetAttribute(thisPmsProviderId, "DateTimeLastPostBookingsStart", localRecords.DBDateTime(PostBookingsStartDateTime));
                        thisProvider.AddAttributeToSet(thisPmsProviderId, "LastPostBookingsDuration", lastPostBookingsDuration.ToString());
                        thisProvider.Save();
                    }
                }
            }

            // Reached after all rows. Success stays 1 whatever the steps returned; each step's
            // details are in its own response field.
            return returnResponse;

        }

        /// <summary>
        /// Searches reservations through clsAccessCMS over a window given as day indices, which
        /// GetDateFromIndex turns into yyyy-MM-dd strings. Apart from the settings and the two
        /// dates, every search argument is a fixed literal, and only reservations with status
        /// MODIFIED are asked for. Nothing here catches exceptions, so any failure in the search
        /// reaches the caller.
        /// </summary>
        private PmsAbstract.clsGetFutureBookingsSummaryResponse GetFutureBookingForGuestCentrix(clsPmsProviderSettings PmsProviderSettings, int StartDayId, int EndDayId)
        {
            // Written to the console, not through Log.
            System.Console.WriteLine("Calling GetFutureBookingForGuestCentrix");

            clsAccessCMS thisAccessCMS = new clsAccessCMS();

            string StartDate = GetDateFromIndex(StartDayId).ToString("yyyy-MM-dd");
            string EndDate = GetDateFromIndex(EndDayId).ToString("yyyy-MM-dd");

            // Add Branch Code  -> 2034295
            PmsAbstract.clsGetFutureBookingsSummaryResponse thisGetFutureBookingsSummaryResponse = thisAccessCMS.SearchForReservation(PmsProviderSettings, "2034295",
                "1" /* getLastNewBookings */,
                "Y",
                "Y",/*getLocalTime*/
                "Y",/*active*/
                StartDate,
                EndDate,
                new CmsEnumerations.OtaCmsReservationTypeStatus[] { CmsEnumerations.OtaCmsReservationTypeStatus.MODIFIED },
                "201"

                );
            // The reply is returned unchanged; its own clsError carries any failure.
            return thisGetFutureBookingsSummaryResponse;
        }
    }
}

using AppBase;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Client of the VisiOnline key server: JSON over HTTP to KeyProviderAddress, with HTTP Basic
    /// authorization from KeyProviderUsername and KeyProviderPassword.
    ///   GET  /api/v1/doors                     the doors (rooms and common doors)
    ///   POST /api/v1/cards                     make a mobile key (a card) for an endpoint
    ///   POST /api/v1/cards/revoke              revoke a card, or the guest cards on some doors
    ///   GET  /api/v1/cards?doorName=&amp;...       the cards that open a door
    ///   GET  /api/v1/cards/{id}                one card
    /// The server answers a failure with HTTP 500 and a clsVisiOnlineError body, which
    /// clsInitiatedComms reads. Outcomes go into thisError rather than being thrown.
    /// </summary>
    [Guid("CF8C91EE-5628-4467-B16F-8ACEC0DD6A44")]
    public class clsAccessVisiOnline : clsAppBase
    {
        private const string ContentType = "application/json";

        public clsAccessVisiOnline()
        {
        }

        /// <summary>
        /// Lists the doors; a success also proves the credentials.
        /// </summary>
        public clsGetDoorsResponse GetDoorsFromParameters(string KeyProviderAddress, string Username, string Password)
        {
            clsKeyProviderSettings KeyProviderSettings = new clsKeyProviderSettings();
            KeyProviderSettings.KeyProviderAddress = KeyProviderAddress;
            KeyProviderSettings.KeyProviderUsername = Username;
            KeyProviderSettings.KeyProviderPassword = Password;

            clsGetDoorsResponse thisGetDoorsResponse = new clsGetDoorsResponse();
            try
            {
                string responseString = SendToKeyServer(KeyProviderSettings, "GET", "/api/v1/doors", "", thisGetDoorsResponse.thisError);
                if (responseString != null)
                    thisGetDoorsResponse.thisDoorResponse.Doors = JsonConvert.DeserializeObject<List<clsDoor>>(responseString);
            }
            catch (WebException ex)
            {
                thisGetDoorsResponse.thisError.Success = 0;
                thisGetDoorsResponse.thisError.ErrorMessage = displayError(ex);
            }
            catch (Exception ex)
            {
                thisGetDoorsResponse.thisError.Success = 0;
                thisGetDoorsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }
            return thisGetDoorsResponse;
        } // GetDoorsFromParameters

        /// <summary>
        /// Makes a mobile key for the endpoint: Doors are opened as the guest's rooms and
        /// CommonDoors as common doors, from StartTime to ExpireTime. A joiner's key is added to the
        /// guest already checked in to those rooms instead of replacing that guest's keys.
        /// BookingRoomNightRoomGuestKeyId is this side's own key id and is not sent.
        /// </summary>
        public clsCreateKeyResponse CreateMobileAccessKeyFromParameters(clsKeyProviderSettings KeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string EndpointId, ArrayList Doors, ArrayList CommonDoors, DateTime StartTime, DateTime ExpireTime, bool IsJoiner)
        {
            clsCreateKeyResponse thisCreateKeyResponse = new clsCreateKeyResponse();
            try
            {
                List<clsDoorOperation> DoorOperations = new List<clsDoorOperation>();
                if (Doors != null && Doors.Count > 0)
                    DoorOperations.Add(new clsDoorOperation { operation = "guest", doors = ToStringList(Doors) });
                if (CommonDoors != null && CommonDoors.Count > 0)
                    DoorOperations.Add(new clsDoorOperation { operation = "normal", doors = ToStringList(CommonDoors) });
                string body = JsonConvert.SerializeObject(new
                {
                    endpointId = EndpointId,
                    doorOperations = DoorOperations,
                    startTime = KeyServerTime(StartTime),
                    expireTime = KeyServerTime(ExpireTime),
                    joiner = IsJoiner
                });
                string responseString = SendToKeyServer(KeyProviderSettings, "POST", "/api/v1/cards", body, thisCreateKeyResponse.thisError);
                if (responseString != null)
                    thisCreateKeyResponse.thisKeyResponse = JsonConvert.DeserializeObject<clsKeyResponse>(responseString);
            }
            catch (WebException ex)
            {
                thisCreateKeyResponse.thisError.Success = 0;
                thisCreateKeyResponse.thisError.ErrorMessage = displayError(ex);
            }
            catch (Exception ex)
            {
                thisCreateKeyResponse.thisError.Success = 0;
                thisCreateKeyResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }
            return thisCreateKeyResponse;
        } // CreateMobileAccessKeyFromParameters

        /// <summary>
        /// Ends the card CredentialId at ExpireTime, or, when CredentialId is 0, the guest cards on
        /// Doors. With no guest checked in the server fails with "No guest is currently checked in
        /// to room ...", which the reply's RawResponse carries.
        /// </summary>
        public clsRevokeKeyResponse RevokeKeyFromParameters(clsKeyProviderSettings KeyProviderSettings, int CredentialId, ArrayList Doors, DateTime ExpireTime)
        {
            clsRevokeKeyResponse thisRevokeKeyResponse = new clsRevokeKeyResponse();
            try
            {
                string body = JsonConvert.SerializeObject(new
                {
                    credentialId = CredentialId,
                    doors = ToStringList(Doors),
                    expireTime = KeyServerTime(ExpireTime)
                });
                SendToKeyServer(KeyProviderSettings, "POST", "/api/v1/cards/revoke", body, thisRevokeKeyResponse.thisError);
            }
            catch (WebException ex)
            {
                thisRevokeKeyResponse.thisError.Success = 0;
                thisRevokeKeyResponse.thisError.ErrorMessage = displayError(ex);
            }
            catch (Exception ex)
            {
                thisRevokeKeyResponse.thisError.Success = 0;
                thisRevokeKeyResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }
            return thisRevokeKeyResponse;
        } // RevokeKeyFromParameters

        /// <summary>
        /// Lists the cards that open DoorName and are still valid at StartTime, only those of
        /// CardHolder when one is given.
        /// </summary>
        public clsGetCardsResponse GetCardsFromParameters(clsKeyProviderSettings KeyProviderSettings, DateTime StartTime, string DoorName, string CardHolder)
        {
            clsGetCardsResponse thisGetCardsResponse = new clsGetCardsResponse();
            try
            {
                string ApiUrl = "/api/v1/cards?doorName=" + Uri.EscapeDataString(DoorName ?? "") + "&startTime=" + Uri.EscapeDataString(KeyServerTime(StartTime));
                if (!String.IsNullOrEmpty(CardHolder))
                    ApiUrl += "&cardHolder=" + Uri.EscapeDataString(CardHolder);
                string responseString = SendToKeyServer(KeyProviderSettings, "GET", ApiUrl, "", thisGetCardsResponse.thisError);
                if (responseString != null)
                    thisGetCardsResponse.thisCardResponse.Cards = JsonConvert.DeserializeObject<List<clsCard>>(responseString);
            }
            catch (WebException ex)
            {
                thisGetCardsResponse.thisError.Success = 0;
                thisGetCardsResponse.thisError.ErrorMessage = displayError(ex);
            }
            catch (Exception ex)
            {
                thisGetCardsResponse.thisError.Success = 0;
                thisGetCardsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }
            return thisGetCardsResponse;
        } // GetCardsFromParameters

        public clsGetCardInformationResponse GetCardInformationFromParameters(clsKeyProviderSettings KeyProviderSettings, string CardId)
        {
            clsGetCardInformationResponse thisGetCardInformationResponse = new clsGetCardInformationResponse();
            try
            {
                string responseString = SendToKeyServer(KeyProviderSettings, "GET", "/api/v1/cards/" + Uri.EscapeDataString(CardId), "", thisGetCardInformationResponse.thisError);
                if (responseString != null)
                    thisGetCardInformationResponse.thisCardInformationResponse = JsonConvert.DeserializeObject<clsCardInformation>(responseString);
            }
            catch (WebException ex)
            {
                thisGetCardInformationResponse.thisError.Success = 0;
                thisGetCardInformationResponse.thisError.ErrorMessage = displayError(ex);
            }
            catch (Exception ex)
            {
                thisGetCardInformationResponse.thisError.Success = 0;
                thisGetCardInformationResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
            }
            return thisGetCardInformationResponse;
        } // GetCardInformationFromParameters

        /// <summary>
        /// Sends one request and records it in thisError. Returns the reply body, or null after
        /// setting Success to 0 with the error text as both message and response.
        /// </summary>
        private string SendToKeyServer(clsKeyProviderSettings KeyProviderSettings, string Method, string ApiUrl, string Body, clsError thisError)
        {
            clsInitiatedComms thisCall = new clsInitiatedComms(Method, KeyProviderSettings.KeyProviderAddress, ApiUrl, ContentType, ContentType);
            thisCall.AddBasicAuthorization(KeyProviderSettings.KeyProviderUsername, KeyProviderSettings.KeyProviderPassword);
            thisError.RequestBody = Body;
            thisError.RawRequest = Method + " " + KeyProviderSettings.KeyProviderAddress + ApiUrl + (Body != "" ? "\r\n" + Body : "");
            string responseString = thisCall.SendMessage(Body);
            thisError.RawResponse = responseString;
            if (thisCall.RaisedError < 1)
                return responseString;
            thisError.Success = 0;
            thisError.ErrorMessage = responseString;
            return null;
        } // SendToKeyServer

        private static string KeyServerTime(DateTime thisTime)
        {
            return thisTime.ToString("yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture);
        }

        private static List<string> ToStringList(ArrayList thisList)
        {
            List<string> thisStrings = new List<string>();
            if (thisList != null)
                foreach (object thisItem in thisList)
                    thisStrings.Add(thisItem.ToString());
            return thisStrings;
        }
    }
}

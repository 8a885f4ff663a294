/*
 * Sends booking and room-list requests to a key provider's web API and returns each outcome as a
 * result object instead of throwing. Callers first add guests with AddGuest, because creating a
 * booking reads the first entry of Guests. The FromParameters methods bundle the address and
 * credentials into a clsKeyProviderSettings, check that the address is not empty, and hand off to
 * CreateBooking or GetRooms. Those two build a clsInitiatedComms call with basic authorization,
 * send it, and deserialize the JSON reply. Every path reports through a clsError whose Success is
 * 1 on success and 0 on failure, with the message taken from the response text or from the caught
 * exception.
 */
using System;
using System.Net;
using System.Collections;
using System.Text;
using AppBase;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace OpenKeyInterface
{
    /// <summary>
    /// The fixed Guid gives the class a stable identity when exposed through COM interop, so
    /// callers registered against this value depend on it staying the same.
    /// </summary>
    [Guid("54DB9E02-0168-4B9D-8E86-52FEA54EC035")]
    public class clsAccessOpenKey : clsAppBase
    {
        public clsAccessOpenKey()
        {
        }
        /// <summary>
        /// Shared state across calls on the same instance: it starts null and AddGuest creates it
        /// on first use. Only Guests[0] is placed into a booking request, so later entries are held
        /// but not transmitted.
        /// </summary>
        public IList<clsGuest> Guests { get; set; }

        public void AddGuest(string Email, string Phone, string FirstName, string LastName)
        {
            // Because the list exists only after the first AddGuest, creating a booking before any
            // guest is added makes Guests[0] throw, and the general catch in
            // CreateBookingFromParameters turns that into a Success = 0 result.
            if (Guests == null) Guests = new List<clsGuest>();
            // clsGuest trims the email and both names but not the phone, and a null email or name
            // throws here; nothing in AddGuest catches that.
            clsGuest thisGuest = new clsGuest(Email, Phone, FirstName, LastName);
            Guests.Add(thisGuest);
        } // AddGuest

        #region CreateOpenKeyBooking

        /// <summary>
        /// By parameter
        /// </summary>
        /// <param name="Status">ACTIVE PLANNED DENIED CANCELED PENDING PAUSED</param>
        public clsFullBookingResponse CreateBookingFromParameters(string BookingId, 
                                                                  string KeyProviderAddress,
                                                                  string AccountName,
                                                                  string Username,
                                                                  string Password,
                                                                  string Door,
                                                                  DateTime StartTime,
                                                                  DateTime ExpireTime,
                                                                 string Status)
        {
            // Copies the loose arguments into a settings object so both overloads share one code
            // path.
            clsKeyProviderSettings thisKeyProviderSettings = new clsKeyProviderSettings();
            thisKeyProviderSettings.KeyProviderAddress = KeyProviderAddress;
            thisKeyProviderSettings.KeyProviderAccountName = AccountName;
            thisKeyProviderSettings.KeyProviderUsername = Username;
            thisKeyProviderSettings.KeyProviderPassword = Password;
            return CreateBookingFromParameters(thisKeyProviderSettings, BookingId, Status, Door, StartTime, ExpireTime);
        } // CreateBookingFromParameters

        /// <summary>
        /// By parameter
        /// </summary>
        /// <param name="Status">ACTIVE PLANNED DENIED CANCELED PENDING PAUSED</param>
        public clsFullBookingResponse CreateBookingFromParameters(clsKeyProviderSettings KeyProviderSettings,
                                                                  string BookingId, 
                                                                  string Status,
                                                                  string Door,
                                                                  DateTime StartTime,
                                                                  DateTime ExpireTime)
        {
            string KeyProviderAddress = KeyProviderSettings.KeyProviderAddress;
            string AccountName = KeyProviderSettings.KeyProviderAccountName;
            string Username = KeyProviderSettings.KeyProviderUsername;
            string Password = KeyProviderSettings.KeyProviderPassword;
            // Starts as a success result so that the else branch and the catch blocks have an
            // object to mark as failed; on the normal path this object is discarded and replaced
            // by CreateBooking's own result.
            clsFullBookingResponse thisFullBookingResponse = new clsFullBookingResponse();
            thisFullBookingResponse.thisError = new clsError();
            thisFullBookingResponse.thisError.ErrorMessage = "";
            thisFullBookingResponse.thisError.Success = 1;
            thisFullBookingResponse.thisError.ErrorMessage = "";
            thisFullBookingResponse.thisBookingResponse = new clsBookingResponse();
            try
            {
                // A null address makes Length throw NullReferenceException, which lands in the
                // general catch; an empty address takes the else branch instead.
                if (KeyProviderAddress.Length > 0)
                {
                    // Dates are formatted as yyyy-MM-dd, so the time of day is dropped: a
                    // StartTime at 09:00 and one at 15:30 on the same day produce the same
                    // check_in. Status becomes the request's state and Door becomes its room, both
                    // unchanged.
                    clsBookingCreateRequest thisBookingCreateRequest = new clsBookingCreateRequest(Guests[0], BookingId, Status, StartTime.ToString("yyyy-MM-dd"), ExpireTime.ToString("yyyy-MM-dd"), Door);
                    thisFullBookingResponse = CreateBooking(KeyProviderSettings, thisBookingCreateRequest);
                }
                else
                {
                    thisFullBookingResponse.thisError.Success = 0;
                    thisFullBookingResponse.thisError.ErrorMessage = "Please check your initial value for KeyProviderAddress: " + KeyProviderAddress;
                }
            }
            catch (WebException ex)
            {
                // CreateBooking catches its own exceptions, so these catches only see failures
                // raised in this method, such as an empty guest list or a null address.
                thisFullBookingResponse.thisError.Success = 0;
                thisFullBookingResponse.thisError.ErrorMessage = displayError(ex);
                return thisFullBookingResponse;
            }
            catch (Exception ex)
            {
                thisFullBookingResponse.thisError.Success = 0;
                thisFullBookingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                return thisFullBookingResponse;
            }
            return thisFullBookingResponse;
        } // CreateBookingFromParameters

        /// <summary>
        /// Performs the actual booking push: it serializes the request to JSON, POSTs it to the
        /// provider's push endpoint with basic authorization, and maps the reply into a
        /// clsFullBookingResponse. Exceptions become a Success = 0 result rather than propagating.
        /// </summary>
        public clsFullBookingResponse CreateBooking(clsKeyProviderSettings KeyProviderSettings,
                                                    clsBookingCreateRequest BookingCreateRequest)
        {
            clsFullBookingResponse thisFullBookingResponse = new clsFullBookingResponse();
            thisFullBookingResponse.thisError = new clsError();
            thisFullBookingResponse.thisError.ErrorMessage = "";
            thisFullBookingResponse.thisError.Success = 1; 
            
            string ApiUrl = "/pms/json/v5/push.json";
            string ContentType = "application/json";
            // Newtonsoft uses the property names as JSON keys, so the lowercase names on
            // clsBookingCreateRequest are the wire field names, and renaming them changes the
            // payload.
            string body = JsonConvert.SerializeObject(BookingCreateRequest);

            string method = "POST";
            DateTime thisTimeStamp = DateTime.Now;
            clsInitiatedComms thisCall = new clsInitiatedComms(method, KeyProviderSettings.KeyProviderAddress, ApiUrl, ContentType, ContentType);
            // Credentials come from the settings object, not from the request, and are attached
            // before sending.
            thisCall.AddBasicAuthorization(KeyProviderSettings.KeyProviderUsername, KeyProviderSettings.KeyProviderPassword);
            // The body is recorded before the call, so it is available for diagnosis whether the
            // call succeeds or fails.
            thisFullBookingResponse.thisError.RequestBody = body;

            try
            {
                string responseString = thisCall.SendMessage(body);
                // A RaisedError below 1 counts as success, and the text is then parsed as
                // clsBookingResponse. If the text is not valid JSON for that type, the parse
                // throws and the general catch reports it, while RawResponse keeps the text
                // already stored.
                if (thisCall.RaisedError < 1)
                {
                    thisFullBookingResponse.thisError.RawResponse = responseString;
                    thisFullBookingResponse.thisBookingResponse = JsonConvert.DeserializeObject<clsBookingResponse>(thisFullBookingResponse.thisError.RawResponse);
                }
                else
                {
                    // When the call reports an error, the response text becomes both the message
                    // and the raw response.
                    thisFullBookingResponse.thisError.Success = 0;
                    thisFullBookingResponse.thisError.ErrorMessage = responseString;
                    thisFullBookingResponse.thisError.RawResponse = responseString;
                }
            }
            catch (WebException ex)
            {
                // WebException is caught ahead of the general catch, which would otherwise take
                // it.
                thisFullBookingResponse.thisError.Success = 0;
                thisFullBookingResponse.thisError.ErrorMessage = displayError(ex);
                return thisFullBookingResponse;
            }
            catch (Exception ex)
            {
                thisFullBookingResponse.thisError.Success = 0;
                thisFullBookingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                return thisFullBookingResponse;
            }
            return thisFullBookingResponse;
        } // CreateBooking

        #endregion CreateOpenKeyBooking

        #region GetRooms

        /// <summary>
        /// By parameter
        /// </summary>
        /// <param name="KeyProviderAddress"></param>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        public clsFullGetRoomsResponse GetRoomsFromParameters(string KeyProviderAddress, 
                                                             string AccountName,
                                                             string Username,
                                                             string Password)
        {
            clsKeyProviderSettings KeyProviderSettings = new clsKeyProviderSettings();
            KeyProviderSettings.KeyProviderAddress = KeyProviderAddress;
            KeyProviderSettings.KeyProviderAccountName = AccountName;
            KeyProviderSettings.KeyProviderUsername = Username;
            KeyProviderSettings.KeyProviderPassword = Password;
            return GetRoomsFromParameters(KeyProviderSettings);
        } // GetRoomsFromParameters

        /// <summary>
        /// By parameter
        /// </summary>
        /// <param name="KeyProviderSettings"></param>
        public clsFullGetRoomsResponse GetRoomsFromParameters(clsKeyProviderSettings KeyProviderSettings)
        {

            // Same pre-filled success object as in the booking path; it is replaced by GetRooms'
            // result whenever the address is non-empty.
            clsFullGetRoomsResponse thisFullGetRoomsResponse = new clsFullGetRoomsResponse();
            thisFullGetRoomsResponse.thisError = new clsError();
            thisFullGetRoomsResponse.thisError.ErrorMessage = "";
            thisFullGetRoomsResponse.thisError.Success = 1;
            try
            {
                // A null address throws here and is reported by the general catch, while an empty
                // one takes the else branch.
                if (KeyProviderSettings.KeyProviderAddress.Length > 0)
                {
                    thisFullGetRoomsResponse = GetRooms(KeyProviderSettings);
                }
                else
                {
                    thisFullGetRoomsResponse.thisError.Success = 0;
                    thisFullGetRoomsResponse.thisError.ErrorMessage = "Please check your initial value for keyProviderAddress: " + KeyProviderSettings.KeyProviderAddress;
                }

            }
            catch (WebException ex)
            {
                thisFullGetRoomsResponse.thisError.Success = 0;
                thisFullGetRoomsResponse.thisError.ErrorMessage = displayError(ex);
                return thisFullGetRoomsResponse;
            }
            catch (Exception ex)
            {
                thisFullGetRoomsResponse.thisError.Success = 0;
                thisFullGetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                return thisFullGetRoomsResponse;
            }
            return thisFullGetRoomsResponse;
        } // GetRoomsFromParameters

        /// <summary>
        /// By parameter
        /// </summary>
        /// <param name="KeyProviderSettings"></param>
        public clsFullGetRoomsResponse GetRooms(clsKeyProviderSettings KeyProviderSettings)
        {
            // Queries the same push endpoint as bookings, but with GET and type=rooms in the query
            // string. No body is sent, so the query string is stored in RequestBody for diagnosis.
            clsFullGetRoomsResponse thisFullGetRoomsResponse = new clsFullGetRoomsResponse();
            thisFullGetRoomsResponse.thisError = new clsError();
            thisFullGetRoomsResponse.thisError.ErrorMessage = "";
            thisFullGetRoomsResponse.thisError.Success = 1;

            UTF8Encoding encoding = new UTF8Encoding();
            string ApiQueryStringParameters = "?type=rooms";
            string ApiUrl = "/pms/json/v5/push.json" + ApiQueryStringParameters;
            string ContentType = "application/json";
            string method = "Get";
            DateTime thisTimeStamp = DateTime.Now;
            clsInitiatedComms thisCall = new clsInitiatedComms(method, KeyProviderSettings.KeyProviderAddress, ApiUrl, ContentType, ContentType);
            thisCall.AddBasicAuthorization(KeyProviderSettings.KeyProviderUsername, KeyProviderSettings.KeyProviderPassword);
            thisFullGetRoomsResponse.thisError.RequestBody = ApiQueryStringParameters;
            try
            {
                // SendMessage is called without a body for this request.
                string responseString = thisCall.SendMessage();
                if (thisCall.RaisedError < 1)
                {
                    thisFullGetRoomsResponse.thisError.RawResponse = responseString;
                    // Fills success and data (message and records) by matching JSON keys; keys
                    // missing from the reply leave success false and data null.
                    thisFullGetRoomsResponse.thisGetRoomsResponse = JsonConvert.DeserializeObject<clsGetRoomsResponse>(responseString);
                }
                else
                {
                    // Unlike CreateBooking, a reported error sets only ErrorMessage, and
                    // RawResponse is not assigned here.
                    thisFullGetRoomsResponse.thisError.Success = 0;
                    thisFullGetRoomsResponse.thisError.ErrorMessage = responseString;
                }
            }
            catch (WebException ex)
            {
                thisFullGetRoomsResponse.thisError.Success = 0;
                thisFullGetRoomsResponse.thisError.ErrorMessage = displayError(ex);
                return thisFullGetRoomsResponse;
            }
            catch (Exception ex)
            {
                thisFullGetRoomsResponse.thisError.Success = 0;
                thisFullGetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                return thisFullGetRoomsResponse;
            }
            return thisFullGetRoomsResponse;
        } // GetRooms

        #endregion GetRooms

        /// <summary>
        /// Returns the Base64 text of an HMAC-SHA1 over the UTF-8 bytes of stringToSign, keyed with
        /// the UTF-8 bytes of accessKey. The digest is 20 bytes, so the result is always 28
        /// characters.
        /// </summary>
        public string HmacSha1Hash(string stringToSign,
                                 string accessKey)
        {
            byte[] keyByte = Encoding.UTF8.GetBytes(accessKey);
            byte[] messageBytes = Encoding.UTF8.GetBytes(stringToSign);
            HMACSHA1 hmacsha1 = new HMACSHA1(keyByte);
            byte[] hashBytes = hmacsha1.ComputeHash(messageBytes);
            string result = Convert.ToBase64String(hmacsha1.ComputeHash(messageBytes));
            return result;
        }// HmacSha1Hash

        /// <summary>
        /// Returns the Base64 text of the 16-byte MD5 digest, which is always 24 characters.
        /// </summary>
        public string MD5Hash(string input)
        {
            //Returns the hash of the input string
            System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create();

            //Convert the input string to a byte array and compute the hash
            byte[] data = Encoding.Default.GetBytes(input);
            // The input bytes come from Encoding.Default, which depends on the runtime and the
            // system code page, so non-ASCII input can give a different hash than one computed
            // over UTF-8 bytes.
            string result = Convert.ToBase64String(md5Hasher.ComputeHash(data));
            return result;
        } // MD5Hash
    }
}

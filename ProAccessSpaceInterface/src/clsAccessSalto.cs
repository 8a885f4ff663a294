/*
 * Turns caller parameters such as a provider address, room and door lists, start and expiry times,
 * and encoder choices into the text arguments that clsSaltoCommands methods take, blocks on that
 * call, and folds the returned clsError into a response object. Each call runs the same path:
 * split the address into URL and port, join lists with '|' and pad the room field with bars,
 * format times with SaltoDateTime, and replace blank operator data or messages with defaults.
 * Every response starts as Success 1 with an empty message, a command result of 0 copies its error
 * across, and some success branches pick fields out of the '?'-separated raw reply. Exceptions are
 * turned into Success 0 through the base-class formatters. Each method creates its own
 * clsSaltoCommands, so no state is shared between calls. The LRC overloads and the two test
 * methods build framed messages with XOR checksums and send them by hand.
 */
using AppBase;
using ProAccessSpaceInterface.Model;
using SimpleTcp;
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ProAccessSpaceInterface
{
    /// <summary>
    /// The Guid attribute fixes the class's COM CLSID, so changing the value changes the identity
    /// that COM clients bind to.
    /// </summary>
    [Guid("C52D5B7D-1FC7-4C5E-A2CC-167A5F601088")]
    public class clsAccessSalto : clsAppBase
    {

        /// <summary>
        /// Nothing is initialised here; every method builds its own command object and response, so
        /// an instance carries no state from one call to the next.
        /// </summary>
        public clsAccessSalto()
        {
        }


        /// <summary>
        /// Builds a ten-character time string in the order hour, minute, day, month, two-digit
        /// year, with each part zero-padded to two digits. Seconds, milliseconds and DateTimeKind
        /// are ignored. For example, hour 9, minute 5, day 7, month 3 and a year ending in 24 give
        /// 0905070324.
        /// </summary>
        public string SaltoDateTime(DateTime dateTimeToChange)
        {
            char chr = '0';
            string tmpString = "";

            // Year % 100 keeps only the last two digits, so a year ending in 05 yields 5, which is
            // padded back to 05. No part can exceed two digits (hour at most 23, year remainder at
            // most 99), and PadLeft never shortens a string, so the result is always exactly ten
            // characters. Trim has nothing to remove from these digit strings.
            tmpString = dateTimeToChange.Hour.ToString().Trim().PadLeft(2, chr) + dateTimeToChange.Minute.ToString().Trim().PadLeft(2, chr) + dateTimeToChange.Day.ToString().Trim().PadLeft(2, chr) + dateTimeToChange.Month.ToString().Trim().PadLeft(2, chr) + (dateTimeToChange.Year % 100).ToString().Trim().PadLeft(2, chr);

            return tmpString;
        }

        /// <summary>
        /// Encodes a new guest card on a physical encoder. It parses the provider address, joins
        /// the room and door lists, formats both times, fills in defaults for blank operator data
        /// and serial request code, then blocks on clsSaltoCommands.encodeNewGuestCard. On success,
        /// the third '?'-separated field of the raw reply becomes thisKeyResponse.credentialId.
        /// Failures inside the command call come back in thisError rather than as exceptions, but
        /// the address parsing runs before the try block.
        /// </summary>
        public clsCreateKeyForSaltoAppResponse EncodeNewGuestCardFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, Int32 NumberOfCopies, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string SerialNumberRequestCode)
        {
            string tmpKeyProviderAddress;
            string Url = "";
            // The starting value of 443 is always overwritten, because both branches of the
            // address check below assign Port.
            int Port = 443;
            int pos;
            string RoomNamesParameter;
            string AuthorisedDoorsParameter;
            string UnauthorisedDoorsParameter;
            string StartTimeParameter;
            string ExpireTimeParameter;
            clsCreateKeyForSaltoAppResponse thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();

            tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            pos = tmpKeyProviderAddress.LastIndexOf(":");
            if(pos > -1 && tmpKeyProviderAddress.IndexOf("://") != pos)
            {
                Url = tmpKeyProviderAddress.Substring(0, pos);
                // Everything after the last colon must be a plain integer. Text such as 8443/path
                // makes Convert.ToInt32 throw FormatException, and because this runs before the
                // try block, that exception reaches the caller instead of being recorded in
                // thisError.
                Port = Convert.ToInt32(tmpKeyProviderAddress.Substring(pos + 1));
            }else
            {
                // A bare host name with no colon at all (pos is -1) also lands here, alongside an
                // address whose only colon belongs to "://".
                Url = tmpKeyProviderAddress;
                // With no port colon, the port falls back to 443 for an https prefix (compared
                // case-insensitively) and to 80 otherwise.
                if (Url.ToLower().StartsWith("https"))
                    Port = 443;
                else
                    Port = 80;
            }

            // ArrayListToDelimitedList comes from the base class and joins the room names with
            // '|'.
            RoomNamesParameter = ArrayListToDelimitedList(RoomNames, "|");
            var roomlength = RoomNamesParameter.Length;
            // The length check stops Substring from being asked for a length of -1 when the joined
            // text is empty. A non-empty result loses exactly one trailing character.
            if (roomlength > 0)
                RoomNamesParameter = RoomNamesParameter.Substring(0, roomlength - 1);

            // The authorised and unauthorised door lists go through the same join-and-trim steps
            // as the rooms, but neither gets the bar padding that the room field receives later.
            AuthorisedDoorsParameter = ArrayListToDelimitedList(AuthorisedDoors, "|");
            var AuthorisedDoorslength = AuthorisedDoorsParameter.Length;
            if (AuthorisedDoorslength > 0)
                AuthorisedDoorsParameter = AuthorisedDoorsParameter.Substring(0, AuthorisedDoorslength - 1);

            UnauthorisedDoorsParameter = ArrayListToDelimitedList(UnauthorisedDoors, "|");
            var UnauthorisedDoorslength = UnauthorisedDoorsParameter.Length;
            if (UnauthorisedDoorslength > 0)
                UnauthorisedDoorsParameter = UnauthorisedDoorsParameter.Substring(0, UnauthorisedDoorslength - 1);

            // Both times are sent as ten-digit SaltoDateTime strings, so seconds in StartTime or
            // ExpireTime have no effect on the card.
            StartTimeParameter = SaltoDateTime(StartTime);
            ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // The EncoderNumber enum becomes the string that the command takes, through
            // Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);

            

            // Only an empty string triggers the fallback, because the comparison is with "" and a
            // null OperatorData passes through unchanged. A key id of 4711 would give operator
            // data "4711".
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            // An empty serial request code is replaced with the fixed text "Serial Code". A null
            // value is not replaced, for the same reason as with OperatorData.
            if (SerialNumberRequestCode == "")
                SerialNumberRequestCode = "Serial Code";

            // The response starts out as a success with an empty message. Only a command result of
            // 0 or a caught exception turns it into a failure.
            thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";
            
            // thisKeyResponse is created before the call so that the success branch has an object
            // to store the credential id in.
            thisSaltoResponse.thisKeyResponse = new clsKeyResponse();


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Task.Run puts the command on a thread-pool thread, and GetAwaiter().GetResult()
                // blocks until it finishes. GetResult rethrows the command's own exception rather
                // than wrapping it in an AggregateException, which is what lets the WebException
                // catch below match. The room field gets four extra bars, so a trimmed list
                // 101|102 is sent as 101|102||||.
                var tmpResult = Task.Run(() => thisSaltoCommands.encodeNewGuestCard(Url, Port, NumberOfCopies, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), RoomNamesParameter + "||||", AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo, SerialNumberRequestCode)).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch, so they are kept on the
                // response for every outcome, failures included.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                // Success is treated as a three-way code: 0 means failure, 1 means success, and
                // any other value is also reported as success with the message cleared.
                switch (tmpResult.Success)
                {
                    case 0:
                        // On failure, the command's own message and code are passed through
                        // without change.
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        // A reply of the form p0?p1?p2?p3 splits into four parts, and p2 is taken
                        // as the credential id.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            // A reply with fewer than three '?'-separated parts makes this index
                            // throw IndexOutOfRangeException. The general catch below then sets
                            // Success to 0, even though the command reported 1.
                            string credentialId = arrResponse[2];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                        }
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unrecognised result codes are normalised to 1 with an empty message, so
                        // callers only ever see 0 or 1 from this path.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // A WebException is formatted by base.displayError, while other exceptions go
                // through base.GetGeneralUsefulErrorData. Both paths set Success to 0 and return
                // immediately.
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.displayError(e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                // This catch also receives errors from parsing the reply inside the success
                // branch, so a malformed reply ends up as a failure.
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Issues a copy of a guest card. Preparation and defaults match
        /// EncodeNewGuestCardFromParameters, but the call goes to clsSaltoCommands.copyGuestCard.
        /// On success, the third '?'-separated reply field is stored as credentialId.
        /// </summary>
        public clsCreateKeyForSaltoAppResponse CopyGuestCardFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, Int32 NumberOfCopies, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string SerialNumberRequestCode)
        {
            string tmpKeyProviderAddress;
            string Url = "";
            int Port = 443;
            int pos;
            string RoomNamesParameter;
            string AuthorisedDoorsParameter;
            string UnauthorisedDoorsParameter;
            string StartTimeParameter;
            string ExpireTimeParameter;
            clsCreateKeyForSaltoAppResponse thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();

            tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            pos = tmpKeyProviderAddress.LastIndexOf(":");
            if (pos > -1 && tmpKeyProviderAddress.IndexOf("://") != pos)
            {
                Url = tmpKeyProviderAddress.Substring(0, pos);
                // This conversion is outside the try block, so a non-numeric port throws straight
                // to the caller.
                Port = Convert.ToInt32(tmpKeyProviderAddress.Substring(pos + 1));
            }
            else
            {
                Url = tmpKeyProviderAddress;
                if (Url.ToLower().StartsWith("https"))
                    Port = 443;
                else
                    Port = 80;
            }

            // Rooms are joined with '|' and lose their final character only when the joined text
            // is non-empty.
            RoomNamesParameter = ArrayListToDelimitedList(RoomNames, "|");
            var roomlength = RoomNamesParameter.Length;
            if (roomlength > 0)
                RoomNamesParameter = RoomNamesParameter.Substring(0, roomlength - 1);
            

            // The door lists are prepared like the rooms and sent without padding.
            AuthorisedDoorsParameter = ArrayListToDelimitedList(AuthorisedDoors, "|");
            var AuthorisedDoorslength = AuthorisedDoorsParameter.Length;
            if (AuthorisedDoorslength > 0)
                AuthorisedDoorsParameter = AuthorisedDoorsParameter.Substring(0, AuthorisedDoorslength - 1);

            UnauthorisedDoorsParameter = ArrayListToDelimitedList(UnauthorisedDoors, "|");
            var UnauthorisedDoorslength = UnauthorisedDoorsParameter.Length;
            if (UnauthorisedDoorslength > 0)
                UnauthorisedDoorsParameter = UnauthorisedDoorsParameter.Substring(0, UnauthorisedDoorslength - 1);

            StartTimeParameter = SaltoDateTime(StartTime);
            ExpireTimeParameter = SaltoDateTime(ExpireTime);

            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
            

            // The key id is used only as the operator-data fallback when the caller passes an
            // empty string.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            // An empty serial request code defaults to "Serial Code", matching the new-card
            // method.
            if (SerialNumberRequestCode == "")
                SerialNumberRequestCode = "Serial Code";

            // The response starts as Success 1 with an empty message.
            thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";

            thisSaltoResponse.thisKeyResponse = new clsKeyResponse();


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The room field carries the same fixed four-bar padding as a new card, followed
                // by the doors, both times, operator data, additional info and serial code, in the
                // order copyGuestCard takes them.
                var tmpResult = Task.Run(() => thisSaltoCommands.copyGuestCard(Url, Port, NumberOfCopies, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), RoomNamesParameter + "||||", AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo, SerialNumberRequestCode)).GetAwaiter().GetResult();

                // The raw request and reply are stored before the outcome is examined, so they
                // survive a failure.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        // Success is set before the reply is parsed here. If the index below
                        // throws, the general catch still overwrites it with 0.
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            // The credential id is the third '?'-separated reply field. A reply
                            // with fewer than three parts is reported as a failure through the
                            // general catch.
                            string credentialId = arrResponse[2];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                        }
                        break;
                    default:
                        // Result codes other than 0 and 1 are reported as success with no message.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // A WebException message comes from base.displayError, and the method returns at
                // once.
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.displayError(e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Issues a copy of a guest key for a mobile app. It takes a phone number in place of the
        /// encoder, copy count and retention mode, and calls copyGuestCardForMobileApps. On success
        /// it stores nothing from the reply beyond the raw text and the code.
        /// </summary>
        public clsCreateKeyForSaltoAppResponse CopyGuestCardForMobileAppsFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string phoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string message)
        {
            string tmpKeyProviderAddress;
            string Url = "";
            int Port = 443;
            int pos;
            string RoomNamesParameter;
            string AuthorisedDoorsParameter;
            string UnauthorisedDoorsParameter;
            string StartTimeParameter;
            string ExpireTimeParameter;
            clsCreateKeyForSaltoAppResponse thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();

            tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            // The same scheme-versus-port colon check as in the card methods decides whether an
            // explicit port is present.
            pos = tmpKeyProviderAddress.LastIndexOf(":");
            if (pos > -1 && tmpKeyProviderAddress.IndexOf("://") != pos)
            {
                Url = tmpKeyProviderAddress.Substring(0, pos);
                // A non-numeric port after the colon throws here, before the try block, so the
                // exception reaches the caller.
                Port = Convert.ToInt32(tmpKeyProviderAddress.Substring(pos + 1));
            }
            else
            {
                Url = tmpKeyProviderAddress;

                if (Url.ToLower().StartsWith("https"))
                    Port = 443;
                else
                    Port = 80;
            }

            // The room list is joined and its last character dropped only when there is one.
            RoomNamesParameter = ArrayListToDelimitedList(RoomNames, "|");
            var roomlength = RoomNamesParameter.Length;
            if (roomlength > 0)
                RoomNamesParameter = RoomNamesParameter.Substring(0, roomlength - 1);

            // Authorised doors are joined and trimmed the same way.
            AuthorisedDoorsParameter = ArrayListToDelimitedList(AuthorisedDoors, "|");
            var AuthorisedDoorslength = AuthorisedDoorsParameter.Length;
            if (AuthorisedDoorslength > 0)
                AuthorisedDoorsParameter = AuthorisedDoorsParameter.Substring(0, AuthorisedDoorslength - 1);

            // Unauthorised doors are joined and trimmed the same way.
            UnauthorisedDoorsParameter = ArrayListToDelimitedList(UnauthorisedDoors, "|");
            var UnauthorisedDoorslength = UnauthorisedDoorsParameter.Length;
            if (UnauthorisedDoorslength > 0)
                UnauthorisedDoorsParameter = UnauthorisedDoorsParameter.Substring(0, UnauthorisedDoorslength - 1);

            // Start and expiry times become ten-digit SaltoDateTime strings.
            StartTimeParameter = SaltoDateTime(StartTime);
            ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // Empty operator data falls back to the key id as decimal text.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            // An empty message is replaced with "test message". A null message is passed on as
            // null.
            if (message == "")
                message = "test message";

            // The response starts as Success 1 with an empty message and an empty key response.
            thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisKeyResponse = new clsKeyResponse();


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // No encoder, retention or copy-count arguments are sent. The phone number and
                // message travel in their place, and the room field keeps the fixed four-bar
                // padding.
                var tmpResult = Task.Run(() => thisSaltoCommands.copyGuestCardForMobileApps(Url, Port, phoneNumber, RoomNamesParameter + "||||", AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo, message)).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        // The success branch copies only the code, so thisKeyResponse stays at its
                        // freshly created state.
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are folded into success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are formatted by base.displayError.
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.displayError(e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Issues a mobile access key through clsSaltoCommands.checkInForMobile. It sends
        /// additional info for tracks two and three, and a guest message that defaults to "Here is
        /// a key". The room padding comes from GetDelimiterForEmptyRooms and depends on how many
        /// rooms are given. On success, the third '?'-separated reply field is stored as the phone
        /// number.
        /// </summary>
        public clsCreateKeyForSaltoAppResponse CreateMobileAccessKeyFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string PhoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string AdditionalInfoTrackTwo, string AdditionalInfoTrackThree, string GuestMessage)
        {
            string tmpKeyProviderAddress;
            string Url = "";
            int Port = 443;
            int pos;
            string RoomNamesParameter;
            string AuthorisedDoorsParameter;
            string UnauthorisedDoorsParameter;
            string StartTimeParameter;
            string ExpireTimeParameter;
            string emptyRoomNameParameter;
            clsCreateKeyForSaltoAppResponse thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();

            tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            pos = tmpKeyProviderAddress.LastIndexOf(":");
            // A port is taken from the address only when its last colon is not the one in "://".
            if (pos > -1 && tmpKeyProviderAddress.IndexOf("://") != pos)
            {
                Url = tmpKeyProviderAddress.Substring(0, pos);
                // This conversion runs outside the try block, so a bad port text throws to the
                // caller.
                Port = Convert.ToInt32(tmpKeyProviderAddress.Substring(pos + 1));
            }
            else
            {
                Url = tmpKeyProviderAddress;

                if (Url.ToLower().StartsWith("https"))
                    Port = 443;
                else
                    Port = 80;
            }

            // Rooms are joined with '|' and their last character removed only when the text is
            // non-empty.
            RoomNamesParameter = ArrayListToDelimitedList(RoomNames, "|");
            var roomlength = RoomNamesParameter.Length;
            if (roomlength > 0)
                RoomNamesParameter = RoomNamesParameter.Substring(0, roomlength - 1);

            // Authorised doors are joined and trimmed the same way.
            AuthorisedDoorsParameter = ArrayListToDelimitedList(AuthorisedDoors, "|");
            var AuthorisedDoorslength = AuthorisedDoorsParameter.Length;
            if (AuthorisedDoorslength > 0)
                AuthorisedDoorsParameter = AuthorisedDoorsParameter.Substring(0, AuthorisedDoorslength - 1);

            // The padding is worked out from the room count of the original list, not from the
            // joined text. With two rooms it is three bars, so a trimmed 101|102 becomes
            // 101|102||| and the field holds four bars in total.
            emptyRoomNameParameter = GetDelimiterForEmptyRooms(RoomNames);

            // Unauthorised doors are joined and trimmed the same way.
            UnauthorisedDoorsParameter = ArrayListToDelimitedList(UnauthorisedDoors, "|");
            var UnauthorisedDoorslength = UnauthorisedDoorsParameter.Length;
            if (UnauthorisedDoorslength > 0)
                UnauthorisedDoorsParameter = UnauthorisedDoorsParameter.Substring(0, UnauthorisedDoorslength - 1);

            // Both times become ten-digit SaltoDateTime strings.
            StartTimeParameter = SaltoDateTime(StartTime);
            ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // Empty operator data falls back to the key id as decimal text.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            // An empty guest message becomes "Here is a key".
            if (GuestMessage == "")
                GuestMessage = "Here is a key";

            // The response starts as Success 1 with an empty message and an empty key response.
            thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisKeyResponse = new clsKeyResponse();


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The arguments follow checkInForMobile's order: phone, padded rooms, both door
                // lists, both times, operator data, then the three additional-info texts and the
                // guest message.
                var tmpResult = Task.Run(() => thisSaltoCommands.checkInForMobile(Url, Port, PhoneNumber, RoomNamesParameter + emptyRoomNameParameter, AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo, AdditionalInfoTrackTwo, AdditionalInfoTrackThree, GuestMessage)).GetAwaiter().GetResult();

                // The raw request and reply are copied before the outcome is examined.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        // The reply is split on '?', the same separator used by the other reply
                        // parsers in this class.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            // The phone number echoed in the third reply field is stored. A reply
                            // with fewer than three parts throws here and is reported as a failure
                            // by the general catch.
                            string phoneNumber = arrResponse[2];
                            thisSaltoResponse.thisKeyResponse.phoneNumber = phoneNumber;
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // A WebException is formatted by base.displayError, and the method returns at
                // once.
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.displayError(e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                thisSaltoResponse.thisError.Success = 0;
                thisSaltoResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Fetches binary key data for a mobile key through getBinaryDataForGuestCardForMobileApps.
        /// It prepares its arguments with Utils helpers rather than inline parsing, and it has no
        /// key id parameter. On success it stores the third reply field as the phone number and the
        /// fourth as the credential id. Exceptions are recorded through GetWebExceptionLog and
        /// GetGeneralExceptionLog.
        /// </summary>
        public clsCreateKeyForSaltoAppResponse GetBinaryDataForMobileAccessKeyFromParameters(clsKeyProviderSettings thisKeyProviderSettings, string PhoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string AdditionalInfoOnTrackTwo, string AdditionalInfoOnTrackThree, string GuestMessage)
        {
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            // Utils.GetUrl and Utils.GetPort take the place of the inline colon parsing used
            // above. They run before the try block, so any exception they raise goes to the
            // caller.
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // Each list is joined with '|' and then passed through Utils.RemoveLastCharFromString.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            string AuthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(AuthorisedDoors, "|"));
            string UnauthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(UnauthorisedDoors, "|"));

            // Both times become ten-digit SaltoDateTime strings.
            string StartTimeParameter = SaltoDateTime(StartTime);
            string ExpireTimeParameter = SaltoDateTime(ExpireTime);

            if (OperatorData == "")
                OperatorData = OperatorData.ToString();

            if (GuestMessage == "")
                GuestMessage = "Here is a key";

            // The response starts as Success 1 with an empty message and an empty key response.
            clsCreateKeyForSaltoAppResponse thisSaltoResponse = new clsCreateKeyForSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisKeyResponse = new clsKeyResponse();


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The room padding is computed inline from the room count. With three rooms it is
                // two bars, so a trimmed 101|102|103 is sent as 101|102|103||.
                var tmpResult = Task.Run(() => thisSaltoCommands.getBinaryDataForGuestCardForMobileApps(Url, Port, PhoneNumber, RoomNamesParameter + GetDelimiterForEmptyRooms(RoomNames), AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo, AdditionalInfoOnTrackTwo, AdditionalInfoOnTrackThree)).GetAwaiter().GetResult();

                // The raw request and reply are kept on thisError whatever the outcome.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        // Split on '?', a reply p0?p1?p2?p3 gives the phone number p2 and the
                        // credential id p3.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            string phoneNumber = arrResponse[2];
                            // A reply with fewer than four parts throws at this index, and the
                            // general catch below turns the result into Success 0.
                            string credentialId = arrResponse[3];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                            thisSaltoResponse.thisKeyResponse.phoneNumber = phoneNumber;
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success with no message.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // GetWebExceptionLog sets Success to 0 and stores the base.displayError text, the
                // same result the earlier methods produce with inline code.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                // Any other exception, including a reply-indexing error, is recorded through
                // base.GetGeneralUsefulErrorData.
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Fetches binary key data through the copy command for mobile apps. Unlike the other
        /// binary fetches, it uses three-separator room padding.
        /// </summary>
        public clsFetchKeyBinaryFromSaltoAppResponse GetBinaryDataForNewGuestCardForMobileAppsFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string PhoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string GuestMessage)
        {
            // BookingRoomNightRoomGuestKeyId is used only as the fallback for empty operator data.
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // Rooms and doors are joined and passed through Utils.RemoveLastCharFromString, as in
            // the other binary fetches.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            string AuthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(AuthorisedDoors, "|"));
            string UnauthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(UnauthorisedDoors, "|"));

            // Both times become ten-digit SaltoDateTime strings.
            string StartTimeParameter = SaltoDateTime(StartTime);
            string ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // Empty operator data becomes the key id as decimal text.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            if (GuestMessage == "")
                GuestMessage = "Here is a key";

            // The result type is clsFetchKeyBinaryFromSaltoAppResponse, which starts as Success 1
            // with an empty message.
            clsFetchKeyBinaryFromSaltoAppResponse thisSaltoResponse = new clsFetchKeyBinaryFromSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";

            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The fixed three-bar padding does not depend on the room count. A single room 101
                // is sent as 101||| and two rooms as 101|102|||, whereas GetDelimiterForEmptyRooms
                // would give 101|||| and 101|102|||.
                var tmpResult = Task.Run(() => thisSaltoCommands.getBinaryDataForCopyrGuestCardForMobileApps(Url, Port, PhoneNumber, RoomNamesParameter + "|||", AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo)).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        // The reply's separators arrive as '?', as in the other binary fetches.
                        // The phone number is at index 2 and the credential id at index 3.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            // A reply with fewer than four parts throws at these indexes and ends
                            // up as Success 0 through the general catch.
                            string phoneNumber = arrResponse[2];
                            string credentialId = arrResponse[3];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                            thisSaltoResponse.thisKeyResponse.phoneNumber = phoneNumber;
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Works out how many padding bars follow the trimmed room list. A null or empty list gives
        /// four bars. Otherwise the loop adds 5 minus Count bars: Count 1 gives four, Count 3 gives
        /// two, Count 5 gives none, and any Count above 5 makes the loop bound zero or negative, so
        /// no bars are added. When the joined list holds Count names with Count minus 1 separators,
        /// the field therefore always has four bars for one to five rooms.
        /// </summary>
        private string GetDelimiterForEmptyRooms(ArrayList RoomNames)
        {
            // This default covers both a null list and an empty one, and matches the fixed padding
            // the card-encoding methods use.
            string emptyRoomDelimiter = "||||";
            if (RoomNames != null && RoomNames.Count > 0)
            {
                var fullMaxRooms = 4;
                var lastIndexRooms = RoomNames.Count - 1;
                emptyRoomDelimiter = "";
                // fullMaxRooms minus lastIndexRooms equals 4 minus (Count minus 1). For Count 2
                // that is 3, so "|||" is returned.
                for (int x = 0; x < fullMaxRooms - lastIndexRooms; x++)
                {
                    emptyRoomDelimiter += "|";
                }
            }

            return emptyRoomDelimiter;
        }

        /// <summary>
        /// Fetches binary data for a new mobile guest key in the image format named by
        /// binaryImageType, which is passed through unchanged. Room padding comes from
        /// GetDelimiterForEmptyRooms. On success, the phone number is taken from the third reply
        /// field and the credential id from the fifth rather than the fourth.
        /// </summary>
        public clsFetchKeyBinaryFromSaltoAppResponse GetBinaryDataForNewGuestCardForMobileAppsByBinaryImageTypeFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string binaryImageType, string PhoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string GuestMessage)
        {
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The rooms and both door lists are joined with '|' and passed through
            // Utils.RemoveLastCharFromString.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            string AuthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(AuthorisedDoors, "|"));
            string UnauthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(UnauthorisedDoors, "|"));

            // Both times become ten-digit SaltoDateTime strings.
            string StartTimeParameter = SaltoDateTime(StartTime);
            string ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // Empty operator data becomes the key id as decimal text.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            if (GuestMessage == "")
                GuestMessage = "Here is a key";

            // The response starts as Success 1 with an empty message.
            clsFetchKeyBinaryFromSaltoAppResponse thisSaltoResponse = new clsFetchKeyBinaryFromSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";

            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // binaryImageType comes right after the port, ahead of the phone number and the
                // padded room field.
                var tmpResult = Task.Run(() => thisSaltoCommands.getBinaryDataForNewGuestCardForMobileAppsByBinaryImageType(Url, Port, binaryImageType, PhoneNumber, RoomNamesParameter + GetDelimiterForEmptyRooms(RoomNames), AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo)).GetAwaiter().GetResult();

                // The raw request and reply are kept for every outcome.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        // For a reply p0?p1?p2?p3?p4, p2 is the phone number and p4 the credential
                        // id.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            string phoneNumber = arrResponse[2];
                            // Index 4 here, against index 3 in
                            // GetBinaryDataForMobileAccessKeyFromParameters, means a reply with
                            // fewer than five parts throws and is reported as a failure.
                            string credentialId = arrResponse[4];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                            thisSaltoResponse.thisKeyResponse.phoneNumber = phoneNumber;
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Fetches binary data for a copied mobile guest key in the image format named by
        /// binaryImageType, through getBinaryDataForCopyGuestCardForMobileAppsByBinaryImageType.
        /// Preparation and reply parsing match the new-key image-type method, with the phone number
        /// in the third field and the credential id in the fifth.
        /// </summary>
        public clsFetchKeyBinaryFromSaltoAppResponse GetBinaryDataForCopyGuestCardForMobileAppsByBinaryImageTypeFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string binaryImageType, string PhoneNumber, ArrayList RoomNames, ArrayList AuthorisedDoors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string GuestMessage)
        {
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The rooms and both door lists are joined with '|' and passed through
            // Utils.RemoveLastCharFromString.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            string AuthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(AuthorisedDoors, "|"));
            string UnauthorisedDoorsParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(UnauthorisedDoors, "|"));

            // Both times become ten-digit SaltoDateTime strings.
            string StartTimeParameter = SaltoDateTime(StartTime);
            string ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // Empty operator data becomes the key id as decimal text.
            if (OperatorData == "")
                OperatorData = BookingRoomNightRoomGuestKeyId.ToString();

            if (GuestMessage == "")
                GuestMessage = "Here is a key";

            // The response starts as Success 1 with an empty message.
            clsFetchKeyBinaryFromSaltoAppResponse thisSaltoResponse = new clsFetchKeyBinaryFromSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";

            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The room padding depends on the room count, as computed by
                // GetDelimiterForEmptyRooms.
                var tmpResult = Task.Run(() => thisSaltoCommands.getBinaryDataForCopyGuestCardForMobileAppsByBinaryImageType(Url, Port, binaryImageType, PhoneNumber, RoomNamesParameter + GetDelimiterForEmptyRooms(RoomNames), AuthorisedDoorsParameter, UnauthorisedDoorsParameter, StartTimeParameter, ExpireTimeParameter, OperatorData, AdditionalInfo)).GetAwaiter().GetResult();

                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        // The phone number comes from field index 2 and the credential id from
                        // index 4.
                        string[] arrResponse = tmpResult.RawResponse.Split('?');
                        if (arrResponse != null && arrResponse.Length > 0)
                        {
                            string phoneNumber = arrResponse[2];
                            // A reply with fewer than five '?'-separated parts throws here and is
                            // reported as Success 0.
                            string credentialId = arrResponse[4];
                            thisSaltoResponse.thisKeyResponse.credentialId = credentialId;
                            thisSaltoResponse.thisKeyResponse.phoneNumber = phoneNumber;
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }



        /// <summary>
        /// Encodes a single-opening card with a copy count, encoder, retention mode and rooms,
        /// without times or door lists. Unlike the guest-card methods, it passes OperatorData and
        /// SerialNumberRequestCode exactly as given, with no defaults. On success it stores only
        /// the code.
        /// </summary>
        public clsGeneralSaltoAppResponse EncodeSingleOpeningCardFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, int NumCopies, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, ArrayList RoomNames, string OperatorData, string SerialNumberRequestCode)
        {
            string RoomNamesParameter;

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);


            // Rooms are joined with '|' and passed through Utils.RemoveLastCharFromString.
            RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));

            // The encoder enum becomes the command's string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);

            // The response starts as Success 1 with an empty message.
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The room field gets the fixed four-bar padding, so a trimmed 101 is sent as
                // 101||||.
                var tmpResult = Task.Run(() => thisSaltoCommands.encodeSingleOpeningCard(Url, Port, NumCopies, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), RoomNamesParameter + "||||", OperatorData, SerialNumberRequestCode)).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Cancels a lost key for the given rooms on the chosen encoder through cancelLostKey. On
        /// success it stores only the code.
        /// </summary>
        public clsGeneralSaltoAppResponse CancelLostKeyFromParameters(clsKeyProviderSettings thisKeyProviderSettings, EncoderNumber EncoderNumber, ArrayList RoomNames)
        {
            string RoomNamesParameter;

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            
            // Rooms are joined with '|' and passed through Utils.RemoveLastCharFromString.
            RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));

            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
                      
            // The response starts as Success 1 with an empty message.
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // The "?? """ passes an empty string if the helper returned null. No bar padding
                // is added here, so a single room 101 is sent as plain 101, unlike checkout.
                var tmpResult = Task.Run(() => thisSaltoCommands.cancelLostKey(Url, Port, EncoderNumberValue, RoomNamesParameter ?? "")).GetAwaiter().GetResult();

                // The raw request and reply are copied before the outcome is examined.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            return thisSaltoResponse;
        }

        /// <summary>
        /// Checks out the given rooms through checkout on the chosen encoder, with the fixed
        /// four-bar room padding. On success it stores only the code.
        /// </summary>
        public clsGeneralSaltoAppResponse CheckOutFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, EncoderNumber EncoderNumber, ArrayList RoomNames)
        {
            string RoomNamesParameter;

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);


            // Rooms are joined with '|' and passed through Utils.RemoveLastCharFromString.
            RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));

            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
            

            // The response starts as Success 1 with an empty message.
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Trimmed rooms 101|102 are sent as 101|102||||.
                var tmpResult = Task.Run(() => thisSaltoCommands.checkout(Url, Port, EncoderNumberValue, RoomNamesParameter + "||||")).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            
            return thisSaltoResponse;
        }
       
        /// <summary>
        /// Changes an existing check-in from one room set to another with a new expiry through
        /// modifyCheckInData. Neither room field is padded, and no encoder is involved. On success
        /// it stores only the code.
        /// </summary>
        public clsGeneralSaltoAppResponse ModifyCheckInDataFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, ArrayList RoomNames, ArrayList NewRoomNames, DateTime ExpireTime)
        {
            

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The current rooms and the new rooms are each joined with '|' and passed through
            // Utils.RemoveLastCharFromString.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            string NewRoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(NewRoomNames, "|"));
            // Only the expiry is sent, as a ten-digit SaltoDateTime string. There is no start
            // time.
            string ExpireTimeParameter = SaltoDateTime(ExpireTime);

            // The response starts as Success 1 with an empty message.
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Arguments are sent in the order old rooms, new rooms, expiry.
                var tmpResult = Task.Run(() => thisSaltoCommands.modifyCheckInData(Url, Port, RoomNamesParameter, NewRoomNamesParameter, ExpireTimeParameter)).GetAwaiter().GetResult();

                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }

            return thisSaltoResponse;
        }

        /// <summary>
        /// Writes Message to track one of a card on the chosen encoder with the given retention
        /// mode, through writeInformation_Track1. The key id plays no part in the request. On
        /// success it stores only the code.
        /// </summary>
        public clsGeneralSaltoAppResponse WriteInformationTrack1FromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, string Message)
        {

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The encoder enum becomes its string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
            
            // The response starts as Success 1 with an empty message.
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Message is sent unchanged. This method neither defaults it nor escapes it.
                var tmpResult = Task.Run(() => thisSaltoCommands.writeInformation_Track1(Url, Port, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), Message)).GetAwaiter().GetResult();

                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }

            return thisSaltoResponse;
        }

        /// <summary>
        /// Writes Message to track two through writeInformation_Track2. Preparation and result
        /// handling are the same as for track one.
        /// </summary>
        public clsGeneralSaltoAppResponse WriteInformationTrack2FromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, string Message)
        {
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The encoder enum becomes its string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);

            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Retention mode becomes its command value through Utils.GetMotorisedEncoderValue.
                var tmpResult = Task.Run(() => thisSaltoCommands.writeInformation_Track2(Url, Port, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), Message)).GetAwaiter().GetResult();

                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }

            return thisSaltoResponse;
        }

        /// <summary>
        /// Writes Message to the track named by the TrackNumber string through
        /// writeInformation_Track_X. The track text is passed through without checking.
        /// </summary>
        public clsGeneralSaltoAppResponse WriteInformationTrackXFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string TrackNumber, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode, string Message)
        {
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The encoder enum becomes its string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
            
            clsGeneralSaltoAppResponse thisSaltoResponse = new clsGeneralSaltoAppResponse();
            thisSaltoResponse.thisError = new clsError();
            thisSaltoResponse.thisError.ErrorMessage = "";
            thisSaltoResponse.thisError.Success = 1;
            thisSaltoResponse.thisError.ErrorMessage = "";


            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // TrackNumber sits between the port and the encoder value in the command's
                // arguments.
                var tmpResult = Task.Run(() => thisSaltoCommands.writeInformation_Track_X(Url, Port, TrackNumber, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode), Message)).GetAwaiter().GetResult();

                thisSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisSaltoResponse.thisError.Success = 1;
                        thisSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisSaltoResponse.thisError, e);
                return thisSaltoResponse;
            }

            return thisSaltoResponse;
        }


        /// <summary>
        /// Reads a card's contents on the chosen encoder through readContentOfCard. On success, the
        /// fourth '?'-separated reply field becomes thisReadResponse.data. Parsing errors are
        /// caught locally, so a short reply still leaves Success at 1 with data unset.
        /// </summary>
        public clsReadInformationFromTrackSaltoResponse ReadContentOfCardFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode)
        {

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The encoder enum becomes its string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
           
            clsReadInformationFromTrackSaltoResponse thisReadInformationFromTrackSaltoResponse = new clsReadInformationFromTrackSaltoResponse();
            thisReadInformationFromTrackSaltoResponse.thisError = new clsError();
            thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
            thisReadInformationFromTrackSaltoResponse.thisError.Success = 1;
            thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
            // thisReadResponse is created here so the success branch can store the card data in
            // it.
            thisReadInformationFromTrackSaltoResponse.thisReadResponse = new clsReadResponse();

            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // Only the encoder and retention values go with the address. No rooms or times are
                // sent.
                var tmpResult = Task.Run(() => thisSaltoCommands.readContentOfCard(Url, Port, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode))).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisReadInformationFromTrackSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisReadInformationFromTrackSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        // This inner try keeps a reply-parsing error away from the outer catch, so
                        // the outcome stays a success rather than becoming Success 0.
                        try
                        {
                            string[] arrResponse = tmpResult.RawResponse.Split('?');
                            if (arrResponse != null && arrResponse.Length > 0)
                            {
                                // For a reply p0?p1?p2?p3, p3 is the card data. With fewer than
                                // four parts the index throws and the inner catch takes over.
                                string data = arrResponse[3];
                            
                            
                                thisReadInformationFromTrackSaltoResponse.thisReadResponse.data = data;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error text goes only to the console and is not stored on the
                            // response.
                            Console.WriteLine(ex.Message);
                        }
                        // The code from the command is copied after parsing, whether or not
                        // parsing worked.
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    default:
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = 1;
                        // Unknown result codes are reported as success.
                        thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisReadInformationFromTrackSaltoResponse.thisError, e);
                return thisReadInformationFromTrackSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisReadInformationFromTrackSaltoResponse.thisError, e);
                return thisReadInformationFromTrackSaltoResponse;
            }
            return thisReadInformationFromTrackSaltoResponse;
        }

        /// <summary>
        /// Reads the track named by TrackNumber. On success, the fourth separated field (index
        /// 3) becomes the data.
        /// </summary>
        public clsReadInformationFromTrackSaltoResponse ReadInformationFromTrack_XFromParameters(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId, string TrackNumber, EncoderNumber EncoderNumber, MotorisedEncoders RetentionMode)
        {

            // Reads from the track named by TrackNumber through readInformationFrom_track_X, using
            // the same address and encoder preparation as the card read.
            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // The encoder enum becomes its string form through Utils.GetEncoderNumber.
            string EncoderNumberValue = Utils.GetEncoderNumber(EncoderNumber);
            
            // The response starts as Success 1 with an empty message.
            clsReadInformationFromTrackSaltoResponse thisReadInformationFromTrackSaltoResponse = new clsReadInformationFromTrackSaltoResponse();
            thisReadInformationFromTrackSaltoResponse.thisError = new clsError();
            thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
            thisReadInformationFromTrackSaltoResponse.thisError.Success = 1;
            thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
            try
            {
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();

                // TrackNumber is passed through as text between the port and the encoder value.
                var tmpResult = Task.Run(() => thisSaltoCommands.readInformationFrom_track_X(Url, Port, TrackNumber, EncoderNumberValue, Utils.GetMotorisedEncoderValue(RetentionMode))).GetAwaiter().GetResult();

                // The raw request and reply are copied before the switch.
                thisReadInformationFromTrackSaltoResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisReadInformationFromTrackSaltoResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        // Success is set before parsing, and the inner catch below leaves it at 1
                        // if the reply cannot be indexed.
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = tmpResult.Success;
                        try
                        {
                            // The reply's separators arrive as '?', as in a full card read.
                            string[] arrResponse = tmpResult.RawResponse.Split('?');
                            if (arrResponse != null && arrResponse.Length > 0)
                            {
                                // A reply with fewer than four parts makes this index throw, which
                                // the inner catch only prints.
                                string data = arrResponse[3];


                                thisReadInformationFromTrackSaltoResponse.thisReadResponse.data = data;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the console sees this error. The response stays a success.
                            Console.WriteLine(ex.Message);
                        }
                        break;
                    default:
                        // Unknown result codes are reported as success.
                        thisReadInformationFromTrackSaltoResponse.thisError.Success = 1;
                        thisReadInformationFromTrackSaltoResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisReadInformationFromTrackSaltoResponse.thisError, e);
                return thisReadInformationFromTrackSaltoResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisReadInformationFromTrackSaltoResponse.thisError, e);
                return thisReadInformationFromTrackSaltoResponse;
            }
            return thisReadInformationFromTrackSaltoResponse;
        }

        /// <summary>
        /// Requests a door audit trail for the given rooms. The request type selects the oldest,
        /// next or resend command, each with the fixed four-bar room padding. On success,
        /// clsSaltoCommands.parseAuditTrailResponse turns the raw reply into an AuditTrail.
        /// </summary>
        public clsAuditTrailSaltoAppResponse GetDoorAuditTrail(clsKeyProviderSettings thisKeyProviderSettings, int BookingRoomNightRoomGuestKeyId,  ArrayList RoomNames, AuditTrailRequestType auditTrailRequestType)
        {
            

            string tmpKeyProviderAddress = thisKeyProviderSettings.KeyProviderAddress;
            string Url = Utils.GetUrl(tmpKeyProviderAddress);
            int Port = Utils.GetPort(tmpKeyProviderAddress);

            // Rooms are joined with '|' and passed through Utils.RemoveLastCharFromString.
            string RoomNamesParameter = Utils.RemoveLastCharFromString(ArrayListToDelimitedList(RoomNames, "|"));
            

            // The response starts as Success 1 with an empty message.
            clsAuditTrailSaltoAppResponse thisAuditTrailSaltoAppResponse = new clsAuditTrailSaltoAppResponse();
            thisAuditTrailSaltoAppResponse.thisError = new clsError();
            thisAuditTrailSaltoAppResponse.thisError.ErrorMessage = "";
            thisAuditTrailSaltoAppResponse.thisError.Success = 1;
            thisAuditTrailSaltoAppResponse.thisError.ErrorMessage = "";


            try
            {
                // tmpResult starts as null. A request type matching none of the three branches
                // leaves it null, so reading RawRequest below throws NullReferenceException and
                // the general catch records a failure.
                var tmpResult = default(clsError);
                clsSaltoCommands thisSaltoCommands = new clsSaltoCommands();
                if (auditTrailRequestType == AuditTrailRequestType.AUDIT_TRAIL_OLD)
                {
                    // AUDIT_TRAIL_OLD calls GetOldestDoorAuditTrail. Trimmed room 101 is sent as
                    // 101||||.
                    tmpResult = Task.Run(() => thisSaltoCommands.GetOldestDoorAuditTrail(Url, Port, RoomNamesParameter + "||||")).GetAwaiter().GetResult();
                }
                else if (auditTrailRequestType == AuditTrailRequestType.AUDIT_TRAIL_NEXT)
                {
                    // AUDIT_TRAIL_NEXT calls GetNextDoorAuditTrail with the same padded room
                    // field.
                    tmpResult = Task.Run(() => thisSaltoCommands.GetNextDoorAuditTrail(Url, Port, RoomNamesParameter + "||||")).GetAwaiter().GetResult();
                }
                else if(auditTrailRequestType == AuditTrailRequestType.AUDIT_TRAIL_RESEND)
                {
                    // AUDIT_TRAIL_RESEND calls ResendDoorAuditTrail with the same padded room
                    // field.
                    tmpResult = Task.Run(() => thisSaltoCommands.ResendDoorAuditTrail(Url, Port, RoomNamesParameter + "||||")).GetAwaiter().GetResult();
                }

                // The raw request and reply are copied first, because the parser below reads the
                // reply from this copy.
                thisAuditTrailSaltoAppResponse.thisError.RawRequest = tmpResult.RawRequest;
                thisAuditTrailSaltoAppResponse.thisError.RawResponse = tmpResult.RawResponse;
                switch (tmpResult.Success)
                {
                    case 0:
                        thisAuditTrailSaltoAppResponse.thisError.ErrorMessage = tmpResult.ErrorMessage;
                        thisAuditTrailSaltoAppResponse.thisError.Success = tmpResult.Success;
                        break;
                    case 1:
                        thisAuditTrailSaltoAppResponse.thisError.Success = tmpResult.Success;
                        // The same command instance that sent the request parses the reply. Any
                        // exception from the parser is caught by the general catch and turns the
                        // result into Success 0.
                        AuditTrail auditTrail = thisSaltoCommands.parseAuditTrailResponse(thisAuditTrailSaltoAppResponse.thisError.RawResponse);
                        thisAuditTrailSaltoAppResponse.thisAuditTrailResponse.AuditTrail = auditTrail;
                        break;
                    default:
                        thisAuditTrailSaltoAppResponse.thisError.Success = 1;
                        // Unknown result codes are reported as success with no audit trail
                        // attached.
                        thisAuditTrailSaltoAppResponse.thisError.ErrorMessage = "";
                        break;
                }

            }
            catch (WebException e)
            {
                // WebException details are stored through GetWebExceptionLog.
                GetWebExceptionLog(thisAuditTrailSaltoAppResponse.thisError, e);
                return thisAuditTrailSaltoAppResponse;
            }
            catch (Exception e)
            {
                GetGeneralExceptionLog(thisAuditTrailSaltoAppResponse.thisError, e);
                return thisAuditTrailSaltoAppResponse;
            }
            return thisAuditTrailSaltoAppResponse;
        }

        /// <summary>
        /// Computes a longitudinal check character by XOR-ing every character of message together.
        /// An empty string returns '\0'. For example, "AB" gives 0x41 XOR 0x42, which is 0x03. For
        /// text with every character below 128, the result is also below 128.
        /// </summary>
        public char LRC(string message)
        {
            char[] bytesTmp = message.ToCharArray();
            int len = bytesTmp.Length;
            char x = '\0';
            for (var i = 0; i < len; i++)
            {
                var chr = bytesTmp[i];
                // XOR is order-independent and cancels pairs, so a character that appears twice
                // contributes nothing to the result.
                x ^= chr;
            }
            return x;
        }

        /// <summary>
        /// Computes the byte form of the same XOR check. An empty array gives 0. For example,
        /// {0x02, 0x03, 0x10} gives 0x02 XOR 0x03 = 0x01, then 0x01 XOR 0x10 = 0x11.
        /// </summary>
        public byte LRC(byte[] message)
        {
            // ToList throws ArgumentNullException for a null array.
            List<byte> data = message.ToList<byte>();

            // Aggregate runs with an int seed of 0. Because each input is a byte, the running XOR
            // never goes above 255, so the cast back to byte loses nothing.
            byte xor = (byte)data.Aggregate(0, (prev, next) => (prev ^ next));
            return xor;
        }

        /// <summary>
        /// Posts one hand-built framed message to Url over HTTP and returns the reply body decoded
        /// as UTF-8. Errors come back as formatted error text in the same string.
        /// </summary>
        public string TestSalto(string Url)
        {
            
            var stx = Convert.ToChar(02);
            var etx = Convert.ToChar(03);

            var str = "|CN|1|101|";
            

            // The message is the payload, an ETX character and the XOR check over payload plus
            // ETX. Every character here is below 128, so the check character is too, and UTF-8
            // encodes it as a single byte.
            var message = str + etx + LRC(str + etx);
            
            // WebRequest.Create is outside any try block, so a malformed Url throws
            // UriFormatException straight to the caller.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            
            UTF8Encoding encoding = new UTF8Encoding();
            string responseString = "";
            try
            {
                // The encoded byte count sets ContentLength, which must equal the number of bytes
                // written to the request stream.
                byte[] encodedBytes = encoding.GetBytes(message);

                request.ContentLength = encodedBytes.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(encodedBytes, 0, encodedBytes.Length);

                }
            }
            catch (WebException ex)
            {
                // Only a WebException is caught while sending. It returns at once without reading
                // any reply, and other exception types reach the caller.
                responseString = base.GetGeneralUsefulErrorData(ex);
                return responseString;
            }

            // The reply is read in 4096-byte chunks into a MemoryStream, so its length does not
            // depend on the buffer size.
            byte[] buf = new byte[4096];
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream resStream = response.GetResponseStream())
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            int count = 0;
                            do
                            {
                                // The loop stops when Read returns 0. The last Write with a count
                                // of 0 adds nothing.
                                count = resStream.Read(buf, 0, buf.Length);
                                ms.Write(buf, 0, count);
                            } while (count != 0);
                            byte[] results = ms.ToArray();
                            // The body is decoded as UTF-8 whatever content type the server
                            // declares.
                            responseString = encoding.GetString(results);



                        }
                    }
                }
            }
            catch (WebException webEx)
            {
                // Receive errors become the returned string, so a caller cannot tell a reply from
                // an error message by type alone.
                responseString = base.GetGeneralUsefulErrorData(webEx);
            }
            catch (Exception ex)
            {
                responseString = base.GetGeneralUsefulErrorData(ex);
                
            }

            return responseString;
        }

        /// <summary>
        /// Builds a binary frame and sends it over TCP with SimpleTcpClient. The frame is an STX
        /// byte, the payload and ETX with every '|' byte replaced by 179, then the XOR check over
        /// those substituted bytes. It then waits on the console and returns "Created" whatever
        /// happens.
        /// </summary>
        public string TestSalto2(string Url)
        {
            
            var stx = Convert.ToChar(02);
            var etx = Convert.ToChar(03);

            var str = "|CN|3|E|1213|";


            // The payload is 13 characters, so with ETX the message is 14 bytes. bytesTmp is 15
            // bytes and the final frame is 16.
            var message = str + etx;

            // The false argument turns off SSL, and the two null arguments name no certificate
            // file or password. There is no try block here, so exceptions from Connect or Send
            // reach the caller.
            SimpleTcpClient client = new SimpleTcpClient("127.0.0.1", 8090, false, null, null);
            client.Connect();
            var encoded = Encoding.UTF8.GetBytes(message);
            // bytesTmp has one extra slot that stays 0 while LRC runs. Because XOR with 0 changes
            // nothing, the check covers exactly the substituted message bytes, and is then written
            // into that slot.
            var bytesTmp = new byte[encoded.Length + 1];
            int i = 0;
            foreach (byte b in encoded)
            {
                // Byte 124 is '|' in UTF-8. The substitution happens before the check is computed,
                // so the check matches the bytes actually sent.
                if (b == 124)
                    bytesTmp[i] = 179;
                else
                    bytesTmp[i] = b;
                i++;
            }
            // After the loop, i equals encoded.Length, which is the index of the spare last slot.
            bytesTmp[i] = LRC(bytesTmp);
            // One more byte is reserved so that STX can sit at index 0, with the loop below
            // shifting every other byte up by one.
            var messageBytes = new byte[bytesTmp.Length + 1];
            messageBytes[0] = Convert.ToByte(stx);
            i = 1;
            foreach (byte b in bytesTmp)
            {
                messageBytes[i] = b;
                i++;
            }
            client.Send(messageBytes);
            // Console.Read blocks until a character arrives on standard input. Nothing from the
            // connection is read here.
            Console.Read();
            
            // "Created" is returned no matter what the other side did with the frame.
            return "Created";
        }



        /// <summary>
        /// Contains no await, so it writes its line synchronously and returns an already completed
        /// task.
        /// </summary>
        static async Task Connected()
        {
            Console.WriteLine("Connected");
        }

        /// <summary>
        /// Contains no await, so it writes its line synchronously and returns an already completed
        /// task.
        /// </summary>
        static async Task Disconnected()
        {
            Console.WriteLine("Disconnected");
        }

        /// <summary>
        /// Decodes the received bytes as UTF-8 and writes them to the console. A byte sequence that
        /// is not valid UTF-8 shows replacement characters.
        /// </summary>
        static async Task DataReceived(byte[] data)
        {
            Console.WriteLine(Encoding.UTF8.GetString(data));
        }
        /// <summary>
        /// Records a WebException on error: Success becomes 0 and the message is the
        /// base.displayError text. A null error is silently ignored. This gives the same outcome as
        /// the inline WebException catches in the earlier methods.
        /// </summary>
        private void GetWebExceptionLog(clsError error, WebException e)
        {
            if (error != null)
            {
                error.Success = 0;
                error.ErrorMessage = base.displayError(e);
            }
        }
        /// <summary>
        /// Records any other exception on error: Success becomes 0 and the message is the
        /// base.GetGeneralUsefulErrorData text. A null error is ignored, and the caller still
        /// returns its response object afterwards.
        /// </summary>
        private void GetGeneralExceptionLog(clsError error, Exception e)
        {
            if (error != null)
            {
                error.Success = 0;
                error.ErrorMessage = base.GetGeneralUsefulErrorData(e);
            }
                
        }
    }
}

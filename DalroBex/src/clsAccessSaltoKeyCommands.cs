/*
 * Carries out key instructions through clsAccessSalto (mobile key creation, binary key data,
 * check-in edits and lost-key cancellation) and turns each result into a
 * thisVeldariaSyncRequestAcknowledgeInstruction. Each key method first uses the door list when no
 * room names are given. It then adds its inputs to thisParameters and logs a not-yet-started
 * request, calls clsAccessSalto, logs the raw request and response with the elapsed time, and
 * finally sets Success, Parameter and Message. The constructor fixes the identifiers stamped on
 * every log entry. The acknowledgement and the parameter list are fields, so repeated calls on one
 * instance return the same object and keep appending parameters.
 */
using System;
using System.Collections;
using AppBase;
using AppBase.VeldariaSync;
using ProAccessSpaceInterface;

namespace DalroBex
{
    public class clsAccessSaltoKeyCommands
    {
        private clsAccessVeldaria veldaria;
        private clsParameters thisParameters;
        private int thisInstructionType;
        private int thisPropertyId;
        private int thisKeyProviderId;
        private int thisKeyProviderType;
        private int thisPmsProviderType;
        private clsAccessSalto thisAccessSalto;
        /// <summary>
        /// Overwritten after every clsAccessSalto call from that call's Success value; it only
        /// feeds the log entries.
        /// </summary>
        private int thisErrorType;
        private clsKeyProviderSettings thisKeyProviderSettings;
        /// <summary>
        /// Created once per instance and returned by every key method, so a result the caller kept
        /// from an earlier call changes when the next call runs.
        /// </summary>
        private thisVeldariaSyncRequestAcknowledgeInstruction thisAcknowledgeInstruction;
        /// <summary>
        /// Starts true, so the create methods log until setDisplayLogs(false) is called.
        /// </summary>
        bool displayLogs = true;
        /// <summary>
        /// Stores the identifiers and settings that are later passed to every Log and
        /// clsAccessSalto call; thisParameters is appended to by each method and is never cleared
        /// here.
        /// </summary>
        public clsAccessSaltoKeyCommands(clsAccessVeldaria veldaria, clsParameters parameters, int instructionType, int propertyId, int keyProviderId, int keyProviderType,  int pmsProviderType, clsKeyProviderSettings keyProviderSettings)
        { 
            this.veldaria = veldaria;
            thisParameters = parameters;
            thisPropertyId = propertyId;
            thisKeyProviderId = keyProviderId;
            thisKeyProviderType = keyProviderType;
            thisPmsProviderType = pmsProviderType;
            thisInstructionType = instructionType;
    
            // Each instance gets its own clsAccessSalto, which all four key methods share.
            thisAccessSalto = new clsAccessSalto();
            
            thisAcknowledgeInstruction = new thisVeldariaSyncRequestAcknowledgeInstruction();
            // No-error is the starting state until a call result replaces it.
            thisErrorType = veldaria.errorType_noError();
            thisKeyProviderSettings = keyProviderSettings;
          
        }

        /// <summary>
        /// When false, the two create methods skip all logging; EditCheckInRoom and
        /// DeleteORCancelLostKey always log.
        /// </summary>
        public void setDisplayLogs(bool displayLogs)
        {
            this.displayLogs = displayLogs; 
        }
        

        /// <summary>
        /// Requests a mobile access key and reports at most one acknowledgement parameter, the
        /// phone number returned by clsAccessSalto. PreOperationTime is the caller's start time, so
        /// the logged duration covers everything since then, not only the key call.
        /// </summary>
        public thisVeldariaSyncRequestAcknowledgeInstruction CreateSaltoKeyForJustInMobileApp(string PhoneNumber, ArrayList RoomNames,  ArrayList Doors,  ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo ,string AdditionalInfoOnTrackTwo, string AdditionalInfoOnTrackThree, string GuestMessage, int BookingRoomNightRoomGuestKeyId, DateTime PreOperationTime)
        {

            // When no room names are given, the door list is sent as the room list instead.
            if (RoomNames.Count == 0 && Doors.Count > 0) RoomNames = Doors;
            // All nine entries go into the shared parameter list, which every Log call below also
            // receives.
            if (displayLogs)
            {
                thisParameters.Parameters.Add(new clsParameter("Phonenumber", PhoneNumber));
                thisParameters.Parameters.Add(new clsParameter("RoomNames", veldaria.ArrayListToDelimitedList(RoomNames)));
                thisParameters.Parameters.Add(new clsParameter("Doors", veldaria.ArrayListToDelimitedList(Doors)));
                thisParameters.Parameters.Add(new clsParameter("UnauthorisedDoors", veldaria.ArrayListToDelimitedList(UnauthorisedDoors)));
                thisParameters.Parameters.Add(new clsParameter("StartTime", StartTime.ToString()));
                thisParameters.Parameters.Add(new clsParameter("ExpireTime", ExpireTime.ToString()));
                thisParameters.Parameters.Add(new clsParameter("OperatorData", OperatorData));
                thisParameters.Parameters.Add(new clsParameter("AdditionalInfo", AdditionalInfo));
                thisParameters.Parameters.Add(new clsParameter("GuestMessage", GuestMessage));
                // The first entry has a not-yet-started error type and a time of 0, and is written
                // before the call, so the attempt is recorded even if the call never returns.
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), veldaria.errorType_notyetStarted(), thisInstructionType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);
            }


            // The Doors slot receives null here, so the doors reach this call only through the
            // room-name fallback above; the booking key id is passed through, unlike in the
            // binary-data variant.
            clsCreateKeyForSaltoAppResponse thisResponse = thisAccessSalto.CreateMobileAccessKeyFromParameters(thisKeyProviderSettings, BookingRoomNightRoomGuestKeyId, PhoneNumber, RoomNames, null, UnauthorisedDoors, StartTime, ExpireTime, OperatorData, AdditionalInfo, AdditionalInfoOnTrackTwo, AdditionalInfoOnTrackThree, GuestMessage); 



            if (displayLogs)
            {
                // Success below 1 counts as failure, so both 0 and negative values are failures;
                // the acknowledgement below tests Success > 0, which splits the values the same
                // way.
                if (thisResponse.thisError.Success < 1) thisErrorType = veldaria.errorType_failure(); else thisErrorType = veldaria.errorType_noError();
                // For example, a PreOperationTime of 10:00:00.000 and a current time of
                // 10:00:01.250 give 1250 ms, and both the request and the response entries carry
                // that value.
                double timeTaken = DateTime.Now.Subtract(PreOperationTime).TotalMilliseconds;
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), thisErrorType, thisInstructionType, thisParameters, "CreateMobileAccessKeyFromParameters", thisResponse.thisError.RawRequest, timeTaken);
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_response(), thisErrorType, thisInstructionType, thisParameters, "CreateMobileAccessKeyFromParameters", thisResponse.thisError.RawResponse, timeTaken);
            }

            if (thisResponse.thisError.Success > 0)
            {
                thisAcknowledgeInstruction.Success = true;
                int vCount = 0;
                string vPhoneNumber = "";
                // A parameter is produced only when a phone number came back: phoneNumber "x"
                // gives a one-element Parameter named phonenumber, while null leaves Parameter as
                // null rather than an empty array.
                if (thisResponse.thisKeyResponse.phoneNumber != null){vCount = 1; vPhoneNumber = thisResponse.thisKeyResponse.phoneNumber;}
                thisAcknowledgeInstruction.Success = true;
                if (vCount == 0) thisAcknowledgeInstruction.Parameter = null; else thisAcknowledgeInstruction.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[vCount];
                if (vCount > 0)
                {
                    thisAcknowledgeInstruction.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                    thisAcknowledgeInstruction.Parameter[0].ParameterName = "phonenumber";
                    thisAcknowledgeInstruction.Parameter[0].ParameterValue = vPhoneNumber;
                }
                // The raw request and response are joined with CRLF; on failure the error message
                // takes the place of the response.
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nResponse: " + thisResponse.thisError.RawResponse;
            }
            else
            {  
                thisAcknowledgeInstruction.Success = false;
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nError: " + thisResponse.thisError.ErrorMessage;
            }
            return thisAcknowledgeInstruction;

  
        }

        /// <summary>
        /// Fetches binary key data for third-party apps. Unlike the JustIn mobile-app method, it
        /// passes Doors through and sends no booking key id, and its acknowledgement can carry a
        /// credential id along with the phone number.
        /// </summary>
        public thisVeldariaSyncRequestAcknowledgeInstruction CreateSaltoKeyForThirdPartyAppsToGetBinaryData(string PhoneNumber, ArrayList RoomNames, ArrayList Doors, ArrayList UnauthorisedDoors, DateTime StartTime, DateTime ExpireTime, string OperatorData, string AdditionalInfo, string AdditionalInfoOnTrackTwo, string AdditionalInfoOnTrackThree, string GuestMessage, int BookingRoomNightRoomGuestKeyId, DateTime PreOperationTime)
        {

            // Same fallback as the mobile-app key: room names fall back to doors.
            if (RoomNames.Count == 0 && Doors.Count > 0) RoomNames = Doors;
            if (displayLogs)
            {
                thisParameters.Parameters.Add(new clsParameter("Phonenumber", PhoneNumber));
                thisParameters.Parameters.Add(new clsParameter("RoomNames", veldaria.ArrayListToDelimitedList(RoomNames)));
                thisParameters.Parameters.Add(new clsParameter("Doors", veldaria.ArrayListToDelimitedList(Doors)));
                thisParameters.Parameters.Add(new clsParameter("UnauthorisedDoors", veldaria.ArrayListToDelimitedList(UnauthorisedDoors)));
                thisParameters.Parameters.Add(new clsParameter("StartTime", StartTime.ToString()));
                thisParameters.Parameters.Add(new clsParameter("ExpireTime", ExpireTime.ToString()));
                thisParameters.Parameters.Add(new clsParameter("OperatorData", OperatorData));
                thisParameters.Parameters.Add(new clsParameter("AdditionalInfo", AdditionalInfo));
                thisParameters.Parameters.Add(new clsParameter("GuestMessage", GuestMessage));
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), veldaria.errorType_notyetStarted(), thisInstructionType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);
            }


            clsCreateKeyForSaltoAppResponse thisResponse = thisAccessSalto.GetBinaryDataForMobileAccessKeyFromParameters(thisKeyProviderSettings, PhoneNumber, RoomNames, Doors, UnauthorisedDoors, StartTime, ExpireTime, OperatorData, AdditionalInfo, AdditionalInfoOnTrackTwo, AdditionalInfoOnTrackThree, GuestMessage);



            if (displayLogs)
            {
                // The same Success split as in the mobile-app method decides the logged error
                // type.
                if (thisResponse.thisError.Success < 1) thisErrorType = veldaria.errorType_failure(); else thisErrorType = veldaria.errorType_noError();
                double timeTaken = DateTime.Now.Subtract(PreOperationTime).TotalMilliseconds;
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), thisErrorType, thisInstructionType, thisParameters, "GetBinaryDataForMobileAccessKeyFromParameters", thisResponse.thisError.RawRequest, timeTaken);
                veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_response(), thisErrorType, thisInstructionType, thisParameters, "GetBinaryDataForMobileAccessKeyFromParameters", thisResponse.thisError.RawResponse, timeTaken);
            }

            if (thisResponse.thisError.Success > 0)
            {
                thisAcknowledgeInstruction.Success = true;
                int vCount = 0;
                string vCredentialId = "";
                string vPhoneNumber = "";
                // Both parameters are produced only when credentialId is non-null, and the phone
                // number is copied as returned, even if it is null. For example, credentialId "c1"
                // gives Parameter[0] CredentialId=c1 and Parameter[1] phonenumber set to the
                // returned value, while a phone number without a credential id gives no
                // parameters.
                if (thisResponse.thisKeyResponse.credentialId != null) { vCount = 2; vCredentialId = thisResponse.thisKeyResponse.credentialId; vPhoneNumber = thisResponse.thisKeyResponse.phoneNumber; }
                thisAcknowledgeInstruction.Success = true;
                // Parameter is either null or an array of exactly two filled entries, never a
                // partly filled array.
                if (vCount == 0) thisAcknowledgeInstruction.Parameter = null; else thisAcknowledgeInstruction.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[vCount];
                if (vCount > 0)
                {
                    thisAcknowledgeInstruction.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                    thisAcknowledgeInstruction.Parameter[1] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                    thisAcknowledgeInstruction.Parameter[0].ParameterName = "CredentialId";
                    thisAcknowledgeInstruction.Parameter[0].ParameterValue = vCredentialId;
                    thisAcknowledgeInstruction.Parameter[1].ParameterName = "phonenumber";
                    thisAcknowledgeInstruction.Parameter[1].ParameterValue = vPhoneNumber;
                }
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nResponse: " + thisResponse.thisError.RawResponse;
            }
            else
            {
                thisAcknowledgeInstruction.Success = false;
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nError: " + thisResponse.thisError.ErrorMessage;
            }
            return thisAcknowledgeInstruction;


        }



        /// <summary>
        /// Moves an existing check-in, identified by BookingRoomNightRoomGuestKeyId, from RoomNames
        /// to NewRoomNames with a new expiry. It logs whatever displayLogs is set to, and
        /// NewRoomNames gets no door fallback.
        /// </summary>
        private thisVeldariaSyncRequestAcknowledgeInstruction EditCheckInRoom(int BookingRoomNightRoomGuestKeyId, ArrayList RoomNames, ArrayList Doors, ArrayList NewRoomNames, DateTime ExpireTime, DateTime PreOperationTime)
        {

            if (RoomNames.Count == 0 && Doors.Count > 0) RoomNames = Doors;
            thisParameters.Parameters.Add(new clsParameter("RoomNames", veldaria.ArrayListToDelimitedList(RoomNames)));
            thisParameters.Parameters.Add(new clsParameter("NewRoomNames", veldaria.ArrayListToDelimitedList(NewRoomNames)));
            thisParameters.Parameters.Add(new clsParameter("ExpireTime", ExpireTime.ToString()));
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), veldaria.errorType_notyetStarted(), thisInstructionType, thisParameters, "ModifyCheckInDataFromParameters", "Attempt to Create a Key", 0);

            // Doors are not passed to the call; they only matter when RoomNames is empty.
            clsGeneralSaltoAppResponse thisResponse = thisAccessSalto.ModifyCheckInDataFromParameters(thisKeyProviderSettings, BookingRoomNightRoomGuestKeyId, RoomNames, NewRoomNames, ExpireTime);

            // Logging here is unconditional, so the error type is always recomputed from this
            // call's Success.
            if (thisResponse.thisError.Success < 1) thisErrorType = veldaria.errorType_failure(); else thisErrorType = veldaria.errorType_noError();
            double timeTaken = DateTime.Now.Subtract(PreOperationTime).TotalMilliseconds;
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), thisErrorType, thisInstructionType, thisParameters, "ModifyCheckInDataFromParameters", thisResponse.thisError.RawRequest, timeTaken);
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_response(), thisErrorType, thisInstructionType, thisParameters, "ModifyCheckInDataFromParameters", thisResponse.thisError.RawResponse, timeTaken);

            if (thisResponse.thisError.Success > 0)
            {
                thisAcknowledgeInstruction.Success = true;
                // This call returns no values, so Parameter is cleared and nothing left from an
                // earlier call on the same instance is reported as success data.
                thisAcknowledgeInstruction.Parameter = null;
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nResponse: " + thisResponse.thisError.RawResponse;
            }
            else
            {
                thisAcknowledgeInstruction.Success = false;
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nError: " + thisResponse.thisError.ErrorMessage;
            }
            return thisAcknowledgeInstruction;

        }

        /// <summary>
        /// Cancels a lost key for the given rooms and logs whatever displayLogs is set to; on
        /// success the acknowledgement carries no parameters.
        /// </summary>
        public thisVeldariaSyncRequestAcknowledgeInstruction DeleteORCancelLostKey(ArrayList RoomNames, ArrayList Doors, DateTime PreOperationTime)
        {

            if (RoomNames.Count == 0 && Doors.Count > 0) RoomNames = Doors;
            thisParameters.Parameters.Add(new clsParameter("RoomNames", veldaria.ArrayListToDelimitedList(RoomNames)));
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), veldaria.errorType_notyetStarted(), thisInstructionType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);

            // The encoder is always Encoder3 here, whatever the settings or inputs.
            clsGeneralSaltoAppResponse thisResponse = thisAccessSalto.CancelLostKeyFromParameters(thisKeyProviderSettings, EncoderNumber.Encoder3, RoomNames);
            
            if (thisResponse.thisError.Success < 1) thisErrorType = veldaria.errorType_failure(); else thisErrorType = veldaria.errorType_noError();
            double timeTaken = DateTime.Now.Subtract(PreOperationTime).TotalMilliseconds;
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_request(), thisErrorType, thisInstructionType, thisParameters, "CancelLostKeyFromParameters", thisResponse.thisError.RawRequest, timeTaken);
            veldaria.Log(thisPropertyId, thisKeyProviderType, veldaria.targetType_keyProvider(), veldaria.requestResponseType_response(), thisErrorType, thisInstructionType, thisParameters, "CancelLostKeyFromParameters", thisResponse.thisError.RawResponse, timeTaken);
      
            if (thisResponse.thisError.Success > 0)
            {
                thisAcknowledgeInstruction.Success = true;
                // Cleared for the same reason as in EditCheckInRoom: the shared acknowledgement
                // may still hold parameters from an earlier create call.
                thisAcknowledgeInstruction.Parameter = null;
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nResponse: " + thisResponse.thisError.RawResponse;
            }
            else
            {
                thisAcknowledgeInstruction.Success = false;
                // On failure Parameter is not touched; only Success and Message are rewritten.
                thisAcknowledgeInstruction.Message = "Request: " + thisResponse.thisError.RawRequest + "\r\nError: " + thisResponse.thisError.ErrorMessage;
            }
            return thisAcknowledgeInstruction;

        }

  

    }
}

using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;

using AppBase;
using OperaInterface;
using AppBase.VeldariaSync;
using thisVeldariaSyncRequestPropertyAuthentication = AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication;
using thisVeldariaSyncRequestThirdPartyAuthentication = AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication;
using VeldariaSync = AppBase.VeldariaSync;

namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {
        // Preferences ////////////////////////////////////////////
        public clsSetPreferenceTypesResponse UpdatePreferenceTypesOnServerFromDb(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            // Logs the Outcome of the Veldaria sync into the Veldaria Sync SyncLog Table

            // Assigns the Local Variables for the Instruction Logging to their Defaults (ie. Nothing)
            clsSetPreferenceTypesResponse thisResponse = new clsSetPreferenceTypesResponse();
            // This sends the active preference types stored for the property to the booking
            // service and logs the attempt, the request and the outcome. It starts as a success,
            // and only the catch blocks set Success to 0.
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            thisResponse.thisError.Success = 1;

            // Assigns the Local Variables
            VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();
            DateTime thisDateTime = DateTime.Now;
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();

            // Assigns the Local Veldaria Sync SyncLog Parameters
            int logPmsType = PmsProviderSettings.PmsProviderType;
            int logTargetType = targetType_pmsProvider();               // This value is coded here
            int logRequestResponseType = requestResponseType_request(); // This value is coded here
            int logErrorType = errorType_notyetStarted();               // This value is coded here
            int logInstructionType = veldariaSyncInstructionType_pmsSetPreferenceTypes();

            thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            // Both passwords are written to the log as a fixed mask, so real credentials never
            // reach the sync log table.
            thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

            String logInstructionString = getveldariaSyncInstructionTypeName(logInstructionType);
            String logMessageString = "Attempt to Send PreferenceTypes to Veldaria";
            double logTimeTaken = 0;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

            // Sends the Local Preference Details to the Veldaria Servers
            try
            {
                // Obtains the Preference Records to be Synced
                clsDbPreferenceType thisDbPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
                // Only rows whose IsActive equals 1 are sent. When there are none, no request is
                // made, thisSetPreferenceTypesResult stays unset, Success stays 1, and the closing
                // log is still written with the provider as its target.
                int thisCount = thisDbPreferenceType.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);

                // If there are New Preferences to Sync
                if (thisCount > 0)
                {
                    // Assigns the Internet Connection Settings
                    EndpointAddress thisEndPointAddress = new EndpointAddress(GetVeldariaUrl());
                    InternetSettings.ApplyInternetSettings();

                    // Assigns the Veldaria Object
                    VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPointAddress);

                    // Obtains the Local Preference Records
                    thisSetPreferenceTypesRequest thisPreferenceTypesRequest = new thisSetPreferenceTypesRequest();

                    // Assigns the Requester's Authentication to the Class
                    thisPreferenceTypesRequest.PropertyAuthentication = new thisSetPreferenceTypesRequestPropertyAuthentication();
                    thisPreferenceTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisPreferenceTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;

                    // Assigns the Requester's ThirdParty Authentication to the Class
                    thisPreferenceTypesRequest.ThirdPartyAuthentication = new thisSetPreferenceTypesRequestThirdPartyAuthentication();
                    thisPreferenceTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisPreferenceTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisPreferenceTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is only filled in for a provider type above zero. Otherwise it
                    // keeps the value the new request object was created with.
                    if ((PmsProviderSettings != null)
                    && ((PmsProviderSettings.PmsProviderType > 0)))
                        thisPreferenceTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                    // Assigns the Number of Records Being Sent
                    thisPreferenceTypesRequest.AllPreferenceTypesSentSpecified = true;
                    thisPreferenceTypesRequest.AllPreferenceTypesSent = true;

                    // Creates the Array of Preference Records
                    thisPreferenceTypesRequest.PreferenceType = new thisSetPreferenceTypesRequestPreferenceType[thisCount];

                    // Assigns the fields for Each Preference Record
                    for (int i = 0; i < thisCount; i++)
                    {
                        // The array is filled in the order the database read returned the rows,
                        // with index i matching the row index of thisDbPreferenceType.
                        thisPreferenceTypesRequest.PreferenceType[i] = new thisSetPreferenceTypesRequestPreferenceType();
                        thisPreferenceTypesRequest.PreferenceType[i].PreferenceTypeName = thisDbPreferenceType.my_PreferenceTypeName(i);
                        thisPreferenceTypesRequest.PreferenceType[i].PreferenceTypeDescription = thisDbPreferenceType.my_PreferenceTypeDescription(i);
                    }

                    // Assigns the Local Veldaria Sync SyncLog Parameters
                    thisDateTime = DateTime.Now;
                    // A new parameter list is built rather than editing the one already passed to
                    // Log, so the earlier entry is given its own list.
                    thisParameters = new clsParameters();
                    thisParameters.Parameters = new List<clsParameter>();
                    logPmsType = PmsProviderSettings.PmsProviderType;
                    // From here on, entries are attributed to the booking service, so the closing
                    // response entries use this target. When nothing was sent, they keep the
                    // provider target.
                    logTargetType = targetType_veldariaServer();                    // This value is coded here
                    logRequestResponseType = requestResponseType_request();         // This value is coded here
                    logErrorType = errorType_notyetStarted();                       // This value is coded here
                    logInstructionType = veldariaSyncInstructionType_pmsSetPreferenceTypes();

                    thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

                    logInstructionString = getveldariaSyncInstructionTypeName(logInstructionType);
                    logMessageString = "Set PreferenceValue Types on to Veldaria";
                    logTimeTaken = 0;

                    Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

                    // Obtains the Veldaria Response
                    thisResponse.thisSetPreferenceTypesResult = thisVeldariaSync.SetPreferenceTypes(thisPreferenceTypesRequest);
                }
            }
            catch (WebException thisException)
            {
                // Web failures are described through displayError, and every other exception
                // through GetGeneralUsefulErrorData. In both cases Success is set to 0, and the
                // method still goes on to log and return.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(thisException);
            }
            catch (Exception thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisException);
            }

            // Assigns the Local Error/Success
            logRequestResponseType = requestResponseType_response();
            // Any Success below 1 is logged as a failure. This also triggers the extra entry that
            // carries the error message.
            if (thisResponse.thisError.Success < 1) logErrorType = errorType_failure();
            else logErrorType = errorType_noError();

            // Calculates the Time Taken for the Query
            DateTime thisDateTime2 = DateTime.Now;
            // This gives the elapsed time in milliseconds. For example, a start at 10:00:00.000
            // and an end at 10:00:01.250 logs 1250.
            logTimeTaken = thisDateTime2.Subtract(thisDateTime).TotalMilliseconds;

            // The request and the response each get their own entry with the same timing and
            // parameters. The error text gets a third entry, only on failure.
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.RawRequest, logTimeTaken);
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.RawResponse, logTimeTaken);
            if (logErrorType == errorType_failure())
                Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.ErrorMessage, logTimeTaken);

            return thisResponse;
        }

        
        // Titles /////////////////////////////////////////////////
        public clsSetTitlesResponse UpdateTitlesOnServerFromPms(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            // Obtains the Title from the Pms Provider

            // Assigns the Local Variables for the Instruction Logging to their Defaults (ie. Nothing)
            clsSetTitlesResponse thisResponse = new clsSetTitlesResponse();
            // This reads the titles from the management system and makes the local rows match
            // them: matched rows are refreshed, new ones are added and missing ones are set
            // inactive. It then pushes the active rows to the booking service. It starts as a
            // success, and only the catch blocks change that.
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            thisResponse.thisError.Success = 1;

            // Assigns the Local Variables
            VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();

            // These fixed values are passed to Add for every new row created in this method.
            int logPropertyId = 0;
            String logPropertyName = "";
            DateTime thisDateTime = DateTime.Now;
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();

            // Assigns the Local Veldaria Sync SyncLog Parameters
            int logPmsType = PmsProviderSettings.PmsProviderType;
            int logTargetType = targetType_pmsProvider();               // This value is coded here
            int logRequestResponseType = requestResponseType_request(); // This value is coded here
            int logErrorType = errorType_notyetStarted();               // This value is coded here
            int logInstructionType = veldariaSyncInstructionType_pmsSetTitles();

            thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            // The passwords are logged as a fixed mask rather than their values.
            thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

            String logInstructionString = "SetTitlesOnServerFromPms";
            String logMessageString = "Attempt to Obtain Room Types from Pms";
            double logTimeTaken = 0;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

            // Obtains the Titles from the PMS Server
            try
            {
                // Obtains the Title Records from Opera
                thisResponse.thisGetPmsTitlesResponse = thisOperaInformation.QueryHotelInformationTitles(PmsProviderSettings);
            }
            catch (WebException thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(thisException);
                // Returning here skips the response log entries and the local table update, so
                // only the opening "attempt" entry is written for a failed query. The caller sees
                // the failure through Success set to 0.
                return thisResponse;
            }
            catch (Exception thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisException);
                return thisResponse;
            }

            // Assigns the Local Error/Success
            logRequestResponseType = requestResponseType_response();
            // Both catch blocks above return, so at this point thisResponse.thisError.Success
            // still holds its starting value of 1. The management system's own outcome is held in
            // thisGetPmsTitlesResponse.thisError, and that outcome decides below whether the local
            // tables are touched.
            if (thisResponse.thisError.Success < 1) logErrorType = errorType_failure();
            else logErrorType = errorType_noError();

            // Calculates the Time Taken for the Query
            DateTime thisDateTime2 = DateTime.Now;
            // thisDateTime2 is also reused below as the timestamp for every local row written in
            // this run.
            logTimeTaken = thisDateTime2.Subtract(thisDateTime).TotalMilliseconds;

            // These entries carry the raw request and response of the management system query,
            // which are kept on the nested response and not on thisResponse.thisError.
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsTitlesResponse.thisError.RawRequest, logTimeTaken);
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsTitlesResponse.thisError.RawResponse, logTimeTaken);
            if (logErrorType == errorType_failure())
                Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsTitlesResponse.thisError.ErrorMessage, logTimeTaken);

            // If the Process worked, updates the Database to reflect what was received
            if ((thisResponse != null)
            && (thisResponse.thisGetPmsTitlesResponse != null)
            && (thisResponse.thisGetPmsTitlesResponse.thisError != null)
            && (thisResponse.thisGetPmsTitlesResponse.thisError.Success == 1)
            && (thisResponse.thisGetPmsTitlesResponse.PmsTitles != null))
            {
                // Sets the Active Flag on Records that already exist in the DB
                clsDbTitle thisDbTitleOriginal = new clsDbTitle(thisDbType, localRecords.dbConnection);
                // All rows for the property are loaded, including inactive ones, so a title that
                // returns can be reactivated instead of being added a second time.
                Int32 thisCountOriginal = thisDbTitleOriginal.GetByPropertyId(PropertyId);
                // There is one flag per row loaded for the property, active or not, indexed the
                // same way as thisDbTitleOriginal. A row that is matched below is later skipped by
                // the deactivation pass.
                Boolean[] thisRecordFound = new Boolean[thisCountOriginal];	// Sets Flags on whether or not the identified DB record was identified from an Opera Record
                for (int i = 0; i < thisCountOriginal; i++) thisRecordFound[i] = false;

                // Updates the Records that already exist in the DB
                Int32 thisCount = thisResponse.thisGetPmsTitlesResponse.PmsTitles.Count;
                for (int i = 0; i < thisCount; i++)
                {
                    // Sets the Inputted Variables in the Right Format
                    String tmpTitleName = "";
                    // A null name or description is stored as "", which keeps the comparisons and
                    // the stored values as non-null strings.
                    if (thisResponse.thisGetPmsTitlesResponse.PmsTitles[i].TitleName != null)
                        tmpTitleName = thisResponse.thisGetPmsTitlesResponse.PmsTitles[i].TitleName;
                    String tmpTitleDescription = "";
                    if (thisResponse.thisGetPmsTitlesResponse.PmsTitles[i].TitleDescription != null)
                        tmpTitleDescription = thisResponse.thisGetPmsTitlesResponse.PmsTitles[i].TitleDescription;

                    // Loads Up the Local Veldaria Records
                    Boolean thisFoundFlag = false;
                    // The search stops at the first stored row with the same name, and rows that
                    // were already matched are still searched. If two returned entries share a
                    // name, both update the same stored row and no second row is added. If two
                    // stored rows share a name, only the first is flagged.
                    for (int j = 0; (j < thisCountOriginal) && (thisFoundFlag == false); j++)
                    {
                        // Obtains the Differently Formated Title Names
                        String tmpOriginalTitleName = thisDbTitleOriginal.my_TitleName(j);

                        // If this Veldaria Record is the Same as the Opera Record
                        // Then flag the Record as Found, and Update the Database Record
                        if (tmpTitleName == tmpOriginalTitleName)
                        {
                            thisFoundFlag = true;
                            thisRecordFound[j] = true;

                            // Then, Obtains the Error and Record Information and Updates it on the Veldaria Database
                            // Obtains the Other Original Record Settings
                            Int64 thisDbId = thisDbTitleOriginal.my_DbTitleId(j);
                            String originalTitleDescription = thisDbTitleOriginal.my_TitleDescription(j);
                            int originalIsActive = thisDbTitleOriginal.my_IsActive(j);
                            String originalDateTimeFirstFound = thisDbTitleOriginal.my_DateTimeFirstFound(j);

                            // Assigns the Veldaria Database Object
                            clsDbTitle thisDbTitle = new clsDbTitle(thisDbType, localRecords.dbConnection);

                            // Every row touched in this run is stamped with thisDateTime2, the
                            // moment the query finished, so matched, added and deactivated rows
                            // all share one timestamp. DateTimeLastFound is always written, and
                            // the other fields are added to the same update only when they differ.
                            thisDbTitle.SetAttribute(thisDbId, "DateTimeLastFound", localRecords.DBDateTime(thisDateTime2));
                            if (tmpTitleDescription != originalTitleDescription)
                                thisDbTitle.AddAttributeToSet(thisDbId, "TitleDescription", tmpTitleDescription);
                            // A row that had been marked inactive is made active again once the
                            // management system returns it again.
                            if (originalIsActive != (int)RecordActiveType.Active)
                                thisDbTitle.AddAttributeToSet(thisDbId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            // The first-found time is only filled in when it is empty, so a value
                            // that already exists is kept across runs and reactivations.
                            if (originalDateTimeFirstFound == "")
                                thisDbTitle.AddAttributeToSet(thisDbId, "DateTimeFirstFound", localRecords.DBDateTime(thisDateTime2));

                            // Commits the Results to the Database
                            thisDbTitle.Save();
                        }
                    }

                    // Adds the Record to the Veldaria DB if it is Not Found
                    if (thisFoundFlag == false)
                    {
                        clsDbTitle thisDbTitle = new clsDbTitle(thisDbType, localRecords.dbConnection);
                        // New rows start active, with first-found and last-found both set to the
                        // same thisDateTime2. The property id and name passed here are the 0 and
                        // "" assigned at the top of the method.
                        thisDbTitle.Add(PropertyId, tmpTitleName, tmpTitleDescription, (int)RecordActiveType.Active, localRecords.DBDateTime(thisDateTime2), localRecords.DBDateTime(thisDateTime2), logPropertyId, logPropertyName);

                        // Commits the Results to the Database
                        thisDbTitle.Save();
                    }
                }

                // Sets all Titles that are not Found to InActive, that are Currently Active, & that Operadoes Not Correspond
                if (thisCount > 0)
                {
                    // Every stored row whose flag is still false is set inactive, whatever its
                    // current IsActive value. This includes later rows that share a name with an
                    // earlier one, because the matching loop only ever flags the first of them.
                    for (int j = 0; (j < thisCountOriginal); j++)
                        if (thisRecordFound[j] == false)
                        {
                            // Obtains the Different Status Flags for this Record
                            Int64 thisDbId = thisDbTitleOriginal.my_DbTitleId(j);

                            // Sets the Active Flag to InActive
                            clsDbTitle thisDbTitle = new clsDbTitle(thisDbType, localRecords.dbConnection);
                            thisDbTitle.SetAttribute(thisDbId, "IsActive", ((int)RecordActiveType.InActive).ToString());

                            // Commits the Results to the Database
                            thisDbTitle.Save();
                        }
                }

                // Now that the Local Database is Synced, Sync to the Veldaria Server
                thisResponse = UpdateTitlesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
                return thisResponse;
            }

            return thisResponse;
        }

        
        /// <summary>
        /// This sends the active titles stored for the property to the booking service. It is also
        /// called at the end of UpdateTitlesOnServerFromPms, and its result replaces that method's
        /// response.
        /// </summary>
        public clsSetTitlesResponse UpdateTitlesOnServerFromDb(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            // Logs the Outcome of the Veldaria sync into the Veldaria Sync SyncLog Table

            // Assigns the Local Variables for the Instruction Logging to their Defaults (ie. Nothing)
            clsSetTitlesResponse thisResponse = new clsSetTitlesResponse();
            // Success starts at 1, and only the catch blocks set it to 0.
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            thisResponse.thisError.Success = 1;

            // Assigns the Local Variables
            VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();
            DateTime thisDateTime = DateTime.Now;
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();

            // Assigns the Local Veldaria Sync SyncLog Parameters
            int logPmsType = PmsProviderSettings.PmsProviderType;
            int logTargetType = targetType_pmsProvider();               // This value is coded here
            int logRequestResponseType = requestResponseType_request(); // This value is coded here
            int logErrorType = errorType_notyetStarted();               // This value is coded here
            int logInstructionType = veldariaSyncInstructionType_pmsSetTitles();

            thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

            String logInstructionString = "UpdateTitlesOnServerFromDb";
            String logMessageString = "Attempt to Send Room Types to Veldaria";
            double logTimeTaken = 0;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

            // Sends the Local Title Details to the Veldaria Servers
            try
            {
                // Obtains the Title Records to be Synced
                clsDbTitle thisDbTitle = new clsDbTitle(thisDbType, localRecords.dbConnection);
                // Only active titles are sent. With none, the service is not called,
                // thisSetTitlesResult stays unset, and the call still counts as a success.
                int thisCount = thisDbTitle.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);

                // If there are New Titles to Sync
                if (thisCount > 0)
                {
                    // Assigns the Internet Connection Settings
                    EndpointAddress thisEndPointAddress = new EndpointAddress(GetVeldariaUrl());
                    InternetSettings.ApplyInternetSettings();

                    // Assigns the Veldaria Object
                    VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisEndPointAddress);

                    // Obtains the Local Title Records
                    thisSetTitlesRequest thisTitlesRequest = new thisSetTitlesRequest();

                    // Assigns the Requester's Authentication to the Class
                    thisTitlesRequest.PropertyAuthentication = new thisSetTitlesRequestPropertyAuthentication();
                    thisTitlesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisTitlesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;

                    // Assigns the Requester's ThirdParty Authentication to the Class
                    thisTitlesRequest.ThirdPartyAuthentication = new thisSetTitlesRequestThirdPartyAuthentication();
                    thisTitlesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisTitlesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisTitlesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is only filled in when the provider type is above zero.
                    if ((PmsProviderSettings != null)
                    && ((PmsProviderSettings.PmsProviderType > 0)))
                        thisTitlesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                    // Assigns the Number of Records Being Sent
                    thisTitlesRequest.AllTitlesSentSpecified = true;
                    thisTitlesRequest.AllTitlesSent = true;

                    // Creates the Array of Title Records
                    thisTitlesRequest.Title = new thisSetTitlesRequestTitle[thisCount];

                    // Assigns the fields for Each Title Record
                    for (int i = 0; i < thisCount; i++)
                    {
                        thisTitlesRequest.Title[i] = new thisSetTitlesRequestTitle();
                        // The stored title name is sent as the service's TitleCode.
                        thisTitlesRequest.Title[i].TitleCode = thisDbTitle.my_TitleName(i);
                        thisTitlesRequest.Title[i].TitleDescription = thisDbTitle.my_TitleDescription(i);
                    }

                    // Assigns the Local Veldaria Sync SyncLog Parameters
                    thisDateTime = DateTime.Now;
                    thisParameters = new clsParameters();
                    thisParameters.Parameters = new List<clsParameter>();
                    logPmsType = PmsProviderSettings.PmsProviderType;
                    // The target switches to the booking service for this and the closing entries.
                    // logInstructionType is not reassigned and keeps the titles instruction set at
                    // the top.
                    logTargetType = targetType_veldariaServer();                    // This value is coded here
                    logRequestResponseType = requestResponseType_request();         // This value is coded here
                    logErrorType = errorType_notyetStarted();                       // This value is coded here

                    thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
                    thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
                    thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

                    // Entries about the service call use "SetTitles", while the earlier entry uses
                    // "UpdateTitlesOnServerFromDb". The closing entries carry whichever of the two
                    // was set last.
                    logInstructionString = "SetTitles";
                    logMessageString = "Set Titles on to Veldaria";
                    logTimeTaken = 0;

                    Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

                    // Obtains the Veldaria Response
                    thisResponse.thisSetTitlesResult = thisVeldariaSync.SetTitles(thisTitlesRequest);
                }
            }
            catch (WebException thisException)
            {
                // Success is set to 0 so the closing logs record a failure, and the caller
                // receives the message instead of an exception.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(thisException);
            }
            catch (Exception thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisException);
            }

            // Assigns the Local Error/Success
            logRequestResponseType = requestResponseType_response();
            if (thisResponse.thisError.Success < 1) logErrorType = errorType_failure();
            else logErrorType = errorType_noError();

            // Calculates the Time Taken for the Query
            DateTime thisDateTime2 = DateTime.Now;
            logTimeTaken = thisDateTime2.Subtract(thisDateTime).TotalMilliseconds;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.RawRequest, logTimeTaken);
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.RawResponse, logTimeTaken);
            if (logErrorType == errorType_failure())
                Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisError.ErrorMessage, logTimeTaken);

            return thisResponse;
        }

        
        // Address Types //////////////////////////////////////////
        public clsSetAddressTypesResponse UpdateAddressTypesOnServerFromPms(thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
        {
            // Obtains the Address Types from the Pms Provider

            // Assigns the Local Variables for the Instruction Logging to their Defaults (ie. Nothing)
            clsSetAddressTypesResponse thisResponse = new clsSetAddressTypesResponse();
            // This does the same steps as the title sync, but for address types: it refreshes the
            // local rows from the management system and then pushes the active ones to the booking
            // service.
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            thisResponse.thisError.Success = 1;

            // Assigns the Local Variables
            VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new VeldariaSync.ThirdPartyResponse();
            clsOperaInformation thisOperaInformation = new clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();

            int logPropertyId = 0;
            String logPropertyName = "";
            DateTime thisDateTime = DateTime.Now;
            clsParameters thisParameters = new clsParameters();
            thisParameters.Parameters = new List<clsParameter>();

            // Assigns the Local Veldaria Sync SyncLog Parameters
            int logPmsType = PmsProviderSettings.PmsProviderType;
            int logTargetType = targetType_pmsProvider();               // This value is coded here
            int logRequestResponseType = requestResponseType_request(); // This value is coded here
            int logErrorType = errorType_notyetStarted();               // This value is coded here
            int logInstructionType = veldariaSyncInstructionType_pmsSetAddressTypes();

            thisParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));

            String logInstructionString = "SetAddressTypesOnServerFromPms";
            String logMessageString = "Attempt to Obtain Room Types from Pms";
            double logTimeTaken = 0;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, logMessageString, logTimeTaken);

            // Obtains the AddressTypes from the PMS Server
            try
            {
                // Obtains the Address Type Records from Opera
                thisResponse.thisGetPmsAddressTypesResponse = thisOperaInformation.QueryHotelInformationAddressTypes(PmsProviderSettings);
            }
            catch (WebException thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(thisException);
                // Returning here skips the response logs and the local update. Only the opening
                // entry is logged, and Success is set to 0 for the caller.
                return thisResponse;
            }
            catch (Exception thisException)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisException);
                return thisResponse;
            }

            // Assigns the Local Error/Success
            logRequestResponseType = requestResponseType_response();
            // Both catch blocks above return, so thisResponse.thisError.Success is still 1 here.
            // The management system's own outcome is held in
            // thisGetPmsAddressTypesResponse.thisError.
            if (thisResponse.thisError.Success < 1) logErrorType = errorType_failure();
            else logErrorType = errorType_noError();

            // Calculates the Time Taken for the Query
            DateTime thisDateTime2 = DateTime.Now;
            // thisDateTime2 doubles as the timestamp for all local address type rows written in
            // this run.
            logTimeTaken = thisDateTime2.Subtract(thisDateTime).TotalMilliseconds;

            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsAddressTypesResponse.thisError.RawRequest, logTimeTaken);
            Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsAddressTypesResponse.thisError.RawResponse, logTimeTaken);
            if (logErrorType == errorType_failure())
                Log(PropertyId, logPmsType, logTargetType, logRequestResponseType, logErrorType, logInstructionType, thisParameters, logInstructionString, thisResponse.thisGetPmsAddressTypesResponse.thisError.ErrorMessage, logTimeTaken);

            // If the Process worked, updates the Database to reflect what was received
            if ((thisResponse != null)
            && (thisResponse.thisGetPmsAddressTypesResponse != null)
            && (thisResponse.thisGetPmsAddressTypesResponse.thisError != null)
            && (thisResponse.thisGetPmsAddressTypesResponse.thisError.Success == 1)
            && (thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes != null))
            {
                // Sets the Active Flag on Records that already exist in the DB
                clsDbAddressType thisDbAddressTypeOriginal = new clsDbAddressType(thisDbType, localRecords.dbConnection);
                // Inactive rows are loaded too, so a returning address type reuses its existing
                // row.
                Int32 thisCountOriginal = thisDbAddressTypeOriginal.GetByPropertyId(PropertyId);
                // There is one flag per stored row for the property, in the same order as
                // thisDbAddressTypeOriginal.
                Boolean[] thisRecordFound = new Boolean[thisCountOriginal];	// Sets Flags on whether or not the identified DB record was identified from an Opera Record
                for (int i = 0; i < thisCountOriginal; i++) thisRecordFound[i] = false;

                // Updates the Records that already exist in the DB
                Int32 thisCount = thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes.Count;
                for (int i = 0; i < thisCount; i++)
                {
                    // Sets the Inputted Variables in the Right Format
                    String tmpAddressTypeName = "";
                    // A null name or description becomes "", so the comparisons below never see
                    // null.
                    if (thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes[i].AddressTypeName != null)
                        tmpAddressTypeName = thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes[i].AddressTypeName;
                    String tmpAddressTypeDescription = "";
                    if (thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes[i].AddressTypeDescription != null)
                        tmpAddressTypeDescription = thisResponse.thisGetPmsAddressTypesResponse.PmsAddressTypes[i].AddressTypeDescription;

                    // Loads Up the Local Veldaria Records
                    Boolean thisFoundFlag = false;
                    // The search stops at the first stored row with the same name, and
                    // already-matched rows are not skipped. A repeated returned name updates the
                    // same row twice and adds nothing.
                    for (int j = 0; (j < thisCountOriginal) && (thisFoundFlag == false); j++)
                    {
                        // Obtains the Differently Formated AddressType Names
                        String tmpOriginalAddressTypeName = thisDbAddressTypeOriginal.my_AddressTypeName(j);

                        // If this Veldaria Record is the Same as the Opera Record
                        // Then flag the Record as Found, and Update the Database Record
                        if (tmpAddressTypeName == tmpOriginalAddressTypeName)
                        {
                            thisFoundFlag = true;
                            thisRecordFound[j] = true;

                            // Then, Obtains the Error and Record Information and Updates it on the Veldaria Database
                            // Obtains the Other Original Record Settings
                            Int64 thisDbId = thisDbAddressTypeOriginal.my_DbAddressTypeId(j);
                            String originalAddressTypeDescription = thisDbAddressTypeOriginal.my_AddressTypeDescription(j);
                            int originalIsActive = thisDbAddressTypeOriginal.my_IsActive(j);
                            String originalDateTimeFirstFound = thisDbAddressTypeOriginal.my_DateTimeFirstFound(j);

                            // Assigns the Veldaria Database Object
                            clsDbAddressType thisDbAddressType = new clsDbAddressType(thisDbType, localRecords.dbConnection);

                            // DateTimeLastFound is always refreshed with the shared thisDateTime2.
                            // The description, IsActive and first-found fields are added to the
                            // same update only when a change is needed.
                            thisDbAddressType.SetAttribute(thisDbId, "DateTimeLastFound", localRecords.DBDateTime(thisDateTime2));
                            if (tmpAddressTypeDescription != originalAddressTypeDescription)
                                thisDbAddressType.AddAttributeToSet(thisDbId, "AddressTypeDescription", tmpAddressTypeDescription);
                            if (originalIsActive != (int)RecordActiveType.Active)
                                thisDbAddressType.AddAttributeToSet(thisDbId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            // An existing first-found time is never overwritten. It is only set
                            // when the stored value is empty.
                            if (originalDateTimeFirstFound == "")
                                thisDbAddressType.AddAttributeToSet(thisDbId, "DateTimeFirstFound", localRecords.DBDateTime(thisDateTime2));

                            // Commits the Results to the Database
                            thisDbAddressType.Save();
                        }
                    }

                    // Adds the Record to the Veldaria DB if it is Not Found
                    if (thisFoundFlag == false)
                    {
                        clsDbAddressType thisDbAddressType = new clsDbAddressType(thisDbType, localRecords.dbConnection);
                        // New rows start active, with both timestamps set to thisDateTime2, and
                        // the 0 and "" property id and name from the top of the method.
                        thisDbAddressType.Add(PropertyId, tmpAddressTypeName, tmpAddressTypeDescription, (int)RecordActiveType.Active, localRecords.DBDateTime(thisDateTime2), localRecords.DBDateTime(thisDateTime2), logPropertyId, logPropertyName);

                        // Commits the Results to the Database
                        thisDbAddressType.Save();
                    }
                }

                // Sets all AddressTypes that are not Found to InActive, that are Currently Active, & that Operadoes Not Correspond
                if (thisCount > 0)
                {
                    // Every stored row that no returned entry matched is set inactive, whatever
                    // its current state, including later duplicates of an already matched name.
                    for (int j = 0; (j < thisCountOriginal); j++)
                        if (thisRecordFound[j] == false)
                        {
                            // Obtains the Different Status Flags for this Record
                            Int64 thisDbId = thisDbAddressTypeOriginal.my_DbAddressTypeId(j);

                            // Sets the Active Flag to InActive
                            clsDbAddressType thisDbAddressType = new clsDbAddressType(thisDbType, localRecords.dbConnection);
                            thisDbAddressType.SetAttribute(thisDbId, "IsActive", ((int)RecordActiveType.InActive).ToString());

                            // Commits the Results to the Database
                            thisDbAddressType.Save();
                        }
                }

                // Now that the Local Database is Synced, Sync to the Veldaria Server
                thisResponse = UpdateAddressTypesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
                return thisResponse;
            }

            return thisResponse;
        }
    }
}

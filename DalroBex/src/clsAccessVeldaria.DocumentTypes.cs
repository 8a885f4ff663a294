/*
 * Synchronises reference lists for one property between the local database, the PMS reached
 * through OperaInterface, and the Veldaria SOAP service. The FromDb methods read the property's
 * active credit card or document type rows, build one request holding every row, and send it with
 * a single SetCreditCardTypes or SetDocumentTypes call. The FromPms methods first query the PMS
 * for document or membership types, merge the answer into the local table by exact name, marking
 * unmatched rows inactive, and then hand off to a FromDb method so Veldaria receives the merged
 * active set. Each method logs a request entry at the start and response entries at the end
 * through the inherited Log, with PMS passwords masked, and reports caught exceptions through a
 * clsError whose Success drops from 1 to 0.
 */
using System;

namespace DalroBex
{
    #region ClassComment
    /// <summary>
    /// clsAccesses the veldaria.
    /// </summary>
    #endregion ClassComment
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        #region UpdateCreditCardTypesOnServerFromDb
        #region UpdateCreditCardTypesOnServerFromDbComment
        /// <summary>
        /// Updates the credit card types on server from database.
        /// </summary>
        /// <param name="PropertyAuthentication">The property authentication.</param>
        /// <param name="ThirdPartyAuthentication">The third party authentication.</param>
        /// <param name="PmsProviderSettings">The PMS provider settings.</param>
        /// <param name="InternetSettings">The internet settings.</param>
        /// <param name="PropertyId">The property id.</param>
        /// <returns></returns>
        #endregion UpdateCreditCardTypesOnServerFromDbComment
        public clsSetCreditCardTypesResponse UpdateCreditCardTypesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // Attempt to send the CreditCardType information (with Name and Description) down.

            clsSetCreditCardTypesResponse thisClsSetCreditCardTypesResponse = new clsSetCreditCardTypesResponse();
            // The response starts as a success, with Success 1 and an empty message. Only the two
            // catch blocks below lower Success to 0, so a run that finds no active rows and never
            // calls Veldaria still returns Success 1.
            thisClsSetCreditCardTypesResponse.thisError = new AppBase.clsError();
            thisClsSetCreditCardTypesResponse.thisError.ErrorMessage = "";
            thisClsSetCreditCardTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisSetThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();

            OperaInterface.clsOperaInformation thisClsOperaInformation = new OperaInterface.clsOperaInformation();
            // clsAppBase supplies the binding for the SOAP client built below, and it is used only
            // when there are active rows to send.
            AppBase.clsAppBase thisClsAppBase = new AppBase.clsAppBase();

            // This is the start time for the duration logged at the end. It is reset just before
            // the Veldaria call, so this value only reaches the log when no active rows exist and
            // no call is made.
            DateTime DateTimeFunctionStarted = System.DateTime.Now;
            AppBase.clsParameters thisClsParameters = new AppBase.clsParameters();
            // Parameters gets a new list here before any Add, because the Adds below go straight
            // into this property.
            thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            // PmsProviderSettings is read here at the very start, so the method needs a non-null
            // settings object before any logging or database work.
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            // The first log entry is tagged as a request aimed at the PMS provider with status not
            // yet started. These values are overwritten for the Veldaria stage and again for the
            // final response entries.
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            // The instruction type stays the same for every log entry this method writes, so all
            // its entries can be grouped under the credit card type sync.
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetCreditCardTypes();
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            // Both PMS passwords are logged as a fixed mask instead of their values, while the
            // usernames and codes are logged as given.
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            // ProviderId is converted to its string form for the parameter, while the other
            // settings are passed as they are.
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string MethodName = "UpdateCreditCardTypesOnServerFromDb";
            // This text is what the first Log call records as its description. The final Log calls
            // pass the raw request, the raw response and the error message in that same position
            // instead.
            string ActionDescription = "Attempt to Send Room Types to Veldaria";
            double MillisecondsDuration = 0;
            // This opening request entry is written before any database or network work, so a run
            // that later throws still leaves a record that it started.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

            // This is declared without a value and set only after the try block, once the outcome
            // is known.
            DateTime DateTimeFunctionEnded;

            try
            {
                // The loader is bound to the shared database type and connection.
                // GetByPropertyIdIsActive returns the count that bounds the loop below, and the
                // my_ accessors read the loaded rows by index from 0 to that count minus one.
                AppBase.clsDbCreditCardType thisClsDbCreditCardType = new AppBase.clsDbCreditCardType(thisDbType, localRecords.dbConnection);
                int PropertyNumDbRecord = thisClsDbCreditCardType.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
                // With zero active rows nothing is sent. No client is created, the result field
                // stays unset, and Success stays 1. The final log entries then keep the first
                // stage's target, method name and start time.
                if (PropertyNumDbRecord > 0)
                {
                    // The endpoint and the binding are both built from the same GetVeldariaUrl
                    // value, so GetBinding works from the address the client calls.
                    System.ServiceModel.EndpointAddress ThisEndpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());
                    // apply the internet settings for this particular application
                    InternetSettings.ApplyInternetSettings();
                    // A new SOAP client is created for each call and is not kept on the class.
                    AppBase.VeldariaSync.VeldariaSyncSoapClient ThisVeldariaSync =
                        new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisClsAppBase.GetBinding(GetVeldariaUrl()), ThisEndpointAddress);
                    AppBase.VeldariaSync.thisSetCreditCardTypesRequest ThisThisSetCreditCardTypesRequest =
                        new AppBase.VeldariaSync.thisSetCreditCardTypesRequest();

                    // The request carries its own generated authentication types, so the incoming
                    // property and third-party credentials are copied field by field instead of
                    // reusing the passed objects.
                    ThisThisSetCreditCardTypesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetCreditCardTypesRequestPropertyAuthentication();
                    ThisThisSetCreditCardTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    ThisThisSetCreditCardTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    ThisThisSetCreditCardTypesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetCreditCardTypesRequestThirdPartyAuthentication();
                    ThisThisSetCreditCardTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    ThisThisSetCreditCardTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    ThisThisSetCreditCardTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is set only for a positive provider type; for example, type 4
                    // becomes the string "4". With 0 or a negative type the field is left unset in
                    // the request.
                    if (PmsProviderSettings != null)
                    {
                        if (PmsProviderSettings.PmsProviderType > 0)
                        {
                            ThisThisSetCreditCardTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                        }
                    }
                    // In XmlSerializer proxy classes, a value-type field with a matching Specified
                    // flag is written only when that flag is true. That is why the flag is set
                    // together with AllCreditCardTypesSent.
                    ThisThisSetCreditCardTypesRequest.AllCreditCardTypesSentSpecified = true;
                    ThisThisSetCreditCardTypesRequest.AllCreditCardTypesSent = true;
                    // The array is sized to the active row count, so each loaded row gives exactly
                    // one entry, in load order.
                    ThisThisSetCreditCardTypesRequest.CreditCardType = new AppBase.VeldariaSync.thisSetCreditCardTypesRequestCreditCardType[PropertyNumDbRecord];

                    for (int i = 0; i < PropertyNumDbRecord; i++)
                    {
                        ThisThisSetCreditCardTypesRequest.CreditCardType[i] = new AppBase.VeldariaSync.thisSetCreditCardTypesRequestCreditCardType();
                        // Only the code and description are set on each entry, and the local type
                        // name goes out as the code.
                        ThisThisSetCreditCardTypesRequest.CreditCardType[i].CreditCardTypeCode = thisClsDbCreditCardType.my_CreditCardTypeName(i);
                        ThisThisSetCreditCardTypesRequest.CreditCardType[i].CreditCardTypeDescription = thisClsDbCreditCardType.my_CreditCardTypeDescription(i);
                    }
                    // The timer is restarted here so the final duration covers only the Veldaria
                    // call, not the database load.
                    DateTimeFunctionStarted = System.DateTime.Now;
                    // A fresh parameter list is built for the Veldaria stage, so the earlier list
                    // is not extended with a second set.
                    thisClsParameters = new AppBase.clsParameters();
                    thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
                    // The provider type is read again from the same settings. TargetType now
                    // points at the Veldaria server, so the entries written from here on describe
                    // the outgoing call rather than the database read.
                    PmsProviderType = PmsProviderSettings.PmsProviderType;
                    TargetType = targetType_veldariaServer();
                    RequestResponseType = requestResponseType_request();
                    ErrorType = errorType_notyetStarted();
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    // MethodName changes to the remote operation name. The final response entries
                    // reuse this name, so in the log the response pairs with this request and not
                    // with the opening one.
                    MethodName = "SetCreditCardTypes";
                    ActionDescription = "Set CreditCardTypes on to Veldaria";
                    MillisecondsDuration = 0;
                    // This second request entry is written just before the network call, so the
                    // logged duration and the final response entries relate to that call.
                    Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

                    // The service result is stored without inspection. Callers read the
                    // service-side outcome from thisSetCreditCardTypesResult, while thisError only
                    // reflects exceptions caught here.
                    thisClsSetCreditCardTypesResponse.thisSetCreditCardTypesResult = ThisVeldariaSync.SetCreditCardTypes(ThisThisSetCreditCardTypesRequest);

                }
            }
            catch (System.Net.WebException ExceptionDetail)
            {
                // WebException must be caught before the general Exception clause, since C#
                // rejects a catch that an earlier, broader clause already covers. displayError
                // formats the network failure for ErrorMessage.
                thisClsSetCreditCardTypesResponse.thisError.Success = 0;
                thisClsSetCreditCardTypesResponse.thisError.ErrorMessage = displayError(ExceptionDetail);
            }
            catch (Exception exception)
            {
                // Any other exception, including ones from the database load or the request build,
                // is turned into a message by GetGeneralUsefulErrorData. Execution then continues
                // to the response logging below instead of returning early.
                thisClsSetCreditCardTypesResponse.thisError.Success = 0;
                thisClsSetCreditCardTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
            }

            // From here on the entries are response entries. A Success below 1 maps to the failure
            // error type (in this method only 0 is ever set), and anything else maps to no error.
            RequestResponseType = requestResponseType_response();
            if (thisClsSetCreditCardTypesResponse.thisError.Success < 1)
            {
                ErrorType = errorType_failure();
            }
            else
            {
                ErrorType = errorType_noError();
            }
            DateTimeFunctionEnded = System.DateTime.Now;
            // This is the duration in milliseconds since the last start mark. For example, a start
            // at 10:00:00.250 and an end at 10:00:01.000 give 750.
            MillisecondsDuration = DateTimeFunctionEnded.Subtract(DateTimeFunctionStarted).TotalMilliseconds;
            // The raw request and the raw response are logged as two separate entries with the
            // same tags and duration, request first.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetCreditCardTypesResponse.thisError.RawRequest, MillisecondsDuration);
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetCreditCardTypesResponse.thisError.RawResponse, MillisecondsDuration);
            // A third entry, carrying the error message set by the catch block, is written only on
            // failure.
            if (ErrorType == errorType_failure())
            {
                Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetCreditCardTypesResponse.thisError.ErrorMessage, MillisecondsDuration);
            }

            // Exceptions raised inside the try block reach the caller only through thisError on
            // this returned object.
            return thisClsSetCreditCardTypesResponse;
        }
        #endregion UpdateCreditCardTypesOnServerFromDb
        #region UpdateDocumentTypesOnServerFromPms
        #region UpdateDocumentTypesOnServerFromPmsComment
        /// <summary>
        /// Updates the document types on server from PMS.
        /// </summary>
        /// <param name="PropertyAuthentication">The property authentication.</param>
        /// <param name="ThirdPartyAuthentication">The third party authentication.</param>
        /// <param name="PmsProviderSettings">The PMS provider settings.</param>
        /// <param name="InternetSettings">The internet settings.</param>
        /// <param name="PropertyId">The property id.</param>
        /// <returns></returns>
        #endregion UpdateDocumentTypesOnServerFromPmsComment
        public clsSetDocumentTypesResponse UpdateDocumentTypesOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // Attempt to get the Document Types, then send the updated information back to Veldaria.

            clsSetDocumentTypesResponse thisClsSetDocumentTypesResponse = new clsSetDocumentTypesResponse();
            // Success starts at 1 and is set to 0 only by the catch blocks around the PMS query,
            // both of which return at once.
            thisClsSetDocumentTypesResponse.thisError = new AppBase.clsError();
            thisClsSetDocumentTypesResponse.thisError.ErrorMessage = "";
            thisClsSetDocumentTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisSetThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();

            // clsOperaInformation performs the PMS query below, and
            // QueryHotelInformationDocumentTypes receives the same settings object that is logged.
            OperaInterface.clsOperaInformation thisClsOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisClsAppBase = new AppBase.clsAppBase();

            // UserId 0 and an empty WorkstationId are passed to Add for every row this merge
            // creates, because this method receives no user or workstation value from its caller.
            int UserId = 0;
            string WorkstationId = "";

            // This is the start mark for the PMS query. The duration logged after the query covers
            // only that query, since the merge and the push come later.
            DateTime DateTimeFunctionStarted = System.DateTime.Now;
            AppBase.clsParameters thisClsParameters = new AppBase.clsParameters();
            thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            // Both document-type methods use the same instruction type, so the PMS stage entries
            // written here and the push stage entries written by UpdateDocumentTypesOnServerFromDb
            // share it.
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetDocumentTypes();
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string MethodName = "SetDocumentTypesOnServerFromPms";
            string ActionDescription = "Attempt to Obtain Room Types from Pms";
            double MillisecondsDuration = 0;
            // This request entry is written before the PMS query and is tagged with the PMS
            // provider as target.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

            DateTime DateTimeFunctionEnded;

            try
            {
                // The PMS answer is kept on the response object. Its own thisError carries the PMS
                // outcome and raw traffic, separate from the outer thisError of this method.
                thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse = thisClsOperaInformation.QueryHotelInformationDocumentTypes(PmsProviderSettings);
            }
            catch (System.Net.WebException ExceptionDetail)
            {
                // Unlike the FromDb methods, a caught exception here returns at once. No response
                // entries are written, the merge and push do not run, and the returned object has
                // Success 0 and the formatted message.
                thisClsSetDocumentTypesResponse.thisError.Success = 0;
                thisClsSetDocumentTypesResponse.thisError.ErrorMessage = displayError(ExceptionDetail);
                return thisClsSetDocumentTypesResponse;
            }
            catch (Exception exception)
            {
                // Any other exception takes the same early return, with the message from
                // GetGeneralUsefulErrorData.
                thisClsSetDocumentTypesResponse.thisError.Success = 0;
                thisClsSetDocumentTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                return thisClsSetDocumentTypesResponse;
            }

            RequestResponseType = requestResponseType_response();
            if (thisClsSetDocumentTypesResponse.thisError.Success < 1)
            {
                ErrorType = errorType_failure();
            }
            else
            {
                ErrorType = errorType_noError();
            }
            // This end time is also the timestamp written to each row the merge below touches, so
            // all rows found or added in one run share one time value.
            DateTimeFunctionEnded = System.DateTime.Now;
            MillisecondsDuration = DateTimeFunctionEnded.Subtract(DateTimeFunctionStarted).TotalMilliseconds;
            // The response entries take the raw request, raw response and error text from the PMS
            // result's own thisError. The query must therefore have returned a result with a
            // non-null thisError by this point.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.thisError.RawRequest, MillisecondsDuration);
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.thisError.RawResponse, MillisecondsDuration);
            if (ErrorType == errorType_failure())
            {
                Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.thisError.ErrorMessage, MillisecondsDuration);
            }

            // The merge runs only when the PMS reports Success exactly 1 and returned a list. The
            // checks short-circuit left to right, so each one guards the dereference in the next.
            // Otherwise the PMS result is returned as it is, and the caller must read its
            // thisError, because the outer Success is still 1.
            if ((thisClsSetDocumentTypesResponse != null)
                && (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse != null)
                && (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.thisError != null)
                && (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.thisError.Success == 1)
                && (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes != null))
            {
                // All rows for the property are loaded, active or not, so a type that reappears in
                // the PMS can be matched and reactivated instead of added again.
                AppBase.clsDbDocumentType ThisClsDatabaseDocumentType = new AppBase.clsDbDocumentType(thisDbType, localRecords.dbConnection);
                int PropertyNumDbRecord = ThisClsDatabaseDocumentType.GetByPropertyId(PropertyId);

                // There is one flag per loaded row, at the same index the my_ accessors use. A
                // flag still false after the PMS loop marks a row the PMS no longer lists.
                bool[] DocumentTypeFound = new bool[PropertyNumDbRecord];
                for (int i = 0; i < PropertyNumDbRecord; i++) { DocumentTypeFound[i] = false; };

                // Each PMS entry is handled once, in list order. A null name or description is
                // replaced by an empty string before it is compared or stored.
                int PmsNumDbRecord = thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes.Count;
                for (int PmsNumDbRecordCount = 0; PmsNumDbRecordCount < PmsNumDbRecord; PmsNumDbRecordCount++)
                {
                    string DocumentTypeName = "";
                    if (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes[PmsNumDbRecordCount].DocumentTypeName != null)
                    {
                        DocumentTypeName = thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes[PmsNumDbRecordCount].DocumentTypeName;
                    }
                    string DocumentTypeDescription = "";
                    if (thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes[PmsNumDbRecordCount].DocumentTypeDescription != null)
                    {
                        DocumentTypeDescription = thisClsSetDocumentTypesResponse.thisGetPmsDocumentTypesResponse.PmsDocumentTypes[PmsNumDbRecordCount].DocumentTypeDescription;
                    }
                    bool ThisRecordFound = false;
                    // This is a linear search over the loaded rows by exact, case-sensitive name,
                    // stopping at the first match. If two local rows share a name, only the first
                    // is ever matched and the other keeps a false flag. The search reads only the
                    // rows loaded before the loop, so a name added earlier in this same loop is
                    // not found, and a new name repeated in the PMS list is added twice.
                    for (int i = 0; (i < PropertyNumDbRecord) && (!ThisRecordFound); i++)
                    {
                        string DbDocumentTypeName = ThisClsDatabaseDocumentType.my_DocumentTypeName(i);
                        if (DocumentTypeName == DbDocumentTypeName)
                        {
                            ThisRecordFound = true;
                            DocumentTypeFound[i] = true;
                            int DbDocumentTypeId = ThisClsDatabaseDocumentType.my_DbDocumentTypeId(i);
                            string DbDocumentTypeDescription = ThisClsDatabaseDocumentType.my_DocumentTypeDescription(i);
                            int DbIsActive = ThisClsDatabaseDocumentType.my_IsActive(i);
                            string DbDateTimeFirstFound = ThisClsDatabaseDocumentType.my_DateTimeFirstFound(i);

                            // Updates go through a separate clsDbDocumentType instance rather than
                            // the one holding the loaded rows. DateTimeLastFound is set on every
                            // matched row, the further columns below are added only when needed,
                            // and Save is called once per row.
                            AppBase.clsDbDocumentType NewClsDatabaseDocumentType = new AppBase.clsDbDocumentType(thisDbType, localRecords.dbConnection);
                            NewClsDatabaseDocumentType.SetAttribute(DbDocumentTypeId, "DateTimeLastFound", localRecords.DBDateTime(DateTimeFunctionEnded));
                            // Descriptions are compared with ordinal string equality, so a change
                            // in case or spacing alone counts as a change and is written.
                            if (DocumentTypeDescription != DbDocumentTypeDescription)
                            {
                                NewClsDatabaseDocumentType.AddAttributeToSet(DbDocumentTypeId, "DocumentTypeDescription", DocumentTypeDescription);
                            }
                            // A matched row that was marked inactive, for example by an earlier
                            // run in which the PMS did not list it, is set active again.
                            if (DbIsActive != (int)RecordActiveType.Active)
                            {
                                NewClsDatabaseDocumentType.AddAttributeToSet(DbDocumentTypeId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            }
                            // DateTimeFirstFound is filled only when the stored value is an empty
                            // string, so an existing first-found time is never overwritten here.
                            if (DbDateTimeFirstFound == "")
                            {
                                NewClsDatabaseDocumentType.AddAttributeToSet(DbDocumentTypeId, "DateTimeFirstFound", localRecords.DBDateTime(DateTimeFunctionEnded));
                            }
                            NewClsDatabaseDocumentType.Save();

                        }
                    }
                    // A PMS name with no local match becomes a new active row for the property,
                    // with first-found and last-found both set to this run's end time.
                    if (!ThisRecordFound)
                    {
                        AppBase.clsDbDocumentType NewClsDatabaseDocumentType = new AppBase.clsDbDocumentType(thisDbType, localRecords.dbConnection);
                        NewClsDatabaseDocumentType.Add(PropertyId,
                            DocumentTypeName,
                            DocumentTypeDescription,
                            (int)RecordActiveType.Active,
                            localRecords.DBDateTime(DateTimeFunctionEnded),
                            localRecords.DBDateTime(DateTimeFunctionEnded),
                            UserId,
                            WorkstationId);
                        NewClsDatabaseDocumentType.Save();
                    }
                }
                // Deactivation runs only when the PMS returned at least one entry. For example,
                // local rows A, B and C with PMS list A and D leave A updated, D added, and B and
                // C set inactive. An empty PMS list leaves all local rows unchanged.
                if (PmsNumDbRecord > 0)
                {
                    for (int i = 0; i < PropertyNumDbRecord; i++)
                    {
                        if (!DocumentTypeFound[i])
                        {
                            // Rows are deactivated by id through a separate instance and saved one
                            // at a time; no row is deleted here.
                            int DbDocumentTypeId = ThisClsDatabaseDocumentType.my_DbDocumentTypeId(i);
                            AppBase.clsDbDocumentType NewClsDatabaseDocumentType = new AppBase.clsDbDocumentType(thisDbType, localRecords.dbConnection);
                            NewClsDatabaseDocumentType.SetAttribute(DbDocumentTypeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                            NewClsDatabaseDocumentType.Save();
                        }
                    }
                }

                // After the local table is merged, the whole response is replaced by the result of
                // pushing the active rows to Veldaria. The PMS query result is not carried into
                // the returned object.
                thisClsSetDocumentTypesResponse = UpdateDocumentTypesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);

                // Because this block returns, the return below is reached only when the merge did
                // not run.
                return thisClsSetDocumentTypesResponse;
            }


            return thisClsSetDocumentTypesResponse;
        }
        #endregion UpdateDocumentTypesOnServerFromPms

        #region UpdateDocumentTypesOnServerFromDb
        #region UpdateDocumentTypesOnServerFromDbComment
        /// <summary>
        /// Updates the document types on server from database.
        /// </summary>
        /// <param name="PropertyAuthentication">The property authentication.</param>
        /// <param name="ThirdPartyAuthentication">The third party authentication.</param>
        /// <param name="PmsProviderSettings">The PMS provider settings.</param>
        /// <param name="InternetSettings">The internet settings.</param>
        /// <param name="PropertyId">The property id.</param>
        /// <returns></returns>
        #endregion UpdateDocumentTypesOnServerFromDbComment
        public clsSetDocumentTypesResponse UpdateDocumentTypesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // Attempt to send the DocumentType information (with Name and Description) down.

            clsSetDocumentTypesResponse thisClsSetDocumentTypesResponse = new clsSetDocumentTypesResponse();
            // This follows the same flow as UpdateCreditCardTypesOnServerFromDb, for document
            // types: Success starts at 1 and only the catch blocks set it to 0.
            thisClsSetDocumentTypesResponse.thisError = new AppBase.clsError();
            thisClsSetDocumentTypesResponse.thisError.ErrorMessage = "";
            thisClsSetDocumentTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisSetThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();

            OperaInterface.clsOperaInformation thisClsOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisClsAppBase = new AppBase.clsAppBase();

            // This start mark stays in effect only when no active rows exist; otherwise it is
            // reset right before the Veldaria call.
            DateTime DateTimeFunctionStarted = System.DateTime.Now;
            AppBase.clsParameters thisClsParameters = new AppBase.clsParameters();
            thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            // This uses the same instruction type as UpdateDocumentTypesOnServerFromPms, so when
            // called from there, the entries of both stages share one instruction type.
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetDocumentTypes();
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string MethodName = "UpdateDocumentTypesOnServerFromDb";
            string ActionDescription = "Attempt to Send Room Types to Veldaria";
            double MillisecondsDuration = 0;
            // This is the opening request entry. When this method runs after the PMS merge, it
            // follows that method's PMS response entries in the log.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

            DateTime DateTimeFunctionEnded;

            try
            {
                AppBase.clsDbDocumentType thisClsDbDocumentType = new AppBase.clsDbDocumentType(thisDbType, localRecords.dbConnection);
                // Only active rows are counted and sent, so rows the PMS merge set inactive are
                // left out of the request.
                int PropertyNumDbRecord = thisClsDbDocumentType.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
                // Zero active rows means no Veldaria call. Success stays 1 and
                // thisSetDocumentTypesResult is left unset, so callers must check for an unset
                // result even when Success is 1.
                if (PropertyNumDbRecord > 0)
                {
                    System.ServiceModel.EndpointAddress ThisEndpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());
                    // apply the internet settings for this particular application
                    InternetSettings.ApplyInternetSettings();
                    AppBase.VeldariaSync.VeldariaSyncSoapClient ThisVeldariaSync =
                        new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisClsAppBase.GetBinding(GetVeldariaUrl()), ThisEndpointAddress);
                    AppBase.VeldariaSync.thisSetDocumentTypesRequest ThisThisSetDocumentTypesRequest =
                        new AppBase.VeldariaSync.thisSetDocumentTypesRequest();

                    // The property and third-party credentials are copied into the document-type
                    // request's own generated types, one field at a time.
                    ThisThisSetDocumentTypesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetDocumentTypesRequestPropertyAuthentication();
                    ThisThisSetDocumentTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    ThisThisSetDocumentTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    ThisThisSetDocumentTypesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetDocumentTypesRequestThirdPartyAuthentication();
                    ThisThisSetDocumentTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    ThisThisSetDocumentTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    ThisThisSetDocumentTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    if (PmsProviderSettings != null)
                    {
                        // Underlying carries the provider type as text only when it is positive;
                        // otherwise it stays unset.
                        if (PmsProviderSettings.PmsProviderType > 0)
                        {
                            ThisThisSetDocumentTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                        }
                    }
                    // The Specified flag must be true for the AllDocumentTypesSent value to be
                    // serialized into the SOAP message.
                    ThisThisSetDocumentTypesRequest.AllDocumentTypesSentSpecified = true;
                    ThisThisSetDocumentTypesRequest.AllDocumentTypesSent = true;
                    // There is one entry per active row, in the order the rows were loaded, and
                    // each name goes out as DocumentTypeCode.
                    ThisThisSetDocumentTypesRequest.DocumentType = new AppBase.VeldariaSync.thisSetDocumentTypesRequestDocumentType[PropertyNumDbRecord];

                    for (int i = 0; i < PropertyNumDbRecord; i++)
                    {
                        ThisThisSetDocumentTypesRequest.DocumentType[i] = new AppBase.VeldariaSync.thisSetDocumentTypesRequestDocumentType();
                        ThisThisSetDocumentTypesRequest.DocumentType[i].DocumentTypeCode = thisClsDbDocumentType.my_DocumentTypeName(i);
                        ThisThisSetDocumentTypesRequest.DocumentType[i].DocumentTypeDescription = thisClsDbDocumentType.my_DocumentTypeDescription(i);
                    }
                    // The timer is restarted so the final duration covers only the Veldaria call.
                    DateTimeFunctionStarted = System.DateTime.Now;
                    // A new parameter list replaces the opening one, so the Veldaria-stage entries
                    // carry one set of parameters rather than two.
                    thisClsParameters = new AppBase.clsParameters();
                    thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
                    PmsProviderType = PmsProviderSettings.PmsProviderType;
                    // The target switches to the Veldaria server. Together with the new
                    // MethodName, this is what the final response entries are tagged with.
                    TargetType = targetType_veldariaServer();
                    RequestResponseType = requestResponseType_request();
                    ErrorType = errorType_notyetStarted();
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
                    thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    MethodName = "SetDocumentTypes";
                    ActionDescription = "Set DocumentTypes on to Veldaria";
                    MillisecondsDuration = 0;
                    // This request entry for the Veldaria call is written with zero duration just
                    // before the call.
                    Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

                    // The service result is stored without inspection, and thisError here only
                    // reflects exceptions caught by this method.
                    thisClsSetDocumentTypesResponse.thisSetDocumentTypesResult = ThisVeldariaSync.SetDocumentTypes(ThisThisSetDocumentTypesRequest);

                }
            }
            catch (System.Net.WebException ExceptionDetail)
            {
                // Network errors are formatted by displayError, and the method carries on to log
                // the response rather than returning.
                thisClsSetDocumentTypesResponse.thisError.Success = 0;
                thisClsSetDocumentTypesResponse.thisError.ErrorMessage = displayError(ExceptionDetail);
            }
            catch (Exception exception)
            {
                // Other exceptions, including database errors from the active-row load, go through
                // GetGeneralUsefulErrorData.
                thisClsSetDocumentTypesResponse.thisError.Success = 0;
                thisClsSetDocumentTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
            }

            RequestResponseType = requestResponseType_response();
            // Success 0 from either catch gives the failure error type; otherwise the outcome is
            // logged as no error.
            if (thisClsSetDocumentTypesResponse.thisError.Success < 1)
            {
                ErrorType = errorType_failure();
            }
            else
            {
                ErrorType = errorType_noError();
            }
            DateTimeFunctionEnded = System.DateTime.Now;
            // TotalMilliseconds is fractional, so a 1.5 second call logs 1500. With no active
            // rows, the span runs from the method's start.
            MillisecondsDuration = DateTimeFunctionEnded.Subtract(DateTimeFunctionStarted).TotalMilliseconds;
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisError.RawRequest, MillisecondsDuration);
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisError.RawResponse, MillisecondsDuration);
            // The error message gets its own entry only on failure.
            if (ErrorType == errorType_failure())
            {
                Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetDocumentTypesResponse.thisError.ErrorMessage, MillisecondsDuration);
            }

            // When called from UpdateDocumentTypesOnServerFromPms, this object replaces that
            // method's response, so the caller's Success reflects this push only.
            return thisClsSetDocumentTypesResponse;
        }
        #endregion UpdateDocumentTypesOnServerFromDb

        #region UpdateMembershipTypesOnServerFromPms
        #region UpdateMembershipTypesOnServerFromPmsComment
        /// <summary>
        /// Updates the membership types on server from PMS.
        /// </summary>
        /// <param name="PropertyAuthentication">The property authentication.</param>
        /// <param name="ThirdPartyAuthentication">The third party authentication.</param>
        /// <param name="PmsProviderSettings">The PMS provider settings.</param>
        /// <param name="InternetSettings">The internet settings.</param>
        /// <param name="PropertyId">The property id.</param>
        /// <returns></returns>
        #endregion UpdateMembershipTypesOnServerFromPmsComment
        public clsSetMembershipTypesResponse UpdateMembershipTypesOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
            AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings,
            int PropertyId)
        {
            // Attempt to get the Membership Types, then send the updated information back to Veldaria.

            clsSetMembershipTypesResponse thisClsSetMembershipTypesResponse = new clsSetMembershipTypesResponse();
            // Success 1 here can fall only to 0, and only in the catch blocks around the PMS
            // query, which then return.
            thisClsSetMembershipTypesResponse.thisError = new AppBase.clsError();
            thisClsSetMembershipTypesResponse.thisError.ErrorMessage = "";
            thisClsSetMembershipTypesResponse.thisError.Success = 1;

            AppBase.VeldariaSync.ThirdPartyResponse thisSetThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();

            // This is used only for the membership type query below.
            OperaInterface.clsOperaInformation thisClsOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisClsAppBase = new AppBase.clsAppBase();

            // Every membership row added by the merge is recorded with UserId 0 and an empty
            // WorkstationId.
            int UserId = 0;
            string WorkstationId = "";

            // The logged PMS duration runs from here to the end mark taken after the query.
            DateTime DateTimeFunctionStarted = System.DateTime.Now;
            AppBase.clsParameters thisClsParameters = new AppBase.clsParameters();
            thisClsParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderType = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            // Membership types have their own instruction type, used for the PMS stage entries
            // written here.
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetMembershipTypes();
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisClsParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string MethodName = "SetMembershipTypesOnServerFromPms";
            string ActionDescription = "Attempt to Obtain Room Types from Pms";
            double MillisecondsDuration = 0;
            // This request entry is written before the PMS query, tagged with the PMS provider as
            // target and status not yet started.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, ActionDescription, MillisecondsDuration);

            DateTime DateTimeFunctionEnded;

            try
            {
                // The membership query result holds the PMS list and its own thisError, and both
                // are read after the try block.
                thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse = thisClsOperaInformation.QueryHotelInformationMembershipTypes(PmsProviderSettings);
            }
            catch (System.Net.WebException ExceptionDetail)
            {
                // On a network error the method returns before logging a response or touching the
                // local table, so the membership rows stay as they were.
                thisClsSetMembershipTypesResponse.thisError.Success = 0;
                thisClsSetMembershipTypesResponse.thisError.ErrorMessage = displayError(ExceptionDetail);
                return thisClsSetMembershipTypesResponse;
            }
            catch (Exception exception)
            {
                // Any other exception also returns early with Success 0, and neither the merge nor
                // the push to Veldaria runs.
                thisClsSetMembershipTypesResponse.thisError.Success = 0;
                thisClsSetMembershipTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exception);
                return thisClsSetMembershipTypesResponse;
            }

            RequestResponseType = requestResponseType_response();
            if (thisClsSetMembershipTypesResponse.thisError.Success < 1)
            {
                ErrorType = errorType_failure();
            }
            else
            {
                ErrorType = errorType_noError();
            }
            // This single end time is reused as the last-found and first-found value for every
            // membership row the merge writes.
            DateTimeFunctionEnded = System.DateTime.Now;
            MillisecondsDuration = DateTimeFunctionEnded.Subtract(DateTimeFunctionStarted).TotalMilliseconds;
            // These response entries read from the PMS result's thisError, which must be non-null
            // here. The guard below repeats that check for the merge.
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.thisError.RawRequest, MillisecondsDuration);
            Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.thisError.RawResponse, MillisecondsDuration);
            if (ErrorType == errorType_failure())
            {
                Log(PropertyId, PmsProviderType, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisClsParameters, MethodName, thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.thisError.ErrorMessage, MillisecondsDuration);
            }

            // The merge needs a PMS Success of exactly 1 and a non-null list. If either check
            // fails, the response goes back with the PMS result attached and outer Success still
            // 1, so the failure shows only in thisGetPmsMembershipTypesResponse.thisError.
            if ((thisClsSetMembershipTypesResponse != null)
                && (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse != null)
                && (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.thisError != null)
                && (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.thisError.Success == 1)
                && (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes != null))
            {
                AppBase.clsDbMembershipType ThisClsDatabaseMembershipType = new AppBase.clsDbMembershipType(thisDbType, localRecords.dbConnection);
                // Inactive rows are loaded too, so a membership type the PMS lists again is
                // matched and reactivated rather than duplicated.
                int PropertyNumDbRecord = ThisClsDatabaseMembershipType.GetByPropertyId(PropertyId);

                // These flags are index-aligned with the loaded rows, and each becomes true once a
                // PMS entry has matched that row.
                bool[] MembershipTypeFound = new bool[PropertyNumDbRecord];
                for (int i = 0; i < PropertyNumDbRecord; i++) { MembershipTypeFound[i] = false; };

                // This is the count of PMS entries. Zero is allowed, and then both the merge loop
                // and the deactivation pass are skipped.
                int PmsNumDbRecord = thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes.Count;
                for (int PmsNumDbRecordCount = 0; PmsNumDbRecordCount < PmsNumDbRecord; PmsNumDbRecordCount++)
                {
                    string MembershipTypeName = "";
                    // Null names and descriptions from the PMS become empty strings, so a PMS
                    // entry with no name matches a local row whose name reads back as an empty
                    // string.
                    if (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes[PmsNumDbRecordCount].MembershipTypeName != null)
                    {
                        MembershipTypeName = thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes[PmsNumDbRecordCount].MembershipTypeName;
                    }
                    string MembershipTypeDescription = "";
                    if (thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes[PmsNumDbRecordCount].MembershipTypeDescription != null)
                    {
                        MembershipTypeDescription = thisClsSetMembershipTypesResponse.thisGetPmsMembershipTypesResponse.PmsMembershipTypes[PmsNumDbRecordCount].MembershipTypeDescription;
                    }
                    bool ThisRecordFound = false;
                    // Names must match exactly, by ordinal comparison, and the first match wins.
                    // With duplicate local names, the later copies are never matched and are
                    // deactivated whenever the PMS list is non-empty.
                    for (int i = 0; (i < PropertyNumDbRecord) && (!ThisRecordFound); i++)
                    {
                        string DbMembershipTypeName = ThisClsDatabaseMembershipType.my_MembershipTypeName(i);
                        if (MembershipTypeName == DbMembershipTypeName)
                        {
                            ThisRecordFound = true;
                            MembershipTypeFound[i] = true;
                            int DbMembershipTypeId = ThisClsDatabaseMembershipType.my_DbMembershipTypeId(i);
                            string DbMembershipTypeDescription = ThisClsDatabaseMembershipType.my_MembershipTypeDescription(i);
                            int DbIsActive = ThisClsDatabaseMembershipType.my_IsActive(i);
                            string DbDateTimeFirstFound = ThisClsDatabaseMembershipType.my_DateTimeFirstFound(i);

                            // A fresh instance performs the update by id, while
                            // ThisClsDatabaseMembershipType keeps serving reads for the rest of
                            // the loop.
                            AppBase.clsDbMembershipType NewClsDatabaseMembershipType = new AppBase.clsDbMembershipType(thisDbType, localRecords.dbConnection);
                            NewClsDatabaseMembershipType.SetAttribute(DbMembershipTypeId, "DateTimeLastFound", localRecords.DBDateTime(DateTimeFunctionEnded));
                            // The description is written only when it differs. For example, stored
                            // "Gold" and PMS "Gold Tier" write "Gold Tier", while equal text
                            // writes nothing for that column.
                            if (MembershipTypeDescription != DbMembershipTypeDescription)
                            {
                                NewClsDatabaseMembershipType.AddAttributeToSet(DbMembershipTypeId, "MembershipTypeDescription", MembershipTypeDescription);
                            }
                            // This reactivates a row that an earlier deactivation pass had set
                            // inactive.
                            if (DbIsActive != (int)RecordActiveType.Active)
                            {
                                NewClsDatabaseMembershipType.AddAttributeToSet(DbMembershipTypeId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            }
                            // An empty stored first-found value is filled with this run's time; a
                            // non-empty one is kept.
                            if (DbDateTimeFirstFound == "")
                            {
                                NewClsDatabaseMembershipType.AddAttributeToSet(DbMembershipTypeId, "DateTimeFirstFound", localRecords.DBDateTime(DateTimeFunctionEnded));
                            }
                            // There is one Save per matched row, covering DateTimeLastFound and
                            // any further columns added above.
                            NewClsDatabaseMembershipType.Save();

                        }
                    }
                    // New membership types are added active under the property id passed in, with
                    // both found times set to this run.
                    if (!ThisRecordFound)
                    {
                        AppBase.clsDbMembershipType NewClsDatabaseMembershipType = new AppBase.clsDbMembershipType(thisDbType, localRecords.dbConnection);
                        NewClsDatabaseMembershipType.Add(PropertyId,
                            MembershipTypeName,
                            MembershipTypeDescription,
                            (int)RecordActiveType.Active,
                            localRecords.DBDateTime(DateTimeFunctionEnded),
                            localRecords.DBDateTime(DateTimeFunctionEnded),
                            UserId,
                            WorkstationId);
                        NewClsDatabaseMembershipType.Save();
                    }
                }
                // This pass is skipped when the PMS list is empty, so an empty answer never
                // deactivates the whole table.
                if (PmsNumDbRecord > 0)
                {
                    for (int i = 0; i < PropertyNumDbRecord; i++)
                    {
                        if (!MembershipTypeFound[i])
                        {
                            // Unmatched rows are set to InActive by id and saved one by one; none
                            // are deleted.
                            int DbMembershipTypeId = ThisClsDatabaseMembershipType.my_DbMembershipTypeId(i);
                            AppBase.clsDbMembershipType NewClsDatabaseMembershipType = new AppBase.clsDbMembershipType(thisDbType, localRecords.dbConnection);
                            NewClsDatabaseMembershipType.SetAttribute(DbMembershipTypeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                            NewClsDatabaseMembershipType.Save();
                        }
                    }
                }

                // The membership push replaces the whole response object, so the caller sees that
                // push's thisError and result rather than the PMS query result.
                thisClsSetMembershipTypesResponse = UpdateMembershipTypesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);

                return thisClsSetMembershipTypesResponse;
            }

            // This is reached only when the PMS query finished without an exception but the merge
            // guard failed.
            return thisClsSetMembershipTypesResponse;
        }
        #endregion UpdateMembershipTypesOnServerFromPms
    }
}

/*
 * Keeps per-property reference lists (address types, country codes, credit card types) in step
 * between the PMS, the local database and the Veldaria sync server. The ...FromPms methods query
 * the PMS through clsOperaInformation and reconcile the reply into the local table by name,
 * refreshing, reactivating, inserting or deactivating rows. They then hand off to the matching
 * ...FromDb method and return its result. The ...FromDb methods read the active local rows and
 * push them to the server in one SOAP call, flagged as the full set. Each method writes a request
 * log entry before the work and response entries after it, and reports failure through
 * thisError.Success = 0 rather than throwing.
 */
using System;

namespace DalroBex
{
	public partial class clsAccessVeldaria:AppBase.clsGeneralBase
	{
        /// <summary>
        /// Sends the property's active address types from the local database to the Veldaria
        /// server. The returned object has thisError.Success = 1 unless an exception was caught.
        /// When there are no active rows, no SOAP call is made, Success stays 1 and
        /// thisSetAddressTypesResult is left unset.
        /// </summary>
        public clsSetAddressTypesResponse UpdateAddressTypesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings, int PropertyId)
		{
            // The response starts out successful with an empty message, so only the catch blocks
            // below can mark it as failed.
            clsSetAddressTypesResponse thisSetAddressTypesResponse = new clsSetAddressTypesResponse();
            thisSetAddressTypesResponse.thisError = new AppBase.clsError();
            thisSetAddressTypesResponse.thisError.ErrorMessage = "";
            thisSetAddressTypesResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaInterface.clsOperaInformation thisOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisTransactBase = new AppBase.clsAppBase();
            // Start time for the duration in the closing log entries. It is reset just before the
            // SOAP call when one is made, so that the duration measures the server exchange.
            DateTime StartLogTimer = DateTime.Now;
            AppBase.clsParameters thisParameters = new AppBase.clsParameters();
            thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            // The provider type doubles as the PmsProviderId written with every log entry from
            // this method.
            int PmsProviderId = PmsProviderSettings.PmsProviderType;
            // These codes tag the opening entry as a not-yet-started request aimed at the PMS
            // provider. The closing entries reuse them unless the try block overwrites them for
            // the server call.
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetAddressTypes();
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            // Both password parameters are logged as a fixed mask, so the log shows which settings
            // were sent but never the real credentials.
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string SourceDescription = "UpdateAddressTypesOnServerFromDb";
            string Notes = "Attempt to Send Room Types to Veldaria";
            double TotalMilliseconds = 0;
            // Opening request entry, logged with a duration of zero.
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
            DateTime FinishLogTimer;
            try
			{
                // Reads go through this instance: GetByPropertyIdIsActive loads only this
                // property's Active rows and returns how many there are. Those rows are then read
                // by position through the my_ accessors.
                AppBase.clsDbAddressType thisDbAddressType = new AppBase.clsDbAddressType(thisDbType, localRecords.dbConnection);
                int DbAddressTypeCount = thisDbAddressType.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
                // With zero active rows the whole server exchange is skipped. An empty local list
                // is therefore never sent as a complete list.
                if (DbAddressTypeCount > 0)
                {
                    System.ServiceModel.EndpointAddress thisEndpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());
                    // Internet settings are applied before the client is built, so the SOAP call
                    // below runs with them. The binding and the endpoint both come from the same
                    // GetVeldariaUrl value.
                    InternetSettings.ApplyInternetSettings();
                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisTransactBase.GetBinding(GetVeldariaUrl()), thisEndpointAddress);
                    AppBase.VeldariaSync.thisSetAddressTypesRequest thisSetAddressTypesRequest = new AppBase.VeldariaSync.thisSetAddressTypesRequest();
                    // The caller's authentication is copied field by field because each generated
                    // request has its own authentication classes.
                    thisSetAddressTypesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetAddressTypesRequestPropertyAuthentication();
                    thisSetAddressTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisSetAddressTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    thisSetAddressTypesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetAddressTypesRequestThirdPartyAuthentication();
                    thisSetAddressTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisSetAddressTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisSetAddressTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is filled only for a positive provider type; otherwise it keeps
                    // its default.
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                        thisSetAddressTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                    // In XmlSerializer-generated proxies, the ...Specified flag decides whether
                    // the optional value is written at all. Without it, AllAddressTypesSent would
                    // be left out of the message. The pair marks the array as the full set rather
                    // than a partial one.
                    thisSetAddressTypesRequest.AllAddressTypesSentSpecified = true;
                    thisSetAddressTypesRequest.AllAddressTypesSent = true;
                    // One array slot per active row, in load order. For example, 3 active rows
                    // fill slots 0, 1 and 2 from rows 0, 1 and 2.
                    thisSetAddressTypesRequest.AddressType = new AppBase.VeldariaSync.thisSetAddressTypesRequestAddressType[DbAddressTypeCount];
                    for (int DbAddressTypeIndex = 0; DbAddressTypeIndex < DbAddressTypeCount; DbAddressTypeIndex++)
                    {
                        thisSetAddressTypesRequest.AddressType[DbAddressTypeIndex] = new AppBase.VeldariaSync.thisSetAddressTypesRequestAddressType();
                        // The stored name becomes the code sent to the server; the description is
                        // sent as stored.
                        thisSetAddressTypesRequest.AddressType[DbAddressTypeIndex].AddressTypeCode = thisDbAddressType.my_AddressTypeName(DbAddressTypeIndex);
                        thisSetAddressTypesRequest.AddressType[DbAddressTypeIndex].AddressTypeDescription = thisDbAddressType.my_AddressTypeDescription(DbAddressTypeIndex);
                    }
                    // From here the log context changes: the timer restarts, the parameter list is
                    // rebuilt and the target becomes the Veldaria server. The closing entries then
                    // describe the SOAP exchange instead of the database read.
                    StartLogTimer = DateTime.Now;
                    thisParameters = new AppBase.clsParameters();
                    thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
                    PmsProviderId = PmsProviderSettings.PmsProviderType;
                    TargetType = targetType_veldariaServer();
                    RequestResponseType = requestResponseType_request();
                    ErrorType = errorType_notyetStarted();
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    SourceDescription = "SetAddressTypes";
                    Notes = "Set AddressTypes on to Veldaria";
                    TotalMilliseconds = 0;
                    // Request entry for the server call, logged before the call so it is recorded
                    // even if the call throws.
                    Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
                    // One blocking SOAP call. A transport fault surfaces as an exception and is
                    // handled by the catches below.
                    thisSetAddressTypesResponse.thisSetAddressTypesResult = thisVeldariaSync.SetAddressTypes(thisSetAddressTypesRequest);
                }
			}
            catch (System.Net.WebException e)
            {
                // A WebException is formatted by displayError. This catch must come before catch
                // (Exception), because C# rejects a more specific catch after a general one.
                thisSetAddressTypesResponse.thisError.Success = 0;
                thisSetAddressTypesResponse.thisError.ErrorMessage = displayError(e);
            }
            catch (Exception e)
            {
                // Any other exception, including one from the database read above, becomes a
                // message on the response and does not propagate.
                thisSetAddressTypesResponse.thisError.Success = 0;
                thisSetAddressTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
            }
            // The closing entries are always written, on success and on caught failure alike. For
            // example, Success 0 gives errorType_failure and a third entry carrying the message.
            RequestResponseType = requestResponseType_response();
            if (thisSetAddressTypesResponse.thisError.Success < 1)
                ErrorType = errorType_failure();
            else
                ErrorType = errorType_noError();
            FinishLogTimer = System.DateTime.Now;
            // Duration in milliseconds. A start of 10:00:00.000 and a finish of 10:00:01.250 give
            // 1250. If no SOAP call was made, the timer was never reset and this covers the whole
            // method.
            TotalMilliseconds = FinishLogTimer.Subtract(StartLogTimer).TotalMilliseconds;
            // The raw request and raw response go out as two separate entries with the same
            // context, taken from this method's own thisError object.
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetAddressTypesResponse.thisError.RawRequest, TotalMilliseconds);
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetAddressTypesResponse.thisError.RawResponse, TotalMilliseconds);
            // The error message gets an entry of its own only on failure.
            if (ErrorType == errorType_failure())
                Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetAddressTypesResponse.thisError.ErrorMessage, TotalMilliseconds);
            return thisSetAddressTypesResponse;
        }

        /// <summary>
        /// Refreshes the local country-code table from the PMS, then pushes it to the Veldaria
        /// server. If the PMS query throws, it returns at once with Success 0 and writes no
        /// response entries. If the PMS reply is unsuccessful or has no list, it returns without
        /// touching the database. Otherwise it returns the result of
        /// UpdateCountryCodesOnServerFromDb, which does not carry the PMS query data.
        /// </summary>
        public clsSetCountryCodesResponse UpdateCountryCodesOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetCountryCodesResponse thisSetCountryCodesResponse = new clsSetCountryCodesResponse();
            thisSetCountryCodesResponse.thisError = new AppBase.clsError();
            thisSetCountryCodesResponse.thisError.ErrorMessage = "";
            thisSetCountryCodesResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaInterface.clsOperaInformation thisOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisTransactBase = new AppBase.clsAppBase();
            // These two values are passed unchanged to Add for every inserted row, so each new row
            // gets id 0 and an empty reference.
            int PmsCountryCodeId = 0;
            string PmsCountryCodeReference = "";
            DateTime StartLogTimer = DateTime.Now;
            AppBase.clsParameters thisParameters = new AppBase.clsParameters();
            thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderId = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetCountryCodes();
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string SourceDescription = "SetCountryCodesOnServerFromPms";
            string Notes = "Attempt to Obtain Room Types from Pms";
            double TotalMilliseconds = 0;
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
            DateTime FinishLogTimer;
            try
            {
                // The only call inside the try. Its own outcome is kept in
                // thisGetPmsCountryCodesResponse.thisError, apart from this method's thisError.
                thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse = thisOperaInformation.QueryHotelInformationCountryCodes(PmsProviderSettings);
            }
            catch (System.Net.WebException e)//no connection with Opera
            {
                // The early return skips the response log entries and the reconciliation, so the
                // local table is left untouched when the PMS cannot be reached.
                thisSetCountryCodesResponse.thisError.Success = 0;
                thisSetCountryCodesResponse.thisError.ErrorMessage = displayError(e);
                return thisSetCountryCodesResponse;
            }
            catch (Exception e)
            {
                // Any other exception from the query also returns straight away, with the message
                // attached.
                thisSetCountryCodesResponse.thisError.Success = 0;
                thisSetCountryCodesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                return thisSetCountryCodesResponse;
            }
            // Reaching this point means the query did not throw, so this method's own Success is
            // still 1. The PMS-level result is checked separately below before any database work.
            RequestResponseType = requestResponseType_response();
            if (thisSetCountryCodesResponse.thisError.Success < 1)
                ErrorType = errorType_failure();
            else
                ErrorType = errorType_noError();
            // FinishLogTimer is also the timestamp stamped on rows during reconciliation. Every
            // row touched in one run gets the same DateTimeLastFound, and the same first-found
            // value where one is set.
            FinishLogTimer = System.DateTime.Now;
            TotalMilliseconds = FinishLogTimer.Subtract(StartLogTimer).TotalMilliseconds;
            // These raw entries come from the PMS response's error object, so they record the PMS
            // exchange rather than anything sent to the server.
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.thisError.RawRequest, TotalMilliseconds);
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.thisError.RawResponse, TotalMilliseconds);
            if (ErrorType == errorType_failure())
                Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.thisError.ErrorMessage, TotalMilliseconds);
            // Reconciliation runs only when the PMS reported Success exactly 1 and returned a
            // list. Any other outcome returns the query response with no database changes and no
            // server push.
            if (thisSetCountryCodesResponse != null && thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse != null && thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.thisError != null && thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.thisError.Success == 1 && thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes != null)
            {
                AppBase.clsDbCountryCode thisDbCountryCode = new AppBase.clsDbCountryCode(thisDbType, localRecords.dbConnection);
                // Loads every row for the property whatever its IsActive value. An inactive row
                // can then be matched and reactivated instead of a duplicate being inserted.
                int DbCountryCodeCount = thisDbCountryCode.GetByPropertyId(PropertyId);
                // One flag per loaded row, set once any PMS entry matches it. Flags still false
                // after the loop mark rows that the PMS no longer lists.
                bool[] DbCountryCodeArray = new bool[DbCountryCodeCount];
                for (int DbCountryCodeIndex = 0; DbCountryCodeIndex < DbCountryCodeCount; DbCountryCodeIndex++)
                    DbCountryCodeArray[DbCountryCodeIndex] = false;
                // The outer loop walks the PMS list; the inner loop searches the loaded rows for
                // the same name.
                int PmsCountryCodeCount = thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes.Count;
                for (int PmsCountryCodeIndex = 0; PmsCountryCodeIndex < PmsCountryCodeCount; PmsCountryCodeIndex++)
                {
                    // Null names and descriptions become empty strings, so comparisons and inserts
                    // never see null. A null PMS name therefore matches a stored empty name.
                    string PmsCountryCodeName = "";
                    if (thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes[PmsCountryCodeIndex].CountryCodeName != null)
                        PmsCountryCodeName = thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes[PmsCountryCodeIndex].CountryCodeName;
                    string PmsCountryCodeDescription = "";
                    if (thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes[PmsCountryCodeIndex].CountryCodeDescription != null)
                        PmsCountryCodeDescription = thisSetCountryCodesResponse.thisGetPmsCountryCodesResponse.PmsCountryCodes[PmsCountryCodeIndex].CountryCodeDescription;
                    bool DbCountryCodeFound = false;
                    // Names are compared with case-sensitive string equality, and the search stops
                    // at the first match. If two stored rows share a name, only the first is ever
                    // flagged. Two PMS entries with the same name both update that one row.
                    for (int DbCountryCodeIndex = 0; DbCountryCodeIndex < DbCountryCodeCount && !DbCountryCodeFound; DbCountryCodeIndex++)
                    {
                        string DbCountryCodeName = thisDbCountryCode.my_CountryCodeName(DbCountryCodeIndex);
                        if (PmsCountryCodeName == DbCountryCodeName)
                        {
                            DbCountryCodeFound = true;
                            DbCountryCodeArray[DbCountryCodeIndex] = true;
                            int DbCountryCodeId = thisDbCountryCode.my_DbCountryCodeId(DbCountryCodeIndex);
                            string DbCountryCodeDescription = thisDbCountryCode.my_CountryCodeDescription(DbCountryCodeIndex);
                            int DbIsActive = thisDbCountryCode.my_IsActive(DbCountryCodeIndex);
                            string DbDateTimeFirstFound = thisDbCountryCode.my_DateTimeFirstFound(DbCountryCodeIndex);
                            // Updates go through a fresh instance, so the instance whose loaded
                            // rows are still being read by index is not the one used for writing.
                            AppBase.clsDbCountryCode thisDbCountryCode2 = new AppBase.clsDbCountryCode(thisDbType, localRecords.dbConnection);
                            // DateTimeLastFound is set on every match. The description, IsActive
                            // and DateTimeFirstFound are added only when they differ or are empty,
                            // and the row is then saved once.
                            thisDbCountryCode2.SetAttribute(DbCountryCodeId, "DateTimeLastFound", localRecords.DBDateTime(FinishLogTimer));
                            if (PmsCountryCodeDescription != DbCountryCodeDescription)
                                thisDbCountryCode2.AddAttributeToSet(DbCountryCodeId, "CountryCodeDescription", PmsCountryCodeDescription);
                            // A row that was deactivated in an earlier run is made Active again
                            // when the PMS lists it again.
                            if (DbIsActive != (int)RecordActiveType.Active)
                                thisDbCountryCode2.AddAttributeToSet(DbCountryCodeId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            // An empty DateTimeFirstFound is filled with this run's timestamp; an
                            // existing value is kept.
                            if (DbDateTimeFirstFound == "")
                                thisDbCountryCode2.AddAttributeToSet(DbCountryCodeId, "DateTimeFirstFound", localRecords.DBDateTime(FinishLogTimer));
                            thisDbCountryCode2.Save();
                        }
                    }
                    // Names not found among the stored rows are inserted as Active, with
                    // first-found and last-found both set to this run's timestamp.
                    if (!DbCountryCodeFound)
                    {
                        AppBase.clsDbCountryCode thisDbCountryCode2 = new AppBase.clsDbCountryCode(thisDbType, localRecords.dbConnection);
                        thisDbCountryCode2.Add(PropertyId, PmsCountryCodeName, PmsCountryCodeDescription, (int)RecordActiveType.Active, localRecords.DBDateTime(FinishLogTimer), localRecords.DBDateTime(FinishLogTimer), PmsCountryCodeId, PmsCountryCodeReference);
                        thisDbCountryCode2.Save();
                    }
                }
                // Deactivation runs only when the PMS returned at least one entry. An empty PMS
                // list therefore leaves every stored row as it was.
                if (PmsCountryCodeCount > 0)
                {
                    // Example: stored A (active), B (inactive) and C (active), and the PMS returns
                    // A, B and D. A gets a new last-found time, B is reactivated and D is
                    // inserted. C's flag stays false, so C is set InActive here. Rows are only
                    // marked inactive, never deleted.
                    for (int DbCountryCodeIndex = 0; DbCountryCodeIndex < DbCountryCodeCount; DbCountryCodeIndex++)
                    {
                        if (!DbCountryCodeArray[DbCountryCodeIndex])
                        {
                            int DbCountryCodeId = thisDbCountryCode.my_DbCountryCodeId(DbCountryCodeIndex);
                            AppBase.clsDbCountryCode thisDbCountryCode2 = new AppBase.clsDbCountryCode(thisDbType, localRecords.dbConnection);
                            thisDbCountryCode2.SetAttribute(DbCountryCodeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                            thisDbCountryCode2.Save();
                        }
                    }
                }
                // The push runs after every Save in the reconciliation, and it reads the active
                // rows again itself. Its response replaces the one holding the PMS query, so the
                // caller sees the server result.
                thisSetCountryCodesResponse = UpdateCountryCodesOnServerFromDb(PropertyAuthentication,  ThirdPartyAuthentication,  PmsProviderSettings,  InternetSettings,  PropertyId);
                return thisSetCountryCodesResponse;
            }
            else
                return thisSetCountryCodesResponse;
        }

        /// <summary>
        /// Pushes the property's active country-code rows to the Veldaria server, following the
        /// same steps as the address-type push but with the country-code request types. It returns
        /// Success 1 unless an exception was caught, and makes no SOAP call when there are no
        /// active rows.
        /// </summary>
        public clsSetCountryCodesResponse UpdateCountryCodesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetCountryCodesResponse thisSetCountryCodesResponse = new clsSetCountryCodesResponse();
            thisSetCountryCodesResponse.thisError = new AppBase.clsError();
            thisSetCountryCodesResponse.thisError.ErrorMessage = "";
            thisSetCountryCodesResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaInterface.clsOperaInformation thisOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisTransactBase = new AppBase.clsAppBase();
            DateTime StartLogTimer = DateTime.Now;
            AppBase.clsParameters thisParameters = new AppBase.clsParameters();
            thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderId = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetCountryCodes();
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string SourceDescription = "UpdateCountryCodesOnServerFromDb";
            string Notes = "Attempt to Send Room Types to Veldaria";
            double TotalMilliseconds = 0;
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
            DateTime FinishLogTimer;
            try
            {
                AppBase.clsDbCountryCode thisDbCountryCode = new AppBase.clsDbCountryCode(thisDbType, localRecords.dbConnection);
                // Only Active rows are loaded, so rows deactivated during reconciliation are not
                // sent.
                int DbCountryCodeCount = thisDbCountryCode.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
                // With no active country codes, the closing log entries keep the PMS-provider
                // target and the method's starting time.
                if (DbCountryCodeCount > 0)
                {
                    System.ServiceModel.EndpointAddress thisEndpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());
                    InternetSettings.ApplyInternetSettings();
                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisTransactBase.GetBinding(GetVeldariaUrl()), thisEndpointAddress);
                    AppBase.VeldariaSync.thisSetCountryCodesRequest thisSetCountryCodesRequest = new AppBase.VeldariaSync.thisSetCountryCodesRequest();
                    thisSetCountryCodesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetCountryCodesRequestPropertyAuthentication();
                    thisSetCountryCodesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisSetCountryCodesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    thisSetCountryCodesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetCountryCodesRequestThirdPartyAuthentication();
                    thisSetCountryCodesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisSetCountryCodesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisSetCountryCodesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                        thisSetCountryCodesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
                    // Sets the flag as present and true, so the array goes out as the full set of
                    // country codes for the property.
                    thisSetCountryCodesRequest.AllCountryCodesSentSpecified = true;
                    thisSetCountryCodesRequest.AllCountryCodesSent = true;
                    // Sized to the active row count, with one entry filled per row by position.
                    thisSetCountryCodesRequest.CountryCode = new AppBase.VeldariaSync.thisSetCountryCodesRequestCountryCode[DbCountryCodeCount];
                    for (int DbCountryCodeIndex = 0; DbCountryCodeIndex < DbCountryCodeCount; DbCountryCodeIndex++)
                    {
                        thisSetCountryCodesRequest.CountryCode[DbCountryCodeIndex] = new AppBase.VeldariaSync.thisSetCountryCodesRequestCountryCode();
                        // The stored name is sent as CountryCodeCode, alongside the stored
                        // description.
                        thisSetCountryCodesRequest.CountryCode[DbCountryCodeIndex].CountryCodeCode = thisDbCountryCode.my_CountryCodeName(DbCountryCodeIndex);
                        thisSetCountryCodesRequest.CountryCode[DbCountryCodeIndex].CountryCodeDescription = thisDbCountryCode.my_CountryCodeDescription(DbCountryCodeIndex);
                    }
                    // The timer restarts and the log context is rebuilt for the server target, so
                    // the duration covers the SOAP exchange only.
                    StartLogTimer = DateTime.Now;
                    thisParameters = new AppBase.clsParameters();
                    thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
                    PmsProviderId = PmsProviderSettings.PmsProviderType;
                    TargetType = targetType_veldariaServer();
                    RequestResponseType = requestResponseType_request();
                    ErrorType = errorType_notyetStarted();
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
                    thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    SourceDescription = "SetCountryCodes";
                    Notes = "Set CountryCodes on to Veldaria";
                    TotalMilliseconds = 0;
                    Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
                    // On success the server's result is stored. thisError keeps Success 1 and its
                    // empty message from the start of the method.
                    thisSetCountryCodesResponse.thisSetCountryCodesResult = thisVeldariaSync.SetCountryCodes(thisSetCountryCodesRequest);
                }
            }
            catch (System.Net.WebException e)
            {
                // A WebException from the call gives Success 0 with the displayError text; the
                // push is not retried.
                thisSetCountryCodesResponse.thisError.Success = 0;
                thisSetCountryCodesResponse.thisError.ErrorMessage = displayError(e);
            }
            catch (Exception e)
            {
                // Any other failure, including one from the database read, is reported through
                // GetGeneralUsefulErrorData.
                thisSetCountryCodesResponse.thisError.Success = 0;
                thisSetCountryCodesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
            }
            // The outcome decides the error type: Success 0 logs as failure and adds the message
            // entry, anything else logs as noError.
            RequestResponseType = requestResponseType_response();
            if (thisSetCountryCodesResponse.thisError.Success < 1)
                ErrorType = errorType_failure();
            else
                ErrorType = errorType_noError();
            FinishLogTimer = System.DateTime.Now;
            // The duration is measured from the last reset of the timer: the restart before the
            // SOAP call, or the method's start when nothing was sent.
            TotalMilliseconds = FinishLogTimer.Subtract(StartLogTimer).TotalMilliseconds;
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisError.RawRequest, TotalMilliseconds);
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisError.RawResponse, TotalMilliseconds);
            if (ErrorType == errorType_failure())
                Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCountryCodesResponse.thisError.ErrorMessage, TotalMilliseconds);
            return thisSetCountryCodesResponse;
        }

        /// <summary>
        /// Applies the same reconciliation as the country-code method to credit card types: query
        /// the PMS, refresh matches, insert new names and deactivate missing ones when the list is
        /// non-empty. It then returns the result of UpdateCreditCardTypesOnServerFromDb.
        /// </summary>
        public clsSetCreditCardTypesResponse UpdateCreditCardTypesOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, AppBase.clsPmsProviderSettings PmsProviderSettings, AppBase.clsInternetSettings InternetSettings, int PropertyId)
        {
            clsSetCreditCardTypesResponse thisSetCreditCardTypesResponse = new clsSetCreditCardTypesResponse();
            thisSetCreditCardTypesResponse.thisError = new AppBase.clsError();
            thisSetCreditCardTypesResponse.thisError.ErrorMessage = "";
            thisSetCreditCardTypesResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse thisThirdPartyResponse = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaInterface.clsOperaInformation thisOperaInformation = new OperaInterface.clsOperaInformation();
            AppBase.clsAppBase thisTransactBase = new AppBase.clsAppBase();
            // Passed to every Add below, so inserted credit card rows get id 0 and an empty
            // reference.
            int PmsCreditCardTypeId = 0;
            string PmsCreditCardTypeReference = "";
            DateTime StartLogTimer = DateTime.Now;
            AppBase.clsParameters thisParameters = new AppBase.clsParameters();
            thisParameters.Parameters = new System.Collections.Generic.List<AppBase.clsParameter>();
            int PmsProviderId = PmsProviderSettings.PmsProviderType;
            int TargetType = targetType_pmsProvider();
            int RequestResponseType = requestResponseType_request();
            int ErrorType = errorType_notyetStarted();
            int VeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetCreditCardTypes();
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new AppBase.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new AppBase.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string SourceDescription = "SetCreditCardTypesOnServerFromPms";
            string Notes = "Attempt to Obtain Room Types from Pms";
            double TotalMilliseconds = 0;
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, Notes, TotalMilliseconds);
            DateTime FinishLogTimer;
            try
            {
                // The PMS query; its own success flag and raw exchange are kept on
                // thisGetPmsCreditCardTypesResponse.thisError.
                thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse = thisOperaInformation.QueryHotelInformationCreditCardTypes(PmsProviderSettings);
            }
            catch (System.Net.WebException e)//no connection with Opera
            {
                thisSetCreditCardTypesResponse.thisError.Success = 0;
                thisSetCreditCardTypesResponse.thisError.ErrorMessage = displayError(e);
                // Returns without response log entries or database changes when the PMS cannot be
                // reached.
                return thisSetCreditCardTypesResponse;
            }
            catch (Exception e)
            {
                thisSetCreditCardTypesResponse.thisError.Success = 0;
                thisSetCreditCardTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                return thisSetCreditCardTypesResponse;
            }
            // Only reached when the query did not throw, so this entry is logged as noError
            // whatever the PMS reported.
            RequestResponseType = requestResponseType_response();
            if (thisSetCreditCardTypesResponse.thisError.Success < 1)
                ErrorType = errorType_failure();
            else
                ErrorType = errorType_noError();
            FinishLogTimer = System.DateTime.Now;
            TotalMilliseconds = FinishLogTimer.Subtract(StartLogTimer).TotalMilliseconds;
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.thisError.RawRequest, TotalMilliseconds);
            Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.thisError.RawResponse, TotalMilliseconds);
            if (ErrorType == errorType_failure())
                Log(PropertyId, PmsProviderId, TargetType, RequestResponseType, ErrorType, VeldariaSyncInstructionType, thisParameters, SourceDescription, thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.thisError.ErrorMessage, TotalMilliseconds);
            // Database work happens only when the PMS reply has Success exactly 1 and a non-null
            // list.
            if (thisSetCreditCardTypesResponse != null && thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse != null && thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.thisError != null && thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.thisError.Success == 1 && thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes != null)
            {
                AppBase.clsDbCreditCardType thisDbCreditCardType = new AppBase.clsDbCreditCardType(thisDbType, localRecords.dbConnection);
                // All rows for the property, active or not, are candidates for matching.
                int DbCreditCardTypeCount = thisDbCreditCardType.GetByPropertyId(PropertyId);
                // A parallel flag array: index i is true once row i matches a PMS entry.
                bool[] DbCreditCardTypeArray = new bool[DbCreditCardTypeCount];
                for (int DbCreditCardTypeIndex = 0; DbCreditCardTypeIndex < DbCreditCardTypeCount; DbCreditCardTypeIndex++)
                    DbCreditCardTypeArray[DbCreditCardTypeIndex] = false;
                int PmsCreditCardTypeCount = thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes.Count;
                for (int PmsCreditCardTypeIndex = 0; PmsCreditCardTypeIndex < PmsCreditCardTypeCount; PmsCreditCardTypeIndex++)
                {
                    string PmsCreditCardTypeName = "";
                    if (thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes[PmsCreditCardTypeIndex].CreditCardTypeName != null)
                        PmsCreditCardTypeName = thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes[PmsCreditCardTypeIndex].CreditCardTypeName;
                    string PmsCreditCardTypeDescription = "";
                    if (thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes[PmsCreditCardTypeIndex].CreditCardTypeDescription != null)
                        PmsCreditCardTypeDescription = thisSetCreditCardTypesResponse.thisGetPmsCreditCardTypesResponse.PmsCreditCardTypes[PmsCreditCardTypeIndex].CreditCardTypeDescription;
                    bool DbCreditCardTypeFound = false;
                    // A case-sensitive name match that stops at the first hit, so duplicate stored
                    // names beyond the first are never flagged.
                    for (int DbCreditCardTypeIndex = 0; DbCreditCardTypeIndex < DbCreditCardTypeCount && !DbCreditCardTypeFound; DbCreditCardTypeIndex++)
                    {
                        string DbCreditCardTypeName = thisDbCreditCardType.my_CreditCardTypeName(DbCreditCardTypeIndex);
                        if (PmsCreditCardTypeName == DbCreditCardTypeName)
                        {
                            DbCreditCardTypeFound = true;
                            DbCreditCardTypeArray[DbCreditCardTypeIndex] = true;
                            int DbCreditCardTypeId = thisDbCreditCardType.my_DbCreditCardTypeId(DbCreditCardTypeIndex);
                            string DbCreditCardTypeDescription = thisDbCreditCardType.my_CreditCardTypeDescription(DbCreditCardTypeIndex);
                            int DbIsActive = thisDbCreditCardType.my_IsActive(DbCreditCardTypeIndex);
                            string DbDateTimeFirstFound = thisDbCreditCardType.my_DateTimeFirstFound(DbCreditCardTypeIndex);
                            // A separate writer instance, so the loaded rows in the reading
                            // instance stay available for the rest of the loops.
                            AppBase.clsDbCreditCardType thisDbCreditCardType2 = new AppBase.clsDbCreditCardType(thisDbType, localRecords.dbConnection);
                            thisDbCreditCardType2.SetAttribute(DbCreditCardTypeId, "DateTimeLastFound", localRecords.DBDateTime(FinishLogTimer));
                            if (PmsCreditCardTypeDescription != DbCreditCardTypeDescription)
                                thisDbCreditCardType2.AddAttributeToSet(DbCreditCardTypeId, "CreditCardTypeDescription", PmsCreditCardTypeDescription);
                            // A previously deactivated card type becomes Active again once the PMS
                            // lists it.
                            if (DbIsActive != (int)RecordActiveType.Active)
                                thisDbCreditCardType2.AddAttributeToSet(DbCreditCardTypeId, "IsActive", ((int)RecordActiveType.Active).ToString());
                            if (DbDateTimeFirstFound == "")
                                thisDbCreditCardType2.AddAttributeToSet(DbCreditCardTypeId, "DateTimeFirstFound", localRecords.DBDateTime(FinishLogTimer));
                            thisDbCreditCardType2.Save();
                        }
                    }
                    // Unmatched PMS names become new Active rows stamped with this run's
                    // timestamp.
                    if (!DbCreditCardTypeFound)
                    {
                        AppBase.clsDbCreditCardType thisDbCreditCardType2 = new AppBase.clsDbCreditCardType(thisDbType, localRecords.dbConnection);
                        thisDbCreditCardType2.Add(PropertyId, PmsCreditCardTypeName, PmsCreditCardTypeDescription, (int)RecordActiveType.Active, localRecords.DBDateTime(FinishLogTimer), localRecords.DBDateTime(FinishLogTimer), PmsCreditCardTypeId, PmsCreditCardTypeReference);
                        thisDbCreditCardType2.Save();
                    }
                }
                // Skipped for an empty PMS list, so that reply cannot deactivate every stored card
                // type.
                if (PmsCreditCardTypeCount > 0)
                {
                    for (int DbCreditCardTypeIndex = 0; DbCreditCardTypeIndex < DbCreditCardTypeCount; DbCreditCardTypeIndex++)
                    {
                        if (!DbCreditCardTypeArray[DbCreditCardTypeIndex])
                        {
                            int DbCreditCardTypeId = thisDbCreditCardType.my_DbCreditCardTypeId(DbCreditCardTypeIndex);
                            AppBase.clsDbCreditCardType thisDbCreditCardType2 = new AppBase.clsDbCreditCardType(thisDbType, localRecords.dbConnection);
                            // Rows the PMS no longer lists are marked InActive, not removed, so
                            // they can be reactivated later.
                            thisDbCreditCardType2.SetAttribute(DbCreditCardTypeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                            thisDbCreditCardType2.Save();
                        }
                    }
                }
                // Hands off to the database-to-server push after all saves. Its response replaces
                // the one carrying the PMS data.
                thisSetCreditCardTypesResponse = UpdateCreditCardTypesOnServerFromDb(PropertyAuthentication,  ThirdPartyAuthentication,  PmsProviderSettings,  InternetSettings,  PropertyId);
                return thisSetCreditCardTypesResponse;
            }
            else
                return thisSetCreditCardTypesResponse;
        }
    }
}

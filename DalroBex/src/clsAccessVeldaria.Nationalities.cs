/*
 * Sends membership types, nationalities and single bookings from the local side to a remote SOAP
 * sync service through VeldariaSyncSoapClient. The two FromDb methods read the rows marked active
 * for a property and send them as a complete list, one array entry per row.
 * UpdateNationalitiesOnServerFromPms first fetches nationalities from the Pms provider and
 * reconciles the local table: matches are updated, new names are inserted and unmatched rows are
 * deactivated. It then hands off to UpdateNationalitiesOnServerFromDb. Bookings are moved from the
 * PmsAbstract model to the service's proxy type by rewriting serialised XML before they are sent.
 * The Update and Set methods report through thisError, where Success is 1 or 0, and the Update
 * methods write Log entries before and after their calls, with elapsed milliseconds.
 */
using AppBase;
using AppBase.VeldariaSync;
using OperaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Net;
using System.ServiceModel;
using PmsAbstract;
using VeldariaSync = AppBase.VeldariaSync;

namespace DalroBex
{
	public partial class clsAccessVeldaria : clsGeneralBase
	{
		/// <summary>
		/// Loads the property's active membership types and, if there are any, sends them all in
		/// one SetMembershipTypes request. The service result is stored in
		/// thisSetMembershipTypesResult. Credentials are copied field by field from the generic
		/// request types into this request's own nested types, because each request has its own
		/// generated authentication classes. Exceptions raised inside the try become Success 0 plus
		/// a formatted message instead of propagating.
		/// </summary>
		public clsSetMembershipTypesResponse UpdateMembershipTypesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
		{
			clsSetMembershipTypesResponse thisSetMembershipTypesResponse = new clsSetMembershipTypesResponse();

			// Success starts at 1, so any run that does not reach a catch block reports success.
			// This includes a run with zero active rows, which sends nothing.
			thisSetMembershipTypesResponse.thisError = new clsError();
			thisSetMembershipTypesResponse.thisError.ErrorMessage = "";
			thisSetMembershipTypesResponse.thisError.Success = 1;

			ThirdPartyResponse thisVeldariaThirdPartyResponse = new ThirdPartyResponse();
			clsOperaInformation thisOperaInformation = new clsOperaInformation();
			clsAppBase thisAppBase = new clsAppBase();
			// This start time is reset just before the service call. The final duration therefore
			// covers only the server call when one is made, and the whole method when no call is
			// made.
			DateTime LogStartDateTime = DateTime.Now;
			clsParameters thisLogParameters = new clsParameters();

			thisLogParameters.Parameters = new List<clsParameter>();
			var PmsProviderType = PmsProviderSettings.PmsProviderType;
			// The first log entry is tagged as a request to the Pms provider with a
			// not-yet-started error type. These tags are replaced below once the server call is
			// about to happen.
			var API_targetType = targetType_pmsProvider();
			var API_requestResponseType = requestResponseType_request();
			var API_errorType = errorType_notyetStarted();
			var API_veldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetMembershipTypes();
			thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
			thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
			// Both password entries carry a fixed mask instead of the settings' password values,
			// so the logged parameter list holds no password.
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
			thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
			var parent_title = "UpdateMembershipTypesOnServerFromDb";
			var title = "Attempt to Send Room Types to Veldaria";
			double duration = 0.0;
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, title, duration);

			try
			{
				clsDbMembershipType thisDbMembershipType = new clsDbMembershipType(thisDbType, localRecords.dbConnection);
				// The call returns the number of rows it loaded. The my_ accessors below read
				// those rows by zero-based index, so indices run from 0 to membershipTypeRowCount
				// minus 1.
				var membershipTypeRowCount = thisDbMembershipType.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
				// With no active rows, no client is built and no request is sent.
				// thisSetMembershipTypesResult is left unset and Success stays 1.
				if (membershipTypeRowCount > 0)
				{
					EndpointAddress thisVeldariaSyncEndpoint = new EndpointAddress(GetVeldariaUrl());
					InternetSettings.ApplyInternetSettings();
					// The binding comes from GetBinding for the same URL used as the endpoint
					// address, so both are built from GetVeldariaUrl.
					AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisVeldariaSyncEndpoint);
					AppBase.VeldariaSync.thisSetMembershipTypesRequest thisSetMembershipTypesRequest = new thisSetMembershipTypesRequest();
					thisSetMembershipTypesRequest.PropertyAuthentication = new thisSetMembershipTypesRequestPropertyAuthentication();
					thisSetMembershipTypesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
					thisSetMembershipTypesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
					thisSetMembershipTypesRequest.ThirdPartyAuthentication = new thisSetMembershipTypesRequestThirdPartyAuthentication();
					thisSetMembershipTypesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
					thisSetMembershipTypesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
					thisSetMembershipTypesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
					// Underlying is filled only for a positive provider type, as that number's
					// ToString text; otherwise it is left unset.
					if ((PmsProviderSettings != null) && (PmsProviderSettings.PmsProviderType > 0)) thisSetMembershipTypesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
					// Under the XmlSerializer convention, the Specified flag must be true or the
					// AllMembershipTypesSent boolean is left out of the request.
					thisSetMembershipTypesRequest.AllMembershipTypesSentSpecified = true;
					thisSetMembershipTypesRequest.AllMembershipTypesSent = true;
					// The array is sized exactly to the loaded row count, so every slot is filled
					// by the loop. For example, 3 rows give indices 0, 1 and 2.
					thisSetMembershipTypesRequest.MembershipType = new AppBase.VeldariaSync.thisSetMembershipTypesRequestMembershipType[membershipTypeRowCount];
					for (int y = 0; y < membershipTypeRowCount; y++)
					{
						thisSetMembershipTypesRequest.MembershipType[y] = new thisSetMembershipTypesRequestMembershipType();
						// The stored membership type name is sent as the code, paired with the
						// stored description.
						thisSetMembershipTypesRequest.MembershipType[y].MembershipTypeCode = thisDbMembershipType.my_MembershipTypeName(y);
						thisSetMembershipTypesRequest.MembershipType[y].MembershipTypeDescription = thisDbMembershipType.my_MembershipTypeDescription(y);
					}

					// The log context is switched to the server phase: a fresh parameter list, the
					// server target type and new titles. These values stay in place for the
					// closing log entries after the try, so those entries describe the server
					// call. With zero rows, the closing entries keep the first-phase values.
					LogStartDateTime = DateTime.Now;
					thisLogParameters = new clsParameters();
					thisLogParameters.Parameters = new List<clsParameter>();
					PmsProviderType = PmsProviderSettings.PmsProviderType;
					API_targetType = targetType_veldariaServer();
					API_requestResponseType = requestResponseType_request();
					API_errorType = errorType_notyetStarted();
					thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
					thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
					thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
					thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
					thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
					thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
					thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
					thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
					parent_title = "SetMembershipTypes";
					title = "Set MembershipTypes on to Veldaria";
					duration = 0.0;
					Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, title, duration);

					// This is the only network call in the method. An exception here skips the
					// assignment and falls to the catch blocks.
					thisSetMembershipTypesResponse.thisSetMembershipTypesResult = thisVeldariaSync.SetMembershipTypes(thisSetMembershipTypesRequest);
				}
			}
			catch (System.Net.WebException webEx)
			{
				// WebException is caught before Exception, as C# requires the more specific
				// handler first. Its message is built by displayError, while other exceptions go
				// through GetGeneralUsefulErrorData.
				thisSetMembershipTypesResponse.thisError.Success = 0;
				thisSetMembershipTypesResponse.thisError.ErrorMessage = displayError(webEx);
			}
			catch (Exception generalEx)
			{
				thisSetMembershipTypesResponse.thisError.Success = 0;
				thisSetMembershipTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(generalEx);
			}
			// The closing entries are tagged as a response, with failure when Success is below 1
			// and no error otherwise.
			API_requestResponseType = requestResponseType_response();
			if (thisSetMembershipTypesResponse.thisError.Success < 1)
				API_errorType = errorType_failure();
			else
				API_errorType = errorType_noError();

			var LogStartDateTimeEnd = DateTime.Now;
			// Duration is in milliseconds from the last start mark. A call that ends 1.25 seconds
			// after LogStartDateTime logs 1250.0.
			duration = LogStartDateTimeEnd.Subtract(LogStartDateTime).TotalMilliseconds;
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetMembershipTypesResponse.thisError.RawRequest, duration);
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetMembershipTypesResponse.thisError.RawResponse, duration);
			// The error message is logged as a third entry only on failure.
			if (API_errorType == errorType_failure())
				Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetMembershipTypesResponse.thisError.ErrorMessage, duration);

			return thisSetMembershipTypesResponse;
		}


		/// <summary>
		/// Fetches nationalities from the Pms provider, reconciles the local nationality table for
		/// PropertyId, and then returns whatever UpdateNationalitiesOnServerFromDb returns. It
		/// returns early, with no reconciliation or server call, when the fetch throws. It also
		/// returns early when the fetched response is missing, unsuccessful or has a null list. In
		/// those cases the caller finds the fetch outcome in thisGetPmsNationalitiesResponse.
		/// </summary>
		public clsSetNationalitiesResponse UpdateNationalitiesOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
		{
			clsSetNationalitiesResponse thisSetNationalitiesResponse = new clsSetNationalitiesResponse();

			thisSetNationalitiesResponse.thisError = new clsError();
			thisSetNationalitiesResponse.thisError.ErrorMessage = "";
			thisSetNationalitiesResponse.thisError.Success = 1;

			ThirdPartyResponse thisVeldariaThirdPartyResponse = new ThirdPartyResponse();
			clsOperaInformation thisOperaInformation = new clsOperaInformation();
			clsAppBase thisAppBase = new clsAppBase();
			// These two values are passed unchanged to every new nationality row inserted below,
			// so new rows get an empty definition and policy id 0.
			var CancellationDefinition = "";
			int CancellationPolicyId = 0;
			DateTime LogStartDateTime = DateTime.Now;
			clsParameters thisLogParameters = new clsParameters();

			thisLogParameters.Parameters = new List<clsParameter>();
			var PmsProviderType = PmsProviderSettings.PmsProviderType;
			var API_targetType = targetType_pmsProvider();
			var API_requestResponseType = requestResponseType_request();
			var API_errorType = errorType_notyetStarted();
			var API_veldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetNationalities();
			thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
			thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
			thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
			var parent_title = "SetNationalitiesOnServerFromPms";
			var title = "Attempt to Obtain Room Types from Pms";
			double duration = 0.0;
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, title, duration);

			try
			{
				// An exception here returns straight away, which skips the closing log entries and
				// the database work.
				thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse = thisOperaInformation.QueryHotelInformationNationalities(PmsProviderSettings);
			}
			catch (System.Net.WebException webEx)
			{
				thisSetNationalitiesResponse.thisError.Success = 0;
				thisSetNationalitiesResponse.thisError.ErrorMessage = displayError(webEx);
				return thisSetNationalitiesResponse;
			}
			catch (Exception generalEx)
			{
				thisSetNationalitiesResponse.thisError.Success = 0;
				thisSetNationalitiesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(generalEx);
				return thisSetNationalitiesResponse;
			}

			API_requestResponseType = requestResponseType_response();
			if (thisSetNationalitiesResponse.thisError.Success < 1)
				API_errorType = errorType_failure();
			else
				API_errorType = errorType_noError();

			var LogStartDateTimeEnd = DateTime.Now;
			duration = LogStartDateTimeEnd.Subtract(LogStartDateTime).TotalMilliseconds;
			// The raw request, raw response and error message logged here come from the nested
			// fetch response, not from this method's own thisError.
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.thisError.RawRequest, duration);
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.thisError.RawResponse, duration);
			if (API_errorType == errorType_failure())
				Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.thisError.ErrorMessage, duration);

			// Every link in the chain is checked before the reconciliation reads PmsNationalities.
			// The fetch must report Success exactly 1.
			if ((thisSetNationalitiesResponse != null) && (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse != null) && (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.thisError != null) && (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.thisError.Success == 1) && (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities != null))
			{
				//Update our database with the Nationality Codes
				clsDbNationality thisDbNationality = new clsDbNationality(thisDbType, localRecords.dbConnection);
				// All rows for the property are loaded, inactive ones included. This lets a name
				// that returns from the Pms side reactivate its old row instead of inserting a
				// duplicate.
				int DbCnt = thisDbNationality.GetByPropertyId(PropertyId);
				// IsUpdated[i] records whether local row i matched any fetched name. Rows left
				// false are deactivated after the loop.
				Boolean[] IsUpdated = new Boolean[DbCnt];
				for (int z = 0; z < DbCnt; z++) IsUpdated[z] = false;

				int PmsCnt = thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities.Count;
				for (int x = 0; x < PmsCnt; x++)
				{
					string NationalityName = "";
					// Null name or description values become empty strings, so the comparison and
					// the stored values are never null.
					if (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities[x].NationalityName != null) NationalityName = thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities[x].NationalityName;
					string NationalityDescription = "";
					if (thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities[x].NationalityDescription != null) NationalityDescription = thisSetNationalitiesResponse.thisGetPmsNationalitiesResponse.PmsNationalities[x].NationalityDescription;
					var found = false;
					// The scan stops at the first row with the same name, using case-sensitive
					// ordinal string equality. If two local rows share a name, only the first is
					// matched. The other stays false and is deactivated.
					for (int y = 0; y < DbCnt && (found == false); y++)
					{
						var DbName = thisDbNationality.my_NationalityName(y);
						if (NationalityName == DbName)
						{
							found = true;
							IsUpdated[y] = true;
							var DbId = thisDbNationality.my_DbNationalityId(y);
							var DbDescription = thisDbNationality.my_NationalityDescription(y);
							var IsActive = thisDbNationality.my_IsActive(y);
							var DbFirstFound = thisDbNationality.my_DateTimeFirstFound(y);
							// A separate clsDbNationality instance carries the writes, while
							// thisDbNationality keeps serving the indexed reads of the loaded
							// rows.
							clsDbNationality thisDbNationality2 = new clsDbNationality(thisDbType, localRecords.dbConnection);
							// The last-found time is written on every match. The description,
							// active flag and first-found time are added only when they differ,
							// and all of them are written by the single Save.
							thisDbNationality2.SetAttribute(DbId, "DateTimeLastFound", localRecords.DBDateTime(LogStartDateTimeEnd));
							if (NationalityDescription != DbDescription) thisDbNationality2.AddAttributeToSet(DbId, "NationalityDescription", NationalityDescription);
							if (IsActive != (int)RecordActiveType.Active) thisDbNationality2.AddAttributeToSet(DbId, "IsActive", ((int)RecordActiveType.Active).ToString());
							// An empty first-found value means none was recorded, so this run's
							// time is filled in.
							if (DbFirstFound == "") thisDbNationality2.AddAttributeToSet(DbId, "DateTimeFirstFound", localRecords.DBDateTime(LogStartDateTimeEnd));
							thisDbNationality2.Save();
						}
					}
					if (found == false)
					{
						clsDbNationality thisDbNationality2 = new clsDbNationality(thisDbType, localRecords.dbConnection);
						// A name with no local match is inserted as active, with first-found and
						// last-found both set to the same timestamp. Every row in this run is
						// stamped with LogStartDateTimeEnd, the time taken after the fetch.
						thisDbNationality2.Add(PropertyId, NationalityName, NationalityDescription, (int)RecordActiveType.Active, localRecords.DBDateTime(LogStartDateTimeEnd), localRecords.DBDateTime(LogStartDateTimeEnd), CancellationPolicyId, CancellationDefinition);
						thisDbNationality2.Save();
					}
				}
				// Deactivation runs only when the Pms side returned at least one nationality, so
				// an empty list leaves every local row as it was. For example, local A, B and C
				// against fetched A and D gives A updated, D inserted, and B and C set inactive. D
				// is not in IsUpdated, because that array was sized before the insert.
				if (PmsCnt > 0)
				{
					for (int z = 0; z < DbCnt; z++)
					{
						if (IsUpdated[z] == false)
						{
							var DbId = thisDbNationality.my_DbNationalityId(z);
							clsDbNationality thisDbNationality2 = new clsDbNationality(thisDbType, localRecords.dbConnection);
							thisDbNationality2.SetAttribute(DbId, "IsActive", ((int)RecordActiveType.InActive).ToString());
							thisDbNationality2.Save();
						}
					}
				}
				// The server push reads back only rows that are active after the reconciliation.
				// Its response object is returned in place of the one built here.
				thisSetNationalitiesResponse = UpdateNationalitiesOnServerFromDb(PropertyAuthentication, ThirdPartyAuthentication, PmsProviderSettings, InternetSettings, PropertyId);
				return thisSetNationalitiesResponse;
			}
			return thisSetNationalitiesResponse;
		}


		/// <summary>
		/// Sends every active nationality row for the property in one SetNationalities request, in
		/// the same way as UpdateMembershipTypesOnServerFromDb sends membership types. The name is
		/// the code, the full-list flag is set, and the request is skipped when there are no rows.
		/// The result goes into thisSetNationalitiesResult, and failures are reported through
		/// thisError.
		/// </summary>
		public clsSetNationalitiesResponse UpdateNationalitiesOnServerFromDb(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsPmsProviderSettings PmsProviderSettings, clsInternetSettings InternetSettings, int PropertyId)
		{
			clsSetNationalitiesResponse thisSetNationalitiesResponse = new clsSetNationalitiesResponse();

			thisSetNationalitiesResponse.thisError = new clsError();
			thisSetNationalitiesResponse.thisError.ErrorMessage = "";
			thisSetNationalitiesResponse.thisError.Success = 1;

			ThirdPartyResponse thisVeldariaThirdPartyResponse = new ThirdPartyResponse();
			clsOperaInformation thisOperaInformation = new clsOperaInformation();
			clsAppBase thisAppBase = new clsAppBase();
			DateTime LogStartDateTime = DateTime.Now;
			clsParameters thisLogParameters = new clsParameters();

			thisLogParameters.Parameters = new List<clsParameter>();
			var PmsProviderType = PmsProviderSettings.PmsProviderType;
			var API_targetType = targetType_pmsProvider();
			var API_requestResponseType = requestResponseType_request();
			var API_errorType = errorType_notyetStarted();
			var API_veldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetNationalities();
			thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
			thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
			thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
			thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
			thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
			var parent_title = "UpdateNationalitiesOnServerFromDb";
			var title = "Attempt to Send Room Types to Veldaria";
			double duration = 0.0;
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, title, duration);

			try
			{
				clsDbNationality thisDbNationality = new clsDbNationality(thisDbType, localRecords.dbConnection);
				// Only active rows are counted and loaded, so rows that the Pms reconciliation
				// just deactivated are left out of the request.
				var NationalityRowCount = thisDbNationality.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
				// Zero active rows means no request, Success 1, and an unset
				// thisSetNationalitiesResult.
				if (NationalityRowCount > 0)
				{
					EndpointAddress thisVeldariaSyncEndpoint = new EndpointAddress(GetVeldariaUrl());
					InternetSettings.ApplyInternetSettings();
					AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisVeldariaSyncEndpoint);
					AppBase.VeldariaSync.thisSetNationalitiesRequest thisSetNationalitiesRequest = new thisSetNationalitiesRequest();
					thisSetNationalitiesRequest.PropertyAuthentication = new thisSetNationalitiesRequestPropertyAuthentication();
					thisSetNationalitiesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
					thisSetNationalitiesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
					thisSetNationalitiesRequest.ThirdPartyAuthentication = new thisSetNationalitiesRequestThirdPartyAuthentication();
					thisSetNationalitiesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
					thisSetNationalitiesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
					thisSetNationalitiesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
					if ((PmsProviderSettings != null) && (PmsProviderSettings.PmsProviderType > 0)) thisSetNationalitiesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();
					// Without the Specified flag set to true, the XmlSerializer omits
					// AllNationalitiesSent from the request.
					thisSetNationalitiesRequest.AllNationalitiesSentSpecified = true;
					thisSetNationalitiesRequest.AllNationalitiesSent = true;
					thisSetNationalitiesRequest.Nationality = new AppBase.VeldariaSync.thisSetNationalitiesRequestNationality[NationalityRowCount];
					for (int y = 0; y < NationalityRowCount; y++)
					{
						thisSetNationalitiesRequest.Nationality[y] = new thisSetNationalitiesRequestNationality();
						// Each loaded row fills one array slot, in load order, with its name sent
						// as NationalityCode.
						thisSetNationalitiesRequest.Nationality[y].NationalityCode = thisDbNationality.my_NationalityName(y);
						thisSetNationalitiesRequest.Nationality[y].NationalityDescription = thisDbNationality.my_NationalityDescription(y);
					}

					// From here on, the log context describes the server call, and the closing
					// entries below reuse it.
					LogStartDateTime = DateTime.Now;
					thisLogParameters = new clsParameters();
					thisLogParameters.Parameters = new List<clsParameter>();
					PmsProviderType = PmsProviderSettings.PmsProviderType;
					API_targetType = targetType_veldariaServer();
					API_requestResponseType = requestResponseType_request();
					API_errorType = errorType_notyetStarted();
					thisLogParameters.Parameters.Add(new clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
					thisLogParameters.Parameters.Add(new clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
					thisLogParameters.Parameters.Add(new clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
					thisLogParameters.Parameters.Add(new clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
					thisLogParameters.Parameters.Add(new clsParameter("PmsOgPassword", "********"));
					thisLogParameters.Parameters.Add(new clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
					thisLogParameters.Parameters.Add(new clsParameter("PmsPassword", "********"));
					thisLogParameters.Parameters.Add(new clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
					parent_title = "SetNationalities";
					title = "Set Nationalities on to Veldaria";
					duration = 0.0;
					Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, title, duration);

					// An exception thrown by this call leaves thisSetNationalitiesResult unset and
					// is turned into Success 0 by the catch blocks.
					thisSetNationalitiesResponse.thisSetNationalitiesResult = thisVeldariaSync.SetNationalities(thisSetNationalitiesRequest);
				}
			}
			catch (System.Net.WebException webEx)
			{
				thisSetNationalitiesResponse.thisError.Success = 0;
				thisSetNationalitiesResponse.thisError.ErrorMessage = displayError(webEx);
			}
			catch (Exception generalEx)
			{
				thisSetNationalitiesResponse.thisError.Success = 0;
				thisSetNationalitiesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(generalEx);
			}
			// The closing entries are marked as failure when a catch block set Success to 0.
			API_requestResponseType = requestResponseType_response();
			if (thisSetNationalitiesResponse.thisError.Success < 1)
				API_errorType = errorType_failure();
			else
				API_errorType = errorType_noError();

			var LogStartDateTimeEnd = DateTime.Now;
			duration = LogStartDateTimeEnd.Subtract(LogStartDateTime).TotalMilliseconds;
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisError.RawRequest, duration);
			Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisError.RawResponse, duration);
			if (API_errorType == errorType_failure())
				Log(PropertyId, PmsProviderType, API_targetType, API_requestResponseType, API_errorType, API_veldariaSyncInstructionType, thisLogParameters, parent_title, thisSetNationalitiesResponse.thisError.ErrorMessage, duration);

			return thisSetNationalitiesResponse;
		}


		/// <summary>
		/// Converts a booking from the PmsAbstract model into the service's proxy type. It does
		/// this by serialising the booking, rewriting the namespace of the first-level elements
		/// line by line, and deserialising the result. The method relies on the serialiser writing
		/// one element per line with two-space indentation.
		/// </summary>
		public AppBase.VeldariaSync.clsPmsBooking GetVeldariaSyncclsPmsBookingFromPmsAbstractclsPmsBooking(PmsAbstract.clsPmsBooking thisPmsBooking)
		{
			// The booking is serialised with the PmsAbstract type. The text is then edited below
			// and deserialised with the proxy type.
			string xml = PmsAbstractclsPmsBookingXml(thisPmsBooking);

			// Any text before the XML declaration is dropped. If there is no declaration, IndexOf
			// gives -1, and a declaration at position 0 needs no change, so the string is left as
			// is in both cases.
			int xmlstart = xml.IndexOf("<?xml");
			if (xmlstart > 0) xml = xml.Substring(xmlstart);
			// Line ends are made CRLF, as the serialiser writes LF where that is the platform's.
			xml = xml.Replace("\r\n", "\n").Replace("\n", "\r\n");
			// A final CRLF is added when missing, so the last line ends with the same delimiter as
			// the others before the text is split into lines.
			if (xml.EndsWith("\r\n") == false) xml = xml + "\r\n";

			ArrayList inArrayList = DelimitedListToArrayList(xml, "\r\n");
			int Cnt = inArrayList.Count;
			for (int i = 0; i < Cnt; i++)
			{
				string theLine = (string)inArrayList[i];
				// Only opening tags indented by exactly two spaces match. These are the direct
				// children of the root. The root line has no indent, and deeper lines start with
				// four spaces, so neither matches. Closing tags are excluded explicitly.
				if ((theLine.StartsWith("  <")) && (theLine.StartsWith("  </") == false))
				{
					int gtpos = theLine.IndexOf(">");
					int slshgtpos = theLine.IndexOf("/>");
					int ltslshpos = theLine.IndexOf("</");
					// A line with no '>' gives -1 and is left unchanged.
					if (gtpos > 0)
					{
						// A self-closing tag has "/>" as its first '>', so the attribute goes
						// before the slash. For example, a line "  <Note />" becomes "  <Note
						// xmlns=... />". For "  <Name>Ann</Name>" there is no "/>", so the next
						// branch inserts before the first '>'.
						if (slshgtpos == gtpos - 1)
						{
							theLine = theLine.Substring(0, slshgtpos) + " xmlns=\"https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx\"" + theLine.Substring(slshgtpos);
						}
						else
						{
							theLine = theLine.Substring(0, gtpos) + " xmlns=\"https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx\"" + theLine.Substring(gtpos);
						}

						// Only rewritten lines are written back. All other lines keep their
						// original text.
						inArrayList[i] = theLine;
					}
				}

			}
			// The lines are rejoined with CRLF and the result is deserialised as the proxy booking
			// type. This step fails if the edited XML does not match that type.
			xml = ArrayListToDelimitedList(inArrayList, "\r\n");
			AppBase.VeldariaSync.clsPmsBooking thisVeldariaSyncclsPmsBooking = VeldariaSyncclsPmsBookingFromXml(xml);
			return thisVeldariaSyncclsPmsBooking;
		}


		/// <summary>
		/// Sends exactly one booking to the service with SetBookings and keeps the serialised
		/// request and response on thisError for the caller. It writes no Log entries. On failure
		/// it returns Success 0, with RawResponse filled from the error message when it is empty.
		/// </summary>
		public clsSetBookingsResponse SetBookingsOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication, AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication, clsInternetSettings InternetSettings, clsPmsProviderSettings PmsProviderSettings, PmsAbstract.clsPmsBooking thisPmsBooking)
		{
			clsSetBookingsResponse thisSetBookingsResponse = new clsSetBookingsResponse();

			thisSetBookingsResponse.thisError = new clsError();
			thisSetBookingsResponse.thisError.ErrorMessage = "";
			thisSetBookingsResponse.thisError.Success = 1;

			ThirdPartyResponse thisVeldariaThirdPartyResponse = new ThirdPartyResponse();
			clsAppBase thisAppBase = new clsAppBase();

			try
			{
				// The input booking is returned to the caller inside PmsBookings.
				thisSetBookingsResponse.PmsBookings = new List<PmsAbstract.clsPmsBooking>();
				thisSetBookingsResponse.PmsBookings.Add(thisPmsBooking);

			}
			catch (System.Net.WebException webEx)
			{
				thisSetBookingsResponse.thisError.Success = 0;
				thisSetBookingsResponse.thisError.ErrorMessage = displayError(webEx);
				return thisSetBookingsResponse;
			}
			catch (Exception generalEx)
			{
				thisSetBookingsResponse.thisError.Success = 0;
				thisSetBookingsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(generalEx);
				return thisSetBookingsResponse;
			}

			if ((thisSetBookingsResponse != null) && (thisSetBookingsResponse.PmsBookings != null))
			{
				try
				{
					EndpointAddress thisVeldariaSyncEndpoint = new EndpointAddress(GetVeldariaUrl());
					InternetSettings.ApplyInternetSettings();
					AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSync = new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()), thisVeldariaSyncEndpoint);
					AppBase.VeldariaSync.SetBookingsRequest thisVeldariaSetBookingsRequest = new AppBase.VeldariaSync.SetBookingsRequest();
					thisVeldariaSetBookingsRequest.PropertyAuthentication = new SetBookingsRequestPropertyAuthentication();
					thisVeldariaSetBookingsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
					thisVeldariaSetBookingsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
					thisVeldariaSetBookingsRequest.ThirdPartyAuthentication = new SetBookingsRequestThirdPartyAuthentication();
					thisVeldariaSetBookingsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
					thisVeldariaSetBookingsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
					thisVeldariaSetBookingsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
					if ((PmsProviderSettings != null) && (PmsProviderSettings.PmsProviderType > 0)) thisVeldariaSetBookingsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

					int cnt = thisSetBookingsResponse.PmsBookings.Count;

					// RawRequest first holds the converted booking's XML and is replaced by the
					// whole request's XML two steps later. If serialising the request throws,
					// RawRequest keeps the booking XML.
					AppBase.VeldariaSync.clsPmsBooking thisVeldariaSyncclsPmsBooking = GetVeldariaSyncclsPmsBookingFromPmsAbstractclsPmsBooking(thisPmsBooking);
					thisSetBookingsResponse.thisError.RawRequest = VeldariaSyncclsPmsBookingXml(thisVeldariaSyncclsPmsBooking);

					// The request array always has a single element, the converted input booking.
					thisVeldariaSetBookingsRequest.PmsBookings = new VeldariaSync.clsPmsBooking[1];
					thisVeldariaSetBookingsRequest.PmsBookings[0] = thisVeldariaSyncclsPmsBooking;

					thisSetBookingsResponse.thisError.RawRequest = VeldariaSyncSetBookingsRequestXml(thisVeldariaSetBookingsRequest);

					thisSetBookingsResponse.thisSetBookingsResult = thisVeldariaSync.SetBookings(thisVeldariaSetBookingsRequest);
					// The service result is serialised into RawResponse, so the caller sees it as
					// XML alongside RawRequest.
					thisSetBookingsResponse.thisError.RawResponse = VeldariaSyncThirdPartyResponseXml(thisSetBookingsResponse.thisSetBookingsResult);

				}
				catch (System.Net.WebException webEx)
				{
					thisSetBookingsResponse.thisError.Success = 0;
					thisSetBookingsResponse.thisError.ErrorMessage = displayError(webEx);
					// When no response text was captured, the error message is copied into
					// RawResponse, so a failed call still leaves RawResponse filled.
					if ((thisSetBookingsResponse.thisError.RawResponse == null) || (thisSetBookingsResponse.thisError.RawResponse == "")) thisSetBookingsResponse.thisError.RawResponse = thisSetBookingsResponse.thisError.ErrorMessage;
					return thisSetBookingsResponse;
				}
				catch (Exception generalEx)
				{
					thisSetBookingsResponse.thisError.Success = 0;
					thisSetBookingsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(generalEx);
					// This handler does the same as the WebException handler, for any other
					// exception from the conversion, serialisation or call.
					if ((thisSetBookingsResponse.thisError.RawResponse == null) || (thisSetBookingsResponse.thisError.RawResponse == "")) thisSetBookingsResponse.thisError.RawResponse = thisSetBookingsResponse.thisError.ErrorMessage;
					return thisSetBookingsResponse;
				}
				return thisSetBookingsResponse;
			}
			return thisSetBookingsResponse;
		}
	}
}

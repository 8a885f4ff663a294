/*
 * Keeps guest preference types and preference values in step between a PMS provider, a local
 * database and the Veldaria sync web service, as part of the partial class clsAccessVeldaria.
 * UpdatePreferenceTypesOnServerFromPms downloads the provider's preference types and matches them
 * by name against the property's stored types, then hands on to
 * UpdatePreferenceTypesOnServerFromDb. UpdatePreferenceValuesFromPms does the same matching for
 * the values of one stored type. UpdatePreferenceValuesOnServerFromDb reads every active stored
 * value, groups the values by type and sends them in one SetPreferenceValues call. Matching
 * updates rows that are found, adds rows that are not, and, when the provider returned at least
 * one item, flags stored rows it no longer lists as inactive. Each step writes a request entry
 * through Log before its work and response entries after it, with elapsed milliseconds, and all
 * three methods use the class's localRecords connection and thisDbType.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Newtonsoft.Json;
using System.Net;

using AppBase;

using OperaFns = OperaInterface;
using VisiFns = VisiOnlineInterface;
using ProxFns = ProAccessSpaceInterface;
using WebPreferenceValuesFns = WebPreferenceValuesInterface;

using ParametersFns = AppBase;
using ErrorFns = AppBase;


using WinFusion = CMSInterface;


namespace DalroBex
{
    /// <summary>
    /// Summary description for clsAccessVeldaria.
    /// </summary> 
    /// its instantiating a clsParameters
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {

        /// <summary>
        /// to download the Veldaria PreferenceTypes and their PreferenceValues from the Pms Provider and upload them to the veldaria server
        /// </summary>
        /// <param name="PropertyAuthentication"></param>
        /// <param name="ThirdPartyAuthentication"></param>
        /// <param name="PmsProviderSettings"></param>
        /// <param name="InternetSettings"></param>
        /// <param name="PropertyId"></param>
        /// <returns></returns>
        public PmsAbstract.clsGetPmsPreferenceTypePreferenceValuesResponse UpdatePreferenceValuesFromPms(
                AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
                AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
                clsPmsProviderSettings PmsProviderSettings,
                clsInternetSettings InternetSettings,
                int PropertyId,
                int DbPreferenceTypeId,
                string PreferenceTypeName,
                string PreferenceTypeDescription
            )
        {
            // This object is what the method returns. Its error is changed only by the catch
            // blocks.
            PmsAbstract.clsGetPmsPreferenceTypePreferenceValuesResponse thisGetPmsPreferenceTypesResponse = new PmsAbstract.clsGetPmsPreferenceTypePreferenceValuesResponse();
            // Success starts at 1, so a run in which the provider returns an empty list or a null
            // list still reports success to the caller.
            thisGetPmsPreferenceTypesResponse.thisError = new clsError();
            thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage = "";
            thisGetPmsPreferenceTypesResponse.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse TPResponses = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaFns.clsOperaInformation thisOpInfor = new OperaFns.clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();

            int thisSessionId = 0;
            string s_OpTime = "";

            // Called before the endpoint is built and before the provider query further down.
            InternetSettings.ApplyInternetSettings();

            AppBase.VeldariaSync.VeldariaSyncSoapClient thisWebServiceClient;
            EndpointAddress eptAddrs;

            eptAddrs = new EndpointAddress(
                                            GetVeldariaUrl()
                                        );

            thisWebServiceClient = new AppBase.VeldariaSync.VeldariaSyncSoapClient(
                                thisAppBase.GetBinding(GetVeldariaUrl())
                                , eptAddrs);

            //build webservice request
            AppBase.VeldariaSync.thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest = new AppBase.VeldariaSync.thisSetPreferenceValuesRequest();
            thisSetPreferenceValuesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPropertyAuthentication();
            thisSetPreferenceValuesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
            thisSetPreferenceValuesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
            thisSetPreferenceValuesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestThirdPartyAuthentication();
            thisSetPreferenceValuesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
            thisSetPreferenceValuesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
            thisSetPreferenceValuesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
            if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                thisSetPreferenceValuesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

            //start of web service call
            //prepare to log time(s) and ID(s)
            DateTime pmsProviderStartTime; //the time of download from the pmsProvider
            DateTime pmsProviderEndTime; //the time of receiving the download from the pmsProvider

            // This logging state goes to every Log call in this method unchanged, except that the
            // request/response type and the error type are switched once the provider answers.
            ParametersFns.clsParameters thisParameters = new ParametersFns.clsParameters();
            // The provider type code is read from PmsProviderSettings here, ahead of the try
            // block.
            int targetPmsProviderTypeCode = PmsProviderSettings.PmsProviderType;
            int   thisTargetType = targetType_pmsProvider();
            int thisRequestResponseType = requestResponseType_request();
            // Not-yet-started marks the first entry, which is written before the provider is
            // contacted.
            int thisErrorType = errorType_notyetStarted();
            int thisVeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetPreferenceValues();
            string thisVeldariaSyncInstruction = getveldariaSyncInstructionTypeName(thisVeldariaSyncInstructionType);
            string Message = "Attempt to Obtain PreferenceValues from Pms for a type";
            double instructionDuration = 0;

            try
            {
                // Timing starts here, so the elapsed milliseconds logged later cover both the
                // request log entry and the provider query.
                pmsProviderStartTime = DateTime.Now;
                thisParameters = new ParametersFns.clsParameters();
                thisParameters.Parameters = new List<ParametersFns.clsParameter>();
                // The type is identified in the log by PreferenceTypeDescription, while the query
                // below uses PreferenceTypeName.
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PreferenceType", PreferenceTypeDescription));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                // Both password entries carry a fixed mask instead of the values from
                // PmsProviderSettings, so the logged parameter list does not hold the passwords.
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgPassword", "********"));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsPassword", "********"));
                thisParameters.Parameters.Add(new ParametersFns.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                instructionDuration = 0;
                // First entry: request direction, the fixed Message text and a duration of 0.
                Log(PropertyId, targetPmsProviderTypeCode, thisTargetType, thisRequestResponseType, thisErrorType, thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, Message, instructionDuration);

                // A fresh response with its own clsError is prepared so that, if the query throws
                // and thisResponses is never replaced, the catch blocks below still have an error
                // object to write into.
                PmsAbstract.clsGetPmsPreferenceTypePreferenceValuesResponse thisResponses = new PmsAbstract.clsGetPmsPreferenceTypePreferenceValuesResponse();
                thisResponses.thisError = new clsError();
                // Failures of the provider call are caught here and recorded on thisResponses, so
                // the response logs below are still written. The store step is then skipped
                // because Success is 0. The failure is also copied to the returned object's
                // error.
                try
                {
                    // Asks the provider for the values of one preference type, named by
                    // PreferenceTypeName; on success the returned object replaces the placeholder,
                    // including its thisError.
                    thisResponses = thisOpInfor.QueryHotelInformationPreferenceTypePreferenceValues(
                        PmsProviderSettings,
                        PreferenceTypeName
                    );
                }
                catch (System.Net.WebException xc_err)
                {
                    // A network failure is formatted by displayError, while other exceptions below
                    // use GetGeneralUsefulErrorData; both the local result and the returned object
                    // get the same message.
                    thisResponses.thisError.Success = 0;
                    thisResponses.thisError.ErrorMessage = displayError(xc_err);
                    thisGetPmsPreferenceTypesResponse.thisError.Success = 0;
                    thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage = thisResponses.thisError.ErrorMessage;
                }
                catch (System.Exception xc_ex)
                {
                    thisResponses.thisError.Success = 0;
                    thisResponses.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(xc_ex);
                    thisGetPmsPreferenceTypesResponse.thisError.Success = 0;
                    thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage = thisResponses.thisError.ErrorMessage;
                }

                //this happens as soon as we get the results.
                thisRequestResponseType = requestResponseType_response();
                // Any Success below 1 counts as failure, so both the 0 set by the catch blocks and
                // any negative value from the provider take the failure path.
                if (thisResponses.thisError.Success < 1)
                    thisErrorType = errorType_failure();
                else thisErrorType = errorType_noError();
                pmsProviderEndTime = DateTime.Now;
                // Example: an answer received 1.25 s after the start gives 1250, and all the
                // response entries share that figure.
                instructionDuration = pmsProviderEndTime.Subtract(pmsProviderStartTime).TotalMilliseconds;
                // The response entries log the raw request and the raw response carried on the
                // provider's error object; on failure only, the error message follows as a third
                // entry.
                Log(PropertyId, targetPmsProviderTypeCode, thisTargetType, thisRequestResponseType, thisErrorType, thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResponses.thisError.RawRequest, instructionDuration);
                Log(PropertyId, targetPmsProviderTypeCode, thisTargetType, thisRequestResponseType, thisErrorType, thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResponses.thisError.RawResponse, instructionDuration);
                if (thisErrorType == errorType_failure())
                    Log(PropertyId, targetPmsProviderTypeCode, thisTargetType, thisRequestResponseType, thisErrorType, thisVeldariaSyncInstructionType, thisParameters, thisVeldariaSyncInstruction, thisResponses.thisError.ErrorMessage, instructionDuration);

                // Stored values are matched only when the query succeeded and returned a list; on
                // failure or a null list the database is left as it was. An empty list passes this
                // test but changes nothing, because no item is matched or added and the
                // deactivation step needs at least one item.
                if (thisResponses.thisError.Success > 0 && (thisResponses.PmsPreferenceTypePreferenceValues != null))
                {
                    // Loads the stored values of the given DbPreferenceTypeId into this object,
                    // which then serves as a snapshot indexed from 0 to count minus 1. Updates and
                    // inserts use separate instances and the snapshot is not reloaded, so rows
                    // added in this run are not in it.
                    clsDbPreferenceValue thisDbPreferenceValue = new clsDbPreferenceValue(thisDbType, localRecords.dbConnection);
                    int iDbPreferenceValuesCount = thisDbPreferenceValue.GetByDbPreferenceTypeId(DbPreferenceTypeId);
                    // bFound[j] records whether stored row j was matched by any provider value,
                    // and it drives the deactivation pass at the end.
                    bool[] bFound = new bool[iDbPreferenceValuesCount];
                    int i;
                    for (i = 0; i < iDbPreferenceValuesCount; i++)
                        bFound[i] = false;

                    int iCount;
                    iCount = thisResponses.PmsPreferenceTypePreferenceValues.Count;
                    // Each provider value is compared with the snapshot by an exact,
                    // case-sensitive string match on its name.
                    for (i = 0; i < iCount; i++)
                    {

                        // Null names and descriptions from the provider become empty strings, so a
                        // null name matches a stored row whose name reads back as empty.
                        string DbPreferenceValueName = "";
                        if (thisResponses.PmsPreferenceTypePreferenceValues[i].PreferenceTypePreferenceValueName != null)
                            DbPreferenceValueName = thisResponses.PmsPreferenceTypePreferenceValues[i].PreferenceTypePreferenceValueName;
                        string DbPreferenceValueDescription = "";
                        if (thisResponses.PmsPreferenceTypePreferenceValues[i].PreferenceTypePreferenceValueDescription != null)
                            DbPreferenceValueDescription = thisResponses.PmsPreferenceTypePreferenceValues[i].PreferenceTypePreferenceValueDescription;
                        bool bFnd = false;
                        // The scan stops at the first match. With duplicate stored names only the
                        // lowest index is matched; the other copies stay unmarked and are set
                        // inactive below when the provider list is not empty. Two provider values
                        // with the same name both match, and both update the same stored row.
                        for (int j = 0; (j < iDbPreferenceValuesCount) && (bFnd == false); j++)
                        {

                            string thatDbPreferenceValueName = thisDbPreferenceValue.my_PreferenceValueName(j);
                            if (DbPreferenceValueName == thatDbPreferenceValueName)
                            { //existing item to update
                                bFnd = true;
                                bFound[j] = true;

                                // The current stored fields are read so that only columns that
                                // differ are queued for writing.
                                int thatDbPreferenceValueId = thisDbPreferenceValue.my_DbPreferenceValueId(j);
                                string thatDbPreferenceValueDescription = thisDbPreferenceValue.my_PreferenceValueDescription(j);

                                string thatPreferenceValueName = thisDbPreferenceValue.my_PreferenceValueName(j);
                                string thatPreferenceValueDescription = thisDbPreferenceValue.my_PreferenceValueDescription(j);
                                int thatIsActive = thisDbPreferenceValue.my_IsActive(j);
                                int thatDbPreferenceTypeId = thisDbPreferenceValue.my_DbPreferenceTypeId(j);
                                string thatDateTimeFirstFound = thisDbPreferenceValue.my_DateTimeFirstFound(j);

                                clsDbPreferenceValue updDbrPreferenceValue = new clsDbPreferenceValue(thisDbType, localRecords.dbConnection);
                                // SetAttribute comes first and each later column is queued with
                                // AddAttributeToSet before Save, so DateTimeLastFound, stamped
                                // with the time the provider answered, is written for every
                                // matched row and the other columns only when they differ.
                                updDbrPreferenceValue.SetAttribute(thatDbPreferenceValueId, "DateTimeLastFound", localRecords.DBDateTime(pmsProviderEndTime));

                                // Moves the row under DbPreferenceTypeId when its stored type id
                                // differs.
                                if (DbPreferenceTypeId != thatDbPreferenceTypeId)
				                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "DbPreferenceTypeId", DbPreferenceTypeId.ToString());

                                if (PreferenceTypeName != thatPreferenceValueName)
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "PreferenceTypeName", PreferenceTypeName);

                                if (PreferenceTypeDescription != thatPreferenceValueDescription)
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "PreferenceTypeDescription", PreferenceTypeDescription);

                                if (DbPreferenceValueName != thatDbPreferenceValueName)
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "PreferenceValueName", DbPreferenceValueName);

                                // Written only when the provider's text differs from the stored
                                // one, with a null provider description counted as empty.
                                if (DbPreferenceValueDescription != thatDbPreferenceValueDescription)
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "PreferenceValueDescription", DbPreferenceValueDescription);

                                // A matched row is made active again, which undoes an earlier
                                // deactivation when the provider lists the value again.
                                if (thatIsActive != (int)RecordActiveType.Active)
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "IsActive", ((int)RecordActiveType.Active).ToString());

                                // DateTimeFirstFound is filled in only when the stored value is
                                // empty, so an existing first-seen time is kept.
                                if (thatDateTimeFirstFound == "")
                                    updDbrPreferenceValue.AddAttributeToSet(thatDbPreferenceValueId, "DateTimeFirstFound", localRecords.DBDateTime(pmsProviderEndTime));

                                updDbrPreferenceValue.Save();

                            }
                        }
                        // No stored row has this name, so a new active row is inserted with
                        // first-found and last-found both set to the provider response time.
                        // Example: stored A, B and C against provider A and D give an update of A
                        // and an insert of D.
                        if (bFnd == false)
                        {

                            clsDbPreferenceValue addDbPreferenceValue = new clsDbPreferenceValue(thisDbType, localRecords.dbConnection);
                            // thisSessionId is 0 and s_OpTime is empty here, as set at the top of
                            // the method.
                            addDbPreferenceValue.Add(
                                PropertyId
                                , DbPreferenceTypeId
                                , PreferenceTypeName
                                , PreferenceTypeDescription
                                , DbPreferenceValueName
                                , DbPreferenceValueDescription
                                , (int)RecordActiveType.Active
                                , localRecords.DBDateTime(pmsProviderEndTime)
                                , localRecords.DBDateTime(pmsProviderEndTime)
                                , thisSessionId, s_OpTime);
                            addDbPreferenceValue.Save();
                        }
                    }
                    //if there was at least one type found from opera
                    //look to see that all of the nonfound types are set inactive.
                    if (iCount > 0)
                    {
                        // Continuing the example, B and C were not matched and are set inactive,
                        // while D is not in the snapshot and is unaffected. This pass only flags
                        // rows and deletes none.
                        for (i = 0; i < iDbPreferenceValuesCount; i++)
                        {
                            if (bFound[i] == false)
                            {
                                int thisDbPreferenceValueId = thisDbPreferenceValue.my_DbPreferenceValueId(i);
                                clsDbPreferenceValue updDbrPreferenceValue = new clsDbPreferenceValue(thisDbType, localRecords.dbConnection);
                                updDbrPreferenceValue.SetAttribute(thisDbPreferenceValueId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                                updDbrPreferenceValue.Save();
                            }
                        }
                    }
                }
            }
            catch (System.Net.WebException xc_err)
            {
                // The outer handlers catch failures outside the provider call, such as those from
                // the database steps. They set only the returned object's error, and no further
                // log entry is written for them.
                thisGetPmsPreferenceTypesResponse.thisError.Success = 0;
                thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage = displayError(xc_err);
            }
            catch (System.Exception xc_ex)
            {
                thisGetPmsPreferenceTypesResponse.thisError.Success = 0;
                thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(xc_ex);
            }
            // The returned object carries only the error state; the values downloaded from the
            // provider are not placed on it.
            return thisGetPmsPreferenceTypesResponse;
        }

        /// <summary>
        /// To update the VeldaRia Server from the Database
        /// </summary>
        /// <param name="PropertyAuthentication"></param>
        /// <param name="ThirdPartyAuthentication"></param>
        /// <param name="PmsProviderSettings"></param>
        /// <param name="InternetSettings"></param>
        /// <param name="PropertyId"></param>
        /// <returns></returns>
        public WebPreferenceValuesFns.clsSetPreferenceValuesResponse UpdatePreferenceValuesOnServerFromDb(
                AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
                AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
                clsPmsProviderSettings PmsProviderSettings,
                clsInternetSettings InternetSettings,
                int PropertyId
            )
        {
            // Success starts at 1 and only the catch blocks set it to 0. When there are no active
            // stored values, no call is made and the method still reports success.
            WebPreferenceValuesFns.clsSetPreferenceValuesResponse thisWebPreferenceValuesResponses = new WebPreferenceValuesFns.clsSetPreferenceValuesResponse();
            thisWebPreferenceValuesResponses.thisError = new clsError();
            thisWebPreferenceValuesResponses.thisError.ErrorMessage = "";
            thisWebPreferenceValuesResponses.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse TPResponses = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaFns.clsOperaInformation thisOpInfor = new OperaFns.clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();

            //start of web service call
            //prepare to log time(s) and ID(s)
            DateTime startTime = DateTime.Now; //the time of sending the request to the veldaria server
            // This first parameter set is logged with the pmsProvider target, and it is rebuilt
            // before the Veldaria call below.
            ParametersFns.clsParameters thisParameters = new ParametersFns.clsParameters();
            thisParameters.Parameters = new List<ParametersFns.clsParameter>();
            int targetPmsProviderTypeCode = PmsProviderSettings.PmsProviderType;
            int thisTargetType = targetType_pmsProvider();
            int thisRequestResponseType = requestResponseType_request();
            int thisErrorType = errorType_notyetStarted();
            int thisVeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetPreferenceValues();

            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string thisVeldariaSyncInstruction = "UpdatePreferenceValuesOnServerFromDb";
            string Message = "Attempt to Send PreferenceValues to Veldaria";
            double instructionDuration = 0;
            // Request entry for the whole operation, written before the database is read.
            Log(PropertyId
                                        , targetPmsProviderTypeCode
                                        , thisTargetType
                                        , thisRequestResponseType
                                        , thisErrorType
                                        , thisVeldariaSyncInstructionType
                                        , thisParameters
                                        , thisVeldariaSyncInstruction
                                        , Message
                                        , instructionDuration
                                        );
            try
            {
                //see what PreferenceTypes we want to send
                clsDbPreferenceValue thisDbPreferenceValue = new clsDbPreferenceValue(thisDbType, localRecords.dbConnection);
                // Rows are ordered by DbPreferenceTypeId so that the values of one type sit next
                // to each other. Both passes below start a new type only when the id differs from
                // the previous row, so without this ordering one type would be split into several
                // entries.
                thisDbPreferenceValue.AddOrderByColumns("DbPreferenceTypeId", true);
                // Only rows flagged Active for this property are sent, so values deactivated by
                // the matching step are left out.
                int iDbPreferenceValuesCount = thisDbPreferenceValue.GetByPropertyIdIsActive(PropertyId, (int)RecordActiveType.Active);
                int iDbPreferenceTypesCount = 0;
                int thisDbPreferenceTypeId;
                // -1 is the marker for no previous type, so the first row opens a group as long as
                // its type id is not -1.
                int lastThisDbPreferenceTypeId = -1;
                // Holds the size of each run of equal type ids, in order. Example: type ids 5, 5,
                // 7, 9, 9, 9 give iDbPreferenceTypesCount 3 and counts 2, 1, 3.
                ArrayList alPreferenceValueCounts = new ArrayList();
                int thisCount = 0;
                for (int i = 0; i < iDbPreferenceValuesCount; i++)
                {
                    thisDbPreferenceTypeId = thisDbPreferenceValue.my_DbPreferenceTypeId(i);
                    if (lastThisDbPreferenceTypeId != thisDbPreferenceTypeId)
                    {
                        iDbPreferenceTypesCount++;
                        lastThisDbPreferenceTypeId = thisDbPreferenceTypeId;
                        // The count of the previous run is pushed when a new id appears, except at
                        // row 0, where there is no previous run.
                        if (i > 0)
                        {
                            alPreferenceValueCounts.Add(thisCount);
                            thisCount = 0;
                        }
                    }
                    thisCount += 1;
                }
                // The last run is pushed after the loop; with no rows this adds a single 0 that is
                // never read, because the call below is skipped.
                alPreferenceValueCounts.Add(thisCount);
                // Nothing is sent when there are no active values, but the response entries after
                // the catch blocks are still written.
                if (iDbPreferenceValuesCount > 0)
                {
                    //start of web service call
                    EndpointAddress eptAddrs;
                    eptAddrs = new EndpointAddress(
                        GetVeldariaUrl()
                    );
                    // Internet settings are applied here, only on the path that calls the web
                    // service.
                    InternetSettings.ApplyInternetSettings();

                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisWebServiceClient;
                    // The binding is chosen from the same Veldaria URL that the endpoint address
                    // uses.
                    thisWebServiceClient = new AppBase.VeldariaSync.VeldariaSyncSoapClient(
                                        thisAppBase.GetBinding(GetVeldariaUrl()), eptAddrs
                                        );
                    // The request carries the property credentials and the third-party credentials
                    // copied from the caller's authentication objects.
                    AppBase.VeldariaSync.thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest = new AppBase.VeldariaSync.thisSetPreferenceValuesRequest();
                    thisSetPreferenceValuesRequest.PropertyAuthentication = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPropertyAuthentication();
                    thisSetPreferenceValuesRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    thisSetPreferenceValuesRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    thisSetPreferenceValuesRequest.ThirdPartyAuthentication = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestThirdPartyAuthentication();
                    thisSetPreferenceValuesRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    thisSetPreferenceValuesRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    thisSetPreferenceValuesRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is set only for a positive provider type; otherwise the request
                    // object keeps its own value.
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType > 0)
                        thisSetPreferenceValuesRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                    // The type array is sized from the first pass and each type's value array from
                    // its entry in alPreferenceValueCounts. The second pass walks the rows in the
                    // same order, so every slot is filled exactly once.
                    thisSetPreferenceValuesRequest.PreferenceType = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPreferenceType[iDbPreferenceTypesCount];
                    lastThisDbPreferenceTypeId = -1;
                    // thisPrefInd starts at -1 so that the first new type moves it to 0, and
                    // thisValInd is reset to 0 on each new type.
                    int thisPrefInd = -1;
                    int thisValInd = -1;
                    for (int i = 0; i < iDbPreferenceValuesCount; i++)
                    {
                        thisDbPreferenceTypeId = thisDbPreferenceValue.my_DbPreferenceTypeId(i);
                        if (lastThisDbPreferenceTypeId != thisDbPreferenceTypeId)
                        {
                            thisPrefInd += 1;
                            thisValInd = 0;
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd] = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPreferenceType();
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceValue = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPreferenceTypePreferenceValue[(int)alPreferenceValueCounts[thisPrefInd]];
                            // AllPreferenceValuesSentSpecified must be true for the serializer to
                            // include AllPreferenceValuesSent, which marks each type as carrying
                            // its full list of active values.
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].AllPreferenceValuesSentSpecified = true;
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].AllPreferenceValuesSent = true;
                            // The type name and description come from the group's first row, since
                            // the value rows carry them.
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceTypeName = thisDbPreferenceValue.my_PreferenceTypeName(i);
                            thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceTypeDescription = thisDbPreferenceValue.my_PreferenceTypeDescription(i);
                            lastThisDbPreferenceTypeId = thisDbPreferenceTypeId;
                        }
                        // Example with counts 2, 1, 3: rows 0 and 1 fill PreferenceValue[0] and
                        // [1] of type 0, row 2 fills [0] of type 1, and rows 3 to 5 fill [0] to
                        // [2] of type 2.
                        thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceValue[thisValInd] = new AppBase.VeldariaSync.thisSetPreferenceValuesRequestPreferenceTypePreferenceValue();
                        thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceValue[thisValInd].PreferenceValueName = thisDbPreferenceValue.my_PreferenceValueName(i);
                        thisSetPreferenceValuesRequest.PreferenceType[thisPrefInd].PreferenceValue[thisValInd].PreferenceValueDescription = thisDbPreferenceValue.my_PreferenceValueDescription(i);
                        thisValInd += 1;
                    }

                    // The timer and the logging state are reset so that the duration and the
                    // response entries below describe the Veldaria call, with the veldariaServer
                    // target and the SetPreferenceValues instruction name.
                    startTime = DateTime.Now;
                    thisParameters = new ParametersFns.clsParameters();
                    thisParameters.Parameters = new List<ParametersFns.clsParameter>();
                    targetPmsProviderTypeCode = PmsProviderSettings.PmsProviderType;
                    thisTargetType = targetType_veldariaServer();
                    thisRequestResponseType = requestResponseType_request();
                    thisErrorType = errorType_notyetStarted();
                    thisVeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetPreferenceValues();
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgPassword", "********"));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsPassword", "********"));
                    thisParameters.Parameters.Add(new ParametersFns.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
                    thisVeldariaSyncInstruction = "SetPreferenceValues";
                    Message = "Set PreferenceValue Types on to Veldaria";
                    instructionDuration = 0;
                    Log(PropertyId
                        , targetPmsProviderTypeCode
                        , thisTargetType
                        , thisRequestResponseType
                        , thisErrorType
                        , thisVeldariaSyncInstructionType
                        , thisParameters
                        , thisVeldariaSyncInstruction
                        , Message
                        , instructionDuration
                        );

                    // One web service call carries all types, and its result is stored on the
                    // returned object.
                    thisWebPreferenceValuesResponses.thisSetPreferenceValuesResult = thisWebServiceClient.SetPreferenceValues(thisSetPreferenceValuesRequest);
                }
            }
            catch (System.Net.WebException xc_err)
            {
                // An exception anywhere in the try, from the database read or from the call, is
                // reported on the returned object, and logging carries on below.
                thisWebPreferenceValuesResponses.thisError.Success = 0;
                thisWebPreferenceValuesResponses.thisError.ErrorMessage = displayError(xc_err);
            }
            catch (System.Exception xc_ex)
            {
                thisWebPreferenceValuesResponses.thisError.Success = 0;
                thisWebPreferenceValuesResponses.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(xc_ex);
            }
            //this happens as soon as we get the results.
            thisRequestResponseType = requestResponseType_response();
            // Response entries are written on every path that reaches this point. If the failure
            // came before the logging state was reset, they carry the pmsProvider target and the
            // outer instruction name, and the duration runs from the start of the method.
            if (thisWebPreferenceValuesResponses.thisError.Success < 1)
                thisErrorType = errorType_failure();
            else thisErrorType = errorType_noError();
            DateTime endTime = DateTime.Now;
            instructionDuration = endTime.Subtract(startTime).TotalMilliseconds;
            // The raw request and raw response are read from the returned object's error, followed
            // by the error message on failure.
            Log(PropertyId
                , targetPmsProviderTypeCode
                , thisTargetType
                , thisRequestResponseType
                , thisErrorType
                , thisVeldariaSyncInstructionType
                , thisParameters
                , thisVeldariaSyncInstruction
                , thisWebPreferenceValuesResponses.thisError.RawRequest, instructionDuration);
            Log(PropertyId
                , targetPmsProviderTypeCode
                , thisTargetType
                , thisRequestResponseType
                , thisErrorType
                , thisVeldariaSyncInstructionType
                , thisParameters
                , thisVeldariaSyncInstruction
                , thisWebPreferenceValuesResponses.thisError.RawResponse, instructionDuration);
            if (thisErrorType == errorType_failure())
                Log(PropertyId
                    , targetPmsProviderTypeCode
                    , thisTargetType
                    , thisRequestResponseType
                    , thisErrorType
                    , thisVeldariaSyncInstructionType
                    , thisParameters
                    , thisVeldariaSyncInstruction
                    , thisWebPreferenceValuesResponses.thisError.ErrorMessage, instructionDuration);

            return thisWebPreferenceValuesResponses;
        }



        /// <summary>
        /// To Update the preference types on the server from the PmsProvider
        /// </summary>
        /// <param name="PropertyAuthentication"></param>
        /// <param name="ThirdPartyAuthentication"></param>
        /// <param name="PmsProviderSettings"></param>
        /// <param name="InternetSettings"></param>
        /// <param name="PropertyId"></param>
        /// <returns></returns>
        public clsSetPreferenceTypesResponse UpdatePreferenceTypesOnServerFromPms(
                AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
                AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
                clsPmsProviderSettings PmsProviderSettings,
                clsInternetSettings InternetSettings,
                int PropertyId
            )
        {
            // Success starts at 1, and in this method only a failed provider query sets it to 0.
            clsSetPreferenceTypesResponse thisSetPreferenceTypesResponses = new clsSetPreferenceTypesResponse();
            thisSetPreferenceTypesResponses.thisError = new clsError();
            thisSetPreferenceTypesResponses.thisError.ErrorMessage = "";
            thisSetPreferenceTypesResponses.thisError.Success = 1;
            AppBase.VeldariaSync.ThirdPartyResponse TPResponses = new AppBase.VeldariaSync.ThirdPartyResponse();
            OperaFns.clsOperaInformation thisOpInfor = new OperaFns.clsOperaInformation();
            clsAppBase thisAppBase = new clsAppBase();

            int thisSessionId = 0;
            string s_OpTime = "";

            //start of web service call
            //prepare to log time(s) and ID(s)
            DateTime pmsProviderStartTime = DateTime.Now; //the time of download from the pmsProvider
            // Timing runs from the start of the method to the provider's answer, so the logged
            // duration includes the request entry.
            DateTime pmsProviderEndTime; //the time of receiving the download from the pmsProvider
            ParametersFns.clsParameters thisParameters = new ParametersFns.clsParameters();
            thisParameters.Parameters = new List<ParametersFns.clsParameter>();
            int targetPmsProviderTypeCode = PmsProviderSettings.PmsProviderType;
            int thisTargetType = targetType_pmsProvider();
            int thisRequestResponseType = requestResponseType_request();
            int thisErrorType = errorType_notyetStarted();
            int thisVeldariaSyncInstructionType = veldariaSyncInstructionType_pmsSetPreferenceTypes();

            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsChainCode", PmsProviderSettings.PmsChainCode));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsDomain", PmsProviderSettings.PmsDomain));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsHotelCode", PmsProviderSettings.PmsHotelCode));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgUsername", PmsProviderSettings.PmsOgUsername));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsOgPassword", "********"));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsUsername", PmsProviderSettings.PmsUsername));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("PmsPassword", "********"));
            thisParameters.Parameters.Add(new ParametersFns.clsParameter("ProviderId", PmsProviderSettings.ProviderId.ToString()));
            string thisVeldariaSyncInstruction = "SetPreferenceTypesOnServerFromPms";
            string Message = "Attempt to Obtain PreferenceValue Types from Pms";
            double instructionDuration = 0;
            // Request entry, written before the provider is queried.
            Log(PropertyId
                                        , targetPmsProviderTypeCode
                                        , thisTargetType
                                        , thisRequestResponseType
                                        , thisErrorType
                                        , thisVeldariaSyncInstructionType
                                        , thisParameters
                                        , thisVeldariaSyncInstruction
                                        , Message
                                        , instructionDuration
                                        );
            try
            {
                // Asks the provider for all preference types; the result is kept on the response
                // and later decides whether the database is updated.
                thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse = thisOpInfor.QueryHotelInformationPreferenceTypes(PmsProviderSettings);
            }
            catch (System.Net.WebException xc_err)
            {
                // On a provider failure the method returns at once, so no response entry is
                // logged, the database is left as it was and the server is not updated.
                thisSetPreferenceTypesResponses.thisError.Success = 0;
                thisSetPreferenceTypesResponses.thisError.ErrorMessage = displayError(xc_err);
                return thisSetPreferenceTypesResponses;
            }
            catch (System.Exception xc_ex)
            {
                thisSetPreferenceTypesResponses.thisError.Success = 0;
                thisSetPreferenceTypesResponses.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(xc_ex);
                return thisSetPreferenceTypesResponses;
            }
            //this happens as soon as we get the results.
            thisRequestResponseType = requestResponseType_response();
            if (thisSetPreferenceTypesResponses.thisError.Success < 1)
                thisErrorType = errorType_failure();
            else thisErrorType = errorType_noError();
            pmsProviderEndTime = DateTime.Now;
            instructionDuration = pmsProviderEndTime.Subtract(pmsProviderStartTime).TotalMilliseconds;
            // The raw request, the raw response and, on failure, the error message are all read
            // from the nested provider response's error object.
            Log(PropertyId
                , targetPmsProviderTypeCode
                , thisTargetType
                , thisRequestResponseType
                , thisErrorType
                , thisVeldariaSyncInstructionType
                , thisParameters
                , thisVeldariaSyncInstruction
                , thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.thisError.RawRequest, instructionDuration);
            Log(PropertyId
                , targetPmsProviderTypeCode
                , thisTargetType
                , thisRequestResponseType
                , thisErrorType
                , thisVeldariaSyncInstructionType
                , thisParameters
                , thisVeldariaSyncInstruction
                , thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.thisError.RawResponse, instructionDuration);
            if (thisErrorType == errorType_failure())
                Log(PropertyId
                    , targetPmsProviderTypeCode
                    , thisTargetType
                    , thisRequestResponseType
                    , thisErrorType
                    , thisVeldariaSyncInstructionType
                    , thisParameters
                    , thisVeldariaSyncInstruction
                    , thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.thisError.ErrorMessage, instructionDuration);

                // Matching needs a non-null nested response and list and a nested Success of
                // exactly 1. Any other value skips both the database work and the server update,
                // and the method returns the response holding the provider result.
                if (thisSetPreferenceTypesResponses != null
                            && (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse != null)
                            && (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.thisError != null)
                            && (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.thisError.Success == 1)
                            && (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes != null)
                    )
                {
                    // Snapshot of all stored types for the property, indexed from 0. Updates and
                    // inserts use separate instances and the snapshot is not reloaded. This block
                    // is outside any try here, so a database exception reaches the caller.
                    clsDbPreferenceType thisDbPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
                    int iDbPreferenceTypes = thisDbPreferenceType.GetByPropertyId(PropertyId);
                    // bFound[j] marks stored types matched by name; the ones left unmatched are
                    // deactivated at the end.
                    bool[] bFound = new bool[iDbPreferenceTypes];
                    int i;
                    for (i = 0; i < iDbPreferenceTypes; i++)
                        bFound[i] = false;

                    int iCount;
                    iCount = thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes.Count;
                    for (i = 0; i < iCount; i++)
                    {

                        // Null provider names and descriptions are treated as empty strings before
                        // the comparison.
                        string PreferenceTypeName = "";
                        if (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes[i].PreferenceTypeName != null)
                            PreferenceTypeName = thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes[i].PreferenceTypeName;
                        string PreferenceTypeDescription = "";
                        if (thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes[i].PreferenceTypeDescription != null)
                            PreferenceTypeDescription = thisSetPreferenceTypesResponses.thisGetPmsPreferenceTypesResponse.PmsPreferenceTypes[i].PreferenceTypeDescription;

                        bool bFnd = false;
                        // Linear, case-sensitive name match that stops at the first hit. Stored
                        // duplicates after the first stay unmatched and are later set inactive,
                        // and repeated provider names update the same stored row.
                        for (int j = 0; (j < iDbPreferenceTypes) && (bFnd == false); j++)
                        {
                            int thisDbPreferenceTypeId = thisDbPreferenceType.my_DbPreferenceTypeId(j);
                            string thisPreferenceTypeName = thisDbPreferenceType.my_PreferenceTypeName(j);

                            if (PreferenceTypeName == thisPreferenceTypeName)
                            { //existing item to update
                                bFnd = true;
                                bFound[j] = true;

                                int thatDbPreferenceTypeId = thisDbPreferenceType.my_DbPreferenceTypeId(j);

                                string thatPreferenceTypeDescription = thisDbPreferenceType.my_PreferenceTypeDescription(j);
                                int thatIsActive = thisDbPreferenceType.my_IsActive(j);

                                string thatDateTimeFirstFound = thisDbPreferenceType.my_DateTimeFirstFound(j);


                                clsDbPreferenceType updDbrPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
                                // DateTimeLastFound is set for every matched type, the columns
                                // below are queued only when they differ from the stored values,
                                // and Save writes the row.
                                updDbrPreferenceType.SetAttribute(thatDbPreferenceTypeId, "DateTimeLastFound", localRecords.DBDateTime(pmsProviderEndTime));

                                if (PreferenceTypeName != thisPreferenceTypeName)
                                    updDbrPreferenceType.AddAttributeToSet(thatDbPreferenceTypeId, "PreferenceTypeName", PreferenceTypeName);

                                // A changed provider description overwrites the stored one.
                                if (PreferenceTypeDescription != thatPreferenceTypeDescription)
                                    updDbrPreferenceType.AddAttributeToSet(thatDbPreferenceTypeId, "PreferenceTypeDescription", PreferenceTypeDescription);

                                // A type the provider lists again is made active.
                                if (thatIsActive != (int)RecordActiveType.Active)
                                    updDbrPreferenceType.AddAttributeToSet(thatDbPreferenceTypeId, "IsActive", ((int)RecordActiveType.Active).ToString());

                                // The first-found time is set once, when empty, and kept
                                // afterwards.
                                if (thatDateTimeFirstFound == "")
                                    updDbrPreferenceType.AddAttributeToSet(thatDbPreferenceTypeId, "DateTimeFirstFound", localRecords.DBDateTime(pmsProviderEndTime));

                                updDbrPreferenceType.Save();

                            }
                        }
                        // New types are inserted as active, with first-found and last-found both
                        // at the provider response time.
                        if (bFnd == false)
                        {
                            clsDbPreferenceType addDbPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
                            addDbPreferenceType.Add(
                                PropertyId
                                , PreferenceTypeName
                                , PreferenceTypeDescription
                                , 1
                                , -1
                                , (int)RecordActiveType.Active
                                , localRecords.DBDateTime(pmsProviderEndTime)
                                , localRecords.DBDateTime(pmsProviderEndTime)
                                , ""
                                , ""
                                , ""
                                , ""
                                , thisSessionId, s_OpTime);
                            addDbPreferenceType.Save();
                        }
                    }
                    //if there was at least one type found from the pmsprovider
                    //look to see that all of the non-found types are set inactive.
                    if (iCount > 0)
                    {
                        // Runs only when the provider listed at least one type, so an empty list
                        // never deactivates the stored types. Example: stored X and Y against
                        // provider X give an update of X, and Y is set inactive.
                        for (i = 0; i < iDbPreferenceTypes; i++)
                        {
                            if (bFound[i] == false)
                            {
                                int thisDbPreferenceTypeId = thisDbPreferenceType.my_DbPreferenceTypeId(i);
                                clsDbPreferenceType updDbrPreferenceType = new clsDbPreferenceType(thisDbType, localRecords.dbConnection);
                                updDbrPreferenceType.SetAttribute(thisDbPreferenceTypeId, "IsActive", ((int)RecordActiveType.InActive).ToString());
                                updDbrPreferenceType.Save();
                            }
                        }
                    }

                    // The stored types are then pushed to the server by
                    // UpdatePreferenceTypesOnServerFromDb, and its response replaces this one, so
                    // the caller gets the server step's result rather than the provider download.
                    thisSetPreferenceTypesResponses = UpdatePreferenceTypesOnServerFromDb(
                            PropertyAuthentication,
                            ThirdPartyAuthentication,
                            PmsProviderSettings,
                            InternetSettings,
                            PropertyId
                        );

                    return thisSetPreferenceTypesResponses;

                }
            // Reached when matching was skipped; the response still carries the provider result
            // and Success 1.
            return thisSetPreferenceTypesResponses;

        }

    }
}

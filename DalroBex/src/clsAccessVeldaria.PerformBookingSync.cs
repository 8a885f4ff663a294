/*
 * Runs one scheduled pass over each property returned by GetAllWithProviders and decides, property
 * by property, whether to sync rooms from the key provider, reference data and rooms from the PMS,
 * and bookings from the PMS to the web server. Each of the three blocks has its own CanXSync flag
 * and a throttle that compares the stored last-sync time plus a minimum interval with the current
 * time; an override flag or the UpdateStubs argument can bypass the throttle. Every run is logged
 * through a second instance of this class. Afterwards the provider row gets a last-sync stamp, a
 * first-sync stamp if none is stored, a default interval if none is set, and failure details when
 * the step reported no success. Locals such as instructionType, parameters, errorType, rawRequest
 * and rawResponse are shared across blocks and properties, and each block overwrites them as it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppBase;

using CMSInterface;
using PmsAbstract;
using OperaInterface;
using BelsaRel;
using System.Net;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using DalroBex;


namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {

        /// <summary>
        /// Returns how many sync blocks ran across all properties, at most three per property:
        /// key-provider rooms, PMS reference data with rooms, and PMS bookings. For example, two
        /// properties where only bookings were due give 2. UpdateStubs must be true for the PMS
        /// reference-data block to run at all. It also forces the bookings block past its throttle
        /// when bookings sync is enabled, and it is passed on to BookingSync. A WebException that
        /// escapes the loop is logged and the count so far is returned; any other exception is
        /// logged and rethrown.
        /// </summary>
        public int PerformBookingSync(bool UpdateStubs)
        {
            // Incremented once for each block that runs, not once per item changed; the counts
            // reported by the sync calls go only into the log parameters.
            int numChanged = 0;
           

            #region Setup
            // A separate instance built from the same database type and connection string. All
            // per-step logging and all sync calls go through it, while the outer catch blocks log
            // through this instance.
            clsAccessVeldaria theConnection = new clsAccessVeldaria(base.thisDbType, base.thisConnectionString);

            // Supplies the third-party authentication, the compare date used when parsing stored
            // sync times, the date indexes and the error-text helpers used in the catch blocks.
            clsAppBase theAppBase = new clsAppBase();

            DateTime globalStartTime = DateTime.Now;
            // Reset at the start of each timed block; the elapsed milliseconds in each block's
            // closing log entries are measured from this value.
            DateTime activityStartTime = DateTime.Now;

            // Loaded once before the loop and passed to every sync call for every property.
            clsInternetSettings internetSettings = new clsInternetSettings(base.thisDbType, base.thisConnectionString);
            int intResult = internetSettings.LoadSettings();

            // One third-party authentication object is shared by all properties; per-property
            // credentials come from my_PropertyAuthentication inside the loop.
            AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thirdPartyAuth = theAppBase.ThirdPartyAuthentication;
         
            // Starts as invalid and is reassigned only inside the key-provider and PMS
            // reference-data blocks. The bookings block does not set it, so its log entries carry
            // whichever value was set last, possibly during an earlier property, or invalid if
            // neither earlier block has run yet in this pass.
            clsAppBase.veldariaSyncInstructionType instructionType = clsAppBase.veldariaSyncInstructionType.invalid;

            // Used as the method label in the logs. The PMS steps overwrite it with each step's
            // name and the bookings block sets "BookingSync". After that, the key-provider block
            // of a later property and the outer catch blocks log whichever name was set last.
            string methodName = "PerformBookingSync";

            // Carried between blocks. Only the key-provider and bookings blocks assign it from a
            // result, so the "Start of Process" entries of the PMS steps record whatever value an
            // earlier step left behind.
            int errorType = theAppBase.errorType_notyetStarted();
            // Kept outside the loop so the outer catch blocks can log the property being processed
            // when an exception escaped; it is 0 if the failure happened before the first property
            // was read.
            int PropertyId = 0;
            // Both are assigned per property from the stored provider types. The key type labels
            // the key-provider log entries, and the PMS type labels the other entries and the
            // outer catch entries.
            clsAppBase.pmsProviderIdType pmsProviderIdType = clsAppBase.pmsProviderIdType.none;
            clsAppBase.pmsProviderIdType keyProviderIdType = clsAppBase.pmsProviderIdType.none;
            // Replaced with a fresh list before each step, so one step's parameters never carry
            // into the next. The outer catch sees this initial empty list only if it fails before
            // any step starts.
            clsParameters parameters = new clsParameters();
            parameters.Parameters = new List<clsParameter>();

            // Holds the success flag of the most recent sync call. It is set to 0 before each call
            // and overwritten with the call's Success value; 0 is the value that later writes the
            // failed-sync attributes.
            int thisSuccess = 1;

            // Hold the request and response text of the most recent call. They are not cleared
            // between steps or properties, so a step that sets neither leaves the previous text in
            // place.
            string rawRequest = "";
            string rawResponse = "";

            // Database-formatted text of the activity start time. It is written back as the
            // last-sync, first-sync and failed-sync timestamps, so those stamps record when a run
            // began, not when it ended.
            string thisActivityEnd = "";
            // Set only by the bookings block, when the error message contains either the
            // bad-gateway text or the authentication-required text; once it is true the method
            // returns -1 right after logging.
            bool badGatewayError = false;

            #endregion


            // Catches anything that escapes the per-step handlers, such as failures while reading
            // property settings, writing provider attributes or logging.
            try // top level catch all of exception in a try statement
            {
                #region Veldaria Booking Sync
                // get all properties

                clsProperty theProperties = new clsProperty(thisDbType, this.thisConnectionString);

                // Loads the properties into theProperties, and the my_ accessors below read the
                // row at index i. numPropertiesFound bounds the loop, so finding none returns 0.
                int numPropertiesFound = theProperties.GetAllWithProviders();

                // Properties are processed one after another; a -1 return from the bookings block
                // ends the loop and leaves later properties for the next pass.
                for (int i = 0; i < numPropertiesFound; i++)
                {
                    // Updated at the top of each iteration; it keys every log entry and is the
                    // single parameter added at the start of each step.
                    PropertyId = theProperties.my_PropertyId(i);

                    // The per-property credentials and the key-provider and PMS-provider settings
                    // are passed as they are to this iteration's sync calls.
                    AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication veldariaSyncPropertyAuthentication = theProperties.my_PropertyAuthentication(i);
                    clsKeyProviderSettings keyProviderSettings = theProperties.my_KeyProviderSettings(i);
                    clsPmsProviderSettings pmsProviderSettings = theProperties.my_PmsProviderSettings(i);

                    // These ids are the rows the closing attribute updates are written to: the
                    // key-provider block writes to keyProviderId, and both PMS blocks write to
                    // pmsProviderId.
                    int keyProviderId = theProperties.my_KeyProviderId(i);
                    int pmsProviderId = theProperties.my_PmsProviderId(i);

                    // Both values are cast to clsAppBase.pmsProviderIdType, including the
                    // key-provider type, so the integer stored for the key provider is read on
                    // that enum's scale.
                    keyProviderIdType = (clsAppBase.pmsProviderIdType)theProperties.my_KeyProviderType(i);
                    pmsProviderIdType = (clsAppBase.pmsProviderIdType)theProperties.my_PmsProviderType(i);


                    #region Do Booking Sync For This Property

                    //Rooms Syncing From Key Provider to Web Server

                    int d_KeyProvider_CanRoomsSync = theProperties.my_KeyProvider_CanRoomsSync(i);
                    // The interval is in seconds, as AddSeconds below shows. A value of 0 means no
                    // interval and is replaced by DefaultMinDurationBetweenRoomsSync once this
                    // block has run.
                    int d_KeyProvider_MinDurationBetweenRoomsSync = theProperties.my_KeyProvider_MinDurationBetweenRoomsSync(i);
                    int d_KeyProvider_OverrideNeedRoomsSync = theProperties.my_KeyProvider_OverrideNeedRoomsSync(i);
                    string d_KeyProvider_DateTimeFirstRoomsSync = theProperties.my_KeyProvider_DateTimeFirstRoomsSync(i);
                    string d_KeyProvider_DateTimeLastRoomsSync = theProperties.my_KeyProvider_DateTimeLastRoomsSync(i);
                    string d_KeyProvider_DateTimeLastFailedRoomsSync = theProperties.my_KeyProvider_DateTimeLastFailedRoomsSync(i);
                    string d_KeyProvider_LastFailedRoomsSyncErrorMessage = theProperties.my_KeyProvider_LastFailedRoomsSyncErrorMessage(i);

                    // Parsed from the stored text with theAppBase.thisCompareDate as the second
                    // argument; the result is used only by the throttle check below.
                    DateTime dt_d_KeyProvider_DateTimeLastRoomsSync = GetDateTimeFromString(d_KeyProvider_DateTimeLastRoomsSync, theAppBase.thisCompareDate);

                    // Runs when rooms sync is enabled and either the override flag is 1 or the
                    // interval has passed. Example: a last sync at 10:00:00 with an interval of
                    // 300 gives 10:05:00, so a pass at 10:04:59 is skipped and one at 10:05:01
                    // proceeds. Flags other than 1 count as off, and UpdateStubs plays no part
                    // here.
                    if (d_KeyProvider_CanRoomsSync == 1 && (d_KeyProvider_OverrideNeedRoomsSync == 1 || (dt_d_KeyProvider_DateTimeLastRoomsSync.AddSeconds(d_KeyProvider_MinDurationBetweenRoomsSync) < DateTime.Now)))
                    {
                        // The key-provider rooms step shares this instruction type with the PMS
                        // rooms step further down, so only the provider type in each log entry
                        // tells the two apart.
                        instructionType = clsAppBase.veldariaSyncInstructionType.setRoomsOnServerFromKeyProvider_AndPerformBookingSync;
                        activityStartTime = DateTime.Now;
                        // Captured before the call, so the stamps written to the provider mark the
                        // start of this run.
                        thisActivityEnd = localRecords.DBDateTime(activityStartTime);

                        // Each step builds a new parameter list holding only PropertyId; the
                        // bookings block later adds the date range and result counts.
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));

                        // Reset here so the "Start of Process" entry does not carry the outcome of
                        // a previous property's steps.
                        errorType = errorType_notyetStarted();
                        // Opening log entry for the step; the closing request and response entries
                        // below carry the elapsed time.
                        theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        // Created before the try so the catch blocks can read thisError. If the
                        // call throws, the catch blocks see this empty instance.
                        clsSetRoomsResponse thisResponse = new clsSetRoomsResponse();
                        // Stays 0 when the call throws or returns no error object, and 0 later
                        // counts as a failure.
                        thisSuccess = 0;

                        try
                        {
                            // Sends the rooms taken from the key provider to the web server for
                            // this property; the outcome is read from thisResponse.thisError.
                            thisResponse = theConnection.SetRoomsOnServerFromKeyProvider(veldariaSyncPropertyAuthentication, thirdPartyAuth, keyProviderSettings, internetSettings);

                            // If no error object comes back, thisSuccess stays 0, errorType keeps
                            // the not-yet-started value set above, and the raw texts keep their
                            // earlier values.
                            if (thisResponse != null && thisResponse.thisError != null)
                            {
                                thisSuccess = thisResponse.thisError.Success;

                                if (thisResponse.thisError != null)
                                {
                                    // The logs prefer the raw request; when none was recorded, the
                                    // error message takes its place. If both are null, rawRequest
                                    // keeps its previous value.
                                    if (thisResponse.thisError.RawRequest != null)
                                        rawRequest = thisResponse.thisError.RawRequest;
                                    else if (thisResponse.thisError.ErrorMessage != null)
                                        rawRequest = thisResponse.thisError.ErrorMessage;
                                }

                                // Where no exchange took place (the doors could not be listed),
                                // the error message stands for the response.
                                rawResponse = thisResponse.thisError.RawResponse ?? thisResponse.thisError.ErrorMessage;

                                // Any Success value below 1 is logged as a failure, but only
                                // exactly 0 writes the failed-sync attributes below. A Success of
                                // -1, for example, is logged as a failure but leaves the failure
                                // stamp unchanged.
                                if (thisSuccess < 1)
                                    errorType = errorType_failure();
                                else
                                    errorType = errorType_noError();
                            }
                        }
                        catch (WebException excep)
                        {
                            // An exception always counts as a failure, so the failed-sync
                            // attributes below are written with the exception text.
                            thisSuccess = 0;
                            errorType = errorType_exception();
                            // displayError turns the WebException into text. That text becomes
                            // rawResponse and, through the failed-sync attributes below, the
                            // stored error message.
                            rawResponse = theAppBase.displayError(excep);
                            // If the call itself threw, thisResponse is still the instance created
                            // before the try, so rawRequest comes from whatever that instance
                            // holds or keeps its earlier value.
                            if (thisResponse.thisError != null)
                            {
                                if (thisResponse.thisError.RawRequest != null)
                                    rawRequest = thisResponse.thisError.RawRequest;
                                else if (thisResponse.thisError.ErrorMessage != null)
                                    rawRequest = thisResponse.thisError.ErrorMessage;
                            }
                            // Web failures get both a request entry and a response entry here,
                            // while other exceptions get a single after-action entry; both paths
                            // still reach the closing entries below.
                            theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_request(), errorType, (int)instructionType,
                                              parameters, rawRequest, rawRequest, 0);
                            theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_response(), errorType, (int)instructionType,
                                              parameters, rawResponse, rawResponse, 0);
                        }
                        catch (Exception excep)
                        {
                            thisSuccess = 0;
                            errorType = errorType_exception();
                            // GetGeneralUsefulErrorData produces the text used for non-web
                            // exceptions, and that text also becomes the stored failure message.
                            rawResponse = theAppBase.GetGeneralUsefulErrorData(excep);
                            if (thisResponse.thisError != null)
                            {
                                if (thisResponse.thisError.RawRequest != null)
                                    rawRequest = thisResponse.thisError.RawRequest;
                                else if (thisResponse.thisError.ErrorMessage != null)
                                    rawRequest = thisResponse.thisError.ErrorMessage;
                            }
                            // Here the exception text fills both text arguments, where other
                            // entries pass the method name first.
                            theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                              parameters, rawResponse, rawResponse, 0);
                        }

                        // Elapsed time runs from activityStartTime. For example, a start at
                        // 10:05:01.000 and an end at 10:05:03.250 log 2250 milliseconds on both
                        // closing entries.
                        DateTime endTime = DateTime.Now;
                        double millisecondsTaken = endTime.Subtract(activityStartTime).TotalMilliseconds;
                        // These closing entries take the raw request and response from the
                        // response object, or null when it has no error object, separately from
                        // rawRequest and rawResponse above.
                        theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_request(), errorType, (int)instructionType,
                                          parameters, methodName, (thisResponse != null && thisResponse.thisError != null) ? thisResponse.thisError.RawRequest : null, millisecondsTaken);
                        // This entry logs the object's RawResponse, which can differ from
                        // rawResponse when only an error message was available.
                        theConnection.Log(PropertyId, (int)keyProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_response(), errorType, (int)instructionType,
                                          parameters, methodName, (thisResponse != null && thisResponse.thisError != null) ? thisResponse.thisError.RawResponse : null, millisecondsTaken);

                        // update properties table to say that Last Rooms Sync Date is NOW
                        clsProvider provider = new clsProvider(base.thisDbType, localRecords.dbConnection);
                        // The last-sync stamp is written whether the call succeeded or failed, so
                        // a failing key provider is still held back by its interval instead of
                        // being retried on every pass.
                        provider.SetAttribute(keyProviderId, "DateTimeLastRoomsSync", thisActivityEnd);

                        // Only an empty stored string counts as never synced, so the first-sync
                        // stamp is written once and kept afterwards.
                        if (d_KeyProvider_DateTimeFirstRoomsSync == "")
                        {
                            provider.AddAttributeToSet(keyProviderId, "DateTimeFirstRoomsSync", thisActivityEnd);
                        }

                        // A zero interval is replaced by the class default, stored as text, so
                        // later passes are throttled. While the interval is 0, the block runs
                        // whenever the last-sync time is in the past.
                        if (d_KeyProvider_MinDurationBetweenRoomsSync == 0)
                        {
                            provider.AddAttributeToSet(keyProviderId, "MinDurationBetweenRoomsSync", DefaultMinDurationBetweenRoomsSync.ToString());
                        }

                        // Records the time and the text of the failure; rawResponse holds the
                        // error message or exception text gathered above.
                        if (thisSuccess == 0)
                        {
                            provider.AddAttributeToSet(keyProviderId, "DateTimeLastFailedRoomsSync", thisActivityEnd);
                            provider.AddAttributeToSet(keyProviderId, "LastFailedRoomsSyncErrorMessage", rawResponse);
                        }

                        // Save is called once, after all attribute changes for this provider.
                        provider.Save();

                        // Counts that the block ran, whatever its outcome.
                        numChanged++;
                    }


                    //Rooms Syncing From Pms to Web Server
                    int d_PmsProvider_CanRoomsSync = theProperties.my_PmsProvider_CanRoomsSync(i);
                    // These PMS rooms settings are read separately from the key-provider ones, and
                    // they throttle the whole PMS reference-data block below.
                    int d_PmsProvider_MinDurationBetweenRoomsSync = theProperties.my_PmsProvider_MinDurationBetweenRoomsSync(i);
                    int d_PmsProvider_OverrideNeedRoomsSync = theProperties.my_PmsProvider_OverrideNeedRoomsSync(i);
                    string d_PmsProvider_DateTimeFirstRoomsSync = theProperties.my_PmsProvider_DateTimeFirstRoomsSync(i);
                    string d_PmsProvider_DateTimeLastRoomsSync = theProperties.my_PmsProvider_DateTimeLastRoomsSync(i);
                    string d_PmsProvider_DateTimeLastFailedRoomsSync = theProperties.my_PmsProvider_DateTimeLastFailedRoomsSync(i);
                    string d_PmsProvider_LastFailedRoomsSyncErrorMessage = theProperties.my_PmsProvider_LastFailedRoomsSyncErrorMessage(i);

                    // Parsed the same way as for the key provider, with theAppBase.thisCompareDate
                    // as the second argument.
                    DateTime dt_d_PmsProvider_DateTimeLastRoomsSync = GetDateTimeFromString(d_PmsProvider_DateTimeLastRoomsSync, theAppBase.thisCompareDate);

                    // Unlike the key-provider check, this one requires UpdateStubs to be true;
                    // when it is false the whole reference-data and rooms block is skipped,
                    // whatever the flags and times say.
                    if (UpdateStubs && d_PmsProvider_CanRoomsSync == 1 && (d_PmsProvider_OverrideNeedRoomsSync == 1 || (dt_d_PmsProvider_DateTimeLastRoomsSync.AddSeconds(d_PmsProvider_MinDurationBetweenRoomsSync) < DateTime.Now)))
                    {


                        #region Veldaria Sync Address Types
                        // Nine steps follow in a fixed order: address types, country codes, credit
                        // card types, document types, membership types, nationalities, preference
                        // values, rooms and titles. Each step runs whether or not the previous one
                        // succeeded.
                        instructionType = clsAppBase.veldariaSyncInstructionType.setAddressTypesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
            
                        // Each step sets its own method name for the logs, and the name stays set
                        // after the block for later log entries.
                        methodName = "SetAddressTypesOnServerFromPms";
                        // errorType is not reassigned in these steps, so this entry records the
                        // value left by an earlier block.
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        // All nine steps follow the same pattern: a new response object,
                        // thisSuccess reset to 0, the call, and, when an error object comes back,
                        // a copy of its Success and ErrorMessage.
                        clsSetAddressTypesResponse thisAddressTypesResponse = new clsSetAddressTypesResponse();
                        // Overwritten by each step, so only the titles step's result decides below
                        // whether the failed-sync attributes are written.
                        thisSuccess = 0;

                        try
                        {
                            // The PMS steps pass PropertyId and the PMS-provider settings, unlike
                            // the key-provider rooms call.
                            thisAddressTypesResponse = theConnection.UpdateAddressTypesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisAddressTypesResponse != null && thisAddressTypesResponse.thisError != null)
                            {
                                thisSuccess = thisAddressTypesResponse.thisError.Success;
                                // For these steps rawResponse takes the error message, not the raw
                                // response.
                                rawResponse = thisAddressTypesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            // Exceptions are logged as after-action entries with the exception
                            // error type. The shared errorType and rawResponse stay unchanged, and
                            // the block moves on to the next step.
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Address Types



                        #region Veldaria Sync Country Codes
                        // Country codes run even if the address types step failed, and the same
                        // holds for each step after it.
                        instructionType = clsAppBase.veldariaSyncInstructionType.setCountryCodesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
              
                        methodName = "SetCountryCodesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetCountryCodesResponse thisCountryCodesResponse = new clsSetCountryCodesResponse();
                        thisSuccess = 0;

                        try
                        {
                            thisCountryCodesResponse = theConnection.UpdateCountryCodesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisCountryCodesResponse != null && thisCountryCodesResponse.thisError != null)
                            {
                                thisSuccess = thisCountryCodesResponse.thisError.Success;
                                rawResponse = thisCountryCodesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Country Codes



                        #region Veldaria Sync Credit Card Types
                        instructionType = clsAppBase.veldariaSyncInstructionType.setCreditCardTypesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetCreditCardTypesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetCreditCardTypesResponse thisCreditCardTypesResponse = new clsSetCreditCardTypesResponse();
                        thisSuccess = 0;

                        try
                        {
                            // Each of these calls receives the same credentials, PMS settings,
                            // internet settings and PropertyId; only the kind of item synced
                            // differs.
                            thisCreditCardTypesResponse = theConnection.UpdateCreditCardTypesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisCreditCardTypesResponse != null && thisCreditCardTypesResponse.thisError != null)
                            {
                                thisSuccess = thisCreditCardTypesResponse.thisError.Success;
                                rawResponse = thisCreditCardTypesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Credit Card Types



                        #region Veldaria Sync Document Types
                        instructionType = clsAppBase.veldariaSyncInstructionType.setDocumentTypesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetDocumentTypesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetDocumentTypesResponse thisDocumentTypesResponse = new clsSetDocumentTypesResponse();
                        thisSuccess = 0;

                        try
                        {
                            thisDocumentTypesResponse = theConnection.UpdateDocumentTypesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisDocumentTypesResponse != null && thisDocumentTypesResponse.thisError != null)
                            {
                                thisSuccess = thisDocumentTypesResponse.thisError.Success;
                                rawResponse = thisDocumentTypesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Document Types



                        #region Veldaria Sync Membership Types
                        instructionType = clsAppBase.veldariaSyncInstructionType.setMembershipTypesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetMembershipTypesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetMembershipTypesResponse thisMembershipTypesResponse = new clsSetMembershipTypesResponse();
                        thisSuccess = 0;

                        try
                        {
                            thisMembershipTypesResponse = theConnection.UpdateMembershipTypesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisMembershipTypesResponse != null && thisMembershipTypesResponse.thisError != null)
                            {
                                thisSuccess = thisMembershipTypesResponse.thisError.Success;
                                rawResponse = thisMembershipTypesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Membership Types



                        #region Veldaria Sync Nationalities
                        instructionType = clsAppBase.veldariaSyncInstructionType.setNationalitiesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetNationalitiesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetNationalitiesResponse thisNationalitiesResponse = new clsSetNationalitiesResponse();
                        thisSuccess = 0;

                        try
                        {
                            thisNationalitiesResponse = theConnection.UpdateNationalitiesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisNationalitiesResponse != null && thisNationalitiesResponse.thisError != null)
                            {
                                thisSuccess = thisNationalitiesResponse.thisError.Success;
                                rawResponse = thisNationalitiesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Nationalities



                        #region Veldaria Sync Preference Values
                        instructionType = clsAppBase.veldariaSyncInstructionType.setPreferenceValuesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetPreferenceValuesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        // The response type for this step comes from WebPreferenceValuesInterface,
                        // while the other steps name theirs directly.
                        WebPreferenceValuesInterface.clsSetPreferenceValuesResponse thisPreferenceValuesResponse = new WebPreferenceValuesInterface.clsSetPreferenceValuesResponse();
                        thisSuccess = 0;

                        try
                        {
                            // Preference values and preference types are updated together in this
                            // one call.
                            thisPreferenceValuesResponse = theConnection.UpdatePreferenceValuesAndPreferenceTypesFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisPreferenceValuesResponse != null && thisPreferenceValuesResponse.thisError != null)
                            {
                                thisSuccess = thisPreferenceValuesResponse.thisError.Success;
                                rawResponse = thisPreferenceValuesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Preference Values



                        #region Veldaria Sync Rooms
                        // Uses the same instruction type as the key-provider rooms block above.
                        instructionType = clsAppBase.veldariaSyncInstructionType.setRoomsOnServerFromKeyProvider_AndPerformBookingSync;
                        
                        // activityStartTime and thisActivityEnd are reset only here. The stamps
                        // and elapsed time of this block therefore start at the rooms step and
                        // also cover the titles step after it, while the seven earlier steps fall
                        // outside the measured time.
                        activityStartTime = DateTime.Now;
                        thisActivityEnd = localRecords.DBDateTime(activityStartTime);
  
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));

                        methodName = "SetRoomsOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        // The closing log entries of this block read this rooms response, even
                        // though the titles step runs after it.
                        clsSetRoomsResponse thisResponse = new clsSetRoomsResponse();
                        thisSuccess = 0;

                        try
                        {
                            // Rooms and room types are updated from the PMS in one call.
                            thisResponse = theConnection.UpdateRoomsAndRoomTypesFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisResponse != null && thisResponse.thisError != null)
                            {
                                thisSuccess = thisResponse.thisError.Success;
                                rawResponse = thisResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        #endregion //Veldaria Sync Rooms



                        #region Veldaria Sync Titles
                        // Titles is the last step, so its result is what stays in thisSuccess,
                        // along with rawResponse when the titles call returns an error object.
                        instructionType = clsAppBase.veldariaSyncInstructionType.setTitlesOnServerFromPms;
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
          
                        methodName = "SetTitlesOnServerFromPms";
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        clsSetTitlesResponse thisTitlesResponse = new clsSetTitlesResponse();
                        thisSuccess = 0;

                        try
                        {
                            thisTitlesResponse = theConnection.UpdateTitlesOnServerFromPms(veldariaSyncPropertyAuthentication, thirdPartyAuth, pmsProviderSettings, internetSettings, PropertyId);
                            if (thisTitlesResponse != null && thisTitlesResponse.thisError != null)
                            {
                                thisSuccess = thisTitlesResponse.thisError.Success;
                                rawResponse = thisTitlesResponse.thisError.ErrorMessage;
                            }
                        }
                        catch (WebException excep)
                        {
                            string errorText = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            string errorText = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), theAppBase.errorType_exception(), (int)instructionType,
                                              parameters, methodName, errorText, 0);
                            thisSuccess = 0;
                        }

                        // Measured from the rooms step's start, so the figure covers the rooms and
                        // titles steps.
                        DateTime endTime = DateTime.Now;

                        double millisecondsTaken = endTime.Subtract(activityStartTime).TotalMilliseconds;
                        // Both closing entries use the after-action type and read the rooms
                        // response's raw request and raw response, not those of the titles
                        // response.
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                          parameters, methodName, (thisResponse != null && thisResponse.thisError != null) ? thisResponse.thisError.RawRequest : null, millisecondsTaken);
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                          parameters, methodName, (thisResponse != null && thisResponse.thisError != null) ? thisResponse.thisError.RawResponse : null, millisecondsTaken);

                        // update properties table to say that Last Rooms Sync Date is NOW
                        clsProvider provider = new clsProvider(base.thisDbType, localRecords.dbConnection);
                        // The last-sync stamp is written to the PMS provider even on failure,
                        // using the rooms step's start time.
                        provider.SetAttribute(pmsProviderId, "DateTimeLastRoomsSync", thisActivityEnd);

                        // Same first-sync handling as in the key-provider block, applied to the
                        // PMS provider's rooms attributes.
                        if (d_PmsProvider_DateTimeFirstRoomsSync == "")
                        {
                            provider.AddAttributeToSet(pmsProviderId, "DateTimeFirstRoomsSync", thisActivityEnd);
                        }

                        // A zero interval is again replaced by DefaultMinDurationBetweenRoomsSync.
                        if (d_PmsProvider_MinDurationBetweenRoomsSync == 0)
                        {
                            provider.AddAttributeToSet(pmsProviderId, "MinDurationBetweenRoomsSync", DefaultMinDurationBetweenRoomsSync.ToString());
                        }

                        // True when the titles step threw, returned no error object or reported 0;
                        // a failure in an earlier step alone does not write these attributes.
                        if (thisSuccess == 0)
                        {
                            provider.AddAttributeToSet(pmsProviderId, "DateTimeLastFailedRoomsSync", thisActivityEnd);
                            // Holds the titles error message if the titles call returned one;
                            // otherwise it holds the text from the latest step that set it.
                            provider.AddAttributeToSet(pmsProviderId, "LastFailedRoomsSyncErrorMessage", rawResponse);
                        }

                        provider.Save();

                        // The whole reference-data block counts as one.
                        numChanged++;
                        #endregion //Veldaria Sync Titles
                    }



                    // Bookings Syncing from Pms to Web Server
                    int d_PmsProvider_BookingsSyncLookBehind = theProperties.my_PmsProvider_BookingsSyncLookBehind(i);
                    // Look-behind and look-ahead are day counts used to build the date range
                    // passed to BookingSync.
                    int d_PmsProvider_BookingsSyncLookAhead = theProperties.my_PmsProvider_BookingsSyncLookAhead(i);
                    int d_PmsProvider_CanBookingsSync = theProperties.my_PmsProvider_CanBookingsSync(i);
                    int d_PmsProvider_MinDurationBetweenBookingsSync = theProperties.my_PmsProvider_MinDurationBetweenBookingsSync(i);
                    int d_PmsProvider_OverrideNeedBookingsSync = theProperties.my_PmsProvider_OverrideNeedBookingsSync(i);
                    string d_PmsProvider_DateTimeFirstBookingsSync = theProperties.my_PmsProvider_DateTimeFirstBookingsSync(i);
                    string d_PmsProvider_DateTimeLastBookingsSync = theProperties.my_PmsProvider_DateTimeLastBookingsSync(i);
                    string d_PmsProvider_DateTimeLastFailedBookingsSync = theProperties.my_PmsProvider_DateTimeLastFailedBookingsSync(i);
                    string d_PmsProvider_LastFailedBookingsSyncErrorMessage = theProperties.my_PmsProvider_LastFailedBookingsSyncErrorMessage(i);

                    // Parsed the same way as the rooms sync times.
                    DateTime dt_d_PmsProvider_DateTimeLastBookingsSync = GetDateTimeFromString(d_PmsProvider_DateTimeLastBookingsSync, theAppBase.thisCompareDate);

                    // Requires CanBookingsSync to be 1. Then UpdateStubs or an override flag of 1
                    // forces a run; otherwise the interval in seconds must have passed since the
                    // last bookings sync.
                    if (d_PmsProvider_CanBookingsSync == 1 && ((UpdateStubs || d_PmsProvider_OverrideNeedBookingsSync == 1) || (dt_d_PmsProvider_DateTimeLastBookingsSync.AddSeconds(d_PmsProvider_MinDurationBetweenBookingsSync) < DateTime.Now)))
                    {
                        // Captured before the call, so the stamps and elapsed time start here.
                        activityStartTime = DateTime.Now;
                        thisActivityEnd = localRecords.DBDateTime(activityStartTime);
                 

                        // FullDatesData
                        int theRefDate = theAppBase.GetDateIndex(activityStartTime);

                        // GetDateIndex maps the start time to a day index, and the range starts
                        // look-behind days earlier and spans both counts. Example: index 500 with
                        // look-behind 2 and look-ahead 30 gives a start of 498 and 32 days.
                        int theStartDateIndex = theRefDate - d_PmsProvider_BookingsSyncLookBehind;
                        int theNumDays = d_PmsProvider_BookingsSyncLookBehind + d_PmsProvider_BookingsSyncLookAhead;

                        // Besides PropertyId, this list records the start index and day count and,
                        // when a result comes back, the counts reported by its sub-responses.
                        parameters = new clsParameters();
                        parameters.Parameters = new List<clsParameter>();
                        parameters.Parameters.Add(new clsParameter("PropertyId", PropertyId.ToString()));
                        // RefDate holds the start of the range, not today's index.
                        parameters.Parameters.Add(new clsParameter("RefDate", theStartDateIndex.ToString()));
                        parameters.Parameters.Add(new clsParameter("NumDays", theNumDays.ToString()));

                        methodName = "BookingSync";
                        // This entry and the later ones in this block use whatever instructionType
                        // was set last.
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_beforeAction(), errorType, (int)instructionType,
                                          parameters, methodName, "Start of Process", 0);

                        // Created before the try so the catch blocks have an instance to read.
                        clsBookingSyncResponse thisResponse = new clsBookingSyncResponse();

                        // Stays 0 when the call throws or returns no error object.
                        thisSuccess = 0;

                        try
                        {
                            // Syncs bookings for the property over the day range and passes
                            // UpdateStubs on. The result carries the error object plus optional
                            // summaries for future bookings, full booking updates and posted
                            // bookings.
                            thisResponse = theConnection.BookingSync(PropertyId, theStartDateIndex, theNumDays, UpdateStubs);
                            if (thisResponse != null && thisResponse.thisError != null)
                            {
                                // Success is copied as it is; anything below 1 is logged as a
                                // failure, but only exactly 0 writes the failure stamp below.
                                thisSuccess = thisResponse.thisError.Success;

                                // errorType is set from this result only when an error object came
                                // back; otherwise it keeps the value left by an earlier block.
                                if (thisSuccess < 1)
                                    errorType = errorType_failure();
                                else
                                    errorType = errorType_noError();

                                if (thisResponse.thisError != null)
                                {
                                    // Same choice as in the key-provider block: the raw request if
                                    // present, else the error message.
                                    if (thisResponse.thisError.RawRequest != null)
                                        rawRequest = thisResponse.thisError.RawRequest;
                                    else if (thisResponse.thisError.ErrorMessage != null)
                                        rawRequest = thisResponse.thisError.ErrorMessage;

                                    // Matches by substring against the BadGatewayErrorText and
                                    // AuthenticationRequiredErrorText members, so either text
                                    // anywhere in the message triggers the early return below.
                                    if (thisResponse.thisError.ErrorMessage != null && (thisResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText) || thisResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText)))
                                    {
                                        // Never reset afterwards, because the method returns right
                                        // after the closing log entries.
                                        badGatewayError = true;
                                    }
                                }

                                // rawResponse takes the error message, which is also what a
                                // failure stores as LastFailedBookingsSyncErrorMessage.
                                rawResponse = thisResponse.thisError.ErrorMessage;

                                // Each summary is optional. When one is present, its counts are
                                // added to the parameters so they appear in the closing log
                                // entries.
                                if (thisResponse.thisSyncFutureBookingSummaryResponse != null)
                                {
                                    parameters.Parameters.Add(new clsParameter("FutureBookingSummary.numNewBookings", thisResponse.thisSyncFutureBookingSummaryResponse.numNewBookings.ToString()));
                                    parameters.Parameters.Add(new clsParameter("FutureBookingSummary.numChangedBookings", thisResponse.thisSyncFutureBookingSummaryResponse.numChangedBookings.ToString()));
                                    parameters.Parameters.Add(new clsParameter("FutureBookingSummary.numUnchangedBookings", thisResponse.thisSyncFutureBookingSummaryResponse.numUnchangedBookings.ToString()));
                                }

                                if (thisResponse.thisUpdateFullBookingsResponse != null)
                                {
                                    parameters.Parameters.Add(new clsParameter("UpdateFullBookings.numChangedBookings", thisResponse.thisUpdateFullBookingsResponse.numChangedBookings.ToString()));
                                    parameters.Parameters.Add(new clsParameter("UpdateFullBookings.numUnchangedBookings", thisResponse.thisUpdateFullBookingsResponse.numUnchangedBookings.ToString()));
                                    parameters.Parameters.Add(new clsParameter("UpdateFullBookings.numFailedRetrievals", thisResponse.thisUpdateFullBookingsResponse.numFailedRetrievals.ToString()));
                                    parameters.Parameters.Add(new clsParameter("UpdateFullBookings.numSuccessfulRetrievals", thisResponse.thisUpdateFullBookingsResponse.numSuccessfulRetrievals.ToString()));
                                }

                                if (thisResponse.thisPostBookingsResponse != null)
                                {
                                    parameters.Parameters.Add(new clsParameter("PostBookings.numBookingsNeedingToBeSent", thisResponse.thisPostBookingsResponse.numBookingsNeedingToBeSent.ToString()));
                                    parameters.Parameters.Add(new clsParameter("PostBookings.numBookingsSuccessfullySent", thisResponse.thisPostBookingsResponse.numBookingsSuccessfullySent.ToString()));
                                    parameters.Parameters.Add(new clsParameter("PostBookings.numBookingsUnsuccessfullySent", thisResponse.thisPostBookingsResponse.numBookingsUnsuccessfullySent.ToString()));
                                }
                            } // end if response is not null and the error top level object is not null
                        } // end try
                        catch (WebException excep)
                        {
                            // On an exception, the parameters keep any summary counts added before
                            // the throw.
                            errorType = errorType_exception();
                            if (thisResponse.thisError != null)
                            {
                                if (thisResponse.thisError.RawRequest != null)
                                    rawRequest = thisResponse.thisError.RawRequest;
                                else if (thisResponse.thisError.ErrorMessage != null)
                                    rawRequest = thisResponse.thisError.ErrorMessage;
                            }
                            // The exception text replaces rawResponse and is what the failure
                            // attributes store.
                            rawResponse = theAppBase.displayError(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                              parameters, methodName, rawResponse, 0);
                            thisSuccess = 0;
                        }
                        catch (Exception excep)
                        {
                            errorType = errorType_exception();
                            if (thisResponse.thisError != null)
                            {
                                if (thisResponse.thisError.RawRequest != null)
                                    rawRequest = thisResponse.thisError.RawRequest;
                                else if (thisResponse.thisError.ErrorMessage != null)
                                    rawRequest = thisResponse.thisError.ErrorMessage;
                            }
                            rawResponse = theAppBase.GetGeneralUsefulErrorData(excep);
                            theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                              theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                              parameters, methodName, rawResponse, 0);
                            thisSuccess = 0;
                        }

                        DateTime endTime = DateTime.Now;

                        double millisecondsTaken = endTime.Subtract(activityStartTime).TotalMilliseconds;
                        // Closing entries: a request entry with rawRequest and an after-action
                        // entry with rawResponse, both carrying the elapsed time. rawRequest may
                        // still hold text from an earlier step if this call set none.
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_request(), errorType, (int)instructionType,
                                          parameters, methodName, rawRequest, millisecondsTaken);
                        theConnection.Log(PropertyId, (int)pmsProviderIdType, theConnection.targetType_database(),
                                          theConnection.requestResponseType_afterAction(), errorType, (int)instructionType,
                                          parameters, methodName, rawResponse, millisecondsTaken);

                        // Returns before the provider attributes are written, so
                        // DateTimeLastBookingsSync does not advance and the next pass retries this
                        // property. Later properties are not processed in this pass, and the count
                        // so far is replaced by -1.
                        if (badGatewayError)
                            return -1;  // Routing error, retry again later

                        // update properties table to say that Last Booking Sync Date is NOW
                        clsProvider provider = new clsProvider(base.thisDbType, localRecords.dbConnection);
                        // Written after success and after any failure other than the gateway and
                        // authentication cases.
                        provider.SetAttribute(pmsProviderId, "DateTimeLastBookingsSync", thisActivityEnd);

                        // As with rooms, only an empty stored string counts as never synced.
                        if (d_PmsProvider_DateTimeFirstBookingsSync == "")
                        {
                            provider.AddAttributeToSet(pmsProviderId, "DateTimeFirstBookingsSync", thisActivityEnd);
                        }

                        // A zero bookings interval is replaced by
                        // DefaultMinDurationBetweenBookingsSync so that later passes are
                        // throttled.
                        if (d_PmsProvider_MinDurationBetweenBookingsSync == 0)
                        {
                            provider.AddAttributeToSet(pmsProviderId, "MinDurationBetweenBookingsSync", DefaultMinDurationBetweenBookingsSync.ToString());
                        }

                        // Only an exact 0 writes the failure attributes; both exception paths set
                        // 0.
                        if (thisSuccess == 0)
                        {
                            provider.AddAttributeToSet(pmsProviderId, "DateTimeLastFailedBookingsSync", thisActivityEnd);
                            provider.AddAttributeToSet(pmsProviderId, "LastFailedBookingsSyncErrorMessage", rawResponse);
                        }

                        // One Save after all bookings attribute changes for the PMS provider.
                        provider.Save();

                        // Counts the bookings block as one run, whatever its outcome.
                        numChanged++;
                    } // end of if can do bookings sync

                    #endregion

                } // end of for all properties to do this to

                #endregion
            }
            catch (WebException excep)
            {
                // A web exception that escapes the loop is logged against the PMS-provider target
                // with the last PropertyId, instruction type, parameters and method name. It is
                // then swallowed, so the count so far is returned.
                string errorString = base.displayError(excep);
                Log(PropertyId, (int)pmsProviderIdType, base.targetType_pmsProvider(), base.requestResponseType_request(), errorType_exception(), (int)instructionType, parameters, methodName, errorString, 0);
            }
            catch (Exception excep)
            {
                // Any other exception is logged the same way and then rethrown to the caller.
                string errorText = base.GetGeneralUsefulErrorData(excep);
                Log(PropertyId, (int)pmsProviderIdType, base.targetType_pmsProvider(), base.requestResponseType_request(), base.errorType_exception(), (int)instructionType, parameters, methodName, errorText, 0);
                throw excep;
            }

            // The number of blocks that ran; 0 when no property was found or none was due.
            return numChanged;
        } // end of PerformBookingSync()

    }
}

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using AppBase.VeldariaSync;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// One of the partial pieces of clsAccessVeldaria; its COM Guid stands on clsAccessVeldaria.cs.
    /// </summary>
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        /// <summary>
        /// Runs one service cycle: trims old log files and log entries, then for every property
        /// with validated settings polls the guest-service server and carries out each returned
        /// instruction against the key provider or the PMS. Returns the number of properties read,
        /// or -1 as soon as any PMS or room call fails with the bad-gateway or
        /// authentication-required text.
        /// </summary>
        public int ApplicationCycle()
        {
            // Start with Database Housecleaning
            string thisIdentifier = "ApplicationCycle";
            int returnValue = -1;
            bool somethingBadHasHappened = false;
            AppBase.clsSettings thisSettings = new AppBase.clsSettings();
            // Housekeeping runs before any polling, so log trimming happens even when no property
            // is processed.
            int filesDeleted = thisSettings.RemoveOldLogFiles();
            if (filesDeleted > 0) Log(0, 0, targetType_fileSystem(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveOldLogFiles", "Deleted " + filesDeleted.ToString() + " old log file(s)", 0);
            AppBase.clsAppLog thisLoggingLog = new AppBase.clsAppLog(thisDbType, localRecords.dbConnection);
            // Only logged when something was removed, so quiet cycles add no housekeeping entries.
            int logEntriesDeleted = thisLoggingLog.UpdatedTrimLogSize();
            if (logEntriesDeleted > 0) Log(0, 0, targetType_database(), requestResponseType_afterAction(), errorType_noError(), 0, null, "RemoveOldLoEntries", "Deleted " + logEntriesDeleted.ToString() + " old log entry(s)", 0);

            Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, thisIdentifier, "Checking for Viable Setings", 0);
            AppBase.clsInternetSettings thisInternetSettings = new AppBase.clsInternetSettings(thisDbType, localRecords.dbConnection);
            // The load result is not checked; the settings object is passed to every poll as it
            // stands.
            int internetSettingsLoaded = thisInternetSettings.LoadSettings();

            AppBase.clsProperty thisProperty = new AppBase.clsProperty(thisDbType, localRecords.dbConnection);
            // The returned count drives the loop and is also the method's normal return value.
            int propertyRecords = thisProperty.GetAllWithProviders();
            for (int propertyCounter = 0; propertyCounter < propertyRecords; propertyCounter++)
            {
                int thisPropertyId = thisProperty.my_PropertyId(propertyCounter);
                int thisKeyProviderId = thisProperty.my_KeyProviderId(propertyCounter);
                int thisPmsProviderId = thisProperty.my_PmsProviderId(propertyCounter);
                int thisKeyProviderType = thisProperty.my_KeyProviderType(propertyCounter);
                int thisPmsProviderType = thisProperty.my_PmsProviderType(propertyCounter);
                string thisVeldariaPropertyId = thisProperty.my_VeldariaPropertyId(propertyCounter);
                thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(propertyCounter);
                AppBase.clsKeyProviderSettings thisKeyProviderSettings = thisProperty.my_KeyProviderSettings(propertyCounter);
                AppBase.clsPmsProviderSettings thisPmsProviderSettings = thisProperty.my_PmsProviderSettings(propertyCounter);
                AppBase.clsParameters thisParameters = new AppBase.clsParameters();
                thisParameters.Parameters = new List<AppBase.clsParameter>();

                // A property whose settings have never been validated is skipped entirely: no
                // poll, no log entry beyond the opening ones.
                if (thisProperty.my_DateTimeFirstValidated(propertyCounter) != "")
                {
                    // Settings are valid, commence an continue processing
                    Log(thisPropertyId, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, thisIdentifier, "Settings are good; entering ApplicationCycle", 0);
                    // Loop until the return array from Veldaria is null
                    int keepGoing = 0;
                    // With loopMax at 1 the server is always polled at least once per property.
                    int loopMax = 1;
                    clsVeldariaPollResponse thisPollResponse = new clsVeldariaPollResponse();
                    thisVeldariaSyncRequestAcknowledgeInstruction[] thisInstructionSet = null;
                    // The loop goes on while there are acknowledgements to send. Each poll carries
                    // the previous pass's acknowledgements, and a pass that produces none sets
                    // thisInstructionSet to null and ends the loop once keepGoing has reached
                    // loopMax.
                    for (keepGoing = 0; ((keepGoing < loopMax) || (thisInstructionSet != null)); )
                    {
                        try
                        {
                            Log(thisPropertyId, 0, targetType_veldariaServer(), requestResponseType_request(), errorType_notyetStarted(), veldariaSyncInstructionType_none(), null, "PriberaPollResult", "Starting polling for " + thisVeldariaPropertyId, 0);
                            // The timing around the poll covers only the server round trip.
                            DateTime pmsStartDateTime = System.DateTime.Now;
                            // thisInstructionSet is null on the first pass and otherwise holds the
                            // acknowledgements built on the previous pass.
                            thisPollResponse = WebrooomsPollResult(thisInternetSettings, thisPropertyAuthentication, ThirdPartyAuthentication, thisInstructionSet, false);
                            DateTime pmsEndDateTime = System.DateTime.Now;
                            Log(thisPropertyId, 0, targetType_veldariaServer(), requestResponseType_response(), errorType_noError(), veldariaSyncInstructionType_none(), null, "PriberaPollResult", thisPollResponse.thisError.RawResponse, pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds);

                            // Collects one acknowledgement per instruction carried out in this
                            // pass; it becomes the next poll's thisInstructionSet.
                            ArrayList thisResponseInstructionSet = new ArrayList();
                            if (thisPollResponse.thisVeldariaPollResult != null)
                            {
                                int instructionUpperBound = 0;
                                // GetUpperBound(0) + 1 is the array length; a null array counts as
                                // zero instructions.
                                if (thisPollResponse.thisVeldariaPollResult.Instruction != null) instructionUpperBound = thisPollResponse.thisVeldariaPollResult.Instruction.GetUpperBound(0) + 1;
                                for (int instructionLoop = 0; instructionLoop < instructionUpperBound; instructionLoop++)
                                {
                                    VeldariaPollResultInstruction thisInstruction = thisPollResponse.thisVeldariaPollResult.Instruction[instructionLoop];
                                    // The wire integer is cast straight to the enum. A value
                                    // without a case below falls through the switch and gets no
                                    // acknowledgement.
                                    AppBase.clsAppBase.veldariaSyncInstructionType requestType = (AppBase.clsAppBase.veldariaSyncInstructionType)thisInstruction.InstructionType;
                                    int thisInstructionId = thisInstruction.InstructionId;
                                    int parameterUpperBound = 0;
                                    // As with instructions, a null parameter array means zero
                                    // parameters.
                                    if (thisInstruction.Parameter != null) parameterUpperBound = thisInstruction.Parameter.GetUpperBound(0) + 1;
                                    thisVeldariaSyncRequestAcknowledgeInstruction thisAcknowledgement = new thisVeldariaSyncRequestAcknowledgeInstruction();
                                    thisAcknowledgement.InstructionId = thisInstructionId;
                                    thisAcknowledgement.InstructionType = (int)requestType;
                                    // The acknowledgement starts by echoing every received
                                    // parameter. Branches that return data replace this array, and
                                    // the rest send the echo back unchanged.
                                    if (parameterUpperBound > 0) thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[parameterUpperBound];
                                    else thisAcknowledgement.Parameter = null;

                                    // Defaults for every value an instruction may carry. Each
                                    // instruction starts from these defaults, so nothing leaks
                                    // from one instruction to the next.
                                    int cardIdFromKeyProvider = 0;
                                    // -1 marks "not supplied" for the joiner status and the leg
                                    // number.
                                    int joinerStatusType = -1;
                                    int legNumber = -1;
                                    int credentialId = 0;
                                    string endpointId = "";
                                    string delimitedListOfRoomCodes = "";
                                    string delimitedListOfCommonRoomCodes = "";
                                    string delimitedListOfRoomNames = "";
                                    string delimitedListOfUnauthorisedDoors = "";
                                    string operatorData = "";
                                    string additionalInfo = "";
                                    string guestMessage = "";
                                    string cardHolder = "";
                                    string doorName = "";
                                    string dateStarts = "";
                                    string dateExpires = "";
                                    AppBase.clsAppBase.keyOperationType thisKeyOperationType = 0;
                                    // Start and expiry default to the moment the instruction is
                                    // handled when no starttime or expiretime parameter arrives.
                                    DateTime dateStart = System.DateTime.Now;
                                    DateTime dateExpire = System.DateTime.Now;
                                    ArrayList delimitedListOfRooms = new ArrayList();
                                    ArrayList delimitedListOfCommonRooms = new ArrayList();
                                    ArrayList delimitedListOfProfileRooms = new ArrayList();
                                    ArrayList delimitedListOfUnauthorisedRooms = new ArrayList();
                                    ArrayList delimitedListOfProfileRoomNames = new ArrayList();
                                    bool isJoiner = false;
                                    string firstName = "";
                                    string lastName = "";
                                    string membershipNumber = "";
                                    string roomNoRequested = "";
                                    // thisCompareDate is the "no date given" marker for every PMS
                                    // date below.
                                    DateTime pmsArrivalDate = thisCompareDate;
                                    DateTime pmsDepartureDate = thisCompareDate;

                                    // -1 marks each booking-guest id as not supplied.
                                    int bookingGuestPhoneId = -1;
                                    int bookingGuestEmailId = -1;
                                    int bookingGuestAddressId = -1;
                                    int bookingGuestCardId = -1;
                                    int bookingGuestPreferenceId = -1;
                                    int bookingGuestCommentId = -1;
                                    int bookingGuestMembershipId = -1;


                                    string stationId = "";
                                    int pmsProfileId = 0;
                                    int pmsId = 0;
                                    int pmsIdMain = 0;
                                    string externalId = "";
                                    string legNumberString = "";
                                    string hotelReference = "";
                                    string resvNameId = "";
                                    string gdsId = "";
                                    string externalReferenceNumber = "";
                                    string externalReferenceType = "";
                                    int externalReferenceLegNumber = 0;

                                    PmsAbstract.clsPmsBase.yesUnknownNoType thisPmsBasePrimary = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    int displaySequence = 0;
                                    DateTime insertDate = thisCompareDate;
                                    DateTime updateDate = thisCompareDate;
                                    DateTime inactiveDate = thisCompareDate;
                                    string insertUser = "";
                                    string updateUser = "";
                                    string emailType = "";
                                    string emailFormat = "";
                                    string emailAddress = "";
                                    string phoneType = "";
                                    string phoneRole = "";
                                    string phoneNumber = "";
                                    string addressLines = "";
                                    string addressType = "";
                                    string otherAddressType = "";
                                    string barcode = "";
                                    string cityExtension = "";
                                    string cityName = "";
                                    string countryCode = "";
                                    string postalCode = "";
                                    string stateProv = "";
                                    PmsAbstract.clsPmsBase.pmsBlackListFlagType blackListFlag = PmsAbstract.clsPmsBase.pmsBlackListFlagType.unknown;
                                    string blackListValue = "";
                                    string nameType = "";
                                    PmsAbstract.clsPmsBase.yesUnknownNoType isProtected = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType taxExempt = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.pmsUserGroupType userGroupType = PmsAbstract.clsPmsBase.pmsUserGroupType.unknown;
                                    string protectedBy = "";
                                    string yieldMarketCode = "";
                                    string languageCode = "";
                                    int nationalityCountryId = 0;
                                    string nationality = "";
                                    string vipCode = "";
                                    string guestTitle = "";
                                    string guestFirstNames = "";
                                    string guestMiddleNames = "";
                                    string guestLastName = "";
                                    string guestNameSuffix = "";
                                    string guestAccountName2 = "";
                                    string guestAccountName3 = "";
                                    string guestProfession = "";
                                    string guestNameOrdered = "";
                                    string guestFamiliarName = "";
                                    PmsAbstract.clsPmsBase.yesUnknownNoType guestNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                    string nativeTitle = "";
                                    string nativeFirstNames = "";
                                    string nativeMiddleNames = "";
                                    string nativeLastName = "";
                                    string nativeNameSuffix = "";
                                    string nativeAccountName2 = "";
                                    string nativeAccountName3 = "";
                                    string nativeProfession = "";
                                    string nativeNameOrdered = "";
                                    string nativeFamiliarName = "";
                                    string nativeLanguageCode = "";
                                    PmsAbstract.clsPmsBase.yesUnknownNoType nativeNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                    PmsAbstract.clsPmsBase.pmsGenderType genderType = PmsAbstract.clsPmsBase.pmsGenderType.unknown;
                                    DateTime pmsDateOfBirth = thisCompareDate;
                                    string companyName = "";
                                    string companyId = "";
                                    string companyCommissionCode = "";
                                    PmsAbstract.clsPmsBase.pmsCompanyType companyType = PmsAbstract.clsPmsBase.pmsCompanyType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType active = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                    string primaryEmail = "";
                                    string businessTitle = "";
                                    PmsAbstract.clsPmsBase.pmsUniqueIDType uniqueIdType = PmsAbstract.clsPmsBase.pmsUniqueIDType.unknown;
                                    string uniqueIdSource = "";
                                    string uniqueIdValue = "";
                                    // -1 marks the points as not supplied; 0 is a real value.
                                    double currentPoints = -1;
                                    DateTime pmsEffectiveDate = thisCompareDate;
                                    DateTime pmsExpirationDate = thisCompareDate;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType inactive = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType central = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType pmsPreferred = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType usedInReservation = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    string enrollmentCode = "";
                                    string enrollmentSource = "";
                                    string membershipName = "";
                                    string membershipClass = "";
                                    string membershipLevel = "";
                                    string membershipNextLevel = "";
                                    string membershipType = "";
                                    string pointsLabel = "";
                                    string status = "";
                                    string documentNumber = "";
                                    string documentType = "";
                                    string placeOfIssue = "";
                                    string countryOfIssue = "";
                                    string resort = "";
                                    string commentId = "";
                                    string originatorCode = "";
                                    string title = "";
                                    string commentType = "";
                                    PmsAbstract.clsPmsBase.yesUnknownNoType isGuestViewable = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType isInternal = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType isGlobal = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    string commentItems = "";
                                    int specialRequestId = 0;
                                    string requestType2 = "";
                                    string otherRequestType = "";
                                    string requestCode = "";
                                    string requestDescription = "";
                                    string shortInfo = "";
                                    string longInfo = "";
                                    double charge = 0;
                                    int folioViewNo = 0;
                                    string currencyCode = "";
                                    DateTime postingDate = thisCompareDate;
                                    string cardCode = "";
                                    string cardHolderName = "";
                                    string cardType = "";
                                    string cardNumber = "";
                                    string approvalCode = "";
                                    PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType pmsPrivacyOptionTypeOptionType = PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;
                                    PmsAbstract.clsPmsBase.yesUnknownNoType pmsPrivacyOptionValue = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                    PmsAbstract.clsPmsBooking pmsAbstractclsPmsBooking = new PmsAbstract.clsPmsBooking();
                                    int bookingId = 0;
                                    // Cleared by any exception while reading parameters. A false
                                    // value skips the action and sends a failed acknowledgement
                                    // instead.
                                    bool success = true;
                                    string errorText = "";
                                    // Work out the parameters
                                    for (int parameterLoop = 0; parameterLoop < parameterUpperBound; parameterLoop++)
                                    {
                                        string thisParameterName = thisInstruction.Parameter[parameterLoop].ParameterName;
                                        string thisParameterValue = thisInstruction.Parameter[parameterLoop].ParameterValue;
                                        thisAcknowledgement.Parameter[parameterLoop] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                        thisAcknowledgement.Parameter[parameterLoop].ParameterName = thisParameterName;
                                        thisAcknowledgement.Parameter[parameterLoop].ParameterValue = thisParameterValue;
                                        try
                                        {
                                        // Parameter names are matched case-insensitively. When a
                                        // name repeats, the last value wins.
                                        switch (thisParameterName.ToLower())
                                        {
                                            case "additionalinfo":
                                                {
                                                    additionalInfo = thisParameterValue;
                                                    break;
                                                }
                                            case "bookingroomnightroomguestkeyid":
                                                {
                                                    // A non-numeric value is ignored silently and the
                                                    // default stays. The same applies to every
                                                    // isNumerical guard below.
                                                    if (isNumerical(thisParameterValue)) legNumber = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "cardholder":
                                                {
                                                    cardHolder = thisParameterValue;
                                                    break;
                                                }
                                            case "cardidfromkeyprovider":
                                                {
                                                    if (isNumerical(thisParameterValue)) cardIdFromKeyProvider = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "credentialid":
                                                {
                                                    if (isNumerical(thisParameterValue)) credentialId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "delimitedlistofroomcodes":
                                                {
                                                    delimitedListOfRoomCodes = thisParameterValue;
                                                    delimitedListOfRooms = DelimitedListToArrayList(delimitedListOfRoomCodes);
                                                    // The first room code doubles as the door name for
                                                    // KeyGetInformation. Only this parameter sets it.
                                                    if (delimitedListOfRooms.Count > 0) doorName = (string)delimitedListOfRooms[0];
                                                    break;
                                                }
                                            case "delimitedlistofcommonroomcodes":
                                                {
                                                    delimitedListOfCommonRoomCodes = thisParameterValue;
                                                    delimitedListOfCommonRooms = DelimitedListToArrayList(delimitedListOfCommonRoomCodes);
                                                    break;
                                                }
                                            case "delimitedlistofroomnames":
                                                {
                                                    delimitedListOfRoomNames = thisParameterValue;
                                                    // The room names the Salto key calls take; doorName
                                                    // is not changed here.
                                                    delimitedListOfProfileRooms = DelimitedListToArrayList(delimitedListOfRoomNames);
                                                    break;
                                                }
                                            case "delimitedlistofunauthoriseddoors":
                                                {
                                                    delimitedListOfUnauthorisedDoors = thisParameterValue;
                                                    delimitedListOfUnauthorisedRooms = DelimitedListToArrayList(delimitedListOfUnauthorisedDoors);
                                                    break;
                                                }
                                            case "endpointid":
                                                {
                                                    endpointId = thisParameterValue;
                                                    break;
                                                }
                                            case "expiretime":
                                                {
                                                    dateExpires = thisParameterValue;
                                                    // An empty value keeps the default of "now". Any
                                                    // other value goes through the log-file date parser.
                                                    if (dateExpires != "") dateExpire = GetDateFromLogFileDate(dateExpires);
                                                    break;
                                                }
                                            case "guestmessage":
                                                {
                                                    guestMessage = thisParameterValue;
                                                    break;
                                                }
                                            case "joinerstatustype":
                                                {
                                                    if (isNumerical(thisParameterValue))
                                                    {
                                                        joinerStatusType = Convert.ToInt32(thisParameterValue);
                                                        // Only Lead sets isJoiner. Joiner and NotConfigured
                                                        // clear it, and any other value leaves it as it was.
                                                        clsAppBase.joinerStatusType thisJoinerStatusType = (clsAppBase.joinerStatusType)joinerStatusType;
                                                        switch (thisJoinerStatusType)
                                                        {
                                                            case clsAppBase.joinerStatusType.Lead:
                                                                {
                                                                    isJoiner = true; break;
                                                                }
                                                            case clsAppBase.joinerStatusType.Joiner:
                                                            case clsAppBase.joinerStatusType.NotConfigured:
                                                                {
                                                                    isJoiner = false; break;
                                                                }

                                                        }

                                                    }
                                                    break;
                                                }
                                            case "keyoperationtype":
                                                {
                                                    if (isNumerical(thisParameterValue))
                                                    {
                                                        // Out-of-range numbers are cast without checking. An
                                                        // operation with no case in the key branches
                                                        // produces no acknowledgement.
                                                        thisKeyOperationType = (clsAppBase.keyOperationType)Convert.ToInt32(thisParameterValue);
                                                    }
                                                    break;
                                                }
                                            
                                            case "operatordata":
                                                {
                                                    operatorData = thisParameterValue;
                                                    break;
                                                }
                                            case "starttime":
                                                {
                                                    dateStarts = thisParameterValue;
                                                    if (dateStarts != "") dateStart = GetDateFromLogFileDate(dateStarts);
                                                    break;
                                                }

                                            // Both spellings feed the same arrival date. The same
                                            // holds for the departure pair and the suffix and
                                            // account-name aliases below.
                                            case "estimatedtimeofarrival":
                                            case "arrivaltime":
                                                {
                                                    if (thisParameterValue != "") pmsArrivalDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "estimatedtimeofdeparture":
                                            case "departuretime":
                                                {
                                                    if (thisParameterValue != "") pmsDepartureDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "firstname":
                                                {
                                                    firstName = thisParameterValue;
                                                    break;
                                                }
                                            case "lastname":
                                                {
                                                    lastName = thisParameterValue;
                                                    break;
                                                }

                                            case "membershipnumber":
                                                {
                                                    membershipNumber = thisParameterValue;
                                                    break;
                                                }

                                            case "roomnorequested":
                                                {
                                                    roomNoRequested = thisParameterValue;
                                                    break;
                                                }
                                            case "bookingguestphoneid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestPhoneId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "bookingguestemailid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestEmailId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "bookingguestaddressid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestAddressId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }

                                            case "bookingguestcardid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestCardId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }

                                            case "bookingguestpreferenceid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestPreferenceId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "bookingguestcommentid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestCommentId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "bookingguestmembershipid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingGuestMembershipId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "pmsid":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "pmsidmain":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsIdMain = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "legnumber":
                                                {
                                                    // Kept as text because the booking calls take the
                                                    // leg number as a string.
                                                    legNumberString = thisParameterValue;
                                                    break;
                                                }
                                            case "hotelreference":
                                                {
                                                    hotelReference = thisParameterValue;
                                                    break;
                                                }
                                            case "resvnameid":
                                                {
                                                    resvNameId = thisParameterValue;
                                                    break;
                                                }
                                            case "gdsid":
                                                {
                                                    gdsId = thisParameterValue;
                                                    break;
                                                }
                                            case "externalreferencenumber":
                                                {
                                                    externalReferenceNumber = thisParameterValue;
                                                    break;
                                                }
                                            case "externalreferencetype":
                                                {
                                                    externalReferenceType = thisParameterValue;
                                                    break;
                                                }
                                            case "externalreferencelegnumber":
                                                {
                                                    if (isNumerical(thisParameterValue)) externalReferenceLegNumber = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "pmsprofileid":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsProfileId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "externalid":
                                                {
                                                    externalId = thisParameterValue;
                                                    break;
                                                }
                                            case "stationid":
                                                {
                                                    stationId = thisParameterValue;
                                                    break;
                                                }
                                            case "primary":
                                                {
                                                    if (isNumerical(thisParameterValue)) thisPmsBasePrimary = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "displaysequence":
                                                {
                                                    if (isNumerical(thisParameterValue)) displaySequence = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }

                                            case "insertdate":
                                                {
                                                    // Unlike the arrival and birth dates, there is no
                                                    // empty-string guard here, so an empty value goes to
                                                    // the parser as is. The same is true of updatedate,
                                                    // inactivedate and postdate.
                                                    insertDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "updatedate":
                                                {
                                                    updateDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "inactivedate":
                                                {
                                                    inactiveDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }

                                            case "insertuser":
                                                {
                                                    insertUser = thisParameterValue;
                                                    break;
                                                }
                                            case "updateuser":
                                                {
                                                    updateUser = thisParameterValue;
                                                    break;
                                                }
                                            case "emailtype":
                                                {
                                                    emailType = thisParameterValue;
                                                    break;
                                                }

                                            case "emailformat":
                                                {
                                                    emailFormat = thisParameterValue;
                                                    break;
                                                }

                                            case "emailaddress":
                                                {
                                                    emailAddress = thisParameterValue;
                                                    break;
                                                }
                                            case "phonetype":
                                                {
                                                    phoneType = thisParameterValue;
                                                    break;
                                                }
                                            case "phonerole":
                                                {
                                                    phoneRole = thisParameterValue;
                                                    break;
                                                }
                                            case "phonenumber":
                                                {
                                                    phoneNumber = thisParameterValue;
                                                    break;
                                                }

                                            case "addresslines":
                                                {
                                                    addressLines = thisParameterValue;
                                                    break;
                                                }

                                            case "addresstype":
                                                {
                                                    addressType = thisParameterValue;
                                                    break;
                                                }
                                            case "otheraddresstype":
                                                {
                                                    otherAddressType = thisParameterValue;
                                                    break;
                                                }
                                            case "barcode":
                                                {
                                                    barcode = thisParameterValue;
                                                    break;
                                                }
                                            case "cityextension":
                                                {
                                                    cityExtension = thisParameterValue;
                                                    break;
                                                }

                                            case "cityname":
                                                {
                                                    cityName = thisParameterValue;
                                                    break;
                                                }
                                            case "countrycode":
                                                {
                                                    countryCode = thisParameterValue;
                                                    break;
                                                }
                                            case "postalcode":
                                                {
                                                    postalCode = thisParameterValue;
                                                    break;
                                                }

                                            case "stateprov":
                                                {
                                                    stateProv = thisParameterValue;
                                                    break;
                                                }

                                            case "blacklistflag":
                                                {
                                                    if (isNumerical(thisParameterValue)) blackListFlag = (PmsAbstract.clsPmsBase.pmsBlackListFlagType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "blacklistvalue":
                                                {
                                                    blackListValue = thisParameterValue;
                                                    break;
                                                }
                                            case "nametype":
                                                {
                                                    nameType = thisParameterValue;
                                                    break;
                                                }
                                            case "isprotected":
                                                {
                                                    if (isNumerical(thisParameterValue)) isProtected = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }

                                            case "taxexempt":
                                                {
                                                    if (isNumerical(thisParameterValue)) taxExempt = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "usergrouptype":
                                                {
                                                    if (isNumerical(thisParameterValue)) userGroupType = (PmsAbstract.clsPmsBase.pmsUserGroupType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "protectedby":
                                                {
                                                    protectedBy = thisParameterValue;
                                                    break;
                                                }

                                            case "yieldmarketcode":
                                                {
                                                    yieldMarketCode = thisParameterValue;
                                                    break;
                                                }

                                            case "languagecode":
                                                {
                                                    languageCode = thisParameterValue;
                                                    break;
                                                }
                                            case "nationalitycountryid":
                                                {
                                                    if (isNumerical(thisParameterValue)) nationalityCountryId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "nationality":
                                                {
                                                    nationality = thisParameterValue;
                                                    break;
                                                }
                                            case "vipcode":
                                                {
                                                    vipCode = thisParameterValue;
                                                    break;
                                                }

                                            case "guesttitle":
                                                {
                                                    guestTitle = thisParameterValue;
                                                    break;
                                                }

                                            case "guestfirstnames":
                                                {
                                                    guestFirstNames = thisParameterValue;
                                                    break;
                                                }
                                            case "guestmiddlenames":
                                                {
                                                    guestMiddleNames = thisParameterValue;
                                                    break;
                                                }
                                            case "guestlastname":
                                                {
                                                    guestLastName = thisParameterValue;
                                                    break;
                                                }

                                            case "guestsuffix":
                                            case "guestnamesuffix":
                                                {
                                                    guestNameSuffix = thisParameterValue;
                                                    break;
                                                }
                                            case "pmsguestaccountname2":
                                            case "guestaccountname2":
                                                {
                                                    guestAccountName2 = thisParameterValue;
                                                    break;
                                                }

                                            case "pmsguestaccountname3":
                                            case "guestaccountname3":
                                                {
                                                    guestAccountName3 = thisParameterValue;
                                                    break;
                                                }

                                            case "guestprofession":
                                                {
                                                    guestProfession = thisParameterValue;
                                                    break;
                                                }

                                            case "guestnameordered":
                                                {
                                                    guestNameOrdered = thisParameterValue;
                                                    break;
                                                }
                                            case "guestfamiliarname":
                                                {
                                                    guestFamiliarName = thisParameterValue;
                                                    break;
                                                }
                                            case "guestnameactive":
                                                {
                                                    if (isNumerical(thisParameterValue)) guestNameActive = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "nativetitle":
                                                {
                                                    nativeTitle = thisParameterValue;
                                                    break;
                                                }

                                            case "nativefirstnames":
                                                {
                                                    nativeFirstNames = thisParameterValue;
                                                    break;
                                                }
                                            case "nativemiddlenames":
                                                {
                                                    nativeMiddleNames = thisParameterValue;
                                                    break;
                                                }
                                            case "nativelastname":
                                                {
                                                    nativeLastName = thisParameterValue;
                                                    break;
                                                }

                                            case "nativesuffix":
                                            case "nativenamesuffix":
                                                {
                                                    nativeNameSuffix = thisParameterValue;
                                                    break;
                                                }
                                            case "pmsnativeaccountname2":
                                            case "nativeaccountname2":
                                                {
                                                    nativeAccountName2 = thisParameterValue;
                                                    break;
                                                }

                                            case "pmsnativeaccountname3":
                                            case "nativeaccountname3":
                                                {
                                                    nativeAccountName3 = thisParameterValue;
                                                    break;
                                                }

                                            case "nativeprofession":
                                                {
                                                    nativeProfession = thisParameterValue;
                                                    break;
                                                }

                                            case "nativenameordered":
                                                {
                                                    nativeNameOrdered = thisParameterValue;
                                                    break;
                                                }
                                            case "nativefamiliarname":
                                                {
                                                    nativeFamiliarName = thisParameterValue;
                                                    break;
                                                }
                                            case "nativenameactive":
                                                {
                                                    if (isNumerical(thisParameterValue)) nativeNameActive = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "gendertype":
                                                {
                                                    if (isNumerical(thisParameterValue)) genderType = (PmsAbstract.clsPmsBase.pmsGenderType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "dateofbirth":
                                                {
                                                    if (thisParameterValue != "") pmsDateOfBirth = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "companyname":
                                                {
                                                    companyName = thisParameterValue;
                                                    break;
                                                }
                                            case "companyid":
                                                {
                                                    companyId = thisParameterValue;
                                                    break;
                                                }
                                            case "companycommissioncode":
                                                {
                                                    companyCommissionCode = thisParameterValue;
                                                    break;
                                                }
                                            case "companytype":
                                                {
                                                    if (isNumerical(thisParameterValue)) companyType = (PmsAbstract.clsPmsBase.pmsCompanyType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "active":
                                                {
                                                    if (isNumerical(thisParameterValue)) active = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "primaryemail":
                                                {
                                                    primaryEmail = thisParameterValue;
                                                    break;
                                                }
                                            case "businesstitle":
                                                {
                                                    businessTitle = thisParameterValue;
                                                    break;
                                                }
                                            case "uniqueidtype":
                                                {
                                                    if (isNumerical(thisParameterValue)) uniqueIdType = (PmsAbstract.clsPmsBase.pmsUniqueIDType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "uniqueidsource":
                                                {
                                                    uniqueIdSource = thisParameterValue;
                                                    break;
                                                }
                                            case "uniqueidvalue":
                                                {
                                                    uniqueIdValue = thisParameterValue;
                                                    break;
                                                }

                                            case "currentpoints":
                                                {
                                                    // The extra true argument lets isNumerical accept a
                                                    // decimal value before the double conversion.
                                                    if (isNumerical(thisParameterValue, true)) currentPoints = Convert.ToDouble(thisParameterValue);
                                                    break;
                                                }
                                            case "effectivedate":
                                                {
                                                    if (thisParameterValue != "") pmsEffectiveDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "expirationdate":
                                                {
                                                    if (thisParameterValue != "") pmsExpirationDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }
                                            case "inactive":
                                                {
                                                    if (isNumerical(thisParameterValue)) inactive = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "central":
                                                {
                                                    if (isNumerical(thisParameterValue)) central = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "preferred":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsPreferred = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "usedinreservation":
                                                {
                                                    if (isNumerical(thisParameterValue)) usedInReservation = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "enrollmentcode":
                                                {
                                                    enrollmentCode = thisParameterValue;
                                                    break;
                                                }

                                            case "enrollmentsource":
                                                {
                                                    enrollmentSource = thisParameterValue;
                                                    break;
                                                }

                                            case "membername":
                                                {
                                                    membershipName = thisParameterValue;
                                                    break;
                                                }
                                            case "membershipclass":
                                                {
                                                    membershipClass = thisParameterValue;
                                                    break;
                                                }
                                            case "membershiplevel":
                                                {
                                                    membershipLevel = thisParameterValue;
                                                    break;
                                                }
                                            case "membershipnextlevel":
                                                {
                                                    membershipNextLevel = thisParameterValue;
                                                    break;
                                                }
                                            case "membershiptype":
                                                {
                                                    membershipType = thisParameterValue;
                                                    break;
                                                }
                                            case "pointslabel":
                                                {
                                                    pointsLabel = thisParameterValue;
                                                    break;
                                                }
                                            case "status":
                                                {
                                                    status = thisParameterValue;
                                                    break;
                                                }
                                            case "documentnumber":
                                                {
                                                    documentNumber = thisParameterValue;
                                                    break;
                                                }
                                            case "documenttype":
                                                {
                                                    documentType = thisParameterValue;
                                                    break;
                                                }
                                            case "placeofissue":
                                                {
                                                    placeOfIssue = thisParameterValue;
                                                    break;
                                                }
                                            case "countryofissue":
                                                {
                                                    countryOfIssue = thisParameterValue;
                                                    break;
                                                }
                                            case "resort":
                                                {
                                                    resort = thisParameterValue;
                                                    break;
                                                }
                                            case "commentid":
                                                {
                                                    commentId = thisParameterValue;
                                                    break;
                                                }
                                            case "originatorcode":
                                                {
                                                    originatorCode = thisParameterValue;
                                                    break;
                                                }
                                            case "title":
                                                {
                                                    title = thisParameterValue;
                                                    break;
                                                }
                                            case "commenttype":
                                                {
                                                    commentType = thisParameterValue;
                                                    break;
                                                }
                                            case "isguestviewable":
                                                {
                                                    if (isNumerical(thisParameterValue)) isGuestViewable = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "isinternalyn":
                                                {
                                                    if (isNumerical(thisParameterValue)) isInternal = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "isgloballyn":
                                                {
                                                    if (isNumerical(thisParameterValue)) isGlobal = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "commentitems":
                                                {
                                                    commentItems = thisParameterValue;
                                                    break;
                                                }
                                            // The match string is spelled "speicalrequestid", so a
                                            // correctly spelled parameter lands in the default
                                            // branch.
                                            case "speicalrequestid":
                                                {
                                                    if (isNumerical(thisParameterValue)) specialRequestId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "requesttype":
                                                {
                                                    // Named requestType2 so it does not collide with the
                                                    // instruction type variable.
                                                    requestType2 = thisParameterValue;
                                                    break;
                                                }

                                            case "otherrequesttype":
                                                {
                                                    otherRequestType = thisParameterValue;
                                                    break;
                                                }

                                            case "requestcode":
                                                {
                                                    requestCode = thisParameterValue;
                                                    break;
                                                }
                                            case "requestdescription":
                                                {
                                                    requestDescription = thisParameterValue;
                                                    break;
                                                }
                                            case "shortinfo":
                                                {
                                                    shortInfo = thisParameterValue;
                                                    break;
                                                }

                                            case "longinfo":
                                                {
                                                    longInfo = thisParameterValue;
                                                    break;
                                                }

                                            case "charge":
                                                {
                                                    if (isNumerical(thisParameterValue, true)) charge = Convert.ToDouble(thisParameterValue);
                                                    break;
                                                }
                                            case "folioviewno":
                                                {
                                                    if (isNumerical(thisParameterValue)) folioViewNo = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "currencycode":
                                                {
                                                    currencyCode = thisParameterValue;
                                                    break;
                                                }

                                            case "postdate":
                                                {
                                                    postingDate = GetDateFromLogFileDate(thisParameterValue);
                                                    break;
                                                }

                                            case "cardcode":
                                                {
                                                    cardCode = thisParameterValue;
                                                    break;
                                                }
                                            case "cardholdername":
                                                {
                                                    cardHolderName = thisParameterValue;
                                                    break;
                                                }
                                            case "cardtype":
                                                {
                                                    cardType = thisParameterValue;
                                                    break;
                                                }
                                            case "cardnumber":
                                                {
                                                    cardNumber = thisParameterValue;
                                                    break;
                                                }
                                            case "approvalcode":
                                                {
                                                    approvalCode = thisParameterValue;
                                                    break;
                                                }
                                            case "pmsprivacyoptiontype":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsPrivacyOptionTypeOptionType = (PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            case "pmsprivacyoptionvalue":
                                                {
                                                    if (isNumerical(thisParameterValue)) pmsPrivacyOptionValue = (PmsAbstract.clsPmsBase.yesUnknownNoType)Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }

                                            case "newbooking":
                                                {
                                                    // The whole booking arrives as XML in one parameter
                                                    // and is parsed here.
                                                    pmsAbstractclsPmsBooking = PmsAbstractclsPmsBookingFromXml(thisParameterValue);
                                                    break;
                                                }
                                            case "bookingid":
                                                {
                                                    if (isNumerical(thisParameterValue)) bookingId = Convert.ToInt32(thisParameterValue);
                                                    break;
                                                }
                                            default:
                                                {
                                                    // An unknown parameter is only logged. The
                                                    // instruction still counts as successful and goes on
                                                    // to be carried out.
                                                    thisParameters = new AppBase.clsParameters();
                                                    thisParameters.Parameters = new List<AppBase.clsParameter>();
                                                    thisParameters.Parameters.Add(new AppBase.clsParameter(thisParameterName, thisParameterValue));
                                                    Log(thisPropertyId, 0, targetType_veldariaServer(), requestResponseType_response(), errorType_failure(), 0, thisParameters, "PriberaPollResult", "Could not find Parameter", 0);
                                                    break;
                                                }

                                        }
                                        }
                                        catch (Exception parameterException)
                                        {
                                            // An exception on one parameter fails the whole
                                            // instruction, but the remaining parameters are still
                                            // read. errorText keeps the last exception only.
                                            success = false;
                                            errorText = GetGeneralUsefulErrorData(parameterException);
                                            thisParameters = new AppBase.clsParameters();
                                            thisParameters.Parameters = new List<AppBase.clsParameter>();
                                            thisParameters.Parameters.Add(new AppBase.clsParameter(thisParameterName, thisParameterValue));
                                            Log(thisPropertyId, 0, targetType_veldariaServer(), requestResponseType_response(), errorType_exception(), 0, thisParameters, "PriberaPollResult", errorText, 0);
                                        }
                                    }
                                    if (success)
                                    {
                                    // Now act on the request
                                    VisiOnlineInterface.clsAccessVisiOnline thisVisiOnline = new VisiOnlineInterface.clsAccessVisiOnline();
                                    // All provider clients are created up front, whichever branch
                                    // runs.
                                    ProAccessSpaceInterface.clsAccessSalto thisSalto = new ProAccessSpaceInterface.clsAccessSalto();
                                    OperaInterface.clsOperaName thisOperaName = new OperaInterface.clsOperaName();
                                    OperaInterface.clsOperaReservation thisOperaReservation = new OperaInterface.clsOperaReservation();
                                    OperaInterface.clsOperaResvAdvanced thisOperaResvAdvanced = new OperaInterface.clsOperaResvAdvanced();
                                    thisParameters = new AppBase.clsParameters();
                                    thisParameters.Parameters = new List<AppBase.clsParameter>();
                                    // The call timer restarts here, so each logged duration covers
                                    // one provider call plus its setup.
                                    pmsStartDateTime = System.DateTime.Now;
                                    pmsEndDateTime = System.DateTime.Now;
                                    double theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                    int postLogEntry = errorType_noError();
                                    PmsAbstract.clsPmsEmail thisPmsEmail = null;
                                    PmsAbstract.clsPmsPhone thisPmsPhone = null;
                                    PmsAbstract.clsPmsAddress thisPmsAddress = null;
                                    PmsAbstract.clsPmsProfile thisPmsProfile = null;
                                    PmsAbstract.clsPmsPrivacy thisPmsPrivacy = null;
                                    PmsAbstract.clsPmsMembership thisPmsMembership = null;
                                    PmsAbstract.clsPmsGovernmentId thisPmsGovernmentId = null;
                                    PmsAbstract.clsPmsComment thisPmsComment = null;
                                    PmsAbstract.clsPmsBookingPreference thisPmsBookingPreference = null;
                                    PmsAbstract.clsPmsUniqueId thisPmsUniqueId = null;
                                    string pmsFirstName1 = "";
                                    string pmsLastName1 = "";
                                    PmsAbstract.clsPmsStayHistory thisPmsStayHistory = null;
                                    PmsAbstract.clsPmsGovernmentId thisGovernmentDocument = null;
                                    string[] titleName = null;
                                    if (guestTitle != "")
                                    {
                                        // The trailing space plus RemoveEmptyEntries turn a
                                        // space-separated field into words, e.g. "Dr  Ann" gives
                                        // ["Dr", "Ann"]. An empty field leaves the array null.
                                        if (!(guestTitle.EndsWith(" "))) guestTitle = guestTitle + " ";
                                        titleName = guestTitle.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string[] middleName1 = null;
                                    if (guestMiddleNames != "")
                                    {
                                        if (!(guestMiddleNames.EndsWith(" "))) guestMiddleNames = guestMiddleNames + " ";
                                        middleName1 = guestMiddleNames.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string[] suffixName1 = null;
                                    if (guestNameSuffix != "")
                                    {
                                        if (!(guestNameSuffix.EndsWith(" "))) guestNameSuffix = guestNameSuffix + " ";
                                        suffixName1 = guestNameSuffix.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string[] nativeTitleName = null;
                                    if (nativeTitle != "")
                                    {
                                        if (!(nativeTitle.EndsWith(" "))) nativeTitle = nativeTitle + " ";
                                        nativeTitleName = nativeTitle.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string[] nativeMiddleName1 = null;
                                    if (nativeMiddleNames != "")
                                    {
                                        if (!(nativeMiddleNames.EndsWith(" "))) nativeMiddleNames = nativeMiddleNames + " ";
                                        nativeMiddleName1 = nativeMiddleNames.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string[] nativeSuffixName1 = null;
                                    if (nativeNameSuffix != "")
                                    {
                                        if (!(nativeNameSuffix.EndsWith(" "))) nativeNameSuffix = nativeNameSuffix + " ";
                                        nativeSuffixName1 = nativeNameSuffix.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                    }
                                    string errorFromBack = "";
                                    List<PmsAbstract.clsPmsGovernmentId> thisGovernmentIdCollection = null;
                                    switch (requestType)
                                    {
                                        case clsAppBase.veldariaSyncInstructionType.KeyIssue:
                                            {
                                                // Issue routing depends on the key provider type
                                                // stored with the property. A type without a case
                                                // sends no acknowledgement.
                                                switch ((clsAppBase.pmsProviderIdType)thisKeyProviderType)
                                                {
                                                    case clsAppBase.pmsProviderIdType.AssaAbloy:
                                                    case clsAppBase.pmsProviderIdType.DevAssaAbloyTest:
                                                        {
                                                            switch (thisKeyOperationType)
                                                            {
                                                                case clsAppBase.keyOperationType.InsertUpdate:
                                                                    {
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("EndpointId", endpointId));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("CommonDoors", ArrayListToDelimitedList(delimitedListOfCommonRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("StartTime", dateStart.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("IsJoiner", isJoiner.ToString()));
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);
                                                                        VisiOnlineInterface.clsCreateKeyResponse thisVisiOnlineResponse = new VisiOnlineInterface.clsCreateKeyResponse();
                                                                        thisVisiOnlineResponse = thisVisiOnline.CreateMobileAccessKeyFromParameters(thisKeyProviderSettings, legNumber, endpointId, delimitedListOfRooms, delimitedListOfCommonRooms, dateStart, dateExpire, isJoiner);
                                                                        // Success below 1 is treated as failure, both for
                                                                        // the log level and, below, for the acknowledgement.
                                                                        if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                                        else postLogEntry = errorType_noError();
                                                                        pmsEndDateTime = System.DateTime.Now;
                                                                        theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                                        // Both the raw request and the raw response are
                                                                        // logged, each with the same duration and outcome.
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                                        if (thisVisiOnlineResponse.thisError.Success > 0)
                                                                        {
                                                                            thisAcknowledgement.Success = true;
                                                                            int numberOfParameters = 0;
                                                                            string key = "";
                                                                            // On success the echoed parameters are replaced by
                                                                            // at most one CredentialId parameter. A null
                                                                            // credential leaves Parameter null.
                                                                            if (thisVisiOnlineResponse.thisKeyResponse.credentialId != null)
                                                                            {
                                                                                numberOfParameters = 1;
                                                                                key = thisVisiOnlineResponse.thisKeyResponse.credentialId;
                                                                            }
                                                                            thisAcknowledgement.Success = true;
                                                                            if (numberOfParameters == 0) thisAcknowledgement.Parameter = null;
                                                                            else thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                                            if (numberOfParameters > 0)
                                                                            {
                                                                                thisAcknowledgement.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                                                thisAcknowledgement.Parameter[0].ParameterName = "CredentialId";
                                                                                thisAcknowledgement.Parameter[0].ParameterValue = key;
                                                                            }
                                                                            thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                                        }
                                                                        else
                                                                        {
                                                                            thisAcknowledgement.Success = false;
                                                                            thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                                        }
                                                                        thisResponseInstructionSet.Add(thisAcknowledgement);
                                                                        break;
                                                                    }
                                                                case clsAppBase.keyOperationType.Delete:
                                                                case clsAppBase.keyOperationType.Cancel:
                                                                    {
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("CredentialId", credentialId.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "RevokeKeyFromParameters", "Attempt to Revoke a Key", 0);
                                                                        VisiOnlineInterface.clsRevokeKeyResponse thisVisiOnlineResponse = new VisiOnlineInterface.clsRevokeKeyResponse();
                                                                        thisVisiOnlineResponse = thisVisiOnline.RevokeKeyFromParameters(thisKeyProviderSettings, credentialId, delimitedListOfRooms, dateExpire);
                                                                        if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                                        else postLogEntry = errorType_noError();
                                                                        pmsEndDateTime = System.DateTime.Now;
                                                                        theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                                        if (thisVisiOnlineResponse.thisError.Success > 0) thisAcknowledgement.Success = true;
                                                                        else
                                                                        {
                                                                            // Of course! If the lock is already revoked, then we don't need to do this...
                                                                            if (thisVisiOnlineResponse.thisError.RawResponse.Contains("No guest is currently checked in to room"))
                                                                            {
                                                                                thisAcknowledgement.Success = true;
                                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                                            }
                                                                            else
                                                                            {
                                                                                thisAcknowledgement.Success = false;
                                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                                            }
                                                                        }
                                                                        thisResponseInstructionSet.Add(thisAcknowledgement);
                                                                        break;
                                                                    }
                                                            }
                                                            break;
                                                        }
                                                    case clsAppBase.pmsProviderIdType.Salto:
                                                        {
                                                            switch (thisKeyOperationType)
                                                            {
                                                                case clsAppBase.keyOperationType.InsertUpdate:
                                                                    {
                                                                        // If no room names are given, use the doors.

                                                                        if ((delimitedListOfProfileRooms.Count == 0) && (delimitedListOfRooms.Count > 0)) delimitedListOfProfileRooms = delimitedListOfRooms;

                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Phonenumber", phoneNumber));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("RoomNames", ArrayListToDelimitedList(delimitedListOfProfileRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("UnauthorisedDoors", ArrayListToDelimitedList(delimitedListOfUnauthorisedRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("StartTime", dateStart.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("OperatorData", operatorData));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("AdditionalInfo", additionalInfo));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("GuestMessage", guestMessage));
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);
                                                                        ProAccessSpaceInterface.clsCreateKeyForSaltoAppResponse thisSaltoResponse = new ProAccessSpaceInterface.clsCreateKeyForSaltoAppResponse();
                                                                        // The common-door argument is always null and the
                                                                        // two empty strings are fixed for this call.
                                                                        thisSaltoResponse = thisSalto.CreateMobileAccessKeyFromParameters(thisKeyProviderSettings, legNumber, phoneNumber, delimitedListOfProfileRooms, null, delimitedListOfUnauthorisedRooms, dateStart, dateExpire, operatorData, additionalInfo, "", "", guestMessage);

                                                                        if (thisSaltoResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                                        else postLogEntry = errorType_noError();
                                                                        pmsEndDateTime = System.DateTime.Now;
                                                                        theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisSaltoResponse.thisError.RawRequest, theApiCallTime);
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisSaltoResponse.thisError.RawResponse, theApiCallTime);

                                                                        if (thisSaltoResponse.thisError.Success > 0)
                                                                        {
                                                                            thisAcknowledgement.Success = true;
                                                                            int numberOfParameters = 0;
                                                                            string key = "";
                                                                            if (thisSaltoResponse.thisKeyResponse.credentialId != null)
                                                                            {
                                                                                numberOfParameters = 1;
                                                                                key = thisSaltoResponse.thisKeyResponse.credentialId;
                                                                            }

                                                                            thisAcknowledgement.Success = true;
                                                                            if (numberOfParameters == 0) thisAcknowledgement.Parameter = null;
                                                                            else thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                                            if (numberOfParameters > 0)
                                                                            {
                                                                                thisAcknowledgement.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                                                thisAcknowledgement.Parameter[0].ParameterName = "CredentialId";
                                                                                thisAcknowledgement.Parameter[0].ParameterValue = key;
                                                                            }
                                                                            thisAcknowledgement.Message = "Request: " + thisSaltoResponse.thisError.RawRequest + "\r\nResponse: " + thisSaltoResponse.thisError.RawResponse;
                                                                        }
                                                                        else
                                                                        {
                                                                            thisAcknowledgement.Success = false;
                                                                            thisAcknowledgement.Message = "Request: " + thisSaltoResponse.thisError.RawRequest + "\r\nResponse: " + thisSaltoResponse.thisError.RawResponse + "\r\nError: " + thisSaltoResponse.thisError.ErrorMessage;
                                                                        }
                                                                        thisResponseInstructionSet.Add(thisAcknowledgement);
                                                                        break;
                                                                    }
                                                            }
                                                            break;
                                                        }
                                                }
                                                break;
                                            }
                                        case clsAppBase.veldariaSyncInstructionType.KeyUpdate:
                                            {
                                                // KeyUpdate does not check the key provider type; it
                                                // always uses the VisiOnline client.
                                                VisiOnlineInterface.clsCreateKeyResponse thisVisiOnlineResponse = new VisiOnlineInterface.clsCreateKeyResponse();
                                                VisiOnlineInterface.clsRevokeKeyResponse thisVisiOnlineResponse2 = new VisiOnlineInterface.clsRevokeKeyResponse();
                                                switch (thisKeyOperationType)
                                                {
                                                    case clsAppBase.keyOperationType.InsertUpdate:
                                                        {
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("EndpointId", endpointId));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("CommonDoors", ArrayListToDelimitedList(delimitedListOfCommonRooms)));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("StartTime", dateStart.ToString()));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("IsJoiner", isJoiner.ToString()));
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", "Attempt to Create a Key", 0);
                                                            thisVisiOnlineResponse = new VisiOnlineInterface.clsCreateKeyResponse();
                                                            thisVisiOnlineResponse = thisVisiOnline.CreateMobileAccessKeyFromParameters(thisKeyProviderSettings, legNumber, endpointId, delimitedListOfRooms, delimitedListOfCommonRooms, dateStart, dateExpire, isJoiner);
                                                            if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                            else postLogEntry = errorType_noError();
                                                            pmsEndDateTime = System.DateTime.Now;
                                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "CreateMobileAccessKeyFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                            if (thisVisiOnlineResponse.thisError.Success > 0)
                                                            {
                                                                thisAcknowledgement.Success = true;
                                                                int numberOfParameters = 0;
                                                                string key = "";
                                                                if (thisVisiOnlineResponse.thisKeyResponse.credentialId != null)
                                                                {
                                                                    numberOfParameters = 1;
                                                                    key = thisVisiOnlineResponse.thisKeyResponse.credentialId;
                                                                }
                                                                thisAcknowledgement.Success = true;
                                                                if (numberOfParameters == 0) thisAcknowledgement.Parameter = null;
                                                                else thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                                if (numberOfParameters > 0)
                                                                {
                                                                    thisAcknowledgement.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                                    thisAcknowledgement.Parameter[0].ParameterName = "CredentialId";
                                                                    thisAcknowledgement.Parameter[0].ParameterValue = key;
                                                                }
                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                            }
                                                            else
                                                            {
                                                                thisAcknowledgement.Success = false;
                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                            }
                                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                                            break;
                                                        }
                                                    case clsAppBase.keyOperationType.Delete:
                                                    case clsAppBase.keyOperationType.Cancel:
                                                        {
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("CredentialId", credentialId.ToString()));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "RevokeKeyFromParameters", "Attempt to Revoke a Key", 0);
                                                            thisVisiOnlineResponse2 = new VisiOnlineInterface.clsRevokeKeyResponse();
                                                            thisVisiOnlineResponse2 = thisVisiOnline.RevokeKeyFromParameters(thisKeyProviderSettings, credentialId, delimitedListOfRooms, dateExpire);
                                                            if (thisVisiOnlineResponse2.thisError.Success < 1) postLogEntry = errorType_failure();
                                                            else postLogEntry = errorType_noError();
                                                            pmsEndDateTime = System.DateTime.Now;
                                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse2.thisError.RawRequest, theApiCallTime);
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse2.thisError.RawResponse, theApiCallTime);
                                                            if (thisVisiOnlineResponse2.thisError.Success > 0) thisAcknowledgement.Success = true;
                                                            else
                                                            {
                                                                // Of course! If the lock is already revoked, then we don't need to do this...
                                                                if (thisVisiOnlineResponse2.thisError.RawResponse.Contains("No guest is currently checked in to room"))
                                                                {
                                                                    thisAcknowledgement.Success = true;
                                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse2.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse2.thisError.RawResponse;
                                                                }
                                                                else
                                                                {
                                                                    thisAcknowledgement.Success = false;
                                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse2.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse2.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse2.thisError.ErrorMessage;
                                                                }

                                                            }
                                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                                            break;
                                                        }
                                                }
                                                break;
                                            }
                                        case clsAppBase.veldariaSyncInstructionType.KeyDelete:
                                            {
                                                switch ((clsAppBase.pmsProviderIdType)thisKeyProviderType)
                                                {
                                                    case clsAppBase.pmsProviderIdType.Salto:
                                                        {
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("Encoder", ProAccessSpaceInterface.EncoderNumber.DoNotUse.ToString()));
                                                            thisParameters.Parameters.Add(new AppBase.clsParameter("RoomNames", delimitedListOfProfileRooms.ToString()));
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "CancelLostKeyFromParameters", "Attempt to Cancel a lost key ", 0);
                                                            ProAccessSpaceInterface.clsGeneralSaltoAppResponse thisSaltoResponse = thisSalto.CancelLostKeyFromParameters(thisKeyProviderSettings, ProAccessSpaceInterface.EncoderNumber.DoNotUse, delimitedListOfProfileRooms);
                                                            if (thisSaltoResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                            else postLogEntry = errorType_noError();
                                                            pmsEndDateTime = System.DateTime.Now;
                                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "CancelLostKeyFromParameters", thisSaltoResponse.thisError.RawRequest, theApiCallTime);
                                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "CancelLostKeyFromParameters", thisSaltoResponse.thisError.RawResponse, theApiCallTime);
                                                            if (thisSaltoResponse.thisError.Success > 0)
                                                            {
                                                                thisAcknowledgement.Success = true;
                                                                thisAcknowledgement.Message = "Request: " + thisSaltoResponse.thisError.RawRequest + "\r\nResponse: " + thisSaltoResponse.thisError.RawResponse;
                                                            }
                                                            else
                                                            {
                                                                thisAcknowledgement.Success = false;
                                                                thisAcknowledgement.Message = "Request: " + thisSaltoResponse.thisError.RawRequest + "\r\nResponse: " + thisSaltoResponse.thisError.RawResponse + "\r\nError: " + thisSaltoResponse.thisError.ErrorMessage;
                                                            }
                                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                                            break;
                                                        }
                                                    case clsAppBase.pmsProviderIdType.AssaAbloy:
                                                    case clsAppBase.pmsProviderIdType.DevAssaAbloyTest:
                                                        {
                                                            VisiOnlineInterface.clsRevokeKeyResponse thisVisiOnlineResponse = new VisiOnlineInterface.clsRevokeKeyResponse();
                                                            switch (thisKeyOperationType)
                                                            {
                                                                case clsAppBase.keyOperationType.Delete:
                                                                // For VisiOnline, every key operation under
                                                                // KeyDelete revokes, including InsertUpdate.
                                                                case clsAppBase.keyOperationType.InsertUpdate:
                                                                case clsAppBase.keyOperationType.Cancel:
                                                                    {
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("CredentialId", credentialId.ToString()));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Doors", ArrayListToDelimitedList(delimitedListOfRooms)));
                                                                        thisParameters.Parameters.Add(new AppBase.clsParameter("ExpireTime", dateExpire.ToString()));
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "RevokeKeyFromParameters", "Attempt to Revoke a Key", 0);
                                                                        thisVisiOnlineResponse = new VisiOnlineInterface.clsRevokeKeyResponse();
                                                                        thisVisiOnlineResponse = thisVisiOnline.RevokeKeyFromParameters(thisKeyProviderSettings, credentialId, delimitedListOfRooms, dateExpire);
                                                                        if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                                        else postLogEntry = errorType_noError();
                                                                        pmsEndDateTime = System.DateTime.Now;
                                                                        theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                                        Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "RevokeKeyFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                                        if (thisVisiOnlineResponse.thisError.Success > 0) thisAcknowledgement.Success = true;
                                                                        else
                                                                        {
                                                                            // Of course! If the lock is already revoked, then we don't need to do this...
                                                                            if (thisVisiOnlineResponse.thisError.RawResponse.Contains("No guest is currently checked in to room"))
                                                                            {
                                                                                thisAcknowledgement.Success = true;
                                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                                            }
                                                                            else
                                                                            {
                                                                                thisAcknowledgement.Success = false;
                                                                                thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                                            }

                                                                        }
                                                                        thisResponseInstructionSet.Add(thisAcknowledgement);
                                                                        break;
                                                                    }
                                                            }
                                                            break;
                                                        }
                                                }
                                                break;
                                            }

                                        case clsAppBase.veldariaSyncInstructionType.KeyGetInformation:
                                            {
                                                thisParameters.Parameters.Add(new AppBase.clsParameter("Door", doorName));
                                                thisParameters.Parameters.Add(new AppBase.clsParameter("StartTime", dateStart.ToString()));
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "GetCardsFromParameters", "Attempt to Get Existing Keys", 0);
                                                VisiOnlineInterface.clsGetCardsResponse thisVisiOnlineResponse = new VisiOnlineInterface.clsGetCardsResponse();
                                                // cardHolder filters the query when supplied;
                                                // doorName comes only from the first room code.
                                                thisVisiOnlineResponse = thisVisiOnline.GetCardsFromParameters(thisKeyProviderSettings, dateStart, doorName, cardHolder);
                                                if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                else postLogEntry = errorType_noError();
                                                pmsEndDateTime = System.DateTime.Now;
                                                theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "GetCardsFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "GetCardsFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                if (thisVisiOnlineResponse.thisError.Success > 0)
                                                {
                                                    int numberOfParameters = 0;
                                                    int numOfCards = 0;
                                                    string delimitedListOfCardIds = "";
                                                    if (thisVisiOnlineResponse.thisCardResponse.Cards != null)
                                                    {
                                                        numOfCards = thisVisiOnlineResponse.thisCardResponse.Cards.Count;
                                                        // A non-null card list always returns numCards, even
                                                        // when it is 0. The id list is added only when there
                                                        // is at least one card.
                                                        numberOfParameters = 1;
                                                        if (numOfCards > 0)
                                                        {
                                                            for (int numOfCardsLoop = 0; numOfCardsLoop < numOfCards; numOfCardsLoop++)
                                                            {
                                                                // Ids are joined with a trailing "~~~", e.g. ids 5
                                                                // and 9 give "5~~~9~~~". Every list built below uses
                                                                // the same format.
                                                                delimitedListOfCardIds = delimitedListOfCardIds + thisVisiOnlineResponse.thisCardResponse.Cards[numOfCardsLoop].Id + "~~~";
                                                            }
                                                            numberOfParameters = 2;
                                                        }
                                                    }

                                                    thisAcknowledgement.Success = true;
                                                    if (numberOfParameters == 0) thisAcknowledgement.Parameter = null;
                                                    else thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    if (numberOfParameters > 0)
                                                    {
                                                        thisAcknowledgement.Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisAcknowledgement.Parameter[0].ParameterName = "numCards";
                                                        thisAcknowledgement.Parameter[0].ParameterValue = numOfCards.ToString();
                                                        if (numberOfParameters > 1)
                                                        {
                                                            thisAcknowledgement.Parameter[1] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                            thisAcknowledgement.Parameter[1].ParameterName = "DelimitedListOfCardIdFromKeyProvider";
                                                            thisAcknowledgement.Parameter[1].ParameterValue = delimitedListOfCardIds;
                                                        }
                                                    }
                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                }
                                                else
                                                {
                                                    thisAcknowledgement.Success = false;
                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                }
                                                thisResponseInstructionSet.Add(thisAcknowledgement);
                                                break;
                                            }
                                        case clsAppBase.veldariaSyncInstructionType.KeyGetCardInformation:
                                            {
                                                thisParameters.Parameters.Add(new AppBase.clsParameter("CardIdFromKeyProvider", cardIdFromKeyProvider.ToString()));
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "GetCardInformationFromParameters", "Attempt to Get Existing Card", 0);
                                                VisiOnlineInterface.clsGetCardInformationResponse thisVisiOnlineResponse = thisVisiOnline.GetCardInformationFromParameters(thisKeyProviderSettings, cardIdFromKeyProvider.ToString());
                                                if (thisVisiOnlineResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                                else postLogEntry = errorType_noError();
                                                pmsEndDateTime = System.DateTime.Now;
                                                theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "GetCardInformationFromParameters", thisVisiOnlineResponse.thisError.RawRequest, theApiCallTime);
                                                Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "GetCardInformationFromParameters", thisVisiOnlineResponse.thisError.RawResponse, theApiCallTime);
                                                if (thisVisiOnlineResponse.thisError.Success > 0)
                                                {
                                                    int numberOfParameters = 0;
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.id != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "CardIdFromKeyProvider";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.id;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.cardHolder != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "CardHolderIdFromKeyProvider";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.cardHolder;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.created != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "Created";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.created;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.startTime != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "StartTime";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.startTime;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.expireTime != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExpireTime";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.expireTime;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    // Cancelled and Discarded are always returned; the
                                                    // nullable fields are returned only when present.
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "Cancelled";
                                                    thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.cancelled.ToString();
                                                    thisReturnParameters.Add(thisParameter);
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "Discarded";
                                                    thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.discarded.ToString();
                                                    thisReturnParameters.Add(thisParameter);
                                                    if (thisVisiOnlineResponse.thisCardInformationResponse.format != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "Format";
                                                        thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.format;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if ((thisVisiOnlineResponse.thisCardInformationResponse.joiners != null) && (thisVisiOnlineResponse.thisCardInformationResponse.joiners.Count > 0))
                                                    {
                                                        int numberOfJoiners = thisVisiOnlineResponse.thisCardInformationResponse.joiners.Count;
                                                        string delimitedListOfJoiners = "";
                                                        for (int joinerCounter = 0; joinerCounter < numberOfJoiners; joinerCounter++)
                                                        {
                                                            delimitedListOfJoiners = delimitedListOfJoiners + thisVisiOnlineResponse.thisCardInformationResponse.joiners[joinerCounter] + "~~~";
                                                        }
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "DelimitedListOfJoiners";
                                                        thisParameter.ParameterValue = delimitedListOfJoiners;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if ((thisVisiOnlineResponse.thisCardInformationResponse.doorOperations != null) && (thisVisiOnlineResponse.thisCardInformationResponse.doorOperations.Count > 0))
                                                    {
                                                        int doOpsUpperBound = thisVisiOnlineResponse.thisCardInformationResponse.doorOperations.Count;
                                                        string delimitedListOfGuestDoors = "";
                                                        string delimitedListOfCommonDoors = "";
                                                        for (int doOpsCounter = 0; doOpsCounter < doOpsUpperBound; doOpsCounter++)
                                                        {
                                                            int doorOperationDoorsUpperBound = thisVisiOnlineResponse.thisCardInformationResponse.doorOperations[doOpsCounter].doors.Count;
                                                            for (int doorOperationDoorsCounter = 0; doorOperationDoorsCounter < doorOperationDoorsUpperBound; doorOperationDoorsCounter++)
                                                            {
                                                                // Only the "guest" operation counts as a room.
                                                                // "normal" and every other operation go to the
                                                                // common doors.
                                                                switch (thisVisiOnlineResponse.thisCardInformationResponse.doorOperations[doOpsCounter].operation.ToLower().Trim())
                                                                {
                                                                    case "guest":
                                                                        {
                                                                            delimitedListOfGuestDoors = delimitedListOfGuestDoors + thisVisiOnlineResponse.thisCardInformationResponse.doorOperations[doOpsCounter].doors[doorOperationDoorsCounter] + "~~~";
                                                                            break;
                                                                        }
                                                                    case "normal":
                                                                    default:
                                                                        {
                                                                            delimitedListOfCommonDoors = delimitedListOfCommonDoors + thisVisiOnlineResponse.thisCardInformationResponse.doorOperations[doOpsCounter].doors[doorOperationDoorsCounter] + "~~~";
                                                                            break;
                                                                        }
                                                                }
                                                            }
                                                        }
                                                        // Empty door lists are left out rather than sent as
                                                        // empty strings.
                                                        if (delimitedListOfGuestDoors != "")
                                                        {
                                                            thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                            thisParameter.ParameterName = "DelimitedListOfRooms";
                                                            thisParameter.ParameterValue = delimitedListOfGuestDoors;
                                                            thisReturnParameters.Add(thisParameter);
                                                        }
                                                        if (delimitedListOfCommonDoors != "")
                                                        {
                                                            thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                            thisParameter.ParameterName = "DelimitedListOfCommonRooms";
                                                            thisParameter.ParameterValue = delimitedListOfCommonDoors;
                                                            thisReturnParameters.Add(thisParameter);
                                                        }
                                                    }
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "NumCards";
                                                    thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.numberOfIssuedCards.ToString();
                                                    thisReturnParameters.Add(thisParameter);
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "PendingAutoUpdate";
                                                    thisParameter.ParameterValue = thisVisiOnlineResponse.thisCardInformationResponse.pendingAutoUpdate.ToString();
                                                    thisReturnParameters.Add(thisParameter);
                                                    if ((thisVisiOnlineResponse.thisCardInformationResponse.serialNumbers != null) && (thisVisiOnlineResponse.thisCardInformationResponse.serialNumbers.Count > 0))
                                                    {
                                                        int serialNumberCount = thisVisiOnlineResponse.thisCardInformationResponse.serialNumbers.Count;
                                                        string delimitedListOfSerialNumbers = "";
                                                        for (int serialNumberCounter = 0; serialNumberCounter < serialNumberCount; serialNumberCounter++)
                                                        {
                                                            delimitedListOfSerialNumbers = delimitedListOfSerialNumbers + thisVisiOnlineResponse.thisCardInformationResponse.serialNumbers[serialNumberCounter] + "~~~";
                                                        }
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "DelimitedListOfSerialNumbers";
                                                        thisParameter.ParameterValue = delimitedListOfSerialNumbers;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    thisAcknowledgement.Success = true;
                                                    // The acknowledgement carries exactly the collected
                                                    // values, in the order they were added.
                                                    numberOfParameters = thisReturnParameters.Count;
                                                    if (numberOfParameters == 0) thisAcknowledgement.Parameter = null;
                                                    else thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    if (numberOfParameters > 0)
                                                    {
                                                        for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                        {
                                                            thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                        }
                                                    }
                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse;
                                                }
                                                else
                                                {
                                                    thisAcknowledgement.Success = false;
                                                    thisAcknowledgement.Message = "Request: " + thisVisiOnlineResponse.thisError.RawRequest + "\r\nResponse: " + thisVisiOnlineResponse.thisError.RawResponse + "\r\nError: " + thisVisiOnlineResponse.thisError.ErrorMessage;
                                                }
                                                thisResponseInstructionSet.Add(thisAcknowledgement);
                                                break;
                                            }
                                        case clsAppBase.veldariaSyncInstructionType.RoomUpdatePms:
                                            // This branch and the ones after it have no braces, so
                                            // their locals share the switch scope and must keep
                                            // distinct names.
                                            thisParameters.Parameters.Add(new AppBase.clsParameter("Door", doorName.ToString()));
                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, thisParameters, "SetRoomsOnServerFromKeyProvider", "Attempt to Set Rooms", 0);
                                            clsSetRoomsResponse thisSetRoomsResponse = new clsSetRoomsResponse();
                                            // Room data is pushed from the key provider to the
                                            // server; doorName appears only in the log.
                                            thisSetRoomsResponse = SetRoomsOnServerFromKeyProvider(thisPropertyAuthentication, ThirdPartyAuthentication, thisKeyProviderSettings, thisInternetSettings);
                                            if (thisSetRoomsResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "SetRoomsOnServerFromKeyProvider", thisSetRoomsResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "SetRoomsOnServerFromKeyProvider", thisSetRoomsResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisSetRoomsResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                thisAcknowledgement.Message = "Request: " + thisSetRoomsResponse.thisError.RawRequest + "\r\nResponse: " + thisSetRoomsResponse.thisError.RawResponse;
                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisSetRoomsResponse.thisError.RawRequest + "\r\nResponse: " + thisSetRoomsResponse.thisError.RawResponse + "\r\nError: " + thisSetRoomsResponse.thisError.ErrorMessage;
                                                // A bad-gateway or authentication-required failure
                                                // sets the flag that makes the method return -1 at
                                                // the end of this pass.
                                                if ((thisSetRoomsResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisSetRoomsResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;
                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.RoomUpdateLink:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "SetRoomTypesOnServerFromPms", "Attempt to pmsGetRoomTypes", 0);
                                            clsSetRoomTypesResponse thisSetRoomTypesResponse = new clsSetRoomTypesResponse();
                                            thisSetRoomTypesResponse = SetRoomTypesOnServerFromPms(thisPropertyAuthentication, ThirdPartyAuthentication, thisPmsProviderSettings, thisInternetSettings, thisPropertyId);
                                            if (thisSetRoomTypesResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "SetRoomTypesOnServerFromPms", thisSetRoomTypesResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "SetRoomTypesOnServerFromPms", thisSetRoomTypesResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisSetRoomTypesResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                thisAcknowledgement.Message = "Request: " + thisSetRoomTypesResponse.thisError.RawRequest + "\r\nResponse: " + thisSetRoomTypesResponse.thisError.RawResponse;
                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisSetRoomTypesResponse.thisError.RawRequest + "\r\nResponse: " + thisSetRoomTypesResponse.thisError.RawResponse + "\r\nError: " + thisSetRoomTypesResponse.thisError.ErrorMessage;
                                                if ((thisSetRoomTypesResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisSetRoomTypesResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;
                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.GuestGetNameSearch:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "NameLookup", "Attempt to pmsNameLookup", 0);
                                            PmsAbstract.clsGetNameLookupResponse thisNameLookupResponse = new PmsAbstract.clsGetNameLookupResponse();
                                            thisNameLookupResponse = thisOperaName.NameLookup(thisPmsProviderSettings, firstName, lastName, emailAddress, membershipNumber);
                                            if (thisNameLookupResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "NameLookup", thisNameLookupResponse.thisError.RawResponse, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "NameLookup", thisNameLookupResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisNameLookupResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if (thisNameLookupResponse.Profiles != null)
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "NumProfiles";
                                                    thisParameter.ParameterValue = thisNameLookupResponse.Profiles.Count.ToString();
                                                    // Only the profile count is returned, not the
                                                    // profiles.
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[1];
                                                    thisAcknowledgement.Parameter[0] = thisParameter;
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisNameLookupResponse.thisError.RawRequest + "\r\nResponse: " + thisNameLookupResponse.thisError.RawResponse;
                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisNameLookupResponse.thisError.RawRequest + "\r\nResponse: " + thisNameLookupResponse.thisError.RawResponse + "\r\nError: " + thisNameLookupResponse.thisError.ErrorMessage;
                                                if ((thisNameLookupResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisNameLookupResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;
                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingSearch:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "FetchBooking", "Attempt to pmsFetchBooking", 0);
                                            PmsAbstract.clsGeneralBookingResponse thisGeneralBookingResponse = new PmsAbstract.clsGeneralBookingResponse();
                                            // The booking is searched by any of the main PMS id,
                                            // leg, reservation name id, GDS id or external
                                            // reference.
                                            thisGeneralBookingResponse = thisOperaReservation.FetchBooking(thisPmsProviderSettings, pmsIdMain.ToString(), legNumberString, resvNameId, gdsId, externalReferenceNumber, externalReferenceType, externalReferenceLegNumber);
                                            if (thisGeneralBookingResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "FetchBooking", thisGeneralBookingResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "FetchBooking", thisGeneralBookingResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGeneralBookingResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if (thisGeneralBookingResponse.thisPmsBooking != null)
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    int numberOfRecords = 1;
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "NumPmsBookings";
                                                    thisParameter.ParameterValue = numberOfRecords.ToString();
                                                    // The array has room for two entries, but only the
                                                    // first is filled.
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfRecords + 1];
                                                    thisAcknowledgement.Parameter[0] = thisParameter;
                                                }
                                                // On success the message carries the booking as XML
                                                // instead of the raw request and response.
                                                thisAcknowledgement.Message = PmsAbstractclsPmsBookingXml(thisGeneralBookingResponse.thisPmsBooking);

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGeneralBookingResponse.thisError.RawRequest + "\r\nResponse: " + thisGeneralBookingResponse.thisError.RawResponse + "\r\nError: " + thisGeneralBookingResponse.thisError.ErrorMessage;

                                                if ((thisGeneralBookingResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGeneralBookingResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingCheckIn:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "AssignRoom", "Attempt to pmsAssignRoom", 0);
                                            PmsAbstract.clsGetAssignRoomResponse thisGetAssignRoomResponse = new PmsAbstract.clsGetAssignRoomResponse();
                                            // Without a reservation name id, the local booking
                                            // table is searched by property and main PMS id, and
                                            // the first match is used.
                                            if (resvNameId == "")
                                            {
                                                // Look up the Booking
                                                AppBase.clsDbBooking thisDbBooking = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                                                int recDbs = thisDbBooking.GetByPropertyIdIdNoSource(thisPropertyId, pmsIdMain);
                                                if (recDbs>0)
                                                {
                                                    resvNameId = thisDbBooking.my_IdResVid(0).ToString();
                                                }
                                            }
                                            if (resvNameId != "")
                                            {
                                                thisGetAssignRoomResponse = thisOperaReservation.AssignRoom(thisPmsProviderSettings, resvNameId, roomNoRequested, stationId);
                                            }
                                            else
                                            {
                                                // When no booking is found, a failure is built
                                                // locally so that the logging and acknowledgement
                                                // below work the same as for a rejected call.
                                                thisGetAssignRoomResponse.thisError = new AppBase.clsError();
                                                thisGetAssignRoomResponse.thisError.ErrorMessage = "Booking Not Found: " + pmsIdMain.ToString();
                                                thisGetAssignRoomResponse.thisError.Success = 0;
                                                thisGetAssignRoomResponse.thisError.RawRequest = "No Request Made";
                                                thisGetAssignRoomResponse.thisError.RawResponse = "No Request Made, so no response";
                                            }

                                            if (thisGetAssignRoomResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "AssignRoom", thisGetAssignRoomResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "AssignRoom", thisGetAssignRoomResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetAssignRoomResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if (thisGetAssignRoomResponse.RoomNoAssigned != null)
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    thisParameter.ParameterName = "RoomNumber";
                                                    thisParameter.ParameterValue = thisGetAssignRoomResponse.RoomNoAssigned;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[1];
                                                    thisAcknowledgement.Parameter[0] = thisParameter;
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetAssignRoomResponse.thisError.RawRequest + "\r\nResponse: " + thisGetAssignRoomResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetAssignRoomResponse.thisError.RawRequest + "\r\nResponse: " + thisGetAssignRoomResponse.thisError.RawResponse + "\r\nError: " + thisGetAssignRoomResponse.thisError.ErrorMessage;

                                                if ((thisGetAssignRoomResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetAssignRoomResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingCheckOut:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "CheckIn", "Attempt to pmsAssignRoom", 0);
                                            if (resvNameId == "")
                                            {
                                                // Look up the Booking
                                                AppBase.clsDbBooking thisDbBooking = new AppBase.clsDbBooking(thisDbType, localRecords.dbConnection);
                                                int recDbs = thisDbBooking.GetByPropertyIdIdNoSource(thisPropertyId, pmsIdMain);
                                                if (recDbs > 0)
                                                {
                                                    resvNameId = thisDbBooking.my_IdResVid(0).ToString();
                                                }
                                            }
                                            PmsAbstract.clsGetCheckInResponse thisGetCheckInResponse = new PmsAbstract.clsGetCheckInResponse();
                                            if (resvNameId != "")
                                            {
                                                // Checks the guest in through the advanced
                                                // reservation client, using the same booking lookup
                                                // as BookingCheckIn.
                                                thisGetCheckInResponse = thisOperaResvAdvanced.CheckIn(thisPmsProviderSettings, resvNameId);
                                            }
                                            else
                                            {
                                                thisGetCheckInResponse.thisError = new AppBase.clsError();
                                                thisGetCheckInResponse.thisError.ErrorMessage = "Booking Not Found: " + pmsIdMain.ToString();
                                                thisGetCheckInResponse.thisError.Success = 0;
                                                thisGetCheckInResponse.thisError.RawRequest = "No Request Made";
                                                thisGetCheckInResponse.thisError.RawResponse = "No Request Made, so no response";
                                            }
                                            if (thisGetCheckInResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "CheckIn", thisGetCheckInResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "CheckIn", thisGetCheckInResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetCheckInResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if (thisGetCheckInResponse.PmsCheckInComplete != null)
                                                {
                                                    if (thisGetCheckInResponse.PmsCheckInComplete.RoomNumber != null)
                                                    {
                                                        ArrayList thisReturnParameters = new ArrayList();
                                                        thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "RoomNumber";
                                                        thisParameter.ParameterValue = thisGetCheckInResponse.PmsCheckInComplete.RoomNumber;
                                                        thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[1];
                                                        thisAcknowledgement.Parameter[0] = thisParameter;
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetCheckInResponse.thisError.RawRequest + "\r\nResponse: " + thisGetCheckInResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetCheckInResponse.thisError.RawRequest + "\r\nResponse: " + thisGetCheckInResponse.thisError.RawResponse + "\r\nError: " + thisGetCheckInResponse.thisError.ErrorMessage;

                                                if ((thisGetCheckInResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetCheckInResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdateEmail:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateEmail", "Attempt to pmsUpdateEmail", 0);
                                            thisPmsEmail = new PmsAbstract.clsPmsEmail(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, emailType, emailFormat, emailAddress);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdateEmailResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdateEmailResponse = thisOperaName.UpdateEmail(thisPmsProviderSettings, thisPmsEmail);
                                            if (thisGetResvUpdateEmailResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateEmail", thisGetResvUpdateEmailResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateEmail", thisGetResvUpdateEmailResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdateEmailResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdateEmailResponse.IdList != null) && (thisGetResvUpdateEmailResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    // Only the first returned id is reported, and a zero
                                                    // PMS id is left out.
                                                    if (thisGetResvUpdateEmailResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateEmailResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisGetResvUpdateEmailResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateEmailResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateEmailResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateEmailResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateEmailResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateEmailResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdateEmailResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdateEmailResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdateEmailResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertEmail:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertEmail", "Attempt to pmsInsertEmail", 0);
                                            thisPmsEmail = new PmsAbstract.clsPmsEmail(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, emailType, emailFormat, emailAddress);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertEmailResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertEmailResponse = thisOperaName.InsertEmail(thisPmsProviderSettings, pmsProfileId, thisPmsEmail);
                                            if (thisGetResvInsertEmailResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertEmail", thisGetResvInsertEmailResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertEmail", thisGetResvInsertEmailResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertEmailResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertEmailResponse.IdList != null) && (thisGetResvInsertEmailResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertEmailResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertEmailResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisGetResvInsertEmailResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertEmailResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertEmailResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertEmailResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertEmailResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertEmailResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertEmailResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertEmailResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertEmailResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdatePhone:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdatePhone", "Attempt to pmsUpdatePhone", 0);
                                            thisPmsPhone = new PmsAbstract.clsPmsPhone(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, phoneType, phoneRole, phoneNumber);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdatePhoneResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdatePhoneResponse = thisOperaName.UpdatePhone(thisPmsProviderSettings, thisPmsPhone);
                                            if (thisGetResvUpdatePhoneResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdatePhone", thisGetResvUpdatePhoneResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdatePhone", thisGetResvUpdatePhoneResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdatePhoneResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdatePhoneResponse.IdList != null) && (thisGetResvUpdatePhoneResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvUpdatePhoneResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdatePhoneResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    // Here an empty external id is left out as well as a
                                                    // null one. Some sibling branches check for null
                                                    // only.
                                                    if ((thisGetResvUpdatePhoneResponse.IdList[0].ExternalId != null) && (thisGetResvUpdatePhoneResponse.IdList[0].ExternalId != ""))
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdatePhoneResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdatePhoneResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdatePhoneResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdatePhoneResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdatePhoneResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdatePhoneResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdatePhoneResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdatePhoneResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertPhone:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertPhone", "Attempt to pmsInsertPhone", 0);
                                            thisPmsPhone = new PmsAbstract.clsPmsPhone(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, phoneType, phoneRole, phoneNumber);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertPhoneResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertPhoneResponse = thisOperaName.InsertPhone(thisPmsProviderSettings, pmsProfileId, thisPmsPhone);
                                            if (thisGetResvInsertPhoneResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertPhone", thisGetResvInsertPhoneResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertPhone", thisGetResvInsertPhoneResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertPhoneResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertPhoneResponse.IdList != null) && (thisGetResvInsertPhoneResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertPhoneResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertPhoneResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisGetResvInsertPhoneResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertPhoneResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPhoneResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPhoneResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPhoneResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPhoneResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertPhoneResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertPhoneResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertPhoneResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdateAddress:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateAddress", "Attempt to pmsUpdateAddress", 0);
                                            thisPmsAddress = new PmsAbstract.clsPmsAddress(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, languageCode, addressLines, addressType, otherAddressType, barcode, cityExtension, cityName, countryCode, postalCode, stateProv);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdateAddressResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdateAddressResponse = thisOperaName.UpdateAddress(thisPmsProviderSettings, thisPmsAddress);
                                            if (thisGetResvUpdateAddressResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateAddress", thisGetResvUpdateAddressResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateAddress", thisGetResvUpdateAddressResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdateAddressResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdateAddressResponse.IdList != null) && (thisGetResvUpdateAddressResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvUpdateAddressResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateAddressResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if ((thisGetResvUpdateAddressResponse.IdList[0].ExternalId != null) && (thisGetResvUpdateAddressResponse.IdList[0].ExternalId != ""))
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateAddressResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateAddressResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateAddressResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdateAddressResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdateAddressResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdateAddressResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertAddress:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertAddress", "Attempt to pmsInsertAddress", 0);
                                            thisPmsAddress = new PmsAbstract.clsPmsAddress(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, languageCode, addressLines, addressType, otherAddressType, barcode, cityExtension, cityName, countryCode, postalCode, stateProv);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertAddressResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertAddressResponse = thisOperaName.InsertAddress(thisPmsProviderSettings, pmsProfileId, thisPmsAddress);
                                            if (thisGetResvInsertAddressResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertAddress", thisGetResvInsertAddressResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertAddress", thisGetResvInsertAddressResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertAddressResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertAddressResponse.IdList != null) && (thisGetResvInsertAddressResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertAddressResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertAddressResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisGetResvInsertAddressResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertAddressResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertAddressResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertAddressResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertAddressResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertAddressResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertAddressResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsDeleteAddress:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "DeleteAddress", "Attempt to pmsDeleteAddress", 0);
                                            PmsAbstract.clsGeneralResponse thisGetResvDeleteAddressResponse = new PmsAbstract.clsGeneralResponse();
                                            // Deletes by pmsId alone; no profile id is sent.
                                            thisGetResvDeleteAddressResponse = thisOperaName.DeleteAddress(thisPmsProviderSettings, pmsId);
                                            if (thisGetResvDeleteAddressResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "DeleteAddress", thisGetResvDeleteAddressResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "DeleteAddress", thisGetResvDeleteAddressResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvDeleteAddressResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvDeleteAddressResponse.IdList != null) && (thisGetResvDeleteAddressResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvDeleteAddressResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvDeleteAddressResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if (thisGetResvDeleteAddressResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvDeleteAddressResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                // This message starts with "Address:" rather than
                                                // "Request:".
                                                thisAcknowledgement.Message = "Address: " + thisGetResvDeleteAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeleteAddressResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Address: " + thisGetResvDeleteAddressResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeleteAddressResponse.thisError.RawResponse + "\r\nError: " + thisGetResvDeleteAddressResponse.thisError.ErrorMessage;

                                                if ((thisGetResvDeleteAddressResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvDeleteAddressResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdateLoyaltyMembership:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateMembership", "Attempt to pmsUpdateMembership", 0);
                                            thisPmsUniqueId = new PmsAbstract.clsPmsUniqueId(uniqueIdSource, uniqueIdType, uniqueIdValue);
                                            thisPmsMembership = new PmsAbstract.clsPmsMembership(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, currentPoints, pmsEffectiveDate, pmsExpirationDate, inactive, central, pmsPreferred, usedInReservation, enrollmentCode, enrollmentSource, thisPmsUniqueId, membershipName, membershipClass, membershipLevel, membershipNextLevel, membershipNumber, membershipType, pointsLabel, status);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdateLoyaltyMembershipResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdateLoyaltyMembershipResponse = thisOperaName.UpdateGuestCard(thisPmsProviderSettings, thisPmsMembership);
                                            if (thisGetResvUpdateLoyaltyMembershipResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateMembership", thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateMembership", thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdateLoyaltyMembershipResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdateLoyaltyMembershipResponse.IdList != null) && (thisGetResvUpdateLoyaltyMembershipResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvUpdateLoyaltyMembershipResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateLoyaltyMembershipResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if ((thisGetResvUpdateLoyaltyMembershipResponse.IdList[0].ExternalId != null) && (thisGetResvUpdateLoyaltyMembershipResponse.IdList[0].ExternalId != ""))
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateLoyaltyMembershipResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateLoyaltyMembershipResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdateLoyaltyMembershipResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdateLoyaltyMembershipResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdateLoyaltyMembershipResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertLoyaltyMembership:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertMembership", "Attempt to pmsInsertMembership", 0);
                                            thisPmsUniqueId = new PmsAbstract.clsPmsUniqueId(uniqueIdSource, uniqueIdType, uniqueIdValue);
                                            thisPmsMembership = new PmsAbstract.clsPmsMembership(pmsId, externalId, thisPmsBasePrimary, displaySequence, insertDate, updateDate, inactiveDate, insertUser, updateUser, currentPoints, pmsEffectiveDate, pmsExpirationDate, inactive, central, pmsPreferred, usedInReservation, enrollmentCode, enrollmentSource, thisPmsUniqueId, membershipName, membershipClass, membershipLevel, membershipNextLevel, membershipNumber, membershipType, pointsLabel, status);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertLoyaltyMembershipResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertLoyaltyMembershipResponse = thisOperaName.InsertGuestCard(thisPmsProviderSettings, pmsProfileId, thisPmsMembership);
                                            if (thisGetResvInsertLoyaltyMembershipResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertMembership", thisGetResvInsertLoyaltyMembershipResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertMembership", thisGetResvInsertLoyaltyMembershipResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertLoyaltyMembershipResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertLoyaltyMembershipResponse.IdList != null) && (thisGetResvInsertLoyaltyMembershipResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertLoyaltyMembershipResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertLoyaltyMembershipResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvInsertLoyaltyMembershipResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertLoyaltyMembershipResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertLoyaltyMembershipResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertLoyaltyMembershipResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertLoyaltyMembershipResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertLoyaltyMembershipResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertLoyaltyMembershipResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertLoyaltyMembershipResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertLoyaltyMembershipResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdateGovernmentId:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateDocument", "Attempt to pmsUpdateDocument", 0);
                                            thisPmsGovernmentId = new PmsAbstract.clsPmsGovernmentId(pmsId, thisPmsBasePrimary, displaySequence, pmsEffectiveDate, pmsExpirationDate, documentNumber, documentType, placeOfIssue, countryOfIssue, resort);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdateGovernmentIdResponse = new PmsAbstract.clsGeneralResponse();
                                            // Update and insert both go through
                                            // InsertUpdateDocument with the same arguments.
                                            thisGetResvUpdateGovernmentIdResponse = thisOperaName.InsertUpdateDocument(thisPmsProviderSettings, pmsProfileId, thisPmsGovernmentId);
                                            if (thisGetResvUpdateGovernmentIdResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateDocument", thisGetResvUpdateGovernmentIdResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateDocument", thisGetResvUpdateGovernmentIdResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdateGovernmentIdResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdateGovernmentIdResponse.IdList != null) && (thisGetResvUpdateGovernmentIdResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvUpdateGovernmentIdResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateGovernmentIdResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    if ((thisGetResvUpdateGovernmentIdResponse.IdList[0].ExternalId != null) && (thisGetResvUpdateGovernmentIdResponse.IdList[0].ExternalId != ""))
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateGovernmentIdResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateGovernmentIdResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateGovernmentIdResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateGovernmentIdResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateGovernmentIdResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdateGovernmentIdResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdateGovernmentIdResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdateGovernmentIdResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertGovernmentId:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertDocument", "Attempt to pmsInsertDocument", 0);
                                            thisPmsGovernmentId = new PmsAbstract.clsPmsGovernmentId(pmsId, thisPmsBasePrimary, displaySequence, pmsEffectiveDate, pmsExpirationDate, documentNumber, documentType, placeOfIssue, countryOfIssue, resort);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertGovernmentIdResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertGovernmentIdResponse = thisOperaName.InsertUpdateDocument(thisPmsProviderSettings, pmsProfileId, thisPmsGovernmentId);
                                            if (thisGetResvInsertGovernmentIdResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertDocument", thisGetResvInsertGovernmentIdResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertDocument", thisGetResvInsertGovernmentIdResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertGovernmentIdResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertGovernmentIdResponse.IdList != null) && (thisGetResvInsertGovernmentIdResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertGovernmentIdResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertGovernmentIdResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvInsertGovernmentIdResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertGovernmentIdResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertGovernmentIdResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertGovernmentIdResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertGovernmentIdResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertGovernmentIdResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertGovernmentIdResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertGovernmentIdResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertGovernmentIdResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertComment:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertComment", "Attempt to pmsInsertComment", 0);
                                            // An empty comment body falls back to the title.
                                            if (commentItems == "") commentItems = title;
                                            thisPmsComment = new PmsAbstract.clsPmsComment(pmsId, externalId, insertDate, updateDate, inactiveDate, insertUser, updateUser, commentId, originatorCode, title, commentType, isGuestViewable, isInternal, isGlobal, commentItems);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertCommentResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertCommentResponse = thisOperaName.InsertComment(thisPmsProviderSettings, pmsProfileId, thisPmsComment);
                                            if (thisGetResvInsertCommentResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertComment", thisGetResvInsertCommentResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertComment", thisGetResvInsertCommentResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertCommentResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertCommentResponse.IdList != null) && (thisGetResvInsertCommentResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertCommentResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertCommentResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvInsertCommentResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertCommentResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertCommentResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertCommentResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertCommentResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertCommentResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertCommentResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertCommentResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertCommentResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertRequest:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertRequest", "Attempt to pmsInsertRequest", 0);
                                            PmsAbstract.clsGetGuestRequestsResponse thisGetResvInsertSpecialRequestResponse = new PmsAbstract.clsGetGuestRequestsResponse();
                                            thisGetResvInsertSpecialRequestResponse = thisOperaReservation.GuestRequestAddSpecial(thisPmsProviderSettings, requestType2, requestCode, pmsIdMain.ToString(), legNumberString, resvNameId);
                                            if (thisGetResvInsertSpecialRequestResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertRequest", thisGetResvInsertSpecialRequestResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertRequest", thisGetResvInsertSpecialRequestResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertSpecialRequestResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertSpecialRequestResponse.PmsRequest != null) && (thisGetResvInsertSpecialRequestResponse.PmsRequest.PmsSpecialRequests != null) && (thisGetResvInsertSpecialRequestResponse.PmsRequest.PmsSpecialRequests.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    // The id of the first special request returned is
                                                    // reported as PmsId.
                                                    if (thisGetResvInsertSpecialRequestResponse.PmsRequest.PmsSpecialRequests[0].SpecialRequestId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertSpecialRequestResponse.PmsRequest.PmsSpecialRequests[0].SpecialRequestId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertSpecialRequestResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertSpecialRequestResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertSpecialRequestResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertSpecialRequestResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertSpecialRequestResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertSpecialRequestResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertSpecialRequestResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsDeleteRequest:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "DeleteRequest", "Attempt to pmsDeleteRequest", 0);
                                            PmsAbstract.clsGetGuestRequestsResponse thisGetResvDeleteSpecialRequestResponse = new PmsAbstract.clsGetGuestRequestsResponse();
                                            thisGetResvDeleteSpecialRequestResponse = thisOperaReservation.GuestRequestDeleteSpecial(thisPmsProviderSettings, requestType2, pmsId, pmsIdMain.ToString(), legNumberString, resvNameId);
                                            if (thisGetResvDeleteSpecialRequestResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "DeleteRequest", thisGetResvDeleteSpecialRequestResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "DeleteRequest", thisGetResvDeleteSpecialRequestResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvDeleteSpecialRequestResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvDeleteSpecialRequestResponse.PmsRequest != null) && (thisGetResvDeleteSpecialRequestResponse.PmsRequest.PmsSpecialRequests != null) && (thisGetResvDeleteSpecialRequestResponse.PmsRequest.PmsSpecialRequests.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvDeleteSpecialRequestResponse.PmsRequest.PmsSpecialRequests[0].SpecialRequestId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvDeleteSpecialRequestResponse.PmsRequest.PmsSpecialRequests[0].SpecialRequestId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvDeleteSpecialRequestResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeleteSpecialRequestResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvDeleteSpecialRequestResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeleteSpecialRequestResponse.thisError.RawResponse + "\r\nError: " + thisGetResvDeleteSpecialRequestResponse.thisError.ErrorMessage;

                                                if ((thisGetResvDeleteSpecialRequestResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvDeleteSpecialRequestResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertPreference:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertPreference", "Attempt to pmsInsertPreference", 0);
                                            thisPmsBookingPreference = new PmsAbstract.clsPmsBookingPreference(insertDate, updateDate, inactiveDate, insertUser, updateUser, requestType2, otherRequestType, requestDescription, requestCode, resort);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertPreferenceResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertPreferenceResponse = thisOperaName.InsertPreference(thisPmsProviderSettings, pmsProfileId, thisPmsBookingPreference);
                                            if (thisGetResvInsertPreferenceResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertPreference", thisGetResvInsertPreferenceResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertPreference", thisGetResvInsertPreferenceResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertPreferenceResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertPreferenceResponse.IdList != null) && (thisGetResvInsertPreferenceResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertPreferenceResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertPreferenceResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvInsertPreferenceResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertPreferenceResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPreferenceResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPreferenceResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPreferenceResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPreferenceResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertPreferenceResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertPreferenceResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertPreferenceResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsDeletePreference:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "DeletePreference", "Attempt to pmsDeletePreference", 0);
                                            thisPmsBookingPreference = new PmsAbstract.clsPmsBookingPreference(insertDate, updateDate, inactiveDate, insertUser, updateUser, requestType2, otherRequestType, requestDescription, requestCode, resort);
                                            PmsAbstract.clsGeneralResponse thisGetResvDeletePreferenceResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvDeletePreferenceResponse = thisOperaName.DeletePreference(thisPmsProviderSettings, pmsProfileId, thisPmsBookingPreference);
                                            if (thisGetResvDeletePreferenceResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "DeletePreference", thisGetResvDeletePreferenceResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "DeletePreference", thisGetResvDeletePreferenceResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvDeletePreferenceResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvDeletePreferenceResponse.IdList != null) && (thisGetResvDeletePreferenceResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvDeletePreferenceResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvDeletePreferenceResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvDeletePreferenceResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvDeletePreferenceResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvDeletePreferenceResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeletePreferenceResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvDeletePreferenceResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvDeletePreferenceResponse.thisError.RawResponse + "\r\nError: " + thisGetResvDeletePreferenceResponse.thisError.ErrorMessage;

                                                if ((thisGetResvDeletePreferenceResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvDeletePreferenceResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsUpdateGuestProfile:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateGuestDetails", "Attempt to pmsUpdateGuestDetails", 0);
                                            // The pmsFirstName1 and pmsLastName1 values and the
                                            // stay-history and document objects passed here are
                                            // the empty or null defaults set above.
                                            thisPmsProfile = new PmsAbstract.clsPmsProfile(pmsProfileId.ToString(), pmsFirstName1, pmsLastName1, insertDate, updateDate, inactiveDate, insertUser, updateUser, thisPmsStayHistory, thisGovernmentDocument, titleName, guestFirstNames, middleName1, guestLastName, suffixName1, guestAccountName2, guestAccountName3, guestProfession, guestNameOrdered, guestFamiliarName, guestNameActive, nativeLanguageCode, nativeTitleName, nativeFirstNames, nativeMiddleName1, nativeLastName, nativeSuffixName1, nativeAccountName2, nativeAccountName3, nativeProfession, nativeNameOrdered, nativeFamiliarName, nativeNameActive, pmsDateOfBirth, genderType, businessTitle, errorFromBack, thisGovernmentIdCollection, companyName, companyId, companyCommissionCode, companyType, active, blackListFlag, isProtected, taxExempt, userGroupType, blackListValue, protectedBy, primaryEmail, languageCode, nameType, nationality, vipCode, yieldMarketCode);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdateGuestProfileResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdateGuestProfileResponse = thisOperaName.UpdateName(thisPmsProviderSettings, thisPmsProfile);
                                            if (thisGetResvUpdateGuestProfileResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateGuestDetails", thisGetResvUpdateGuestProfileResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateGuestDetails", thisGetResvUpdateGuestProfileResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdateGuestProfileResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvUpdateGuestProfileResponse.IdList != null) && (thisGetResvUpdateGuestProfileResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvUpdateGuestProfileResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateGuestProfileResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if ((thisGetResvUpdateGuestProfileResponse.IdList[0].ExternalId != null) && (thisGetResvUpdateGuestProfileResponse.IdList[0].ExternalId != ""))
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvUpdateGuestProfileResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateGuestProfileResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateGuestProfileResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdateGuestProfileResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdateGuestProfileResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdateGuestProfileResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdateGuestProfileResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdateGuestProfileResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingDetailsInsertGuestProfile:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertGuestDetails", "Attempt to pmsInsertGuestDetails", 0);
                                            thisPmsProfile = new PmsAbstract.clsPmsProfile(pmsProfileId.ToString(), pmsFirstName1, pmsLastName1, insertDate, updateDate, inactiveDate, insertUser, updateUser, thisPmsStayHistory, thisGovernmentDocument, titleName, guestFirstNames, middleName1, guestLastName, suffixName1, guestAccountName2, guestAccountName3, guestProfession, guestNameOrdered, guestFamiliarName, guestNameActive, nativeLanguageCode, nativeTitleName, nativeFirstNames, nativeMiddleName1, nativeLastName, nativeSuffixName1, nativeAccountName2, nativeAccountName3, nativeProfession, nativeNameOrdered, nativeFamiliarName, nativeNameActive, pmsDateOfBirth, genderType, businessTitle, errorFromBack, thisGovernmentIdCollection, companyName, companyId, companyCommissionCode, companyType, active, blackListFlag, isProtected, taxExempt, userGroupType, blackListValue, protectedBy, primaryEmail, languageCode, nameType, nationality, vipCode, yieldMarketCode);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertGuestProfileResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertGuestProfileResponse = thisOperaName.RegisterName(thisPmsProviderSettings, pmsProfileId, thisPmsProfile);
                                            if (thisGetResvInsertGuestProfileResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertGuestDetails", thisGetResvInsertGuestProfileResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertGuestDetails", thisGetResvInsertGuestProfileResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertGuestProfileResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisGetResvInsertGuestProfileResponse.IdList != null) && (thisGetResvInsertGuestProfileResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisGetResvInsertGuestProfileResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisGetResvInsertGuestProfileResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisGetResvInsertGuestProfileResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisGetResvInsertGuestProfileResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertGuestProfileResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertGuestProfileResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertGuestProfileResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertGuestProfileResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertGuestProfileResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertGuestProfileResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertGuestProfileResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingModify:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdateBookingModify", "Attempt to pmsUpdateBooking", 0);
                                            thisPmsProfile = new PmsAbstract.clsPmsProfile(pmsProfileId.ToString(), pmsFirstName1, pmsLastName1, insertDate, updateDate, inactiveDate, insertUser, updateUser, thisPmsStayHistory, thisGovernmentDocument, titleName, guestFirstNames, middleName1, guestLastName, suffixName1, guestAccountName2, guestAccountName3, guestProfession, guestNameOrdered, guestFamiliarName, guestNameActive, nativeLanguageCode, nativeTitleName, nativeFirstNames, nativeMiddleName1, nativeLastName, nativeSuffixName1, nativeAccountName2, nativeAccountName3, nativeProfession, nativeNameOrdered, nativeFamiliarName, nativeNameActive, pmsDateOfBirth, genderType, businessTitle, errorFromBack, thisGovernmentIdCollection, companyName, companyId, companyCommissionCode, companyType, active, blackListFlag, isProtected, taxExempt, userGroupType, blackListValue, protectedBy, primaryEmail, languageCode, nameType, nationality, vipCode, yieldMarketCode);

                                            PmsAbstract.clsGeneralBookingResponse thisGetUpdateBookingResponse = new PmsAbstract.clsGeneralBookingResponse();
                                            // Only the arrival and departure times are sent. The
                                            // profile built above is not passed to this call.
                                            thisGetUpdateBookingResponse = thisOperaReservation.AlterBookingGuestArrivalAndDepartureTime(thisPmsProviderSettings, pmsIdMain.ToString(), pmsProfileId.ToString(), pmsArrivalDate, pmsDepartureDate);
                                            if (thisGetUpdateBookingResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdateBookingModify", thisGetUpdateBookingResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdateBookingModify", thisGetUpdateBookingResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetUpdateBookingResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                thisAcknowledgement.Message = "Request: " + thisGetUpdateBookingResponse.thisError.RawRequest + "\r\nResponse: " + thisGetUpdateBookingResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetUpdateBookingResponse.thisError.RawRequest + "\r\nResponse: " + thisGetUpdateBookingResponse.thisError.RawResponse + "\r\nError: " + thisGetUpdateBookingResponse.thisError.ErrorMessage;

                                                if ((thisGetUpdateBookingResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetUpdateBookingResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.FolioPostCharge:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "PostCharge", "Attempt to pmsPostCharge", 0);
                                            PmsAbstract.clsGeneralResponse thisPostChargeResponse = new PmsAbstract.clsGeneralResponse();
                                            // The PostDate parameter is the posting date for the
                                            // charge.
                                            thisPostChargeResponse = thisOperaResvAdvanced.PostCharge(thisPmsProviderSettings, resvNameId, postingDate, shortInfo, longInfo, charge, folioViewNo, stationId);
                                            if (thisPostChargeResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "PostCharge", thisPostChargeResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "PostCharge", thisPostChargeResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisPostChargeResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisPostChargeResponse.IdList != null) && (thisPostChargeResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisPostChargeResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisPostChargeResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisPostChargeResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisPostChargeResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisPostChargeResponse.thisError.RawRequest + "\r\nResponse: " + thisPostChargeResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisPostChargeResponse.thisError.RawRequest + "\r\nResponse: " + thisPostChargeResponse.thisError.RawResponse + "\r\nError: " + thisPostChargeResponse.thisError.ErrorMessage;

                                                if ((thisPostChargeResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisPostChargeResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.FolioMakePayment:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "MakePayment", "Attempt to pmsAddPayment", 0);
                                            PmsAbstract.clsGeneralResponse thisMakePaymentResponse = new PmsAbstract.clsGeneralResponse();
                                            // The expiration date also serves as the card expiry.
                                            thisMakePaymentResponse = thisOperaResvAdvanced.MakePayment(thisPmsProviderSettings, resvNameId, charge, currencyCode, folioViewNo, shortInfo, longInfo, postingDate, cardCode, cardHolderName, cardType, pmsExpirationDate, cardNumber, approvalCode, stationId);
                                            if (thisMakePaymentResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "MakePayment", thisMakePaymentResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "MakePayment", thisMakePaymentResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisMakePaymentResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                if ((thisMakePaymentResponse.IdList != null) && (thisMakePaymentResponse.IdList.Count > 0))
                                                {
                                                    ArrayList thisReturnParameters = new ArrayList();
                                                    thisVeldariaSyncRequestAcknowledgeInstructionParameter thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                    if (thisMakePaymentResponse.IdList[0].OperaId != 0)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "PmsId";
                                                        thisParameter.ParameterValue = thisMakePaymentResponse.IdList[0].OperaId.ToString();
                                                        thisReturnParameters.Add(thisParameter);
                                                    }

                                                    if (thisMakePaymentResponse.IdList[0].ExternalId != null)
                                                    {
                                                        thisParameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
                                                        thisParameter.ParameterName = "ExternalId";
                                                        thisParameter.ParameterValue = thisMakePaymentResponse.IdList[0].ExternalId;
                                                        thisReturnParameters.Add(thisParameter);
                                                    }
                                                    int numberOfParameters = thisReturnParameters.Count;
                                                    thisAcknowledgement.Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[numberOfParameters];
                                                    for (int theValueCounter = 0; theValueCounter < numberOfParameters; theValueCounter++)
                                                    {
                                                        thisAcknowledgement.Parameter[theValueCounter] = (thisVeldariaSyncRequestAcknowledgeInstructionParameter)thisReturnParameters[theValueCounter];
                                                    }
                                                }
                                                thisAcknowledgement.Message = "Request: " + thisMakePaymentResponse.thisError.RawRequest + "\r\nResponse: " + thisMakePaymentResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisMakePaymentResponse.thisError.RawRequest + "\r\nResponse: " + thisMakePaymentResponse.thisError.RawResponse + "\r\nError: " + thisMakePaymentResponse.thisError.ErrorMessage;

                                                if ((thisMakePaymentResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisMakePaymentResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;

                                        case clsAppBase.veldariaSyncInstructionType.BookingPrivacyOption:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "UpdatePrivacyOption", "Attempt to pmsUpdatePrivacyOption", 0);
                                            thisPmsPrivacy = new PmsAbstract.clsPmsPrivacy(pmsPrivacyOptionTypeOptionType, pmsPrivacyOptionValue);
                                            PmsAbstract.clsGeneralResponse thisGetResvUpdatePrivacyOptionResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvUpdatePrivacyOptionResponse = thisOperaName.UpdatePrivacyOption(thisPmsProviderSettings, pmsProfileId, thisPmsPrivacy);
                                            if (thisGetResvUpdatePrivacyOptionResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "UpdatePrivacyOption", thisGetResvUpdatePrivacyOptionResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "UpdatePrivacyOption", thisGetResvUpdatePrivacyOptionResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvUpdatePrivacyOptionResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdatePrivacyOptionResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdatePrivacyOptionResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvUpdatePrivacyOptionResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvUpdatePrivacyOptionResponse.thisError.RawResponse + "\r\nError: " + thisGetResvUpdatePrivacyOptionResponse.thisError.ErrorMessage;

                                                if ((thisGetResvUpdatePrivacyOptionResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvUpdatePrivacyOptionResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.BookingPrivacyOptionInsert:
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), errorType_notyetStarted(), (int)requestType, null, "InsertPrivacyOption", "Attempt to pmsInsertPrivacyOption", 0);
                                            thisPmsPrivacy = new PmsAbstract.clsPmsPrivacy(pmsPrivacyOptionTypeOptionType, pmsPrivacyOptionValue);
                                            PmsAbstract.clsGeneralResponse thisGetResvInsertPrivacyOptionResponse = new PmsAbstract.clsGeneralResponse();
                                            thisGetResvInsertPrivacyOptionResponse = thisOperaName.InsertPrivacyOption(thisPmsProviderSettings, pmsProfileId, thisPmsPrivacy);
                                            if (thisGetResvInsertPrivacyOptionResponse.thisError.Success < 1) postLogEntry = errorType_failure();
                                            else postLogEntry = errorType_noError();
                                            pmsEndDateTime = System.DateTime.Now;
                                            theApiCallTime = pmsEndDateTime.Subtract(pmsStartDateTime).TotalMilliseconds;
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_request(), postLogEntry, (int)requestType, thisParameters, "InsertPrivacyOption", thisGetResvInsertPrivacyOptionResponse.thisError.RawRequest, theApiCallTime);
                                            Log(thisPropertyId, thisPmsProviderType, targetType_pmsProvider(), requestResponseType_response(), postLogEntry, (int)requestType, thisParameters, "InsertPrivacyOption", thisGetResvInsertPrivacyOptionResponse.thisError.RawResponse, theApiCallTime);
                                            if (thisGetResvInsertPrivacyOptionResponse.thisError.Success > 0)
                                            {
                                                thisAcknowledgement.Success = true;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPrivacyOptionResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPrivacyOptionResponse.thisError.RawResponse;

                                            }
                                            else
                                            {
                                                thisAcknowledgement.Success = false;
                                                thisAcknowledgement.Message = "Request: " + thisGetResvInsertPrivacyOptionResponse.thisError.RawRequest + "\r\nResponse: " + thisGetResvInsertPrivacyOptionResponse.thisError.RawResponse + "\r\nError: " + thisGetResvInsertPrivacyOptionResponse.thisError.ErrorMessage;

                                                if ((thisGetResvInsertPrivacyOptionResponse.thisError.ErrorMessage.Contains(BadGatewayErrorText)) || (thisGetResvInsertPrivacyOptionResponse.thisError.ErrorMessage.Contains(AuthenticationRequiredErrorText))) somethingBadHasHappened = true;

                                            }
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.keyCreateSaltoPullBinary:
                                            clsAccessSaltoKeyCommands clsAccessSaltoKeyCommands = new clsAccessSaltoKeyCommands(this, thisParameters, (int)requestType, thisPropertyId, thisKeyProviderId, thisKeyProviderType, thisPmsProviderType, thisKeyProviderSettings);
                                            // These Salto commands build their own
                                            // acknowledgement, including the logging and success
                                            // state, and that replaces the one prepared here.
                                            thisAcknowledgement = clsAccessSaltoKeyCommands.CreateSaltoKeyForThirdPartyAppsToGetBinaryData(phoneNumber, delimitedListOfProfileRooms, delimitedListOfRooms, delimitedListOfUnauthorisedRooms, dateStart, dateExpire, operatorData, additionalInfo, "", "", guestMessage, legNumber, pmsStartDateTime);
                                            thisAcknowledgement.InstructionId = thisInstructionId;
                                            thisAcknowledgement.InstructionType = (int)requestType;
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                        case clsAppBase.veldariaSyncInstructionType.keyCreateSaltoMobileApp:
                                            clsAccessSaltoKeyCommands = new clsAccessSaltoKeyCommands(this, thisParameters, (int)requestType, thisPropertyId, thisKeyProviderId, thisKeyProviderType, thisPmsProviderType, thisKeyProviderSettings);
                                            thisAcknowledgement = clsAccessSaltoKeyCommands.CreateSaltoKeyForJustInMobileApp(phoneNumber, delimitedListOfProfileRooms, delimitedListOfRooms, delimitedListOfUnauthorisedRooms, dateStart, dateExpire, operatorData, additionalInfo, "", "", guestMessage, legNumber, pmsStartDateTime);
                                            thisAcknowledgement.InstructionId = thisInstructionId;
                                            thisAcknowledgement.InstructionType = (int)requestType;
                                            thisResponseInstructionSet.Add(thisAcknowledgement);
                                            break;
                                    }
                                    }
                                    else
                                    {
                                        // Failed parameter reading is acknowledged with the last
                                        // parameter exception text and no provider call.
                                        thisAcknowledgement.Success = false;
                                        thisAcknowledgement.Message = errorText;
                                        thisResponseInstructionSet.Add(thisAcknowledgement);
                                    }

                                }
                                int numberOfResponseInstructions = thisResponseInstructionSet.Count;
                                thisParameters = new AppBase.clsParameters();
                                thisParameters.Parameters = new List<AppBase.clsParameter>();
                                if (numberOfResponseInstructions > 0)
                                {
                                    // The acknowledgements become the payload of the next poll.
                                    // With none, the set is null, which ends the loop once the
                                    // first poll is done.
                                    thisInstructionSet = new thisVeldariaSyncRequestAcknowledgeInstruction[numberOfResponseInstructions];
                                    for (int instructionCounter = 0; instructionCounter < numberOfResponseInstructions; instructionCounter++)
                                    {
                                        thisInstructionSet[instructionCounter] = (thisVeldariaSyncRequestAcknowledgeInstruction)thisResponseInstructionSet[instructionCounter];
                                        thisParameters.Parameters.Add(new AppBase.clsParameter("InstructionId", thisInstructionSet[instructionCounter].InstructionId.ToString()));
                                        thisParameters.Parameters.Add(new AppBase.clsParameter("InstructionType", thisInstructionSet[instructionCounter].InstructionType.ToString()));
                                        string thisMessage = "(null)";
                                        if (thisInstructionSet[instructionCounter].Message != null) thisMessage = thisInstructionSet[instructionCounter].Message;
                                        // A null message is left out of the log instead of being
                                        // written as "(null)".
                                        if (thisInstructionSet[instructionCounter].Message != null) thisParameters.Parameters.Add(new AppBase.clsParameter("Message", thisMessage));
                                        if (thisInstructionSet[instructionCounter].Parameter != null)
                                        {
                                            int parameterCount = thisInstructionSet[instructionCounter].Parameter.Count();
                                            for (int parameterCounter = 0; parameterCounter < parameterCount; parameterCounter++)
                                            {
                                                thisParameters.Parameters.Add(new AppBase.clsParameter(thisInstructionSet[instructionCounter].Parameter[parameterCounter].ParameterName, thisInstructionSet[instructionCounter].Parameter[parameterCounter].ParameterValue));
                                            }
                                        }
                                        else
                                        {
                                            thisMessage = "(null)";
                                            thisParameters.Parameters.Add(new AppBase.clsParameter("Parameter", thisMessage));
                                        }
                                        thisParameters.Parameters.Add(new AppBase.clsParameter("Success", thisInstructionSet[instructionCounter].Success.ToString()));
                                    }
                                }
                                else thisInstructionSet = null;
                                // Logs what will be acknowledged; the acknowledgements themselves
                                // go out with the next poll.
                                Log(thisPropertyId, 0, targetType_veldariaServer(), requestResponseType_request(), errorType_notyetStarted(), veldariaSyncInstructionType_none(), thisParameters, "AcknowledgeInstructions", "Acknowledge Instructions", 0);
                                // Returning here stops every remaining property, and the
                                // acknowledgements just built are not sent in this cycle.
                                if (somethingBadHasHappened == true) return -1;
                                keepGoing++;
                            }
                        }
                        catch (Exception cycleException)
                        {
                            // The exception is logged and the loop condition is checked again
                            // without incrementing keepGoing.
                            Log(thisPropertyId, thisKeyProviderType, targetType_keyProvider(), requestResponseType_request(), errorType_exception(), veldariaSyncInstructionType_none(), null, thisIdentifier, GetGeneralUsefulErrorData(cycleException), 0);
                        }
                    }
                }
            }
            // Returns the number of properties read, whether or not each one was processed.
            return propertyRecords;
        }
    }
}

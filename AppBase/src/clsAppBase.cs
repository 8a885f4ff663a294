/*
 * A shared base of helpers for the sync program. It holds the enumerations whose integer values
 * are stored and exchanged, with int accessors and name lookups for them. It also parses numbers
 * and dates in the invariant culture, falling back to a default or to thisCompareDate, and formats
 * error text from exceptions and failed web calls. Log writing funnels every overload into the
 * single-string LogThis, which writes one CSV row and falls back to a second file if that fails.
 * Registry access and the WCF binding factory complete the machine-level helpers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Microsoft.Win32;

namespace AppBase
{
    /// <summary>
    /// Root of the class tree: the shared enumerations with their int accessors and names, and the
    /// date, text, error, log-file, registry and binding helpers that every part calls.
    /// </summary>
    public class clsAppBase
    {
        /// <summary>
        /// Separates the parts of the error texts built below, so they read as one part per line.
        /// </summary>
        public const string crLf = "\r\n";

        /// <summary>The "not set" date used throughout: 31 Dec 2000.</summary>
        public DateTime thisCompareDate = new DateTime(2000, 12, 31);

        /// <summary>
        /// A field initialiser, so every construction of clsAppBase or a subclass builds a fresh
        /// clsVeldariaSettings just to take its third-party authentication block.
        /// </summary>
        public VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication = new clsVeldariaSettings().thisThirdPartyAuthentication;

        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; readRegKey and writeRegKey both use it, so values
        /// written by one are the ones read by the other.
        /// </summary>
        private const string RegistryKeyPath = @"SOFTWARE\VeldariaSync";

        #region enums
        /// <summary>PMS and key-provider types, as stored in tblProvider.PmsProviderType.</summary>
        public enum pmsProviderIdType
        {
            /// <summary>
            /// The numbers are explicit and have gaps because they are stored, so an existing value
            /// must never be renumbered.
            /// </summary>
            none = 0,
            LantelorZENLETRAVeldaria = 1,
            Opera = 12,
            GuestCentrixCMSHospitality = 15,
            OperaCloud = 47,
            AssaAbloy = 101,
            DevAssaAbloyTest = 102,
            FourSuites = 103,
            Salto = 104
        }

        /// <summary>
        /// Members from updateSettings to none carry explicit values 0 to 13. Later members are
        /// numbered implicitly from there, so notDefined is 14 and invalid is 15. Inserting or
        /// reordering a member after none shifts every later value, and any stored or exchanged
        /// integer would then name a different instruction.
        /// </summary>
        public enum veldariaSyncInstructionType
        {
            updateSettings = 0,
            uploadSettings = 1,
            setRooms = 2,
            getExistingKeys = 3,
            createMobileKey = 4,
            editKey = 5,
            revokeKey = 6,
            downloadBooking = 7,
            sendCompleteInventory = 8,
            updateRoomTypes = 9,
            updateRemoteInvites = 10,
            tentSite = 11,
            other = 12,
            none = 13,
            notDefined,
            invalid,
            RequestUnknown,
            decipherXmlSubString,
            buildXmlSubString,
            Sync,
            FutureBookingSummary,
            setRoomsOnServerFromKeyProvider_AndPerformBookingSync,
            setTitlesOnServerFromPms,
            setAddressTypesOnServerFromPms,
            setCountryCodesOnServerFromPms,
            setCreditCardTypesOnServerFromPms,
            setDocumentTypesOnServerFromPms,
            setMembershipTypesOnServerFromPms,
            setNationalitiesOnServerFromPms,
            setPreferenceValuesOnServerFromPms,
            pmsSetBooking,
            pmsSetBookingStub,
            pmsFetchBooking,
            pmsGetComments,
            pmsGetDocuments,
            pmsGetGuestRequests,
            pmsGetInvoice,
            pmsGetPhones,
            pmsGetPreferences,
            pmsGetPrivacyOptions,
            pmsGetProfile,
            pmsGetRoomTypes,
            pmsGetRooms,
            pmsGetUserDefinedFields,
            pmsSetAddressTypes,
            pmsSetCountryCodes,
            pmsSetCreditCardTypes,
            pmsSetDocumentTypes,
            pmsSetMembershipTypes,
            pmsSetNationalities,
            pmsSetPreferenceTypes,
            pmsSetPreferenceValues,
            pmsSetTitles,
            keyCreateSaltoMobileApp,
            keyCreateSaltoPullBinary,
            KeyIssue,
            KeyUpdate,
            KeyDelete,
            KeyGetInformation,
            KeyGetCardInformation,
            RoomUpdatePms,
            RoomUpdateLink,
            GuestGetNameSearch,
            BookingSearch,
            BookingModify,
            BookingCheckIn,
            BookingCheckOut,
            BookingPrivacyOption,
            BookingPrivacyOptionInsert,
            BookingDetailsInsertAddress,
            BookingDetailsInsertComment,
            BookingDetailsInsertEmail,
            BookingDetailsInsertGovernmentId,
            BookingDetailsInsertGuestProfile,
            BookingDetailsInsertLoyaltyMembership,
            BookingDetailsInsertPhone,
            BookingDetailsInsertPreference,
            BookingDetailsInsertRequest,
            BookingDetailsUpdateAddress,
            BookingDetailsUpdateEmail,
            BookingDetailsUpdateGovernmentId,
            BookingDetailsUpdateGuestProfile,
            BookingDetailsUpdateLoyaltyMembership,
            BookingDetailsUpdatePhone,
            BookingDetailsDeleteAddress,
            BookingDetailsDeletePreference,
            BookingDetailsDeleteRequest,
            FolioPostCharge,
            FolioMakePayment
        }

        /// <summary>
        /// Each of these small enums has its values spelled out, because the accessors below hand
        /// them out as plain ints.
        /// </summary>
        public enum errorType { noError = 0, failure = 1, notyetStarted = 2, exception = 3 }
        public enum targetType { none = 0, pmsProvider = 1, keyProvider = 2, veldariaServer = 3, database = 4, fileSystem = 5 }
        public enum requestResponseType { request = 0, response = 1, beforeAction = 2, afterAction = 3 }
        public enum veldariaSyncStatusType { neverAttempted = 0, complete = 1, error = 2 }
        public enum keyOperationType { InsertUpdate = 0, Delete = 1, Cancel = 2 }
        public enum joinerStatusType { NotConfigured = 0, Lead = 1, Joiner = 2 }
        /// <summary>The values of the IsActive columns.</summary>
        public enum RecordActiveType { InActive = 0, Active = 1 }
        #endregion

        #region enum accessors and names
        /// <summary>
        /// Each accessor returns the enum value as an int, for callers that store or compare plain
        /// integers. errorType_failure() gives 1 and targetType_database() gives 4.
        /// </summary>
        public int errorType_noError() { return (int)errorType.noError; }
        public int errorType_failure() { return (int)errorType.failure; }
        public int errorType_notyetStarted() { return (int)errorType.notyetStarted; }
        public int errorType_exception() { return (int)errorType.exception; }
        public int targetType_none() { return (int)targetType.none; }
        public int targetType_pmsProvider() { return (int)targetType.pmsProvider; }
        public int targetType_keyProvider() { return (int)targetType.keyProvider; }
        public int targetType_veldariaServer() { return (int)targetType.veldariaServer; }
        public int targetType_database() { return (int)targetType.database; }
        public int targetType_fileSystem() { return (int)targetType.fileSystem; }
        public int requestResponseType_request() { return (int)requestResponseType.request; }
        public int requestResponseType_response() { return (int)requestResponseType.response; }
        public int requestResponseType_beforeAction() { return (int)requestResponseType.beforeAction; }
        public int requestResponseType_afterAction() { return (int)requestResponseType.afterAction; }
        public int veldariaSyncStatusType_neverAttempted() { return (int)veldariaSyncStatusType.neverAttempted; }
        public int veldariaSyncStatusType_complete() { return (int)veldariaSyncStatusType.complete; }
        public int veldariaSyncStatusType_error() { return (int)veldariaSyncStatusType.error; }
        /// <summary>
        /// Only none and OperaCloud of pmsProviderIdType have accessors. Other provider types must
        /// be cast directly.
        /// </summary>
        public int pmsProviderIdType_none() { return (int)pmsProviderIdType.none; }
        public int pmsProviderIdType_OperaCloud() { return (int)pmsProviderIdType.OperaCloud; }
        public int veldariaSyncInstructionType_none() { return (int)veldariaSyncInstructionType.none; }
        public int veldariaSyncInstructionType_updateSettings() { return (int)veldariaSyncInstructionType.updateSettings; }
        public int veldariaSyncInstructionType_uploadSettings() { return (int)veldariaSyncInstructionType.uploadSettings; }
        public int veldariaSyncInstructionType_setRooms() { return (int)veldariaSyncInstructionType.setRooms; }
        public int veldariaSyncInstructionType_getExistingKeys() { return (int)veldariaSyncInstructionType.getExistingKeys; }
        public int veldariaSyncInstructionType_createMobileKey() { return (int)veldariaSyncInstructionType.createMobileKey; }
        public int veldariaSyncInstructionType_editKey() { return (int)veldariaSyncInstructionType.editKey; }
        public int veldariaSyncInstructionType_revokeKey() { return (int)veldariaSyncInstructionType.revokeKey; }
        public int veldariaSyncInstructionType_downloadBooking() { return (int)veldariaSyncInstructionType.downloadBooking; }
        public int veldariaSyncInstructionType_sendCompleteInventory() { return (int)veldariaSyncInstructionType.sendCompleteInventory; }
        public int veldariaSyncInstructionType_updateRoomTypes() { return (int)veldariaSyncInstructionType.updateRoomTypes; }
        public int veldariaSyncInstructionType_updateRemoteInvites() { return (int)veldariaSyncInstructionType.updateRemoteInvites; }
        public int veldariaSyncInstructionType_tentSite() { return (int)veldariaSyncInstructionType.tentSite; }
        public int veldariaSyncInstructionType_other() { return (int)veldariaSyncInstructionType.other; }
        /// <summary>
        /// The instruction accessors cover only part of the enum. pmsFetchBooking, for example, is
        /// 14 + 37 = 51 under the implicit numbering, and the value changes if a member is inserted
        /// above it.
        /// </summary>
        public int veldariaSyncInstructionType_pmsFetchBooking() { return (int)veldariaSyncInstructionType.pmsFetchBooking; }
        public int veldariaSyncInstructionType_pmsGetComments() { return (int)veldariaSyncInstructionType.pmsGetComments; }
        public int veldariaSyncInstructionType_pmsGetDocuments() { return (int)veldariaSyncInstructionType.pmsGetDocuments; }
        public int veldariaSyncInstructionType_pmsGetGuestRequests() { return (int)veldariaSyncInstructionType.pmsGetGuestRequests; }
        public int veldariaSyncInstructionType_pmsGetInvoice() { return (int)veldariaSyncInstructionType.pmsGetInvoice; }
        public int veldariaSyncInstructionType_pmsGetPhones() { return (int)veldariaSyncInstructionType.pmsGetPhones; }
        public int veldariaSyncInstructionType_pmsGetPreferences() { return (int)veldariaSyncInstructionType.pmsGetPreferences; }
        public int veldariaSyncInstructionType_pmsGetPrivacyOptions() { return (int)veldariaSyncInstructionType.pmsGetPrivacyOptions; }
        public int veldariaSyncInstructionType_pmsGetProfile() { return (int)veldariaSyncInstructionType.pmsGetProfile; }
        public int veldariaSyncInstructionType_pmsGetRoomTypes() { return (int)veldariaSyncInstructionType.pmsGetRoomTypes; }
        public int veldariaSyncInstructionType_pmsGetRooms() { return (int)veldariaSyncInstructionType.pmsGetRooms; }
        public int veldariaSyncInstructionType_pmsGetUserDefinedFields() { return (int)veldariaSyncInstructionType.pmsGetUserDefinedFields; }
        public int veldariaSyncInstructionType_pmsSetAddressTypes() { return (int)veldariaSyncInstructionType.pmsSetAddressTypes; }
        public int veldariaSyncInstructionType_pmsSetCountryCodes() { return (int)veldariaSyncInstructionType.pmsSetCountryCodes; }
        public int veldariaSyncInstructionType_pmsSetCreditCardTypes() { return (int)veldariaSyncInstructionType.pmsSetCreditCardTypes; }
        public int veldariaSyncInstructionType_pmsSetDocumentTypes() { return (int)veldariaSyncInstructionType.pmsSetDocumentTypes; }
        public int veldariaSyncInstructionType_pmsSetMembershipTypes() { return (int)veldariaSyncInstructionType.pmsSetMembershipTypes; }
        public int veldariaSyncInstructionType_pmsSetNationalities() { return (int)veldariaSyncInstructionType.pmsSetNationalities; }
        public int veldariaSyncInstructionType_pmsSetPreferenceTypes() { return (int)veldariaSyncInstructionType.pmsSetPreferenceTypes; }
        public int veldariaSyncInstructionType_pmsSetPreferenceValues() { return (int)veldariaSyncInstructionType.pmsSetPreferenceValues; }
        public int veldariaSyncInstructionType_pmsSetTitles() { return (int)veldariaSyncInstructionType.pmsSetTitles; }

        /// <summary>
        /// Enum.IsDefined guards the cast, so an int with no member gives "" rather than the bare
        /// number that ToString would give. geterrorTypeName(2) gives "notyetStarted", and
        /// geterrorTypeName(9) gives "".
        /// </summary>
        public string geterrorTypeName(int thisType) { return Enum.IsDefined(typeof(errorType), thisType) ? ((errorType)thisType).ToString() : ""; }
        public string gettargetTypeName(int thisType) { return Enum.IsDefined(typeof(targetType), thisType) ? ((targetType)thisType).ToString() : ""; }
        public string getrequestResponseTypeName(int thisType) { return Enum.IsDefined(typeof(requestResponseType), thisType) ? ((requestResponseType)thisType).ToString() : ""; }
        /// <summary>
        /// This follows the implicit numbering, so 13 gives "none", 14 gives "notDefined" and 15
        /// gives "invalid".
        /// </summary>
        public string getveldariaSyncInstructionTypeName(int thisType) { return Enum.IsDefined(typeof(veldariaSyncInstructionType), thisType) ? ((veldariaSyncInstructionType)thisType).ToString() : ""; }

        /// <summary>The names the settings window lists; none (and any unknown type) gives "".</summary>
        public string getpmsProviderIdTypeDisplayName(int thisType)
        {
            // Casting an int with no member is legal in C#. Such a value falls through to default,
            // just as none does.
            switch ((pmsProviderIdType)thisType)
            {
                case pmsProviderIdType.LantelorZENLETRAVeldaria: return "Roonsoft";
                case pmsProviderIdType.Opera: return "Opera (v5)";
                case pmsProviderIdType.OperaCloud: return "Opera (Cloud)";
                case pmsProviderIdType.GuestCentrixCMSHospitality: return "CMS";
                case pmsProviderIdType.AssaAbloy: return "Assa Abloy";
                case pmsProviderIdType.DevAssaAbloyTest: return "Assa Abloy (Test)";
                case pmsProviderIdType.FourSuites: return "4Suites";
                case pmsProviderIdType.Salto: return "Salto";
                default: return "";
            }
        }

        /// <summary>
        /// This is the reverse of getpmsProviderIdTypeDisplayName. It walks every enum value and
        /// returns the first whose display name equals the text exactly, with case counting.
        /// </summary>
        public pmsProviderIdType GetpmsProviderIdTypeFromDisplayName(string displayName)
        {
            foreach (pmsProviderIdType thisType in Enum.GetValues(typeof(pmsProviderIdType)))
            {
                // none is skipped because its display name is "", so an empty string returns none
                // through the final line instead of matching it.
                if (thisType != pmsProviderIdType.none && getpmsProviderIdTypeDisplayName((int)thisType) == displayName)
                    return thisType;
            }
            // Any text that matches no display name, such as "opera (v5)" in the wrong case, also
            // gives none.
            return pmsProviderIdType.none;
        }
        #endregion

        #region errors
        /// <summary>
        /// Builds one text block with a labelled line for each available part: the message, the
        /// stack trace, and the inner exception with its message and stack trace. Each line ends
        /// with crLf.
        /// </summary>
        public string GetGeneralUsefulErrorData(Exception e)
        {
            string genError = "Error: ";
            if (e.Message != null)
                genError += "Error Message: " + e.Message + crLf;
            if (e.StackTrace != null)
                genError += "Stack Trace: " + e.StackTrace + crLf;
            if (e != null)
                genError += "Whole exception: " + e.StackTrace + crLf;

            // Only the first inner exception is reported. Deeper inner exceptions appear only as
            // far as the inner exception's own ToString includes them.
            if (e.InnerException != null)
            {
                genError += "InnerException: " + e.InnerException + crLf;
                if (e.InnerException.Message != null)
                    genError += "InnerException.Message: " + e.InnerException.Message + crLf;
                if (e.InnerException.StackTrace != null)
                    genError += "InnerException.StackTrace: " + e.InnerException.StackTrace + crLf;
            }

            return (genError);
        }

        /// <summary>The error text of a failed web call: status, message and the body the server sent.</summary>
        public string displayError(WebException e)
        {
            // Status is the WebExceptionStatus, such as a timeout or name-resolution failure. It
            // is present even when no HTTP reply arrived.
            string thisError = "WebException: " + e.Status + ": " + e.Message + crLf;
            // e.Response is null when the server never answered, so a failed connection produces
            // only the first line.
            HttpWebResponse thisResponse = e.Response as HttpWebResponse;
            if (thisResponse != null)
            {
                thisError += "Status Code: " + (int)thisResponse.StatusCode + " " + thisResponse.StatusDescription + crLf;
                // The body usually holds the server's own error text, such as a SOAP fault. A
                // failure to read it is ignored so that the status lines are still returned.
                try
                {
                    using (StreamReader reader = new StreamReader(thisResponse.GetResponseStream()))
                        thisError += reader.ReadToEnd() + crLf;
                }
                catch { }
            }
            return thisError;
        }

        /// <summary>
        /// This dispatches by runtime type, so a WebException passed as a plain Exception still
        /// gets the status and response body.
        /// </summary>
        public string displayError(Exception e)
        {
            WebException webException = e as WebException;
            return webException != null ? displayError(webException) : GetGeneralUsefulErrorData(e);
        }
        #endregion

        #region text and numbers
        /// <summary>
        /// With a single argument the check allows whole numbers only.
        /// </summary>
        public bool isNumerical(string thisValue)
        {
            return isNumerical(thisValue, false);
        }

        /// <summary>A whole number, or with allowDecimals any decimal number.</summary>
        public bool isNumerical(string thisValue, bool allowDecimals)
        {
            // A double is parsed only to test the form, and the value is discarded. With
            // AllowLeadingSign alone, "-12" passes but "1.5" fails. With allowDecimals, "1.5"
            // passes. Thousands separators, exponents and inner spaces fail in both cases, and
            // null gives false. Only the outer whitespace is tolerated, through Trim.
            double thisNumber;
            NumberStyles styles = allowDecimals ? NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint : NumberStyles.AllowLeadingSign;
            return thisValue != null && double.TryParse(thisValue.Trim(), styles, CultureInfo.InvariantCulture, out thisNumber);
        }

        public int GetIntFromString(string thisValue, int defaultValue = 0)
        {
            int result;
            // Null becomes "" and so returns the default. NumberStyles.Integer allows a sign but
            // no decimal point, so "12.0" also gives the default, as does any value outside the
            // int range.
            return int.TryParse((thisValue ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public double GetDoubleFromString(string thisValue, double defaultValue = 0)
        {
            double result;
            // NumberStyles.Float accepts a decimal point and an exponent, so "1e3" gives 1000. It
            // does not accept thousands separators, so "1,000" gives the default.
            return double.TryParse((thisValue ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public decimal GetDecimalFromString(string thisValue, decimal defaultValue = 0)
        {
            decimal result;
            // NumberStyles.Number accepts thousands separators and a decimal point but no
            // exponent. So "1,000.50" gives 1000.50, while "1e3" gives the default.
            return decimal.TryParse((thisValue ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public DateTime GetDateTimeFromString(string thisValue, DateTime defaultValue)
        {
            DateTime result;
            // Unlike the number parsers, this does not trim or turn null into "". A null value
            // fails TryParse and gives defaultValue.
            return DateTime.TryParse(thisValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : defaultValue;
        }

        /// <summary>The amount before tax, from the amount after tax and the tax percent, rounded to the currency's decimals.</summary>
        public decimal GetBeforeTaxRate(decimal AmountAfterTax, decimal TaxPercent, int NumberOfDigitsAfterTheDecimalMark)
        {
            // This removes a tax that is included in the amount: after × 100 / (100 + percent).
            // With 100 after tax and 15 percent, 10000 / 115 = 86.9565…, which rounds to 86.96 for
            // 2 digits. AwayFromZero sends an exact half up, so 2.345 becomes 2.35 rather than the
            // banker's 2.34.
            return Math.Round(AmountAfterTax * 100 / (100 + TaxPercent), NumberOfDigitsAfterTheDecimalMark, MidpointRounding.AwayFromZero);
        }

        public string safeXml(string thisValue)
        {
            // SecurityElement.Escape replaces &, <, >, " and ' with their XML entities, so the
            // text can be placed inside an element or attribute. Null is treated as "".
            return System.Security.SecurityElement.Escape(thisValue ?? "");
        }

        /// <summary>Drops whatever stands before the first '&lt;' (such as a byte-order mark) of serialised XML.</summary>
        public string SortXmlStart(string thisXml)
        {
            if (thisXml == null) return "";
            int start = thisXml.IndexOf('<');
            return start > 0 ? thisXml.Substring(start) : thisXml;
        }

        public string GetTransactionId(string thisPrefix, string thisPurpose)
        {
            // The id is the prefix followed by the local time to the millisecond, 17 digits. Two
            // calls in the same millisecond with the same prefix return the same id.
            return thisPrefix + DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Every item, including the last, is followed by the delimiter. Null gives an empty string,
        /// and a null item throws.
        /// </summary>
        public string ArrayListToDelimitedList(ArrayList thisList, string Delimiter = "|")
        {
            // ["a","b"] gives "a|b|". An empty list gives "", the same as null.
            string ReturnString = "";
            if (thisList == null)
                return ReturnString;
            for (int i = 0; i < thisList.Count; i++)
                ReturnString += thisList[i].ToString() + Delimiter;
            return ReturnString;
        }

        /// <summary>Splits on the delimiter, leaving out empty items.</summary>
        public ArrayList DelimitedListToArrayList(string thisList, string Delimiter = "|")
        {
            ArrayList thisArrayList = new ArrayList();
            if (string.IsNullOrEmpty(thisList))
                return thisArrayList;
            // RemoveEmptyEntries makes this the inverse of ArrayListToDelimitedList: "a|b|" gives
            // [a, b], and "a||b" also gives [a, b]. An item that was empty in the original list is
            // lost on the way back.
            foreach (string thisItem in thisList.Split(new string[] { Delimiter }, StringSplitOptions.RemoveEmptyEntries))
                thisArrayList.Add(thisItem);
            return thisArrayList;
        }
        #endregion

        #region dates
        /// <summary>Day index of a date: whole days since 30 Dec 1899 (the OLE automation day number).</summary>
        public int GetDateIndex(DateTime thisDate)
        {
            // .Date drops the time first, and the cast truncates, so any time on the same day
            // gives the same index.
            return (int)thisDate.Date.ToOADate();
        }

        public DateTime GetDateFromIndex(int thisDayIndex)
        {
            // The result is midnight of that day, so GetDateFromIndex(GetDateIndex(d)) equals
            // d.Date.
            return DateTime.FromOADate(thisDayIndex);
        }

        /// <summary>yyyy-MM-dd, with THH:mm:ss when withTime, and the UTC offset when withTimeZone.</summary>
        public string ToIsoDate(DateTime thisDate, bool withTime = false, bool withTimeZone = false)
        {
            // A literal T separates date and time, and all parts use two-digit 24-hour fields. zzz
            // adds the offset as +hh:mm, and it is used only when withTime is also set.
            string format = withTime ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-dd";
            if (withTime && withTimeZone) format += "zzz";
            return thisDate.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a date written by GetLogFileDate (yyyy.MM.dd-HH.mm.ss.fff), or any plain date; else thisCompareDate.</summary>
        public DateTime GetDateFromLogFileDate(string thisLogFileDate)
        {
            DateTime result;
            // The formats are tried in order against the trimmed text, from the full millisecond
            // form down to the date alone. A name from GetLogFileDate therefore parses exactly.
            string[] formats = { "yyyy.MM.dd-HH.mm.ss.fff", "yyyy.MM.dd-HH.mm.ss", "yyyy.MM.dd" };
            if (DateTime.TryParseExact((thisLogFileDate ?? "").Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            // Anything else goes through the general parser, which falls back to thisCompareDate.
            // Callers can compare against that value to detect a failure.
            return GetDateTimeFromString(thisLogFileDate, thisCompareDate);
        }

        /// <summary>
        /// A card date (MMyy, MM/yy, MM-yyyy, yyyy-MM or a full date) as the first day of its month;
        /// an unreadable one gives thisCompareDate.
        /// </summary>
        public DateTime SortDate(string thisCardDate)
        {
            string value = (thisCardDate ?? "").Trim();
            DateTime result;
            // A month-only form parses to day 1 at midnight. "0325" matches MMyy, and "03/2025"
            // matches MM/yyyy.
            string[] formats = { "MMyy", "MM/yy", "MM-yy", "MM/yyyy", "MM-yyyy", "yyyy-MM", "yyyyMM" };
            if (DateTime.TryParseExact(value, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            // The general parse accepts full dates, keeping their day and time, and turns
            // unreadable text into thisCompareDate.
            return GetDateTimeFromString(value, thisCompareDate);
        }

        public DateTime SortStartDate(string thisCardDate)
        {
            return SortDate(thisCardDate);
        }

        /// <summary>A card expiry date: month-only forms give the last day of that month.</summary>
        public DateTime SortExpiryDate(string thisCardDate)
        {
            // A result on day 1 at midnight is taken as month-only and moved to the last day of
            // its month. AddMonths(1).AddDays(-1) handles month lengths and leap years, so
            // February ends on its 28th or 29th. A full date that is itself the first of a month
            // at midnight is moved the same way.
            DateTime thisDate = SortDate(thisCardDate);
            // thisCompareDate is returned as it is, so an unreadable card date still compares
            // equal to it.
            if (thisDate == thisCompareDate || thisDate.Day != 1 || thisDate.TimeOfDay != TimeSpan.Zero)
                return thisDate;
            return thisDate.AddMonths(1).AddDays(-1);
        }
        #endregion

        #region log files
        public string MakeSafeForFileName(string original)
        {
            // Only the listed characters are stripped; other characters, such as | or control
            // characters, pass through. A null original throws on the first Replace.
            string safe = original;
            safe = safe.Replace("?", "");
            safe = safe.Replace("[", "");
            safe = safe.Replace("]", "");
            safe = safe.Replace("/", "");
            safe = safe.Replace("\\", "");
            safe = safe.Replace("=", "");
            safe = safe.Replace("+", "");
            safe = safe.Replace("<", "");
            safe = safe.Replace(">", "");
            safe = safe.Replace(":", "");
            safe = safe.Replace(";", "");
            safe = safe.Replace(@"""", "");
            safe = safe.Replace(",", "");
            safe = safe.Replace("*", "");
            return safe;
        }

        public string GetComputerNameAndProcessId()
        {
            int pid = System.Diagnostics.Process.GetCurrentProcess().Id;
            string myPid = pid.ToString();
            string computerName = System.Environment.MachineName;
            // The machine name and process id are joined by "_", such as "PC1_4321", so two
            // processes, or two machines writing to one folder, get separate names.
            string computerNameAndProcessId = computerName + "_" + myPid;
            return computerNameAndProcessId;
        }
        public string GetLogProcessStem(string folder, string fileName)
        {
            // The time is read on each call, so every call gives a new stem. The folder is
            // concatenated directly and must end with a backslash, such as "Logs\\" + "Sync" + "_"
            // + date + "PC1_4321".
            DateTime ThisProcessStart = DateTime.Now;
            string logFileDate = GetLogFileDate(ThisProcessStart);
            // The date holds only digits, dots and a hyphen, none of which MakeSafeForFileName
            // removes, so this keeps it as built.
            logFileDate = "_" + MakeSafeForFileName(logFileDate);
            string logProcessStem = folder + fileName + logFileDate + GetComputerNameAndProcessId();
            return logProcessStem;
        }
        public string GetLogFileDate(DateTime ThisProcessStart)
        {
            // Builds yyyy.MM.dd-HH.mm.ss.fff by hand. Each field is zero-padded to two digits, and
            // milliseconds to three, so a month of 3 becomes "03" and 7 ms becomes "007".
            // GetDateFromLogFileDate parses this exact form back.
            string logDate = ThisProcessStart.Year.ToString().Trim();
            logDate = logDate + ".";
            if (ThisProcessStart.Month < 10)
                logDate = logDate + "0";
            logDate = logDate + ThisProcessStart.Month.ToString().Trim();
            logDate = logDate + ".";
            if (ThisProcessStart.Day < 10)
                logDate = logDate + "0";
            logDate = logDate + ThisProcessStart.Day.ToString().Trim();
            logDate = logDate + "-";
            if (ThisProcessStart.Hour < 10)
                logDate = logDate + "0";
            logDate = logDate + ThisProcessStart.Hour.ToString().Trim();
            logDate = logDate + ".";
            if (ThisProcessStart.Minute < 10)
                logDate = logDate + "0";
            logDate = logDate + ThisProcessStart.Minute.ToString().Trim();
            logDate = logDate + ".";
            if (ThisProcessStart.Second < 10)
                logDate = logDate + "0";
            logDate = logDate + ThisProcessStart.Second.ToString().Trim();
            logDate = logDate + ".";
            // Milliseconds need up to two zeros: 45 gets one ("045") and 7 gets two ("007").
            if (ThisProcessStart.Millisecond < 100)
            {
                logDate = logDate + "0";
                if (ThisProcessStart.Millisecond < 10)
                    logDate = logDate + "0";
            }
            logDate = logDate + ThisProcessStart.Millisecond.ToString().Trim();
            return logDate;
        }

        public const string logFileExtension = ".csv";

        /// <summary>
        /// These three overloads build a fresh time-stamped file name on each call, so each event
        /// lands in its own .csv file.
        /// </summary>
        public void LogThis(string logFolder, string logProcessStem,   string logThis)
        {
            string strLogProcessFile = GetLogProcessStem(logFolder, logProcessStem) + logFileExtension;

            LogThis(strLogProcessFile, logThis);
        }

        public void LogThis(string logFolder, string logProcessStem, object[] logThis)
        {

            string strLogProcessFile = GetLogProcessStem(logFolder, logProcessStem) + logFileExtension;
            LogThis(strLogProcessFile, logThis);
        }

        public void LogThis(string logFolder, string logProcessStem, System.Collections.ArrayList logThis)
        {
            string strLogProcessFile = GetLogProcessStem(logFolder, logProcessStem)+ logFileExtension;
            LogThis(strLogProcessFile, logThis);
        }
        public void LogThis(string logProcessFile, object[] logThis)
        {
            StringBuilder sb = new StringBuilder();
            // GetUpperBound(0) is -1 for an empty array, so nothing is appended and an empty text
            // is logged. Each item, including the last, is followed by a comma, and a null item
            // throws.
            for (int i = 0; i <= logThis.GetUpperBound(0); i++)
                sb.Append(logThis[i].ToString() + ",");

            LogThis(logProcessFile, sb.ToString());
        }

        public void LogThis(string logProcessFile, System.Collections.ArrayList logThis)
        {
            StringBuilder sb = new StringBuilder();
            // Each item is cast to string, so every element must be a string or null.
            for (int i = 0; i < logThis.Count; i++)
                sb.Append((string)logThis[i] + ",");

            LogThis(logProcessFile, sb.ToString());
        }

        public void LogThis(string logProcessFile, string logThis)
        {
            DateTime thisNow = DateTime.Now;
            // The extension check is case-insensitive, so "x.CSV" is kept as it is and "x" becomes
            // "x.csv".
            if (!logProcessFile.ToLower().EndsWith(logFileExtension))
            { 
                logProcessFile = logProcessFile + logFileExtension;
            }

            int intLength = logProcessFile.Length;
            // The folder is everything before the last backslash. It is created when missing so
            // that the writer can open the file. A path with only forward slashes, or none at all,
            // skips this.
            int intLastSlash = logProcessFile.LastIndexOf("\\");
            string folder = "";
            if (intLastSlash > -1)
            {
                folder = logProcessFile.Substring(0, intLastSlash);
                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);
            }

            try
            {
                // Each call opens the file, writes one row of three fields (the word Event, the
                // local time, and the text) and closes it again, so no handle stays open between
                // events.
                clsCsvWriter thiswriter = new clsCsvWriter(logProcessFile, true);

                thiswriter.WriteFields(new object[] {"Event"
                                                    ,thisNow.ToString()
                                                    ,logThis });

                thiswriter.Close();
                return;
            }
            catch (Exception thisFailException)
            {
                try
                {
                    // The fallback name is the full file name with FailedToLog.csv appended, so
                    // "x.csv" becomes "x.csvFailedToLog.csv". It receives the reason for the
                    // failure and then the event itself.
                    logProcessFile = logProcessFile + "FailedToLog.csv";
                    clsCsvWriter newfilewriter = new clsCsvWriter(logProcessFile, true);
                    newfilewriter.WriteFields(new object[]{"Error logging event"
                                                        ,thisNow.ToString()
                                                        ,GetGeneralUsefulErrorData(thisFailException)});
                    newfilewriter.WriteFields(new object[]{"Event"
                                        ,thisNow.ToString()
                                        ,logThis});
                    newfilewriter.Close();
                    return;
                }
                catch (Exception)
                {
                    // A failure here too is dropped silently, so logging never throws to its
                    // caller once the folder step has passed.
                    return;
                }
            }
        }
        #endregion

        #region machine
        /// <summary>Reads a value of the program's registry key; a missing key or value gives "".</summary>
        public string readRegKey(string valueName)
        {
            try
            {
                // OpenSubKey opens the key for reading and returns null when the key is missing,
                // which the next line turns into "". Other failures, such as denied access, are
                // caught below.
                using (RegistryKey thisKey = Registry.LocalMachine.OpenSubKey(RegistryKeyPath))
                {
                    object thisValue = thisKey == null ? null : thisKey.GetValue(valueName);
                    return thisValue == null ? "" : thisValue.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        public bool writeRegKey(string valueName, string value)
        {
            try
            {
                // CreateSubKey opens the key, or creates it if missing, for writing. Writing under
                // HKEY_LOCAL_MACHINE normally needs administrator rights, so without them this
                // returns false.
                using (RegistryKey thisKey = Registry.LocalMachine.CreateSubKey(RegistryKeyPath))
                    thisKey.SetValue(valueName, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The id this PC reports to Veldaria: its machine name.</summary>
        public string GetPcId()
        {
            // Every process on one machine reports the same id, unlike
            // GetComputerNameAndProcessId.
            return Environment.MachineName;
        }

        /// <summary>A SOAP 1.1 binding for the address: transport security for https, large messages allowed.</summary>
        public Binding GetBinding(string url)
        {
            BasicHttpBinding thisBinding = new BasicHttpBinding();
            // The prefix test ignores case. Any other address, or null, keeps the default security
            // mode of None.
            if (url != null && url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                thisBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            // Both sizes are set together because a buffered binding requires MaxBufferSize to
            // equal MaxReceivedMessageSize. Together with the maximum reader quotas, this lets
            // large replies such as full inventories be read without a quota fault.
            thisBinding.MaxReceivedMessageSize = int.MaxValue;
            thisBinding.MaxBufferSize = int.MaxValue;
            thisBinding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            // Ten minutes in each direction gives a slow server room to finish.
            thisBinding.SendTimeout = TimeSpan.FromMinutes(10);
            thisBinding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return thisBinding;
        }
        #endregion
    }
}

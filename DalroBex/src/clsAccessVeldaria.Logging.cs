/*
 * Sends a single booking stub from the PMS side to the Veldaria sync SOAP service and writes
 * structured log rows to the local database. It also turns nullable strings into integers with a
 * fallback, and backs up and truncates the database transaction log once it grows past a
 * configured size. SetBookingStubsOnServerFromPms builds its result first, then assembles the SOAP
 * request with authentication and the converted booking, keeping the raw request and response XML
 * on the result's error object. EnsureTransactionLogBelowMaxSize calls Log before and after each
 * decision it takes. SetBookingStubsOnServerFromPms reports failures through Success set to 0 and
 * a message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using AppBase;
using OperaInterface;
using PmsAbstract;
using VeldariaSync = AppBase.VeldariaSync;


namespace DalroBex
{
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        #region Pms Routines
        /// <summary>
        /// The result always echoes the input stub in PmsBookings. Success starts at 1 and drops to
        /// 0 if any step throws, with ErrorMessage describing the exception.
        /// </summary>
        public clsSetBookingsResponse SetBookingStubsOnServerFromPms(AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication,
                                                                     AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication,
                                                                     clsInternetSettings InternetSettings,
                                                                     clsPmsProviderSettings PmsProviderSettings,
                                                                     clsPmsBooking thisPmsBookingStub)

        #region
        {
            // Default state is success with an empty message, so callers see Success 1 unless one
            // of the catch blocks runs.
            clsSetBookingsResponse SetBookingsResult = new clsSetBookingsResponse();
            SetBookingsResult.thisError = new clsError();
            SetBookingsResult.thisError.ErrorMessage = "";
            SetBookingsResult.thisError.Success = 1;

            // thisAppBase is used only to supply the SOAP binding for the client below.
            AppBase.clsAppBase thisAppBase = new clsAppBase();
            try
            {
                //Pass back the result that was passed in
                SetBookingsResult.PmsBookings = new List<clsPmsBooking>();
                // The stub passed in is returned unchanged, so the caller can pair the server
                // result with the booking it sent.
                SetBookingsResult.PmsBookings.Add(thisPmsBookingStub);

            }
            catch (WebException WebExc)
            {
                // A failure here returns before any network call is made, so RawRequest and
                // RawResponse stay unset.
                SetBookingsResult.thisError.Success = 0;
                SetBookingsResult.thisError.ErrorMessage = displayError(WebExc);
                return SetBookingsResult;
            }
            catch (Exception Exc)
            {
                SetBookingsResult.thisError.Success = 0;
                SetBookingsResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(Exc);
                return SetBookingsResult;
            }

            if (SetBookingsResult != null && SetBookingsResult.PmsBookings != null)
            {
                try
                {
                    // The endpoint address and the binding both come from GetVeldariaUrl, so they
                    // always target the same URL.
                    System.ServiceModel.EndpointAddress thisEndpointAddress = new System.ServiceModel.EndpointAddress(GetVeldariaUrl());


                    // InternetSettings must not be null. A null here raises
                    // NullReferenceException, which the general catch reports as Success 0.
                    InternetSettings.ApplyInternetSettings();
                    AppBase.VeldariaSync.VeldariaSyncSoapClient thisVeldariaSyncClient =
                                                    new AppBase.VeldariaSync.VeldariaSyncSoapClient(thisAppBase.GetBinding(GetVeldariaUrl()),
                                                                thisEndpointAddress);


                    VeldariaSync.SetBookingStubsRequest ArchApiSetBookingStubsRequest = new VeldariaSync.SetBookingStubsRequest();

                    #region Authentication
                    ArchApiSetBookingStubsRequest.PropertyAuthentication = new VeldariaSync.SetBookingStubsRequestPropertyAuthentication();
                    ArchApiSetBookingStubsRequest.PropertyAuthentication.PropertyId = PropertyAuthentication.PropertyId;
                    ArchApiSetBookingStubsRequest.PropertyAuthentication.PropertyPassword = PropertyAuthentication.PropertyPassword;
                    //
                    ArchApiSetBookingStubsRequest.ThirdPartyAuthentication = new VeldariaSync.SetBookingStubsRequestThirdPartyAuthentication();
                    ArchApiSetBookingStubsRequest.ThirdPartyAuthentication.EnqPass = ThirdPartyAuthentication.EnqPass;
                    ArchApiSetBookingStubsRequest.ThirdPartyAuthentication.EnqUser = ThirdPartyAuthentication.EnqUser;
                    ArchApiSetBookingStubsRequest.ThirdPartyAuthentication.SoftwareVersion = ThirdPartyAuthentication.SoftwareVersion;
                    // Underlying is filled only when provider settings exist and the type is
                    // positive. For example, type 3 sends "3", while type 0 or null settings leave
                    // Underlying unset.
                    if (PmsProviderSettings != null && PmsProviderSettings.PmsProviderType>0)
                        ArchApiSetBookingStubsRequest.ThirdPartyAuthentication.Underlying = PmsProviderSettings.PmsProviderType.ToString();

                    #endregion


                    // The request carries exactly one stub, held in a one-element array.
                    ArchApiSetBookingStubsRequest.BookingStubs = new VeldariaSync.clsPmsBooking[1];

                    VeldariaSync.clsPmsBooking myBooking = GetVeldariaSyncclsPmsBookingFromPmsAbstractclsPmsBooking(thisPmsBookingStub);
                    // RawRequest first holds only the booking XML and is overwritten with the full
                    // request XML next. If serializing the full request throws, the booking XML is
                    // what remains for diagnosis.
                    SetBookingsResult.thisError.RawRequest = VeldariaSyncclsPmsBookingXml(myBooking);

                    ArchApiSetBookingStubsRequest.BookingStubs[0] = myBooking;
                    SetBookingsResult.thisError.RawRequest = VeldariaSyncSetBookingStubsRequestXml(ArchApiSetBookingStubsRequest);

                    // This is the only network call. Its result is stored before being serialized,
                    // so a serialization failure still leaves thisSetBookingsResult set.
                    SetBookingsResult.thisSetBookingsResult = thisVeldariaSyncClient.SetBookingStubs(ArchApiSetBookingStubsRequest);
                    SetBookingsResult.thisError.RawResponse = VeldariaSyncThirdPartyResponseXml(SetBookingsResult.thisSetBookingsResult);
                }
                catch (WebException WebExc)
                {
                    SetBookingsResult.thisError.Success = 0;
                    SetBookingsResult.thisError.ErrorMessage = displayError(WebExc);
                    // If no response XML was captured, the error message is copied into
                    // RawResponse, so it is never empty after a web failure.
                    if (SetBookingsResult.thisError.RawResponse == null || SetBookingsResult.thisError.RawResponse == "") SetBookingsResult.thisError.RawResponse = SetBookingsResult.thisError.ErrorMessage;
                    return SetBookingsResult;
                }
                catch (Exception Exc)
                {
                    SetBookingsResult.thisError.Success = 0;
                    SetBookingsResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(Exc);
                    if (SetBookingsResult.thisError.RawResponse == null || SetBookingsResult.thisError.RawResponse == "") SetBookingsResult.thisError.RawResponse = SetBookingsResult.thisError.ErrorMessage;
                    return SetBookingsResult;
                }
                return SetBookingsResult;
            }
            else return SetBookingsResult;
        }  //+ SetBookingStubsOnServerFromPms
        #endregion
        #endregion Pms Routines

        /// <summary>
        /// Writes one log row and returns its id from LastIdAdded after Save. Parameters is
        /// serialized to indented JSON, and a null Parameters is stored as the JSON text null.
        /// </summary>
        public long Log(int PropertyId, int ProviderId, int TargetType, int RequestResponseType, int ErrorType, int InstructionType, AppBase.clsParameters Parameters, string MethodName, string Message, double duration)
        #region
        {
            // One timestamp feeds both the database datetime and the date index, so the two
            // columns always agree.
            DateTime myTime = DateTime.Now;
            // Process id, process name and machine name let rows from several running instances be
            // told apart.
            int thisProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;
            string thisProcessName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            string machineName = System.Environment.MachineName;

            AppBase.clsAppLog myLog = new AppBase.clsAppLog(thisDbType, localRecords.dbConnection);
            myLog.Add

                    (PropertyId, ProviderId, TargetType, RequestResponseType, ErrorType,
                     InstructionType, thisProcessId, thisProcessName, machineName,
                    Newtonsoft.Json.JsonConvert.SerializeObject(Parameters, Newtonsoft.Json.Formatting.Indented),
                    MethodName, Message, duration, localRecords.DBDateTime(myTime),
                     base.GetDateIndex(myTime)
                   );

            myLog.Save();
            return myLog.LastIdAdded();
        }  //+ Log
        #endregion
    

        /// <summary>
        /// Returns DefaultValue for null input and for any string Convert.ToInt32 rejects. For
        /// example, "12" gives 12, while "12.5" (FormatException) and "3000000000"
        /// (OverflowException) give the default.
        /// </summary>
        public int ReturnPossibleNullValue(string PossibleNull, int DefaultValue, string ParameterName)
        #region
        {


            int value = DefaultValue;

            if (PossibleNull == null) return value;

            try
            {
                value = Convert.ToInt32(PossibleNull);
            }
            catch (Exception Exc)
            {
                value = DefaultValue;
            }

            return value;
        } //+ ReturnPossibleNullValue
        #endregion


        /// <summary>
        /// Returns 1 when the check finishes without a backup or truncate exception, including when
        /// the log is already small enough. Returns 0 when no settings rows exist, when the feature
        /// is off, or when backup or truncate throws.
        /// </summary>
        public int EnsureTransactionLogBelowMaxSize()
        {
            string thismethodName = "EnsureTransactionLogBelowMaxSize";
            Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, thismethodName, "Checking for Viable Ensure Transaction Log Setings", 0);

            clsDatabaseBackup myBackup = new clsDatabaseBackup(thisDbType, localRecords.dbConnection);
            // GetAll returns the number of settings rows, and every setting below is read from the
            // first row (index 0).
            int databaseBackupRecordsCount = myBackup.GetAll();
            if (databaseBackupRecordsCount < 1)
            {
                Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_noError(), 0, null, thismethodName, "No Ensure Transaction Log Setings", 0);
                return 0;

            }
            int BackupAndTruncateTransactionLog = myBackup.my_BackupAndTruncateTransactionLog(0);
            string BackupFolder = myBackup.my_BackupFolder(0);
            Boolean DeleteBackups = false;
            int DeleteBackupFile = myBackup.my_DeleteBackupFile(0);
            // Any nonzero DeleteBackupFile value enables deleting backups.
            if (DeleteBackupFile != 0)
                DeleteBackups = true;
            int MaxSizeOfLogFile = myBackup.my_MaxSizeOfLogFile(0);



            // Only the exact value 1 enables the backup and truncate step; any other value exits
            // early with 0.
            if (BackupAndTruncateTransactionLog != 1)
            {
                Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_noError(), 0, null, thismethodName, "BackupAndTruncateTransactionLog is false, exiting", 0);
                return 0;
            }


            // A separate instance on the same database type and connection runs the size query,
            // the backup and the truncate.
            clsAccessVeldaria myAccess = new clsAccessVeldaria(this.thisDbType, this.localRecords.dbConnection);

            long currentSize = myAccess.GetLogFileSize();
            string BackupResult = "";
            string TruncateResult = "";
            bool BackupOrTruncateProblem = false;
            // The comparison is strict: with MaxSizeOfLogFile 1024, a currentSize of 1024 does
            // nothing and the method returns 1.
            if (currentSize > MaxSizeOfLogFile)
            {
                Log(0, 0, targetType_none(), requestResponseType_beforeAction(), errorType_notyetStarted(), 0, null, thismethodName, currentSize.ToString() + "(currentSize) is bigger than MaxSizeOfLogFile: " + MaxSizeOfLogFile.ToString() + " proceeding with Backup and Truncate", 0);
                try
                {
                    // Truncation runs only after the backup returns without throwing. If the
                    // backup throws, the truncate is skipped and both results stay as empty
                    // strings.
                    BackupResult = myAccess.BackupDatabase(BackupFolder, DeleteBackups);
                    TruncateResult = myAccess.TruncateLogFile();
                }
                catch (Exception Exc)
                {
                    BackupOrTruncateProblem = true;
                    Log(0, 0, targetType_none(), requestResponseType_request(), errorType_exception(), veldariaSyncInstructionType_none(), null, thismethodName, GetGeneralUsefulErrorData(Exc), 0);
                }


                // This error type is shared by the two summary log rows that follow, marking them
                // as failure or no error.
                int ErrorType = errorType_notyetStarted();
                if (BackupOrTruncateProblem)
                    ErrorType = errorType_failure();
                else
                    ErrorType = errorType_noError();

                Log(0, 0, targetType_none(), requestResponseType_beforeAction(), ErrorType, 0, null, thismethodName, "BackupResult: " + BackupResult.ToString(), 0);
                Log(0, 0, targetType_none(), requestResponseType_beforeAction(), ErrorType, 0, null, thismethodName, "TruncateResult: " + TruncateResult.ToString(), 0);

            }

            // BackupOrTruncateProblem stays false when the size check never triggered, so that
            // path also returns 1.
            if (BackupOrTruncateProblem)
                return 0;

            else
                return 1;

        }
    }
}

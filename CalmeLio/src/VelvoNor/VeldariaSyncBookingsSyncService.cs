/*
 * Runs as a Windows service that repeatedly performs a booking sync through clsAccessVeldaria on a
 * timer. OnStart wires up the timer, reads the connection string from the "LocalDb" registry value
 * and starts the timer. Each tick re-reads that value, logs the start and end of
 * PerformBookingSync to the database log, and ends the process when the sync returns -1. A failure
 * inside a tick is written to time-stamped CSV files under the log folder and then rethrown. The
 * connection string field is shared state and keeps its last non-empty value whenever a registry
 * read returns null or empty.
 */
using AppBase;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using DalroBex;

namespace VelvoNor
{
    public class VeldariaSyncBookingsSyncService : ServiceBase
    {
        /// <summary>
        /// Both delays are 1000 ms, so the first tick comes one second after OnStart, and each
        /// later tick comes one second after the previous tick's finally block re-arms the timer.
        /// </summary>
        public const int InitialTimerDuration = 1000;
        public const int GeneralTimerDuration = 1000;

        /// <summary>
        /// Equals the ServiceName that ProjectInstaller registers; it is also applied in
        /// InitializeComponent and passed to SetRecoveryOptions and to the database log entries.
        /// </summary>
        public const string serviceName = "VeldariaSync BookingSync";
        public const string className = "VeldariaSyncBookingsSyncService";

        public const string logDrive = @"C";
        /// <summary>
        /// Passed as the folder argument to GetLogProcessStem, which appends the file name with no
        /// separator, so the trailing backslash is required.
        /// </summary>
        public const string logFolder = @"C:\Logs\VeldariaSyncBookingsSyncService\";
        public const string logErrorStem = @"VeldariaSyncBookingsSyncServiceError";
        public const string logProcessStem = @"VeldariaSyncBookingsSyncServiceProc";

        /// <summary>
        /// Set by UnhandledExceptionHandler; it stays null when the thrown object is not an
        /// Exception.
        /// </summary>
        Exception thisException;

        public System.Timers.Timer thisTimer = new System.Timers.Timer();
        clsRecordHandler.databaseType thisDbType = clsRecordHandler.databaseType.sqlServer;
        /// <summary>
        /// Starts empty and is overwritten only by a non-null, non-empty "LocalDb" registry value,
        /// so a blank read keeps the previous string.
        /// </summary>
        public string thisConnectionString = "";
        public string logErrorFile = @"C:\Logs\VeldariaSyncBookingsSyncService\VeldariaSyncBookingsSyncServiceError";
        public string logProcessFile = @"C:\Logs\VeldariaSyncBookingsSyncService\VeldariaSyncBookingsSyncServiceProc";
        public string fileExtension = ".csv";
        DateTime lastBookingSync = new DateTime(2000, 12, 31);

        private System.ComponentModel.IContainer components = null;



        public VeldariaSyncBookingsSyncService()
        {
            InitializeComponent();
            // Subscribed on the current AppDomain, so an exception left unhandled on any thread
            // leads to Stop().
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
        }

        private void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            thisException = e.ExceptionObject as Exception;
            Stop();
        }


        protected override void OnStart(string[] args)
        {
            // The handler is attached before the timer is enabled, so no Elapsed event can fire
            // without it.
            thisTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ThisTimerElapsedTime);

            clsAppBase thisAppBase = new clsAppBase();

            string connectionString = thisAppBase.readRegKey("LocalDb");
            if (connectionString != null)
                if (connectionString != "")
                    this.thisConnectionString = connectionString;

            AppBase.clsGeneralBase.SetRecoveryOptions(serviceName);

            this.thisTimer.Interval = Convert.ToDouble(InitialTimerDuration);
            this.thisTimer.Enabled = true;

            // This "Start of Service" entry is logged after the timer is already enabled and
            // outside any try block, so an exception here leaves OnStart while the timer is
            // running.
            DalroBex.clsAccessVeldaria thisAW = new clsAccessVeldaria(this.thisDbType, this.thisConnectionString);
            int thisErrorType = thisAW.errorType_notyetStarted();
            thisAW.Log(0, 0, thisAW.targetType_database(), thisAW.requestResponseType_beforeAction(), thisErrorType, thisAW.veldariaSyncInstructionType_none(), null, serviceName, "Start of Service", 0);
        }


        /// <summary>
        /// Disables the timer for the length of the sync so ticks cannot overlap, and the finally
        /// block re-arms it whether the sync returns normally or throws.
        /// </summary>
        private void ThisTimerElapsedTime(object source, ElapsedEventArgs e)
        {
            this.thisTimer.Interval = GeneralTimerDuration;
            this.thisTimer.Enabled = false;

            DateTime processStart = DateTime.Now;
            DateTime processEnd = DateTime.Now;


            clsAppBase thisAppBase = new clsAppBase();
            // Re-read on every tick, so a changed registry value takes effect without restarting
            // the service.
            string connectionString = thisAppBase.readRegKey("LocalDb");
            if (connectionString != null)
                if (connectionString != "")
                    this.thisConnectionString = connectionString;

            DalroBex.clsAccessVeldaria thisAW = new clsAccessVeldaria(this.thisDbType, this.thisConnectionString);

            try
            {

                int thisErrorType = thisAW.errorType_notyetStarted();
                thisAW.Log(0, 0, thisAW.targetType_database(), thisAW.requestResponseType_beforeAction(), thisErrorType, thisAW.veldariaSyncInstructionType_none(), null, "PerformBookingSync", "Start of Process", 0);

                // Only a return value of -1 is acted on below; any other value is treated as a
                // normal end.
                int performBookingSyncResult = thisAW.PerformBookingSync(false);

                processEnd = DateTime.Now;
                thisErrorType = thisAW.errorType_noError();
                // The duration is processEnd minus processStart in milliseconds, so it covers the
                // start log call as well as PerformBookingSync.
                thisAW.Log(0, 0, thisAW.targetType_database(), thisAW.requestResponseType_afterAction(), thisErrorType, thisAW.veldariaSyncInstructionType_none(), null, "PerformBookingSync", "End of Process", processEnd.Subtract(processStart).TotalMilliseconds);

                // On -1 the error is logged with the exception type and the process ends with exit
                // code 1; finally does not run here because Environment.Exit does not return, and
                // the logged text calls this an automatic restart.
                if (performBookingSyncResult == -1)
                {
                    thisErrorType = thisAW.errorType_exception();
                    thisAW.Log(0, 0, thisAW.targetType_database(), thisAW.requestResponseType_beforeAction(), thisErrorType, thisAW.veldariaSyncInstructionType_none(), null, serviceName, "Auto Restart of Service due to (502) Bad Gateway failure", 0);

                    Environment.Exit(1);
                }

            }
            catch (Exception ex)
            {
                processEnd = DateTime.Now;

                // The four values are the error details, the start time, the end time and the
                // duration in ms; LogThis joins them into a single message.
                object[] objLogThis = new object[] { "Errors: " + thisAW.GetGeneralUsefulErrorData(ex),
                        processStart.ToString(), processEnd.ToString(), processEnd.Subtract(processStart).TotalMilliseconds.ToString()};
                LogThis(objLogThis, false);

                // Written twice: once to the process log and once to the file whose stem gains the
                // Error suffix.
                LogThis(objLogThis, true);

                // The finally block still runs as this rethrow unwinds, so the timer is re-enabled
                // before the exception leaves the handler.
                throw ex;
            }
            finally
            {
                this.thisTimer.Interval = GeneralTimerDuration;
                this.thisTimer.Enabled = true;
            }
        }


        public static int GetProcessId()
        {
            return Process.GetCurrentProcess().Id;
        }
        /// <summary>
        /// Joins the machine name and process id with an underscore, e.g. process id 4321 gives
        /// "&lt;machine&gt;_4321".
        /// </summary>
        public static string GetComputerNameAndProcessId(int ProcessId)
        {
            string computerName = Environment.MachineName;
            string fullyUniqueComputerName = computerName
                + "_"
                + ProcessId.ToString();
            return fullyUniqueComputerName;
        }


        /// <summary>
        /// Builds a path from the folder, the file name, an underscore plus the file-safe
        /// timestamp, and then the machine and process suffix with no separator before it. Because
        /// the timestamp goes down to milliseconds, calls made at different moments get different
        /// paths.
        /// </summary>
        public static string GetLogProcessStem(string folder, string fileName)
        {
            clsAppBase thisAppBase = new clsAppBase();
            DateTime ThisProcessStart = DateTime.Now;
            string FileDate = GetLogFileDate(ThisProcessStart);
            FileDate = '_' + thisAppBase.MakeSafeForFileName(FileDate);

            return folder + fileName + FileDate + GetComputerNameAndProcessId(GetProcessId());
        }

        /// <summary>
        /// Formats the time as year.month.day-hour.minute.second.millisecond and pads every part
        /// after the year; e.g. month 3 gives "03", hour 7 gives "07" (Hour runs 0 to 23), and
        /// millisecond 45 gives "045".
        /// </summary>
        public static string GetLogFileDate(DateTime ThisProcessStart)
        {
            string CompletedOnDate = ThisProcessStart.Year.ToString().Trim();
            CompletedOnDate += ".";
            if (ThisProcessStart.Month < 10) CompletedOnDate += "0";
            CompletedOnDate += ThisProcessStart.Month.ToString().Trim();
            CompletedOnDate += ".";
            if (ThisProcessStart.Day < 10) CompletedOnDate += "0";
            CompletedOnDate += ThisProcessStart.Day.ToString().Trim();
            CompletedOnDate += "-";
            if (ThisProcessStart.Hour < 10) CompletedOnDate += "0";
            CompletedOnDate += ThisProcessStart.Hour.ToString().Trim();
            CompletedOnDate += ".";
            if (ThisProcessStart.Minute < 10) CompletedOnDate += "0";
            CompletedOnDate += ThisProcessStart.Minute.ToString().Trim();
            CompletedOnDate += ".";
            if (ThisProcessStart.Second < 10) CompletedOnDate += "0";
            CompletedOnDate += ThisProcessStart.Second.ToString().Trim();
            CompletedOnDate += ".";
            // Milliseconds take three digits: values under 100 get one leading zero and values
            // under 10 get a second, so 5 becomes "005".
            if (ThisProcessStart.Millisecond < 100)
            {
                CompletedOnDate += "0";
                if (ThisProcessStart.Millisecond < 10)
                    CompletedOnDate += "0";
            }
            CompletedOnDate += ThisProcessStart.Millisecond.ToString().Trim();
            return CompletedOnDate;
        }


         /// <summary>
         /// Appends each element's ToString followed by a comma, so {"a","b"} becomes "a,b,"; a
         /// null element throws NullReferenceException.
         /// </summary>
         void LogThis(object[] logThis, bool Error)
        {
            StringBuilder sbLogThis = new StringBuilder();
            for (int i = 0; i <= logThis.GetUpperBound(0); i++)
                sbLogThis.Append(logThis[i].ToString() + ",");

            LogThis(sbLogThis.ToString(), Error);
        }


        /// <summary>
        /// Writes one CSV row (Event, current time, message) to a file named for this call. If that
        /// write throws, the error message and the original row go to a matching FailedToLog file,
        /// and any failure there is discarded.
        /// </summary>
        void LogThis(string logThis, bool Error)
        {
            DateTime time = DateTime.Now;

            string filenameSuffix = "";
            if (Error)
                filenameSuffix += "Error";
            // Overwrites the logProcessFile field on every call; the Error flag only lengthens the
            // stem, e.g. VeldariaSyncBookingsSyncServiceProc becomes
            // VeldariaSyncBookingsSyncServiceProcError.
            logProcessFile = GetLogProcessStem(logFolder, logProcessStem + filenameSuffix);

            // Derived before the extension is added, so it ends in FailedToLog.csv rather than
            // .csvFailedToLog.
            string failedLogProcessFile = logProcessFile + "FailedToLog";

            // The path is lowercased before the check so that it matches the lowercase
            // fileExtension whatever the path's case.
            if (logProcessFile.ToLower().EndsWith(this.fileExtension) == false)
                logProcessFile += fileExtension;
            if (failedLogProcessFile.ToLower().EndsWith(this.fileExtension) == false)
                failedLogProcessFile += fileExtension;

            int lengthOfLogProcessFile = logProcessFile.Length;
            // The folder is everything before the last backslash and is created if absent;
            // CreateDirectory sits outside the try, so its exceptions reach the caller.
            int pos = logProcessFile.LastIndexOf(@"\");
            string folderName = "";
            if (pos > -1)
            {
                folderName = logProcessFile.Substring(0, pos);
                if (Directory.Exists(folderName) == false)
                    Directory.CreateDirectory(folderName);
            }

            try
            {
                clsCsvWriter thisCSVWriter = new clsCsvWriter(logProcessFile, true);
                thisCSVWriter.WriteFields(new object[] { "Event", time.ToString(), logThis });
                thisCSVWriter.Close();
            }
            catch (Exception ex)
            {

                try
                {
                    clsCsvWriter thisCSVWriter = new clsCsvWriter(failedLogProcessFile, true);
                    thisCSVWriter.WriteFields(new object[] { "Error logging event", time.ToString(), ex.Message });
                    thisCSVWriter.WriteFields(new object[] { "Event", time.ToString(), logThis });
                    thisCSVWriter.Close();
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Writes the stop to the CSV process log first and then tries the database log; any
        /// failure in the registry read or the database logging is swallowed, so stopping goes on.
        /// </summary>
        protected override void OnStop()
        {
            LogThis("Stopping Now following On Stop Message.", false);
            try
            {
                clsAppBase thisAppBase = new clsAppBase();
                string connectionString = thisAppBase.readRegKey("LocalDb");
                if (connectionString != null)
                    if (connectionString != "")
                        this.thisConnectionString = connectionString;

                DalroBex.clsAccessVeldaria thisAW = new clsAccessVeldaria(this.thisDbType, this.thisConnectionString);
                int thisErrorType = thisAW.errorType_noError();
                thisAW.Log(0, 0, thisAW.targetType_database(), thisAW.requestResponseType_beforeAction(), thisErrorType, thisAW.veldariaSyncInstructionType_none(), null, serviceName, "Stopping of Service", 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent only when called with disposing
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets ServiceName to the same constant that the installer registers, so this instance
        /// matches the installed service.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = serviceName;
        }
    }
}

/*
 * Runs as a Windows service that repeatedly drives a sync cycle through clsAccessVeldaria on a
 * System.Timers.Timer. OnStart reads the connection string from the LocalDb registry value, arms
 * the timer for a one-second first tick and logs the start to the database. Each tick disables the
 * timer, re-reads the connection string, trims the transaction log, runs ApplicationCycle and logs
 * its start and end, then re-arms the timer for 60 seconds in a finally block. A cycle returning
 * -1 ends the process with exit code 1. Failures are written as CSV rows to files under logFolder,
 * named from the timestamp, machine name and process id.
 */
using System;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using System.Threading;
using System.Diagnostics;
using Timer = System.Timers.Timer;
using System.Runtime.InteropServices;
using System.Linq;
using System.IO;
using System.ComponentModel;
using Microsoft.Win32;
using AppBase;
using DalroBex;
using static AppBase.clsAppBase;
using static AppBase.clsCsvWriter;
using static AppBase.clsGeneralBase;
using static AppBase.clsParameters;
using static AppBase.clsRecordHandler;
using static DalroBex.clsAccessVeldaria;

namespace VeldariaSyncApp
{
    public class VeldariaSyncGeneralSyncService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Delay in milliseconds before the first cycle, so work starts about one second after
        /// OnStart rather than a full minute later.
        /// </summary>
        public const int InitialTimerDuration = 1000;
        /// <summary>
        /// Gap in milliseconds between the end of one cycle and the start of the next, because the
        /// timer is only re-enabled after a cycle finishes.
        /// </summary>
        public const int GeneralTimerDuration = 60000;
        public const string className = "VeldariaSyncGeneralSyncService";
        /// <summary>
        /// Used as the ServiceName in InitializeComponent, passed to SetRecoveryOptions, and used
        /// as the source label in database log entries.
        /// </summary>
        public const string serviceName = "VeldariaSync GeneralSync";
        public const string logDrive = "C";
        public const string logFolder = @"C:\Logs\VeldariaSyncGeneralSyncService\";
        public const string logErrorStem = "VeldariaSyncGeneralSyncServiceError";
        public const string logProcessStem = "VeldariaSyncGeneralSyncServiceProc";
        /// <summary>
        /// Set by UnhandledExceptionHandler to the exception that reached the AppDomain; it is null
        /// if the thrown object was not an Exception.
        /// </summary>
        private Exception thisException;

        public Timer thisTimer = new Timer();
        private databaseType thisDbType = databaseType.sqlServer;
        /// <summary>
        /// Stays empty until a non-empty LocalDb registry value is read; each such read replaces
        /// it, while a missing or empty value keeps the last one.
        /// </summary>
        public string thisConnectionString = "";

        public string logErrorFile = logFolder + logErrorStem;
        /// <summary>
        /// Only an initial value: each LogThis(string, bool) call overwrites it with a freshly
        /// timestamped path.
        /// </summary>
        public string logProcessFile = logFolder + logProcessStem;
        public string fileExtension = ".csv";

        private DateTime lastBookingSync = new DateTime(2000, 12, 31);

        private System.ComponentModel.IContainer components = null;

        public VeldariaSyncGeneralSyncService()
        {
            InitializeComponent();
            // This subscription covers unhandled exceptions from any thread in the process,
            // including the timer's thread-pool threads.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
        }

        private void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            // ServiceBase.Stop runs the normal stop path, so OnStop records the stop before the
            // service ends.
            this.thisException = e.ExceptionObject as Exception;
            Stop();
        }

        protected override void OnStart(string[] args)
        {
            // Elapsed is raised on a thread-pool thread, not on the thread that called OnStart.
            thisTimer.Elapsed += new ElapsedEventHandler(ThisTimerElapsedTime);

            // Read local db connection string
            clsAppBase appBaseObject = new clsAppBase();
            string regKeyValue = appBaseObject.readRegKey("LocalDb");
            if (regKeyValue != null && regKeyValue != "")
                thisConnectionString = regKeyValue;

            // Called with the same name that the installer registers the service under.
            SetRecoveryOptions(serviceName);
            thisTimer.Interval = InitialTimerDuration;
            // Enabling the timer after the interval is set makes the first Elapsed fire about one
            // second from now.
            thisTimer.Enabled = true;

            clsAccessVeldaria Operation = new clsAccessVeldaria(thisDbType, thisConnectionString);

            int errorType = Operation.errorType_notyetStarted();
            Operation.Log(0, 0, Operation.targetType_database()
                    , Operation.requestResponseType_beforeAction(), errorType, Operation.veldariaSyncInstructionType_none(), null
                    , serviceName, "Start of Service", 0);
        }

        private void ThisTimerElapsedTime(object source, ElapsedEventArgs el)
        {
            // Disabling the timer first keeps AutoReset from raising another Elapsed on a second
            // thread while this cycle is still running. The finally block turns it back on, so the
            // 60-second wait counts from the end of a cycle.
            thisTimer.Interval = GeneralTimerDuration;
            thisTimer.Enabled = false;

            DateTime thisProcessStart = DateTime.Now;
            DateTime thisProcessEnd = DateTime.Now;

            // Read local db connection string
            clsAppBase appBaseObject = new clsAppBase();
            // The value is re-read on every cycle, so a changed LocalDb value is picked up without
            // restarting the service.
            string regKeyValue = appBaseObject.readRegKey("LocalDb");
            if (regKeyValue != null && regKeyValue != "")
                thisConnectionString = regKeyValue;
            clsAccessVeldaria Operation = new clsAccessVeldaria(thisDbType, thisConnectionString);

            try
            {
                // Ensure transction log does not exceed maximum size
                int iResult = Operation.EnsureTransactionLogBelowMaxSize();

                // The start entry carries a duration of 0; the end entry below carries the elapsed
                // milliseconds.
                Operation.Log(0, 0, Operation.targetType_database(), Operation.requestResponseType_beforeAction()
                    , Operation.errorType_notyetStarted(), Operation.veldariaSyncInstructionType_none(), null
                    , "ApplicationCycle", "Start of Process", 0);

                // Process according to defined stages
                int iRetVal = Operation.ApplicationCycle();

                // Ensure log of process
                thisProcessEnd = DateTime.Now;
                // Example: a cycle that starts at 10.000 s and ends at 12.350 s logs 2350 as its
                // duration.
                Operation.Log(0, 0, Operation.targetType_database(), Operation.requestResponseType_afterAction()
                    , Operation.errorType_noError(), Operation.veldariaSyncInstructionType_none(), null
                    , "ApplicationCycle", "End of Process", thisProcessEnd.Subtract(thisProcessStart).TotalMilliseconds);

                // If error raised by Veldaria (502) bad gateway, restart service
                if (iRetVal == -1)
                {
                    // -1 is the only return value of ApplicationCycle that is handled specially
                    // here; any other value lets the cycle finish normally.
                    int iErr = Operation.errorType_exception();
                    Operation.Log(0, 0, Operation.targetType_database(), Operation.requestResponseType_beforeAction()
                        , iErr, Operation.veldariaSyncInstructionType_none(), null
                        , serviceName, "Auto Restart of Service due to (502) Bad Gateway failure", 0);

                    // Environment.Exit ends the process without running the finally block, so the
                    // timer is not re-armed, and the non-zero exit code reports an abnormal end.
                    Environment.Exit(1);
                }
            }
            catch (Exception Ex)
            {
                thisProcessEnd = DateTime.Now;
                // The row holds the error text, start time, end time and elapsed milliseconds,
                // which LogThis(object[], bool) joins with commas.
                object[] logThis = { "Errors: " + Operation.GetGeneralUsefulErrorData(Ex)
                    , thisProcessStart.ToString(), thisProcessEnd.ToString(), thisProcessEnd.Subtract(thisProcessStart).TotalMilliseconds.ToString() };
                // The row is written twice: first to a ...Proc file, then to a ...ProcError file,
                // since the Error flag only changes the file name.
                LogThis(logThis, false);

                // Ensure log of process
                LogThis(logThis, true);
                // The exception is rethrown after logging; the finally block still re-enables the
                // timer before the exception leaves the handler.
                throw Ex;
            }
            finally
            {
                // This runs after success and also after the catch rethrows, so the next cycle is
                // scheduled whether or not this one threw.
                thisTimer.Interval = GeneralTimerDuration;
                thisTimer.Enabled = true;
            }
        }

        #region Logging

        public static int GetProcessId()
        {
            Process currentProcess = Process.GetCurrentProcess();

            return currentProcess.Id;
        }

        /// <summary>
        /// Example: process id 4120 on machine HOST gives HOST_4120.
        /// </summary>
        public static string GetComputerNameAndProcessId(int ProcessId)
        {
            string ComputerName = System.Environment.MachineName;
            string ThisIdentifier = ComputerName + "_" + ProcessId.ToString();

            return ThisIdentifier;
        }

        /// <summary>
        /// Builds folder + fileName + "_" + the timestamp passed through MakeSafeForFileName +
        /// machine_pid, with no separator between the timestamp and the machine name; the caller
        /// adds the .csv extension.
        /// </summary>
        public static string GetLogProcessStem(string folder, string fileName)
        {
            clsAppBase appBaseObject = new clsAppBase();

            DateTime thisProcessStart = DateTime.Now;
            string thisDate = GetLogFileDate(thisProcessStart);
            thisDate = "_" + appBaseObject.MakeSafeForFileName(thisDate);

            string thisProcessLogFile = folder + fileName + thisDate + GetComputerNameAndProcessId(GetProcessId());

            return thisProcessLogFile;
        }

        public static string GetLogFileDate(DateTime ThisProcessStart)
        {
            string result = ThisProcessStart.Year.ToString().Trim();
            result += ".";
            if (ThisProcessStart.Month < 10) result += "0";
            result += ThisProcessStart.Month.ToString().Trim();
            result += ".";
            if (ThisProcessStart.Day < 10) result += "0";
            result += ThisProcessStart.Day.ToString().Trim();
            result += "-";
            if (ThisProcessStart.Hour < 10) result += "0";
            result += ThisProcessStart.Hour.ToString().Trim();
            result += ".";
            if (ThisProcessStart.Minute < 10) result += "0";
            result += ThisProcessStart.Minute.ToString().Trim();
            result += ".";
            if (ThisProcessStart.Second < 10) result += "0";
            result += ThisProcessStart.Second.ToString().Trim();
            result += ".";
            // Milliseconds need up to two leading zeros: a value below 100 gets one, and a value
            // below 10 gets a second.
            if (ThisProcessStart.Millisecond < 100)
            {
                result += "0";
                if (ThisProcessStart.Millisecond < 10) result += "0";
            }
            result += ThisProcessStart.Millisecond.ToString().Trim();

            return result;
        }

        private void LogThis(object[] logThis, bool Error)
        {
            StringBuilder logLine = new StringBuilder();
            // Every element is followed by a comma, including the last, so the line ends with a
            // trailing comma.
            for (int l = 0; l <= logThis.GetUpperBound(0); l++) logLine.Append(logThis[l].ToString() + ",");

            LogThis(logLine.ToString(), Error);
        }

        /// <summary>
        /// The stem includes the current time to the millisecond and the process id, so each call
        /// normally writes to a new file rather than appending to one shared log.
        /// </summary>
        private void LogThis(string logThis, bool Error)
        {
            DateTime EventTimeStart = DateTime.Now;

            string filenameSuffix = "";
            if (Error) filenameSuffix += "Error";

            logProcessFile = GetLogProcessStem(logFolder, logProcessStem + filenameSuffix);

            // The fallback file uses the same timestamped name with FailedToLog appended before
            // the extension.
            string logFailedFile = logProcessFile + "FailedToLog";

            // The comparison is case-insensitive, so a stem already ending in .CSV is not given a
            // second extension.
            if (!logProcessFile.ToLower().EndsWith(fileExtension)) logProcessFile += fileExtension;
            if (!logFailedFile.ToLower().EndsWith(fileExtension)) logFailedFile += fileExtension;

            int len = logProcessFile.Length;

            // The folder is everything before the last backslash; a path without one skips
            // directory creation.
            int ind = logProcessFile.LastIndexOf("\\");
            string sFolder = "";
            if (ind > -1)
            {
                sFolder = logProcessFile.Substring(0, ind);
                if (!Directory.Exists(sFolder)) Directory.CreateDirectory(sFolder);
            }

            try
            {
                clsCsvWriter sw = new clsCsvWriter(logProcessFile, true);
                sw.WriteFields(new object[] { "Event"
                    , EventTimeStart.ToString()
                    , logThis
                });
                sw.Close();
            }
            catch (Exception ex)
            {
                // If writing the event fails, the exception message and the original event go to
                // the FailedToLog file, and any failure while writing there is swallowed.
                try
                {
                    clsCsvWriter sw = new clsCsvWriter(logFailedFile, true);
                    sw.WriteFields(new object[] { "Error logging event"
                    , EventTimeStart.ToString()
                    , ex.Message
                });
                    sw.WriteFields(new object[] { "Event"
                    , EventTimeStart.ToString()
                    , logThis
                });
                    sw.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion Logging


        #region Event Handlers

        /// <summary>
        /// The stop is logged to file before the database is touched, so it is recorded even if the
        /// database log call fails; any exception from that call is swallowed so stopping
        /// continues.
        /// </summary>
        protected override void OnStop()
        {
            LogThis("Stopping Now following On Stop Message.", false);

            try
            {
                // Read local db connection string
                clsAppBase appBaseObject = new clsAppBase();
                string regKeyValue = appBaseObject.readRegKey("LocalDb");
                if (regKeyValue != null && regKeyValue != "")
                    thisConnectionString = regKeyValue;
                clsAccessVeldaria Operation = new clsAccessVeldaria(thisDbType, thisConnectionString);

                int errorType = Operation.errorType_noError();
                Operation.Log(0, 0, Operation.targetType_database()
                        , Operation.requestResponseType_beforeAction()
                        , errorType, Operation.veldariaSyncInstructionType_none(), null
                        , serviceName, "Stopping of Service", 0);
            }
            catch (Exception)
            {
            }
        }

        #endregion Event Handlers

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = serviceName;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets ServiceBase
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

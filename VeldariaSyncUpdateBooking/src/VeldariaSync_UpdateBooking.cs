/*
 * Console program that takes exactly one argument, a booking id, and asks clsAccessVeldaria to
 * update that booking over a SQL Server connection read from the LocalDb registry value. Main
 * prints the arguments, checks their count, writes a start log entry, runs
 * UpdateBookingFromDbBookingId, then writes an end entry with the elapsed milliseconds and, if the
 * update did not succeed, a failure entry. An exception inside that sequence is written to the
 * error log file with its timings and then rethrown. The static helpers build a log file name from
 * a folder, a name, the current time, the machine name and the process id.
 */
using System;
using System.Diagnostics;
using AppBase;
using DalroBex;

namespace VeldariaSync_UpdateBooking
{
    class VeldariaSync_UpdateBooking
    {
        //globals
        public static string logErrorFile = logFolder + logErrorStem;
        public string logProcessFile = logFolder + logProcessStem;
        public string fileExtension = ".csv";

        //constants
        public const string className = "VeldariaSyncBookingUpdate";
        public const string executableName = "VeldariaSync BookingUpdate";
        public const string logDrive = "C";
        public const string logFolder = @"C:\Logs\" + className + @"\";
        public const string logErrorStem = className + "Error";
        public const string logProcessStem = className + "Proc";

        static void Main(string[] args)
        {
            int dbBookingId = 0;
            int debugLevel = 1;
            string firebirdConnectionString = "";
            
            DateTime processStart;
            DateTime processEndedOK;
            clsAppBase appBase;
            string localDbConnection;
            string useThisConnection;
            clsRecordHandler.databaseType databaseType;
            clsAccessVeldaria accessVeldaria;

            int counter = 0;
            // GetUpperBound(0) + 1 equals the argument count, so an empty args array gives -1 + 1
            // = 0.
            int argsCount = args.GetUpperBound(0) + 1;
            foreach (string arg in args)
            {
                Console.WriteLine(counter.ToString() + ": " + arg);
                counter++;
            }
            // Any count other than one prints the count and returns before the registry, the
            // database or any log is touched.
            if (argsCount !=1)
            {
                Console.WriteLine("Wrong Number of Arguments; need exactly 1 (" + argsCount.ToString() + ")");
                return;
            }


            // A non-numeric or out-of-range argument throws here, before the try block, so nothing
            // is written to the error log.
            dbBookingId = System.Convert.ToInt32(args[0]);
            processStart = DateTime.Now;
            processEndedOK = DateTime.Now;
            appBase = new clsAppBase();
            localDbConnection = appBase.readRegKey("LocalDb");
            useThisConnection = "";
            // An empty or missing LocalDb registry value leaves useThisConnection as an empty
            // string, which is passed unchanged to clsAccessVeldaria.
            if (localDbConnection != null && localDbConnection != "")
            {
                useThisConnection = localDbConnection;
            }
            databaseType = clsRecordHandler.databaseType.sqlServer;
            accessVeldaria = new clsAccessVeldaria(databaseType, useThisConnection);
            try
            {
                // The start entry records 0 as its elapsed time; only the end entry measures from
                // processStart.
                int errorType = accessVeldaria.errorType_notyetStarted();
                accessVeldaria.Log(0, 0
                    , accessVeldaria.targetType_database(), accessVeldaria.requestResponseType_beforeAction()
                    , errorType, accessVeldaria.veldariaSyncInstructionType_none()
                    , null, "UpdateBookingFromDbBookingId", $"Start of Process", 0);

                clsUpdateFullBookingsResponse response = accessVeldaria.UpdateBookingFromDbBookingId(dbBookingId, debugLevel, firebirdConnectionString);

                processEndedOK = DateTime.Now;
                errorType = accessVeldaria.errorType_noError();
                accessVeldaria.Log(0, 0
                    , accessVeldaria.targetType_database(), accessVeldaria.requestResponseType_afterAction()
                    , errorType, accessVeldaria.veldariaSyncInstructionType_none()
                    , null, "UpdateBookingFromDbBookingId", $"End of Process", processEndedOK.Subtract(processStart).TotalMilliseconds);

                // The End of Process entry is written before this check, so a failed update logs
                // both an errorType_noError end entry and a separate failure entry. A null response
                // (an unknown booking or property) is a failed update.
                if (response == null || response.thisError.Success != 1)
                {
                    errorType = accessVeldaria.errorType_failure();
                    // The failure entry uses executableName, not the method name, as its action
                    // text and carries the booking id in its message.
                    accessVeldaria.Log(0, 0
                        , accessVeldaria.targetType_database(), accessVeldaria.requestResponseType_beforeAction()
                        , errorType, accessVeldaria.veldariaSyncInstructionType_none()
                        , null, $"{executableName}", $"UpdateBookingFromDbBookingId For DbBookingId: {dbBookingId} failed.", 0);

                }
            }
            catch (Exception e)
            {
                processEndedOK = DateTime.Now;
                // The values are, in order, the error details, the start time, the end time and
                // the elapsed milliseconds, all as strings.
                object[] parameters = new object[] { $"Errors: " + accessVeldaria.GetGeneralUsefulErrorData(e), processStart.ToString(), processEndedOK.ToString(), processEndedOK.Subtract(processStart).TotalMilliseconds.ToString() };
                accessVeldaria.LogThis(logErrorFile, parameters);
                // Rethrowing after the log entry is written lets the exception still end the
                // process.
                throw e;
            }
        }

        public static int GetProcessId()
        {
            Process thisProcess = Process.GetCurrentProcess();
            return thisProcess.Id;
        }
        /// <summary>
        /// Joins the machine name and the id with an underscore, so machine WS01 and id 4120 give
        /// "WS01_4120".
        /// </summary>
        public static string GetComputerNameAndProcessId(int ProcessId)
        {
            string clientName = Environment.MachineName;
            string clientNameAndProcessId = clientName;
            clientNameAndProcessId += "_";
            clientNameAndProcessId += ProcessId.ToString();
            return clientNameAndProcessId;
        }
        /// <summary>
        /// The result is folder + fileName + "_" + the filename-safe timestamp + machine_pid; the
        /// timestamp and the machine name are joined with no separator between them.
        /// </summary>
        public static string GetLogProcessStem(string folder, string fileName)
        {
            clsAppBase appBase = new clsAppBase();
            DateTime processStart = DateTime.Now;
            string logFileStem = GetLogFileDate(processStart);
            logFileStem = "_" + appBase.MakeSafeForFileName(logFileStem);
            string logProcessStem = folder
                + fileName
                + logFileStem
                + GetComputerNameAndProcessId(GetProcessId());

            return logProcessStem;
        }
        /// <summary>
        /// Builds year.month.day-hour.minute.second.millisecond, padding month through second to
        /// two digits and milliseconds to three; the year is not padded.
        /// </summary>
        public static string GetLogFileDate(DateTime ThisProcessStart)
        {
            string logDate = ThisProcessStart.Year.ToString().Trim();
            logDate += ".";
            if (ThisProcessStart.Month < 10) logDate += "0";
            logDate += ThisProcessStart.Month.ToString().Trim();
            logDate += ".";
            if (ThisProcessStart.Day < 10) logDate += "0";
            logDate += ThisProcessStart.Day.ToString().Trim();
            logDate += "-";
            if (ThisProcessStart.Hour < 10) logDate += "0";
            logDate += ThisProcessStart.Hour.ToString().Trim();
            logDate += ".";
            if (ThisProcessStart.Minute < 10) logDate += "0";
            logDate += ThisProcessStart.Minute.ToString().Trim();
            logDate += ".";
            if (ThisProcessStart.Second < 10) logDate += "0";
            logDate += ThisProcessStart.Second.ToString().Trim();
            logDate += ".";
            // Milliseconds below 100 get one leading zero and below 10 a second one, so 45 becomes
            // "045" and 7 becomes "007".
            if (ThisProcessStart.Millisecond < 100)
            {
                logDate += "0";
                if (ThisProcessStart.Millisecond < 10) logDate += "0";
            }
            logDate += ThisProcessStart.Millisecond.ToString().Trim();
            return logDate;
        }
    }
}

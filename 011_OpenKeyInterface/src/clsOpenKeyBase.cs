using System;
using System.Collections;
using System.Text;
using AppBase;
using System.IO;
using System.Runtime.InteropServices;

namespace OpenKeyInterface
{
    [Guid("63D2125F-A643-4161-BCEF-570DE97DAE35")]
    public class clsOpenKeyBase : clsAppBase
    {
        public const string logFileExtension = ".csv";

        public clsOpenKeyBase()
        {
        }

        #region LogThis
        public string GetLogProcessStem(string folder, string fileName)
        {
            return GetLogProcessStem(folder, fileName, DateTime.Now);
        } // GetLogProcessStem

        /// <summary>
        /// Stem example: folder "C:\Logs\", fileName "Ok" and a start date give "C:\Logs\Ok_" plus
        /// the cleaned date and the computer name and process id. folder must end with a separator
        /// because nothing is inserted between it and fileName.
        /// </summary>
        public string GetLogProcessStem(string folder, string fileName, DateTime ThisProcessStart)
        {
            string LogProcessStem;

            LogProcessStem = GetLogFileDate(ThisProcessStart);
            // The date text is cleaned by MakeSafeForFileName because its separators may not be
            // legal in a file name.
            LogProcessStem = "_" + MakeSafeForFileName(LogProcessStem);
            LogProcessStem = folder + fileName + LogProcessStem + GetComputerNameAndProcessId();

            return LogProcessStem;
        } // GetLogProcessStem

        /// <summary>
        /// Will log to a file whose name is built from the folder, the stem, the current date, the computer name and the process id
        /// </summary>
        /// <param name="logFolder"></param>
        /// <param name="logProcessStem"></param>
        /// <param name="logThis"></param>
        public void LogThis(string logFolder, string logProcessStem, string logThis)
        {
            string logProcessFile = GetLogProcessStem(logFolder, logProcessStem) + logFileExtension;
            LogThis(logProcessFile, logThis);
        } // LogThis

        /// <summary>
        /// Will log to a file whose name is built from the folder, the stem, the current date, the computer name and the process id
        /// </summary>
        /// <param name="logFolder"></param>
        /// <param name="logProcessStem"></param>
        /// <param name="logThis"></param>
        public void LogThis(string logFolder, string logProcessStem, object[] logThis)
        {
            string logProcessFile = GetLogProcessStem(logFolder, logProcessStem) + logFileExtension;
            LogThis(logProcessFile, logThis);
        } // LogThis

        /// <summary>
        /// Will log to a file whose name is built from the folder, the stem, the current date, the computer name and the process id
        /// </summary>
        /// <param name="logFolder"></param>
        /// <param name="logProcessStem"></param>
        /// <param name="logThis"></param>
        public void LogThis(string logFolder, string logProcessStem, ArrayList logThis)
        {
            string logProcessFile = GetLogProcessStem(logFolder, logProcessStem) + logFileExtension;
            LogThis(logProcessFile, logThis);
        } // LogThis

        public void LogThis(string logProcessFile, object[] logThis)
        {
            StringBuilder sb = new StringBuilder();

            // Each item gets a trailing comma, so { a, b } logs as "a,b,". A null item throws at
            // ToString().
            for (int i = 0; i < logThis.GetUpperBound(0) + 1; i++)
                sb.Append(logThis[i].ToString() + ",");

            LogThis(logProcessFile, sb.ToString());
        } // LogThis

        public void LogThis(string logProcessFile, ArrayList logThis)
        {
            StringBuilder sb = new StringBuilder();

            // Items are cast to string, so any item that is not a string throws here.
            for (int i = 0; i < logThis.Count; i++)
                sb.Append((string)logThis[i] + ",");

            LogThis(logProcessFile, sb.ToString());
        } // LogThis

        public void LogThis(string logProcessFile, string logThis)
        {
            DateTime ThisProcessStart = DateTime.Now;
            // The extension check ignores case, so "x.CSV" is not given a second extension.
            if (!logProcessFile.ToLower().EndsWith(logFileExtension)) 
                logProcessFile += logFileExtension;

            int lenLogProcessFile = logProcessFile.Length;
            // Only a backslash counts as a separator; the folder is created when missing, and a
            // path without one is written relative to the working directory.
            int pathEnds = logProcessFile.LastIndexOf(@"\");
            string pathStart = "";
            if (pathEnds > -1)
            {
                pathStart = logProcessFile.Substring(0, pathEnds);
                if (!Directory.Exists(pathStart))
                    Directory.CreateDirectory(pathStart);
            }

            try
            {
                // The second argument is true, so the writer appends and each call adds one
                // "Event" row with the time of the call.
                clsCsvWriter thisOutputFile = new clsCsvWriter(logProcessFile, true);
                //'Log the event 
                thisOutputFile.WriteFields(new object[] { "Event",
                                                          ThisProcessStart.ToString(),
                                                          logThis });
                thisOutputFile.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    // On failure the row goes to a side file named after the original one plus
                    // "FailedToLog.csv", with the error row first and then the event.
                    logProcessFile = logProcessFile + "FailedToLog.csv";
                    clsCsvWriter thisOutputFile = new clsCsvWriter(logProcessFile, true);
                    thisOutputFile.WriteFields(new object[] { "Error logging event",
                                                          ThisProcessStart.ToString(),
                                                          GetGeneralUsefulErrorData(ex) });
                    thisOutputFile.WriteFields(new object[] { "Event",
                                                          ThisProcessStart.ToString(),
                                                          logThis });
                    thisOutputFile.Close();
                }
                catch (Exception)
                { }
            }
        } // LogThis

        #endregion LogThis

    } // End of clsOpenKeyBase
}

/*
 * Extends clsAppBase with one helper that builds a per-run log file path stem from a folder, a
 * file name, a timestamp, and the computer name and process id.
 */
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
        public clsOpenKeyBase()
        {
        }

        #region LogThis
        public string GetLogProcessStem(string folder, string fileName)
        {
            // Uses the current local time as the process start.
            return GetLogProcessStem(folder, fileName, DateTime.Now);
        } // GetLogProcessStem

        public string GetLogProcessStem(string folder, string fileName, DateTime ThisProcessStart)
        {
            string LogProcessStem;

            LogProcessStem = GetLogFileDate(ThisProcessStart);
            LogProcessStem = "_" + MakeSafeForFileName(LogProcessStem);
            // Folder, file name and the rest are joined by plain concatenation, so folder needs
            // its own trailing separator. With folder logs/ and fileName run, the stem begins
            // logs/run_ followed by the cleaned timestamp text and then the computer name and
            // process id.
            LogProcessStem = folder + fileName + LogProcessStem + GetComputerNameAndProcessId();

            return LogProcessStem;
        } // GetLogProcessStem

        #endregion LogThis

    } // End of clsOpenKeyBase
}

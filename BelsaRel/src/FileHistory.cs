/*
 * Builds a file-list entry for one ZENLETRA file, with its folder and name and, when the file
 * exists, four timestamps in dateFormat.
 */
using PmsAbstract;
using System;
using System.IO;

namespace BelsaRel
{
    /// <summary>
    /// Describes a ZENLETRA file as found now, for the file list of the availability response.
    /// </summary>
    public class FileHistory : clsZenletraBase
    {
        private const string dateFormat = "yyyy-MM-dd HH:mm:ss";

        public clsPmsFile GetFileHistory(string fileName)
        {
            // On case-sensitive file systems the Windows-style name is resolved part by part to
            // matching entries.
            string localFileName = GetLocalPath(fileName);
            clsPmsFile pmsFile = new clsPmsFile(Path.GetDirectoryName(localFileName), Path.GetFileName(localFileName), "", "", "", "");
            // A missing file keeps the date fields as constructed.
            if (File.Exists(localFileName))
            {
                pmsFile.DateTimeFirstFound = File.GetCreationTime(localFileName).ToString(dateFormat);
                // The time of this call, not a file attribute.
                pmsFile.DateTimeLastFound = DateTime.Now.ToString(dateFormat);
                pmsFile.DateTimeLastModified = File.GetLastWriteTime(localFileName).ToString(dateFormat);
                pmsFile.DateTimeLastRead = File.GetLastAccessTime(localFileName).ToString(dateFormat);
            }
            return pmsFile;
        }
    }
}

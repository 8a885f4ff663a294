namespace BelsaRel
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    [Guid("B77192B8-EF54-4746-98C1-FB2C6A0C4027")]
    public class FileUtils : clsZenletraBase
    {
        public static void UpdateLastRWRDatFile(DateTime dateTime, string zenletraRootPath)
        {
            try {
                // The path is appended without a separator, so zenletraRootPath must already end in a
                // backslash.
                zenletraRootPath = zenletraRootPath + @"DATA\LASTRWR.DAT";
                if (!File.Exists(zenletraRootPath)) {
                    File.Create(zenletraRootPath).Dispose();
                }
                // The file holds the date in the current culture's default format, so whatever
                // reads it must parse with the same culture.
                File.WriteAllBytes(zenletraRootPath, Encoding.ASCII.GetBytes(dateTime.ToString()));
            }
            catch (Exception) {

            }
        }

        /// <summary>
        ///  Check for existance of the no-RWR file.
        /// </summary>
        public static bool CheckNorRWDatFile(string zenletraRootPath)
        {
            // A null root path still gives a non-null string here, so the check below only fails
            // when both parts are empty.
            zenletraRootPath = zenletraRootPath + noRWRFile; // Available in clsZenletraBase
            if (zenletraRootPath == null || zenletraRootPath.Length <= 0) {
                throw new NullReferenceException();
            }
            // True means the marker file is present, which blocks syncing.
            return File.Exists(GetLocalPath(zenletraRootPath));
        }
    }
}

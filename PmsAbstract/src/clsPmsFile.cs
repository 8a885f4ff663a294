/*
 * Records one file by folder, name and four timestamps for first found, last found, last modified
 * and last read.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("62AB5919-3ECD-459E-AE08-FD40C1A42FA4")]
    public class clsPmsFile : clsPmsBase
    {
        public clsPmsFile() : base()
        {
        }
        /// <summary>
        /// Copies the six strings; the timestamps are not parsed, so any text is accepted.
        /// </summary>
        public clsPmsFile(string fileFolder, string fileName, string dateTimeFirstFound, string dateTimeLastFound, string dateTimeLastModified, string dateTimeLastRead)
            : base()
        {
            this.FileFolder = fileFolder;
            this.FileName = fileName;
            this.DateTimeFirstFound = dateTimeFirstFound;
            this.DateTimeLastFound = dateTimeLastFound;
            this.DateTimeLastModified = dateTimeLastModified;
            this.DateTimeLastRead = dateTimeLastRead;
        }
        public string FileFolder { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Timestamps are strings, so comparing them orders by text, not by time, unless the format
        /// sorts in order.
        /// </summary>
        public string DateTimeFirstFound { get; set; }
        public string DateTimeLastFound { get; set; }
        public string DateTimeLastModified { get; set; }
        /// <summary>
        /// Nothing here keeps any order between the four timestamps.
        /// </summary>
        public string DateTimeLastRead { get; set; }
    }
}

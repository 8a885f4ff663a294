using AppBase;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace BelsaRel
{
    /// <summary>
    /// Base of every class that reads the ZENLETRA data files: file reading, decoding of the
    /// fixed-length binary records, master day values, and the fixed-record and cache engine that
    /// the record classes (clsReserveDat, clsGuestDat) override.
    /// </summary>
    [Guid("5C1E0B1F-6C2A-4C54-9E63-0D9C2B7A41E2")]
    public class clsZenletraBase : clsAppBase
    {
        /// <summary>
        /// Marker file, relative to the ZENLETRA folder. While it is present the live files are not
        /// read (FileUtils.CheckNorRWDatFile).
        /// </summary>
        public const string noRWRFile = @"DATA\NORWR.DAT";

        public enum zenletraBookingType
        {
            noBooking = 0,
            bookedNotAllocated = 1,
            bookedAndAllocated = 2
        }

        /// <summary>
        /// Day 1 of the master day values is 31 Dec 1899; 0 and below mean no date.
        /// </summary>
        private static readonly DateTime masterValueEpoch = new DateTime(1899, 12, 30);

        /// <summary>
        /// Set by clsAccessZenletra and shared by the parsers it creates, which read the other
        /// files of the same folder.
        /// </summary>
        public static clsPmsProviderSettings PmsProviderSettings { get; set; }

        public clsZenletraBase()
        {
        }

        #region Files

        /// <summary>
        /// Reads a whole file, or returns null when it cannot be read. The file is opened for
        /// sharing because ZENLETRA keeps its files open.
        /// </summary>
        public byte[] ReadFile(string fileName)
        {
            try
            {
                using (FileStream fs = new FileStream(GetLocalPath(fileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] data = new byte[fs.Length];
                    int read = 0;
                    while (read < data.Length)
                    {
                        int n = fs.Read(data, read, data.Length - read);
                        if (n == 0) break;
                        read += n;
                    }
                    return data;
                }
            }
            catch (Exception err)
            {
                LogThis(DateTime.Now, "Unable to read file", fileName, "ReadFile", GetGeneralUsefulErrorData(err));
                return null;
            }
        }

        /// <summary>
        /// The paths are built Windows style (backslashes, "DATA\" and "Data\"). Where the file
        /// system is case sensitive each part is matched to the entry that differs only in case.
        /// </summary>
        protected static string GetLocalPath(string fileName)
        {
            if (Path.DirectorySeparatorChar == '\\' || File.Exists(fileName) || Directory.Exists(fileName))
                return fileName;
            string[] parts = fileName.Replace('\\', '/').Split('/');
            string current = parts[0] == "" ? "/" : parts[0];
            for (int i = 1; i < parts.Length; i++)
            {
                if (parts[i] == "") continue;
                string next = Path.Combine(current, parts[i]);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(current))
                {
                    string match = Directory.GetFileSystemEntries(current)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase));
                    if (match != null) next = match;
                }
                current = next;
            }
            return current;
        }

        /// <summary>
        /// The files are ASCII; each byte becomes one character, so string offsets equal byte
        /// offsets.
        /// </summary>
        public string GetUnicodeData(byte[] data)
        {
            if (data == null) return "";
            byte[] byteUnicode = Encoding.Convert(Encoding.ASCII, Encoding.Unicode, data);
            return Encoding.Unicode.GetString(byteUnicode);
        }

        /// <summary>
        /// The records as text: control characters (the binary fields and the NUL padding) become
        /// spaces, keeping every offset.
        /// </summary>
        public string GetTotalRecordFromUnicodeData(string unicodeData)
        {
            if (unicodeData == null) return "";
            char[] chars = unicodeData.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (chars[i] < ' ') chars[i] = ' ';
            return new string(chars);
        }

        public string SanitiseString(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
                if (c >= ' ' && c < 127) sb.Append(c);
            return sb.ToString().Trim();
        }

        #endregion

        #region Binary fields (little-endian)

        public short bufferToShort(byte[] buffer, int index)
        {
            return BitConverter.ToInt16(buffer, index);
        }

        public int bufferToInt(byte[] buffer, int index)
        {
            return BitConverter.ToInt32(buffer, index);
        }

        /// <summary>
        /// A one-byte count.
        /// </summary>
        public short bufferToExtraShort(byte value)
        {
            return value;
        }

        /// <summary>
        /// An eight-byte currency: a 64-bit integer holding the amount times 10,000.
        /// </summary>
        public double bufferToCurrency(byte[] buffer, int index)
        {
            return BitConverter.ToInt64(buffer, index) / 10000.0;
        }

        #endregion

        #region Master day values

        public int FromDateToMasterValue(DateTime date)
        {
            return (int)(date.Date - masterValueEpoch).TotalDays;
        }

        /// <summary>
        /// Returns DateTime.MinValue (1 Jan 0001) for a value that is no date.
        /// </summary>
        public DateTime FromMasterValueToDateTime(long masterValue)
        {
            if (masterValue <= 0 || masterValue > FromDateToMasterValue(DateTime.MaxValue))
                return DateTime.MinValue;
            return masterValueEpoch.AddDays(masterValue);
        }

        /// <summary>
        /// Counts the days from the first to the second date, both included, so the same day gives
        /// 1 and the day before gives 0. Fails when either value is no date.
        /// </summary>
        public clsDaysBetween daysBetween(long firstMasterValue, long secondMasterValue)
        {
            clsDaysBetween result = new clsDaysBetween();
            result.daysBetween = secondMasterValue - firstMasterValue + 1;
            if (FromMasterValueToDateTime(firstMasterValue) == DateTime.MinValue || FromMasterValueToDateTime(secondMasterValue) == DateTime.MinValue)
            {
                result.errDescription.success = false;
                result.errDescription.errorForUser = "Date out of range: " + firstMasterValue.ToString() + " to " + secondMasterValue.ToString();
            }
            else
            {
                result.errDescription.success = true;
                result.errDescription.errorForUser = "";
            }
            return result;
        }

        public clsDaysBetween daysBetween(DateTime firstDate, long secondMasterValue)
        {
            return daysBetween(FromDateToMasterValue(firstDate), secondMasterValue);
        }

        public clsDaysBetween daysBetween(long firstMasterValue, DateTime secondDate)
        {
            return daysBetween(firstMasterValue, FromDateToMasterValue(secondDate));
        }

        public clsDaysBetween daysBetween(DateTime firstDate, DateTime secondDate)
        {
            return daysBetween(FromDateToMasterValue(firstDate), FromDateToMasterValue(secondDate));
        }

        #endregion

        #region Log

        /// <summary>
        /// Appends one row to the application's daily log file; a failure to log is ignored.
        /// </summary>
        public void LogThis(DateTime when, string title, string errorForUser, string functionName, string details)
        {
            try
            {
                string logFileName = new clsSettings().GetLogFileName();
                using (clsCsvWriter writer = new clsCsvWriter(logFileName, true))
                {
                    writer.WriteFields(when.ToString("yyyy-MM-dd HH:mm:ss"), "BelsaRel", functionName, title, errorForUser, details);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Fixed record length files and their cache

        /// <summary>
        /// The ZENLETRA folder (ending in a backslash), the file below it and the length of its
        /// records, set by the record class before it loads.
        /// </summary>
        protected string internalZenletraFolder = "";
        protected string thisFileName = "";
        protected int recordLength = 0;

        /// <summary>
        /// Records read from the file now, and the records of the cache file they are compared
        /// with.
        /// </summary>
        protected ArrayList liveLoadedData;
        protected ArrayList cachedData;

        /// <summary>
        /// True when a cache file was found and loaded.
        /// </summary>
        public bool CacheFileStatus { get; set; }

        protected string GetCacheFileName()
        {
            return internalZenletraFolder + thisFileName + ".CSV";
        }

        /// <summary>
        /// Loads the cache file, one comma-separated record a line, into cachedData through
        /// AddRecord(string[]).
        /// </summary>
        public bool GetFromCacheFile()
        {
            cachedData = new ArrayList();
            try
            {
                string cacheFile = GetLocalPath(GetCacheFileName());
                if (!File.Exists(cacheFile)) return false;
                foreach (string line in File.ReadAllLines(cacheFile))
                {
                    if (line.Length > 0) AddRecord(line.Split(','));
                }
                return true;
            }
            catch (Exception err)
            {
                LogThis(DateTime.Now, "Unable to read cache file", GetCacheFileName(), "GetFromCacheFile", GetGeneralUsefulErrorData(err));
                cachedData = new ArrayList();
                return false;
            }
        }

        /// <summary>
        /// Reads the file record by record into liveLoadedData through AddRecord(byte[]). Returns
        /// true when any record differs from the cache; a trailing part shorter than a record is
        /// left out.
        /// </summary>
        public bool GetFromFixedRecordLengthFile()
        {
            liveLoadedData = new ArrayList();
            bool dataHasChanged = false;
            byte[] fileData = ReadFile(internalZenletraFolder + thisFileName);
            if (fileData == null || recordLength <= 0) return false;
            for (int i = 0; i + recordLength <= fileData.Length; i += recordLength)
            {
                byte[] record = new byte[recordLength];
                Array.Copy(fileData, i, record, 0, recordLength);
                if (AddRecord(record)) dataHasChanged = true;
            }
            return dataHasChanged;
        }

        public virtual bool AddRecord(byte[] record)
        {
            if (liveLoadedData == null) liveLoadedData = new ArrayList();
            liveLoadedData.Add(record);
            return true;
        }

        public virtual void AddRecord(string[] record)
        {
            cachedData.Add(record);
        }

        public virtual object[] GetRecord(int rowNum)
        {
            return (object[])cachedData[rowNum];
        }

        #endregion
    }

    /// <summary>
    /// The result of clsZenletraBase.daysBetween.
    /// </summary>
    public class clsDaysBetween
    {
        public long daysBetween;
        public clsErrDescription errDescription = new clsErrDescription();
    }

    public class clsErrDescription
    {
        public bool success;
        public string errorForUser = "";
    }
}

/*
 * Holds the application's runtime settings in memory, saves them as indented JSON in a per-user
 * application-data folder, and names and prunes daily log files in a LogFiles folder at that
 * folder's drive root. SaveSettings serializes the whole object, and LoadSettings reads it back,
 * fills in defaults for missing sections and copies three of them onto this instance.
 * GetLogFileName also sets LogFileName and FullLogFileStem, which clsSetting.EnsureSettings copies
 * into the database.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace AppBase
{
    public class clsSettings : clsGeneralBase
    {
        public clsSettings()
        {
        }

        private const string AppName = "VeldariaSyncApp";
        private const string SettingsFileName = "VeldariaSyncAppSettings.txt";
        private const string LogFileStem = "VeldariaSyncAppLog";

        public string LogFileName = "";
        public string FullLogFileStem = "";
        public string LogFileExtension = ".csv";

        public clsInternetSettings thisInternetSettings { get; set; }
        public clsKeyProviderSettings thisKeyProviderSettings { get; set; }
        public clsPmsProviderSettings thisPmsProviderSettings { get; set; }
        public clsVeldariaSettings thisVeldariaSettings { get; set; }

        /// <summary>
        /// Pads the month and day to two digits, e.g. 5 January 2015 gives "2015" + "01" + "05" =
        /// "20150105".
        /// </summary>
        public string QuariRixDateFromIndex(DateTime thisDate)
        {
            // Used to translate DateTime to YearMonthDay eg 20150320 for March 20, 2015.
            string thisMonth = "01";
            string thisDay = "01";
            thisMonth = thisDate.Month.ToString().Trim();
            while (thisMonth.Length < 2)
                thisMonth = "0" + thisMonth;
            thisDay = thisDate.Day.ToString().Trim();
            while (thisDay.Length < 2)
                thisDay = "0" + thisDay;
            return thisDate.Year.ToString().Trim() + thisMonth + thisDay;
        }

        /// <summary>
        /// Adds a separator only when it is missing, then the app subfolder, so the result always
        /// ends in a backslash and file names can be appended directly.
        /// </summary>
        private string GetBaseAppFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (!folder.EndsWith(@"\")) folder = folder + @"\";
            folder = folder + @"VeldariaSyncApp\" + @"";
            return folder;
        }

        /// <summary>
        /// Keeps the text of the app folder up to the first backslash, which is the drive root.
        /// "C:\Users\x\AppData\Roaming\VeldariaSyncApp\" becomes "C:\LogFiles\".
        /// </summary>
        private string GetLogFolder()
        {
            string folder = GetBaseAppFolder();
            int pos = folder.IndexOf(@"\");
            return folder.Substring(0, pos + 1) + @"LogFiles\";
        }

        /// <summary>
        /// Returns how many files were deleted; attributes are reset to Normal first so that
        /// read-only files can be removed.
        /// </summary>
        public int RemoveOldLogFiles()
        {
            DateTime thisTime = DateTime.Now;
            int numFilesErased = 0;
            try
            {
                // Deletes files stamped with last month's year and month only. Run in March 2015,
                // it matches "VeldariaSyncAppLog201502*", and older months are left alone. A file
                // denied access is skipped, and any other error ends the pass silently.
                string[] files = Directory.GetFiles(GetLogFolder(), LogFileStem + QuariRixDateFromIndex(thisTime.AddMonths(-1)).Substring(0, 6) + "*");
                for (int i = 0; i <= files.GetUpperBound(0); i++)
                {
                    try
                    {
                        File.SetAttributes(files[i],FileAttributes.Normal);
                        File.Delete(files[i]);
                        numFilesErased++;
                    }
                    catch (UnauthorizedAccessException) { }
                }
            }
            catch
            { }
            return numFilesErased;
        }

        /// <summary>
        /// Creates the log folder if it is absent; errors there are not caught and reach the
        /// caller.
        /// </summary>
        public string GetLogFileName()
        {
            DateTime thisTime = DateTime.Now;
            string thisFolder = GetLogFolder();
            if (!Directory.Exists(thisFolder))
                Directory.CreateDirectory(thisFolder);
            // Also sets FullLogFileStem and LogFileName, giving one file per day, e.g.
            // "C:\LogFiles\VeldariaSyncAppLog20150320.csv".
            FullLogFileStem = thisFolder + LogFileStem + QuariRixDateFromIndex(thisTime);
            LogFileName = FullLogFileStem + LogFileExtension;
            return LogFileName;
        }

        /// <summary>
        /// Serialization runs outside the try, so its exceptions reach the caller, while folder and
        /// file errors are swallowed and give no sign that the save failed.
        /// </summary>
        public void SaveSettings()
        {
            // Serialize settings
            string jsonSettings = JsonConvert.SerializeObject(this, Formatting.Indented);
            string folder = GetBaseAppFolder();
            string fileName = SettingsFileName;
            try
            {
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                if (File.Exists(folder + fileName))
                    File.Delete(folder + fileName);
                File.WriteAllText(folder + fileName, jsonSettings);
            }
            catch
            { }
        }

        /// <summary>
        /// Replaces the key provider, Veldaria and internet settings with the file's values, or
        /// with defaults when there is no file. Any exception is swallowed and leaves the earlier
        /// values in place.
        /// </summary>
        public void LoadSettings()
        {
            // Starts as a fresh instance so that a missing file still yields default sections.
            clsSettings settingsToLoad = new clsSettings();
            string fileName = GetBaseAppFolder() + SettingsFileName;
            // Stays at DefaultDate when there is no file or its write time cannot be read, and
            // becomes both validation times on the internet settings.
            DateTime fileModTime = DefaultDate;
            try
            {
                bool appSettingsFileFound = File.Exists(fileName);
                if (appSettingsFileFound)
                {
                    using (var readfile = new StreamReader(fileName))
                    {
                        string line = readfile.ReadToEnd();
                        settingsToLoad = JsonConvert.DeserializeObject<clsSettings>(line);
                    }
                    // Load date object last saved
                    try
                    {
                        fileModTime = File.GetLastWriteTime(fileName);
                    }
                    catch
                    { fileModTime = DefaultDate; }
                }
                if (settingsToLoad == null) settingsToLoad = new clsSettings();
                if (settingsToLoad.thisVeldariaSettings == null) settingsToLoad.thisVeldariaSettings = new clsVeldariaSettings();
                // Makes sure there is an element 0 to hold PCId. An existing list keeps its
                // entries; an empty one makes the index throw, which the catch swallows before any
                // section is copied.
                if (settingsToLoad.thisVeldariaSettings.thisPropertyAuthentication == null) settingsToLoad.thisVeldariaSettings.thisPropertyAuthentication = new VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication[1];
                if (settingsToLoad.thisVeldariaSettings.thisPropertyAuthentication[0] == null) settingsToLoad.thisVeldariaSettings.thisPropertyAuthentication[0] = new VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication();
                // PCId always comes from GetPcId and replaces any value read from the file.
                settingsToLoad.thisVeldariaSettings.thisPropertyAuthentication[0].PCId = GetPcId();
                if (settingsToLoad.thisInternetSettings == null) settingsToLoad.thisInternetSettings = new clsInternetSettings();
                // The key provider section is used as read and is null when the file lacks it or
                // is absent, unlike the other two sections.
                thisKeyProviderSettings = settingsToLoad.thisKeyProviderSettings;
                thisVeldariaSettings = settingsToLoad.thisVeldariaSettings;
                thisInternetSettings = settingsToLoad.thisInternetSettings;
                thisInternetSettings.DateTimeLastValidated = fileModTime;
                thisInternetSettings.DateTimeFirstValidated = fileModTime;
            }
            catch (Exception)
            {
            }
        }

    }
}

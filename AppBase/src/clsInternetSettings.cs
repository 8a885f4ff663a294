/*
 * Keeps the application's proxy settings both as one row of the InternetSettings table and as
 * properties on this object. LoadSettings fills the properties from the first row GetAll returns.
 * When there is no such row, it takes them from clsSettings and writes them as a new row.
 * ApplyInternetSettings pushes the properties into WebRequest.DefaultWebProxy,
 * TestInternetSettings sends one request through whatever proxy is current, and
 * SaveInternetSettings writes the properties back by modifying the first stored row or adding one.
 * Writes go through Add and Modify, which stage rows in the tables built by Initialise for the
 * base class's Save. Unset dates are DefaultDate in memory and are passed on as empty strings.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net;
using System.Management;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Data.SqlClient;

namespace AppBase
{
    [Guid("E25F215C-E54E-420D-B124-12CF40BAC7C7")]
    public class clsInternetSettings : clsGeneralBase
    {
        /// <summary>
        /// Unlike the next two constructors, this one calls no Connect.
        /// </summary>
        public clsInternetSettings() : base("InternetSettings")
        {
        }

        /// <summary>
        /// The SqlConnection overload is the one LoadSettings and SaveInternetSettings use to build
        /// a working instance on the same connection.
        /// </summary>
        public clsInternetSettings(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("InternetSettings")
        {
            Connect(typeOfDb, odbcConnection);
        }

        public clsInternetSettings(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
            : base("InternetSettings")
        {
            Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// The single query part forms the whole base query, and orderBySqlQuery sorts by the
        /// primary key column.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = InternetSettingsQueryPart();

            clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] parts = { MainQ };
            baseQueries = new clsQueryPart[] { MainQ };

            orderBySqlQuery = "Order By tblInternetSettings." + thisPk + crLf;
        }

        /// <summary>
        /// Initialise the tables which will be used to modify, add or delete records/data
        /// </summary>
        public override void Initialise()
        {
            // set up the table to be added
            newDataToAdd = new DataTable(thisTable);
            // Column names here must match the keys that Add and Modify write into rows. Flags are
            // Int32 columns holding 0 or 1, and dates are strings, so an empty value can mark an
            // unset date.
            newDataToAdd.Columns.Add("UseProxy", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ProxyUrl", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ProxyPort", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("UseProxyCredentials", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ProxyUsername", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ProxyPassword", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ProxyDomainName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeFirstValidated", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastValidated", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedToContact", Type.GetType("System.String"));
            // extra columns
            newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int64"));

            // set up the table to be modified;  
            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int32"));
            // Because the staging table has a primary key, adding a second pending Modify for the
            // same id throws a ConstraintException.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // The modify table is the key followed by the add table's columns, so both tables stay
            // in step when a column is added above.
            for (int i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// These value constructors only set properties and connect to no database. Any non-zero
        /// useProxy or useProxyCredentials counts as true, so 2 or -1 also enable the setting.
        /// </summary>
        public clsInternetSettings(int useProxy)
        {
            if (useProxy == 0)
                UseProxy = false;
            else
                UseProxy = true;
            ProxyUrl = "";
            ProxyPort = "";
            UseProxyCredentials = false;
            ProxyUsername = "";
            ProxyPassword = "";
            ProxyDomainName = "";
        }

        /// <summary>
        /// The credential fields are left empty, so ApplyInternetSettings attaches no credentials
        /// even when useProxyCredentials is non-zero.
        /// </summary>
        public clsInternetSettings(int useProxy, string proxyUrl, string proxyPort, int useProxyCredentials)
        {
            if (useProxy == 0)
                UseProxy = false;
            else
                UseProxy = true;
            ProxyUrl = proxyUrl;
            ProxyPort = proxyPort;
            if (useProxyCredentials == 0)
                UseProxyCredentials = false;
            else
                UseProxyCredentials = true;
            ProxyUsername = "";
            ProxyPassword = "";
            ProxyDomainName = "";
        }

        public clsInternetSettings(int useProxy, string proxyUrl, string proxyPort, int useProxyCredentials, string proxyUsername, string proxyPassword, string proxyDomainName)
        {
            if (useProxy == 0)
                UseProxy = false;
            else
                UseProxy = true;
            ProxyUrl = proxyUrl;
            ProxyPort = proxyPort;
            if (useProxyCredentials == 0)
                UseProxyCredentials = false;
            else
                UseProxyCredentials = true;
            ProxyUsername = proxyUsername;
            ProxyPassword = proxyPassword;
            ProxyDomainName = proxyDomainName;
        }

        /// <summary>
        /// Changes WebRequest.DefaultWebProxy for the whole process, so it affects every later
        /// request that relies on the default proxy, not only this object's requests.
        /// </summary>
        public void ApplyInternetSettings()
        {
            if (UseProxy)
            {
                int thisPort = 0;
                // An empty port becomes 0. Any other text must parse as an integer, or
                // Convert.ToInt32 throws a FormatException.
                if (ProxyPort != "")
                    thisPort = Convert.ToInt32(ProxyPort);
                WebProxy myProxy = new WebProxy(ProxyUrl, thisPort);
                // Credentials are attached only when the flag is on and both username and password
                // are non-empty. An empty domain selects the two-argument NetworkCredential.
                if ((UseProxyCredentials) && (ProxyUsername != "") && (ProxyPassword != ""))
                {
                    if (ProxyDomainName == "")
                        myProxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                    else
                        myProxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword, ProxyDomainName);
                }
                // Setting BypassProxyOnLocal to false sends local addresses through the proxy as
                // well.
                myProxy.BypassProxyOnLocal = false;
                WebRequest.DefaultWebProxy = myProxy;
            }
            else
            {
                // A null default proxy means requests go direct instead of through any
                // system-configured proxy.
                WebRequest.DefaultWebProxy = null;
            }
        }

        /// <summary>
        /// Does not apply these properties first; it tests whatever default proxy is current, so
        /// ApplyInternetSettings must run beforehand to test the stored values. Any exception,
        /// including a timeout after 60 seconds, becomes "Test Failed: " plus its message. No
        /// validation dates are updated.
        /// </summary>
        public string TestInternetSettings()
        {
            string testUrl = "http://www.gooogle.com";
            WebResponse response = null;
            string thisContentType = "application/x-www-form-urlencoded";
            string thisServerResponse = "";
            bool isGoodConnection = true;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(testUrl);

                request.ContentType = thisContentType;
                request.Timeout = 60000;  // 60 seconds

                response = request.GetResponse();
                if (response != null)
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    string authRecord = reader.ReadToEnd().Trim();
                    thisServerResponse = authRecord;
                }
                else
                    isGoodConnection = false;
            }
            catch (Exception e)
            {
                thisServerResponse = e.Message;
                isGoodConnection = false;
            }

            string retMsg = "";
            if (isGoodConnection)
                retMsg = "Test Successful";
            else
                retMsg = "Test Failed: " + thisServerResponse;
            return retMsg;
        }

        /// <summary>
        /// Works through a fresh instance on the same connection, so this object's own query
        /// results are left intact. Returns the id of the row written.
        /// </summary>
        public long SaveInternetSettings(int CurrentUserId, string IPAddress)
        {
            clsInternetSettings myInternetSettings = new clsInternetSettings(thisDbType, localRecords.dbConnection);

            int numInternetSettings = myInternetSettings.GetAll();
            // Booleans are stored as 0 or 1 to match the Int32 columns.
            int useProxy = 0;
            if (UseProxy)
                useProxy = 1;
            int useProxyCredentials = 0;
            if (UseProxyCredentials)
                useProxyCredentials = 1;

            string dateTimeFirstValidated = "";
            // DefaultDate marks an unset date, which is saved as an empty string instead of being
            // formatted.
            if (DateTimeFirstValidated != DefaultDate)
                dateTimeFirstValidated = localRecords.DBDateTime(DateTimeFirstValidated);

            string dateTimeLastValidated = "";
            if (DateTimeLastValidated != DefaultDate)
            {
                dateTimeLastValidated = localRecords.DBDateTime(DateTimeLastValidated);
                // When a last-validated time is set, the first-validated time is moved to it if it
                // is empty or later than the last-validated time.
                if ((dateTimeFirstValidated == "") || (DateTimeFirstValidated > DateTimeLastValidated))
                {
                    // For example, a first-validated time of 10:00 and a last-validated time of
                    // 09:00 on the same day leaves both at 09:00. The property itself changes, not
                    // only the string that is saved.
                    DateTimeFirstValidated = DateTimeLastValidated;
                    dateTimeFirstValidated = localRecords.DBDateTime(DateTimeFirstValidated);
                }
            }

            string dateTimeLastFailedToContact = "";
            if (DateTimeLastFailedToContact != DefaultDate)
                dateTimeLastFailedToContact = localRecords.DBDateTime(DateTimeLastFailedToContact);

            long thisInternetSettingsId = 0;

            // Only the first returned row is updated; if GetAll returns several rows, the others
            // are left unchanged.
            if (numInternetSettings > 0)
            {
                // my_InternetSettingsId returns an int, which widens to the long id here.
                thisInternetSettingsId = myInternetSettings.my_InternetSettingsId(0);
                myInternetSettings.Modify(
                    thisInternetSettingsId,
                    useProxy,
                    ProxyUrl,
                    ProxyPort,
                    useProxyCredentials,
                    ProxyUsername,
                    ProxyPassword,
                    ProxyDomainName,
                    dateTimeFirstValidated,
                    dateTimeLastValidated,
                    dateTimeLastFailedToContact,
                    CurrentUserId,
                    IPAddress);
                // Modify only stages the row and Save writes it. Nothing is written if validation
                // reported errors or UserChanges returned false.
                myInternetSettings.Save();
            }
            else
            {
                myInternetSettings.Add(
                    useProxy,
                    ProxyUrl,
                    ProxyPort,
                    useProxyCredentials,
                    ProxyUsername,
                    ProxyPassword,
                    ProxyDomainName,
                    dateTimeFirstValidated,
                    dateTimeLastValidated,
                    dateTimeLastFailedToContact,
                    CurrentUserId,
                    IPAddress
                    );
                myInternetSettings.Save();
                // LastIdAdded is read only after Save has run.
                thisInternetSettingsId = myInternetSettings.LastIdAdded();
            }
            return thisInternetSettingsId;
        }

        public bool UseProxy { get; set; }

        public string ProxyUrl { get; set; }

        public string ProxyPort { get; set; }

        public bool UseProxyCredentials { get; set; }

        public string ProxyUsername { get; set; }

        public string ProxyPassword { get; set; }

        public string ProxyDomainName { get; set; }

        /// <summary>
        /// Each date property holds DefaultDate when unset. LoadSettings and SaveInternetSettings
        /// convert between that value and an empty stored string.
        /// </summary>
        public DateTime DateTimeFirstValidated { get; set; }

        public DateTime DateTimeLastValidated { get; set; }

        public DateTime DateTimeLastFailedToContact { get; set; }


        /// <summary>
        /// Get all records
        /// </summary>
        /// <returns>Number of records retrieved</returns>
        public int GetAll()
        {
            // Builds the query from baseQueries and OrderByColumns, then rebuilds it when archived
            // rows must be filtered. Returns the row count and leaves the rows in localRecords for
            // the my_ accessors.
            clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] parts = baseQueries;
            thisSqlQuery = myQueryBuilder.BuildSqlStatement(parts, OrderByColumns);

            string archiveSegment = "";
            // thisArchivedRecordBehaviour selects the filter: archivedOnly keeps Archive <> 0,
            // unarchivedOnly keeps Archive = 0, and unarchivedAndArchived adds no filter.
            switch (thisArchivedRecordBehaviour)
            {
                case archivedRecordBehaivour.archivedOnly:
                    archiveSegment = thisTable + ".Archive <> 0\r\n";
                    break;

                case archivedRecordBehaivour.unarchivedOnly:
                    archiveSegment = thisTable + ".Archive = 0\r\n";
                    break;

                case archivedRecordBehaivour.unarchivedAndArchived:
                    break;
            }

            if (archiveSegment == "")
                thisSqlQuery = myQueryBuilder.BuildSqlStatement(parts, OrderByColumns);
            else
                thisSqlQuery = myQueryBuilder.BuildSqlStatement(parts, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveSegment + ") " + thisTable, thisTable);

            DateTime thisDateTime = DateTime.Now;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Get a record by its primary key
        /// </summary>
        /// <param name="InternetSettingsId">
        /// This is the Primary Key field
        /// </param>
        /// <returns>Number of records retrieved</returns>
        public int GetByInternetSettingsId(long InternetSettingsId)
        {
            // The id is a long formatted with ToString, so only digits and a sign reach the SQL.
            // No archive filter applies here.
            thisSqlQuery = "Select * from " + thisTable + " Where " + thisTable + "." + thisPk + " = " + InternetSettingsId.ToString() + crLf;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Returns the number of rows loaded, which also stay in localRecords. The properties are
        /// reset first, so an empty load leaves defaults and not earlier values.
        /// </summary>
        public int LoadSettings()
        {
            DateTime thisDateTime = DateTime.Now;
            string thisDateTimeString = localRecords.DBDateTime(thisDateTime);
            int thisArchive = 1;
            string thisIPAddress = "";

            clsInternetSettings myInternetSettings = new clsInternetSettings(thisDbType, localRecords.dbConnection);

            int numResults = 0;
            // The count from EnsureDatabaseIsBuilt decides whether to query at all; zero skips
            // GetAll and goes straight to the fallback branch.
            int numSettings = myInternetSettings.EnsureDatabaseIsBuilt();
            int thisUseProxy = 0;
            UseProxy = false;
            ProxyUrl = "";
            ProxyPort = "";
            int thisUseProxyCredentials = 0;
            UseProxyCredentials = false;
            ProxyUsername = "";
            ProxyPassword = "";
            ProxyDomainName = "";
            DateTimeFirstValidated = DefaultDate;
            DateTimeLastValidated = DefaultDate;
            DateTimeLastFailedToContact = DefaultDate;

            if (numSettings > 0)
                numResults = GetAll();

            if (numResults > 0)
            {
                // Only row 0 is read, and each stored flag becomes true for any non-zero value.
                thisUseProxy = my_UseProxy(0);
                if (thisUseProxy == 0)
                    UseProxy = false;
                else
                    UseProxy = true;
                ProxyUrl = my_ProxyUrl(0);
                ProxyPort = my_ProxyPort(0);

                thisUseProxyCredentials = my_UseProxyCredentials(0);
                if (thisUseProxyCredentials == 0)
                    UseProxyCredentials = false;
                else
                    UseProxyCredentials = true;
                ProxyUsername = my_ProxyUsername(0);
                ProxyPassword = my_ProxyPassword(0);
                ProxyDomainName = my_ProxyDomainName(0);

                string myDateTimeFirstValidated = my_DateTimeFirstValidated(0);
                // Each date string is parsed with Convert.ToDateTime under the current culture. An
                // empty value keeps the reset DefaultDate and an unparseable one sets it, so a bad
                // date never stops the load.
                if (myDateTimeFirstValidated != "")
                {
                    try
                    {
                        DateTimeFirstValidated = Convert.ToDateTime(myDateTimeFirstValidated);
                    }
                    catch
                    {
                        DateTimeFirstValidated = DefaultDate;
                    }
                }

                myDateTimeFirstValidated = my_DateTimeLastValidated(0);
                if (myDateTimeFirstValidated != "")
                {
                    try
                    {
                        DateTimeLastValidated = Convert.ToDateTime(myDateTimeFirstValidated);
                    }
                    catch
                    {
                        DateTimeLastValidated = DefaultDate;
                    }
                }

                myDateTimeFirstValidated = my_DateTimeLastFailedToContact(0);
                if (myDateTimeFirstValidated != "")
                {
                    try
                    {
                        DateTimeLastFailedToContact = Convert.ToDateTime(myDateTimeFirstValidated);
                    }
                    catch
                    {
                        DateTimeLastFailedToContact = DefaultDate;
                    }
                }
            }
            else
            {
                // try to load internetSettings from clsSettings (which simply loads from the ini file)
                clsSettings settings = new clsSettings();
                settings.LoadSettings();
                // When thisInternetSettings is null, the reset defaults stay in place and are
                // still written as a new row below.
                if (settings.thisInternetSettings != null)
                {
                    if (settings.thisInternetSettings.UseProxy)
                    {
                        UseProxy = true;
                        thisUseProxy = 1;
                    }
                    ProxyUrl = settings.thisInternetSettings.ProxyUrl;
                    // ProxyPort is converted to text with ToString to match the string column.
                    ProxyPort = settings.thisInternetSettings.ProxyPort.ToString();
                    if (settings.thisInternetSettings.UseProxyCredentials)
                    {
                        UseProxyCredentials = true;
                        thisUseProxyCredentials = 1;
                    }
                    ProxyDomainName = settings.thisInternetSettings.ProxyDomainName;
                    ProxyUsername = settings.thisInternetSettings.ProxyUsername;
                    ProxyPassword = settings.thisInternetSettings.ProxyPassword;
                    DateTimeFirstValidated = settings.thisInternetSettings.DateTimeFirstValidated;
                    DateTimeLastValidated = settings.thisInternetSettings.DateTimeLastValidated;
                    DateTimeLastFailedToContact = settings.thisInternetSettings.DateTimeLastFailedToContact;
                }

                // Unset dates become empty strings, the same convention SaveInternetSettings uses.
                string thisDateTimeFirstValidated = "";
                if (DateTimeFirstValidated != DefaultDate)
                    thisDateTimeFirstValidated = localRecords.DBDateTime(DateTimeFirstValidated);
                string thisDateTimeLastValidated = "";
                if (DateTimeLastValidated != DefaultDate)
                    thisDateTimeLastValidated = localRecords.DBDateTime(DateTimeLastValidated);
                string thisDateTimeLastFailedToContact = "";
                if (DateTimeLastFailedToContact != DefaultDate)
                    thisDateTimeLastFailedToContact = localRecords.DBDateTime(DateTimeLastFailedToContact);

                // The change-data record for this insert is created with the value 1 as the user
                // id and an empty IP address.
                myInternetSettings.Add(
                    thisUseProxy,
                    ProxyUrl,
                    ProxyPort,
                    thisUseProxyCredentials,
                    ProxyUsername,
                    ProxyPassword,
                    ProxyDomainName,
                    thisDateTimeFirstValidated,
                    thisDateTimeLastValidated,
                    thisDateTimeLastFailedToContact,
                    thisArchive,
                    thisIPAddress
                    );
                myInternetSettings.Save();
                long lastIdAdded = myInternetSettings.LastIdAdded();
                // Reloading by the new id puts the just-written row into this object's results, so
                // the returned count shows whether the insert reached the table.
                numResults = GetByInternetSettingsId(lastIdAdded);
            }

            return numResults;
        }

        /// <summary>
        /// A change-data record is created and saved before validation, and its new id becomes the
        /// row's ChangeDataId. The row joins newDataToAdd only when NumErrors() reports none, and a
        /// later Save writes it.
        /// </summary>
        public void Add(int UseProxy, string ProxyUrl, string ProxyPort, int UseProxyCredentials, string ProxyUsername, string ProxyPassword, string ProxyDomainName, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CurrentUserId, string IPAddress)
        {
            clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            string dateTimeString = localRecords.DBDateTime(DateTime.Now);
            myChangeData.Add(CurrentUserId, "", dateTimeString, CurrentUserId, "", dateTimeString, IPAddress);
            myChangeData.Save();
            // Clears warnings and errors from earlier calls, so the NumErrors check below counts
            // only this row.
            ResetWarningAndErrorTables();

            DataRow valuesToValidate = newDataToAdd.NewRow();

            valuesToValidate["ChangeDataId"] = myChangeData.LastIdAdded();

            valuesToValidate["Archive"] = 0;

            valuesToValidate["UseProxy"] = UseProxy;
            valuesToValidate["ProxyUrl"] = ProxyUrl;
            valuesToValidate["ProxyPort"] = ProxyPort;
            valuesToValidate["UseProxyCredentials"] = UseProxyCredentials;
            valuesToValidate["ProxyUsername"] = ProxyUsername;
            valuesToValidate["ProxyPassword"] = ProxyPassword;
            valuesToValidate["ProxyDomainName"] = ProxyDomainName;
            // Date strings pass through SanitiseDate before they are staged; callers use an empty
            // string to mark an unset date.
            valuesToValidate["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
            valuesToValidate["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
            valuesToValidate["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);

            Validate(valuesToValidate, true);

            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(valuesToValidate);
            }
        }

        /// <summary>
        /// Unlike Add, this takes the change-data id from AddArchive for this InternetSettingsId.
        /// The row is staged only when NumErrors is zero and UserChanges returns true.
        /// </summary>
        public void Modify(long InternetSettingsId, int UseProxy, string ProxyUrl, string ProxyPort, int UseProxyCredentials, string ProxyUsername, string ProxyPassword, string ProxyDomainName, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CurrentUserId, string IPAddress)
        {
            ResetWarningAndErrorTables();

            DataRow valuesToValidate = dataToBeModified.NewRow();

            valuesToValidate["ChangeDataId"] = AddArchive(CurrentUserId, InternetSettingsId, IPAddress);
            valuesToValidate["Archive"] = 0;
            valuesToValidate["InternetSettingsId"] = InternetSettingsId;
            valuesToValidate["UseProxy"] = UseProxy;
            valuesToValidate["ProxyUrl"] = ProxyUrl;
            valuesToValidate["ProxyPort"] = ProxyPort;
            valuesToValidate["UseProxyCredentials"] = UseProxyCredentials;
            valuesToValidate["ProxyUsername"] = ProxyUsername;
            valuesToValidate["ProxyPassword"] = ProxyPassword;
            valuesToValidate["ProxyDomainName"] = ProxyDomainName;
            valuesToValidate["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
            valuesToValidate["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
            valuesToValidate["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);

            Validate(valuesToValidate, false);

            if (NumErrors() == 0)
            {
                if (UserChanges(valuesToValidate))
                    dataToBeModified.Rows.Add(valuesToValidate);
            }
        }

        private void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        /// <summary>
        /// Each my_ accessor reads one named column of row rowNum from the last query held in
        /// localRecords, so GetAll or GetByInternetSettingsId must run first. The int versions
        /// convert with Convert.ToInt32.
        /// </summary>
        public int my_InternetSettingsId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "InternetSettingsId"));
        }

        /// <summary>
        /// UseProxy and UseProxyCredentials come back as the stored integers, and callers treat any
        /// non-zero value as true.
        /// </summary>
        public int my_UseProxy(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseProxy"));
        }

        public string my_ProxyUrl(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProxyUrl");
        }

        public string my_ProxyPort(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProxyPort");
        }

        public int my_UseProxyCredentials(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseProxyCredentials"));
        }

        public string my_ProxyUsername(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProxyUsername");
        }

        public string my_ProxyPassword(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProxyPassword");
        }

        public string my_ProxyDomainName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProxyDomainName");
        }

        /// <summary>
        /// Dates come back as the stored strings; LoadSettings parses them and maps empty or
        /// invalid values to DefaultDate.
        /// </summary>
        public string my_DateTimeFirstValidated(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstValidated");
        }

        public string my_DateTimeLastValidated(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastValidated");
        }

        public string my_DateTimeLastFailedToContact(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedToContact");
        }
    }
}

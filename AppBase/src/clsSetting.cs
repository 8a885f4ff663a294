/*
 * Reads and writes name/value rows of the settings table through the clsGeneralBase machinery.
 * Queries built from MainQ fill localRecords, and Add and Modify stage rows in newDataToAdd and
 * dataToBeModified before Save is called. GetAll caches every row in settingsList with trimmed,
 * lowercased names, and GetSetting and SetSetting search that cache rather than the database. The
 * counter methods read a named row, stage its value plus one, save, and return the value they
 * read. LoadMainQuery and Initialise set up MainQ and the staging tables that the query and
 * staging methods rely on.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace AppBase
{
    public class clsSetting : clsGeneralBase
    {
        public clsSetting()
            : base("Setting")
        { }
        /// <summary>
        /// Connects at construction, so an instance made this way can query at once; EnsureSettings
        /// uses this form for its working instance.
        /// </summary>
        public clsSetting(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("Setting")
        {
            Connect(typeOfDb, odbcConnection);
        }
        /// <summary>
        /// One cached row; GetAll stores SettingName trimmed and lowercased and SettingValue
        /// trimmed, so every lookup compares against lowercase names.
        /// </summary>
        public struct settingType
        {
            public Int32 SettingId;
            public string SettingName;
            public string SettingValue;
        }

        /// <summary>
        /// Filled by GetAll. An empty list is what makes GetGeneralSettings, GetSetting, SetSetting
        /// and Modify load it; GetAll appends without clearing, so calling it on a filled list adds
        /// each row a second time.
        /// </summary>
        public ArrayList settingsList = new ArrayList();

        public override void LoadMainQuery()
        {
            // MainQ is kept for GetAll, GetBySettingId and GetBySettingName, which all build their
            // statements from it.
            MainQ = SettingQueryPart();
            clsQueryBuilder eq = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery = eq.BuildSqlStatement(baseQueries);
            // The getters append this default only when OrderByColumns is empty, so a caller's
            // ordering replaces it rather than adding to it.
            orderBySqlQuery = "Order By tblSetting.SettingId" + "\r\n";
        }


        public override void Initialise()
        {
            // The new-row table carries no key column, only the name and value.
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("SettingName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("SettingValue", Type.GetType("System.String"));
            // Keying on thisPk lets each setting id appear once; a second Rows.Add for the same id
            // in one batch throws a constraint exception.
            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int32"));
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies the data columns after the key, so both tables share SettingName and
            // SettingValue with the same types.
            for (var i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }


        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
            // No foreign classes, at the moment.
        }


        public int GetAll()
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = new clsQueryPart[] { MainQ };
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            // The rows land in localRecords and are read by row index through the my_ accessors.
            int numRecs = localRecords.GetRecords(thisSqlQuery);
            for (int i = 0; i < numRecs; i++)
            {
                settingType thisSetting;
                thisSetting.SettingId = my_SettingId(i);
                // Normalised so that lookups ignore case and outer spaces, e.g. " LogFileName " is
                // cached as "logfilename".
                thisSetting.SettingName = my_SettingName(i).Trim().ToLower();
                thisSetting.SettingValue = my_SettingValue(i).Trim();
                settingsList.Add(thisSetting);
            }
            return numRecs;
        }
        /// <summary>
        /// Returns the cached count and goes to the database only when the cache is empty; an empty
        /// table is therefore queried again on every call and gives 0.
        /// </summary>
        public override int GetGeneralSettings()
        {
            int count = settingsList.Count;
            if (count == 0)
                count = GetAll();
            return count;
        }
        public int GetBySettingId(int SettingId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = new clsQueryPart[] { MainQ };
            // Uses a subselect on the key as the table source, so the main query sees only rows
            // with that id; the id is joined into the SQL as a number.
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, "(Select * from " + thisTable + " Where " + thisTable + "." + thisPk + " = " + SettingId + ") " + thisTable, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Linear scan of the cache that stops at the first match. An unknown name gives an empty
        /// string, the same as a setting stored empty, so callers cannot tell the two apart. A null
        /// name throws on Trim.
        /// </summary>
        public string GetSetting(string SettingName)
        {
            int numSettings;
            if (settingsList.Count == 0)
                numSettings = GetAll();
            else
                numSettings = settingsList.Count;
            bool settingFound = false;
            int counter = 0;
            string settingValue = "";
            string SetName = SettingName.Trim().ToLower();
            while (!settingFound && counter < numSettings)
            {
                settingType thisSetting = (settingType)settingsList[counter];
                if (thisSetting.SettingName == SetName)
                {
                    settingValue = thisSetting.SettingValue;
                    settingFound = true;
                }
                counter++;
            }
            return settingValue;
        }
        /// <summary>
        /// Exact match on the name as passed, not lowercased. localRecords is left holding the
        /// matches, so my_SettingId(0) and my_SettingValue(0) read the first one afterwards.
        /// </summary>
        public int GetBySettingName(string SettingName)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = new clsQueryPart[] { MainQ };
            string inner = "(Select * from " + thisTable + crLf;
            inner += "Where " + "tblSetting.SettingName " + MatchCondition(SettingName, matchCriteria.exactMatch) + crLf;
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, inner + ") " + thisTable, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Returns the stored number and stores that number plus one. With no row it starts at
        /// 123456: the first call returns "123456" and stores "123457", and the next returns
        /// "123457" and stores "123458". A stored value that is not an integer makes
        /// Convert.ToInt64 throw before anything is staged.
        /// </summary>
        public string GetNextObsBookingNumber()
        {
            string settingName = "thisNextObsBookingNumber";
            long nextOrderNumber = 0;
            int numBookings = GetBySettingName(settingName);
            if (numBookings == 0)
            {
                nextOrderNumber = 123456;
                Add(settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            else
            {
                nextOrderNumber = Convert.ToInt64(my_SettingValue(0));
                Modify(my_SettingId(0), settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            Save();
            return Convert.ToString(nextOrderNumber);
        }

        /// <summary>
        /// Same read, increment and save cycle under another name, but a missing row starts at 0:
        /// the first call returns "0" and stores "1".
        /// </summary>
        public string GetBaseObsBookingNumber()
        {
            string settingName = "BaseObsBookingNumber";
            int numBookings = GetBySettingName(settingName);
            long nextOrderNumber = 0;
            if (numBookings > 0)
            {
                nextOrderNumber = Convert.ToInt64(my_SettingValue(0));
                Modify(my_SettingId(0), settingName, Convert.ToString(nextOrderNumber + 1));
            }
            else
                Add(settingName, Convert.ToString(nextOrderNumber + 1));
            Save();
            return Convert.ToString(nextOrderNumber);
        }

        /// <summary>
        /// Same cycle and the same 123456 start as GetNextObsBookingNumber, under its own setting
        /// name.
        /// </summary>
        public string GetNextOrderNumber()
        {
            string settingName = "thisNextOrderNumber";
            int numBookings = GetBySettingName(settingName);
            long nextOrderNumber = 0;
            if (numBookings > 0)
            {
                nextOrderNumber = Convert.ToInt64(my_SettingValue(0));
                Modify(my_SettingId(0), settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            else
            {
                nextOrderNumber = 123456;
                Add(settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            Save();
            return Convert.ToString(nextOrderNumber);
        }

        public string GetNextGuestOrderNumber()
        {
            string settingName = "thisNextGuestOrderNumber";
            int numBookings = GetBySettingName(settingName);
            long nextOrderNumber = 0;
            if (numBookings > 0)
            {
                nextOrderNumber = Convert.ToInt64(my_SettingValue(0));
                Modify(my_SettingId(0), settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            else
            {
                nextOrderNumber = 123456;
                Add(settingName, Convert.ToString((nextOrderNumber) + 1));
            }
            Save();
            // The prefix marks guest numbers; the first call returns "GFO123456".
            return "GFO" + Convert.ToString(nextOrderNumber);
        }

        public int GetDistinctSettingName(string SettingName, int MatchCriteria)
        {
            string fieldName = "SettingName";
            clsQueryBuilder qb = new clsQueryBuilder();
            // A fresh SettingQueryPart is built so that clearing its select columns leaves MainQ
            // intact.
            clsQueryPart[] queries = new clsQueryPart[] { SettingQueryPart() };
            queries[0].SelectColumns.Clear();
            queries[0].AddSelectColumn("Distinct " + thisTable + "." + fieldName);
            string inner = "(Select * from " + thisTable + crLf;
            string matchCondition = MatchCondition(SettingName, (matchCriteria)MatchCriteria);
            inner += "Where " + fieldName + matchCondition + crLf;
            // Returns one row per distinct name that matches under the MatchCriteria value cast to
            // matchCriteria, always ordered by name, and ignores OrderByColumns.
            thisSqlQuery = qb.BuildSqlStatement(queries, inner + ") " + thisTable, thisTable);
            thisSqlQuery += "Order By tblSetting.SettingName" + "\r\n";
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Seeds the table from an in-memory clsSettings, but only when the table has no rows at
        /// all; any existing row skips every write. It works through a separate clsSetting on the
        /// same connection, so this instance's cache and staging tables are untouched. Each Ensure
        /// queries and saves on its own, and thisPropertyAuthentication needs an element 0.
        /// </summary>
        public void EnsureSettings(clsSettings theseSettings)
        {
            // Check if Settings table has global settings
            clsSetting thisSetting = new clsSetting(thisDbType, localRecords.dbConnection);
            int count = thisSetting.GetGeneralSettings();
            if (count == 0)
            {
                thisSetting.Ensure("FullLogFileStem", theseSettings.FullLogFileStem);
                thisSetting.Ensure("LogFileExtension", theseSettings.LogFileExtension);
                thisSetting.Ensure("LogFileName", theseSettings.LogFileName);
                thisSetting.Ensure("ProxyDomainName", theseSettings.thisInternetSettings.ProxyDomainName);
                thisSetting.Ensure("ProxyPassword", theseSettings.thisInternetSettings.ProxyPassword);
                thisSetting.Ensure("ProxyPort", theseSettings.thisInternetSettings.ProxyPort.ToString());
                thisSetting.Ensure("UseProxy", theseSettings.thisInternetSettings.UseProxy.ToString());
                thisSetting.Ensure("UseProxyCredentials", theseSettings.thisInternetSettings.UseProxyCredentials.ToString());
                thisSetting.Ensure("KeyProviderAccountName", theseSettings.thisKeyProviderSettings.KeyProviderAccountName);
                thisSetting.Ensure("KeyProviderAddress", theseSettings.thisKeyProviderSettings.KeyProviderAddress);
                thisSetting.Ensure("KeyProviderPassword", theseSettings.thisKeyProviderSettings.KeyProviderPassword);
                thisSetting.Ensure("KeyProviderType", theseSettings.thisKeyProviderSettings.KeyProviderType.ToString());
                thisSetting.Ensure("KeyProviderUsername", theseSettings.thisKeyProviderSettings.KeyProviderUsername);
                thisSetting.Ensure("PmsChainCode", theseSettings.thisPmsProviderSettings.PmsChainCode);
                thisSetting.Ensure("PmsDomain", theseSettings.thisPmsProviderSettings.PmsDomain);
                thisSetting.Ensure("PmsHotelCode", theseSettings.thisPmsProviderSettings.PmsHotelCode);
                thisSetting.Ensure("PmsPassword", theseSettings.thisPmsProviderSettings.PmsPassword);
                thisSetting.Ensure("PmsProviderType", theseSettings.thisPmsProviderSettings.PmsProviderType.ToString());
                thisSetting.Ensure("PmsServerAddress", theseSettings.thisPmsProviderSettings.PmsServerAddress);
                thisSetting.Ensure("PmsUsername", theseSettings.thisPmsProviderSettings.PmsUsername);
                thisSetting.Ensure("PCId", theseSettings.thisVeldariaSettings.thisPropertyAuthentication[0].PCId);
            }
        }

        /// <summary>
        /// Stages a new row only when validation records no errors, and nothing is written until
        /// Save. The reset first makes NumErrors count only this row.
        /// </summary>
        public void Add(string SettingName, string SettingValue)
        {
            ResetWarningAndErrorTables();
            DataRow newRow = newDataToAdd.NewRow();
            newRow["SettingName"] = SettingName;
            newRow["SettingValue"] = SettingValue;
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Modifies the first row found with that name, or adds one when there is none, then saves
        /// at once.
        /// </summary>
        public void Ensure(string SettingName, string SettingValue)
        {
            int count = GetBySettingName(SettingName);
            if (count > 0)
                Modify(my_SettingId(0), SettingName, SettingValue);
            else
                Add(SettingName, SettingValue);
            Save();
        }

        /// <summary>
        /// Stages a change only when UserChanges reports a difference, and staging the same id
        /// twice before a save throws on the primary key.
        /// </summary>
        public void Modify(Int32 SettingId, string SettingName, string SettingValue)
        {
            ResetWarningAndErrorTables();
            DataRow modifiedRow = dataToBeModified.NewRow();
            modifiedRow["SettingId"] = SettingId;
            modifiedRow["SettingName"] = SettingName;
            // The cache is loaded with the full query if it is still empty before the change is
            // checked.
            if (settingsList.Count == 0)
                GetAll();
            modifiedRow["SettingValue"] = SettingValue;
            Validate(modifiedRow, false);
            if (NumErrors() == 0)
            {
                if (UserChanges(modifiedRow))
                    dataToBeModified.Rows.Add(modifiedRow);
            }
        }
        /// <summary>
        /// Stages a Modify only when the name exists with a different value, and an Add when it is
        /// missing. Nothing is saved and the cache is not updated, so GetSetting returns the old
        /// value until the cache is reloaded. Values compare exactly: cached values are trimmed, so
        /// "abc " differs from a stored "abc".
        /// </summary>
        public void SetSetting(string SettingName, string SettingValue)
        {
            int numSettings;
            if (settingsList.Count == 0)
                numSettings = GetAll();
            else
                numSettings = settingsList.Count;
            bool settingFound = false;
            // Starts at -1 and increments before each read, so on exit it points at the matched
            // entry and thisSetting holds that entry.
            int counter = -1;
            settingType thisSetting = new settingType();
            string SetName = SettingName.Trim().ToLower();
            while (!settingFound && counter < numSettings - 1)
            {
                counter++;
                thisSetting = (settingType)settingsList[counter];
                if (thisSetting.SettingName == SetName)
                    settingFound = true;
            }
            if (settingFound)
            {
                if (thisSetting.SettingValue != SettingValue)
                    Modify(thisSetting.SettingId, SettingName, SettingValue);
            }
            else
                Add(SettingName, SettingValue);
        }

        private void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        /// <summary>
        /// Reads the field text at rowNum from localRecords; an empty or non-numeric field makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public Int32 my_SettingId(int rowNum)
        {
            string thisField = localRecords.FieldByName(rowNum, "SettingId");
            Int32 retVal = Convert.ToInt32(thisField);
            return retVal;
        }
        /// <summary>
        /// Returns the raw text untrimmed; GetAll does the trimming and lowercasing.
        /// </summary>
        public string my_SettingName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "SettingName");
        }
        public string my_SettingValue(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "SettingValue");
        }
    }
}

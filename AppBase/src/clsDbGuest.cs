/*
 * Maps one table of guest records onto in-memory tables so rows can be read, added and changed.
 * LoadMainQuery builds the base query parts and the default ordering. Every GetBy method reuses
 * these: it wraps a filtered "Select *" subquery aliased as the table name, passes it to
 * clsQueryBuilder with the base parts and any caller-set ordering columns, and loads the result
 * into localRecords. The my_ accessors then read the loaded rows by row number. Add and Modify
 * fill rows of the tables that Initialise defines. Each of them first clears the warning and error
 * tables, so the error count they check refers only to the current call.
 */
using Microsoft.SqlServer.Server;
using System;
using System.ServiceModel;
using System.Data;
using System.Data.SqlClient;


namespace AppBase
{
	/// <summary>
	/// GuidAttribute fixes the GUID under which this class is exposed to COM.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("95371900-075A-45D7-8C16-C553C251CE23")]

	public class clsDbGuest : clsGeneralBase
	{
        public clsQueryPart[] quickQueries;
        public clsQueryPart PropertyQ = new clsQueryPart();

        /// <summary>
        /// Unlike the other two constructors, this one does not call Connect, so the instance
        /// starts without a connection.
        /// </summary>
        public clsDbGuest()
         : base("DbGuest")
        {

        }
        /// <summary>
        /// Passes the database type and an already open-able SqlConnection to Connect during
        /// construction, so the object is connected as soon as it exists.
        /// </summary>
        public clsDbGuest(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
         : base("DbGuest")
        {
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Same as the constructor above, but Connect receives a connection string instead of a
        /// connection object.
        /// </summary>
        public clsDbGuest(clsRecordHandler.databaseType typeOfDb, String thisConnectionString)
         : base("DbGuest")
        {
            Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// Sets up the query state that every GetBy method depends on, so it has to run before any
        /// of them.
        /// </summary>
        public override void LoadMainQuery()
        {
            /**************************************************************
            this local SQL will get all information we need for a particular record
             in this case, clsDbGuest
            **************************************************************/
            MainQ = DbGuestQueryPart();
            clsQueryBuilder thisQB = new clsQueryBuilder();
            // The base query list holds exactly one part, MainQ, so mainSqlQuery is built from
            // that single part.
            baseQueries = new clsQueryPart[1];
            baseQueries[0] = MainQ;
            quickQueries = new clsQueryPart[1];
            quickQueries[0] = DbGuestQueryPart();
            mainSqlQuery = thisQB.BuildSqlStatement(baseQueries);
            // Default ordering by the key column; the GetBy methods append it only when
            // OrderByColumns is empty. The trailing crLf keeps any text appended later on a new
            // line.
            orderBySqlQuery = "Order By DbGuestId" + crLf;
        }

        /// <summary>
        /// Defines the column layout of the staging tables that Add and Modify write into, then
        /// prepares the warning, error and attribute-change tables.
        /// </summary>
        public override void Initialise()
		{
			// There are three steps in initialising the class
			// (1) - create the tables for the data to be added or modified

			// THE TABLE TO BE ADDED
			newDataToAdd = new DataTable(thisTable);
			// Flags, ids and counters are Int32 columns, so Add and Modify must store values of
			// that type.
			newDataToAdd.Columns.Add("PropertyId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbBookingId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbGuestType", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("PmsIdValue", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("PmsIdType", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("PmsIdSource", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("OriginalXml", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ProcessedXml", Type.GetType("System.String"));
			// Date columns are typed as strings; Add and Modify pass each date through
			// SanitiseDate before storing it.
			newDataToAdd.Columns.Add("DateFirstFound", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateLastFound", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("FoundStatus", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("VeldariaSyncStatus", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("NeedsFullUpdate", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateFullUpdateFirstAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateFullUpdateLastAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NumFullUpdateAttempts", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("LastFullUpdateAttemptResult", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NeedsSync", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateSyncFirstAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateSyncLastAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NumSyncAttempts", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("LastSyncAttemptResult", Type.GetType("System.String"));
			// ChangeDataId and Archive are not Add or Modify parameters; both methods fill them
			// themselves.
			newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int32"));

			// THE FIELDS TO BE MODIFIED
			// we create a special table that has only the fields able to be modified
			dataToBeModified = new DataTable(thisTable);
			// The key column goes in first and becomes the primary key, so dataToBeModified
			// rejects a second row with the same key. Modify writes a column named DbGuestId, so
			// thisPk has to name that column.
			dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int32"));
			dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
			// Copies all 24 add columns, with their names and types, after the key, giving the
			// modify table 25 columns.
			for (int i=0; i < newDataToAdd.Columns.Count; i++)
				{
					dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
				}

            // (2) - create the warning and error tables
            InitialiseWarningAndErrorTables();

            // (3) - create an attributeChange table
            InitialiseAttributeChangeDataTable();

        }

        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
        }

        /// <summary>
        /// Example: DbGuestId 42 yields "(Select * from T Where T.DbGuestId = 42", a line break,
        /// then ") T". That text is handed to the builder as the replacement source for the table.
        /// The method returns whatever GetRecords returns for the statement.
        /// </summary>
        public int GetByDbGuestId(Int32 DbGuestId)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            // This is the same array object as baseQueries, not a copy, so it holds whatever
            // LoadMainQuery stored.
            clsQueryPart[] subQueries = baseQueries;
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".DbGuestId = " + DbGuestId.ToString() + crLf;
            subQuery += ") " + thisTable;
            // The statement is kept in thisSqlQuery, so the last query built stays available after
            // the call.
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPmsIdValue(Int32 PmsIdValue)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            clsQueryPart[] subQueries = baseQueries;
            // The value is turned into text and placed in the SQL in quotes, so it is
            // compared as text.
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".PmsIdValue = '" + PmsIdValue.ToString() + "'" + crLf;
            subQuery += ") " + thisTable;
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByDbBookingId(Int32 DbBookingId)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            clsQueryPart[] subQueries = baseQueries;
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".DbBookingId = " + DbBookingId.ToString() + crLf;
            subQuery += ") " + thisTable;
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// The two conditions are joined with "and", each on its own line. Example: PropertyId 7
        /// and PmsIdValue 55 give PropertyId = 7 and PmsIdValue = '55'.
        /// </summary>
        public int GetByPropertyIdPmsIdValue(Int32 PropertyId, Int32 PmsIdValue)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            clsQueryPart[] subQueries = baseQueries;
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf + 
                              "     and " + thisTable + ".PmsIdValue = '" + PmsIdValue.ToString() + "'" + crLf;
            subQuery += ") " + thisTable;
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyIdNeedsFullUpdate(Int32 PropertyId, Int32 NeedsFullUpdate)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            clsQueryPart[] subQueries = baseQueries;
            // NeedsFullUpdate is compared as an unquoted number for exact equality, so passing 1
            // selects only rows whose flag is 1 within that property.
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf +
                              "     and " + thisTable + ".NeedsFullUpdate = " + NeedsFullUpdate.ToString() + crLf;
            subQuery += ") " + thisTable;
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyId(Int32 PropertyId)
        {
            clsQueryBuilder localQB = new clsQueryBuilder();
            clsQueryPart[] subQueries = baseQueries;
            // Filters on PropertyId alone, so every guest row of that property is loaded, in the
            // default key order unless ordering columns are set.
            String subQuery = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf;
            subQuery += ") " + thisTable;
            thisSqlQuery = localQB.BuildSqlStatement(subQueries, OrderByColumns, subQuery, thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }


        /// <summary>
        /// Stages one new guest row in newDataToAdd. Nothing in this method writes the guest row
        /// itself to the database. A change-data record is created and saved before the row is
        /// checked, so that record exists even if the row is later rejected.
        /// </summary>
        public void Add	(
            int PropertyId, int DbBookingId, int DbGuestType, string PmsIdValue, string PmsIdType, 
            string PmsIdSource, string OriginalXml, string ProcessedXml, string DateFirstFound, string DateLastFound, int FoundStatus, int VeldariaSyncStatus, int NeedsFullUpdate,
            string DateFullUpdateFirstAttempted, string DateFullUpdateLastAttempted, int NumFullUpdateAttempts, string LastFullUpdateAttemptResult, int NeedsSync,
            string DateSyncFirstAttempted, string DateSyncLastAttempted, int NumSyncAttempts, string LastSyncAttemptResult,
            int CurrentUserId, String IPAddress
            )
        {

            // if we have a changeDataId, we create the data and then add it and retrieve the id.
            clsChangeData ChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);

            // One timestamp string is taken once and used for both date arguments below, so both
            // carry the same time.
            String DBNow = localRecords.DBDateTime(DateTime.Now);

		    // CurrentUserId and DBNow are each passed twice.
		    ChangeData.Add(CurrentUserId, "", DBNow , CurrentUserId, "", DBNow, IPAddress);
		    // Save has to come before LastIdAdded below, so that the id read is the one for the
		    // record just stored.
		    ChangeData.Save();

            // we reset the error and warning tables to make sure we don't get errors from previous actions
            ResetWarningAndErrorTables();

            DataRow newDataRow = newDataToAdd.NewRow();
            newDataRow["ChangeDataId"] = ChangeData.LastIdAdded();
            // New rows start with Archive set to 0.
            newDataRow["Archive"] = 0;
            newDataRow["PropertyId"] = PropertyId;
            newDataRow["DbBookingId"] = DbBookingId;
            newDataRow["DbGuestType"] = DbGuestType;
            newDataRow["PmsIdValue"] = PmsIdValue;
            newDataRow["PmsIdType"] = PmsIdType;
            newDataRow["PmsIdSource"] = PmsIdSource;
            newDataRow["OriginalXml"] = OriginalXml;
            newDataRow["ProcessedXml"] = ProcessedXml;
            // Every date string goes through SanitiseDate before it reaches the row.
            newDataRow["DateFirstFound"] = SanitiseDate(DateFirstFound);
            newDataRow["DateLastFound"] = SanitiseDate(DateLastFound);
            newDataRow["FoundStatus"] = FoundStatus;
            newDataRow["VeldariaSyncStatus"] = VeldariaSyncStatus;
            newDataRow["NeedsSync"] = NeedsSync;
            newDataRow["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
            newDataRow["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
            newDataRow["NumSyncAttempts"] = NumSyncAttempts;
            newDataRow["LastSyncAttemptResult"] = LastSyncAttemptResult;
            newDataRow["NeedsFullUpdate"] = NeedsFullUpdate;
            newDataRow["DateFullUpdateFirstAttempted"] = SanitiseDate(DateFullUpdateFirstAttempted);
            newDataRow["DateFullUpdateLastAttempted"] = SanitiseDate(DateFullUpdateLastAttempted);
            newDataRow["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
            newDataRow["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;

            // Validate it
            Validate(newDataRow, true);
            // The row is appended only when no errors were recorded during this call, because the
            // tables were reset at the top. Otherwise it is silently dropped, so callers have to
            // check NumErrors themselves.
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newDataRow);
            }
        }

        /// <summary>
        /// Stages a full replacement row for an existing guest in dataToBeModified. The row is kept
        /// only if no errors were recorded and UserChanges returns true.
        /// </summary>
        public void Modify	(int DbGuestId, 
            int PropertyId, int DbBookingId, int DbGuestType, string PmsIdValue, string PmsIdType,
            string PmsIdSource, string OriginalXml, string ProcessedXml, string DateFirstFound, string DateLastFound, int FoundStatus, int VeldariaSyncStatus, int NeedsFullUpdate,
            string DateFullUpdateFirstAttempted, string DateFullUpdateLastAttempted, int NumFullUpdateAttempts, string LastFullUpdateAttemptResult, int NeedsSync,
            string DateSyncFirstAttempted, string DateSyncLastAttempted, int NumSyncAttempts, string LastSyncAttemptResult,
            int CurrentUserId, String IPAddress)
        {

            // we reset the error and warning tables to make sure we don't get errors from previous actions
            ResetWarningAndErrorTables();

            DataRow newDataRow = dataToBeModified.NewRow();
            // AddArchive receives the user, the guest id and the IP address, and its return value
            // becomes the row's ChangeDataId. It runs before validation, so it runs even when the
            // row ends up not being staged.
            newDataRow["ChangeDataId"] = AddArchive(CurrentUserId, DbGuestId, IPAddress);
            newDataRow["Archive"] = 0;
            // The key column is filled from DbGuestId; a second staged row with the same id makes
            // Rows.Add throw ConstraintException because of the primary key.
            newDataRow["DbGuestId"] = DbGuestId;
            newDataRow["PropertyId"] = PropertyId;
            newDataRow["DbBookingId"] = DbBookingId;
            newDataRow["DbGuestType"] = DbGuestType;
            newDataRow["PmsIdValue"] = PmsIdValue;
            newDataRow["PmsIdType"] = PmsIdType;
            newDataRow["PmsIdSource"] = PmsIdSource;
            newDataRow["OriginalXml"] = OriginalXml;
            newDataRow["ProcessedXml"] = ProcessedXml;
            newDataRow["DateFirstFound"] = SanitiseDate(DateFirstFound);
            newDataRow["DateLastFound"] = SanitiseDate(DateLastFound);
            newDataRow["FoundStatus"] = FoundStatus;
            newDataRow["VeldariaSyncStatus"] = VeldariaSyncStatus;
            newDataRow["NeedsSync"] = NeedsSync;
            newDataRow["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
            newDataRow["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
            newDataRow["NumSyncAttempts"] = NumSyncAttempts;
            newDataRow["LastSyncAttemptResult"] = LastSyncAttemptResult;
            newDataRow["NeedsFullUpdate"] = NeedsFullUpdate;
            newDataRow["DateFullUpdateFirstAttempted"] = SanitiseDate(DateFullUpdateFirstAttempted);
            newDataRow["DateFullUpdateLastAttempted"] = SanitiseDate(DateFullUpdateLastAttempted);
            newDataRow["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
            newDataRow["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;

            // Validate it
            Validate(newDataRow, true);
            if (NumErrors() == 0)
            {
                // When UserChanges returns false, the row is not added and no error is recorded.
                if (UserChanges(newDataRow))
                    dataToBeModified.Rows.Add(newDataRow);
            }
        }

        private void Validate(DataRow valuesToValidate, Boolean newRow)
		{
            // a database row has been supplied. See if we need to validate any of the values in it
		}

        /**************************************************************
             Each field should have a get statement
        **************************************************************/
        public Int32 my_DbGuestId(Int32 rowNum)
        {
            // Each accessor reads one field of a loaded row by row number and column name.
            // Convert.ToInt32 on the returned text gives 0 for a null string and throws
            // FormatException for empty or non-numeric text.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbGuestId"));
        }

        public Int32 my_PropertyId(Int32 rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
        }

        public Int32 my_DbBookingId(Int32 rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbBookingId"));
        }

        public Int32 my_DbGuestType(Int32 rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbGuestType"));
        }

        public String my_PmsIdValue(Int32 rowNum)
        {
            // String fields come back exactly as FieldByName returns them, with no conversion.
            return localRecords.FieldByName(rowNum, "PmsIdValue");
        }

        public String my_PmsIdType(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "PmsIdType");
        }

        public String my_PmsIdSource(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "PmsIdSource");
        }

        public String my_OriginalXml(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "OriginalXml");
        }

        public String my_ProcessedXml(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProcessedXml");
        }

        /// <summary>
        /// Dates are returned as stored text, not as DateTime values, so callers parse them if
        /// needed.
        /// </summary>
        public String my_DateFirstFound(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFirstFound");
        }

        public String my_DateLastFound(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateLastFound");
        }

        public Int32 my_FoundStatus(Int32 rowNum)
        {
            // Same integer conversion as the other Int32 accessors, with the same null and format
            // behaviour.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "FoundStatus"));
        }

        public Int32 my_VeldariaSyncStatus(Int32 rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "VeldariaSyncStatus"));
        }

        public Int32 my_NeedsFullUpdate(Int32 rowNum)
        {
            // Returns the flag as a number, so it can be passed straight to
            // GetByPropertyIdNeedsFullUpdate.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsFullUpdate"));
        }

        public String my_DateFullUpdateFirstAttempted(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFullUpdateFirstAttempted");
        }

        public String my_DateFullUpdateLastAttempted(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFullUpdateLastAttempted");
        }

        public Int32 my_NumFullUpdateAttempts(Int32 rowNum)
        {
            // The attempt counter is converted from text like the other Int32 fields.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumFullUpdateAttempts"));
        }

        public String my_LastFullUpdateAttemptResult(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFullUpdateAttemptResult");
        }

        public Int32 my_NeedsSync(Int32 rowNum)
        {
            // The sync flag is read and converted the same way as NeedsFullUpdate.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsSync"));
        }

        public String my_DateSyncFirstAttempted(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateSyncFirstAttempted");
        }

        public String my_DateSyncLastAttempted(Int32 rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateSyncLastAttempted");
        }

        public Int32 my_NumSyncAttempts(Int32 rowNum)
        {
            // The sync attempt counter is converted from text, so empty text throws
            // FormatException.
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumSyncAttempts"));
        }

        public String my_LastSyncAttemptResult(Int32 rowNum)
        {
            // The last sync result is returned as text with no conversion.
            return localRecords.FieldByName(rowNum, "LastSyncAttemptResult");
        }

    }
}

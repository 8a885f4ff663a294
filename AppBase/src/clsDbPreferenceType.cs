/*
 * Reads and stages rows of the preference-type table using the shared machinery inherited from
 * clsGeneralBase. LoadMainQuery stores the base query parts and a default primary-key ordering
 * that every Get method reuses. Each Get method wraps the table in a filtered derived table, hands
 * it to clsQueryBuilder, appends the default ordering when no OrderByColumns are set, and loads
 * the result into localRecords, where the my_ accessors read it by row number. Add and Modify fill
 * rows in the two staging tables built by Initialise, so Initialise must have run before either is
 * called.
 */
namespace AppBase
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using System.Text;

    /// <summary>
    /// Fixes the class's GUID for COM interop, so its identity does not change between builds.
    /// </summary>
    [GuidAttribute("9526FE73-8654-4518-ADC7-6B655D3F88DD")]
    public class clsDbPreferenceType : clsGeneralBase
    {
        /// <summary>
        /// Only passes the table name to the base; unlike the other two constructors it makes no
        /// call to Connect.
        /// </summary>
        public clsDbPreferenceType()
            : base("DbPreferenceType")
        { }

        /// <summary>
        /// Passes the table name to the base first, then connects through the given SqlConnection
        /// object.
        /// </summary>
        public clsDbPreferenceType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbPreferenceType")
        {
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Same as the SqlConnection constructor, except that Connect receives a connection string
        /// instead.
        /// </summary>
        public clsDbPreferenceType(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
            : base("DbPreferenceType")
        {
            Connect(typeOfDb, myConnectionString);
        }

        /// <summary>
        /// Overridden with no body, so no foreign classes are connected for this table.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        { }

        /// <summary>
        /// Sets the shared query state that every Get method reads: baseQueries holds the single
        /// main query part, mainSqlQuery is that part built on its own, and orderBySqlQuery is the
        /// default ordering. The Get methods use baseQueries and orderBySqlQuery directly, so this
        /// must have run before any of them.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbPreferenceTypeQueryPart();

            clsQueryBuilder thisQuery = new clsQueryBuilder();

            baseQueries = new clsQueryPart[]
                { MainQ };

            mainSqlQuery = thisQuery.BuildSqlStatement(baseQueries);

            // Orders by the primary key column and ends with crLf, so the clause sits on its own
            // line when appended to a built statement.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        /// <summary>
        /// Builds the in-memory staging tables: newDataToAdd receives rows queued by Add and
        /// dataToBeModified receives rows queued by Modify. It then sets up the base's warning,
        /// error and attribute-change tables.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new DataTable(thisTable);

            //Add each field to the table - they will have the same name as the columns to which they relate
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PreferenceTypeName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PreferenceTypeDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("CheckPreferenceValues", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumPreferenceValues", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
            // The date and time columns are typed as strings; Add and Modify pass every value
            // through SanitiseDate before storing it here.
            newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeFirstSuccessCheckedPreferenceValues", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastSuccessCheckedPreferenceValues", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedCheckedPreferenceValues", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastFailedCheckedPreferenceValuesResult", System.Type.GetType("System.String"));
            // Callers never supply ChangeDataId and Archive: Add and Modify set them, linking the
            // row to its change record and setting Archive to 0.
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);

            // The key column comes first and is Int64. newDataToAdd has no DbPreferenceTypeId
            // column, yet Modify writes one, so thisPk must name that column for Modify to work.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            // With the key as PrimaryKey, Rows.Add throws ConstraintException if the same id is
            // queued twice. As a result, a record can be staged for modification only once in this
            // table.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies every column of newDataToAdd after the key, keeping the same name and type,
            // so both tables agree on all insertable columns. This loop only sees columns already
            // added above, so new columns must be added before it.
            for (int i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>Data access method to get all the records in the table.</summary>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetAll()
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // An empty archive condition means the query is built over the table directly.
            // Otherwise the table is replaced by a derived table filtered on that condition and
            // aliased with the table's own name, so column references in the query part still
            // resolve.
            string archiveCondition = ArchiveConditionIfNecessary(false);

            if (archiveCondition == "")
                thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns);
            else
                thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);

            // Custom OrderByColumns take precedence; the default primary-key ordering from
            // LoadMainQuery is appended only when none are set.
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            // Returns the row count from GetRecords; the rows stay in localRecords, where the my_
            // accessors read them.
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get unique records in the table.</summary>
        /// <param name="DbPreferenceTypeId">DbPreferenceTypeId to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByDbPreferenceTypeId(int DbPreferenceTypeId)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Filters on the key alone, with no archive condition appended. For id 12 the derived
            // table is "(Select * from" plus the table name, then a line break, then " Where" with
            // the table-qualified DbPreferenceTypeId "= 12", then a line break, then ") " plus the
            // table name as alias.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + "\r\n" +
                " Where " + thisTable + ".DbPreferenceTypeId = " + DbPreferenceTypeId.ToString() + "\r\n" +
                ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="PropertyId">PropertyId to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // The value from ArchiveConditionIfNecessary(true) is placed after the line break and
            // before the closing parenthesis, so it joins the derived table's Where clause. For
            // PropertyId 5 the filter begins with the table-qualified PropertyId "= 5"; the
            // integer is written as plain digits, and a negative value such as -3 gives "= -3".
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="CheckPreferenceValues">CheckPreferenceValues to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByCheckPreferenceValues(int CheckPreferenceValues)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Same shape as GetByPropertyId, but matches CheckPreferenceValues exactly.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".CheckPreferenceValues = " + CheckPreferenceValues.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="NumPreferenceValues">NumPreferenceValues to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByNumPreferenceValues(int NumPreferenceValues)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Same shape as GetByPropertyId, but matches NumPreferenceValues exactly.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".NumPreferenceValues = " + NumPreferenceValues.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="IsActive">IsActive to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Same shape as GetByPropertyId, but matches the integer IsActive value exactly, so 1
            // and 0 select different rows.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="PropertyId">PropertyId to search for.</param>
        /// <param name="IsActive">IsActive to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Joins the two conditions with And, so a row must match both; the archive condition
            // still comes last. For PropertyId 5 and IsActive 1 the filter reads "PropertyId = 5",
            // a line break, then "And" followed by the qualified "IsActive = 1".
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n" +
                "     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get unique records in the table.</summary>
        /// <param name="PropertyId">PropertyId to search for.</param>
        /// <param name="IsActive">IsActive to search for.</param>
        /// <param name="CheckPreferenceValues">CheckPreferenceValues to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByPropertyIdIsActiveCheckPreferenceValues(int PropertyId, int IsActive, int CheckPreferenceValues)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Adds CheckPreferenceValues as a third And condition after PropertyId and IsActive;
            // the archive condition is still appended last, before the closing parenthesis.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n" +
                "     And " + thisTable + ".IsActive = " + IsActive.ToString() + "\r\n" +
                "     And " + thisTable + ".CheckPreferenceValues = " + CheckPreferenceValues.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Add a new record to the table</summary>
        public void Add(int PropertyId, string PreferenceTypeName, string PreferenceTypeDescription, int CheckPreferenceValues, int NumPreferenceValues, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, string DateTimeFirstSuccessCheckedPreferenceValues, string DateTimeLastSuccessCheckedPreferenceValues, string DateTimeLastFailedCheckedPreferenceValues, string LastFailedCheckedPreferenceValuesResult, int CurrentUserId, string IPAddress)
        {
            // Clears warnings and errors left by an earlier call, so that NumErrors below counts
            // only this row.
            ResetWarningAndErrorTables();

            DataRow newRow = newDataToAdd.NewRow();

            // The change record is created and saved first because its id, read back through
            // LastIdAdded, is needed for ChangeDataId. The same user id and the same current time
            // are passed for both the user and time arguments.
            clsChangeData thisChangeData = new clsChangeData(this.thisDbType, localRecords.dbConnection);
            string today = localRecords.DBDateTime(DateTime.Now);
            thisChangeData.Add(CurrentUserId, "", today, CurrentUserId, "", today, IPAddress);
            thisChangeData.Save();

            newRow["ChangeDataId"] = thisChangeData.LastIdAdded();
            newRow["Archive"] = 0;

            newRow["PropertyId"] = PropertyId;
            newRow["PreferenceTypeName"] = PreferenceTypeName;
            newRow["PreferenceTypeDescription"] = PreferenceTypeDescription;
            newRow["CheckPreferenceValues"] = CheckPreferenceValues;
            newRow["NumPreferenceValues"] = NumPreferenceValues;
            newRow["IsActive"] = IsActive;
            // Every date string passes through SanitiseDate before being stored in its string
            // column.
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            newRow["DateTimeFirstSuccessCheckedPreferenceValues"] = SanitiseDate(DateTimeFirstSuccessCheckedPreferenceValues);
            newRow["DateTimeLastSuccessCheckedPreferenceValues"] = SanitiseDate(DateTimeLastSuccessCheckedPreferenceValues);
            newRow["DateTimeLastFailedCheckedPreferenceValues"] = SanitiseDate(DateTimeLastFailedCheckedPreferenceValues);
            newRow["LastFailedCheckedPreferenceValuesResult"] = LastFailedCheckedPreferenceValuesResult;

            Validate(newRow, true);

            // The row is queued in newDataToAdd only when no errors were recorded; otherwise it is
            // dropped and the errors stay available until the next reset.
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }
        /// <summary>Modify existing record in the table</summary>
        public void Modify(int DbPreferenceTypeId, int PropertyId, string PreferenceTypeName, string PreferenceTypeDescription, int CheckPreferenceValues, int NumPreferenceValues, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, string DateTimeFirstSuccessCheckedPreferenceValues, string DateTimeLastSuccessCheckedPreferenceValues, string DateTimeLastFailedCheckedPreferenceValues, string LastFailedCheckedPreferenceValuesResult, int CurrentUserId, string IPAddress)
        {
            // Resets the warning and error tables first, so that NumErrors below reflects only
            // this call.
            ResetWarningAndErrorTables();

            DataRow newRow = dataToBeModified.NewRow();

            // AddArchive is given the user, the record id and the IP address, and its return value
            // becomes the row's new ChangeDataId.
            newRow["ChangeDataId"] = AddArchive(CurrentUserId, DbPreferenceTypeId, IPAddress);
            newRow["Archive"] = 0;
            newRow["DbPreferenceTypeId"] = DbPreferenceTypeId;
            newRow["PropertyId"] = PropertyId;
            newRow["PreferenceTypeName"] = PreferenceTypeName;
            newRow["PreferenceTypeDescription"] = PreferenceTypeDescription;
            newRow["CheckPreferenceValues"] = CheckPreferenceValues;
            newRow["NumPreferenceValues"] = NumPreferenceValues;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            newRow["DateTimeFirstSuccessCheckedPreferenceValues"] = SanitiseDate(DateTimeFirstSuccessCheckedPreferenceValues);
            newRow["DateTimeLastSuccessCheckedPreferenceValues"] = SanitiseDate(DateTimeLastSuccessCheckedPreferenceValues);
            newRow["DateTimeLastFailedCheckedPreferenceValues"] = SanitiseDate(DateTimeLastFailedCheckedPreferenceValues);
            newRow["LastFailedCheckedPreferenceValuesResult"] = LastFailedCheckedPreferenceValuesResult;

            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // Only rows for which UserChanges returns true are queued. Queuing an id already
                // in dataToBeModified throws ConstraintException because of the primary key.
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }
        /// <summary>Validate the data in the valuesToValidate  DataRow</summary>
        /// <param name="valuesToValidate">single row containing new field values</param>
        public void Validate(DataRow valuesToValidate, bool newRow)
        { }

        /// <summary>
        /// FieldByName returns text, which Convert.ToInt32 parses. Text that is not a whole number
        /// throws FormatException, and a value outside the Int32 range throws OverflowException.
        /// </summary>
        public int my_DbPreferenceTypeId(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbPreferenceTypeId")); }

        public int my_PropertyId(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId")); }

        /// <summary>
        /// String fields are returned exactly as FieldByName gives them, with no conversion.
        /// </summary>
        public string my_PreferenceTypeName(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceTypeName"); }

        public string my_PreferenceTypeDescription(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceTypeDescription"); }

        public int my_CheckPreferenceValues(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "CheckPreferenceValues")); }

        public int my_NumPreferenceValues(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumPreferenceValues")); }

        public int my_IsActive(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive")); }

        /// <summary>
        /// Dates come back as the text held in localRecords, not as DateTime values.
        /// </summary>
        public string my_DateTimeFirstFound(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeFirstFound"); }

        public string my_DateTimeLastFound(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeLastFound"); }

        public string my_DateTimeFirstSuccessCheckedPreferenceValues(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeFirstSuccessCheckedPreferenceValues"); }

        public string my_DateTimeLastSuccessCheckedPreferenceValues(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeLastSuccessCheckedPreferenceValues"); }

        public string my_DateTimeLastFailedCheckedPreferenceValues(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeLastFailedCheckedPreferenceValues"); }

        public string my_LastFailedCheckedPreferenceValuesResult(int rowNum)
        { return localRecords.FieldByName(rowNum, "LastFailedCheckedPreferenceValuesResult"); }
    }
}

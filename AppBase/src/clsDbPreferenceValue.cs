/*
 * Reads and stages rows of the preference-value table, where each row carries a PropertyId, a
 * DbPreferenceTypeId and copies of the type's name and description next to its own value name and
 * description. Query state set by LoadMainQuery is shared by every Get method: each wraps the
 * table in a filtered derived table, builds it with clsQueryBuilder, adds the default key ordering
 * when no OrderByColumns are set, and loads localRecords for the my_ accessors. Add and Modify
 * fill the staging tables made by Initialise, so Initialise must run first.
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
    /// Fixes the class's GUID for COM interop.
    /// </summary>
    [GuidAttribute("825CE53F-8918-4A1F-9A92-5F1563CAAD72")]
    public class clsDbPreferenceValue : clsGeneralBase
    {
        /// <summary>
        /// Only passes the table name to the base and makes no call to Connect.
        /// </summary>
        public clsDbPreferenceValue()
            : base("DbPreferenceValue")
        { }

        /// <summary>
        /// Passes the table name to the base, then connects through the given SqlConnection object.
        /// </summary>
        public clsDbPreferenceValue(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbPreferenceValue")
        {
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Same as the SqlConnection constructor, except that Connect receives a connection string.
        /// </summary>
        public clsDbPreferenceValue(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
            : base("DbPreferenceValue")
        {
            Connect(typeOfDb, myConnectionString);
        }

        /// <summary>
        /// Overridden with no body, so no foreign classes are connected for this table.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        { }

        /// <summary>
        /// Stores the single main query part in baseQueries, builds mainSqlQuery from it, and sets
        /// the default ordering on the primary key. Every Get method reads baseQueries and
        /// orderBySqlQuery, so this must have run before them.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbPreferenceValueQueryPart();

            clsQueryBuilder thisQuery = new clsQueryBuilder();

            baseQueries = new clsQueryPart[]
                { MainQ };

            mainSqlQuery = thisQuery.BuildSqlStatement(baseQueries);

            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        public override void Initialise()
        {
            // newDataToAdd holds rows queued by Add, with one column per insertable database
            // column of the same name.
            newDataToAdd = new DataTable(thisTable);

            //Add each field to the table - they will have the same name as the columns to which they relate
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            // DbPreferenceTypeId is an ordinary data column here, so it is also copied into
            // dataToBeModified after the key.
            newDataToAdd.Columns.Add("DbPreferenceTypeId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PreferenceTypeName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PreferenceTypeDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PreferenceValueName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PreferenceValueDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
            // The date columns are strings; Add and Modify pass each value through SanitiseDate
            // first.
            newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);

            // Modify writes DbPreferenceValueId, and newDataToAdd has no such column, so thisPk
            // must name it. The key column is Int64.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            // With the primary key set, Rows.Add throws ConstraintException when the same id is
            // queued twice for modification.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies every data column after the key with the same name and type, so columns must
            // be added above before this loop runs.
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

            // An empty archive condition builds the query over the table directly. Otherwise the
            // table is swapped for a derived table filtered on the condition and aliased with its
            // own name, so column references still resolve.
            string archiveCondition = ArchiveConditionIfNecessary(false);

            if (archiveCondition == "")
                thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns);
            else
                thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);

            // The default key ordering is appended only when no custom OrderByColumns are set.
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get unique records in the table.</summary>
        /// <param name="DbPreferenceValueId">DbPreferenceValueId to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByDbPreferenceValueId(int DbPreferenceValueId)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Filters on the key alone, with no archive condition. For id 7 the Where line holds
            // the table-qualified DbPreferenceValueId "= 7", and the derived table closes with ")
            // " plus the table name as alias.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + "\r\n" +
                " Where " + thisTable + ".DbPreferenceValueId = " + DbPreferenceValueId.ToString() + "\r\n" +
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

            // The ArchiveConditionIfNecessary(true) text goes after the line break and inside the
            // parenthesis, so it becomes part of the derived table's filter. For PropertyId 5 the
            // filter starts with the table-qualified PropertyId "= 5".
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Data access method to get multiple records in the table.</summary>
        /// <param name="DbPreferenceTypeId">DbPreferenceTypeId to search for.</param>
        /// <returns>Number of records retrieved.
        /// New records are held in localRecords - first node is 0.</returns>
        public int GetByDbPreferenceTypeId(int DbPreferenceTypeId)
        {
            clsQueryBuilder thisQuery = new clsQueryBuilder();

            clsQueryPart[] query = baseQueries;

            // Selects the values belonging to one preference type by matching DbPreferenceTypeId;
            // the archive condition is appended as in GetByPropertyId.
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".DbPreferenceTypeId = " + DbPreferenceTypeId.ToString() + crLf +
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

            // Matches the integer IsActive value exactly, with the archive condition appended
            // last.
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

            // Both conditions are joined with And, so a row must match the property and the active
            // value. For 5 and 1 the filter reads "PropertyId = 5", then a line break and "And"
            // with the qualified "IsActive = 1".
            StringBuilder sqlQueryActual = new StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n" +
                "     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf +
                ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = thisQuery.BuildSqlStatement(query, OrderByColumns, sqlQueryActual.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>Add a new record to the table</summary>
        public void Add(int PropertyId, int DbPreferenceTypeId, string PreferenceTypeName, string PreferenceTypeDescription, string PreferenceValueName, string PreferenceValueDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            // Clears earlier warnings and errors, so NumErrors below counts only this row.
            ResetWarningAndErrorTables();

            DataRow newRow = newDataToAdd.NewRow();

            // The change record is saved before the row is filled because LastIdAdded only yields
            // its id after Save. The same user id and current time are passed in both user and
            // time positions.
            clsChangeData thisChangeData = new clsChangeData(this.thisDbType, localRecords.dbConnection);
            string today = localRecords.DBDateTime(DateTime.Now);
            thisChangeData.Add(CurrentUserId, "", today, CurrentUserId, "", today, IPAddress);
            thisChangeData.Save();

            newRow["ChangeDataId"] = thisChangeData.LastIdAdded();
            newRow["Archive"] = 0;

            newRow["PropertyId"] = PropertyId;
            // The type's id, name and description are stored as given; nothing here looks them up
            // or checks them against the type table.
            newRow["DbPreferenceTypeId"] = DbPreferenceTypeId;
            newRow["PreferenceTypeName"] = PreferenceTypeName;
            newRow["PreferenceTypeDescription"] = PreferenceTypeDescription;
            newRow["PreferenceValueName"] = PreferenceValueName;
            newRow["PreferenceValueDescription"] = PreferenceValueDescription;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            Validate(newRow, true);

            // The row is queued only when no errors were recorded; otherwise it is dropped.
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }
        /// <summary>Modify existing record in the table</summary>
        public void Modify(int DbPreferenceValueId, int PropertyId, int DbPreferenceTypeId, string PreferenceTypeName, string PreferenceTypeDescription, string PreferenceValueName, string PreferenceValueDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            ResetWarningAndErrorTables();

            DataRow newRow = dataToBeModified.NewRow();

            // AddArchive is given the user, the value's id and the IP address, and its return
            // value becomes the new ChangeDataId.
            newRow["ChangeDataId"] = AddArchive(CurrentUserId, DbPreferenceValueId, IPAddress);
            newRow["Archive"] = 0;
            newRow["DbPreferenceValueId"] = DbPreferenceValueId;
            newRow["PropertyId"] = PropertyId;
            newRow["DbPreferenceTypeId"] = DbPreferenceTypeId;
            newRow["PreferenceTypeName"] = PreferenceTypeName;
            newRow["PreferenceTypeDescription"] = PreferenceTypeDescription;
            newRow["PreferenceValueName"] = PreferenceValueName;
            newRow["PreferenceValueDescription"] = PreferenceValueDescription;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // The row is queued only if UserChanges returns true. A second row with the same
                // id throws ConstraintException.
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }
        /// <summary>Validate the data in the valuesToValidate  DataRow</summary>
        /// <param name="valuesToValidate">single row containing new field values</param>
        public void Validate(DataRow valuesToValidate, bool newRow)
        { }

        /// <summary>
        /// Parses FieldByName's text with Convert.ToInt32, which throws FormatException for text
        /// that is not a whole number and OverflowException outside the Int32 range.
        /// </summary>
        public int my_DbPreferenceValueId(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbPreferenceValueId")); }

        public int my_PropertyId(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId")); }

        public int my_DbPreferenceTypeId(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbPreferenceTypeId")); }

        /// <summary>
        /// Returns the stored copy of the type name, which can differ from the current name in the
        /// type table if that table changed.
        /// </summary>
        public string my_PreferenceTypeName(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceTypeName"); }

        public string my_PreferenceTypeDescription(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceTypeDescription"); }

        public string my_PreferenceValueName(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceValueName"); }

        public string my_PreferenceValueDescription(int rowNum)
        { return localRecords.FieldByName(rowNum, "PreferenceValueDescription"); }

        public int my_IsActive(int rowNum)
        { return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive")); }

        /// <summary>
        /// Dates are returned as the text held in localRecords, not as DateTime values.
        /// </summary>
        public string my_DateTimeFirstFound(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeFirstFound"); }

        public string my_DateTimeLastFound(int rowNum)
        { return localRecords.FieldByName(rowNum, "DateTimeLastFound"); }
    }
}

/*
 * Maps one database table of rooms, each row carrying room and room-type fields, onto a
 * clsGeneralBase record handler. LoadMainQuery builds the base query parts that every Get method
 * reuses; each Get method then wraps the table in a filtered sub-select, appends a default
 * ordering when no columns were chosen, and loads the rows into localRecords. The my_ accessors
 * read fields from those loaded rows by row number. Initialise must run before Add or Modify,
 * which stage rows in the newDataToAdd and dataToBeModified tables only when validation leaves no
 * errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.InteropServices;
namespace AppBase
{
    /// <summary>
    /// Fixed GUID gives the class a stable identity when it is exposed through COM interop.
    /// </summary>
    [Guid("E407B2A2-7B04-4DE0-A67B-0CADBDED067D")]

    public class clsDbRoom : clsGeneralBase
    {
        /// <summary>
        /// Builds the object without a connection; Connect must be called before any query or
        /// change is made.
        /// </summary>
        public clsDbRoom() : base("DbRoom")
        {
        }

        /// <summary>
        /// Connects at once through an existing SqlConnection passed to Connect.
        /// </summary>
        public clsDbRoom(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbRoom")
        {
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Connects at once by handing the connection string to Connect.
        /// </summary>
        public clsDbRoom(clsRecordHandler.databaseType typeOfDb, string myConnectionString) : base("DbRoom")
        {
            Connect(typeOfDb, myConnectionString);
        }

        /// <summary>
        /// Left empty because this class builds no helper objects for related tables.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
        }

        /// <summary>
        /// MainQ, baseQueries, mainSqlQuery and orderBySqlQuery are all set here, and every Get
        /// method reads baseQueries and orderBySqlQuery. The default ordering is by thisPk and ends
        /// with crLf, so it can be appended directly to a built statement.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbRoomQueryPart();

            clsQueryBuilder qb = new clsQueryBuilder();
            // The query uses only this table's own part, so the array holds one element.
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery = qb.BuildSqlStatement(baseQueries);
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        /// <summary>
        /// Creates the two staging tables that Add and Modify fill. newDataToAdd has 16 columns and
        /// no key, because new rows have no id yet. dataToBeModified puts thisPk first, then copies
        /// the same 16 columns in the same order.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DbRoomTypeId", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PmsRoomTypeId", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeCode", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeDescription", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("KeyProviderId", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PmsRoomId", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomCode", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PmsSuiteType", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("IsActive", Type.GetType("System.Int32"));
            // Both date columns are held as strings, after SanitiseDate has processed them, rather
            // than as DateTime values.
            newDataToAdd.Columns.Add("DateTimeFirstFound", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int64"));
            // Because thisPk is the primary key, adding a second row with the same key to this
            // DataTable throws a ConstraintException. A given record can therefore be staged only
            // once in dataToBeModified.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // The columns are copied from newDataToAdd, so a column added there during Initialise
            // also appears here with the same type.
            for (int ndx = 0; ndx < newDataToAdd.Columns.Count; ndx++) dataToBeModified.Columns.Add(newDataToAdd.Columns[ndx].ColumnName, newDataToAdd.Columns[ndx].DataType); 

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// Loads every row that passes the archive condition and returns the result of GetRecords.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            // tmpQueries refers to the same array as baseQueries, not to a copy.
            clsQueryPart[] tmpQueries = baseQueries;

            // With false, this method adds its own " Where " before the condition. An empty result
            // means no filtering, so the plain table is queried instead of a derived table.
            string archiveMaybe = ArchiveConditionIfNecessary(false);
            if (archiveMaybe == "") thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns);
            else thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveMaybe + ") " + thisTable, thisTable);

            // The default ordering is used only when the caller has not supplied OrderByColumns.
            // This avoids emitting two Order By clauses.
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Filters on the id alone and adds no archive condition, so a record is found by its id
        /// whatever that condition would exclude.
        /// </summary>
        public int GetByDbRoomId(int DbRoomId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            // The sub-select is aliased with the table's own name so the base query parts can keep
            // referring to table.column. For id 42 the derived table reads "(Select * from T Where
            // T.DbRoomId = 42 ) T", where T is thisTable.
            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + "\r\n");
            tmpQuery.Append(" Where " + thisTable + ".DbRoomId = " + DbRoomId.ToString() + "\r\n");
            tmpQuery.Append(") " + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Numeric filters are written into the SQL as the integer's ToString text.
        /// </summary>
        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            // The archive condition comes after the PropertyId test and a line break, inside the
            // parentheses. The true argument is used here because a Where clause already exists,
            // unlike GetAll, which supplies " Where " itself.
            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same pattern as GetByPropertyId, filtering on DbRoomTypeId instead.
        /// </summary>
        public int GetByDbRoomTypeId(int DbRoomTypeId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".DbRoomTypeId = " + DbRoomTypeId.ToString() + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// For string columns, MatchCondition supplies everything after the column name, including
        /// the operator. The string value is not concatenated directly.
        /// </summary>
        public int GetByPmsRoomTypeId(string PmsRoomTypeId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            // exactMatch is passed, so only equal values are intended to match, not partial ones.
            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PmsRoomTypeId " + MatchCondition(PmsRoomTypeId, matchCriteria.exactMatch) + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same exact-match pattern as GetByPmsRoomTypeId, applied to RoomTypeCode.
        /// </summary>
        public int GetByRoomTypeCode(string RoomTypeCode)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".RoomTypeCode " + MatchCondition(RoomTypeCode, matchCriteria.exactMatch) + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same exact-match pattern, applied to KeyProviderId.
        /// </summary>
        public int GetByKeyProviderId(string KeyProviderId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".KeyProviderId " + MatchCondition(KeyProviderId, matchCriteria.exactMatch) + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same exact-match pattern, applied to PmsRoomId.
        /// </summary>
        public int GetByPmsRoomId(string PmsRoomId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PmsRoomId " + MatchCondition(PmsRoomId, matchCriteria.exactMatch) + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same exact-match pattern, applied to RoomCode.
        /// </summary>
        public int GetByRoomCode(string RoomCode)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".RoomCode " + MatchCondition(RoomCode, matchCriteria.exactMatch) + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// IsActive is compared as an integer. For example, passing 1 writes "T.IsActive = 1".
        /// </summary>
        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Both conditions must hold. For PropertyId 7 and IsActive 1, the filter reads "Where
        /// T.PropertyId = 7 And T.IsActive = 1" followed by the archive condition.
        /// </summary>
        public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] tmpQueries = baseQueries;

            StringBuilder tmpQuery = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
                                                       + "     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                                                       + ArchiveConditionIfNecessary(true) + ") "
                                                       + thisTable);

            thisSqlQuery = qb.BuildSqlStatement(tmpQueries, OrderByColumns, tmpQuery.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Stages one new room row in newDataToAdd; nothing in this method writes the room row
        /// itself to the database. Initialise must have run first, or newDataToAdd has no columns
        /// to fill.
        /// </summary>
        public void Add(int PropertyId, int DbRoomTypeId, string PmsRoomTypeId, string RoomTypeCode, string RoomTypeName, string RoomTypeDescription, string KeyProviderId, string PmsRoomId, string RoomCode, string RoomName, string PmsSuiteType, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            // Clears errors left by an earlier call, so NumErrors below counts only this row's
            // problems.
            ResetWarningAndErrorTables();

            DataRow newRow = newDataToAdd.NewRow();
            // A change-data record is created and saved before the row is validated, so it is
            // written whether or not the row is accepted. Its creator and modifier fields both use
            // the current user and the same timestamp.
            clsChangeData dtaChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            string now = localRecords.DBDateTime(DateTime.Now);
            dtaChangeData.Add(CurrentUserId, "", now, CurrentUserId, "", now, IPAddress);
            dtaChangeData.Save();

            // Links the row to the change-data record that was just saved, by taking the last id
            // added to it.
            newRow["ChangeDataId"] = dtaChangeData.LastIdAdded();
            // A new row starts with Archive set to 0.
            newRow["Archive"] = 0;
            newRow["PropertyId"] = PropertyId;
            newRow["DbRoomTypeId"] = DbRoomTypeId;
            newRow["PmsRoomTypeId"] = PmsRoomTypeId;
            newRow["RoomTypeCode"] = RoomTypeCode;
            newRow["RoomTypeName"] = RoomTypeName;
            newRow["RoomTypeDescription"] = RoomTypeDescription;
            newRow["KeyProviderId"] = KeyProviderId;
            newRow["PmsRoomId"] = PmsRoomId;
            newRow["RoomCode"] = RoomCode;
            newRow["RoomName"] = RoomName;
            newRow["PmsSuiteType"] = PmsSuiteType;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            // Validate is called with true because this is a new row. The row is added to the
            // staging table only if no errors were recorded.
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Stages a replacement of record DbRoomId in dataToBeModified. It writes the "DbRoomId"
        /// column, so thisPk must name that column, or the assignment throws.
        /// </summary>
        public void Modify(int DbRoomId, int PropertyId, int DbRoomTypeId, string PmsRoomTypeId, string RoomTypeCode, string RoomTypeName, string RoomTypeDescription, string KeyProviderId, string PmsRoomId, string RoomCode, string RoomName, string PmsSuiteType, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            ResetWarningAndErrorTables();

            DataRow newRow;
            newRow = dataToBeModified.NewRow();
            // AddArchive receives the user, the record id and the IP address, and returns the
            // ChangeDataId for this change.
            newRow["ChangeDataId"] = AddArchive(CurrentUserId, DbRoomId, IPAddress);
            // Archive is reset to 0, so staging a row this way also brings an archived record
            // back.
            newRow["Archive"] = 0;
            newRow["DbRoomId"] = DbRoomId;
            newRow["PropertyId"] = PropertyId;
            newRow["DbRoomTypeId"] = DbRoomTypeId;
            newRow["PmsRoomTypeId"] = PmsRoomTypeId;
            newRow["RoomTypeCode"] = RoomTypeCode;
            newRow["RoomTypeName"] = RoomTypeName;
            newRow["RoomTypeDescription"] = RoomTypeDescription;
            newRow["KeyProviderId"] = KeyProviderId;
            newRow["PmsRoomId"] = PmsRoomId;
            newRow["RoomCode"] = RoomCode;
            newRow["RoomName"] = RoomName;
            newRow["PmsSuiteType"] = PmsSuiteType;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            Validate(newRow, true);  // validate even if no changes made, because could be restoring an archive
            if (NumErrors() == 0)
            {
                // UserChanges decides whether the row differs from what is stored. Unchanged rows
                // are dropped, which also avoids a duplicate-key exception in the keyed staging
                // table.
                if (UserChanges(newRow)) dataToBeModified.Rows.Add(newRow); // add row if there are changes
            }
        }

        /// <summary>
        /// Has no checks in this class, so it adds no errors to the tables that NumErrors counts.
        /// Add and Modify both call it with newRow set to true.
        /// </summary>
        public void Validate(DataRow valuesToValidate, bool newRow)
        {
        }
        /// <summary>
        /// rowNum indexes the rows loaded by the most recent Get call. FieldByName returns text,
        /// which Convert.ToInt32 parses. A null field gives 0, and non-numeric text throws a
        /// FormatException.
        /// </summary>
        public int my_DbRoomId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbRoomId"));
        }

        /// <summary>
        /// Parses PropertyId from the loaded row in the same way as my_DbRoomId.
        /// </summary>
        public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
        }

        /// <summary>
        /// Parses DbRoomTypeId from the loaded row in the same way as my_DbRoomId.
        /// </summary>
        public int my_DbRoomTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbRoomTypeId"));
        }

        /// <summary>
        /// String fields are returned exactly as FieldByName supplies them, without conversion.
        /// </summary>
        public string my_PmsRoomTypeId(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PmsRoomTypeId");
        }

        public string my_RoomTypeCode(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomTypeCode");
        }

        public string my_RoomTypeName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomTypeName");
        }

        public string my_RoomTypeDescription(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomTypeDescription");
        }

        public string my_KeyProviderId(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "KeyProviderId");
        }

        public string my_PmsRoomId(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PmsRoomId");
        }

        public string my_RoomCode(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomCode");
        }

        public string my_RoomName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomName");
        }

        public string my_PmsSuiteType(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PmsSuiteType");
        }

        /// <summary>
        /// IsActive is stored as an integer column, so it is parsed here like the id fields.
        /// </summary>
        public int my_IsActive(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive"));
        }

        /// <summary>
        /// Returns the stored date text as is; no DateTime parsing is done here.
        /// </summary>
        public string my_DateTimeFirstFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
        }

        /// <summary>
        /// Returns the stored date text without parsing, like my_DateTimeFirstFound.
        /// </summary>
        public string my_DateTimeLastFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFound");
        }
    }
}

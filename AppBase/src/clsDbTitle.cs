/*
 * Reads and queues title rows for one property table through the base class's record handler.
 * LoadMainQuery stores the query part and default ordering that every Get method reuses.
 * Initialise builds the two DataTables that Add and Modify fill. Each Get method wraps a filtered
 * inner select as the table source, appends the default ordering when no OrderByColumns are set,
 * and returns the row count from localRecords.GetRecords. The my_ getters then read fields of
 * those rows by index. Add and Modify both record change data before their row is validated, and
 * queue the row only when NumErrors is 0.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Data.SqlClient;

namespace AppBase
{
    /// <summary>
    /// Title records per property. Each add or modify records change data and sets Archive to 0.
    /// </summary>
    [Guid("15782D7E-FD1E-466B-B589-0AB57BB9AF2B")]
    public class clsDbTitle : clsGeneralBase
    {
        /// <summary>
        /// Passes the table name to the base without connecting, unlike the other two constructors,
        /// so a connection has to be made before any Get or Add.
        /// </summary>
        public clsDbTitle()
            : base("DbTitle")
        { }

        public clsDbTitle(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbTitle")
        {
            // Connects over an existing SqlConnection; the overload below takes a connection
            // string instead.
            Connect(typeOfDb, odbcConnection);
        }
        public clsDbTitle(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
            : base("DbTitle")
        {
            Connect(typeOfDb, myConnectionString);
        }
       
        
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
            // No foreign classes, at the moment.
        }

        public override void LoadMainQuery()
        {
            // MainQ is kept as a field and is also the only element of baseQueries, which every
            // Get method reads, so this must run before any query is built.
            MainQ = DbTitleQueryPart();
            clsQueryBuilder qb = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            // The unfiltered statement; the Get methods build their own text from baseQueries
            // rather than reusing this.
            mainSqlQuery = qb.BuildSqlStatement(baseQueries);
            // Ends with crLf so the Get methods can append it straight after the built statement.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }


        public override void Initialise()
        {
            // The insert table has no DbTitleId column, so rows queued by Add carry only the data
            // fields.
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("TitleName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("TitleDescription", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("IsActive", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstFound", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int64"));
            dataToBeModified = new DataTable(thisTable);
            // Keyed, so a second pending change for the same DbTitleId throws.
            dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int64"));
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies every insert column after the key, so both tables share names and types; new
            // columns belong in newDataToAdd only.
            for (var i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
            // Both helper tables are rebuilt, so calling Initialise again drops anything already
            // queued.
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        
        /// <summary>
        /// Applies ArchiveConditionIfNecessary(false). When that returns "", the plain query runs
        /// with no Where clause.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = baseQueries;
            // With false the condition comes back without a leading And, so it can stand alone
            // after Where.
            string archiveCondition = ArchiveConditionIfNecessary(false);
            if (archiveCondition == "")
                thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns);
            else
                thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);
            // Caller-set OrderByColumns replace the default ordering; they are never combined.
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            // Returns how many rows were read; the my_ getters index into these rows.
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// No archive condition here, so archived rows are returned as well.
        /// </summary>
        public int GetByDbTitleId(int DbTitleId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = baseQueries;
            // The integer is concatenated into the text; DbTitleId 7 gives "Where
            // <table>.DbTitleId = 7".
            StringBuilder inner = new StringBuilder("(Select * from " + thisTable + "\r\n"
		      + " Where " + thisTable + ".DbTitleId = " + DbTitleId + "\r\n"
		      + ") " + thisTable);
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, inner.ToString(), thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = baseQueries;
            // Passes true because its text follows an existing condition. GetAll passes false and
            // writes the Where itself.
            StringBuilder inner = new StringBuilder("(Select * from " + thisTable	+ " Where " + thisTable + ".PropertyId = " + PropertyId + crLf
                + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            // The inner select is passed as the source for thisTable, so the outer query's columns
            // still refer to that name.
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, inner.ToString(), thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = baseQueries;
            // The filter value is written inline and the archive text follows on a new line,
            // joined by the And that ArchiveConditionIfNecessary(true) supplies.
            StringBuilder inner = new StringBuilder("(Select * from " + thisTable 
		      + " Where " + thisTable + ".IsActive = " + IsActive + crLf
              + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, inner.ToString(), thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] queries = baseQueries;
            // Both conditions must hold; for PropertyId 3 and IsActive 1 it reads "PropertyId = 3
            // And IsActive = 1", followed by any archive condition.
            StringBuilder inner = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId + "\r\n"
                + "     And " + thisTable + ".IsActive = " + IsActive + crLf
                + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = qb.BuildSqlStatement(queries, OrderByColumns, inner.ToString(), thisTable);
            if (OrderByColumns.Count == 0)
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Saves a ChangeData row at once, before this title is validated or saved, so it stays
        /// even if the title is rejected. Creator and modifier are both CurrentUserId, with the
        /// same time.
        /// </summary>
        public void Add(Int32 PropertyId, string TitleName, string TitleDescription, Int32 IsActive, string DateTimeFirstFound, string DateTimeLastFound,
            Int32 CurrentUserId, string IPAddress)
        {
            // Clears earlier messages so that NumErrors below counts only this call.
            ResetWarningAndErrorTables();
            DataRow newRow = newDataToAdd.NewRow();
            // A separate change-data object on the same connection; its Save writes at once,
            // independent of this object's queued rows.
            clsChangeData thisChanges = new clsChangeData(thisDbType, localRecords.dbConnection);
            string myTime = localRecords.DBDateTime(DateTime.Now);
            thisChanges.Add(CurrentUserId, "", myTime, CurrentUserId, "", myTime, IPAddress);
            thisChanges.Save();
            // Links the new title to the change row just saved.
            newRow["ChangeDataId"] = thisChanges.LastIdAdded();
            newRow["Archive"] = 0;
            newRow["PropertyId"] = PropertyId;
            newRow["TitleName"] = TitleName;
            newRow["TitleDescription"] = TitleDescription;
            newRow["IsActive"] = IsActive;
            // Dates are stored as text after SanitiseDate.
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // The row is only queued in memory; it reaches the table when Save is called
                // later.
                newDataToAdd.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// AddArchive runs before validation, and its result becomes the row's ChangeDataId.
        /// </summary>
        public void Modify(Int32 DbTitleId, Int32 PropertyId, string TitleName, string TitleDescription, Int32 IsActive, string DateTimeFirstFound, string DateTimeLastFound,
            Int32 CurrentUserId, string IPAddress)
        {
            ResetWarningAndErrorTables();
            // NewRow does not add the row, so a duplicate DbTitleId is caught only when Rows.Add
            // runs below.
            DataRow modifiedRow = dataToBeModified.NewRow();
            // The id returned by AddArchive is stored in place of the one the row had before.
            modifiedRow["ChangeDataId"] = AddArchive(CurrentUserId, DbTitleId, IPAddress);
            modifiedRow["Archive"] = 0;
            modifiedRow["DbTitleId"] = DbTitleId;
            modifiedRow["PropertyId"] = PropertyId;
            modifiedRow["TitleName"] = TitleName;
            modifiedRow["TitleDescription"] = TitleDescription;
            modifiedRow["IsActive"] = IsActive;
            modifiedRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            modifiedRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            Validate(modifiedRow, true);
            if (NumErrors() == 0)
            {
                // Queued only when UserChanges reports a difference.
                if (UserChanges(modifiedRow))
                    dataToBeModified.Rows.Add(modifiedRow);
            }
        }

        public void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        /// <summary>
        /// These getters parse field text, and an empty field throws FormatException.
        /// </summary>
        public Int32 my_DbTitleId(int rowNum)
        {
            string thisField = localRecords.FieldByName(rowNum, "DbTitleId");
            // The stored text "12" becomes 12; text outside the Int32 range throws
            // OverflowException.
            Int32 retVal = Convert.ToInt32(thisField);
            return retVal;
        }

        public Int32 my_PropertyId(int rowNum)
        {
            string thisField = localRecords.FieldByName(rowNum, "PropertyId");
            Int32 retVal = Convert.ToInt32(thisField);
            return retVal;
        }

        public string my_TitleName(int rowNum)
        {
            // Text fields are returned as read, with no trimming or conversion.
            return localRecords.FieldByName(rowNum, "TitleName");
        }

        public string my_TitleDescription(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "TitleDescription");
        }

        public Int32 my_IsActive(int rowNum)
        {
            string thisField = localRecords.FieldByName(rowNum, "IsActive");
            Int32 retVal = Convert.ToInt32(thisField);
            return retVal;
        }

        public string my_DateTimeFirstFound(int rowNum)
        {
            // Dates come back as the text that Add or Modify stored after SanitiseDate.
            return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
        }

        public string my_DateTimeLastFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFound");
        }



    }
}

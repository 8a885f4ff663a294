/*
 * Reads and stages check records that hold a property, a provider, start and end times, a
 * duration, a count of changes found, and start and end day ids. LoadMainQuery builds the shared
 * query part and default ordering. Each Get method filters the table through a derived table and
 * loads the result via localRecords.GetRecords, after which the my_ accessors read fields by row
 * number. Add and Modify only stage rows in the tables Initialise creates. Unlike the nationality
 * class, they write no change record and carry no ChangeDataId or Archive column, and no Get
 * method applies an archive condition.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;

namespace AppBase
{
    [System.Runtime.InteropServices.Guid("06363CCE-38CB-41DA-AB76-92FF71BBFCC7")]
    public class clsDbPmsCheck : clsGeneralBase
    {
        /// <summary>
        /// Creates an unconnected instance; only the table name reaches the base.
        /// </summary>
        public clsDbPmsCheck()
            : base("DbPmsCheck")
        {
        }
        /// <summary>
        /// Connects over an existing SqlConnection; the next overload does the same from a
        /// connection string.
        /// </summary>
        public clsDbPmsCheck(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbPmsCheck")
        {
            Connect(typeOfDb, odbcConnection);
        }
        public clsDbPmsCheck(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
            : base("DbPmsCheck")
        {
            Connect(typeOfDb, thisConnectionString);
        }
        /// <summary>
        /// Does nothing here; no related objects are connected for this class.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
            // this function is reserved for classes which inherit cbGeneralBase class
        }

        public override void LoadMainQuery()
        {
            // The single query part in baseQueries is what every Get method builds from.
            MainQ = DbPmsCheckQueryPart();
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery = myBuilder.BuildSqlStatement(baseQueries);
            // Default key ordering, appended by the Get methods only when OrderByColumns is empty.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        public override void Initialise()
        {
            // The insert table has no key column, and its names must match those Add and Modify
            // write to.
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ProviderId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeStartOfCheck", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeEndOfCheck", System.Type.GetType("System.String"));
            // Duration is the only floating point column; every other numeric column is Int32.
            newDataToAdd.Columns.Add("Duration", System.Type.GetType("System.Double"));
            newDataToAdd.Columns.Add("ChangesFound", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("StartDayId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("EndDayId", System.Type.GetType("System.Int32"));

            dataToBeModified = new DataTable(thisTable);
            // The key goes first and becomes the primary key, so staging the same DbPmsCheckId
            // twice throws ConstraintException. Modify writes DbPmsCheckId, which works only if
            // thisPk names that column. The loop copies every insert column with its type, so the
            // two tables stay in step.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            for (int i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            // The warning, error and attribute change tables are created here; Add and Modify
            // reset the first two on each call.
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        public int GetAll()
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // No archive condition exists for this table, so every row is read.
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Filters on the key alone. With thisTable T and id 42 the derived table reads "(Select *
        /// from T Where T.DbPmsCheckId = 42) T", which keeps the alias the built statement expects.
        /// </summary>
        public int GetByDbPmsCheckId(int DbPmsCheckId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + "\r\n"
                                + " Where " + thisTable + ".DbPmsCheckId = " + DbPmsCheckId.ToString() + "\r\n"
                                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Same derived-table shape as the key lookup, testing PropertyId instead.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByProviderId(int ProviderId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Same shape, testing ProviderId.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ProviderId = " + ProviderId.ToString() + "\r\n"
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByChangesFound(int ChangesFound)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // An exact match on the count, so 0 selects only rows whose ChangesFound is 0.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ChangesFound = " + ChangesFound.ToString() + "\r\n"
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByStartDayId(int StartDayId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Matches on StartDayId only, not on a range of days.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".StartDayId = " + StartDayId.ToString() + "\r\n"
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByEndDayId(int EndDayId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Matches on EndDayId only; for checks between two day ids, both this and
            // GetByStartDayId would be needed.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".EndDayId = " + EndDayId.ToString() + "\r\n"
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public void Add(int PropertyId, int ProviderId, string DateTimeStartOfCheck, string DateTimeEndOfCheck, double Duration, int ChangesFound, int StartDayId, int EndDayId)
        {
            // it is expected that all possible validations will be done from the front end of this class method
            // to prevent any wrong or breach of validation here
            ResetWarningAndErrorTables();
            // The row starts detached and is attached to newDataToAdd only if no errors are
            // recorded; otherwise it is dropped.
            DataRow newRow = newDataToAdd.NewRow();
            newRow["PropertyId"] = PropertyId;
            newRow["ProviderId"] = ProviderId;
            // Both time strings pass through SanitiseDate before storage; Duration is taken as
            // given and is not derived from them here.
            newRow["DateTimeStartOfCheck"] = SanitiseDate(DateTimeStartOfCheck);
            newRow["DateTimeEndOfCheck"] = SanitiseDate(DateTimeEndOfCheck);
            newRow["Duration"] = Duration;
            newRow["ChangesFound"] = ChangesFound;
            newRow["StartDayId"] = StartDayId;
            newRow["EndDayId"] = EndDayId;
            // Validate is empty, so acceptance depends only on errors recorded by earlier steps.
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }

        public void Modify(int DbPmsCheckId, int PropertyId, int ProviderId, string DateTimeStartOfCheck, string DateTimeEndOfCheck, double Duration, int ChangesFound, int StartDayId, int EndDayId)
        {
            // it is expected that all possible validations will be done from the front end of this class method
            // to prevent any wrong or breach of validation here
            ResetWarningAndErrorTables();
            // Unlike the nationality class, no change record or archive entry is created before
            // the row is staged.
            DataRow newRow = dataToBeModified.NewRow();
            newRow["DbPmsCheckId"] = DbPmsCheckId;
            newRow["PropertyId"] = PropertyId;
            newRow["ProviderId"] = ProviderId;
            newRow["DateTimeStartOfCheck"] = SanitiseDate(DateTimeStartOfCheck);
            newRow["DateTimeEndOfCheck"] = SanitiseDate(DateTimeEndOfCheck);
            newRow["Duration"] = Duration;
            newRow["ChangesFound"] = ChangesFound;
            newRow["StartDayId"] = StartDayId;
            newRow["EndDayId"] = EndDayId;
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // The row is queued only when UserChanges returns true, so an unchanged record
                // adds nothing to dataToBeModified.
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Left empty; the hook for checks that need database lookups, such as foreign keys and
        /// unique values.
        /// </summary>
        public void Validate(DataRow valuesToValidate, bool newRow)
        {
            // all validation that need to be done before passing values from frontend only 
            // those which need reference from database i.e foreign key and unique values
        }
        /// <summary>
        /// These read rows fetched by the last Get call. Integer accessors throw FormatException on
        /// an empty field and give 0 for a null one.
        /// </summary>
        public int my_DbPmsCheckId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbPmsCheckId")); }
        public int my_PropertyId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId")); }
        public int my_ProviderId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "ProviderId")); }
        public string my_DateTimeStartOfCheck(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeStartOfCheck"); }
        public string my_DateTimeEndOfCheck(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeEndOfCheck"); }
        public double my_Duration(int rowNum) { return Convert.ToDouble(localRecords.FieldByName(rowNum, "Duration")); }
        public int my_ChangesFound(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "ChangesFound")); }
        public int my_StartDayId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "StartDayId")); }
        public int my_EndDayId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "EndDayId")); }
    }

}

/*
 * Reads and stages rows of the nationality table through the shared clsGeneralBase machinery.
 * LoadMainQuery builds the query part and default ordering that every Get method reuses. Each Get
 * method wraps the table in a filtered derived table and runs the text through
 * localRecords.GetRecords, after which the my_ accessors read fields of the fetched rows by row
 * number. Add and Modify do not write the table themselves: they fill rows in newDataToAdd and
 * dataToBeModified, which Initialise creates, and each call first records a change entry for the
 * row. Both reset the warning and error tables at the start, so NumErrors reflects only the
 * current call.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;

namespace AppBase
{
    [System.Runtime.InteropServices.Guid("DCBA04F2-02F5-4F32-ACA5-E013F8BF731E")]
    public class clsDbNationality : clsGeneralBase
    {
        /// <summary>
        /// Creates an unconnected instance; only the table name reaches the base.
        /// </summary>
        public clsDbNationality()
            : base("DbNationality")
        {
        }

        /// <summary>
        /// Connects over an existing SqlConnection; the next overload does the same from a
        /// connection string.
        /// </summary>
        public clsDbNationality(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbNationality")
        {
            Connect(typeOfDb, odbcConnection);
        }

        public clsDbNationality(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
            : base("DbNationality")
        {
            Connect(typeOfDb, myConnectionString);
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
            // The single query part is kept in baseQueries so every Get method builds on the same
            // part, while mainSqlQuery holds the unfiltered statement.
            MainQ = DbNationalityQueryPart();
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery = myBuilder.BuildSqlStatement(baseQueries);
            // Default ordering by primary key; the Get methods append it only when OrderByColumns
            // is empty, so the two orderings are never combined.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        public override void Initialise()
        {
            // Rows for insert carry no key column, and the column names here must match the names
            // Add writes to.
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NationalityName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("NationalityDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);
            // The key column is added first and made the primary key, so a second row with the
            // same key makes DataTable throw ConstraintException. Modify writes DbNationalityId,
            // which works only if thisPk names that column. The loop then copies every insert
            // column with its type, so the two tables stay in step.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            for (int i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        public int GetAll()
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Called with false, whereas the filtered Get methods pass true and splice the result
            // after their own predicate.
            string archiveCondition = ArchiveConditionIfNecessary(false);
            // An empty condition means the table is queried directly. Otherwise the table is
            // replaced by a filtered derived table under the same alias, so the rest of the built
            // statement still refers to thisTable unchanged.
            if (archiveCondition == "")
                thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns);
            else
                thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);
            // Custom OrderByColumns take precedence; the key ordering is added only when none are
            // set.
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Filters on the key alone and adds no archive condition, unlike the other filtered
        /// methods. With thisTable T and id 7 the derived table reads "(Select * from T Where
        /// T.DbNationalityId = 7) T".
        /// </summary>
        public int GetByDbNationalityId(int DbNationalityId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + "\r\n"
                                + " Where " + thisTable + ".DbNationalityId = " + DbNationalityId.ToString() + "\r\n"
                                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Whatever ArchiveConditionIfNecessary(true) returns is spliced straight after the
            // PropertyId test and before the closing parenthesis, so it must continue that Where
            // clause or be empty.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                + ArchiveConditionIfNecessary(true)
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Same shape as GetByPropertyId, with IsActive as the test.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                + ArchiveConditionIfNecessary(true)
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
        {
            clsQueryBuilder myBuilder = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Both tests are joined with And. For PropertyId 3 and IsActive 1 the clause reads
            // "Where T.PropertyId = 3 And T.IsActive = 1", followed by the archive text.
            StringBuilder additionCondition = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString()
                                + "\r\n     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                + ArchiveConditionIfNecessary(true)
                + ") " + thisTable);
            thisSqlQuery = myBuilder.BuildSqlStatement(queryParts, OrderByColumns, additionCondition.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        public void Add(int PropertyId, string NationalityName, string NationalityDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            // it is expected that all possible validations will be done from the front end of this class method
            // to prevent any wrong or breach of validation here
            ResetWarningAndErrorTables();
            // The row starts detached and is attached to newDataToAdd only if no errors are
            // recorded; otherwise it is dropped.
            DataRow newRow = newDataToAdd.NewRow();
            // The change record is saved on the same connection before validation, so it is
            // written even when the row is later rejected.
            clsChangeData changeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            // One timestamp fills both date fields of the change record, so they are always equal.
            string thisDateTime = localRecords.DBDateTime(System.DateTime.Now);
            changeData.Add(CurrentUserId,
                "", //DbMethodName
                thisDateTime,
                CurrentUserId,
                "",
                thisDateTime,
                IPAddress);
            changeData.Save();
            // LastIdAdded is read right after Save, linking the new row to the record just stored.
            newRow["ChangeDataId"] = changeData.LastIdAdded();
            // New rows always start unarchived (0).
            newRow["Archive"] = 0;
            newRow["PropertyId"] = PropertyId;
            newRow["NationalityName"] = NationalityName;
            newRow["NationalityDescription"] = NationalityDescription;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }

        public void Modify(int DbNationalityId, int PropertyId, string NationalityName, string NationalityDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
        {
            // it is expected that all possible validations will be done from the front end of this class method
            // to prevent any wrong or breach of validation here
            ResetWarningAndErrorTables();
            DataRow newRow = dataToBeModified.NewRow();
            // AddArchive receives the key being changed and returns the change id stored in the
            // row. It runs before validation and the UserChanges test, so it happens even if the
            // row is never queued.
            newRow["ChangeDataId"] = AddArchive(CurrentUserId, DbNationalityId, IPAddress);
            newRow["Archive"] = 0;
            newRow["DbNationalityId"] = DbNationalityId;
            newRow["PropertyId"] = PropertyId;
            newRow["NationalityName"] = NationalityName;
            newRow["NationalityDescription"] = NationalityDescription;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            // Validate has an empty body, so whether the row is kept depends only on errors
            // recorded by earlier steps.
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // The row is queued only when UserChanges returns true. Queuing the same
                // DbNationalityId twice violates the primary key set in Initialise.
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
        /// These read rows fetched by the last Get call. The numeric ones convert the returned
        /// string, so an empty field throws FormatException while a null one gives 0.
        /// </summary>
        public int my_DbNationalityId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbNationalityId")); }
        public int my_PropertyId(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId")); }
        public string my_NationalityName(int rowNum) { return localRecords.FieldByName(rowNum, "NationalityName"); }
        public string my_NationalityDescription(int rowNum) { return localRecords.FieldByName(rowNum, "NationalityDescription"); }
        public int my_IsActive(int rowNum) { return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive")); }
        public string my_DateTimeFirstFound(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeFirstFound"); }
        public string my_DateTimeLastFound(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeLastFound"); }
    }

}

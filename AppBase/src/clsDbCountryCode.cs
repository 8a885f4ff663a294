using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;

namespace AppBase
{
    /// <summary>
    /// Reads country-code rows into localRecords and queues changes to them. The lookups return
    /// whatever GetRecords returns. Add and Modify only queue rows in newDataToAdd and
    /// dataToBeModified.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("77A88CBC-1D42-4834-9114-8A958160EE32")]
    public class clsDbCountryCode : clsGeneralBase
    {
        public clsDbCountryCode() : base("DbCountryCode") { }

        public clsDbCountryCode(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbCountryCode")
        { this.Connect(typeOfDb, odbcConnection); }

        public clsDbCountryCode(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
            : base("DbCountryCode")
        { this.Connect(typeOfDb, myConnectionString); }

        /// <summary>
        /// baseQueries holds only MainQ, so there is nothing to connect here.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
        }

        public override void LoadMainQuery()
        {
            MainQ = DbCountryCodeQueryPart();

            clsQueryBuilder QB = new clsQueryBuilder();

            baseQueries = new clsQueryPart[] { MainQ };

            mainSqlQuery = QB.BuildSqlStatement(baseQueries);

            // This is the fallback sort by primary key. Each lookup appends it only when
            // OrderByColumns is empty.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        public override void Initialise()
        {
            // To add a column you MUST add it here (HC30)
            this.newDataToAdd = new DataTable(thisTable);
            // Add and Modify set these columns by name, so a name changed here must also change
            // there, or filling the row throws.
            this.newDataToAdd.Columns.Add("PropertyId", Type.GetType("System.Int32"));
            this.newDataToAdd.Columns.Add("CountryCodeName", Type.GetType("System.String"));
            this.newDataToAdd.Columns.Add("CountryCodeDescription", Type.GetType("System.String"));
            this.newDataToAdd.Columns.Add("IsActive", Type.GetType("System.Int32"));
            this.newDataToAdd.Columns.Add("DateTimeFirstFound", Type.GetType("System.String"));
            this.newDataToAdd.Columns.Add("DateTimeLastFound", Type.GetType("System.String"));
            this.newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int64"));
            this.newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int64"));

            this.dataToBeModified = new DataTable(thisTable);
            // The primary key comes first, followed by a copy of every newDataToAdd column with
            // the same type. This keeps both tables in step when a column is added above.
            this.dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int64"));
            // Because this is the primary key, adding a second row with the same id throws
            // ConstraintException while the first is still queued. Modify fills it as
            // DbCountryCodeId, so thisPk must carry that name.
            this.dataToBeModified.PrimaryKey = new DataColumn[1] { this.dataToBeModified.Columns[thisPk] };
            for (int i = 0; i < this.newDataToAdd.Columns.Count; i++)
                this.dataToBeModified.Columns.Add(this.newDataToAdd.Columns[i].ColumnName, this.newDataToAdd.Columns[i].DataType);
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        // This generates a generic GetAll.
        public int GetAll()
        {
            clsQueryBuilder QB = new clsQueryBuilder();
            // This assigns the same array, not a copy.
            clsQueryPart[] queriesToUse = baseQueries;

            string ArchiveCondition = this.ArchiveConditionIfNecessary(false);

            // An empty condition means no archive filter, so the plain base query is built.
            if (ArchiveCondition == "")
                thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns);
            else
            {
                // Need to do this to create a table based on the condition and then QB builds on top of that table as you would expect.
                // ie replaces DbCountryCode with the text contained in the brackets.
                thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns,
                    "(Select * from " + thisTable + " Where " + ArchiveCondition + ") " + thisTable,
                    thisTable);
            }

            if (this.OrderByColumns.Count == 0)
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        // Following is a generated GetByXxxxxxxId function. It calls the full query, with where DbCountryCodeId = XXXXXX where XXXXXX is the id.
        public int GetByDbCountryCodeId(int  DbCountryCodeId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // Need to grab a copy of the core queries.
            clsQueryPart[] queriesToUse = baseQueries;

            // Unlike the other lookups, this subquery adds no archive condition.
            StringBuilder buildWhere = new StringBuilder("(Select * from " + thisTable
                + "\r\n Where " + thisTable + ".DbCountryCodeId = " + DbCountryCodeId.ToString()
                + "\r\n) " + thisTable);

            thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns,
                buildWhere.ToString(), thisTable);

            if (this.OrderByColumns.Count == 0)
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        // Following is a generated GetByXxxxxxxId function. It calls the full query, with where PropertyId = XXXXXX where XXXXXX is the id.
        public int GetByPropertyId(int  PropertyId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // Need to grab a copy of the core queries.
            clsQueryPart[] queriesToUse = baseQueries;

            // The archive condition goes inside the subquery after the PropertyId test, so the
            // outer query only sees rows that pass both.
            StringBuilder buildWhere = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString()
                + crLf + this.ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns,
                buildWhere.ToString(), thisTable);

            if (this.OrderByColumns.Count == 0)
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        // Following is a generated GetByXxxxxxxId function. It calls the full query, with where IsActive = XXXXXX where XXXXXX is the id.
        public int GetByIsActive(int  IsActive)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // Need to grab a copy of the core queries.
            clsQueryPart[] queriesToUse = baseQueries;

            StringBuilder buildWhere = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString()
                + crLf + this.ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns,
                buildWhere.ToString(), thisTable);

            if (this.OrderByColumns.Count == 0)
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        // Following is a generated GetByXxxxxxxXxxxxxx function. It calls the full query, with a WHERE clause that contains
        // multiple fields.
        public int GetByPropertyIdIsActive(int  PropertyId, int  IsActive)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // Need to grab a copy of the core queries.
            clsQueryPart[] queriesToUse = baseQueries;

            // Both values must match, and the archive condition follows them as in the
            // single-field lookups.
            StringBuilder buildWhere = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString()
                + "\r\n     And " + thisTable + ".IsActive = " + IsActive.ToString()
                + crLf + this.ArchiveConditionIfNecessary(true) + ") " + thisTable);

            thisSqlQuery = QB.BuildSqlStatement(queriesToUse, this.OrderByColumns,
                buildWhere.ToString(), thisTable);

            if (this.OrderByColumns.Count == 0)
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;

            return localRecords.GetRecords(thisSqlQuery);
        }

        // The following function adds a row to this table.
        public void Add(int  PropertyId, string CountryCodeName, string CountryCodeDescription, int  IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, System.String IPAddress)
        {
            // Clears errors left by an earlier call, so only this row's errors decide below
            // whether it is queued.
            ResetWarningAndErrorTables();
            DataRow valuesToValidate = this.newDataToAdd.NewRow();

            // Create our ChangeDate table
            clsChangeData myCd = new clsChangeData(this.thisDbType, localRecords.dbConnection);
            // The change record is saved straight away because its new id is needed for
            // ChangeDataId. This happens before validation, so the record is written even when the
            // row is then rejected.
            string currentTime = localRecords.DBDateTime(System.DateTime.Now);
            // We can be sure that this is a new row, as we've not added it anywhere yet.
            myCd.Add(CurrentUserId, "", currentTime, CurrentUserId, "", currentTime, IPAddress);
            myCd.Save();
            valuesToValidate["ChangeDataId"] = myCd.LastIdAdded();
            // We never archive this table.
            valuesToValidate["Archive"] = 0;

            valuesToValidate["PropertyId"] = PropertyId;
            valuesToValidate["CountryCodeName"] = CountryCodeName;
            valuesToValidate["CountryCodeDescription"] = CountryCodeDescription;
            valuesToValidate["IsActive"] = IsActive;
            valuesToValidate["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            valuesToValidate["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            this.Validate(valuesToValidate, true);

            if (NumErrors() == 0)
            {
                // The row is only queued in newDataToAdd here.
                newDataToAdd.Rows.Add(valuesToValidate);
            }
        }

        // The following function modifies one row in this table.
        public void Modify(int  DbCountryCodeId, int  PropertyId, string CountryCodeName, string CountryCodeDescription, int  IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, System.String IPAddress)
        {
            ResetWarningAndErrorTables();
            DataRow valuesToValidate = this.dataToBeModified.NewRow();

            // AddArchive runs before validation, and its return value becomes the row's
            // ChangeDataId.
            valuesToValidate["ChangeDataId"] = AddArchive(CurrentUserId, DbCountryCodeId, IPAddress);
            // A modified row also has Archive set back to 0.
            valuesToValidate["Archive"] = 0;

            valuesToValidate["DbCountryCodeId"] = DbCountryCodeId;
            valuesToValidate["PropertyId"] = PropertyId;
            valuesToValidate["CountryCodeName"] = CountryCodeName;
            valuesToValidate["CountryCodeDescription"] = CountryCodeDescription;
            valuesToValidate["IsActive"] = IsActive;
            valuesToValidate["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            valuesToValidate["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            this.Validate(valuesToValidate, true);

            if (NumErrors() == 0)
            {
                // Rows for which UserChanges returns false are not queued.
                if (UserChanges(valuesToValidate))
                    this.dataToBeModified.Rows.Add(valuesToValidate);
            }
        }


        public void Validate(System.Data.DataRow valuesToValidate, bool newRow)
        {
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public int my_DbCountryCodeId(int rowNum)
        {
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for text that
            // is not a whole number. The same applies to the other int accessors.
            return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "DbCountryCodeId")));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public int my_PropertyId(int rowNum)
        {
            return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId")));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public string my_CountryCodeName(int rowNum)
        {
            return (localRecords.FieldByName(rowNum, "CountryCodeName"));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public string my_CountryCodeDescription(int rowNum)
        {
            return (localRecords.FieldByName(rowNum, "CountryCodeDescription"));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public int my_IsActive(int rowNum)
        {
            return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive")));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public string my_DateTimeFirstFound(int rowNum)
        {
            return (localRecords.FieldByName(rowNum, "DateTimeFirstFound"));
        }

        // Following is a get-field-value aware function which you can call by using the normal notation, i.e. my_FirstName
        public string my_DateTimeLastFound(int rowNum)
        {
            return (localRecords.FieldByName(rowNum, "DateTimeLastFound"));
        }
    }
}

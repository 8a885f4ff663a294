/*
 * Wraps SqlClient data access for a table-per-entity schema, along with SQL-text and date-format
 * helpers. Query methods open a fresh connection from myConnectionString, fill a new DataSet and
 * keep its last table in dataTable, which FieldByName, FieldByPosition, RecordCount and the
 * one-argument RemoveRecordById then read. AddRecords, ModifyRecords and RemoveRecordById each
 * build one parameterized statement from a DataTable's name and columns, run it once per row and
 * return a count. AddRecords also leaves the new id in lastIdMainTable for AddChangeRecords. The
 * two change-record methods write tblRowChange, tblLongText and tblAttributeChange rows on the
 * shared dbConnection and read each new id back with GetLastId, so that connection must be open
 * and every insert must be followed by its id read before the next insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace AppBase
{
    /// <summary>
    /// Gives the class a fixed GUID, which COM interop uses as its class identity.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("11401EAE-2924-472A-BCDE-EF2658F61240")]
    public class clsRecordHandler : clsAppBase
    {
        /// <summary>
        /// Chooses the SQL dialect used by GetLastIdSql, safeSql and DBDateTime; the connections
        /// opened here are SqlConnection whichever value is set.
        /// </summary>
        public enum databaseType
        {
            mySql,
            sqlServer
        }

        /// <summary>
        /// Cast to int and stored in tblRowChange.RowChangeType, so these numbers are part of the
        /// stored data and must not change.
        /// </summary>
        public enum rowChangeType
        {
            newRowAdded=1,
            existingRowModified=2
        }
        /// <summary>
        /// Cast to int for tblAttributeChange.UsesLongText: doesNotUseLongText is 0 and
        /// usesLongText is 1, meaning the stored value is a tblLongText id rather than the text
        /// itself.
        /// </summary>
        public enum usesLongTextType
        {
            doesNotUseLongText,
            usesLongText
        }


        private const string crLf = "\r\n";
        private const string comma = ",";
        /// <summary>
        /// Values longer than this many characters are stored in tblLongText, and only that row's
        /// id is kept in tblAttributeChange.
        /// </summary>
        private const int MaxVariableLength = 255;

        /// <summary>
        /// Used only by the change-record methods and the parameterless GetLastId; the query,
        /// insert, update and delete methods open their own local connection, which shadows this
        /// field.
        /// </summary>
        public SqlConnection dbConnection;
        private databaseType myDbType;
        private string mySqlQuery;
        private SqlDataAdapter dataAdapter;
        public string myConnectionString;
        /// <summary>
        /// Hold the result of the last GetRecords, RunMultipleCommands or AddBySelect call;
        /// dataTable stays null until one of them runs, so RecordCount and FieldByName throw before
        /// that.
        /// </summary>
        public DataSet dataSet;
        public DataTable dataTable;
        /// <summary>
        /// Set by AddRecords to the id returned for each inserted row, so after a multi-row call it
        /// holds the last row's id; AddChangeRecords writes it as the audited row id.
        /// </summary>
        private long lastIdMainTable = 0;
        /// <summary>
        /// Written into the UserId column of every tblRowChange row.
        /// </summary>
        public int thisUser = 0;
        /// <summary>
        /// Only GetRecords copies this into CommandTimeout, as a number of seconds.
        /// </summary>
        public int TimeOut = 0; //0 means don't timeout

        /// <summary>
        /// Creates the shared connection but does not open it; the per-call methods open their own
        /// connections from the same string.
        /// </summary>
        public clsRecordHandler(databaseType dbType, string connectionString)
        {
            myDbType = dbType;
            myConnectionString = connectionString;
            dbConnection = new SqlConnection(myConnectionString);
            return;
        }
        /// <summary>
        /// Keeps the caller's connection for the change-record methods and copies its string, so
        /// the per-call methods reach the same database on separate connections.
        /// </summary>
        public clsRecordHandler(databaseType dbType, SqlConnection odbcConnection)
        {
            myDbType = dbType;
            dbConnection = odbcConnection;
            myConnectionString = odbcConnection.ConnectionString;
            return;
        }

        /// <summary>
        /// new databaseType() is the zero value, mySql; with an empty connection string, a caller
        /// must set myConnectionString before calling any query method.
        /// </summary>
        public clsRecordHandler()
        {
            clsRecordHandler.databaseType databaseType = new databaseType();
            string connectionString = "";
            myDbType = databaseType;
            dbConnection = null;
            myConnectionString = connectionString;
            return;
        }
        public int UserID
        {
            get
            {
                return thisUser;
            }
            set
            {
                thisUser = value;
            }
        }
        /// <summary>
        /// Runs each query in array order on one open connection. Every iteration replaces dataSet,
        /// so only the last query's result sets remain, and dataTable ends as that query's last
        /// table. With an empty array the loop does nothing and dataSet keeps whatever it held
        /// before.
        /// </summary>
        public int RunMultipleCommands(string[] sqlQueries)
        {
            // For a zero-based one-dimensional array this equals Length.
            int numQueries = sqlQueries.GetUpperBound(0) + 1;
            using (SqlConnection dbConnection = new SqlConnection(this.myConnectionString))
            {
                dbConnection.Open();
                for (int i = 0; i < numQueries; i++)
                {
                    mySqlQuery = sqlQueries[i];
                    this.dataAdapter = new SqlDataAdapter(mySqlQuery, dbConnection);
                    this.dataSet = new DataSet();
                    this.dataAdapter.Fill(dataSet);
                }
                // The placeholder remains when the statement returns no result set, so RecordCount
                // then reports 0 instead of reading a stale table.
                this.dataTable = new DataTable("internal");
                // Keeps the last table when a batch returns several result sets.
                foreach (DataTable dt in this.dataSet.Tables)
                {
                    this.dataTable = dt;
                }
                dbConnection.Close();
            }
            return this.RecordCount;
        }
        /// <summary>
        /// Same flow as RunMultipleCommands for a single statement, and the only query method that
        /// applies TimeOut; returns the row count of the last result set.
        /// </summary>
        public int GetRecords(String sqlQuery)
        {
            mySqlQuery = sqlQuery;
            using (SqlConnection dbConnection = new SqlConnection(this.myConnectionString))
            {
                dbConnection.Open();
                SqlCommand myCommand = new SqlCommand(sqlQuery, dbConnection);
                myCommand.CommandTimeout = TimeOut;
                this.dataAdapter = new SqlDataAdapter(myCommand);
                this.dataSet = new DataSet();
                this.dataAdapter.Fill(dataSet);
                this.dataTable = new DataTable("internal");
                foreach (DataTable dt in this.dataSet.Tables)
                {
                    this.dataTable = dt;
                }
                dbConnection.Close();
            }
            return this.RecordCount;
        }
        /// <summary>
        /// Returns the value as text. A database NULL becomes "0" when the column type is Int16,
        /// Int32, Int64, Decimal or Double, and "" for any other type. For example, a NULL in an
        /// int column gives "0", while a NULL in a varchar or a Single column gives "". An unknown
        /// name or out-of-range row throws.
        /// </summary>
        public string FieldByName(int rowNum, string fieldName)
        {
            string fieldValue = "";
            if (dataTable.Rows[rowNum][fieldName] == DBNull.Value)
            {
                 // The types are compared by their full names as strings, so only these five exact
                 // types count as numeric.
                 if (dataTable.Columns[fieldName].DataType.ToString() == System.Type.GetType("System.Int16").ToString() ||
                    dataTable.Columns[fieldName].DataType.ToString() == System.Type.GetType("System.Int32").ToString() ||
                    dataTable.Columns[fieldName].DataType.ToString() == System.Type.GetType("System.Int64").ToString() ||
                    dataTable.Columns[fieldName].DataType.ToString() == System.Type.GetType("System.Decimal").ToString() ||
                    dataTable.Columns[fieldName].DataType.ToString() == System.Type.GetType("System.Double").ToString())
                 {
                    fieldValue = 0.ToString();
                 }
            }
            else
                fieldValue = dataTable.Rows[rowNum][fieldName].ToString();
            return fieldValue;
        }
        /// <summary>
        /// Same NULL handling as FieldByName, but the column is chosen by its zero-based position.
        /// </summary>
        public string FieldByPosition(int rowNum, int fieldPos)
        {
            string fieldValue = "";
            if (dataTable.Rows[rowNum][fieldPos] == DBNull.Value)
            {
                if (dataTable.Columns[fieldPos].DataType.ToString() == System.Type.GetType("System.Int16").ToString() ||
                    dataTable.Columns[fieldPos].DataType.ToString() == System.Type.GetType("System.Int32").ToString() ||
                    dataTable.Columns[fieldPos].DataType.ToString() == System.Type.GetType("System.Int64").ToString() ||
                    dataTable.Columns[fieldPos].DataType.ToString() == System.Type.GetType("System.Decimal").ToString() ||
                    dataTable.Columns[fieldPos].DataType.ToString() == System.Type.GetType("System.Double").ToString())
                {
                    fieldValue = 0.ToString();
                }
            }
            else
                fieldValue = dataTable.Rows[rowNum][fieldPos].ToString();
            return fieldValue;
        }
        public int RecordCount
        {
            get
            {
                return dataTable.Rows.Count;
            }
        }
        /// <summary>
        /// 0 until AddRecords has inserted a row; after that it holds the id of the most recently
        /// inserted row.
        /// </summary>
        public long LastIdAdded
        {
            get
            {
                return lastIdMainTable;
            }
        }
        public int AddRecords(DataTable dataTable)
        {
            return AddRecords(dataTable, false, DateTime.Now, DateTime.Now);
        }
        public int AddRecords(DataTable dataTable, Boolean noteChanges)
        {
            return AddRecords(dataTable, false, DateTime.Now, DateTime.UtcNow);
        }
        public int AddRecords(DataTable dataTable, Boolean noteChanges, DateTime ChangeDate, DateTime ChangeDateUtc)
        {
            string tableName = dataTable.TableName;
            string insertPart = "Insert into " + tableName + crLf;
            string columnNamePart = "(";
            string columnValuePart = "VALUES(";
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            string[] columnNames = new string[dataTable.Columns.Count];

            int i = 0;
            int j = 0;
            string assocTableName = "";
            int assocRowId = 0;
            string primaryTableReturnIdField = "";
            // Drops the first three characters and appends "Id", so tblCustomer gives CustomerId;
            // a name of three characters or fewer leaves this empty.
            if (tableName.Length > 3)
                primaryTableReturnIdField = tableName.Substring(3) + "Id";
            foreach (DataColumn myColumn in dataTable.Columns)
            {
                columnNames[i] = myColumn.ColumnName;
                i++;
            }
            for (i = 0; i < dataTable.Columns.Count; i++)
            {
                columnNamePart = columnNamePart + columnNames[i] + comma;
                columnValuePart = columnValuePart + "@" + columnNames[i] + comma;
            }
            // Removes the trailing comma; in T-SQL the OUTPUT clause must sit between the column
            // list and VALUES, which is the order used here.
            columnNamePart = columnNamePart.Substring(0, columnNamePart.Length - 1) + ")\r\n Output  INSERTED." + primaryTableReturnIdField + crLf;
            columnValuePart = columnValuePart.Substring(0, columnValuePart.Length - 1) + ")\r\n";
            using (var dbConnection = new SqlConnection(this.myConnectionString))
            {
                foreach (DataRow thisRow in dataTable.Rows)
                {
                    // A new command is built for each row, so parameters from one row never carry
                    // over to the next.
                    using (SqlCommand sqlInsert = new SqlCommand(insertPart + columnNamePart + columnValuePart,dbConnection))
                    {
                        for (i = 0; i < dataTable.Columns.Count; i++)
                        {
                            // Non-null values are sent as their ToString() text, and the server
                            // converts them to the column types.
                            if (thisRow[columnNames[i]] != DBNull.Value)
                                sqlInsert.Parameters.AddWithValue("@" + columnNames[i], thisRow[columnNames[i]].ToString());
                            else
                                sqlInsert.Parameters.AddWithValue("@" + columnNames[i], DBNull.Value);
                            switch (columnNames[i])
                            {
                                case "AssocTableName":
                                    assocTableName = thisRow[columnNames[i]].ToString();
                                    break;
                                case "AssocRowId":
                                    if (thisRow[columnNames[i]] != DBNull.Value)
                                        assocRowId = Convert.ToInt32(thisRow[columnNames[i]]);
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The connection is opened per row and closed after each insert, because
                        // it was created outside the loop without being opened.
                        dbConnection.Open();
                        // ExecuteScalar returns the first column of the first row, which is the
                        // value produced by the OUTPUT clause.
                        Object returnValue = sqlInsert.ExecuteScalar();
                        // If no row comes back, ExecuteScalar yields null, Convert.ToInt64 turns
                        // that into 0, and the row is not counted.
                        lastIdMainTable = Convert.ToInt64(returnValue);
                        if (lastIdMainTable > 0)
                            j++;
                        if (dbConnection.State == ConnectionState.Open)
                            dbConnection.Close();
                    }
                }
            }
            return j;
        }
        /// <summary>
        /// Writes the audit trail for one newly added row: one tblRowChange row of type
        /// newRowAdded, then one tblAttributeChange row per column, skipping the association
        /// columns. It runs ExecuteNonQuery on the shared dbConnection, so that connection must
        /// already be open. It takes the audited id from lastIdMainTable, so call it right after
        /// AddRecords has inserted thisRow.
        /// </summary>
        public void AddChangeRecords(
            DataTable dataTable, 
            DateTime ChangeDate, 
            DateTime ChangeDateUtc, 
            string AssocTableName, 
            int AssocRowId,
 
            string[] columnNames, 
            DataRow thisRow)
        {
            // The timestamps are sent as text in the DBDateTime format of the current
            // databaseType.
            string dbFriendlyChangeDate = DBDateTime(ChangeDate);
            string dbFriendlyChangeDateTimeUtc = DBDateTime(ChangeDateUtc);
            SqlDataAdapter RowChangeInsert = new SqlDataAdapter();
            string RowChangeSql;
            // With no association, the added row is the primary entry. Otherwise the associated
            // row becomes primary and the added row secondary; for example, AssocTableName
            // tblOrder with AssocRowId 7 and a new tblOrderLine row with id 42 give Primary
            // tblOrder/7 and Secondary tblOrderLine/42.
            if (AssocTableName == "")
            {
                RowChangeSql = "Insert into tblRowChange (UserId, \r\n" +
                    "RowChangeType, \r\n" +
                    "RowChangeDateTime , \r\n" +
                    "RowChangeDateTimeUtc , \r\n" +
                    "PrimaryTableName, \r\n" +
                    "PrimaryRowId) \r\n" +
                    "VALUES(@UserId,@RowChangeType,@RowChangeDateTime,@RowChangeDateTimeUtc,@PrimaryTableName,@PrimaryRowId)\r\n";
                RowChangeInsert.InsertCommand = new SqlCommand(RowChangeSql, dbConnection);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("UserId", thisUser);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeType", (int)rowChangeType.newRowAdded);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTime", dbFriendlyChangeDate);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTimeUtc", dbFriendlyChangeDateTimeUtc);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryTableName", dataTable.TableName);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryRowId", lastIdMainTable);
                RowChangeInsert.InsertCommand.ExecuteNonQuery();
            }
            else
            {
                RowChangeSql = "Insert into tblRowChange (UserId, \r\n" +
                    "RowChangeType, \r\n" +
                    "RowChangeDateTime , \r\n" +
                    "RowChangeDateTimeUtc , \r\n" +
                    "PrimaryTableName, \r\n" +
                    "PrimaryRowId, \r\n" +
                    "SecondaryTableName, \r\n" +
                    "SecondaryRowId) \r\n" +
                    "VALUES(@UserId,@RowChangeType,@RowChangeDateTime,@RowChangeDateTimeUtc,@PrimaryTableName,@PrimaryRowId,@SecondaryTableName,@SecondaryRowId)\r\n";
                RowChangeInsert.InsertCommand = new SqlCommand(RowChangeSql, dbConnection);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("UserId", thisUser);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeType", (int)rowChangeType.newRowAdded);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTime", dbFriendlyChangeDate);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTimeUtc", dbFriendlyChangeDateTimeUtc);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryTableName", AssocTableName);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryRowId", AssocRowId);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("SecondaryTableName", dataTable.TableName);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("SecondaryRowId", lastIdMainTable);

                RowChangeInsert.InsertCommand.ExecuteNonQuery();
            }
            // Reads the tblRowChange id on the same connection before any further insert, so the
            // attribute rows point at this change.
            int RowChangeId = this.GetLastId();

            int i = 0;
            // Runs once per column of the table; for the two association columns a command is
            // built but never executed.
            for (i = 0; i < dataTable.Columns.Count; i++)
            {
                SqlDataAdapter attributeChangeInsert = new SqlDataAdapter();
                string attributeChangeSql = "Insert into tblAttributeChange (RowChangeId, \r\n" +
                    "AttributeName, \r\n" +
                    "NewValue, \r\n" +
                    "UsesLongText) \r\n" +
                    "VALUES(@RowChangeId,@AttributeName,@NewValue,@UsesLongText)\r\n";
                attributeChangeInsert.InsertCommand = new SqlCommand(attributeChangeSql, dbConnection);
                attributeChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeId", RowChangeId);
                switch (columnNames[i])
                {
                    case "AssocTableName":
                    case "AssocRowId":
                        break;
                    default:
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("AttributeName", columnNames[i].ToString());
                        // A DBNull value's ToString() is "", so null columns are recorded as empty
                        // text.
                        if (thisRow[columnNames[i]].ToString().Length > MaxVariableLength)
                        {
                            SqlDataAdapter longTextInsert = new SqlDataAdapter();
                            string longTextSql = "Insert into tblLongText (OldValue, \r\n" +
                                "NewValue) \r\n" +
                                "VALUES(@OldValue,@NewValue)\r\n";
                            longTextInsert.InsertCommand = new SqlCommand(longTextSql, dbConnection);
                            longTextInsert.InsertCommand.Parameters.AddWithValue("OldValue", DBNull.Value);
                            longTextInsert.InsertCommand.Parameters.AddWithValue("NewValue", thisRow[columnNames[i]].ToString());
                            longTextInsert.InsertCommand.ExecuteNonQuery();
                            int lastLongText = this.GetLastId();
                            attributeChangeInsert.InsertCommand.Parameters.AddWithValue("NewValue", lastLongText.ToString());
                            attributeChangeInsert.InsertCommand.Parameters.AddWithValue("UsesLongText", (int)usesLongTextType.usesLongText);
                        }
                        else
                        {
                            attributeChangeInsert.InsertCommand.Parameters.AddWithValue("NewValue", thisRow[columnNames[i]].ToString());
                            attributeChangeInsert.InsertCommand.Parameters.AddWithValue("UsesLongText", (int)usesLongTextType.doesNotUseLongText);
                        }
                        attributeChangeInsert.InsertCommand.ExecuteNonQuery();
                        break;
                }

            }
        }
        /// <summary>
        /// Runs GetLastIdSql on the given connection, loads the result into a table named ID and
        /// returns its first cell as an int. The id comes from that connection's session, so use
        /// the connection that just did the insert. A NULL result makes Convert.ToInt32 throw, and
        /// so does an id above the Int32 range.
        /// </summary>
        public int GetLastId(SqlConnection connection)
        {
            SqlDataAdapter lastId = new SqlDataAdapter(GetLastIdSql(), connection);
            DataSet resultSet = new DataSet();
            lastId.Fill(resultSet, "ID");
            return Convert.ToInt32(resultSet.Tables["ID"].Rows[0].ItemArray[0]);
        }
        /// <summary>
        /// Same as the overload, but runs on the shared dbConnection that the change-record methods
        /// insert through.
        /// </summary>
        public int GetLastId()
        {
            SqlDataAdapter lastId = new SqlDataAdapter(GetLastIdSql(), dbConnection);
            DataSet resultSet = new DataSet();
            lastId.Fill(resultSet, "ID");
            return Convert.ToInt32(resultSet.Tables["ID"].Rows[0].ItemArray[0]);
        }
        /// <summary>
        /// Runs any statement, such as INSERT ... SELECT, and loads whatever it returns into
        /// dataTable. It returns the row count of the returned table, not the number of rows
        /// inserted, so a statement with no result set gives 0.
        /// </summary>
        public int AddBySelect(String sqlQuery)
        {
            mySqlQuery = sqlQuery;
            using (SqlConnection dbConnection = new SqlConnection(this.myConnectionString))
            {
                dbConnection.Open();
                this.dataAdapter = new SqlDataAdapter(mySqlQuery, dbConnection);
                this.dataSet = new DataSet();
                this.dataAdapter.Fill(dataSet);
                this.dataTable = new DataTable("internal");
                foreach (DataTable dt in this.dataSet.Tables)
                {
                    this.dataTable = dt;
                }
                dbConnection.Close();
            }
            return this.RecordCount;
        }
        public int ModifyRecords(DataTable dataToBeModifiedTable, DataTable attributeChanges)
        {
            return ModifyRecords(dataToBeModifiedTable, attributeChanges,false, DateTime.Now, DateTime.UtcNow);
        }
        public int ModifyRecords(DataTable dataToBeModifiedTable, DataTable attributeChanges, Boolean noteChanges)
        {
            return ModifyRecords(dataToBeModifiedTable, attributeChanges,false,DateTime.Now, DateTime.UtcNow);
        }

        public int ModifyRecords(DataTable dataToBeModifiedTable, DataTable attributeChanges, Boolean noteChanges, DateTime ChangeDate, DateTime ChangeDateUtc)
        {
            string pkColumnName = "";
            int j = 0;
            // Takes the last column of the PrimaryKey, so a composite key uses only its last part;
            // with no key defined the name stays "" and the row lookup below throws.
            foreach (DataColumn myColumn in dataToBeModifiedTable.PrimaryKey)
                pkColumnName = myColumn.ColumnName;
            string updatePart = "Update " + dataToBeModifiedTable.TableName + crLf;
            string setPart = "Set ";
            string wherePart = "Where " + pkColumnName + " = @" + pkColumnName;

            using (var dbConnection = new SqlConnection(this.myConnectionString))
            {
                foreach (DataRow thisRow in dataToBeModifiedTable.Rows)
                {
                    setPart = "Set ";
                    int modifiedColumnCount = 0;
                    string rowIdToUpdate = thisRow[pkColumnName].ToString().Trim();
                    // The key goes into the DataTable filter unquoted, as in "RowChangeId = 12",
                    // which suits numeric keys.
                    DataRow[] matchingChanges = attributeChanges.Select("RowChangeId = " + rowIdToUpdate);
                    foreach (DataRow changeRow in matchingChanges)
                    {
                        string thisColumn = changeRow["AttributeName"].ToString();
                        // The key column is left out of SET, case-insensitively, so a change entry
                        // for the key cannot rewrite it; the key is bound once, as the WHERE
                        // parameter.
                        if (thisColumn.ToLower() != pkColumnName.ToLower())
                        {
                            setPart = setPart + thisColumn + " = @" + thisColumn + comma;
                            modifiedColumnCount++;
                        }
                    } //end of dataRow
                    // A row with no matching changes sends no statement and adds nothing to the
                    // count.
                    if (modifiedColumnCount > 0)
                    {
                        setPart = setPart.Substring(0, setPart.Length - 1) + crLf;
                        using (SqlCommand sqlUpdate = new SqlCommand(updatePart + setPart + wherePart, dbConnection))
                        {
                            foreach (DataRow changeRow in matchingChanges)
                            {
                                string thisColumn = changeRow["AttributeName"].ToString();
                                if (thisColumn.ToLower() != pkColumnName.ToLower())
                                {
                                    // The second pass adds the parameters in the same filtered
                                    // order as the SET list; values are sent as text, or as
                                    // DBNull.
                                    if (changeRow["NewValue"] != DBNull.Value)
                                        sqlUpdate.Parameters.AddWithValue(thisColumn,changeRow["NewValue"].ToString());
                                    else
                                        sqlUpdate.Parameters.AddWithValue(thisColumn, DBNull.Value);
                                }
                            }
                            sqlUpdate.Parameters.AddWithValue(pkColumnName, rowIdToUpdate);
                            dbConnection.Open();
                            // ExecuteNonQuery returns the rows affected by this UPDATE, which are
                            // added to the total.
                            j = j + sqlUpdate.ExecuteNonQuery();
                            if (dbConnection.State == ConnectionState.Open)
                                dbConnection.Close();
                        }
                    }
                }
            }
            return j;
        }

        /// <summary>
        /// Writes the audit trail for one modified row: a tblRowChange row of type
        /// existingRowModified, then a tblAttributeChange row with old and new values for each
        /// change whose RowChangeId text equals the row's key text. With hasSecondary, thisRow's
        /// AssocTableName and AssocRowId become the primary entry and the modified row the
        /// secondary. It runs on the shared dbConnection, which must already be open.
        /// </summary>
        public void AddChangeRecordsForModify(DataTable dataToBeModifiedTable, DataTable attributeChanges, DateTime ChangeDate, DateTime ChangeDateUtc, bool hasSecondary, string pkColumnName, DataRow thisRow)
        {
            string dbFriendlyChangeDate = DBDateTime(ChangeDate);
            string dbFriendlyChangeDateTimeUtc = DBDateTime(ChangeDateUtc);
            SqlDataAdapter RowChangeInsert = new SqlDataAdapter();
            string RowChangeSql;
            if (hasSecondary)
            {
                RowChangeSql = "Insert into tblRowChange (UserId, \r\n" +
                    "RowChangeType, \r\n" +
                    "RowChangeDateTime , \r\n" +
                    "RowChangeDateTimeUtc , \r\n" +
                    "PrimaryTableName, \r\n" +
                    "PrimaryRowId, \r\n" +
                    "SecondaryTableName, \r\n" +
                    "SecondaryRowId) \r\n" +
                    "VALUES(@UserId,@RowChangeType,@RowChangeDateTime,@RowChangeDateTimeUtc,@PrimaryTableName,@PrimaryRowId,@SecondaryTableName,@SecondaryRowId)\r\n";
                RowChangeInsert.InsertCommand = new SqlCommand(RowChangeSql, dbConnection);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("UserId", thisUser);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeType", (int)rowChangeType.existingRowModified);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTime", dbFriendlyChangeDate);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTimeUtc", dbFriendlyChangeDateTimeUtc);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryTableName", thisRow["AssocTableName"].ToString());
                // Requires thisRow to have non-null AssocTableName and AssocRowId columns, and
                // requires the key to convert to Int32.
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryRowId", Convert.ToInt32(thisRow["AssocRowId"]));
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("SecondaryTableName", dataToBeModifiedTable.TableName);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("SecondaryRowId", Convert.ToInt32(thisRow[pkColumnName]));

                RowChangeInsert.InsertCommand.ExecuteNonQuery();
            }
            else
            {
                RowChangeSql = "Insert into tblRowChange (UserId, \r\n" +
                    "RowChangeType, \r\n" +
                    "RowChangeDateTime , \r\n" +
                    "RowChangeDateTimeUtc , \r\n" +
                    "PrimaryTableName, \r\n" +
                    "PrimaryRowId) \r\n" +
                    "VALUES(@UserId,@RowChangeType,@RowChangeDateTime,@RowChangeDateTimeUtc,@PrimaryTableName,@PrimaryRowId)\r\n";
                RowChangeInsert.InsertCommand = new SqlCommand(RowChangeSql, dbConnection);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("UserId", thisUser);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeType", (int)rowChangeType.existingRowModified);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTime", dbFriendlyChangeDate);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeDateTimeUtc", dbFriendlyChangeDateTimeUtc);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryTableName", dataToBeModifiedTable.TableName);
                RowChangeInsert.InsertCommand.Parameters.AddWithValue("PrimaryRowId", Convert.ToInt32(thisRow[pkColumnName]));

                RowChangeInsert.InsertCommand.ExecuteNonQuery();
            }
            // Read before any tblLongText insert, so it is the tblRowChange id.
            int RowChangeId = this.GetLastId();

            // Matching compares the two values as strings, so "12" matches "12", but "012" would
            // not.
            foreach (DataRow thisAttributeChange in attributeChanges.Rows)
            {
                if (thisAttributeChange["RowChangeId"].ToString() == thisRow[pkColumnName].ToString())
                {
                    SqlDataAdapter attributeChangeInsert = new SqlDataAdapter();
                    string attributeChangeSql = "Insert into tblAttributeChange (RowChangeId, \r\n" +
                        "AttributeName, \r\n" +
                        "OldValue, \r\n" +
                        "NewValue, \r\n" +
                        "UsesLongText) \r\n" +
                        "VALUES(@RowChangeId,@AttributeName,@OldValue,@NewValue,@UsesLongText)\r\n";
                    attributeChangeInsert.InsertCommand = new SqlCommand(attributeChangeSql, dbConnection);
                    attributeChangeInsert.InsertCommand.Parameters.AddWithValue("RowChangeId", RowChangeId);
                    attributeChangeInsert.InsertCommand.Parameters.AddWithValue("AttributeName", thisAttributeChange["AttributeName"].ToString());
                    // If either value is over the limit, both texts go into a single tblLongText
                    // row, and both OldValue and NewValue hold that row's id. For example, an old
                    // value of 40 characters and a new value of 300 characters stored in
                    // tblLongText row 9 give OldValue "9", NewValue "9" and UsesLongText 1.
                    if (thisAttributeChange["OldValue"].ToString().Length > MaxVariableLength ||
                        thisAttributeChange["NewValue"].ToString().Length > MaxVariableLength
                        )
                    {
                        SqlDataAdapter longTextInsert = new SqlDataAdapter();
                        string longTextSql = "Insert into tblLongText (OldValue, \r\n" +
                            "NewValue) \r\n" +
                            "VALUES(@OldValue,@NewValue)\r\n";
                        longTextInsert.InsertCommand = new SqlCommand(longTextSql, dbConnection);
                        longTextInsert.InsertCommand.Parameters.AddWithValue("OldValue", thisAttributeChange["OldValue"].ToString());
                        longTextInsert.InsertCommand.Parameters.AddWithValue("NewValue", thisAttributeChange["NewValue"].ToString());
                        longTextInsert.InsertCommand.ExecuteNonQuery();
                        int lastLongText = this.GetLastId();
                        // The parameters are bound by name, so adding NewValue before OldValue
                        // does not matter.
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("NewValue", lastLongText.ToString());
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("OldValue", lastLongText.ToString());
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("UsesLongText", (int)usesLongTextType.usesLongText);
                    }
                    else
                    {
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("OldValue", thisAttributeChange["OldValue"].ToString());
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("NewValue", thisAttributeChange["NewValue"].ToString());
                        attributeChangeInsert.InsertCommand.Parameters.AddWithValue("UsesLongText", (int)usesLongTextType.doesNotUseLongText);
                    }
                    attributeChangeInsert.InsertCommand.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Deletes, from tableName, the rows currently held in dataTable, which is the last query
        /// result.
        /// </summary>
        public int RemoveRecordById(string primaryKeyColumn, string tableName)
        {
            return RemoveRecordById(dataTable, primaryKeyColumn, tableName);
        }
        /// <summary>
        /// Passing empty strings makes the main overload use the table's own PrimaryKey and
        /// TableName.
        /// </summary>
        public int RemoveRecordById(DataTable thisDataTable)
        {
            return RemoveRecordById(thisDataTable,"","");
        }

        public int RemoveRecordById(DataTable thisDataTable, string primaryKeyColumn, string tableName)
        {
            string[] columnNames = new string[thisDataTable.Columns.Count];
            int i;
            if (primaryKeyColumn == "")
            {
                // With a composite key, the last key column wins.
                foreach (DataColumn myColumn in thisDataTable.PrimaryKey)
                    primaryKeyColumn = myColumn.ColumnName;
            }
            if (tableName == "")
                tableName = thisDataTable.TableName;
            i = 0;
            foreach (DataColumn myColumn in thisDataTable.Columns)
            {
                columnNames[i] = myColumn.ColumnName;
                i++;
            }
            string deletePart = "Delete from " + tableName + crLf;
            string wherePart = "Where " + primaryKeyColumn + "= @" + primaryKeyColumn;
            int j=0;
            using (SqlConnection dbConnection = new SqlConnection(this.myConnectionString))
            {
                dbConnection.Open();
                foreach (DataRow thisRow in thisDataTable.Rows)
                {
                    SqlCommand comm = new SqlCommand(deletePart + wherePart, dbConnection);
                    // The key value is sent as text and converted by the server.
                    comm.Parameters.AddWithValue(primaryKeyColumn, thisRow[primaryKeyColumn].ToString());
                    j += comm.ExecuteNonQuery();
                }
                dbConnection.Close();
            }
            return j;
        }
        /// <summary>
        /// Gives LAST_INSERT_ID() for mySql and SCOPE_IDENTITY() for sqlServer; GetLastId reads the
        /// result by position, so the alias does not matter there.
        /// </summary>
        public string GetLastIdSql()
        {
            string sql = "";
            switch (myDbType)
            {
                case databaseType.mySql:
                    sql = "SELECT LAST_INSERT_ID() AS lastIdMainTable";
                    break;
                case databaseType.sqlServer:
                    sql = "SELECT SCOPE_IDENTITY() AS lastIdMainTable";
                    break;
            }
            return sql;
        }
        public string safeSql(string toMakeSafe)
        {
            return safeSql(toMakeSafe, false);
        }
        /// <summary>
        /// Doubles every single quote, so O'Brien becomes O''Brien inside a quoted SQL literal. For
        /// mySql with isParameter set, it also doubles backslashes, so a\b becomes a\\b.
        /// </summary>
        public string safeSql(string toMakeSafe, bool isParameter)
        {
            string safeSqlString = toMakeSafe;
            switch (myDbType)
            {
                case databaseType.mySql:
                    safeSqlString = safeSqlString.Replace("'", "''");
                    if (isParameter)
                        safeSqlString = safeSqlString.Replace(@"\", @"\\");
                    break;
                case databaseType.sqlServer:
                    safeSqlString = safeSqlString.Replace("'", "''");
                    break;
            }

            return safeSqlString;
        }
        /// <summary>
        /// Keeps only characters for which char.IsDigit is true, so "(01) 234-5" gives "012345".
        /// </summary>
        public string GetDigits(string WithDigits)
        {
            return new string(WithDigits.Where(c => char.IsDigit(c)).ToArray());
        }
        /// <summary>
        /// Formats year-month-day hour:minute with month, day, hour and minute zero-padded to two
        /// digits and no seconds, so 9:05 in March comes out as "-03-" and "09:05". The year is not
        /// padded.
        /// </summary>
        public string FourSuitesDateTime(DateTime dateTimeToConvert)
        {
            string dbDT = dateTimeToConvert.Year.ToString() +
                "-" + leftPadZeros(2, dateTimeToConvert.Month) +
                   "-" + leftPadZeros(2, dateTimeToConvert.Day) + " " +
                leftPadZeros(2, dateTimeToConvert.Hour) +
                ":" + leftPadZeros(2, dateTimeToConvert.Minute);
            return dbDT;
        }
        /// <summary>
        /// For mySql, month, day and hour are unpadded while minutes, seconds and milliseconds are
        /// padded; day 7 of month 3 at 9:05:00.000 gives "...-3-7 9:05:00.000". For sqlServer the
        /// same moment gives "7 March &lt;year&gt; 9:05:00.000", with English month names whatever
        /// the current culture. Any other databaseType gives "".
        /// </summary>
        public string DBDateTime(DateTime dateTimeToConvert)
        {
            string dbDT = "";
            string monthName = "";
            switch (myDbType)
            {
                case databaseType.mySql:
                    dbDT = dateTimeToConvert.Year.ToString() +
                        "-" + dateTimeToConvert.Month.ToString() +
                        "-" + dateTimeToConvert.Day.ToString() + " " +
                        dateTimeToConvert.Hour.ToString() +
                        ":" + leftPadZeros(2, dateTimeToConvert.Minute) +
                        ":" + leftPadZeros(2, dateTimeToConvert.Second) + "." + leftPadZeros(3, dateTimeToConvert.Millisecond);
                    break;
                case databaseType.sqlServer:
                    switch (dateTimeToConvert.Month)
                    {
                        case 1:
                            monthName = "January";
                            break;
                        case 2:
                            monthName = "February";
                            break;
                        case 3:
                            monthName = "March";
                            break;
                        case 4:
                            monthName = "April";
                            break;
                        case 5:
                            monthName = "May";
                            break;
                        case 6:
                            monthName = "June";
                            break;
                        case 7:
                            monthName = "July";
                            break;
                        case 8:
                            monthName = "August";
                            break;
                        case 9:
                            monthName = "September";
                            break;
                        case 10:
                            monthName = "October";
                            break;
                        case 11:
                            monthName = "November";
                            break;
                        case 12:
                            monthName = "December";
                            break;
                        default:
                            monthName = "January";
                            break;
                    }
                    dbDT = dateTimeToConvert.Day.ToString() + " " +
                        monthName +
                        " " + dateTimeToConvert.Year.ToString() + " " +
                        dateTimeToConvert.Hour.ToString() +
                        ":" + leftPadZeros(2, dateTimeToConvert.Minute) +
                        ":" + leftPadZeros(2, dateTimeToConvert.Second) + "." + leftPadZeros(3, dateTimeToConvert.Millisecond);
                    break;
            }
            return dbDT;
        }
        /// <summary>
        /// Reads fixed positions of a yyyyMMddHHmmss string: year at 0–3, month 4–5, day 6–7, hour
        /// 8–9, minute 10–11 and second 12–13; for example, "090500" at positions 8–13 gives
        /// 09:05:00. A string shorter than 14 characters makes Substring throw, and non-digits make
        /// Convert throw.
        /// </summary>
        public DateTime DateTimeFromTimeStamp(string dateTimeToConvert)
        {
            int year = Convert.ToInt32(dateTimeToConvert.Substring(0, 4));
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            if (dateTimeToConvert.Substring(4, 1) == "0")
                month = Convert.ToInt32(dateTimeToConvert.Substring(5, 1));
            else
                month = Convert.ToInt32(dateTimeToConvert.Substring(4, 2));
            if (dateTimeToConvert.Substring(6, 1) == "0")
                day = Convert.ToInt32(dateTimeToConvert.Substring(7, 1));
            else
                day = Convert.ToInt32(dateTimeToConvert.Substring(6, 2));
            if (dateTimeToConvert.Substring(8, 1) == "0")
                hour = Convert.ToInt32(dateTimeToConvert.Substring(9, 1));
            else
                hour = Convert.ToInt32(dateTimeToConvert.Substring(8, 2));
             if (dateTimeToConvert.Substring(10, 1) == "0")
                 minute = Convert.ToInt32(dateTimeToConvert.Substring(11, 1));
            else
                 minute = Convert.ToInt32(dateTimeToConvert.Substring(10, 2));
             if (dateTimeToConvert.Substring(12, 1) == "0")
                 second = Convert.ToInt32(dateTimeToConvert.Substring(13, 1));
            else
                 second = Convert.ToInt32(dateTimeToConvert.Substring(12, 2));
            return new DateTime(year, month, day, hour, minute, second);
        }
        /// <summary>
        /// Prepends zeros until the text reaches numFigures characters, so (3, 7) gives "007";
        /// longer numbers are returned unchanged, so (2, 123) gives "123".
        /// </summary>
        public string leftPadZeros(int numFigures, int numToPad)
        {
            string paddedNumber = numToPad.ToString();
            while (paddedNumber.Length < numFigures)
                paddedNumber = "0" + paddedNumber;
            return paddedNumber;
        }
        /// <summary>
        /// Appends one CSV line of Source, Event, ErrorId and the local time to a log whose stem
        /// comes from GetLogProcessStem. Only the writing is inside the try, and any exception
        /// there is discarded, so a failed write is silent. Building the stem happens outside the
        /// try, so its exceptions still propagate.
        /// </summary>
        public void LogError(string Source, string Event, int ErrorId)
        {
            DateTime ThisProcessStart = DateTime.Now;
            // Takes the first character of the system folder path, which is its drive letter.
            string ServiceFolder = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 1);
            string stem = GetLogProcessStem(ServiceFolder,"Error" + Source);
            try
            {
                clsCsvWriter fileWriter = new clsCsvWriter(stem);
                fileWriter.WriteFields(
                    Source,Event, 
                    ErrorId.ToString(),
                    DateTime.Now.ToString()
                    );
                fileWriter.Close();
                fileWriter = null;
            }
            catch
            {
            }
            return;
        }
    }
}

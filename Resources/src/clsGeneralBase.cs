/*
 * Serves as a base for table-backed record classes: a name stem fixes the table as "tbl" plus the
 * stem and the key column as the stem plus "Id", and Connect must run before anything that uses
 * localRecords. Pending work is held in three DataTables: newDataToAdd for inserts,
 * dataToBeModified for updates and attributeChangeData as a change log. Save passes the first two
 * to the record handler and then calls Initialise. SetAttribute, AddAttributeToSet and UserChanges
 * append to the change log, numbering each entry from its current row count. DeleteArchived and
 * ArchiveAll run their SQL at once through GetRecords rather than waiting for Save.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

namespace Resources
{
    [Guid("8E55C066-5334-4A1D-91BC-3A53E4068A52")]
    public class clsGeneralBase
    {
        /// <summary>
        /// Passed to ModifyRecords by Save; the methods here that write to the change log log their
        /// entries whether it is on or off.
        /// </summary>
        public bool thisClassNoteChanges = false;
        public const string crLf = "\r\n";
        public const string quote = "\"";
        public const string tablePrefix = "tbl";
        /// <summary>
        /// Set together by the named constructors from Name; the table and key names built here are
        /// placed straight into SQL text.
        /// </summary>
        public string thisStem;
        public string thisPk;
        public string thisTable;
        public enum archivedRecordBehaivour
        {
            unarchivedOnly = 1,
            archivedOnly = 2,
            unarchivedAndArchived = 3
        };
        /// <summary>
        /// The default and the filter text below start out consistent (unarchivedOnly pairs with "
        /// Archive = 0"); only the ArchivedRecordBehaviour setter keeps them in step, so assigning
        /// this field directly leaves the filter unchanged.
        /// </summary>
        public archivedRecordBehaivour thisArchivedRecordBehaviour = archivedRecordBehaivour.unarchivedOnly;
        public string archiveFilterSqlQuery = " Archive = 0";
        public clsRecordHandler.databaseType thisDbType = clsRecordHandler.databaseType.mySql;
        public string thisConnectionString = "Absolutely Nothing Here";
        public clsRecordHandler localRecords;
        /// <summary>
        /// Used by Delete, GetById and MatchCondition; Delete replaces it with a fresh handler on
        /// every call, while MatchCondition creates one only when it is still null.
        /// </summary>
        private clsRecordHandler internalRecords;
        public string thisSqlQuery;
        public string mainSqlQuery;
        public string mainSqlQuerySelect;
        public string mainSqlQueryFrom;
        public string mainSqlQueryWhere;
        public string orderBySqlQuery;
        /// <summary>
        /// Column part handed to clsQueryBuilder by GetByAttributeName and GetById.
        /// </summary>
        public clsQueryPart MainQ = new clsQueryPart();
        /// <summary>
        /// Holds boxed OrderByType values from AddOrderByColumns, in the order they were added.
        /// </summary>
        public ArrayList OrderByColumns = new ArrayList();

        /// <summary>
        /// Reads mySql until Connect sets another type.
        /// </summary>
        public int DBType
        {
            get { return (int)thisDbType; }
        }

        public bool noteChanges
        {
            get { return thisClassNoteChanges; }
            set { thisClassNoteChanges = value; }
        }

        public int ArchivedRecordBehaviour
        {
            get { return (int)thisArchivedRecordBehaviour; }
            // Keeps the filter text in step with the mode: setting 2 gives " Archive != 0", 1
            // gives " Archive = 0", and 3 or any unlisted number such as 0 or 7 gives empty text,
            // meaning no archive filter. The leading space lets the fragment follow other SQL
            // directly.
            set
            {
                thisArchivedRecordBehaviour = (archivedRecordBehaivour)value;
                switch (thisArchivedRecordBehaviour)
                {
                    case archivedRecordBehaivour.archivedOnly:
                        archiveFilterSqlQuery = " Archive != 0";
                        break;
                    case archivedRecordBehaivour.unarchivedOnly:
                        archiveFilterSqlQuery = " Archive = 0";
                        break;
                    case archivedRecordBehaivour.unarchivedAndArchived:
                    default:
                        archiveFilterSqlQuery = "";
                        break;
                }
            }
        }

        public string ConnectionString
        {
            get { return thisConnectionString; }
        }

        /// <summary>
        /// Passes straight through to localRecords, so reading or setting it before Connect throws
        /// a NullReferenceException.
        /// </summary>
        public int UserID
        {
            get { return localRecords.UserID; }
            set { localRecords.UserID = value; }
        }

        public struct OrderByType
        {
            public string ColumnName;
            public bool Ascending;
        };

        /// <summary>
        /// Leaves stem, table and key unset and skips LoadMainQuery and Initialise, so these fields
        /// must be filled before queries or Save are used.
        /// </summary>
        public clsGeneralBase()
        {
        }

        /// <summary>
        /// With Name "Customer" this gives thisTable "tblCustomer" and thisPk "CustomerId".
        /// LoadMainQuery runs before Initialise; both are virtual calls made from a constructor, so
        /// a derived override runs before the derived constructor body.
        /// </summary>
        public clsGeneralBase(string Name)
        {
            thisStem = Name;
            thisTable = tablePrefix + thisStem;
            thisPk = thisStem + "Id";
            LoadMainQuery();
            Initialise();
        }

        public clsGeneralBase(string Name, bool changeTrackingOn)
        {
            // Set first so that the overrides called below already see it.
            noteChanges = changeTrackingOn;
            thisStem = Name;
            thisTable = tablePrefix + thisStem;
            thisPk = thisStem + "Id";
            LoadMainQuery();
            Initialise();
        }

        public virtual void LoadMainQuery() { }

        public virtual void Initialise() { }

        /// <summary>
        /// Replaces localRecords with a new handler on each call; the int is cast to databaseType
        /// without a range check.
        /// </summary>
        public void Connect(int typeOfDb, string dbConnectionString)
        {
            thisConnectionString = dbConnectionString;
            thisDbType = (clsRecordHandler.databaseType)typeOfDb;
            localRecords = new clsRecordHandler(thisDbType, thisConnectionString);
        }

        public void Connect(clsRecordHandler.databaseType typeOfDb, string dbConnectionString)
        {
            thisConnectionString = dbConnectionString;
            thisDbType = typeOfDb;
            localRecords = new clsRecordHandler(thisDbType, thisConnectionString);
        }

        public virtual void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, string myConnectionString) { }

        public void InitialiseWarningAndErrorTables() { }

        public void ResetWarningAndErrorTables() { }

        #region "Change Tracking Functions"
        public const string errorDataTableName = "Errors";
        public const string warningDataTableName = "Warnings";
        public const string attributeChangeDataTableName = "AttributeChanges";
        public const string rowChangeDataTableName = "RowChanges";

        public DataTable newDataToAdd;
        public DataTable dataToBeModified;
        public DataTable attributeChangeData;

        /// <summary>
        /// Builds the empty log schema that AddAttributeChange, UserChanges, SetAttribute and
        /// AddAttributeToSet write to; until this runs attributeChangeData is null and those
        /// methods throw.
        /// </summary>
        public void InitialiseAttributeChangeDataTable()
        {
            // Set up the attribute change table with columns
            attributeChangeData = new DataTable(attributeChangeDataTableName);
            attributeChangeData.Columns.Add("AttributeChangeId", System.Type.GetType("System.Int32"));
            attributeChangeData.PrimaryKey = new[] { attributeChangeData.Columns["Id"] };
            attributeChangeData.Columns.Add("HasSecondary", System.Type.GetType("System.Int32"));
            attributeChangeData.Columns.Add("PrimaryTableName", System.Type.GetType("System.String"));
            attributeChangeData.Columns.Add("PrimaryRowId", System.Type.GetType("System.Int32"));
            attributeChangeData.Columns.Add("SecondaryTableName", System.Type.GetType("System.String"));
            attributeChangeData.Columns.Add("SecondaryRowId", System.Type.GetType("System.Int32"));
            attributeChangeData.Columns.Add("RowChangeId", System.Type.GetType("System.Int32"));
            attributeChangeData.Columns.Add("AttributeName", System.Type.GetType("System.String"));
            attributeChangeData.Columns.Add("OldValue", System.Type.GetType("System.String"));
            attributeChangeData.Columns.Add("NewValue", System.Type.GetType("System.String"));
        }

        #endregion change Tracking functions

        #region "ReturnEnums"

        /// <summary>
        /// These expose enum values as plain ints; the three archivedRecordBehaivour helpers return
        /// 1, 2 and 3.
        /// </summary>
        public int archivedRecordBehaivour_unarchivedOnly()
        {
            return Convert.ToInt32(archivedRecordBehaivour.unarchivedOnly);
        }

        public int archivedRecordBehaivour_archivedOnly()
        {
            return Convert.ToInt32(archivedRecordBehaivour.archivedOnly);
        }

        public int archivedRecordBehaivour_unarchivedAndArchived()
        {
            return Convert.ToInt32(archivedRecordBehaivour.unarchivedAndArchived);
        }

        public int DatabaseType_SqlServer()
        {
            return Convert.ToInt32(clsRecordHandler.databaseType.sqlServer);
        }

        public int DatabaseType_MySql()
        {
            return Convert.ToInt32(clsRecordHandler.databaseType.mySql);
        }

        public enum matchCriteria
        {
            exactMatch = 1,
            startsWith = 2,
            endsWith = 3,
            contains = 4
        };

        /// <summary>
        /// The four matchCriteria helpers return 1 to 4, matching the values MatchCondition
        /// switches on.
        /// </summary>
        public int matchCriteria_exactMatch()
        {
            return Convert.ToInt32(matchCriteria.exactMatch);
        }

        public int matchCriteria_startsWith()
        {
            return Convert.ToInt32(matchCriteria.startsWith);
        }

        public int matchCriteria_endsWith()
        {
            return Convert.ToInt32(matchCriteria.endsWith);
        }

        public int matchCriteria_contains()
        {
            return Convert.ToInt32(matchCriteria.contains);
        }
        #endregion returnEnums

        /// <summary>
        /// Counts the result set localRecords last loaded, not the pending tables.
        /// </summary>
        public int NumRecords()
        {
            return localRecords.RecordCount;
        }

        public int NumErrors()
        {
            return 0;
        }


        #region ChangeTracking
        /// <summary>
        /// Add a change to the log table that certain attributes of a row have changed
        /// </summary>
        /// <param name="PrimaryRowId">The row in the primary table (tblClass) concerned</param>
        /// <param name="AttributeName">The column in the table which has changed</param>
        /// <param name="OldValue">The original value of the column</param>
        /// <param name="NewValue">The new value of the column</param>
        public void AddAttributeChange(int PrimaryRowId, string AttributeName, string OldValue, string NewValue)
        {
            // Requires InitialiseAttributeChangeDataTable to have run; RowChangeId and
            // PrimaryRowId both take PrimaryRowId, and the secondary columns are left null.
            DataRow thisDataRow = attributeChangeData.NewRow();

            thisDataRow["RowChangeId"] = PrimaryRowId;
            thisDataRow["PrimaryRowId"] = PrimaryRowId;
            thisDataRow["AttributeName"] = AttributeName;
            thisDataRow["OldValue"] = OldValue;
            thisDataRow["NewValue"] = NewValue;
            // One more than the rows already logged, so on an empty log the first entry gets 1 and
            // the next 2.
            thisDataRow["AttributeChangeId"] = attributeChangeData.Rows.Count + 1;
            thisDataRow["PrimaryTableName"] = thisTable;
            thisDataRow["SecondaryTableName"] = DBNull.Value;
            thisDataRow["SecondaryRowId"] = DBNull.Value;
            thisDataRow["HasSecondary"] = 0;

            // Add the data to the data table
            attributeChangeData.Rows.Add(thisDataRow);

        }

        /// <summary>
        /// Logs every column of thisRow as a new value with no old value, skipping only a column
        /// named Password whose value is empty text. Returns true when at least one entry was
        /// added, so false only when the table has no columns or its sole column is an empty
        /// Password.
        /// </summary>
        public bool UserChanges(DataRow thisRow)
        {

            string PkColName = "";

            // Keeps the last key column, so with a compound key only that column supplies
            // RowChangeId and PrimaryRowId; dataToBeModified needs a primary key for the lookups
            // below.
            foreach (DataColumn thisDataCol in dataToBeModified.PrimaryKey) PkColName = thisDataCol.ColumnName;

            string[] ColName = new string[dataToBeModified.Columns.Count];

            int j = 0, NumChanges = 0;
            foreach (DataColumn thisDataCol in dataToBeModified.Columns)
            {
                ColName[j] = thisDataCol.ColumnName;
                j++;
            }

            for (j = 0; j < dataToBeModified.Columns.Count; j++)
            {
                // For a Password column holding "" both tests fail and nothing is logged; every
                // other column, empty or not, is logged.
                if (ColName[j] != "Password" || thisRow[ColName[j]].ToString() != "")
                {

                    DataRow valueSet = attributeChangeData.NewRow();

                    valueSet["AttributeChangeId"] = attributeChangeData.Rows.Count + 1;
                    valueSet["RowChangeId"] = thisRow[PkColName];
                    valueSet["PrimaryTableName"] = thisTable;
                    valueSet["PrimaryRowId"] = thisRow[PkColName];
                    valueSet["SecondaryTableName"] = DBNull.Value;
                    valueSet["SecondaryRowId"] = DBNull.Value;
                    valueSet["HasSecondary"] = 0;
                    valueSet["AttributeName"] = ColName[j];
                    valueSet["OldValue"] = DBNull.Value;
                    // DBNull is stored as null rather than as the empty text its ToString would
                    // give.
                    if (thisRow[ColName[j]] == DBNull.Value)
                        valueSet["NewValue"] = DBNull.Value;

                    else

                        valueSet["NewValue"] = thisRow[ColName[j]].ToString();

                    attributeChangeData.Rows.Add(valueSet);
                    NumChanges++;
                }
            }


            if (NumChanges == 0)

                return false;
            else
                return true;
        }

        #endregion


        #region SetFunction
        /// <summary>
        /// Queues an update row holding only the key and one attribute, other columns left at their
        /// defaults, and logs the same change; each call adds its own row, so two attributes on one
        /// key queue two rows. Nothing reaches the database until Save, and dataToBeModified must
        /// already have columns named thisPk and AttributeName.
        /// </summary>
        public void SetAttribute(int PrimaryKeyValue, string AttributeName, string AttributeValue)
        {
            //Add it to the list of attributes to be saved
            DataRow thisDataRow;

            thisDataRow = dataToBeModified.NewRow();

            thisDataRow[thisPk] = PrimaryKeyValue;
            thisDataRow[AttributeName] = AttributeValue;
            dataToBeModified.Rows.Add(thisDataRow);

            // Add it to the log
            DataRow valueSet = attributeChangeData.NewRow();

            valueSet["AttributeChangeId"] = attributeChangeData.Rows.Count + 1;
            valueSet["RowChangeId"] = PrimaryKeyValue;
            valueSet["PrimaryTableName"] = thisTable;
            valueSet["PrimaryRowId"] = PrimaryKeyValue;
            valueSet["SecondaryTableName"] = DBNull.Value;
            valueSet["SecondaryRowId"] = DBNull.Value;
            valueSet["HasSecondary"] = 0;
            valueSet["AttributeName"] = AttributeName;
            // OldValue is not assigned here, so it keeps the new row's default.
            valueSet["NewValue"] = AttributeValue.ToString();
            attributeChangeData.Rows.Add(valueSet);

        }
        #endregion

        #region AddAttributeToSet

        /// <summary>
        /// Only logs the change; unlike SetAttribute it adds nothing to dataToBeModified. When
        /// AttributeValueIsNull is true the value text is ignored and NewValue is stored as DBNull.
        /// </summary>
        public void AddAttributeToSet(int PrimaryKeyValue, string AttributeName, string AttributeValue, bool AttributeValueIsNull)
        {
            DataRow valueSet = attributeChangeData.NewRow();

            valueSet["AttributeChangeId"] = attributeChangeData.Rows.Count + 1;
            valueSet["RowChangeId"] = PrimaryKeyValue;
            valueSet["PrimaryTableName"] = thisTable;
            valueSet["PrimaryRowId"] = PrimaryKeyValue;
            valueSet["SecondaryTableName"] = DBNull.Value;
            valueSet["SecondaryRowId"] = DBNull.Value;
            valueSet["HasSecondary"] = 0;
            valueSet["AttributeName"] = AttributeName;
            if (AttributeValueIsNull)
                valueSet["NewValue"] = DBNull.Value;
            else
                valueSet["NewValue"] = AttributeValue.ToString();
            attributeChangeData.Rows.Add(valueSet);
        }

        public void AddAttributeToSet(int PrimaryKeyValue, string AttributeName, string AttributeValue)
        {
            AddAttributeToSet(PrimaryKeyValue,AttributeName,AttributeValue,false);
        }

        public void AddAttributeToSet(int PrimaryKeyValue, string AttributeName, bool AttributeValueIsNull)
        {
            AddAttributeToSet(PrimaryKeyValue, AttributeName, "", AttributeValueIsNull);
        }

        /// <summary>
        /// Logs a null new value for the attribute.
        /// </summary>
        public void AddAttributeToSet(int PrimaryKeyValue, string AttributeName)
        {
            AddAttributeToSet(PrimaryKeyValue, AttributeName, "", true);
        }
        #endregion

        #region deleteRecords

        /// <summary>
        /// Queues Archive = "1" through SetAttribute, so the record is marked only when Save runs.
        /// </summary>
        public void Archive(int Id)
        {
            SetAttribute(Id, "Archive", "1");
        }
        /// <summary>
        /// Sends a one-row table named after thisTable, whose only column is the key holding Id, to
        /// a fresh handler on localRecords' connection string, so Connect must have run first. The
        /// local thisTable shadows the field, which is why the name is read through this.
        /// </summary>
        public virtual void Delete(int Id)
        {
            DataTable thisTable = new DataTable(this.thisTable);
            thisTable.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            thisTable.PrimaryKey = new[] { thisTable.Columns[thisPk] };

            // Set up the new row
            DataRow rowToDelete = thisTable.NewRow();

            // Add the data to the row
            rowToDelete[thisPk] = Id;


            thisTable.Rows.Add(rowToDelete);
            internalRecords = new clsRecordHandler(thisDbType, localRecords.myConnectionString);
            internalRecords.RemoveRecordById(thisTable);
        }

        /// <summary>
        /// Wraps a filtered select as a derived table aliased as thisTable and hands it with MainQ
        /// to BuildSqlStatement. For tblCustomer, attribute Email and PrimaryKey 5 on MySQL the
        /// inner text reads Where tblCustomer.`Email` = '…' And tblCustomer.CustomerId != 5. A
        /// PrimaryKey of 0 drops the exclusion so every matching row is included. The text is kept
        /// in thisSqlQuery and GetRecords' result is returned.
        /// </summary>
        public int GetByAttributeName(int PrimaryKey, string AttributeName, string AttributeValue)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] ColumnNames = new clsQueryPart[1];
            ColumnNames[0] = MainQ;

            StringBuilder SqlWhereCriteria = new StringBuilder($"(Select * from {thisTable}\r\n" +
                $"Where {thisTable}.{QuoteColumnName(AttributeName)} = '{localRecords.safeSql(AttributeValue)}'\r\n");

            if (PrimaryKey != 0)
                SqlWhereCriteria.Append($"And {thisTable}.{thisPk} != {PrimaryKey.ToString()}\r\n");


            thisSqlQuery = thisQueryBuilder.BuildSqlStatement(ColumnNames, SqlWhereCriteria.Append($") {thisTable}").ToString(), thisTable);
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Doubles the closing delimiter so a name cannot end the quoting early: on SQL Server
        /// my]col becomes [my]]col], and on any other type my`col becomes `my``col`.
        /// </summary>
        private string QuoteColumnName(string ColumnName)
        {
            if (thisDbType == clsRecordHandler.databaseType.sqlServer)
                return "[" + ColumnName.Replace("]", "]]") + "]";
            return "`" + ColumnName.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Same derived-table pattern as GetByAttributeName, keyed on thisPk; runs through
        /// internalRecords and returns its RecordCount.
        /// </summary>
        private int GetById(int Id)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] ColumnNames = new clsQueryPart[1];
            ColumnNames[0] = MainQ;

            thisSqlQuery = thisQueryBuilder.BuildSqlStatement(ColumnNames, $"(Select * from {thisTable} Where {thisTable}.{thisPk} = {Id.ToString()}) {thisTable}", thisTable);
            internalRecords.GetRecords(thisSqlQuery);
            return internalRecords.RecordCount;
        }
        #endregion delete Records

        #region condition strings




        /// <summary>
        /// Given a string and a matching criteria, produces a SQL column test string.
        /// </summary>
        /// <param name="MatchString">The string to use in the test</param>
        /// <param name="MatchCriteria">The criteria to match</param>
        public string MatchCondition(string MatchString, matchCriteria MatchCriteria)
        {
            // Created on first use from localRecords' connection string, so Connect must have run
            // first.
            if (internalRecords == null) internalRecords = new clsRecordHandler(thisDbType, localRecords.myConnectionString);
            string safeMatch = internalRecords.safeSql(MatchString, true);
            string matchCondition = "";

            // For abc, startsWith gives " Like 'abc%'" and contains gives " Like '%abc%'", each
            // ending in CRLF; a value outside the four cases returns empty text. The leading space
            // lets the result follow a column name directly.
            switch (MatchCriteria)
            {
                case matchCriteria.startsWith:
                    matchCondition = " Like '" + safeMatch + "%'\r\n";
                    break;
                case matchCriteria.endsWith:
                    matchCondition = " Like '%" + safeMatch + "'\r\n";
                    break;
                case matchCriteria.exactMatch:
                    matchCondition = " = '" + safeMatch + "'\r\n";
                    break;
                case matchCriteria.contains:
                    matchCondition = " Like '%" + safeMatch + "%'\r\n";
                    break;
            }
            return matchCondition;
        }
        #endregion conditionStrings

        #region GeneralClassFunctions

        public void DeleteCurrentGetData()
        {
            // Delete the table structure
            localRecords.RemoveRecordById(thisPk, thisTable);
        }
        /// <summary>
        /// Runs at once rather than waiting for Save; only rows whose Archive is exactly 1 are
        /// removed.
        /// </summary>
        public void DeleteArchived()
        {
            thisSqlQuery = "Delete from " + thisTable + " where Archive = 1";
            localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Duplicates are not checked, so adding a column twice stores it twice; the one-argument
        /// overload sorts ascending.
        /// </summary>
        public void AddOrderByColumns(string ColumnToAdd, bool AscendingOrder)
        {
            OrderByType thisColumn;

            thisColumn.ColumnName = ColumnToAdd;
            thisColumn.Ascending = AscendingOrder;
            OrderByColumns.Add(thisColumn);
        }
        public void AddOrderByColumns(string ColumnToAdd)
        {
            AddOrderByColumns(ColumnToAdd, true);
        }
        /// <summary>
        /// Marks every row of the table archived immediately, with no filter and no Save needed.
        /// </summary>
        public void ArchiveAll()
        {
            thisSqlQuery = "Update " + thisTable + " set Archive = 1";
            localRecords.GetRecords(thisSqlQuery);
        }

        #endregion classfunctions

        #region Change Tracking Read Functions
        /// <summary>
        /// Each ch_ reader takes a column of row rowNum from the result set localRecords last
        /// loaded; for the int readers Convert.ToInt32 gives 0 for a null string and throws
        /// FormatException for non-numeric text.
        /// </summary>
        public int ch_RowChangeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "RowChangeId"));
        }

        public int ch_UserId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UserId"));
        }

        public int ch_RowChangeType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "RowChangeType"));
        }

        public string ch_PrimaryTableName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PrimaryTableName");
        }

        public int ch_PrimaryRowId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PrimaryRowId"));
        }

        public string ch_SecondaryTableName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "SecondaryTableName");
        }

        public int ch_SecondaryRowId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "SecondaryRowId"));
        }

        public string ch_RowChangeDateTime(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RowChangeDateTime");
        }

        public int ch_AttributeChangeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "AttributeChangeId"));
        }

        public string ch_AttributeNameName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "AttributeName");
        }

        public string ch_OldValue(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "OldValue");
        }

        public string ch_NewValue(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "NewValue");
        }
        #endregion

        /// <summary>
        /// Inserts first, then updates, summing the counts the handler returns, and passes
        /// attributeChangeData and noteChanges along with the updates; both pending tables must be
        /// non-null. Initialise runs afterwards even when nothing was pending, but is not reached
        /// if a handler call throws.
        /// </summary>
        public virtual int Save()
        {
            int RecordsSaved = 0;

            if (newDataToAdd.Rows.Count > 0)
            {
                RecordsSaved += localRecords.AddRecords(newDataToAdd);
            }

            if (dataToBeModified.Rows.Count > 0)
            {
                RecordsSaved += localRecords.ModifyRecords(dataToBeModified, attributeChangeData, noteChanges);
            }
            Initialise();

            return RecordsSaved;

        }

        /// <summary>
        /// A RowValue of 0 or below leaves the rows untouched; otherwise every pending new row gets
        /// it in AssocRowId, which newDataToAdd must have.
        /// </summary>
        public virtual int Save(int RowValue)
        {
            if (RowValue > 0)
            {
                foreach (DataRow thisRow in newDataToAdd.Rows)
                    thisRow["AssocRowId"] = RowValue;
            }
            return Save();
        }

        /// <summary>
        /// Same as the one-argument form but writes to the column named RowName.
        /// </summary>
        public virtual int Save(int RowValue, string RowName)
        {
            if (RowValue > 0)
            {
                foreach (DataRow thisRow in newDataToAdd.Rows)
                    thisRow[RowName] = RowValue;
            }
            return Save();
        }

        /// <summary>
        /// Returns the id of the last record added to the database.
        /// </summary>
        public int LastIdAdded()
        {
            return localRecords.LastIdAdded;
        }

        #region DateTimeManipulation
        /// <summary>
        /// ToUniversalTime treats a value of Kind Unspecified as local time and leaves a Utc value
        /// unchanged; ToLocalTime below treats Unspecified as UTC.
        /// </summary>
        public DateTime ConvertToUtcDateTime(DateTime ServerDateTime)
        {
            return ServerDateTime.ToUniversalTime();
        }
        public DateTime ConvertToServerDateTime(DateTime UtcDateTime)
        {
            return UtcDateTime.ToLocalTime();
        }
        public DateTime NowUTC()
        {
            return DateTime.UtcNow;
        }
        #endregion

        #region encryption
        /// <summary>
        /// Delegates to clsStringEncryption.GetMd5Sum, using a new instance on each call.
        /// </summary>
        public string GetMd5Hash(string ContentToHash)
        {
            clsStringEncryption MyEncryptObj = new clsStringEncryption();

            return MyEncryptObj.GetMd5Sum(ContentToHash);
        }

        #endregion encryption
    }

}

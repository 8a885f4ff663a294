/*
 * Wraps the DbGuestConcept table through the shared base class. LoadMainQuery builds the default
 * select and ordering, and Initialise shapes the two in-memory staging tables. The GetBy methods
 * fill localRecords with filtered rows, which the my_ accessors then read back one field at a time
 * by row number. Each GetBy method wraps its filter in a subquery aliased with the table name and
 * hands it to clsQueryBuilder along with baseQueries, so LoadMainQuery must have run first. Add
 * and Modify save change data, fill a row and queue it in newDataToAdd or dataToBeModified, which
 * Initialise must have created beforehand.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace AppBase
{
    ///<summary>
    /// A class which manages DbGuestConcept stored in Interchange
    /// DbGuestConceptId is autoincrement field from Interchange DB.
    ///</summary>

    [Guid("fb1106c8-a519-4cd2-9c6a-47b8cc45320b")]
    public class clsDbGuestConcept : clsGeneralBase
    {
        /// <summary>
        /// LoadMainQuery fills this with a second, separately built DbGuestConcept query part,
        /// which is not the same object as MainQ; no method in this class reads it.
        /// </summary>
        public clsQueryPart[] quickQueries;

        public clsQueryPart PropertyQ = new clsQueryPart();

        /// <summary>
        /// Unlike the other two constructors, this one passes only the table name to the base and
        /// does not call Connect.
        /// </summary>
        public clsDbGuestConcept() : base("DbGuestConcept") { }

        /// <summary>
        /// Hands the database type and the caller's SqlConnection straight to the inherited
        /// Connect.
        /// </summary>
        public clsDbGuestConcept(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection) : base("DbGuestConcept")
        {
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Same as the constructor above, but passes a connection string to Connect instead of an
        /// existing connection.
        /// </summary>
        public clsDbGuestConcept(clsRecordHandler.databaseType typeOfDb, string thisConnectionString) : base("DbGuestConcept")
        {
            Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// Sets up the query pieces every lookup depends on. MainQ becomes the single entry of
        /// baseQueries, mainSqlQuery is the unfiltered statement built from it, and orderBySqlQuery
        /// is the default ordering that the GetBy methods append.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbGuestConceptQueryPart();

            // Now we can build the queries we use in atomic building blocks
            clsQueryBuilder myQB = new clsQueryBuilder();

            baseQueries = new clsQueryPart[1];
            baseQueries[0] = MainQ;

            quickQueries = new clsQueryPart[1];
            quickQueries[0] = DbGuestConceptQueryPart();

            mainSqlQuery = myQB.BuildSqlStatement(baseQueries);
            // Ends in crLf so it can be concatenated directly after a built statement, giving
            // ascending DbGuestConceptId order when the caller sets no ordering.
            orderBySqlQuery = "Order By DbGuestConceptId" + crLf; 
        }

        /// <summary>
        /// Builds the staging tables that Add and Modify write into, so it must run before either
        /// of them, or NewRow is called on a null table. Column names must match the names those
        /// methods assign, since indexing a DataRow by an unknown column name throws
        /// ArgumentException.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new System.Data.DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DbBookingId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DbGuestId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("GuestConceptType", System.Type.GetType("System.Int32"));

            newDataToAdd.Columns.Add("OriginalXml", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ProcessedXml", System.Type.GetType("System.String"));
            // Date columns are held as strings; Add and Modify pass every date argument through
            // SanitiseDate before storing it.
            newDataToAdd.Columns.Add("DateFirstFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateLastFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("FoundStatus", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("VeldariaSyncStatus", System.Type.GetType("System.Int32"));

            newDataToAdd.Columns.Add("NeedsFullUpdate", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateFullUpdateFirstAttempted", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateFullUpdateLastAttempted", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("NumFullUpdateAttempts", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("LastFullUpdateAttemptResult", System.Type.GetType("System.String"));

            newDataToAdd.Columns.Add("NeedsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateSyncFirstAttempted", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateSyncLastAttempted", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("NumSyncAttempts", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("LastSyncAttemptResult", System.Type.GetType("System.String"));

            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int32"));

            // The modify table starts with the key column and marks it as the DataTable primary
            // key, so queuing a second modification for an id already in the table raises a
            // ConstraintException.
            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int32"));
            dataToBeModified.PrimaryKey = new System.Data.DataColumn[] { dataToBeModified.Columns[thisPk] };

            // Copies every column of newDataToAdd with the same name and type, so a modification
            // row carries the key plus exactly the fields of an added row.
            for (int row = 0; row < newDataToAdd.Columns.Count; row++)
            {
                dataToBeModified.Columns.Add(newDataToAdd.Columns[row].ColumnName, newDataToAdd.Columns[row].DataType);
            }

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// The override is empty; this class connects no related tables.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection)
        {
        }


        /// <summary>
        /// Selects by primary key, wrapping the filter as a subquery aliased with the table name so
        /// the builder can use it in place of the table. For id 57 the inner text is (Select * from
        /// &lt;thisTable&gt; Where &lt;thisTable&gt;.DbGuestConceptId = 57, a line break, then )
        /// &lt;thisTable&gt;. Returns whatever GetRecords reports for the final statement.
        /// </summary>
        public int GetByDbGuestConceptId(int DbGuestConceptId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;

            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".DbGuestConceptId = " + DbGuestConceptId.ToString() + crLf;
            inner = inner + ") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            // A caller-set OrderByColumns list is passed into BuildSqlStatement, and the default
            // Order By clause is appended only when that list is empty.
            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Takes an Int64 while the other lookups take int; the value goes into the SQL through
        /// ToString, so 5000000000 becomes the literal 5000000000.
        /// </summary>
        public int GetByDbGuestId(Int64 DbGuestId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;

            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".DbGuestId = " + DbGuestId.ToString() + crLf;
            inner = inner + ") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Same subquery pattern as the guest lookup, filtering on DbBookingId, with the same
        /// default-ordering rule.
        /// </summary>
        public int GetByDbBookingId(int DbBookingId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;

            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".DbBookingId = " + DbBookingId.ToString() + crLf;
            inner = inner + ") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }


        /// <summary>
        /// Combines two equality filters with and, each followed by crLf. For property 3 and guest
        /// 41 the text reads Where &lt;thisTable&gt;.PropertyId = 3, a line break, and
        /// &lt;thisTable&gt;.DbGuestId = 41, a line break, then ) &lt;thisTable&gt;.
        /// </summary>
        public int GetByPropertyIdDbGuestId(int PropertyId, int DbGuestId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            
            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf +
                "     and " + thisTable + ".DbGuestId = " + DbGuestId.ToString() + crLf;
            inner = inner + ") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Matches NeedsFullUpdate as an exact integer, so passing 1 selects only rows holding 1,
        /// not other non-zero values.
        /// </summary>
        public int GetByPropertyIdNeedsFullUpdate(int PropertyId, int NeedsFullUpdate)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            
            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf +
                "     and " + thisTable + ".NeedsFullUpdate = " + NeedsFullUpdate.ToString() + crLf;
            inner = inner + ") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Filters on PropertyId alone; this method adds no archive condition.
        /// </summary>
        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;

            string inner = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf;
            inner = inner +") " + thisTable;
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner, thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Queues a new row in newDataToAdd; nothing is written to DbGuestConcept here. A
        /// change-data record is built from CurrentUserId, the current time and IPAddress, then
        /// saved, and its new id becomes ChangeDataId. Because that save happens before validation,
        /// a row later rejected on NumErrors still leaves its change-data record behind.
        /// </summary>
        public void Add(Int64 PropertyId,
                        Int64 DbBookingId,
                        Int64 DbGuestId,
                        int GuestConceptType,
                        string OriginalXml,
                        string ProcessedXml,
                        string DateFirstFound,
                        string DateLastFound,
                        int FoundStatus,
                        int VeldariaSyncStatus,
                        int NeedsFullUpdate,
                        string DateFullUpdateFirstAttempted,
                        string DateFullUpdateLastAttempted,
                        int NumFullUpdateAttempts,
                        string LastFullUpdateAttemptResult,
                        int NeedsSync,
                        string DateSyncFirstAttempted,
                        string DateSyncLastAttempted,
                        int NumSyncAttempts,
                        string LastSyncAttemptResult,
                        int CurrentUserId,
                        string IPAddress)
        {
            //NOTE: there is no permissions reference in this child TABLE - permissions are found in the parent pages 
            // records can only be edited if there is REALLY EDIT RIGHTS to the pages that use this data


            clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            string syncDate;
            syncDate = localRecords.DBDateTime(System.DateTime.Now); 

            // The same syncDate text is passed for both timestamp arguments of the change record.
            myChangeData.Add(CurrentUserId, "", syncDate, CurrentUserId, "", syncDate, IPAddress);
            myChangeData.Save();

            // Here the reset runs after the change record is saved, whereas Modify resets before
            // doing anything else.
            ResetWarningAndErrorTables();

            System.Data.DataRow myRow = newDataToAdd.NewRow();
            // LastIdAdded is read straight after Save, tying this row to the change record just
            // created.
            myRow["ChangeDataId"] = myChangeData.LastIdAdded();
            myRow["Archive"] = 0;

            myRow["PropertyId"] = PropertyId;
            myRow["DbBookingId"] = DbBookingId;
            myRow["DbGuestId"] = DbGuestId;
            myRow["GuestConceptType"] = GuestConceptType;
            myRow["OriginalXml"] = OriginalXml;
            myRow["ProcessedXml"] = ProcessedXml;
            // Every date argument goes through SanitiseDate, while text and integer arguments are
            // stored as given.
            myRow["DateFirstFound"] = SanitiseDate(DateFirstFound); 
            myRow["DateLastFound"] = SanitiseDate(DateLastFound);
            myRow["FoundStatus"] = FoundStatus;
            myRow["VeldariaSyncStatus"] = VeldariaSyncStatus;
            myRow["NeedsSync"] = NeedsSync;
            myRow["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
            myRow["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
            myRow["NumSyncAttempts"] = NumSyncAttempts;
            myRow["LastSyncAttemptResult"] = LastSyncAttemptResult;
            myRow["NeedsFullUpdate"] = NeedsFullUpdate;
            myRow["DateFullUpdateFirstAttempted"] = SanitiseDate(DateFullUpdateFirstAttempted);
            myRow["DateFullUpdateLastAttempted"] = SanitiseDate(DateFullUpdateLastAttempted);
            myRow["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
            myRow["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;

            // Validate it to see if we can save it
            Validate(myRow, true);

            // Finally, if we validate OK we save the data all OK
            if (NumErrors() == 0)
            {
                // The row enters newDataToAdd only when no errors are recorded; otherwise it is
                // discarded, and the caller can see why through NumErrors.
                newDataToAdd.Rows.Add(myRow);
            }
        }


        /// <summary>
        /// Builds a replacement row for an existing DbGuestConceptId and queues it in
        /// dataToBeModified. AddArchive is called with the user, the id and the address, and its
        /// result becomes ChangeDataId. That call happens before validation, so it runs even if the
        /// row is later rejected.
        /// </summary>
        public void Modify(Int64 DbGuestConceptId,
                            Int64 PropertyId,
                            Int64 DbBookingId,
                            Int64 DbGuestId,
                            int GuestConceptType,
                            string OriginalXml,
                            string ProcessedXml,
                            string DateFirstFound,
                            string DateLastFound,
                            int FoundStatus,
                            int VeldariaSyncStatus,
                            int NeedsFullUpdate,
                            string DateFullUpdateFirstAttempted,
                            string DateFullUpdateLastAttempted,
                            int NumFullUpdateAttempts,
                            string LastFullUpdateAttemptResult,
                            int NeedsSync,
                            string DateSyncFirstAttempted,
                            string DateSyncLastAttempted,
                            int NumSyncAttempts,
                            string LastSyncAttemptResult,
                            int CurrentUserId,
                            string IPAddress)
        {
            // first make sure any existing warning / error flags are cleared - we will not check whether
            // or not we are in a transaction here - this function does nt make any updates so we can have
            // "spare" warning or error flags if necessary
            ResetWarningAndErrorTables();
            System.Data.DataRow myRow = dataToBeModified.NewRow();
            myRow["ChangeDataId"] = AddArchive(CurrentUserId, DbGuestConceptId, IPAddress);
            myRow["Archive"] = 0;
            myRow["DbGuestConceptId"] = DbGuestConceptId;
            myRow["PropertyId"] = PropertyId;
            myRow["DbBookingId"] = DbBookingId;
            myRow["DbGuestId"] = DbGuestId;
            myRow["GuestConceptType"] = GuestConceptType;
            myRow["OriginalXml"] = OriginalXml;
            myRow["ProcessedXml"] = ProcessedXml;
            myRow["DateFirstFound"] = SanitiseDate(DateFirstFound);
            myRow["DateLastFound"] = SanitiseDate(DateLastFound);
            myRow["FoundStatus"] = FoundStatus;
            myRow["VeldariaSyncStatus"] = VeldariaSyncStatus;
            myRow["NeedsSync"] = NeedsSync;
            myRow["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
            myRow["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
            myRow["NumSyncAttempts"] = NumSyncAttempts;
            myRow["LastSyncAttemptResult"] = LastSyncAttemptResult;
            myRow["NeedsFullUpdate"] = NeedsFullUpdate;
            myRow["DateFullUpdateFirstAttempted"] = SanitiseDate(DateFullUpdateFirstAttempted);
            myRow["DateFullUpdateLastAttempted"] = SanitiseDate(DateFullUpdateLastAttempted);
            myRow["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
            myRow["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;

            // Validate it to see if we can save it
            Validate(myRow, true);
            // Finally, if we validate OK we save the data all OK
            if (NumErrors() == 0)
            {
                // When UserChanges returns false, the row is dropped and no error is added.
                if (UserChanges(myRow))
                {
                    // Adding a row whose key is already in dataToBeModified throws, because
                    // Initialise made that column the primary key.
                    dataToBeModified.Rows.Add(myRow); 
                }
            }
        }

        private void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        
        /// <summary>
        /// Reads one column of row rowNum from the records loaded by the last GetBy call. The
        /// integer accessors apply Convert.ToInt32 to the string, which turns null into 0 and
        /// throws FormatException for empty or non-numeric text.
        /// </summary>
        public int my_DbGuestConceptId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbGuestConceptId"));
        }
        public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
        }
        public int my_DbBookingId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbBookingId"));
        }
        public int my_DbGuestId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbGuestId"));
        }
        public int my_GuestConceptType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "GuestConceptType"));
        }

        /// <summary>
        /// The XML columns are returned as the string from localRecords, with no parsing.
        /// </summary>
        public string my_OriginalXml(int rowNum)
        {
            return localRecords.FieldByName(rowNum,"OriginalXml");
        }
        public string my_ProcessedXml(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ProcessedXml");
        }

        /// <summary>
        /// Dates come back as text, matching the string date columns in Initialise, not as
        /// DateTime.
        /// </summary>
        public string my_DateFirstFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFirstFound");
        }
        public string my_DateLastFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateLastFound");
        }

        public int my_FoundStatus(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "FoundStatus"));
        }

        public int my_VeldariaSyncStatus(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "VeldariaSyncStatus"));
        }
        public int my_NeedsFullUpdate(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsFullUpdate"));
        }

        public string my_DateFullUpdateFirstAttempted(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFullUpdateFirstAttempted");
        }
        public string my_DateFullUpdateLastAttempted(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateFullUpdateLastAttempted");
        }
        public int my_NumFullUpdateAttempts(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumFullUpdateAttempts"));
        }
        public string my_LastFullUpdateAttemptResult(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFullUpdateAttemptResult");
        }

        public int my_NeedsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsSync"));
        }
        public string my_DateSyncFirstAttempted(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateSyncFirstAttempted");
        }
        public string my_DateSyncLastAttempted(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateSyncLastAttempted");
        }
        public int my_NumSyncAttempts(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumSyncAttempts"));
        }
        public string my_LastSyncAttemptResult(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastSyncAttemptResult");
        }
    }
}

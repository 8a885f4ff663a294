/*
 * Reads room-type records through clsGeneralBase and queues new or changed rows for them.
 * LoadMainQuery builds the base query parts once. Each filtered Get method wraps those parts
 * around a derived table of the form "(Select * from table Where ...) table". It adds ordering by
 * the primary key when no order columns were set, then passes the SQL to localRecords. Add and
 * Modify fill rows in the in-memory tables that Initialise creates, record a change-data or
 * archive id first, and keep a row only when no errors remain after validation. The my_ getters
 * then read single columns of loaded rows by row index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace AppBase
{
    /// <summary>
    /// The Guid attribute fixes the identity the class has when exposed through COM interop.
    /// </summary>
    [Guid("8E016550-5A17-46F0-8EFE-8AF04CAF665D")]
    public class clsDbRoomType : clsGeneralBase
    {
        /// <summary>
        /// Unlike the two constructors below, this one calls no Connect, so an object made this way
        /// must be connected by its caller before any query.
        /// </summary>
        public clsDbRoomType() : base ("DbRoomType") { }
        
        /// <summary>
        /// Connects over an existing SqlConnection; the next overload connects from a connection
        /// string instead.
        /// </summary>
        public clsDbRoomType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
                          : base ("DbRoomType")                    
        {
            Connect( typeOfDb, odbcConnection );
        }

        public clsDbRoomType(clsRecordHandler.databaseType typeOfDb, string myConnectionString)
                          : base ("DbRoomType")                    
        {
            Connect( typeOfDb, myConnectionString );
        }
        
        /// <summary>
        /// The override is empty, so connecting this type sets up no related objects.
        /// </summary>
        public override void ConnectToForeignClasses( clsRecordHandler.databaseType typeOfDb, 
                                                      SqlConnection odbcConnection)
        {
        }

        /// <summary>
        /// Builds the pieces the Get methods rely on. baseQueries holds the single main part,
        /// mainSqlQuery is that part with no filter or order, and orderBySqlQuery is the default
        /// ordering by the primary key column. Every Get method reads baseQueries, so this must run
        /// before any of them.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbRoomTypeQueryPart();
            clsQueryBuilder myQB = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery    = myQB.BuildSqlStatement( baseQueries );
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }
        
        /// <summary>
        /// Creates the two in-memory tables that Add and Modify fill. newDataToAdd has no key
        /// column. dataToBeModified starts with the primary key column and then copies each
        /// newDataToAdd column by name and type, so both share one layout apart from the key.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PmsRoomTypeId",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeCode",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeName",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("RoomTypeDescription",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("CheckRooms",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("numRooms",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("IsActive",Type.GetType("System.Int32"));
            // Date-time values are held as strings; Add and Modify pass them through SanitiseDate
            // before storing them.
            newDataToAdd.Columns.Add("DateTimeFirstFound",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeFirstSuccessCheckedRooms",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastSuccessCheckedRooms",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedCheckedRooms",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastFailedCheckedRoomsResult",Type.GetType("System.String"));
            // ChangeDataId and Archive are set inside Add and Modify, not taken from their
            // callers.
            newDataToAdd.Columns.Add("ChangeDataId",Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive",Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk,Type.GetType("System.Int64"));
            // With this key set, adding a second row with the same id to dataToBeModified throws a
            // ConstraintException, so one object can queue only one modification per record at a
            // time.
            dataToBeModified.PrimaryKey = new DataColumn[] {dataToBeModified.Columns[thisPk]};

            for (int i=0; i<newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            // The warning and error tables prepared here are cleared again at the start of each
            // Add and Modify through ResetWarningAndErrorTables.
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// Returns what localRecords.GetRecords gives for the built query. If
        /// ArchiveConditionIfNecessary(false) yields a non-empty condition, only the rows passing
        /// it are read.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            // theseQueries refers to the same array as baseQueries; nothing is copied.
            clsQueryPart[] theseQueries = baseQueries;
            string archiveWhereClause = ArchiveConditionIfNecessary(false);
            
            // An empty condition means the base parts are used as they are. Otherwise the
            // condition becomes the whole Where clause of a subquery aliased with the table's own
            // name, so column references written against thisTable still resolve in SQL.
            if (archiveWhereClause=="")
                thisSqlQuery = myQB.BuildSqlStatement(theseQueries, OrderByColumns);
            else            
                thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                       OrderByColumns,
                                                       "(Select * from "+thisTable+" Where "+archiveWhereClause+") "+thisTable,
                                                       thisTable);
            
            // The primary-key ordering is added only when the caller set no OrderByColumns; when
            // columns are set, BuildSqlStatement receives them instead, so the two orderings are
            // never combined.
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Looks a record up by id alone. Unlike the other filtered Get methods apart from
        /// GetByPmsRoomTypeId, this filter carries no ArchiveConditionIfNecessary term.
        /// </summary>
        public int GetByDbRoomTypeId(int DbRoomTypeId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            // For id 42 the fragment reads (Select * from T Where T.DbRoomTypeId = 42) T, with T
            // the value of thisTable and crLf between the parts.
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + crLf
                    + " Where " + thisTable + ".DbRoomTypeId = " + DbRoomTypeId.ToString() + crLf
                    + ") " + thisTable
            );

            // The fragment and thisTable go to BuildSqlStatement together with OrderByColumns, the
            // same call shape used by every filtered Get method here.
            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Matches PmsRoomTypeId as a quoted SQL string; like the id lookup, this filter adds no
        /// archive term.
        /// </summary>
        public int GetByPmsRoomTypeId(string PmsRoomTypeId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            // Single quotes are doubled so the value stays inside the literal: A'B becomes 'A''B'.
            // A null argument throws NullReferenceException at the ToString call.
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + crLf
                    + " Where " + thisTable + ".PmsRoomTypeId = '" + PmsRoomTypeId.ToString().Replace("'", "''") + "'" + crLf
                    + ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Filters by PropertyId and then appends ArchiveConditionIfNecessary(true) after the Where
        /// line. The true form is therefore placed after an existing condition, while GetAll uses
        /// the false form as the whole Where clause.
        /// </summary>
        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        /// <summary>
        /// Same shape as GetByPropertyId, with CheckRooms as the compared column; GetBynumRooms and
        /// GetByIsActive below differ only in the column.
        /// </summary>
        public int GetByCheckRooms(int CheckRooms)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".CheckRooms = " + CheckRooms.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetBynumRooms(int numRooms)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".numRooms = " + numRooms.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Both conditions are joined with And, so a row must match both. PropertyId 7 and IsActive
        /// 1 give Where T.PropertyId = 7 And T.IsActive = 1, followed by the archive term.
        /// </summary>
        public int GetByPropertyIdIsActive(int PropertyId,int IsActive)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                    +"     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Adds CheckRooms as a third And term to the same filter.
        /// </summary>
        public int GetByPropertyIdIsActiveCheckRooms(int PropertyId,int IsActive,int CheckRooms)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                    +"     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf
                    +"     And " + thisTable + ".CheckRooms = " + CheckRooms.ToString() + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Unlike GetByPmsRoomTypeId, this method does not quote the value itself. Everything after
        /// the column name, operator included, comes from MatchCondition with
        /// matchCriteria.exactMatch.
        /// </summary>
        public int GetByPropertyIdPmsRoomTypeId(int PropertyId,string PmsRoomTypeId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                    +"     And " + thisTable + ".PmsRoomTypeId " + MatchCondition(PmsRoomTypeId, matchCriteria.exactMatch) + crLf
                    +   ArchiveConditionIfNecessary(true) +
                    ") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Queues one new record in newDataToAdd. The method issues no insert for the record
        /// itself; only the change-data record is saved at once.
        /// </summary>
        public void Add(int PropertyId,string PmsRoomTypeId,string RoomTypeCode,string RoomTypeName,string RoomTypeDescription,
        int CheckRooms,int numRooms,int IsActive,string DateTimeFirstFound,string DateTimeLastFound,string DateTimeFirstSuccessCheckedRooms,string DateTimeLastSuccessCheckedRooms,string DateTimeLastFailedCheckedRooms,string LastFailedCheckedRoomsResult,
        int CurrentUserId,string IPAddress)
        {
            // Clearing first means errors left by an earlier call cannot count against this row.
            ResetWarningAndErrorTables();
            DataRow newRow      = newDataToAdd.NewRow();
            
            // A change-data record is built on the same database connection. It is stamped with
            // the user, the IP address and the current time formatted by DBDateTime. It is saved
            // before validation, so it exists even when the row is later rejected.
            clsChangeData myChangeData      = new clsChangeData( thisDbType, localRecords.dbConnection );
            string        sqlToday          = localRecords.DBDateTime(System.DateTime.Now);
            
            myChangeData.Add( CurrentUserId, "", sqlToday, CurrentUserId, "", sqlToday, IPAddress );
            myChangeData.Save();
            // LastIdAdded links the new row to the record just saved; Archive starts at 0 for
            // every queued row, both here and in Modify.
            newRow["ChangeDataId"] = myChangeData.LastIdAdded();
            newRow["Archive"] = 0;
            
            newRow["PropertyId"] = PropertyId;
            newRow["PmsRoomTypeId"] = PmsRoomTypeId;
            newRow["RoomTypeCode"] = RoomTypeCode;
            newRow["RoomTypeName"] = RoomTypeName;
            newRow["RoomTypeDescription"] = RoomTypeDescription;
            newRow["CheckRooms"] = CheckRooms;
            newRow["numRooms"] = numRooms;
            newRow["IsActive"] = IsActive;
            // Each date string passes through SanitiseDate before storage, while the other string
            // fields are stored as given.
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            newRow["DateTimeFirstSuccessCheckedRooms"] = SanitiseDate(DateTimeFirstSuccessCheckedRooms);
            newRow["DateTimeLastSuccessCheckedRooms"] = SanitiseDate(DateTimeLastSuccessCheckedRooms);
            newRow["DateTimeLastFailedCheckedRooms"] = SanitiseDate(DateTimeLastFailedCheckedRooms);
            newRow["LastFailedCheckedRoomsResult"] = LastFailedCheckedRoomsResult;
            
            // A rejected row is simply dropped; the method returns nothing, so callers learn of
            // the rejection through NumErrors and the error tables.
            Validate(newRow,true);
            if (NumErrors()==0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }
        
        /// <summary>
        /// Queues a changed version of an existing record in dataToBeModified, keyed by
        /// DbRoomTypeId.
        /// </summary>
        public void Modify(int DbRoomTypeId,int PropertyId,string PmsRoomTypeId,string RoomTypeCode,string RoomTypeName,string RoomTypeDescription,
        int CheckRooms,int numRooms,int IsActive,string DateTimeFirstFound,string DateTimeLastFound,string DateTimeFirstSuccessCheckedRooms,string DateTimeLastSuccessCheckedRooms,string DateTimeLastFailedCheckedRooms,string LastFailedCheckedRoomsResult,
        int CurrentUserId,string IPAddress)
        {
            ResetWarningAndErrorTables();
            DataRow newRow = dataToBeModified.NewRow();
            
            // AddArchive receives the user, the record id and the IP address. Its result fills
            // ChangeDataId, in the place where Add stores a new change-data id, and it runs before
            // validation.
            newRow["ChangeDataId"] = AddArchive(CurrentUserId,DbRoomTypeId,IPAddress);
            newRow["Archive"] = 0;
            
            // This column exists in dataToBeModified only as the thisPk key column, so the indexer
            // throws ArgumentException unless thisPk names DbRoomTypeId.
            newRow["DbRoomTypeId"] = DbRoomTypeId;
            newRow["PropertyId"] = PropertyId;
            newRow["PmsRoomTypeId"] = PmsRoomTypeId;
            newRow["RoomTypeCode"] = RoomTypeCode;
            newRow["RoomTypeName"] = RoomTypeName;
            newRow["RoomTypeDescription"] = RoomTypeDescription;
            newRow["CheckRooms"] = CheckRooms;
            newRow["numRooms"] = numRooms;
            newRow["IsActive"] = IsActive;
            newRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            newRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
            newRow["DateTimeFirstSuccessCheckedRooms"] = SanitiseDate(DateTimeFirstSuccessCheckedRooms);
            newRow["DateTimeLastSuccessCheckedRooms"] = SanitiseDate(DateTimeLastSuccessCheckedRooms);
            newRow["DateTimeLastFailedCheckedRooms"] = SanitiseDate(DateTimeLastFailedCheckedRooms);
            newRow["LastFailedCheckedRoomsResult"] = LastFailedCheckedRoomsResult;
            
            Validate(newRow,true);
            if (NumErrors()==0)
            {
                // After validation passes, UserChanges decides whether the row is queued. When it
                // returns false, nothing is added and this method records no error.
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Called by Add and Modify with the filled row; each keeps the row only when NumErrors is
        /// zero afterwards.
        /// </summary>
        public void Validate(DataRow valuesToValidate, bool newRow)
        {
        }
        
        /// <summary>
        /// The my_ getters read row rowNum of the records last loaded by a Get method. The numeric
        /// ones parse the text with Convert, which returns 0 for a null string and throws
        /// FormatException for an empty one.
        /// </summary>
        public int my_DbRoomTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "DbRoomTypeId" ));
        }
        public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "PropertyId" ));
        }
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
        public int my_CheckRooms(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "CheckRooms" ));
        }
        public int my_numRooms(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "numRooms" ));
        }
        public int my_IsActive(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "IsActive" ));
        }
        public string my_DateTimeFirstFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
        }
        public string my_DateTimeLastFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFound");
        }
        public string my_DateTimeFirstSuccessCheckedRooms(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstSuccessCheckedRooms");
        }
        public string my_DateTimeLastSuccessCheckedRooms(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastSuccessCheckedRooms");
        }
        public string my_DateTimeLastFailedCheckedRooms(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedCheckedRooms");
        }
        public string my_LastFailedCheckedRoomsResult(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFailedCheckedRoomsResult");
        }
    }
}

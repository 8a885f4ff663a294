/*
 * Reads and queues rows of a table that each hold a property and provider id, start and end time
 * strings, a duration, a change count, a success flag and request and response text. It follows
 * the same clsGeneralBase pattern as the room-type class. LoadMainQuery prepares the base query,
 * and the Get methods filter it through a derived subquery named after the table, with primary-key
 * ordering as the fallback. Add and Modify queue validated rows in the tables Initialise builds.
 * No change-data, archive, user or IP information is kept, and no Get method adds an archive
 * condition.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("EB86E247-F973-4C8B-B907-F7E889EB1895")]
    public class clsDbVeldariaAvailabilityUpdate : clsGeneralBase
    {
        /// <summary>
        /// Only the two constructors below call Connect; an object made with this one must be
        /// connected before querying.
        /// </summary>
        public clsDbVeldariaAvailabilityUpdate() : base ("DbVeldariaAvailabilityUpdate") { }
        
        public clsDbVeldariaAvailabilityUpdate(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
                          : base ("DbVeldariaAvailabilityUpdate")                    
        {
            Connect( typeOfDb, odbcConnection );
        }

        public clsDbVeldariaAvailabilityUpdate(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
                          : base ("DbVeldariaAvailabilityUpdate")                    
        {
            Connect( typeOfDb, thisConnectionString );
        }
        
        /// <summary>
        /// The override is empty, so connecting sets up no related objects.
        /// </summary>
        public override void ConnectToForeignClasses( clsRecordHandler.databaseType typeOfDb, 
                                                      SqlConnection odbcConnection)
        {
        }

        /// <summary>
        /// Sets baseQueries and the default primary-key ordering text that every Get method below
        /// reads, so it must run before them.
        /// </summary>
        public override void LoadMainQuery()
        {
            MainQ = DbVeldariaAvailabilityUpdateQueryPart();
            clsQueryBuilder myQB = new clsQueryBuilder();
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery    = myQB.BuildSqlStatement( baseQueries );
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }
        
        /// <summary>
        /// newDataToAdd holds the nine data columns. dataToBeModified puts the primary key first
        /// and copies the same columns in order, so a modified row carries the key plus every field
        /// Add sets.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ProviderId",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeStartOfUpdate",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeEndOfUpdate",Type.GetType("System.String"));
            // Duration is the only floating-point column; Add and Modify store the double as
            // passed.
            newDataToAdd.Columns.Add("Duration",Type.GetType("System.Double"));
            newDataToAdd.Columns.Add("ChangesMade",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("Success",Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("Request",Type.GetType("System.String"));
            newDataToAdd.Columns.Add("Response",Type.GetType("System.String"));

            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk,Type.GetType("System.Int64"));
            // The key makes a second queued modification of the same id throw ConstraintException.
            dataToBeModified.PrimaryKey = new DataColumn[] {dataToBeModified.Columns[thisPk]};

            for (int i=0; i<newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// Builds the query with no Where fragment and consults no archive condition; ordering is
        /// by primary key unless OrderByColumns is set.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            thisSqlQuery = myQB.BuildSqlStatement(theseQueries, OrderByColumns);
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Looks one row up by id. For id 9 the source becomes (Select * from T Where
        /// T.DbVeldariaAvailabilityUpdateId = 9) T, with T the value of thisTable.
        /// </summary>
        public int GetByDbVeldariaAvailabilityUpdateId(int DbVeldariaAvailabilityUpdateId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + crLf
                    + " Where " + thisTable + ".DbVeldariaAvailabilityUpdateId = " + DbVeldariaAvailabilityUpdateId.ToString() + crLf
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
        /// The single-column filters below share this shape and differ only in the compared column;
        /// none adds an archive term.
        /// </summary>
        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
                    +") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        public int GetByProviderId(int ProviderId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".ProviderId = " + ProviderId.ToString() + crLf
                    +") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        public int GetByChangesMade(int ChangesMade)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".ChangesMade = " + ChangesMade.ToString() + crLf
                    +") " + thisTable
            );

            thisSqlQuery = myQB.BuildSqlStatement( theseQueries,
                                                   OrderByColumns,
                                                   myQueryPart.ToString(),
                                                   thisTable );
            
            if (OrderByColumns.Count==0)
                thisSqlQuery += orderBySqlQuery;
            
            return localRecords.GetRecords(thisSqlQuery);
        }
        public int GetBySuccess(int Success)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();
            clsQueryPart[] theseQueries = baseQueries;
            System.Text.StringBuilder myQueryPart = new System.Text.StringBuilder(
                "(Select * from " + thisTable + " Where " + thisTable + ".Success = " + Success.ToString() + crLf
                    +") " + thisTable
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
        /// Queues one new row without creating a change-data record or taking a user id or IP
        /// address. The row enters newDataToAdd only when NumErrors is zero after Validate.
        /// </summary>
        public void Add(int PropertyId,int ProviderId,string DateTimeStartOfUpdate,string DateTimeEndOfUpdate,
        double Duration,int ChangesMade,int Success,string Request,string Response)
        {
            ResetWarningAndErrorTables();
            DataRow newRow      = newDataToAdd.NewRow();
            newRow["PropertyId"] = PropertyId;
            newRow["ProviderId"] = ProviderId;
            // Both time strings pass through SanitiseDate; Duration is stored as given and is not
            // derived from them here.
            newRow["DateTimeStartOfUpdate"] = SanitiseDate(DateTimeStartOfUpdate);
            newRow["DateTimeEndOfUpdate"] = SanitiseDate(DateTimeEndOfUpdate);
            newRow["Duration"] = Duration;
            newRow["ChangesMade"] = ChangesMade;
            newRow["Success"] = Success;
            newRow["Request"] = Request;
            newRow["Response"] = Response;

            Validate(newRow,true);
            if (NumErrors()==0)
            {
                newDataToAdd.Rows.Add(newRow);
            }
        }
        
        /// <summary>
        /// Queues a replacement for the row with the given id. No archive record is created; the
        /// row is kept only if no errors remain and UserChanges returns true.
        /// </summary>
        public void Modify(int DbVeldariaAvailabilityUpdateId,int PropertyId,int ProviderId,string DateTimeStartOfUpdate,string DateTimeEndOfUpdate,
        double Duration,int ChangesMade,int Success,string Request,string Response)
        {
            ResetWarningAndErrorTables();
            DataRow newRow = dataToBeModified.NewRow();
            // This column exists only as the thisPk key column, so the indexer throws
            // ArgumentException unless thisPk names DbVeldariaAvailabilityUpdateId.
            newRow["DbVeldariaAvailabilityUpdateId"] = DbVeldariaAvailabilityUpdateId;
            newRow["PropertyId"] = PropertyId;
            newRow["ProviderId"] = ProviderId;
            newRow["DateTimeStartOfUpdate"] = SanitiseDate(DateTimeStartOfUpdate);
            newRow["DateTimeEndOfUpdate"] = SanitiseDate(DateTimeEndOfUpdate);
            newRow["Duration"] = Duration;
            newRow["ChangesMade"] = ChangesMade;
            newRow["Success"] = Success;
            newRow["Request"] = Request;
            newRow["Response"] = Response;
            
            Validate(newRow,true);
            if (NumErrors()==0)
            {
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }

        public void Validate(DataRow valuesToValidate, bool newRow)
        {
        }
        /// <summary>
        /// Getters read from the records last loaded by a Get method. The integer ones return 0
        /// when FieldByName gives null and throw FormatException on an empty string.
        /// </summary>
        public int my_DbVeldariaAvailabilityUpdateId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "DbVeldariaAvailabilityUpdateId" ));
        }
        public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "PropertyId" ));
        }
        public int my_ProviderId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "ProviderId" ));
        }
        public string my_DateTimeStartOfUpdate(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeStartOfUpdate");
        }
        public string my_DateTimeEndOfUpdate(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeEndOfUpdate");
        }
        public double my_Duration(int rowNum)
        {
            return Convert.ToDouble(localRecords.FieldByName( rowNum, "Duration" ));
        }
        public int my_ChangesMade(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "ChangesMade" ));
        }
        public int my_Success(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName( rowNum, "Success" ));
        }
        public string my_Request(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Request");
        }
        public string my_Response(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Response");
        }
    }
}

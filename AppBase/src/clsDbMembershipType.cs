/*
 * Wraps the DbMembershipType table in the same way as the guest-concept class. LoadMainQuery
 * prepares a single base query with default ordering on the key, and Initialise shapes the add and
 * modify staging tables. The GetBy methods select rows into localRecords for the my_ accessors to
 * read by row number. Unlike the guest-concept lookups, most filters here append
 * ArchiveConditionIfNecessary, and GetAll skips the subquery entirely when that condition is
 * empty. Add and Modify record change data, fill a row and queue it only when NumErrors is zero.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace AppBase
{ 
    ///<summary>
    /// A class which manages DbMembershipType stored in the Shared Datastore
    /// DbMembershipTypeId is unique field in Interchange DB.
    ///</summary>

    [Guid("2737f73d-1318-497a-9b6f-ccda4e824ee4")]
    public class clsDbMembershipType : clsGeneralBase
    {
        // Constructors.
        public clsDbMembershipType() : base("DbMembershipType")
        {
        }

        public clsDbMembershipType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("DbMembershipType")
        {
            Connect(typeOfDb, odbcConnection);
        }

        public clsDbMembershipType(clsRecordHandler.databaseType typeOfDb, System.String myConnectionString)
            : base("DbMembershipType")
        {
            Connect(typeOfDb, myConnectionString);
        }

        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
        }

        public override void LoadMainQuery()
        {
            // we define the query to be used here
            MainQ = DbMembershipTypeQueryPart();

            // Now we can build the queries we use in atomic building blocks
            clsQueryBuilder myQB = new clsQueryBuilder();

            baseQueries = new clsQueryPart[] { MainQ };

            mainSqlQuery = myQB.BuildSqlStatement(baseQueries);
            // Uses thisPk rather than a literal column name, so the default ordering follows the
            // key column held by the base.
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        /// <summary>
        /// Must run before Add or Modify, which call NewRow on these tables. Here ChangeDataId,
        /// Archive and the copied key column are Int64, whereas the guest-concept class uses Int32
        /// for them.
        /// </summary>
        public override void Initialise()
        {
            newDataToAdd = new System.Data.DataTable(thisTable);
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MembershipTypeName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("MembershipTypeDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            // Making the key the primary key means two queued modifications for the same
            // DbMembershipTypeId throw a ConstraintException.
            dataToBeModified.PrimaryKey = new System.Data.DataColumn[] { dataToBeModified.Columns[thisPk] };

            // Copies each add column in order after the key, so both tables share the same fields.
            for (int row = 0; row < newDataToAdd.Columns.Count; row++)
            {
                dataToBeModified.Columns.Add(newDataToAdd.Columns[row].ColumnName, newDataToAdd.Columns[row].DataType);
            }

            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

      

        /// <summary>
        /// Requests the archive filter as a standalone condition by passing false. When it is
        /// empty, the plain base query is built. Otherwise the condition is wrapped as (Select *
        /// from &lt;thisTable&gt; Where &lt;condition&gt;) &lt;thisTable&gt;.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            string archiveCondition = ArchiveConditionIfNecessary(false);
            if (archiveCondition == "")
            {
                thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns);
            }
            else
            {
                thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);
            }

            // The default ordering by key is appended only when no OrderByColumns were set.
            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Filters by key alone and, unlike the other lookups here, adds no archive condition; it
        /// writes \r\n literally where the others use crLf.
        /// </summary>
        public int GetByDbMembershipTypeId(int DbMembershipTypeId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            System.Text.StringBuilder inner = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n Where " + thisTable + ".DbMembershipTypeId = " + DbMembershipTypeId.ToString() + "\r\n) " + thisTable);
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByPropertyId(int PropertyId)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            // The archive condition is requested with true and placed on its own line after the
            // PropertyId filter; when it comes back empty, the subquery holds the PropertyId
            // filter alone.
            System.Text.StringBuilder inner = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        public int GetByIsActive(int IsActive)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            // Same shape as the property lookup, comparing IsActive as an exact integer.
            System.Text.StringBuilder inner = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }


        /// <summary>
        /// Joins PropertyId and IsActive with And, then adds the archive condition. For property 7
        /// and IsActive 1 the text reads Where &lt;thisTable&gt;.PropertyId = 7, a line break, And
        /// &lt;thisTable&gt;.IsActive = 1, a line break, the archive condition, then )
        /// &lt;thisTable&gt;.
        /// </summary>
        public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
        {
            clsQueryBuilder myQB = new clsQueryBuilder();

            clsQueryPart[] queriesToUse = baseQueries;
            System.Text.StringBuilder inner = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = myQB.BuildSqlStatement(queriesToUse, OrderByColumns, inner.ToString(), thisTable);

            if (OrderByColumns.Count == 0)
            {
                thisSqlQuery = thisSqlQuery + orderBySqlQuery;
            }

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Queues a new membership type in newDataToAdd. Here the warning and error tables are
        /// reset before the change-data record is created and saved. That record's id becomes
        /// ChangeDataId, and the record stays saved even if the row is then rejected.
        /// </summary>
        public void Add(int PropertyId, 
                        string MembershipTypeName,
                        string MembershipTypeDescription,
                        int IsActive,
                        string DateTimeFirstFound,
                        string DateTimeLastFound,
                        int CurrentUserId, 
                        string IPAddress)
        {
            ResetWarningAndErrorTables();
            System.Data.DataRow myRow = newDataToAdd.NewRow();

            clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            string syncDate;
            syncDate = localRecords.DBDateTime(System.DateTime.Now);
            // The same syncDate is passed for both timestamp arguments.
            myChangeData.Add(CurrentUserId, "", syncDate, CurrentUserId, "", syncDate, IPAddress);
            myChangeData.Save();
            myRow["ChangeDataId"] = myChangeData.LastIdAdded();
            myRow["Archive"] = 0;

            myRow["PropertyId"] = PropertyId;
            myRow["MembershipTypeName"] = MembershipTypeName;
            myRow["MembershipTypeDescription"] = MembershipTypeDescription;
            myRow["IsActive"] = IsActive;
            // Both dates go through SanitiseDate; the other arguments are stored as given.
            myRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            myRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            // Validate it to see if we can save it
            Validate(myRow, true);

            // Finally, if we validate OK we save the data all OK
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(myRow);
            }
        }

        /// <summary>
        /// AddArchive runs before validation and its result is stored as ChangeDataId. The row is
        /// queued only when there are no errors and UserChanges returns true; otherwise it is
        /// dropped with no error added.
        /// </summary>
        public void Modify(int DbMembershipTypeId, 
                            int  PropertyId ,
                            string MembershipTypeName,
                            string MembershipTypeDescription,
                            int IsActive,
                            string DateTimeFirstFound,
                            string DateTimeLastFound,
                            int CurrentUserId,
                            string IPAddress)
        {
            //NOTE: there is no permissions reference in this child TABLE - permissions are found in the parent pages 
            // records can only be edited if there is REALLY EDIT RIGHTS to the pages that use this data
            ResetWarningAndErrorTables();
            System.Data.DataRow myRow = dataToBeModified.NewRow();
            myRow["ChangeDataId"] = AddArchive(CurrentUserId, DbMembershipTypeId, IPAddress);
            myRow["Archive"] = 0;          

            myRow["DbMembershipTypeId"] = DbMembershipTypeId;
            myRow["PropertyId"] = PropertyId;
            myRow["MembershipTypeName"] = MembershipTypeName;
            myRow["MembershipTypeDescription"] = MembershipTypeDescription;
            myRow["IsActive"] = IsActive;
            myRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
            myRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);

            // Validate it to see if we can save it
            Validate(myRow, true);
            // Finally, if we validate OK we save the data all OK
            if (NumErrors() == 0)
            {
                if (UserChanges(myRow))
                {
                    dataToBeModified.Rows.Add(myRow);
                }
            }
        }

        public void Validate(DataRow valuesToValidate, bool newRow)
        {
          }

        /// <summary>
        /// Each accessor reads one field of row rowNum from the last GetBy result. The integer ones
        /// apply Convert.ToInt32 to the string, giving 0 for null and a FormatException for empty
        /// or non-numeric text.
        /// </summary>
        public int my_DbMembershipTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbMembershipTypeId"));
        }
        public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
        }
        public string my_MembershipTypeName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "MembershipTypeName");
        }
        public string my_MembershipTypeDescription(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "MembershipTypeDescription");
        }
        public int my_IsActive(int rowNum)
        {
        return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive"));
        }
        /// <summary>
        /// Dates are returned as the stored string, matching the string columns set up in
        /// Initialise.
        /// </summary>
        public string my_DateTimeFirstFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
        }
        public string my_DateTimeLastFound(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFound");
        }

     }
}

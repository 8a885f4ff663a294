/*
 * Describes the change-data table for the shared base class and stages new rows for it in memory.
 * The two-argument constructor connects straight away, while the parameterless one leaves
 * connecting to the caller. LoadMainQuery builds a select from one query part, ordered by primary
 * key. Initialise creates the staging tables that Add writes into.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AppBase
{
    /// <summary>
    /// Change data records (tblChangeData): who created and who last changed a row, when, and
    /// from which address. Every table class saves one of these before it adds or archives a row.
    /// </summary>
    public class clsChangeData : clsGeneralBase
    {
        public clsChangeData()
            : base("ChangeData")
        { }

        public clsChangeData(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
            : base("ChangeData")
        {
            Connect(typeOfDb, odbcConnection);
        }

        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
        {
            // No foreign classes.
        }

        public override void LoadMainQuery()
        {
            MainQ = ChangeDataQueryPart();
            clsQueryBuilder qb = new clsQueryBuilder();
            // Only the main part is listed because ConnectToForeignClasses adds no joined tables.
            baseQueries = new clsQueryPart[] { MainQ };
            mainSqlQuery = qb.BuildSqlStatement(baseQueries);
            orderBySqlQuery = "Order By " + thisPk + crLf;
        }

        public override void Initialise()
        {
            newDataToAdd = new DataTable(thisTable);
            newDataToAdd.Columns.Add("CreatedByUserId", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CreatedByName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateCreated", Type.GetType("System.DateTime"));
            newDataToAdd.Columns.Add("ChangedByUserId", Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ChangedByName", Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateChanged", Type.GetType("System.DateTime"));
            newDataToAdd.Columns.Add("IPAddress", Type.GetType("System.String"));
            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int64"));
            // Setting the key makes this table reject a second row with the same key value.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies the seven add columns after the Int64 key, so the modify table holds eight
            // columns in the same order as the add table.
            for (var i = 0; i < newDataToAdd.Columns.Count; i++)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        public void Add(Int32 CreatedByUserId, string CreatedByName, string DateCreated, Int32 ChangedByUserId, string ChangedByName, string DateChanged, string IPAddress)
        {
            ResetWarningAndErrorTables();
            DataRow newRow = newDataToAdd.NewRow();
            newRow["CreatedByUserId"] = CreatedByUserId;
            newRow["CreatedByName"] = CreatedByName;
            // Dates arrive as text and pass through SanitiseDate before they are stored in the
            // DateTime column.
            newRow["DateCreated"] = SanitiseDate(DateCreated);
            newRow["ChangedByUserId"] = ChangedByUserId;
            newRow["ChangedByName"] = ChangedByName;
            newRow["DateChanged"] = SanitiseDate(DateChanged);
            newRow["IPAddress"] = IPAddress;
            // The row is only staged in newDataToAdd, and nothing in this method writes to the
            // database.
            newDataToAdd.Rows.Add(newRow);
        }
    }
}

/*
 * Maps one address-type table onto in-memory DataTables and SQL text, building on clsGeneralBase.
 * LoadMainQuery prepares the shared base query and the default ordering. Each Get method wraps the
 * table in a filtered subquery, hands it to clsQueryBuilder and loads the rows into localRecords,
 * and the my_ accessors then read single columns from those rows. Add and Modify stage rows in the
 * tables that Initialise creates, so Initialise must run before either of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
namespace AppBase {
	/// <summary>
	/// The GuidAttribute fixes the COM class identifier, so COM clients find this class under the
	/// same id across builds.
	/// </summary>
	[Guid("0B4A5AE4-B98F-4763-8A0E-535FF3D9AF9B")]
	public class clsDbAddressType : clsGeneralBase {
		#region Constructor
		/// <summary>
		/// The parameterless constructor leaves the object unconnected; the other two call Connect
		/// right after the base constructor, with either an open SqlConnection or a connection
		/// string.
		/// </summary>
		public clsDbAddressType() : base("DbAddressType") {}
		public clsDbAddressType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbAddressType") { Connect(typeOfDb, odbcConnection); }
		public clsDbAddressType(clsRecordHandler.databaseType typeOfDb, string myConnectionString) : base("DbAddressType") { Connect(typeOfDb, myConnectionString); }
		#endregion

		#region Connect to other classes
		public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) { }
		#endregion

		#region Common Methods
		/// <summary>
		/// Builds a one-part base query and an ordering clause made of "Order By ", the primary key
		/// name and crLf; the Get methods read baseQueries and orderBySqlQuery as set here.
		/// </summary>
		public override void LoadMainQuery() {
			MainQ = DbAddressTypeQueryPart();
			clsQueryBuilder qb = new clsQueryBuilder();
			baseQueries = new clsQueryPart[] { MainQ };
			mainSqlQuery = qb.BuildSqlStatement(baseQueries);
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}
		/// <summary>
		/// dataToBeModified gets the key column first as Int64, then a copy of every newDataToAdd
		/// column with the same name and type. Because that key is the PrimaryKey, adding a second
		/// row with the same id throws a ConstraintException.
		/// </summary>
		public override void Initialise() {
			newDataToAdd = new DataTable(thisTable);
			newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("AddressTypeName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("AddressTypeDescription", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));
			dataToBeModified = new DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			dataToBeModified.PrimaryKey = new System.Data.DataColumn[] { dataToBeModified.Columns[thisPk] };
			for (int i = 0; i < newDataToAdd.Columns.Count; i ++) { dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType); }
			InitialiseWarningAndErrorTables();
			InitialiseAttributeChangeDataTable();
		}
		/// <summary>
		/// An empty archive condition leaves the table as it is; otherwise the table is replaced by
		/// a subquery that applies the condition and is aliased back to the table's own name, so
		/// references qualified with that name still resolve.
		/// </summary>
		public int GetAll() {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			string archiveCondition = ArchiveConditionIfNecessary(false);
			if (archiveCondition == "") { thisSqlQuery = qb.BuildSqlStatement(arrayOfQueryParts, OrderByColumns); }
			else {
				thisSqlQuery = qb.BuildSqlStatement(arrayOfQueryParts, OrderByColumns,
					"(Select * from " + thisTable + " Where " + archiveCondition + ") " + thisTable, thisTable);
			}
			// The key ordering is appended only when the caller has set no OrderByColumns, since
			// those are already passed to BuildSqlStatement.
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		#endregion

		#region My Methods
		/// <summary>
		/// For id 7, with T standing for thisTable, the condition text is "(Select * from T\r\n
		/// Where T.DbAddressTypeId = 7\r\n) T"; unlike the other lookups, no archive condition is
		/// appended.
		/// </summary>
		public int GetByDbAddressTypeId(int DbAddressTypeId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ "\r\n Where " + thisTable + ".DbAddressTypeId = " + DbAddressTypeId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Whatever ArchiveConditionIfNecessary(true) returns is placed after a crLf inside the
		/// subquery, so it becomes part of that subquery's Where clause.
		/// </summary>
		public int GetByPropertyId(int PropertyId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf + ArchiveConditionIfNecessary(true)
				+ ") " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByIsActive(int IsActive) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".IsActive = " + IsActive.ToString() + crLf + ArchiveConditionIfNecessary(true)
				+ ") " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByPropertyIdIsActive(int PropertyId, int IsActive) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString()
				+ "\r\n     And " + thisTable + ".IsActive = " + IsActive.ToString() + crLf + ArchiveConditionIfNecessary(true)
				+ ") " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// A clsChangeData record with the user, the database-formatted current time and the IP
		/// address is saved before the row is validated, so it is written even when the row is then
		/// left out; its LastIdAdded becomes ChangeDataId.
		/// </summary>
		public void Add(
			int PropertyId, 
			string AddressTypeName, 
			string AddressTypeDescription, 
			int IsActive, 
			string DateTimeFirstFound, 
			string DateTimeLastFound, 
			int CurrentUserId, 
			string IPAddress) {
			ResetWarningAndErrorTables();
			DataRow newDataToAddRow;
			newDataToAddRow = newDataToAdd.NewRow();
			clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
			string now = localRecords.DBDateTime(DateTime.Now);
			myChangeData.Add(CurrentUserId, "", now, CurrentUserId, "", now, IPAddress);
			myChangeData.Save();
			newDataToAddRow["ChangeDataId"] = myChangeData.LastIdAdded();
			newDataToAddRow["Archive"] = 0;
			newDataToAddRow["PropertyId"] = PropertyId;
			newDataToAddRow["AddressTypeName"] = AddressTypeName;
			newDataToAddRow["AddressTypeDescription"] = AddressTypeDescription;
			newDataToAddRow["IsActive"] = IsActive;
			newDataToAddRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			newDataToAddRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			Validate(newDataToAddRow, true);
			if (NumErrors() == 0) {
				newDataToAdd.Rows.Add(newDataToAddRow);
			}
		}
			
		/// <summary>
		/// ChangeDataId comes from AddArchive rather than from a new change record. The key is
		/// written to a column named DbAddressTypeId, so thisPk must name that column, or the
		/// DataRow indexer throws an ArgumentException.
		/// </summary>
		public void Modify(
			int DbAddressTypeId, 
			int PropertyId, 
			string AddressTypeName, 
			string AddressTypeDescription, 
			int IsActive, 
			string DateTimeFirstFound, 
			string DateTimeLastFound, 
			int CurrentUserId, 
			string IPAddress) {
			ResetWarningAndErrorTables();
			DataRow dataToBeModifiedRow;
			dataToBeModifiedRow = dataToBeModified.NewRow();
			dataToBeModifiedRow["ChangeDataId"] =  AddArchive(CurrentUserId, DbAddressTypeId, IPAddress);
			dataToBeModifiedRow["Archive"] =  0;
			dataToBeModifiedRow["DbAddressTypeId"] = DbAddressTypeId;
			dataToBeModifiedRow["PropertyId"] = PropertyId;
			dataToBeModifiedRow["AddressTypeName"] = AddressTypeName;
			dataToBeModifiedRow["AddressTypeDescription"] = AddressTypeDescription;
			dataToBeModifiedRow["IsActive"] = IsActive;
			dataToBeModifiedRow["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			dataToBeModifiedRow["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			Validate(dataToBeModifiedRow, true);
			if (NumErrors() == 0) {
				// A valid row is staged only when UserChanges returns true for it; a second Modify
				// of the same id while the first is still staged breaks the primary key
				// constraint.
				if (UserChanges(dataToBeModifiedRow)) dataToBeModified.Rows.Add(dataToBeModifiedRow);
			}
		}
	
		public void Validate(DataRow valuesToValidate, bool newRow){
		}
		/// <summary>
		/// Each my_ accessor reads one column of row rowNum from the last Get result;
		/// Convert.ToInt32 gives 0 for null text but throws a FormatException for empty or
		/// non-numeric text.
		/// </summary>
		public int my_DbAddressTypeId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DbAddressTypeId"));
		}		
		public int my_PropertyId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"PropertyId"));
		}		
		public string my_AddressTypeName(int rowNum) {
			return localRecords.FieldByName(rowNum,"AddressTypeName");
		}		
		public string my_AddressTypeDescription(int rowNum) {
			return localRecords.FieldByName(rowNum,"AddressTypeDescription");
		}		
		public int my_IsActive(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"IsActive"));
		}		
		public string my_DateTimeFirstFound(int rowNum) {
			return localRecords.FieldByName(rowNum,"DateTimeFirstFound");
		}		
		public string my_DateTimeLastFound(int rowNum) {
			return localRecords.FieldByName(rowNum,"DateTimeLastFound");
		}		
		#endregion

	}
}

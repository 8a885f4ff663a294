/*
 * Maps the availability table onto in-memory DataTables and SQL text through clsGeneralBase.
 * LoadMainQuery sets the base query and the default ordering. Each Get method filters the table
 * inside a subquery, builds the statement with clsQueryBuilder and loads the rows into
 * localRecords, and the my_ accessors read single columns of those rows. Add and Modify stage rows
 * in the tables that Initialise creates, so Initialise must run first. No change-data record,
 * archive flag or archive condition is used anywhere in this class, so every row is visible to
 * every query and nothing is logged when rows are staged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
namespace AppBase {
	/// <summary>
	/// The GuidAttribute pins the COM class identifier for this class.
	/// </summary>
	[Guid("E72A3C5B-5BBB-46E8-9798-6B5C4FBEF446")]
	public class clsDbAvailability : clsGeneralBase {
		#region Constructor
		/// <summary>
		/// The parameterless form leaves the object unconnected; the other two connect immediately,
		/// either through an existing SqlConnection or through a connection string.
		/// </summary>
		public clsDbAvailability() : base("DbAvailability") {}
		public clsDbAvailability(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbAvailability") { Connect(typeOfDb, odbcConnection); }
		public clsDbAvailability(clsRecordHandler.databaseType typeOfDb, string thisConnectionString) : base("DbAvailability") { Connect(typeOfDb, thisConnectionString); }
		#endregion

		#region Connect to other classes
		/// <summary>
		/// This table links to no foreign classes, so the override is left empty.
		/// </summary>
		public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) { }
		#endregion

		#region Common Methods
		/// <summary>
		/// Sets a one-part baseQueries, the plain mainSqlQuery built from it, and an
		/// orderBySqlQuery of "Order By ", the key name and crLf, which the Get methods read later.
		/// </summary>
		public override void LoadMainQuery() {
			MainQ = DbAvailabilityQueryPart();
			clsQueryBuilder qb = new clsQueryBuilder();
			baseQueries = new clsQueryPart[] { MainQ };
			mainSqlQuery = qb.BuildSqlStatement(baseQueries);
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}
		/// <summary>
		/// newDataToAdd holds the ten data columns: eight Int32 ids and flags, the string Value and
		/// the Int32 NeedsSync. dataToBeModified adds the Int64 key in front as its PrimaryKey and
		/// then copies those ten columns by name and type, so a change to the column list here
		/// flows into both tables.
		/// </summary>
		public override void Initialise() {
			newDataToAdd = new DataTable(thisTable);
			newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ProviderId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbRoomTypeId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbRoomId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbPmsCheckId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DbVeldariaAvailabilityUpdateId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DayId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("WorksheetSetType", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("Value", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NeedsSync", System.Type.GetType("System.Int32"));
			dataToBeModified = new DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			dataToBeModified.PrimaryKey = new System.Data.DataColumn[] { dataToBeModified.Columns[thisPk] };
			for (int i = 0; i < newDataToAdd.Columns.Count; i ++) { dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType); }
			InitialiseWarningAndErrorTables();
			InitialiseAttributeChangeDataTable();
		}
		/// <summary>
		/// The whole table is read with no filter at all, because this class applies no archive
		/// condition.
		/// </summary>
		public int GetAll() {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
            thisSqlQuery = qb.BuildSqlStatement(arrayOfQueryParts, OrderByColumns);
			// The key ordering is added only when OrderByColumns is empty; when the caller has set
			// columns, the builder receives them and this clause is skipped, so the order never
			// comes from both.
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		#endregion

		#region My Methods
		/// <summary>
		/// For id 42, with T standing for thisTable, the condition is "(Select * from T\r\n Where
		/// T.DbAvailabilityId = 42\r\n) T", which is passed with T as the alias name so outer
		/// references qualified with T resolve to the filtered rows.
		/// </summary>
		public int GetByDbAvailabilityId(int DbAvailabilityId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ "\r\n Where " + thisTable + ".DbAvailabilityId = " + DbAvailabilityId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Each single-column lookup below follows the same steps: it wraps "Where T.column =
		/// value" in a subquery aliased T, builds the statement, appends the key ordering if needed
		/// and returns what GetRecords returns.
		/// </summary>
		public int GetByPropertyId(int PropertyId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByProviderId(int ProviderId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".ProviderId = " + ProviderId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

        /// <summary>
        /// The arguments come in the order provider, room type, room, day, but the Where clause
        /// tests provider, room type, day and then room; all four must match, so the order has no
        /// effect on the result.
        /// </summary>
        public int GetByRoomTypeRoomIDAndDayId (int ProviderId, int RoomTypeId, int RoomId, int DayId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] arrayOfQueryParts = baseQueries;
            System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
                + " Where " + thisTable + ".ProviderId = " + ProviderId.ToString()
                + "\r\nand " + thisTable + ".DbRoomTypeId = " + RoomTypeId.ToString()
                + "\r\nand " + thisTable + ".DayId = " + DayId.ToString()
                + "\r\nand " + thisTable + ".DbRoomId = " + RoomId.ToString()
                + "\r\n) " + thisTable);
            thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

		public int GetByDbRoomTypeId(int DbRoomTypeId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".DbRoomTypeId = " + DbRoomTypeId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByDbRoomId(int DbRoomId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".DbRoomId = " + DbRoomId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByDbPmsCheckId(int DbPmsCheckId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".DbPmsCheckId = " + DbPmsCheckId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByDbVeldariaAvailabilityUpdateId(int DbVeldariaAvailabilityUpdateId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".DbVeldariaAvailabilityUpdateId = " + DbVeldariaAvailabilityUpdateId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByDayId(int DayId) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".DayId = " + DayId.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		public int GetByWorksheetSetType(int WorksheetSetType) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".WorksheetSetType = " + WorksheetSetType.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// The NeedsSync value is compared as an integer, so callers pass the same number that Add
		/// and Modify store in that Int32 column.
		/// </summary>
		public int GetByNeedsSync(int NeedsSync) {
			clsQueryBuilder qb = new clsQueryBuilder();
			clsQueryPart[] arrayOfQueryParts = baseQueries;
			System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
				+ " Where " + thisTable + ".NeedsSync = " + NeedsSync.ToString()
				+ "\r\n) " + thisTable);
			thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

        /// <summary>
        /// Despite the PropertyId in the method name, the filter is on ProviderId, with NeedsSync
        /// and DbRoomTypeId. The arguments are taken as provider, NeedsSync, room type; swapping
        /// the last two silently queries the wrong rows.
        /// </summary>
        public int GetByPropertyIdAndRoomTypeIdAndByNeedsSync(int ProviderId, int NeedsSync, int RoomsTypeId)
        {
            clsQueryBuilder qb = new clsQueryBuilder();
            clsQueryPart[] arrayOfQueryParts = baseQueries;
            System.Text.StringBuilder theseConditions = new System.Text.StringBuilder("(Select * from " + thisTable
                + " Where " + thisTable + ".NeedsSync = " + NeedsSync.ToString()
                + "\r\nand " + thisTable + ".ProviderId = " + ProviderId.ToString()
                + "\r\nand " + thisTable + ".DbRoomTypeId = " + RoomsTypeId.ToString()
                + "\r\n) " + thisTable);
            thisSqlQuery = qb.BuildSqlStatement(baseQueries, OrderByColumns, theseConditions.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }
		/// <summary>
		/// Unlike tables that keep change data, no change record is created here; the ten arguments
		/// are copied straight into a new row of newDataToAdd.
		/// </summary>
		public void Add(
			int PropertyId, 
			int ProviderId, 
			int DbRoomTypeId, 
			int DbRoomId, 
			int DbPmsCheckId, 
			int DbVeldariaAvailabilityUpdateId, 
			int DayId, 
			int WorksheetSetType, 
			string Value, 
			int NeedsSync) {
			ResetWarningAndErrorTables();
			DataRow newDataToAddRow;
			newDataToAddRow = newDataToAdd.NewRow();
			newDataToAddRow["PropertyId"] = PropertyId;
			newDataToAddRow["ProviderId"] = ProviderId;
			newDataToAddRow["DbRoomTypeId"] = DbRoomTypeId;
			newDataToAddRow["DbRoomId"] = DbRoomId;
			newDataToAddRow["DbPmsCheckId"] = DbPmsCheckId;
			newDataToAddRow["DbVeldariaAvailabilityUpdateId"] = DbVeldariaAvailabilityUpdateId;
			newDataToAddRow["DayId"] = DayId;
			newDataToAddRow["WorksheetSetType"] = WorksheetSetType;
			newDataToAddRow["Value"] = Value;
			newDataToAddRow["NeedsSync"] = NeedsSync;
			// The row is added to newDataToAdd only when NumErrors reports zero after Validate
			// runs.
			Validate(newDataToAddRow, true);
			if (NumErrors() == 0) {
				newDataToAdd.Rows.Add(newDataToAddRow);
			}
		}
			
		/// <summary>
		/// The key is a long to match the Int64 key column, whereas the other ids are int.
		/// </summary>
		public void Modify(
			long DbAvailabilityId, 
			int PropertyId, 
			int ProviderId, 
			int DbRoomTypeId, 
			int DbRoomId, 
			int DbPmsCheckId, 
			int DbVeldariaAvailabilityUpdateId, 
			int DayId, 
			int WorksheetSetType, 
			string Value, 
			int NeedsSync) {
			ResetWarningAndErrorTables();
			DataRow dataToBeModifiedRow;
			dataToBeModifiedRow = dataToBeModified.NewRow();
			// The key goes into the PrimaryKey column of dataToBeModified, so staging the same
			// DbAvailabilityId twice throws a ConstraintException.
			dataToBeModifiedRow["DbAvailabilityId"] = DbAvailabilityId;
			dataToBeModifiedRow["PropertyId"] = PropertyId;
			dataToBeModifiedRow["ProviderId"] = ProviderId;
			dataToBeModifiedRow["DbRoomTypeId"] = DbRoomTypeId;
			dataToBeModifiedRow["DbRoomId"] = DbRoomId;
			dataToBeModifiedRow["DbPmsCheckId"] = DbPmsCheckId;
			dataToBeModifiedRow["DbVeldariaAvailabilityUpdateId"] = DbVeldariaAvailabilityUpdateId;
			dataToBeModifiedRow["DayId"] = DayId;
			dataToBeModifiedRow["WorksheetSetType"] = WorksheetSetType;
			dataToBeModifiedRow["Value"] = Value;
			dataToBeModifiedRow["NeedsSync"] = NeedsSync;
			Validate(dataToBeModifiedRow, true);
			if (NumErrors() == 0) {
				// A row that passes validation is staged only if UserChanges returns true for it.
				if (UserChanges(dataToBeModifiedRow)) dataToBeModified.Rows.Add(dataToBeModifiedRow);
			}
		}
	
		public void Validate(DataRow valuesToValidate, bool newRow){
		}
		/// <summary>
		/// The key is read with Convert.ToInt64, matching the Int64 key column; the other numeric
		/// accessors use Convert.ToInt32, which returns 0 for null text and throws a
		/// FormatException on empty or non-numeric text.
		/// </summary>
		public long my_DbAvailabilityId(int rowNum) {
			return Convert.ToInt64(localRecords.FieldByName(rowNum,"DbAvailabilityId"));
		}		
		public int my_PropertyId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"PropertyId"));
		}		
		public int my_ProviderId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"ProviderId"));
		}		
		public int my_DbRoomTypeId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DbRoomTypeId"));
		}		
		public int my_DbRoomId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DbRoomId"));
		}		
		public int my_DbPmsCheckId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DbPmsCheckId"));
		}		
		public int my_DbVeldariaAvailabilityUpdateId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DbVeldariaAvailabilityUpdateId"));
		}		
		public int my_DayId(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"DayId"));
		}		
		public int my_WorksheetSetType(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"WorksheetSetType"));
		}		
		/// <summary>
		/// Value is returned as the raw field text, with no conversion.
		/// </summary>
		public string my_Value(int rowNum) {
			return localRecords.FieldByName(rowNum,"Value");
		}		
		public int my_NeedsSync(int rowNum) {
			return Convert.ToInt32(localRecords.FieldByName(rowNum,"NeedsSync"));
		}		
		#endregion

	}
}

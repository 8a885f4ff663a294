/*
 * Wraps the AppLog table on top of clsGeneralBase. Each lookup builds a SQL string that selects a
 * filtered derived table, passes it to clsQueryBuilder with the shared baseQueries and
 * OrderByColumns, loads the result into localRecords and returns the row count. The my_ accessors
 * then read fields from those loaded rows by row index. Add and Modify fill rows in the staging
 * tables that Initialise shapes, clearing the warning and error tables first. TrimLogSize and
 * UpdatedTrimLogSize delete the oldest rows by primary key, the second sizing the cut from table
 * space figures. Every lookup relies on baseQueries and orderBySqlQuery, which only LoadMainQuery
 * sets.
 */
using AppBase;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace AppBase
{
	/// <summary>
	/// The Guid attribute gives the class a fixed identity for COM interop, so it should stay
	/// unchanged for COM clients to keep resolving this class.
	/// </summary>
	[Guid("88FAF470-C8D0-403F-B2E5-8EE3124D8D30")]
	public class clsAppLog : clsGeneralBase
	{
		
		/// <summary>
		/// This overload does not connect, so Connect must be called before any query runs.
		/// </summary>
		public clsAppLog() : base("AppLog") { }
		
		/// <summary>
		/// Connects at once over an existing SqlConnection; TrimLogSize and UpdatedTrimLogSize use
		/// this form to open helper instances on this instance's own connection.
		/// </summary>
		public clsAppLog(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection) : base("AppLog")
		{
			Connect(typeOfDb, odbcConnection);
		}
		
		public clsAppLog(clsRecordHandler.databaseType typeOfDb, string thisConnectionString) : base("AppLog")
		{
			Connect(typeOfDb, thisConnectionString);
		}
		
		/// <summary>
		/// The log has no related classes to connect, so this override does nothing.
		/// </summary>
		public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
    {
    }
		
		/// <summary>
		/// Builds the single-part base query from AppLogQueryPart and the default ordering. Every
		/// Get method reuses baseQueries and orderBySqlQuery from here, so this must run before
		/// them.
		/// </summary>
		public override void LoadMainQuery()
		{
			MainQ = AppLogQueryPart();
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			baseQueries = new AppBase.clsQueryPart[]{MainQ};
			mainSqlQuery = objQ.BuildSqlStatement(baseQueries);
			// This ordering is appended only when the caller has set no OrderByColumns, giving
			// ascending primary key order by default.
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}

		/// <summary>
		/// Shapes the two staging tables. newDataToAdd holds the fifteen insertable columns.
		/// dataToBeModified holds the Int64 primary key followed by the same columns in the same
		/// order, with the key set as its PrimaryKey.
		/// </summary>
		public override void Initialise()
		{
			newDataToAdd = new DataTable(thisTable);
			newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ProviderId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("TargetType", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("RequestResponseType", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ErrorType", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("InstructionType", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ProcessId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ProcessName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ComputerName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("Parameters", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("MethodName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("Message", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("Duration", System.Type.GetType("System.Double"));
			// DateTimeSubmitted is kept as text; Add and Modify pass it through SanitiseDate
			// before it is stored here.
			newDataToAdd.Columns.Add("DateTimeSubmitted", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DayIdSubmitted", System.Type.GetType("System.Int32"));
			
			dataToBeModified = new System.Data.DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			// With PrimaryKey set, the DataTable throws ConstraintException on a second staged row
			// with the same key, so a given AppLogId can be staged only once per batch.
			dataToBeModified.PrimaryKey = new DataColumn[]{dataToBeModified.Columns[thisPk]};
			
			// Copies each add column by name and type, so a column added to newDataToAdd above
			// also appears in dataToBeModified without a further edit.
			for(int i = 0; i <= newDataToAdd.Columns.Count - 1; i++)
			{
			  dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
		  }
		  
		  InitialiseWarningAndErrorTables();
		  InitialiseAttributeChangeDataTable();
		}
		
		/// <summary>
		/// Loads every row and returns the count loaded into localRecords; the default primary-key
		/// ordering is appended only when no OrderByColumns are set.
		/// </summary>
		public int GetAll()
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByAppLogId(int AppLogId)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			// The filtered select is wrapped in parentheses and aliased with the table name, so
			// the builder can use it in place of the plain table and column references that use
			// the table name stay valid. The id goes in as an integer literal.
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n Where " + thisTable + ".AppLogId = " + AppLogId.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// Follows the same derived-table pattern as GetByAppLogId, filtering on PropertyId; the
		/// single-column lookups below differ only in the column tested.
		/// </summary>
		public int GetByPropertyId(int PropertyId)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByProviderId(int ProviderId)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ProviderId = " + ProviderId.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByTargetType(int TargetType)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".TargetType = " + TargetType.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByRequestResponseType(int RequestResponseType)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".RequestResponseType = " + RequestResponseType.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByErrorType(int ErrorType)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ErrorType = " + ErrorType.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByInstructionType(int InstructionType)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".InstructionType = " + InstructionType.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByProcessId(int ProcessId)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ProcessId = " + ProcessId.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		

		public int GetByDayIdSubmitted(int DayIdSubmitted)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".DayIdSubmitted = " + DayIdSubmitted.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Adds a primary-key sort and asks the builder for the first numRecords rows, and
		/// TrimLogSize reads row 0 of GetLatestRecords(1) as the newest id. The sort is added to
		/// this instance's OrderByColumns, so later lookups on the same instance also use it and
		/// skip the default ordering.
		/// </summary>
		public int GetLatestRecords(int numRecords)
		{
			clsQueryBuilder objQ = new clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			
			AddOrderByColumns(thisPk, false);
			// The null is cast so the call binds to the overload that takes a ConditionWithTable
			// array, here with no extra conditions.
			thisSqlQuery = objQ.BuildSqlStatement(numRecords, queries, OrderByColumns, (clsQueryBuilder.ConditionWithTable[])null);
			
			DateTime startts = DateTime.Now;
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// Combines an exact ProviderId test with a RequestResponseType test that MatchCondition
		/// builds from the text value and the match mode cast to matchCriteria.
		/// ArchiveConditionIfNecessary(true) is then appended, the form used in every lookup where
		/// another Where condition comes before it.
		/// </summary>
		public int GetByProviderIdRequestResponseType(int ProviderId, string RequestResponseType, int MatchCriteria)
		{
			clsQueryBuilder objQ = new clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + crLf);
			thisSB.Append("Where " + thisTable + ".ProviderId  = " + ProviderId.ToString() + crLf);
			thisSB.Append("  And " + thisTable + ".RequestResponseType " + MatchCondition(RequestResponseType, (matchCriteria)MatchCriteria) + crLf);
			thisSB.Append(ArchiveConditionIfNecessary(true));
			thisSB.Append(") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		/// <summary>
		/// Same shape as the combined lookup but tests only RequestResponseType, taking text and a
		/// match mode instead of the int overload's exact match.
		/// </summary>
		public int GetByRequestResponseType(string RequestResponseType, int MatchCriteria)
		{
			clsQueryBuilder objQ = new clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\nWhere tblAppLog.RequestResponseType " + MatchCondition(RequestResponseType, (matchCriteria)MatchCriteria) + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// Text-and-match-mode counterpart of the int GetByInstructionType, with the archive
		/// condition appended after the Where test.
		/// </summary>
		public int GetByInstructionType(string InstructionType, int MatchCriteria)
		{
			clsQueryBuilder objQ = new clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\nWhere tblAppLog.InstructionType " + MatchCondition(InstructionType, (matchCriteria)MatchCriteria) + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Reads the highest AppLogId through a separate instance, so this instance's loaded rows
		/// and sort stay untouched. It then drops rows below that id minus MaxNumRows. For example,
		/// a newest id of 5000 with MaxNumRows 1000 hands 4000 to DropRecordsUnderPkId. The cut
		/// counts ids rather than rows, so gaps in the id sequence leave fewer rows than
		/// MaxNumRows.
		/// </summary>
		public int TrimLogSize(int MaxNumRows) {
			clsAppLog latestLog = new clsAppLog(thisDbType, localRecords.dbConnection);
			int numrecs = latestLog.GetLatestRecords(1);
			int numRecordsDeleted = 0;
			// An empty log returns 0 with nothing dropped.
			if (numrecs > 0) {
				int pklatest = latestLog.my_AppLogId(0);
				int drpFromId = pklatest - MaxNumRows;
				// A cut-off of zero or below means no ids fall under the window, so nothing is
				// dropped and 0 is returned.
				if (drpFromId > 0) {
					numRecordsDeleted = DropRecordsUnderPkId(drpFromId);
				}
			}
			return numRecordsDeleted;
		}
		
		/// <summary>
		/// GetDatabaseTables loads one row per table with TableName, RowCounts and TotalSpaceKB.
		/// The log's row is kept apart and the others are summed, and the log may use whatever
		/// remains of the budget after the reserve and the other tables.
		/// </summary>
		public int UpdatedTrimLogSize()
		{
			clsAppLog tableSizes = new clsAppLog(thisDbType, localRecords.dbConnection);
			int numrecs = tableSizes.GetDatabaseTables();
			long dbsizeKB = 10485760; // Hardcoded 10 GB - will need to change on truncation change or legacy DB
			long DbsizeThreshKB = dbsizeKB / 10; // 10% free for safety
			long alTableSize = 0;
			long alRowCount = 0;
			long otherTableSize = 0;
			int numRecordsDeleted = 0;
			double allowedTableSizeKB;
			
			for(int r = 0; r < numrecs; r++)
			{
				string tablename = tableSizes.my_General("TableName", r);
				long rowcount = System.Convert.ToInt64(tableSizes.my_General("RowCounts", r));
				long spacekb = System.Convert.ToInt64(tableSizes.my_General("TotalSpaceKB", r));
				// The name test ignores case. Only the row named tblapplog counts as the log, and
				// every other table adds to otherTableSize.
				if (tablename.ToLower() == "tblapplog")
        {
				  alTableSize = spacekb;
				  alRowCount = rowcount;
        }
				else
        {
				  otherTableSize += spacekb;
				}
			}
			
			// Worked example: the budget less the reserve is 10485760 - 1048576 = 9437184 KB. With
			// 8000000 KB in other tables, the log may use 1437184 KB. A 2000000 KB log of 1000000
			// rows is 562816 KB over, which is 28.1408 percent, so 281408 + 1 = 281409 rows go and
			// TrimLogSize(718591) is called.
			allowedTableSizeKB = dbsizeKB - DbsizeThreshKB - otherTableSize;
			if (alTableSize > allowedTableSizeKB)
			{
				double percentReduction = (alTableSize - allowedTableSizeKB) * 100.0 / alTableSize;
				// Convert.ToInt32 rounds to the nearest whole number, and the +1 makes the cut at
				// least one row even when the share rounds down to 0.
				int targetNumRows = System.Convert.ToInt32(percentReduction * alRowCount / 100.0) + 1;
				// TrimLogSize takes the number of rows to keep, not the number to drop, so this
				// call keeps the row count less targetNumRows of the newest ids.
				numRecordsDeleted = TrimLogSize(System.Convert.ToInt32(alRowCount - targetNumRows));
			}
			
			return numRecordsDeleted;
		}
		
		/// <summary>
		/// Fills a new row from the arguments and adds it to newDataToAdd only when Validate leaves
		/// no errors. A row with errors is not staged, and callers learn of it through NumErrors.
		/// </summary>
		public void Add(int PropertyId, int ProviderId, int TargetType, int 
		RequestResponseType, int ErrorType, int InstructionType, int ProcessId, 
		string ProcessName, string ComputerName, string Parameters, string MethodName, string Message, double Duration, string DateTimeSubmitted, int DayIdSubmitted)
		{
		 
		   // Resetting first means NumErrors below reflects only this row.
		   ResetWarningAndErrorTables();

		  System.Data.DataRow thisAdd = newDataToAdd.NewRow();
		  thisAdd["PropertyId"] = PropertyId;

		  thisAdd["ProviderId"] = ProviderId;

		  thisAdd["TargetType"] = TargetType;

		  thisAdd["RequestResponseType"] = RequestResponseType;

		  thisAdd["ErrorType"] = ErrorType;

		  thisAdd["InstructionType"] = InstructionType;

		  thisAdd["ProcessId"] = ProcessId;

		  thisAdd["ProcessName"] = ProcessName;

		  thisAdd["ComputerName"] = ComputerName;

		  thisAdd["Parameters"] = Parameters;

		  thisAdd["MethodName"] = MethodName;

		  thisAdd["Message"] = Message;

		  thisAdd["Duration"] = Duration;

		  thisAdd["DateTimeSubmitted"] = SanitiseDate(DateTimeSubmitted);

		  thisAdd["DayIdSubmitted"] = DayIdSubmitted;

		  Validate(thisAdd, true);
		  
		  if (NumErrors() == 0) {
		    newDataToAdd.Rows.Add(thisAdd);
		  }
		}

		
		/// <summary>
		/// Builds a full replacement row keyed by AppLogId. It is staged in dataToBeModified only
		/// when there are no errors and UserChanges returns true for it.
		/// </summary>
		public void Modify(int AppLogId, int PropertyId, int ProviderId, int TargetType, int 
		RequestResponseType, int ErrorType, int InstructionType, int ProcessId, 
		string ProcessName, string ComputerName, string Parameters, string MethodName, string Message, double Duration, string DateTimeSubmitted, int DayIdSubmitted)
		{
		 
		  ResetWarningAndErrorTables();
		  
		  DataRow thisModify = dataToBeModified.NewRow();
		  thisModify["AppLogId"] = AppLogId;

		  thisModify["PropertyId"] = PropertyId;

		  thisModify["ProviderId"] = ProviderId;

		  thisModify["TargetType"] = TargetType;

		  thisModify["RequestResponseType"] = RequestResponseType;

		  thisModify["ErrorType"] = ErrorType;

		  thisModify["InstructionType"] = InstructionType;

		  thisModify["ProcessId"] = ProcessId;

		  thisModify["ProcessName"] = ProcessName;

		  thisModify["ComputerName"] = ComputerName;

		  thisModify["Parameters"] = Parameters;

		  thisModify["MethodName"] = MethodName;

		  thisModify["Message"] = Message;

		  thisModify["Duration"] = Duration;

		  thisModify["DateTimeSubmitted"] = SanitiseDate(DateTimeSubmitted);

		  thisModify["DayIdSubmitted"] = DayIdSubmitted;

		  
		  Validate(thisModify, true);
		  
		  if (NumErrors() == 0) {
		    // Staging a second Modify for the same AppLogId in one batch throws
		    // ConstraintException, because of the PrimaryKey set in Initialise.
		    if (UserChanges(thisModify)) dataToBeModified.Rows.Add(thisModify);
		  }
		}
		
				
		/// <summary>
		/// Add and Modify call this before staging and test NumErrors afterwards, so any check
		/// placed here that records an error stops the row from being staged.
		/// </summary>
		public void Validate(System.Data.DataRow valuesToValidate, bool newRow)
		{
		  
		}


		/// <summary>
		/// Reads AppLogId from row rowNum of the records last loaded by a Get call and converts the
		/// text to int; rowNum must be below the count that call returned.
		/// </summary>
		public int my_AppLogId(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "AppLogId"));
		}




		public int my_PropertyId(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
		}




		public int my_ProviderId(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "ProviderId"));
		}




		public int my_TargetType(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "TargetType"));
		}




		public int my_RequestResponseType(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "RequestResponseType"));
		}




		public int my_ErrorType(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "ErrorType"));
		}




		public int my_InstructionType(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "InstructionType"));
		}




		public int my_ProcessId(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "ProcessId"));
		}




		/// <summary>
		/// String fields come back exactly as FieldByName gives them, with no conversion.
		/// </summary>
		public string my_ProcessName(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "ProcessName");
		}




		public string my_ComputerName(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "ComputerName");
		}




		public string my_Parameters(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "Parameters");
		}




		public string my_MethodName(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "MethodName");
		}




		public string my_Message(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "Message");
		}




		public double my_Duration(int rowNum)
		{
			return System.Convert.ToDouble(localRecords.FieldByName(rowNum, "Duration"));
		}




		/// <summary>
		/// Returns the stored text form of the date; nothing is parsed here.
		/// </summary>
		public string my_DateTimeSubmitted(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeSubmitted");
		}




		public int my_DayIdSubmitted(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "DayIdSubmitted"));
		}
  }
}

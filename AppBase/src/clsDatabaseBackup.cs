/*
 * Wraps the DatabaseBackup settings table on clsGeneralBase and treats it as one settings record.
 * SaveDatabaseBackup modifies the first row found, or adds a row when none exist, then saves and
 * returns the row's id. Each add or modify links the row to a change-data entry through
 * ChangeDataId and sets Archive to 0. Lookups build a derived-table SQL string, run it through
 * clsQueryBuilder with baseQueries and OrderByColumns, and load rows into localRecords for the my_
 * accessors. All lookups except the id lookup apply ArchiveConditionIfNecessary.
 */
using AppBase;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace AppBase
{
	[Guid("6C3879D4-BFA5-447B-9BD7-96EEEA3B7DA4")]
	public class clsDatabaseBackup : clsGeneralBase
	{
		
		/// <summary>
		/// This overload does not connect, so Connect must be called before any query runs.
		/// </summary>
		public clsDatabaseBackup() : base("DatabaseBackup") { }
		
		public clsDatabaseBackup(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection) : base("DatabaseBackup")
		{
			Connect(typeOfDb, odbcConnection);
		}
		
		public clsDatabaseBackup(clsRecordHandler.databaseType typeOfDb, string thisConnectionString) : base("DatabaseBackup")
		{
			Connect(typeOfDb, thisConnectionString);
		}
		
		public override void LoadMainQuery()
		{
			MainQ = DatabaseBackupQueryPart();
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			baseQueries = new AppBase.clsQueryPart[]{MainQ};
			mainSqlQuery = objQ.BuildSqlStatement(baseQueries);
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}

		/// <summary>
		/// Uses the same staging layout as the log class: six columns in newDataToAdd, and
		/// dataToBeModified with the Int64 key first and those columns after it. The key stops the
		/// same DatabaseBackupId from being staged twice.
		/// </summary>
		public override void Initialise()
		{
			newDataToAdd = new DataTable(thisTable);
			newDataToAdd.Columns.Add("BackupAndTruncateTransactionLog", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("BackupFolder", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("MaxSizeOfLogFile", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DeleteBackupFile", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));
			
			dataToBeModified = new System.Data.DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			dataToBeModified.PrimaryKey = new DataColumn[]{dataToBeModified.Columns[thisPk]};
			
			for(int i = 0; i <= newDataToAdd.Columns.Count - 1; i++)
			{
			  dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);
		  }
		  
		  InitialiseWarningAndErrorTables();
		  InitialiseAttributeChangeDataTable();
		}
		
		/// <summary>
		/// When ArchiveConditionIfNecessary(false) returns text, it serves as the whole Where
		/// clause of a derived table. When it returns an empty string, the plain base query is used
		/// instead.
		/// </summary>
		public int GetAll()
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			string archstr = ArchiveConditionIfNecessary(false);
			if (archstr == "") thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns);
			else thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, "(Select * from " + thisTable + " Where " + archstr + ") " + thisTable, thisTable);
			if(OrderByColumns.Count == 0) thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// Unlike the other lookups, this one adds no archive condition, so it finds the row
		/// whatever its Archive value.
		/// </summary>
		public int GetByDatabaseBackupId(int DatabaseBackupId)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n Where " + thisTable + ".DatabaseBackupId = " + DatabaseBackupId.ToString() + "\r\n) " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// The archive condition follows the equality test, in the form used after an existing
		/// Where condition.
		/// </summary>
		public int GetByBackupAndTruncateTransactionLog(int BackupAndTruncateTransactionLog)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".BackupAndTruncateTransactionLog = " + BackupAndTruncateTransactionLog.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		
		public int GetByMaxSizeOfLogFile(int MaxSizeOfLogFile)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".MaxSizeOfLogFile = " + MaxSizeOfLogFile.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		public int GetByDeleteBackupFile(int DeleteBackupFile)
		{
			clsQueryBuilder objQ = new AppBase.clsQueryBuilder();
			AppBase.clsQueryPart[] queries = baseQueries;
			System.Text.StringBuilder thisSB = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".DeleteBackupFile = " + DeleteBackupFile.ToString() + crLf + ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = objQ.BuildSqlStatement(queries, OrderByColumns, thisSB.ToString(), thisTable);
			if(OrderByColumns.Count == 0)
			thisSqlQuery = thisSqlQuery + orderBySqlQuery;
			
			return localRecords.GetRecords(thisSqlQuery);
		}
		
		/// <summary>
		/// Works on a fresh instance over the same connection, so this instance's loaded rows and
		/// staging tables stay untouched. On modify it returns the existing row's id; on add it
		/// returns LastIdAdded read after Save. If GetAll finds several rows, only row 0 is
		/// updated.
		/// </summary>
		public long SaveDatabaseBackup(int BackupAndTruncateTransactionLog, string BackupFolder, int MaxSizeOfLogFile, int DeleteBackupFile, int CurrentUserId, string IPAddress)
		{
			clsDatabaseBackup tmpbase = new clsDatabaseBackup(thisDbType, localRecords.dbConnection);
			int numDbBuRecs = tmpbase.GetAll();
			long dbBackupId = 0L;
			if (numDbBuRecs > 0) {
				dbBackupId = tmpbase.my_DatabaseBackupId(0);
				tmpbase.Modify(dbBackupId, BackupAndTruncateTransactionLog, BackupFolder, MaxSizeOfLogFile, DeleteBackupFile, CurrentUserId, IPAddress);
				tmpbase.Save();
			} else {
				tmpbase.Add(BackupAndTruncateTransactionLog, BackupFolder, MaxSizeOfLogFile, DeleteBackupFile, CurrentUserId, IPAddress);
				tmpbase.Save();
				dbBackupId = tmpbase.LastIdAdded();
			}
			
			return dbBackupId;
		}
		
		public void Add(int BackupAndTruncateTransactionLog, string BackupFolder, int 
		MaxSizeOfLogFile, int DeleteBackupFile, int CurrentUserId, string IPAddress)
		{
		 
		   ResetWarningAndErrorTables();

		  System.Data.DataRow thisAdd = newDataToAdd.NewRow();
		  
		  // Add new change log entry
		  clsChangeData chgdata = new clsChangeData(thisDbType, localRecords.dbConnection);
		  // Both change-data date fields receive this same timestamp, and both user fields receive
		  // CurrentUserId.
		  string strDateTime = localRecords.DBDateTime(System.DateTime.Now);
		  chgdata.Add(CurrentUserId, "", strDateTime, CurrentUserId, "", strDateTime, IPAddress);
		  // The change-data entry is saved before Validate runs, so it is written even if the
		  // backup row is later not staged.
		  chgdata.Save();
		  
		  thisAdd["ChangeDataId"] = chgdata.LastIdAdded();
		  thisAdd["Archive"] = 0;
		  thisAdd["BackupAndTruncateTransactionLog"] = BackupAndTruncateTransactionLog;
		  thisAdd["BackupFolder"] = BackupFolder;
		  thisAdd["MaxSizeOfLogFile"] = MaxSizeOfLogFile;
		  thisAdd["DeleteBackupFile"] = DeleteBackupFile;

		  Validate(thisAdd, true);
		  
		  if (NumErrors() == 0) {
		    newDataToAdd.Rows.Add(thisAdd);
		  }
		}

		
		public void Modify(long DatabaseBackupId, int BackupAndTruncateTransactionLog, string BackupFolder, int 
		MaxSizeOfLogFile, int DeleteBackupFile, int CurrentUserId, string IPAddress)
		{
		 
		  ResetWarningAndErrorTables();
		  
		  DataRow thisModify = dataToBeModified.NewRow();
		  // AddArchive takes the user, the row's id and the IP, and returns the change-data id
		  // stored on the edited row; Archive is set to 0 here just as in Add.
		  thisModify["ChangeDataId"] = AddArchive(CurrentUserId, DatabaseBackupId, IPAddress);
		  thisModify["Archive"] = 0;
		  thisModify["DatabaseBackupId"] = DatabaseBackupId;

		  thisModify["BackupAndTruncateTransactionLog"] = BackupAndTruncateTransactionLog;

		  thisModify["BackupFolder"] = BackupFolder;

		  thisModify["MaxSizeOfLogFile"] = MaxSizeOfLogFile;

		  thisModify["DeleteBackupFile"] = DeleteBackupFile;

		  
		  Validate(thisModify, true);
		  
		  if (NumErrors() == 0) {
		    // A second staged Modify for the same DatabaseBackupId throws ConstraintException
		    // because of the PrimaryKey set in Initialise.
		    if (UserChanges(thisModify)) dataToBeModified.Rows.Add(thisModify);
		  }
		}
		
				
		public void Validate(System.Data.DataRow valuesToValidate, bool newRow)
		{
		  
		}


		/// <summary>
		/// Parses the id text of row rowNum with Convert.ToInt32 and widens the result to the long
		/// return type.
		/// </summary>
		public long my_DatabaseBackupId(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "DatabaseBackupId"));
		}




		/// <summary>
		/// Like the other int accessors, this reads from the rows last loaded by a Get call; rowNum
		/// must be below that call's returned count.
		/// </summary>
		public int my_BackupAndTruncateTransactionLog(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "BackupAndTruncateTransactionLog"));
		}




		public string my_BackupFolder(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "BackupFolder");
		}




		public int my_MaxSizeOfLogFile(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxSizeOfLogFile"));
		}




		public int my_DeleteBackupFile(int rowNum)
		{
			return System.Convert.ToInt32(localRecords.FieldByName(rowNum, "DeleteBackupFile"));
		}
  }
}

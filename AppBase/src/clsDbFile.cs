using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace AppBase
{
	/// <summary>
	/// Version: 1.0.0
	/// This class deals with records relating to the File table.
	/// it contains the following methods:
	///  1. Methods for connecting to the database
	///  2. Methods which modify the File data
	///  3. Methods which concatenate SQL queries for retrieving data
	///  4. Methods which validate the table values prior to changing the database (i.e. Add and Modify methods)
	///  5. Methods that return data values after they have been retrieved
	/// </summary>
	[Guid("EEBC3135-8D6C-43E8-81F3-A2966B4238BE")]
	public class clsDbFile : clsGeneralBase
	{
		// Constructor. 
		public clsDbFile() : base("DbFile")
		{
		}
		// Overloaded Constructors. 
		public clsDbFile(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbFile")
		{
			Connect(typeOfDb, odbcConnection);
		}
		public clsDbFile(clsRecordHandler.databaseType typeOfDb, String thisConnectionString) : base("DbFile")
		{
			Connect(typeOfDb, thisConnectionString);
		}
		public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
		{
			// this class contains no foreign classes, therefore no inclusions.
		}
		 // basic query shared by all methods returning data
		public override void LoadMainQuery()
		{
			// Every Get method builds on baseQueries, so this must run before any lookup. The
			// default ordering is by the primary key.
			MainQ = DbFileQueryPart();
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			baseQueries = new clsQueryPart[]{MainQ};
			mainSqlQuery = myQueryBuilder.BuildSqlStatement(baseQueries);
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}
		// this method defines the columns of the data table (used for adding and modifying). Each class
		// must have this method.
		public override void Initialise()
		{
			//set up the data table for any additions, we need starting values
			newDataToAdd = new DataTable(thisTable); // give the table a name (not critical)
			String columnName;

			// add the columns of the table.
			newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ProviderId", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("FileFolder", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("FileName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastModified", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastRead", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

			// set up the data table for any changes
			// must be the same as the newDataToAdd, but with the PK being the first column
			dataToBeModified = new DataTable(thisTable);
			// The key column comes first and is Int64; the file columns follow in the add table's
			// order.
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			// Staging the same DbFileId twice in one batch makes Rows.Add throw a
			// ConstraintException.
			dataToBeModified.PrimaryKey = new DataColumn[]{dataToBeModified.Columns[thisPk]};

			// Create the rest of the datatable for modification
			for (int i=0; i < newDataToAdd.Columns.Count; i++)
			{
				columnName = newDataToAdd.Columns[i].ColumnName;
				dataToBeModified.Columns.Add(columnName, newDataToAdd.Columns[i].DataType);
			}
			InitialiseWarningAndErrorTables();
			InitialiseAttributeChangeDataTable();
            
		}
		#region "same methods for different databases"
		public int GetAll()
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			// An empty condition means archived rows are not filtered, so the plain query is used.
			string archiveRestriction = ArchiveConditionIfNecessary(false);
			if (archiveRestriction == "")
				thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns);
			else
				thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveRestriction + ") " + thisTable, thisTable);

			// The default ordering by key is appended only when no OrderByColumns are set.
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		// Methods for returning one or more records
		public int GetByDbFileId(int DbFileId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + "\r\n" +
				" Where " + thisTable + ".DbFileId = " + DbFileId.ToString() + "\r\n" +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		/// <summary>
		/// This is a substring match, not an exact one. For example, "rep" matches "report.csv" and
		/// "prep.txt". A null name throws before any query is built.
		/// </summary>
		public int GetByDbFileName(String DbFileName)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			// Single quotes are doubled so the name stays inside the SQL literal. For example,
			// O'Neil becomes O''Neil.
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + "\r\n" +
				" Where " + thisTable + ".FileName LIKE '%" + DbFileName.ToString().Replace("'", "''") + "%'\r\n" +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		public int GetByPropertyId(int PropertyId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() +
				crLf +
				ArchiveConditionIfNecessary(true) +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		public int GetByProviderId(int ProviderId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			// The archive condition follows an existing Where clause, hence true.
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".ProviderId = " + ProviderId.ToString() +
				crLf +
				ArchiveConditionIfNecessary(true) +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		#endregion
		#region "different routines to add data into different database, based on dbType"
		/// <summary>
		/// A row is staged only when validation reports no errors. All four date strings pass
		/// through SanitiseDate first.
		/// </summary>
		public void Add(int PropertyId, int ProviderId, string FileFolder, string FileName, string DateTimeFirstFound, string DateTimeLastFound, string DateTimeLastModified, string DateTimeLastRead, int CurrentUserId, string IPAddress)
		{
			// new methodology has validation output loaded into datatable which is // returned to the calling function.
			// If this datatable is empty, all validations have passed. If there are rows in the datatable,
			// this class will explain the errors.
			ResetWarningAndErrorTables();
			DataRow valuesToAdd = newDataToAdd.NewRow(); // create an empty row
			// add the Change Data to the record.
			clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
			String DateCreated = localRecords.DBDateTime(DateTime.Now);
			myChangeData.Add(CurrentUserId, "", DateCreated, CurrentUserId, "", DateCreated, IPAddress);
			// The change record is saved before validation, so it exists even when the row is not
			// staged.
			myChangeData.Save();
			// Populate the data to be added
			valuesToAdd["ChangeDataId"] = myChangeData.LastIdAdded();
			valuesToAdd["Archive"] = 0;
			valuesToAdd["PropertyId"] = PropertyId;
			valuesToAdd["ProviderId"] = ProviderId;
			valuesToAdd["FileFolder"] = FileFolder;
			valuesToAdd["FileName"] = FileName;
			valuesToAdd["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToAdd["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			valuesToAdd["DateTimeLastModified"] = SanitiseDate(DateTimeLastModified);
			valuesToAdd["DateTimeLastRead"] = SanitiseDate(DateTimeLastRead);
			Validate(valuesToAdd, true);
			if (NumErrors() == 0)
			{
				newDataToAdd.Rows.Add(valuesToAdd);
			}
		}
		public void Modify(int DbFileId, int PropertyId, int ProviderId, string FileFolder, string FileName, string DateTimeFirstFound, string DateTimeLastFound, string DateTimeLastModified, string DateTimeLastRead, int CurrentUserId, string IPAddress) 
		{
			ResetWarningAndErrorTables();
			DataRow valuesToModify = dataToBeModified.NewRow();
			// AddArchive runs before validation and the no-change check, so it runs even when
			// nothing ends up staged.
			valuesToModify["ChangeDataId"] = AddArchive(CurrentUserId, DbFileId, IPAddress);
			valuesToModify["Archive"] = 0;
			valuesToModify["DbFileId"] = DbFileId;
			valuesToModify["PropertyId"] = PropertyId;
			valuesToModify["ProviderId"] = ProviderId;
			valuesToModify["FileFolder"] = FileFolder;
			valuesToModify["FileName"] = FileName;
			valuesToModify["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToModify["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			valuesToModify["DateTimeLastModified"] = SanitiseDate(DateTimeLastModified);
			valuesToModify["DateTimeLastRead"] = SanitiseDate(DateTimeLastRead);
			Validate(valuesToModify, true);
			if (NumErrors() == 0)
			{
				// A row is staged only when UserChanges finds a difference from the stored values.
				if (UserChanges(valuesToModify)) dataToBeModified.Rows.Add(valuesToModify);
			}	
		}	
		#endregion
		#region "Validation"
		public void Validate(DataRow valuesToValidate, Boolean newRow)
		{
		}
		#endregion
		#region "Data Returns (i.e. Get...)"
		public int my_DbFileId(int rowNum)
		{
			// Convert.ToInt32 fails if the stored Int64 key is outside the int range.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbFileId"));
		}
		public int my_PropertyId(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
		}
		public int my_ProviderId(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "ProviderId"));
		}
		public String my_FileFolder(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "FileFolder");
		}
		public String my_FileName(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "FileName");
		}
		public String my_DateTimeFirstFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
		}
		public String my_DateTimeLastFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeLastFound");
		}
		public String my_DateTimeLastModified(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeLastModified");
		}
		public String my_DateTimeLastRead(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeLastRead");
		}
		#endregion
	}
}

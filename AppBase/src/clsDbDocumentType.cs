using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace AppBase
{
	/// <summary>
	/// Version: 1.0.0
	/// This class deals with records relating to the DocumentType table.
	/// it contains the following methods:
	///  1. Methods for connecting to the database
	///  2. Methods which modify the DocumentType data
	///  3. Methods which concatenate SQL queries for retrieving data
	///  4. Methods which validate the table values prior to changing the database (i.e. Add and Modify methods)
	///  5. Methods that return data values after they have been retrieved
	/// </summary>
	[Guid("73A3D64F-F29F-4199-9AD9-FBC43240331C")]
	public class clsDbDocumentType : clsGeneralBase
	{
		// Constructor. 
		public clsDbDocumentType() : base("DbDocumentType")
		{
		}
		// Overloaded Constructors. 
		public clsDbDocumentType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbDocumentType")
		{
			// Connecting in the constructor leaves the object ready for lookups straight away.
			Connect(typeOfDb, odbcConnection);
		}
		public clsDbDocumentType(clsRecordHandler.databaseType typeOfDb, string myConnectionString) : base("DbDocumentType")
		{
			Connect(typeOfDb, myConnectionString);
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
			MainQ = DbDocumentTypeQueryPart();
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
			newDataToAdd.Columns.Add("DocumentTypeName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DocumentTypeDescription", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

			// set up the data table for any changes
			// must be the same as the newDataToAdd, but with the PK being the first column
			dataToBeModified = new DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			// With the key set as primary key, staging the same id twice in one batch makes
			// Rows.Add throw a ConstraintException.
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
			
			// An empty condition means archived rows are not filtered, so the plain query is used
			// without a subquery.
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
		public int GetByDbDocumentTypeId(int DbDocumentTypeId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + "\r\n" +
				" Where " + thisTable + ".DbDocumentTypeId = " + DbDocumentTypeId.ToString() + "\r\n" +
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
		public int GetByIsActive(int IsActive)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".IsActive = " + IsActive.ToString() +
				crLf +
				ArchiveConditionIfNecessary(true) +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		public int GetByPropertyIdIsActive(int PropertyId, int IsActive)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() +
				"\r\n     And " + thisTable + ".IsActive = " + IsActive.ToString() +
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
		/// A row is staged in newDataToAdd only when validation reports no errors; saving happens
		/// elsewhere.
		/// </summary>
		public void Add(int PropertyId, string DocumentTypeName, string DocumentTypeDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
		{
			// new methodology has validation output loaded into datatable which is // returned to the calling function.
			// If this datatable is empty, all validations have passed. If there are rows in the datatable,
			// this class will explain the errors.
			ResetWarningAndErrorTables();
			DataRow valuesToAdd = newDataToAdd.NewRow(); // create an empty row
			// add the Change Data to the record.
			clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
			// Both change-record dates take this same timestamp, formatted for the database by
			// DBDateTime.
			String DateCreated = localRecords.DBDateTime(DateTime.Now);
			myChangeData.Add(CurrentUserId, "", DateCreated, CurrentUserId, "", DateCreated, IPAddress);
			// The change record is saved before validation, so it exists even when the row is not
			// staged.
			myChangeData.Save();
			// Populate the data to be added
			valuesToAdd["ChangeDataId"] = myChangeData.LastIdAdded();
			valuesToAdd["Archive"] = 0;
			valuesToAdd["PropertyId"] = PropertyId;
			valuesToAdd["DocumentTypeName"] = DocumentTypeName;
			valuesToAdd["DocumentTypeDescription"] = DocumentTypeDescription;
			valuesToAdd["IsActive"] = IsActive;
			valuesToAdd["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToAdd["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			Validate(valuesToAdd, true);
			if (NumErrors() == 0)
			{
				newDataToAdd.Rows.Add(valuesToAdd);
			}
		}
		public void Modify(int DbDocumentTypeId, int PropertyId, string DocumentTypeName, string DocumentTypeDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress) 
		{
			ResetWarningAndErrorTables();
			DataRow valuesToModify = dataToBeModified.NewRow();
			// AddArchive runs before validation and the no-change check, so it runs even when
			// nothing ends up staged.
			valuesToModify["ChangeDataId"] = AddArchive(CurrentUserId, DbDocumentTypeId, IPAddress);
			valuesToModify["Archive"] = 0;
			valuesToModify["DbDocumentTypeId"] = DbDocumentTypeId;
			valuesToModify["PropertyId"] = PropertyId;
			valuesToModify["DocumentTypeName"] = DocumentTypeName;
			valuesToModify["DocumentTypeDescription"] = DocumentTypeDescription;
			valuesToModify["IsActive"] = IsActive;
			valuesToModify["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToModify["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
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
		public int my_DbDocumentTypeId(int rowNum)
		{
			// Convert.ToInt32 fails if the stored Int64 key is outside the int range.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbDocumentTypeId"));
		}
		public int my_PropertyId(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
		}
		public String my_DocumentTypeName(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DocumentTypeName");
		}
		public String my_DocumentTypeDescription(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DocumentTypeDescription");
		}
		public int my_IsActive(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsActive"));
		}
		public String my_DateTimeFirstFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeFirstFound");
		}
		public String my_DateTimeLastFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateTimeLastFound");
		}
		#endregion
	}
}

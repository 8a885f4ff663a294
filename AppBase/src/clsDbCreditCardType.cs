using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace AppBase
{
	/// <summary>
	/// Version: 1.0.0
	/// This class deals with records relating to the CreditCardType table.
	/// it contains the following methods:
	///  1. Methods for connecting to the database
	///  2. Methods which modify the CreditCardType data
	///  3. Methods which concatenate SQL queries for retrieving data
	///  4. Methods which validate the table values prior to changing the database (i.e. Add and Modify methods)
	///  5. Methods that return data values after they have been retrieved
	/// </summary>
	[Guid("7E033B3A-414F-48D9-A4EF-533D583570B4")]
	public class clsDbCreditCardType : clsGeneralBase
	{
		// Constructor. 
		public clsDbCreditCardType() : base("DbCreditCardType")
		{
		}
		// Overloaded Constructors. 
		public clsDbCreditCardType(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection) : base("DbCreditCardType")
		{
			Connect(typeOfDb, odbcConnection);
		}
		public clsDbCreditCardType(clsRecordHandler.databaseType typeOfDb, string myConnectionString) : base("DbCreditCardType")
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
			MainQ = DbCreditCardTypeQueryPart();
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
			newDataToAdd.Columns.Add("CreditCardTypeName", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("CreditCardTypeDescription", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("IsActive", System.Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateTimeFirstFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateTimeLastFound", System.Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

			// set up the data table for any changes
			// must be the same as the newDataToAdd, but with the PK being the first column
			dataToBeModified = new DataTable(thisTable);
			// The key column comes first and is Int64, even though the lookup and accessor methods
			// take and return int.
			dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
			// With the key set as primary key, staging two changes for the same id in one batch
			// makes Rows.Add throw a ConstraintException.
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
			
			// Passing false means no leading "And". An empty result means archived rows are not
			// filtered, so the plain query is used.
			string archiveRestriction = ArchiveConditionIfNecessary(false);
			if (archiveRestriction == "")
				thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns);
			else
				thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, "(Select * from " + thisTable + " Where " + archiveRestriction + ") " + thisTable, thisTable);

			// The default ordering by key is appended only when the caller has set no
			// OrderByColumns; otherwise the builder orders.
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		// Methods for returning one or more records
		public int GetByDbCreditCardTypeId(int DbCreditCardTypeId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			// The id is an int, so its ToString output is digits and an optional minus sign only.
			StringBuilder searchCriteria = new StringBuilder("(Select * from " + thisTable + "\r\n" +
				" Where " + thisTable + ".DbCreditCardTypeId = " + DbCreditCardTypeId.ToString() + "\r\n" +
				") " + thisTable);
			
			thisSqlQuery = myQueryBuilder.BuildSqlStatement(queryListAll, OrderByColumns, searchCriteria.ToString(), thisTable);
			if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
			return localRecords.GetRecords(thisSqlQuery);
		}
		public int GetByPropertyId(int PropertyId)
		{
			clsQueryBuilder myQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryListAll = baseQueries;
			
			// The archive condition is passed true because it follows an existing Where clause.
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
		/// <summary>
		/// Both filters must match. The archive condition is added after them in the same way as in
		/// GetByPropertyId.
		/// </summary>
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
		/// A row is staged in newDataToAdd only when validation reports no errors; this method does
		/// not write the row itself.
		/// </summary>
		public void Add(int PropertyId, string CreditCardTypeName, string CreditCardTypeDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress)
		{
			// new methodology has validation output loaded into datatable which is // returned to the calling function.
			// If this datatable is empty, all validations have passed. If there are rows in the datatable,
			// this class will explain the errors.
			ResetWarningAndErrorTables();
			// The change record is saved before validation, so it exists even when the row is not
			// staged.
			DataRow valuesToAdd = newDataToAdd.NewRow(); // create an empty row
			// add the Change Data to the record.
			clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
			String DateCreated = localRecords.DBDateTime(DateTime.Now);
			myChangeData.Add(CurrentUserId, "", DateCreated, CurrentUserId, "", DateCreated, IPAddress);
			myChangeData.Save();
			// Populate the data to be added
			valuesToAdd["ChangeDataId"] = myChangeData.LastIdAdded();
			// New rows always start with Archive set to 0.
			valuesToAdd["Archive"] = 0;
			valuesToAdd["PropertyId"] = PropertyId;
			valuesToAdd["CreditCardTypeName"] = CreditCardTypeName;
			valuesToAdd["CreditCardTypeDescription"] = CreditCardTypeDescription;
			valuesToAdd["IsActive"] = IsActive;
			valuesToAdd["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToAdd["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			Validate(valuesToAdd, true);
			if (NumErrors() == 0)
			{
				newDataToAdd.Rows.Add(valuesToAdd);
			}
		}
		/// <summary>
		/// AddArchive runs before validation and before the no-change check, so it runs even when
		/// nothing ends up staged.
		/// </summary>
		public void Modify(int DbCreditCardTypeId, int PropertyId, string CreditCardTypeName, string CreditCardTypeDescription, int IsActive, string DateTimeFirstFound, string DateTimeLastFound, int CurrentUserId, string IPAddress) 
		{
			ResetWarningAndErrorTables();
			DataRow valuesToModify = dataToBeModified.NewRow();
			valuesToModify["ChangeDataId"] = AddArchive(CurrentUserId, DbCreditCardTypeId, IPAddress);
			valuesToModify["Archive"] = 0;
			valuesToModify["DbCreditCardTypeId"] = DbCreditCardTypeId;
			valuesToModify["PropertyId"] = PropertyId;
			valuesToModify["CreditCardTypeName"] = CreditCardTypeName;
			valuesToModify["CreditCardTypeDescription"] = CreditCardTypeDescription;
			valuesToModify["IsActive"] = IsActive;
			valuesToModify["DateTimeFirstFound"] = SanitiseDate(DateTimeFirstFound);
			valuesToModify["DateTimeLastFound"] = SanitiseDate(DateTimeLastFound);
			Validate(valuesToModify, true);
			if (NumErrors() == 0)
			{
				// A row is staged only when UserChanges reports a difference. Identical values
				// leave dataToBeModified untouched.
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
		/// <summary>
		/// Convert.ToInt32 fails if the stored key is outside the int range, although the column is
		/// Int64.
		/// </summary>
		public int my_DbCreditCardTypeId(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbCreditCardTypeId"));
		}
		public int my_PropertyId(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
		}
		public String my_CreditCardTypeName(int rowNum)
		{
			// The date columns are held as strings, in whatever form SanitiseDate and the database
			// give.
			return localRecords.FieldByName(rowNum, "CreditCardTypeName");
		}
		public String my_CreditCardTypeDescription(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "CreditCardTypeDescription");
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

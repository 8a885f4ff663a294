/*
 * Maps the provider table onto clsGeneralBase. It defines the row shape, builds Select statements
 * for lookups, stages new and changed rows, and reads fields back from loaded results.
 * LoadMainQuery sets baseQueries and the default Order By text that the Get methods read.
 * Initialise builds the newDataToAdd and dataToBeModified tables that Add and Modify fill, so both
 * must have run before those calls. Each Get method wraps a filtered subselect around the table,
 * hands it to clsQueryBuilder, appends the default ordering only when OrderByColumns is empty, and
 * passes the SQL to localRecords.GetRecords. Add and Modify record a change-data id, fill a row
 * from their arguments, run Validate and stage the row only when no errors are counted.
 */
using System;
using System.Resources;
using System.Data;
using System.Linq;
using System.Text;
using System.ServiceProcess;
using System.Management;
using System.ServiceModel;
using System.Configuration.Install;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace AppBase
{
    /// <summary>
    /// The fixed GUID gives the class a stable identity when it is exposed through COM interop.
    /// Changing it changes that identity for any client registered against it.
    /// </summary>
    [Guid("4DF4AFEF-8066-44D5-BD73-0487CDC759EC")]
    public class clsProvider : clsGeneralBase
    {
		/// <summary>
		/// Passes the name "Provider" to the base and makes no Connect call, unlike the two
		/// overloads below.
		/// </summary>
		public clsProvider() : base("Provider") { }

		/// <summary>
		/// Builds the object and at once hands the database type and an existing SqlConnection to
		/// the base Connect. The parameter keeps its name odbcConnection even though its type is
		/// SqlConnection.
		/// </summary>
		public clsProvider(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
			: base("Provider") 
		{
			this.Connect(typeOfDb, odbcConnection);
		}

		/// <summary>
		/// Same as the overload above, but gives Connect a connection string instead of a
		/// connection object.
		/// </summary>
		public clsProvider(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
            : base("Provider")
        {
			this.Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// Sets the query parts that the Get methods build from. MainQ comes from
        /// ProviderQueryPart, baseQueries holds just that one part, and orderBySqlQuery holds the
        /// default ordering by primary key. Example: with thisTable T and thisPk P, the default
        /// becomes "Order By T.P" followed by crLf.
        /// </summary>
        public override void LoadMainQuery()
        {
            //Primary table with all the needed child tables 
            MainQ = ProviderQueryPart();

            //Create the needed SQL 
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = new clsQueryPart[]
            {
                this.MainQ,
            };

            // baseQueries is the array every Get method passes to BuildSqlStatement. With only
            // MainQ in it, each built statement draws on that single part, so a new joined part
            // must be added here for the lookups to see it.
            baseQueries = new clsQueryPart[]
            {
                MainQ
            };

            // Appended to a finished query only when OrderByColumns is empty, so it is the
            // fallback ordering behind any caller-chosen columns.
            orderBySqlQuery = "Order By " + this.thisTable + "." + this.thisPk + crLf;
        }

        /// <summary>
        /// Builds the two in-memory staging tables and the base's warning, error and
        /// attribute-change tables. newDataToAdd lists each stored column except the primary key.
        /// dataToBeModified is the key column followed by copies of those columns, so a column
        /// added to newDataToAdd also appears in dataToBeModified with no further change.
        /// </summary>
        public override void Initialise()
        {
			// Create Add table
			newDataToAdd = new DataTable(thisTable);
            // Type.GetType with a full framework name yields the same Type as typeof(string). The
            // name must match a real type exactly, or GetType returns null.
            newDataToAdd.Columns.Add("PropertyId", System.Type.GetType("System.String"));
            // Flag and count fields are Int32 columns, and Add and Modify copy their int arguments
            // straight into them.
            newDataToAdd.Columns.Add("PmsProviderType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("AccountName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("Address", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DomainServer", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("Username", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("Password", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("OgUsername", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("OgPassword", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("Domain", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ChainCode", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PropertyCode", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("UseGuestUpdates", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept0", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept1", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept2", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept3", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept4", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept5", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept6", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept7", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("UseGuestConcept8", System.Type.GetType("System.Int32"));
            // Date-time columns are typed String, so dates are held as text. Add and Modify fill
            // them with the output of SanitiseDate rather than the raw argument.
            newDataToAdd.Columns.Add("DateTimeFirstValidated", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastValidated", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedToContact", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("CanRoomsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MinDurationBetweenRoomsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("OverrideNeedRoomsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstRoomsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastRoomsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedRoomsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastFailedRoomsSyncErrorMessage", System.Type.GetType("System.String"));
            // Look-behind and look-ahead values are plain Int32 columns, and nothing in this class
            // limits their range.
            newDataToAdd.Columns.Add("BookingsSyncLookBehind", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("BookingsSyncLookAhead", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CanBookingsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MinDurationBetweenBookingsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("OverrideNeedBookingsSync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstBookingsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastBookingsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedBookingsSync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastFailedBookingsSyncErrorMessage", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("CanAvailabilitySync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MinDurationBetweenAvailabilitySync", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeFirstAvailabilitySync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastAvailabilitySync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedAvailabilitySync", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastFailedAvailabilitySyncErrorMessage", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("AvailabilitySyncLookBehind", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("AvailabilitySyncLookAhead", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeLastGetFutureBookingsStart", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastGetFutureBookingsDuration", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeLastUpdateFullBookingsStart", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastUpdateFullBookingsDuration", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DateTimeLastPostBookingsStart", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("LastPostBookingsDuration", System.Type.GetType("System.Int32"));
            // ChangeDataId and Archive are Int64 columns that Add and Modify set themselves rather
            // than taking them from caller arguments. Every row they stage has Archive 0.
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));
			// Create Modify table
			dataToBeModified = new DataTable(thisTable);
            // The key column goes first and takes thisPk as its name. Modify writes to a column
            // called ProviderId, which exists in this table only through thisPk, so thisPk has to
            // be that name or the assignment in Modify fails.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int64"));
            // Making the key the DataTable primary key means that staging a second row with the
            // same ProviderId, before the table is cleared, raises a ConstraintException in
            // Rows.Add.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
			// Copies each add column's name and type in order, so dataToBeModified ends with one
			// more column than newDataToAdd. With the 57 columns above it holds 58, and the key
			// comes first.
			for (int columnIndex = 0; columnIndex < newDataToAdd.Columns.Count; columnIndex++)
				dataToBeModified.Columns.Add(newDataToAdd.Columns[columnIndex].ColumnName, newDataToAdd.Columns[columnIndex].DataType);
            // Add and Modify clear these base tables through ResetWarningAndErrorTables, so
            // Initialise must run before either is called.
            this.InitialiseWarningAndErrorTables();
			this.InitialiseAttributeChangeDataTable();
		}

		/// <summary>
		/// Loads every row, limited only by the archive condition. When
		/// ArchiveConditionIfNecessary(false) returns an empty string, the builder uses the base
		/// parts unchanged. Otherwise the table is replaced by a subselect aliased back to its own
		/// name, so references written as T.column still resolve. Example: condition C and table T
		/// give "(Select * from T Where C) T".
		/// </summary>
		public int GetAll()
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            // allQueryParts refers to the same array as baseQueries; no copy is made.
            clsQueryPart[] allQueryParts = this.baseQueries;

			// May need to add an archive condition
			string thisArchiveCondition = ArchiveConditionIfNecessary(false);
			// An empty string means no condition applies, and the overload without a subselect is
			// used. A non-empty string is placed straight after Where, so it must be a complete
			// condition on its own.
			if (thisArchiveCondition == "")
				thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, this.OrderByColumns);
			else
				thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, this.OrderByColumns, "(Select * from " + thisTable + " Where " + thisArchiveCondition + ") " + thisTable, thisTable);

			// Create the Order By part of the sql statement
			if (this.OrderByColumns.Count == 0)
				thisSqlQuery += this.orderBySqlQuery;

			// Caller-chosen OrderByColumns replace the primary-key ordering, which is added only
			// when that list is empty. The int result is whatever localRecords.GetRecords returns
			// for the finished SQL.
			return localRecords.GetRecords(thisSqlQuery);
        }

		/// <summary>
		/// Looks up rows by the primary key value. Unlike the other single-column lookups, it
		/// appends no archive text and uses a literal \r\n instead of crLf, so the result depends
		/// on ProviderId alone, whatever ArchiveConditionIfNecessary would return.
		/// </summary>
		public int GetByProviderId(long ProviderId)
		{
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] allQueryParts = this.baseQueries;

			// The subselect is aliased with the table's own name so that query parts built for
			// that table still match it. Example: ProviderId 15 and table T give "(Select * from
			// T", a line break, " Where T.ProviderId = 15", a line break, then ") T".
			System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
				  "(Select * from " + thisTable + "\r\n"
				+ " Where " + thisTable + ".ProviderId = " + ProviderId.ToString() + "\r\n"
				+ ") " + thisTable);

			// The subselect goes in as thisWhereSqlQuery and the table name as thisFirstTable.
			// Named arguments make the pairing explicit even though OrderByColumns is passed by
			// position.
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			// Returns the GetRecords result for this SQL, and the loaded rows become the source
			// for the my_ accessors.
			return localRecords.GetRecords(thisSqlQuery);
		}        

		/// <summary>
		/// Filters on PropertyId. The id is written into the SQL with long.ToString, and
		/// ArchiveConditionIfNecessary(true) is appended right after crLf inside the subselect. Its
		/// text therefore has to continue the Where clause, and an empty result leaves the plain
		/// equality test. Example: PropertyId 42, table T and archive text A give "(Select * from T
		/// Where T.PropertyId = 42" + crLf + A + ") T".
		/// </summary>
		public int GetByPropertyId(long PropertyId)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Same pattern as GetByPropertyId, for the PmsProviderType column. It matches rows whose
		/// type equals the given int, narrowed by the archive text. Example: 3 is written as "= 3".
		/// </summary>
		public int GetByPmsProviderType(int PmsProviderType)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".PmsProviderType = " + PmsProviderType.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Returns rows whose UseGuestUpdates column equals the given int. The value is compared
		/// exactly as stored, with no mapping applied in this class.
		/// </summary>
		public int GetByUseGuestUpdates(int UseGuestUpdates)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestUpdates = " + UseGuestUpdates.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// First of nine lookups, one for each column from UseGuestConcept0 to UseGuestConcept8.
		/// All nine are built the same way and differ only in the column name in the Where text, so
		/// a change to the shared pattern has to be repeated in each of them.
		/// </summary>
		public int GetByUseGuestConcept0(int UseGuestConcept0)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept0 = " + UseGuestConcept0.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Matches UseGuestConcept1 against the given int, then the archive text, inside a
		/// subselect aliased as the table.
		/// </summary>
		public int GetByUseGuestConcept1(int UseGuestConcept1)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept1 = " + UseGuestConcept1.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept2, built like the other concept lookups.
		/// </summary>
		public int GetByUseGuestConcept2(int UseGuestConcept2)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept2 = " + UseGuestConcept2.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept3. The default primary-key ordering applies only
		/// when OrderByColumns is empty.
		/// </summary>
		public int GetByUseGuestConcept3(int UseGuestConcept3)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept3 = " + UseGuestConcept3.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept4, with the archive text appended after crLf.
		/// </summary>
		public int GetByUseGuestConcept4(int UseGuestConcept4)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept4 = " + UseGuestConcept4.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept5, following the same subselect pattern.
		/// </summary>
		public int GetByUseGuestConcept5(int UseGuestConcept5)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept5 = " + UseGuestConcept5.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept6, following the same subselect pattern.
		/// </summary>
		public int GetByUseGuestConcept6(int UseGuestConcept6)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept6 = " + UseGuestConcept6.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on UseGuestConcept7, following the same subselect pattern.
		/// </summary>
		public int GetByUseGuestConcept7(int UseGuestConcept7)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept7 = " + UseGuestConcept7.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Last of the concept lookups, for UseGuestConcept8. It matches the exact int given.
		/// </summary>
		public int GetByUseGuestConcept8(int UseGuestConcept8)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".UseGuestConcept8 = " + UseGuestConcept8.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Filters by CanRoomsSync. The value is an int compared with =, so passing 1 returns only
		/// rows holding exactly 1, not every non-zero row.
		/// </summary>
		public int GetByCanRoomsSync(int CanRoomsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".CanRoomsSync = " + CanRoomsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on MinDurationBetweenRoomsSync. It finds rows with that precise
		/// number, not rows at or above it. Example: 30 matches only 30.
		/// </summary>
		public int GetByMinDurationBetweenRoomsSync(int MinDurationBetweenRoomsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".MinDurationBetweenRoomsSync = " + MinDurationBetweenRoomsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Filters by OverrideNeedRoomsSync with an exact equality test plus the archive text.
		/// </summary>
		public int GetByOverrideNeedRoomsSync(int OverrideNeedRoomsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".OverrideNeedRoomsSync = " + OverrideNeedRoomsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on BookingsSyncLookBehind. It is not a range search, so 7 finds rows
		/// storing 7 and nothing else.
		/// </summary>
		public int GetByBookingsSyncLookBehind(int BookingsSyncLookBehind)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".BookingsSyncLookBehind = " + BookingsSyncLookBehind.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on BookingsSyncLookAhead, built like the look-behind lookup above.
		/// </summary>
		public int GetByBookingsSyncLookAhead(int BookingsSyncLookAhead)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".BookingsSyncLookAhead = " + BookingsSyncLookAhead.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Filters by CanBookingsSync. As with CanRoomsSync, the test is equality on the int given,
		/// not a truth test.
		/// </summary>
		public int GetByCanBookingsSync(int CanBookingsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".CanBookingsSync = " + CanBookingsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on MinDurationBetweenBookingsSync, with the archive text appended
		/// inside the subselect.
		/// </summary>
		public int GetByMinDurationBetweenBookingsSync(int MinDurationBetweenBookingsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".MinDurationBetweenBookingsSync = " + MinDurationBetweenBookingsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Filters by OverrideNeedBookingsSync with an exact equality test.
		/// </summary>
		public int GetByOverrideNeedBookingsSync(int OverrideNeedBookingsSync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".OverrideNeedBookingsSync = " + OverrideNeedBookingsSync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Filters by CanAvailabilitySync. The test is equality on the int given.
		/// </summary>
		public int GetByCanAvailabilitySync(int CanAvailabilitySync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".CanAvailabilitySync = " + CanAvailabilitySync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on MinDurationBetweenAvailabilitySync. It finds rows with that exact
		/// number.
		/// </summary>
		public int GetByMinDurationBetweenAvailabilitySync(int MinDurationBetweenAvailabilitySync)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".MinDurationBetweenAvailabilitySync = " + MinDurationBetweenAvailabilitySync.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on AvailabilitySyncLookBehind, not a range search.
		/// </summary>
		public int GetByAvailabilitySyncLookBehind(int AvailabilitySyncLookBehind)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".AvailabilitySyncLookBehind = " + AvailabilitySyncLookBehind.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on AvailabilitySyncLookAhead, built like the look-behind lookup
		/// above.
		/// </summary>
		public int GetByAvailabilitySyncLookAhead(int AvailabilitySyncLookAhead)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".AvailabilitySyncLookAhead = " + AvailabilitySyncLookAhead.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on the stored LastGetFutureBookingsDuration int. It is useful only
		/// where callers know the precise stored number.
		/// </summary>
		public int GetByLastGetFutureBookingsDuration(int LastGetFutureBookingsDuration)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".LastGetFutureBookingsDuration = " + LastGetFutureBookingsDuration.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on LastUpdateFullBookingsDuration, following the shared subselect
		/// pattern.
		/// </summary>
		public int GetByLastUpdateFullBookingsDuration(int LastUpdateFullBookingsDuration)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".LastUpdateFullBookingsDuration = " + LastUpdateFullBookingsDuration.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Exact-match lookup on LastPostBookingsDuration, the last of the single-column lookups.
		/// </summary>
		public int GetByLastPostBookingsDuration(int LastPostBookingsDuration)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder(
							"(Select * from " + thisTable + " Where " + thisTable + ".LastPostBookingsDuration = " + LastPostBookingsDuration.ToString() + crLf
			    				+ ArchiveConditionIfNecessary(true) + ") "
				    			+ thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Combines an exact PmsProviderType test with an Address test whose operator and operand
		/// come from MatchCondition. MatchCriteria arrives as an int and is cast to the
		/// matchCriteria enum. C# accepts any int in that cast, so a value with no enum member
		/// still reaches MatchCondition.
		/// </summary>
		public int GetByPmsProviderTypeAddress(int PmsProviderType, string Address, int MatchCriteria)
        {
            clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
            clsQueryPart[] allQueryParts = this.baseQueries;

            // Unlike the other lookups, the subselect is built piece by piece: the From line, the
            // type test, the Address test, the archive text, then the closing alias.
            System.Text.StringBuilder whereStringBuilder = new System.Text.StringBuilder("(Select * from " + thisTable + crLf);
			string	whereCondition = MatchCondition(Address, (matchCriteria) MatchCriteria);
            // Example: PmsProviderType 3 and table T give "Where T.PmsProviderType  = 3" followed
            // by crLf. The doubled space comes from the separate " = " literal.
            whereStringBuilder.Append("Where " + thisTable + ".PmsProviderType " + " = " + PmsProviderType.ToString() + crLf);
            // MatchCondition's text is placed straight after the column name and a space, so it
            // must begin with the comparison itself.
            whereStringBuilder.Append("  And " + thisTable + ".Address " + MatchCondition(Address, (matchCriteria) MatchCriteria) + crLf);
            // The archive text follows the Address line just as it does in the single-column
            // lookups, so it must continue the same Where clause.
            whereStringBuilder.Append(ArchiveConditionIfNecessary(true));
            whereStringBuilder.Append(") " + thisTable);
            
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(allQueryParts, OrderByColumns,
				thisWhereSqlQuery: whereStringBuilder.ToString(),
				thisFirstTable: thisTable);

			// Create the Order By part of the sql statement
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
        }        

		/// <summary>
		/// Stages one new provider row. It clears earlier warnings and errors, writes a change-data
		/// record and keeps its id, fills each column from the arguments, runs Validate, and adds
		/// the row to newDataToAdd only when NumErrors is zero. No provider row is written to the
		/// database here; the row only joins newDataToAdd.
		/// </summary>
		public void Add(long PropertyId, int PmsProviderType, string AccountName, string Address, string DomainServer, string Username, string Password, string OgUsername, string OgPassword, string Domain, string ChainCode, string PropertyCode, int UseGuestUpdates, int UseGuestConcept0, int UseGuestConcept1, int UseGuestConcept2, int UseGuestConcept3, int UseGuestConcept4, int UseGuestConcept5, int UseGuestConcept6, int UseGuestConcept7, int UseGuestConcept8, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CanRoomsSync, int MinDurationBetweenRoomsSync, int OverrideNeedRoomsSync, string DateTimeFirstRoomsSync, string DateTimeLastRoomsSync, string DateTimeLastFailedRoomsSync, string LastFailedRoomsSyncErrorMessage, int BookingsSyncLookBehind, int BookingsSyncLookAhead, int CanBookingsSync, int MinDurationBetweenBookingsSync, int OverrideNeedBookingsSync, string DateTimeFirstBookingsSync, string DateTimeLastBookingsSync, string DateTimeLastFailedBookingsSync, string LastFailedBookingsSyncErrorMessage, int CanAvailabilitySync, int MinDurationBetweenAvailabilitySync, string DateTimeFirstAvailabilitySync, string DateTimeLastAvailabilitySync, string DateTimeLastFailedAvailabilitySync, string LastFailedAvailabilitySyncErrorMessage, int AvailabilitySyncLookBehind, int AvailabilitySyncLookAhead, string DateTimeLastGetFutureBookingsStart, int LastGetFutureBookingsDuration, string DateTimeLastUpdateFullBookingsStart, int LastUpdateFullBookingsDuration, string DateTimeLastPostBookingsStart, int LastPostBookingsDuration, int CurrentUserId, string IPAddress)
        {
			// Resetting first means NumErrors below counts only problems from this call, not from
			// an earlier Add or Modify.
			ResetWarningAndErrorTables();

			// NewRow gives a row with this table's columns but does not attach it. The row joins
			// the table only at Rows.Add below, so a rejected row leaves newDataToAdd unchanged.
			DataRow thisRow = newDataToAdd.NewRow();
			// The change-data object is opened on the same database type and connection that
			// localRecords uses.
			clsChangeData thisChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
			// One timestamp string from DBDateTime fills both time slots of the change record, so
			// the two are identical.
			String	theTimeStamp = localRecords.DBDateTime(DateTime.Now);
			// CurrentUserId fills both user slots, and the two text slots get empty strings. Save
			// runs before validation, so the change record is stored even when the provider row is
			// later rejected.
			thisChangeData.Add(CurrentUserId, "", theTimeStamp, CurrentUserId, "", theTimeStamp, IPAddress);
			thisChangeData.Save();
			// Whatever LastIdAdded returns becomes the row's ChangeDataId, the Int64 link to the
			// change record.
			thisRow["ChangeDataId"] = thisChangeData.LastIdAdded();

			// New rows always start with Archive 0.
			thisRow["Archive"] = 0;
			// PropertyId arrives as a long but the column is typed String, so the DataRow stores
			// it converted to text.
			thisRow["PropertyId"] = PropertyId;
			thisRow["PmsProviderType"] = PmsProviderType;
			thisRow["AccountName"] = AccountName;
			thisRow["Address"] = Address;
			thisRow["DomainServer"] = DomainServer;
			thisRow["Username"] = Username;
			thisRow["Password"] = Password;
			thisRow["OgUsername"] = OgUsername;
			thisRow["OgPassword"] = OgPassword;
			thisRow["Domain"] = Domain;
			thisRow["ChainCode"] = ChainCode;
			thisRow["PropertyCode"] = PropertyCode;
			thisRow["UseGuestUpdates"] = UseGuestUpdates;
			thisRow["UseGuestConcept0"] = UseGuestConcept0;
			thisRow["UseGuestConcept1"] = UseGuestConcept1;
			thisRow["UseGuestConcept2"] = UseGuestConcept2;
			thisRow["UseGuestConcept3"] = UseGuestConcept3;
			thisRow["UseGuestConcept4"] = UseGuestConcept4;
			thisRow["UseGuestConcept5"] = UseGuestConcept5;
			thisRow["UseGuestConcept6"] = UseGuestConcept6;
			thisRow["UseGuestConcept7"] = UseGuestConcept7;
			thisRow["UseGuestConcept8"] = UseGuestConcept8;
			// Each date argument goes through SanitiseDate before storage, so the String date
			// column receives its result rather than the caller's raw text.
			thisRow["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
			thisRow["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
			thisRow["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);
			thisRow["CanRoomsSync"] = CanRoomsSync;
			thisRow["MinDurationBetweenRoomsSync"] = MinDurationBetweenRoomsSync;
			thisRow["OverrideNeedRoomsSync"] = OverrideNeedRoomsSync;
			thisRow["DateTimeFirstRoomsSync"] = SanitiseDate(DateTimeFirstRoomsSync);
			thisRow["DateTimeLastRoomsSync"] = SanitiseDate(DateTimeLastRoomsSync);
			thisRow["DateTimeLastFailedRoomsSync"] = SanitiseDate(DateTimeLastFailedRoomsSync);
			// Error message text is stored as given. Only the date fields pass through
			// SanitiseDate.
			thisRow["LastFailedRoomsSyncErrorMessage"] = LastFailedRoomsSyncErrorMessage;
			thisRow["BookingsSyncLookBehind"] = BookingsSyncLookBehind;
			thisRow["BookingsSyncLookAhead"] = BookingsSyncLookAhead;
			thisRow["CanBookingsSync"] = CanBookingsSync;
			thisRow["MinDurationBetweenBookingsSync"] = MinDurationBetweenBookingsSync;
			thisRow["OverrideNeedBookingsSync"] = OverrideNeedBookingsSync;
			thisRow["DateTimeFirstBookingsSync"] = SanitiseDate(DateTimeFirstBookingsSync);
			thisRow["DateTimeLastBookingsSync"] = SanitiseDate(DateTimeLastBookingsSync);
			thisRow["DateTimeLastFailedBookingsSync"] = SanitiseDate(DateTimeLastFailedBookingsSync);
			thisRow["LastFailedBookingsSyncErrorMessage"] = LastFailedBookingsSyncErrorMessage;
			thisRow["CanAvailabilitySync"] = CanAvailabilitySync;
			thisRow["MinDurationBetweenAvailabilitySync"] = MinDurationBetweenAvailabilitySync;
			thisRow["DateTimeFirstAvailabilitySync"] = SanitiseDate(DateTimeFirstAvailabilitySync);
			thisRow["DateTimeLastAvailabilitySync"] = SanitiseDate(DateTimeLastAvailabilitySync);
			thisRow["DateTimeLastFailedAvailabilitySync"] = SanitiseDate(DateTimeLastFailedAvailabilitySync);
			thisRow["LastFailedAvailabilitySyncErrorMessage"] = LastFailedAvailabilitySyncErrorMessage;
			thisRow["AvailabilitySyncLookBehind"] = AvailabilitySyncLookBehind;
			thisRow["AvailabilitySyncLookAhead"] = AvailabilitySyncLookAhead;
			// The three Start timestamps are sanitised like the other dates, while each paired
			// Duration int is stored unchanged.
			thisRow["DateTimeLastGetFutureBookingsStart"] = SanitiseDate(DateTimeLastGetFutureBookingsStart);
			thisRow["LastGetFutureBookingsDuration"] = LastGetFutureBookingsDuration;
			thisRow["DateTimeLastUpdateFullBookingsStart"] = SanitiseDate(DateTimeLastUpdateFullBookingsStart);
			thisRow["LastUpdateFullBookingsDuration"] = LastUpdateFullBookingsDuration;
			thisRow["DateTimeLastPostBookingsStart"] = SanitiseDate(DateTimeLastPostBookingsStart);
			thisRow["LastPostBookingsDuration"] = LastPostBookingsDuration;

			// Validate has an empty body in this class, so this call adds no errors of its own. It
			// passes true for newRow.
			Validate(thisRow, true);
			
			// An error count of zero is the only condition for staging the row.
			if (NumErrors() == 0)
			{
				// newDataToAdd has no primary key, so repeated Adds with the same values stage
				// duplicate rows.
				newDataToAdd.Rows.Add(thisRow);
			}
        }

        /// <summary>
        /// Stages a replacement for an existing provider row identified by ProviderId. It mirrors
        /// Add column for column, but gets ChangeDataId from AddArchive instead of a new change
        /// record. It stages the row in dataToBeModified only when there are no errors and
        /// UserChanges returns true.
        /// </summary>
        public void Modify(long ProviderId, long PropertyId, int PmsProviderType, string AccountName, string Address, string DomainServer, string Username, string Password, string OgUsername, string OgPassword, string Domain, string ChainCode, string PropertyCode, int UseGuestUpdates, int UseGuestConcept0, int UseGuestConcept1, int UseGuestConcept2, int UseGuestConcept3, int UseGuestConcept4, int UseGuestConcept5, int UseGuestConcept6, int UseGuestConcept7, int UseGuestConcept8, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CanRoomsSync, int MinDurationBetweenRoomsSync, int OverrideNeedRoomsSync, string DateTimeFirstRoomsSync, string DateTimeLastRoomsSync, string DateTimeLastFailedRoomsSync, string LastFailedRoomsSyncErrorMessage, int BookingsSyncLookBehind, int BookingsSyncLookAhead, int CanBookingsSync, int MinDurationBetweenBookingsSync, int OverrideNeedBookingsSync, string DateTimeFirstBookingsSync, string DateTimeLastBookingsSync, string DateTimeLastFailedBookingsSync, string LastFailedBookingsSyncErrorMessage, int CanAvailabilitySync, int MinDurationBetweenAvailabilitySync, string DateTimeFirstAvailabilitySync, string DateTimeLastAvailabilitySync, string DateTimeLastFailedAvailabilitySync, string LastFailedAvailabilitySyncErrorMessage, int AvailabilitySyncLookBehind, int AvailabilitySyncLookAhead, string DateTimeLastGetFutureBookingsStart, int LastGetFutureBookingsDuration, string DateTimeLastUpdateFullBookingsStart, int LastUpdateFullBookingsDuration, string DateTimeLastPostBookingsStart, int LastPostBookingsDuration, int CurrentUserId, string IPAddress)
        {
			// As in Add, the reset keeps NumErrors scoped to this call.
			ResetWarningAndErrorTables();

			// The row comes from dataToBeModified, which has the ProviderId key column that
			// newDataToAdd lacks.
			DataRow thisRow = dataToBeModified.NewRow();
			// AddArchive receives the user, the provider id and the IP address, and its result
			// becomes ChangeDataId. It runs before validation, so whatever it does happens even if
			// the row is never staged.
			thisRow["ChangeDataId"] = AddArchive(CurrentUserId, ProviderId, IPAddress);

			// Archive is set to 0 on the staged row regardless of the value currently stored for
			// this provider.
			thisRow["Archive"] = 0;
			// The primary key of dataToBeModified checks this key value. Staging the same
			// ProviderId twice before the table is cleared makes Rows.Add throw.
			thisRow["ProviderId"] = ProviderId;
			// As in Add, the long PropertyId is stored as text in the String column.
			thisRow["PropertyId"] = PropertyId;
			thisRow["PmsProviderType"] = PmsProviderType;
			thisRow["AccountName"] = AccountName;
			thisRow["Address"] = Address;
			thisRow["DomainServer"] = DomainServer;
			thisRow["Username"] = Username;
			thisRow["Password"] = Password;
			thisRow["OgUsername"] = OgUsername;
			thisRow["OgPassword"] = OgPassword;
			thisRow["Domain"] = Domain;
			thisRow["ChainCode"] = ChainCode;
			thisRow["PropertyCode"] = PropertyCode;
			thisRow["UseGuestUpdates"] = UseGuestUpdates;
			thisRow["UseGuestConcept0"] = UseGuestConcept0;
			thisRow["UseGuestConcept1"] = UseGuestConcept1;
			thisRow["UseGuestConcept2"] = UseGuestConcept2;
			thisRow["UseGuestConcept3"] = UseGuestConcept3;
			thisRow["UseGuestConcept4"] = UseGuestConcept4;
			thisRow["UseGuestConcept5"] = UseGuestConcept5;
			thisRow["UseGuestConcept6"] = UseGuestConcept6;
			thisRow["UseGuestConcept7"] = UseGuestConcept7;
			thisRow["UseGuestConcept8"] = UseGuestConcept8;
			// Dates pass through SanitiseDate exactly as in Add, so both paths store the same
			// form.
			thisRow["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
			thisRow["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
			thisRow["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);
			thisRow["CanRoomsSync"] = CanRoomsSync;
			thisRow["MinDurationBetweenRoomsSync"] = MinDurationBetweenRoomsSync;
			thisRow["OverrideNeedRoomsSync"] = OverrideNeedRoomsSync;
			thisRow["DateTimeFirstRoomsSync"] = SanitiseDate(DateTimeFirstRoomsSync);
			thisRow["DateTimeLastRoomsSync"] = SanitiseDate(DateTimeLastRoomsSync);
			thisRow["DateTimeLastFailedRoomsSync"] = SanitiseDate(DateTimeLastFailedRoomsSync);
			thisRow["LastFailedRoomsSyncErrorMessage"] = LastFailedRoomsSyncErrorMessage;
			thisRow["BookingsSyncLookBehind"] = BookingsSyncLookBehind;
			thisRow["BookingsSyncLookAhead"] = BookingsSyncLookAhead;
			thisRow["CanBookingsSync"] = CanBookingsSync;
			thisRow["MinDurationBetweenBookingsSync"] = MinDurationBetweenBookingsSync;
			thisRow["OverrideNeedBookingsSync"] = OverrideNeedBookingsSync;
			thisRow["DateTimeFirstBookingsSync"] = SanitiseDate(DateTimeFirstBookingsSync);
			thisRow["DateTimeLastBookingsSync"] = SanitiseDate(DateTimeLastBookingsSync);
			thisRow["DateTimeLastFailedBookingsSync"] = SanitiseDate(DateTimeLastFailedBookingsSync);
			thisRow["LastFailedBookingsSyncErrorMessage"] = LastFailedBookingsSyncErrorMessage;
			thisRow["CanAvailabilitySync"] = CanAvailabilitySync;
			thisRow["MinDurationBetweenAvailabilitySync"] = MinDurationBetweenAvailabilitySync;
			thisRow["DateTimeFirstAvailabilitySync"] = SanitiseDate(DateTimeFirstAvailabilitySync);
			thisRow["DateTimeLastAvailabilitySync"] = SanitiseDate(DateTimeLastAvailabilitySync);
			thisRow["DateTimeLastFailedAvailabilitySync"] = SanitiseDate(DateTimeLastFailedAvailabilitySync);
			thisRow["LastFailedAvailabilitySyncErrorMessage"] = LastFailedAvailabilitySyncErrorMessage;
			thisRow["AvailabilitySyncLookBehind"] = AvailabilitySyncLookBehind;
			thisRow["AvailabilitySyncLookAhead"] = AvailabilitySyncLookAhead;
			thisRow["DateTimeLastGetFutureBookingsStart"] = SanitiseDate(DateTimeLastGetFutureBookingsStart);
			thisRow["LastGetFutureBookingsDuration"] = LastGetFutureBookingsDuration;
			thisRow["DateTimeLastUpdateFullBookingsStart"] = SanitiseDate(DateTimeLastUpdateFullBookingsStart);
			thisRow["LastUpdateFullBookingsDuration"] = LastUpdateFullBookingsDuration;
			thisRow["DateTimeLastPostBookingsStart"] = SanitiseDate(DateTimeLastPostBookingsStart);
			thisRow["LastPostBookingsDuration"] = LastPostBookingsDuration;

			// Passes true for newRow even though this row updates an existing record. With
			// Validate empty, the flag has no effect here.
			Validate(thisRow, true);
			
			if (NumErrors() == 0)
			{
			// Both conditions must hold: no errors, then UserChanges must return true. A row that
			// passes validation can still be dropped when UserChanges returns false.
			if (UserChanges(thisRow))
				dataToBeModified.Rows.Add(thisRow);
			}
        }

		/// <summary>
		/// Receives the staged row and a newRow flag from Add and Modify, both of which pass true.
		/// Its body is empty, so no column is checked here. The NumErrors test in those methods
		/// passes whenever nothing else has recorded an error since the reset.
		/// </summary>
		public void Validate(DataRow valuesToValidate, bool newRow)
		{
		}

		/// <summary>
		/// Reads the primary key of row rowNum from the records last loaded by a Get method.
		/// FieldByName returns text, and Convert.ToInt64 turns "15" into 15. Null gives 0, while
		/// empty or non-numeric text throws FormatException.
		/// </summary>
		public long my_ProviderId(int rowNum)
        {
            return Convert.ToInt64(localRecords.FieldByName(rowNum, "ProviderId"));
        }

		/// <summary>
		/// Converts the stored text with Convert.ToInt32, so the value must fit Int32. Anything
		/// above 2147483647 throws OverflowException.
		/// </summary>
		public int my_PropertyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
        }

		/// <summary>
		/// Uses the same int conversion as the other numeric accessors: "3" becomes 3, and null
		/// becomes 0.
		/// </summary>
		public int my_PmsProviderType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProviderType"));
        }

		/// <summary>
		/// String columns are returned exactly as FieldByName gives them, with no conversion, so
		/// any handling of null or empty values is FieldByName's.
		/// </summary>
		public string my_AccountName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "AccountName");
        }

		/// <summary>
		/// Returns Address as stored. GetByPmsProviderTypeAddress is the lookup that filters on
		/// this column.
		/// </summary>
		public string my_Address(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Address");
        }

		/// <summary>
		/// Returns DomainServer text unchanged for row rowNum.
		/// </summary>
		public string my_DomainServer(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DomainServer");
        }

		public string my_Username(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Username");
        }

		public string my_Password(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Password");
        }

		public string my_OgUsername(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "OgUsername");
        }

		public string my_OgPassword(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "OgPassword");
        }

		/// <summary>
		/// Returns Domain text unchanged for row rowNum.
		/// </summary>
		public string my_Domain(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Domain");
        }

		/// <summary>
		/// Returns ChainCode text unchanged. Like the other accessors, rowNum must refer to a row
		/// of the last loaded result.
		/// </summary>
		public string my_ChainCode(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ChainCode");
        }

		/// <summary>
		/// Returns PropertyCode text unchanged for row rowNum.
		/// </summary>
		public string my_PropertyCode(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PropertyCode");
        }

		/// <summary>
		/// Converts UseGuestUpdates to int. Non-numeric text throws FormatException rather than
		/// returning a default.
		/// </summary>
		public int my_UseGuestUpdates(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestUpdates"));
        }

		/// <summary>
		/// There is one accessor for each UseGuestConcept column from 0 to 8, and each converts
		/// with Convert.ToInt32 in the same way.
		/// </summary>
		public int my_UseGuestConcept0(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept0"));
        }

		public int my_UseGuestConcept1(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept1"));
        }

		public int my_UseGuestConcept2(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept2"));
        }

		public int my_UseGuestConcept3(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept3"));
        }

		public int my_UseGuestConcept4(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept4"));
        }

		public int my_UseGuestConcept5(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept5"));
        }

		public int my_UseGuestConcept6(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept6"));
        }

		public int my_UseGuestConcept7(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept7"));
        }

		/// <summary>
		/// Last of the concept accessors. It follows the same conversion rules as UseGuestConcept0.
		/// </summary>
		public int my_UseGuestConcept8(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "UseGuestConcept8"));
        }

		/// <summary>
		/// Date columns come back as text rather than DateTime, in whatever form SanitiseDate
		/// stored them. Callers that need a date must parse it themselves.
		/// </summary>
		public string my_DateTimeFirstValidated(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstValidated");
        }

		public string my_DateTimeLastValidated(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastValidated");
        }

		/// <summary>
		/// Returns the stored text of the last failed-contact time, with no parsing.
		/// </summary>
		public string my_DateTimeLastFailedToContact(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedToContact");
        }

		/// <summary>
		/// Converts CanRoomsSync to int: "1" becomes 1 and "0" becomes 0.
		/// </summary>
		public int my_CanRoomsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CanRoomsSync"));
        }

		/// <summary>
		/// Reads MinDurationBetweenRoomsSync as an int. The unit is whatever callers stored, since
		/// this class applies none.
		/// </summary>
		public int my_MinDurationBetweenRoomsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MinDurationBetweenRoomsSync"));
        }

		public int my_OverrideNeedRoomsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "OverrideNeedRoomsSync"));
        }

		/// <summary>
		/// The rooms-sync date accessors return text, like the other date fields.
		/// </summary>
		public string my_DateTimeFirstRoomsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstRoomsSync");
        }

		public string my_DateTimeLastRoomsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastRoomsSync");
        }

		public string my_DateTimeLastFailedRoomsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedRoomsSync");
        }

		/// <summary>
		/// Returns the stored error message text as is.
		/// </summary>
		public string my_LastFailedRoomsSyncErrorMessage(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFailedRoomsSyncErrorMessage");
        }

		/// <summary>
		/// Reads the bookings look-behind value as an int.
		/// </summary>
		public int my_BookingsSyncLookBehind(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BookingsSyncLookBehind"));
        }

		public int my_BookingsSyncLookAhead(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BookingsSyncLookAhead"));
        }

		/// <summary>
		/// Converts CanBookingsSync to int, with the same rules as CanRoomsSync.
		/// </summary>
		public int my_CanBookingsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CanBookingsSync"));
        }

		public int my_MinDurationBetweenBookingsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MinDurationBetweenBookingsSync"));
        }

		public int my_OverrideNeedBookingsSync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "OverrideNeedBookingsSync"));
        }

		/// <summary>
		/// The bookings-sync date accessors return text, as the other date fields do.
		/// </summary>
		public string my_DateTimeFirstBookingsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstBookingsSync");
        }

		public string my_DateTimeLastBookingsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastBookingsSync");
        }

		public string my_DateTimeLastFailedBookingsSync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedBookingsSync");
        }

		/// <summary>
		/// Returns the stored bookings-sync error message unchanged.
		/// </summary>
		public string my_LastFailedBookingsSyncErrorMessage(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFailedBookingsSyncErrorMessage");
        }

		/// <summary>
		/// Converts CanAvailabilitySync to int, with the same rules as the other Can flags.
		/// </summary>
		public int my_CanAvailabilitySync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CanAvailabilitySync"));
        }

		public int my_MinDurationBetweenAvailabilitySync(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MinDurationBetweenAvailabilitySync"));
        }

		/// <summary>
		/// The availability-sync date accessors return text, as the other date fields do.
		/// </summary>
		public string my_DateTimeFirstAvailabilitySync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeFirstAvailabilitySync");
        }

		public string my_DateTimeLastAvailabilitySync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastAvailabilitySync");
        }

		public string my_DateTimeLastFailedAvailabilitySync(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastFailedAvailabilitySync");
        }

		/// <summary>
		/// Returns the stored availability-sync error message unchanged.
		/// </summary>
		public string my_LastFailedAvailabilitySyncErrorMessage(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "LastFailedAvailabilitySyncErrorMessage");
        }

		/// <summary>
		/// Reads the availability look-behind value as an int.
		/// </summary>
		public int my_AvailabilitySyncLookBehind(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "AvailabilitySyncLookBehind"));
        }

		public int my_AvailabilitySyncLookAhead(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "AvailabilitySyncLookAhead"));
        }

		/// <summary>
		/// Returns the start time of the last future-bookings run as stored text. Its duration is
		/// read separately below.
		/// </summary>
		public string my_DateTimeLastGetFutureBookingsStart(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastGetFutureBookingsStart");
        }

		/// <summary>
		/// Converts the paired duration to int. It must fit Int32 or Convert.ToInt32 throws
		/// OverflowException.
		/// </summary>
		public int my_LastGetFutureBookingsDuration(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "LastGetFutureBookingsDuration"));
        }

		/// <summary>
		/// Returns the stored start time text for the last full bookings update.
		/// </summary>
		public string my_DateTimeLastUpdateFullBookingsStart(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastUpdateFullBookingsStart");
        }

		public int my_LastUpdateFullBookingsDuration(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "LastUpdateFullBookingsDuration"));
        }

		/// <summary>
		/// Returns the stored start time text for the last bookings post.
		/// </summary>
		public string my_DateTimeLastPostBookingsStart(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DateTimeLastPostBookingsStart");
        }

		/// <summary>
		/// Converts the last bookings-post duration to int, with the same rules as the other
		/// duration accessors.
		/// </summary>
		public int my_LastPostBookingsDuration(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "LastPostBookingsDuration"));
        }
	}
}

/*
 * Reads and stages rows of one booking table through the shared clsGeneralBase machinery.
 * LoadMainQuery builds the base query parts and a default primary-key ordering. Each GetBy method
 * wraps a filtered "(Select * from table Where ...) table" subselect around those parts, runs it
 * through localRecords.GetRecords and returns the row count. The my_ accessors then read fields
 * from those loaded rows by zero-based index. Add and Modify fill rows in the newDataToAdd and
 * dataToBeModified tables that Initialise creates, and ArchiveOldBookings uses helper instances on
 * the same connection to find old bookings and drop them together with their guest and
 * guest-concept rows.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Globalization;

namespace AppBase
{
	/// <summary>
	/// The fixed Guid attribute from System.Runtime.InteropServices gives the class a stable COM
	/// identity, so changing the value changes that identity for any COM client.
	/// </summary>
	[Guid("98203127-428C-49b0-B736-A1932EF9B76D")]
	public class clsDbBooking : clsGeneralBase
	{

		// ***************
		// General Methods
		// ***************

		// Syntax: thisDb = New clsDbBooking
		public clsDbBooking() : base ("DbBooking")
		{
			// Do not add anything to this method.
		}

		// Syntax: thisDb = New clsDbBooking(typeOfDb, odbcConnection)
		public clsDbBooking(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
			: base ("DbBooking")
		{
			// Connects at once through an existing SqlConnection, so the new instance can run
			// queries right away; ArchiveOldBookings builds its helper instances this way to share
			// this instance's connection.
			Connect(typeOfDb, odbcConnection);
		}

		// Syntax: thisDb = New clsDbBooking(typeOfDb, thisConnectionString)
		public clsDbBooking(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
			: base ("DbBooking")
		{
			// Same as the SqlConnection overload, but hands a connection string to Connect
			// instead.
			Connect(typeOfDb, thisConnectionString);
		}

		/// <summary>
		/// Left empty because this class links no foreign classes, so connecting a booking instance
		/// sets up no other table objects.
		/// </summary>
		public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
		{
		}

		// *********************
		// DbBooking-specific stuff
		// *********************

		// Syntax: thisDb.LoadMainQuery()
		public override void LoadMainQuery()
		{
			// The main query part comes from DbBookingQueryPart and is the only part this class
			// uses.
			MainQ = DbBookingQueryPart();
			clsQueryBuilder QB = new clsQueryBuilder();
			// Every GetBy method takes this array as its workingQueries, so each query starts from
			// these same base parts; if LoadMainQuery has not run, they get no base parts.
			baseQueries = new clsQueryPart[] {MainQ};
			// mainSqlQuery is the unfiltered, unordered statement built from the base parts alone.
			mainSqlQuery = QB.BuildSqlStatement(baseQueries);
			// Default ordering by primary key, ending in crLf. The GetBy methods append it only
			// when the caller has set no OrderByColumns.
			orderBySqlQuery = "Order By " + thisPk + crLf;
		}

		// Syntax: thisDb.Initialise
		public override void Initialise()
		{
			// Table for rows staged by Add, named after thisTable. It has no primary-key column,
			// so Add never sets DbBookingId.
			newDataToAdd = new DataTable(thisTable);
			newDataToAdd.Columns.Add("PropertyId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("IdNoSource", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("IdResVid", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("IdLegNumber", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("FirstDayId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("LastDayId", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("GuestIdNoSource", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("ReservationStatusType", Type.GetType("System.Int32"));
			// Date and time values are held as strings in these tables. Add and Modify pass
			// several of them through SanitiseDate before storing them.
			newDataToAdd.Columns.Add("CheckInTime", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("CheckOutTime", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("RoomStaySummary", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("StubSummary", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("ExtendedBookingXml", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("FullSummaryXml", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("OriginalXml", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateFirstFound", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateLastFound", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("FoundStatus", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("VeldariaSyncStatus", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("NeedsFullUpdate", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateFullUpdateFirstAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateFullUpdateLastAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NumFullUpdateAttempts", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("LastFullUpdateAttemptResult", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NeedsSync", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("DateSyncFirstAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("DateSyncLastAttempted", Type.GetType("System.String"));
			newDataToAdd.Columns.Add("NumSyncAttempts", Type.GetType("System.Int32"));
			newDataToAdd.Columns.Add("LastSyncAttemptResult", Type.GetType("System.String"));
			// ChangeDataId is 64-bit to hold the id of the change record that Add saves or that
			// Modify gets from AddArchive; Archive is also 64-bit, although Add and Modify only
			// write 0.
			newDataToAdd.Columns.Add("ChangeDataId", Type.GetType("System.Int64"));
			newDataToAdd.Columns.Add("Archive", Type.GetType("System.Int64"));

			// Table for rows staged by Modify. It starts with the primary-key column and then
			// copies every column of newDataToAdd with the same name and type, so a column added
			// to the list above also reaches this table.
			dataToBeModified = new DataTable(thisTable);
			dataToBeModified.Columns.Add(thisPk, Type.GetType("System.Int64"));
			// Making the key column the primary key means Rows.Add throws a ConstraintException if
			// a second row with the same DbBookingId is staged in this table.
			dataToBeModified.PrimaryKey = new DataColumn[] {dataToBeModified.Columns[thisPk]};
			for (int i = 0; i < newDataToAdd.Columns.Count; i++)
				dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

			// Sets up the base class's warning, error and attribute-change tables; Add and Modify
			// reset the warning and error tables at the start of each call.
			InitialiseWarningAndErrorTables();
			InitialiseAttributeChangeDataTable();
		}

		// ************************
		// Accessor methods
		// ************************

		// Syntax: NumRecords = thisDb.GetAll()
		public int GetAll()
		{
			// GetAll is the only query that calls ArchiveConditionIfNecessary with false, where
			// the result must stand as a whole Where condition rather than be appended to one.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			string archiveCondition = ArchiveConditionIfNecessary(false);
			// With no archive condition, the base parts are used as they are; otherwise the table
			// is replaced by a subselect filtered on that condition, with thisTable passed as the
			// name being replaced.
			if (archiveCondition == "")
				thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns);
			else
				thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
					"(Select * from " + thisTable + " Where " + archiveCondition 
					+ ") " + thisTable, thisTable);

			// OrderByColumns goes to the builder first; the primary-key ordering is added only
			// when that list is empty, so the two orderings are not combined.
			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			// Returns the number of rows loaded into localRecords; the my_ accessors read from
			// this result until the next query replaces it.
			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByDbBookingId(DbBookingId)
		public int GetByDbBookingId(int DbBookingId)
		{
			// Unlike the single-column lookups below, this criteria calls no
			// ArchiveConditionIfNecessary, so the row is matched by its key alone.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			// For DbBookingId 42 the text is "(Select * from T\r\n Where T.DbBookingId = 42\r\n)
			// T", where T is thisTable. The subselect is aliased with the same name that is passed
			// to the builder as the last argument.
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable + "\r\n"
				+ " Where " + thisTable + ".DbBookingId = " + DbBookingId.ToString() + "\r\n"
				+ ") " + thisTable);
			// The builder gets the base parts, the caller's OrderByColumns and the filtered
			// subselect in place of the table.
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyId(PropertyId, ...)
		public int GetByPropertyId(int PropertyId)
		{
			// Filters on PropertyId, then appends ArchiveConditionIfNecessary(true) after crLf,
			// inside the subselect and after the existing Where, before the closing bracket.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			// The same build, ordering and count steps follow in every GetBy method; only the
			// criteria text differs.
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByIdNoSource(IdNoSource, ...)
		public int GetByIdNoSource(int IdNoSource)
		{
			// Filters on IdNoSource alone, across all properties, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".IdNoSource = " + IdNoSource.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByIdResVid(IdResVid, ...)
		public int GetByIdResVid(int IdResVid)
		{
			// Filters on IdResVid, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".IdResVid = " + IdResVid.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByIdLegNumber(IdLegNumber, ...)
		public int GetByIdLegNumber(int IdLegNumber)
		{
			// Filters on IdLegNumber, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".IdLegNumber = " + IdLegNumber.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByFirstDayId(FirstDayId, ...)
		public int GetByFirstDayId(int FirstDayId)
		{
			// Exact match on FirstDayId; see GetByPropertyIdFirstDayIdRangeNeedsFullUpdate for a
			// range on the same column.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".FirstDayId = " + FirstDayId.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByLastDayId(LastDayId, ...)
		public int GetByLastDayId(int LastDayId)
		{
			// Exact match on LastDayId, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".LastDayId = " + LastDayId.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByGuestIdNoSource(GuestIdNoSource, ...)
		public int GetByGuestIdNoSource(int GuestIdNoSource)
		{
			// Filters on GuestIdNoSource, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".GuestIdNoSource = " + GuestIdNoSource.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByReservationStatusType(ReservationStatusType, ...)
		public int GetByReservationStatusType(int ReservationStatusType)
		{
			// Filters on ReservationStatusType, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".ReservationStatusType = " + ReservationStatusType.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByFoundStatus(FoundStatus, ...)
		public int GetByFoundStatus(int FoundStatus)
		{
			// Filters on FoundStatus, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".FoundStatus = " + FoundStatus.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByVeldariaSyncStatus(VeldariaSyncStatus, ...)
		public int GetByVeldariaSyncStatus(int VeldariaSyncStatus)
		{
			// Filters on VeldariaSyncStatus, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".VeldariaSyncStatus = " + VeldariaSyncStatus.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByNeedsFullUpdate(NeedsFullUpdate, ...)
		public int GetByNeedsFullUpdate(int NeedsFullUpdate)
		{
			// Exact match on NeedsFullUpdate, so passing 1 does not match rows that hold 2; the
			// range queries below test NeedsFullUpdate > 0 instead.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".NeedsFullUpdate = " + NeedsFullUpdate.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByNumFullUpdateAttempts(NumFullUpdateAttempts, ...)
		public int GetByNumFullUpdateAttempts(int NumFullUpdateAttempts)
		{
			// Filters on NumFullUpdateAttempts, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".NumFullUpdateAttempts = " + NumFullUpdateAttempts.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByNeedsSync(NeedsSync, ...)
		public int GetByNeedsSync(int NeedsSync)
		{
			// Filters on NeedsSync, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".NeedsSync = " + NeedsSync.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByNumSyncAttempts(NumSyncAttempts, ...)
		public int GetByNumSyncAttempts(int NumSyncAttempts)
		{
			// Filters on NumSyncAttempts, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".NumSyncAttempts = " + NumSyncAttempts.ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyIdIdNoSource(PropertyId, IdNoSource, ...)
		public int GetByPropertyIdIdNoSource(int PropertyId, int IdNoSource)
		{
			// Two conditions joined by "and"; no archive condition is appended here, unlike the
			// single-column lookups.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".IdNoSource = " + IdNoSource.ToString() + "\r\n"
				+ ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyIdNeedsFullUpdate(PropertyId, NeedsFullUpdate, ...)
		public int GetByPropertyIdNeedsFullUpdate(int PropertyId, int NeedsFullUpdate)
		{
			// PropertyId and an exact NeedsFullUpdate value, without an archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".NeedsFullUpdate = " + NeedsFullUpdate.ToString() + "\r\n"
				+ ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetBookingsToArchive(PropertyId, EarliestLastDayId, ...)
		public int GetBookingsToArchive(int PropertyId, int EarliestLastDayId)
		{
			// Selects the rows that ArchiveOldBookings drops: one property, with LastDayId below
			// EarliestLastDayId - 1, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".LastDayId < " + (EarliestLastDayId - 1).ToString() + crLf
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = GetByPropertyIdReallyNeedsFullUpdate(PropertyId, PercentTimePassedSinceUpdate, EarliestLastDayId,
		//                          LatestFirstDayId, ...)
		public int GetByPropertyIdReallyNeedsFullUpdate(int PropertyId, double PercentTimePassedSinceUpdate,
			int EarliestLastDayId, int LatestFirstDayId)
		{
			// Selects one property's bookings that are due for a full update, within an inclusive
			// day window, plus the archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".LastDayId > " + (EarliestLastDayId - 1).ToString() + "\r\n"
				+ "     and " + thisTable + ".FirstDayId < " + (LatestFirstDayId + 1).ToString() + "\r\n"
				+ "     and (case when NeedsFullUpdate > 0 or GETDATE() > Dateadd(second, " + PercentTimePassedSinceUpdate.ToString(CultureInfo.InvariantCulture)
				+ " * DATEDIFF(second, GETDATE(), DATEADD(day, FirstDayId, '2000/12/31')), DateFullUpdateLastAttempted) then 1 else 0 end) > 0\r\n"
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = GetByPropertyIdReallyNeedsFullUpdateMinDelay(PropertyId, PercentTimePassedSinceUpdate,
		//                          EarliestLastDayId, LatestFirstDayId, MinDelay, ...)
		public int GetByPropertyIdReallyNeedsFullUpdateMinDelay(int PropertyId, double PercentTimePassedSinceUpdate,
			int EarliestLastDayId, int LatestFirstDayId, int MinDelay)
		{
			// Same window and rule as GetByPropertyIdReallyNeedsFullUpdate, but the delay after
			// the last attempt is raised to at least MinDelay seconds, and the flag test is
			// NeedsFullUpdate = 1 rather than > 0.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".LastDayId > " + (EarliestLastDayId - 1).ToString() + "\r\n"
				+ "     and " + thisTable + ".FirstDayId < " + (LatestFirstDayId + 1).ToString() + "\r\n"
				+ "     and(case when NeedsFullUpdate = 1 or(GETDATE() > Dateadd(second, \r\n"
				+ "        (case when(" + PercentTimePassedSinceUpdate.ToString(CultureInfo.InvariantCulture) + "  * DATEDIFF(second, GETDATE(), DATEADD(day, FirstDayId, '2000/12/31'))) < " + MinDelay.ToString() + " then " + MinDelay.ToString() + "\r\n"
				+ "             else (" + PercentTimePassedSinceUpdate.ToString(CultureInfo.InvariantCulture) + "  * DATEDIFF(second, GETDATE(), DATEADD(day, FirstDayId, '2000/12/31'))) end), DateFullUpdateLastAttempted))  \r\n"
				+ "             then 1 else 0 end) > 0 \r\n"
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyIdFirstDayIdRangeNeedsFullUpdate(PropertyId, EarliestFirstDayId, LatestFirstDayId, ...)
		public int GetByPropertyIdFirstDayIdRangeNeedsFullUpdate(int PropertyId,
			int EarliestFirstDayId, int LatestFirstDayId)
		{
			// Inclusive FirstDayId range for one property, limited to rows with NeedsFullUpdate >
			// 0: EarliestFirstDayId 10 and LatestFirstDayId 20 give FirstDayId > 9 and < 21.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".FirstDayId > " + (EarliestFirstDayId - 1).ToString() + "\r\n"
				+ "     and " + thisTable + ".FirstDayId < " + (LatestFirstDayId + 1).ToString() + "\r\n"
				+ "     and NeedsFullUpdate > 0\r\n"
				+ ArchiveConditionIfNecessary(true) + ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyIdNeedsSync(PropertyId, NeedsSync, ...)
		public int GetByPropertyIdNeedsSync(int PropertyId, int NeedsSync)
		{
			// PropertyId and an exact NeedsSync value, without an archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".NeedsSync = " + NeedsSync.ToString() + "\r\n"
				+ ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByPropertyIdGuestIdNoSource(PropertyId, GuestIdNoSource, ...)
		public int GetByPropertyIdGuestIdNoSource(int PropertyId, int GuestIdNoSource)
		{
			// PropertyId and GuestIdNoSource, without an archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ "     and " + thisTable + ".GuestIdNoSource = " + GuestIdNoSource.ToString() + "\r\n"
				+ ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumRecords = thisDb.GetByGuestIdNoSourcePropertyId(GuestIdNoSource, PropertyId, ...)
		public int GetByGuestIdNoSourcePropertyId(int GuestIdNoSource, int PropertyId)
		{
			// Same filter as GetByPropertyIdGuestIdNoSource with the two conditions in the other
			// order; neither appends an archive condition.
			clsQueryBuilder QB = new clsQueryBuilder();
			clsQueryPart[] workingQueries = baseQueries;
			StringBuilder criteriaClause = new StringBuilder(
				  "(Select * from " + thisTable
				+ " Where " + thisTable + ".GuestIdNoSource = " + GuestIdNoSource.ToString() + "\r\n"
				+ " And " + thisTable + ".PropertyId = " + PropertyId.ToString() + "\r\n"
				+ ") " + thisTable);
			thisSqlQuery = QB.BuildSqlStatement(workingQueries, OrderByColumns, 
				criteriaClause.ToString(), thisTable);

			if (OrderByColumns.Count == 0)
				thisSqlQuery += orderBySqlQuery;

			return localRecords.GetRecords(thisSqlQuery);
		}

		// Syntax: NumDropped = thisDb.ArchiveOldBookings(PropertyId, EarliestLastDayId)
		public int ArchiveOldBookings(int PropertyId, int EarliestLastDayId)
		{
			// A separate instance on the same connection runs the lookup, so the records loaded in
			// this instance are not replaced.
			clsDbBooking bookingTable = new clsDbBooking(thisDbType, localRecords.dbConnection);
			int numToArchive = bookingTable.GetBookingsToArchive(PropertyId, EarliestLastDayId);
			if (numToArchive == 0)
				return 0;

			// Collects distinct booking ids; ArrayList.Contains is a linear scan, so the loop
			// grows with the square of the row count.
			ArrayList bookingIdsToDrop = new ArrayList();
			for (int i = 0; i < numToArchive; i++)
			{
				// Rows are read by zero-based index, from 0 to numToArchive - 1.
				int thisDbBookingId = bookingTable.my_DbBookingId(i);
				if (!bookingIdsToDrop.Contains(thisDbBookingId))
					bookingIdsToDrop.Add(thisDbBookingId);
			}

			clsDbGuest guestTable = new clsDbGuest(thisDbType, localRecords.dbConnection);
			// Guest rows and then guest-concept rows for these bookings are dropped before the
			// bookings themselves, each through its own instance on the shared connection.
			int numGuestsDropped = guestTable.DropWithDbBookingIds(bookingIdsToDrop);

			clsDbGuestConcept guestConceptTable = new clsDbGuestConcept(thisDbType, localRecords.dbConnection);
			int numGuestConceptsDropped = guestConceptTable.DropWithDbBookingIds(bookingIdsToDrop);

			// numToArchive is reused to hold the number of bookings the drop reports.
			numToArchive = bookingTable.DropWithDbBookingIds(bookingIdsToDrop);

			// The result adds all three counts, so it can exceed the number of bookings: 3
			// bookings with 5 guests and 2 guest concepts give 10.
			return numGuestsDropped + numGuestConceptsDropped + numToArchive;
		}

		// Syntax: thisDb.Add(PropertyId, IdNoSource, IdResVid, IdLegNumber, FirstDayId, LastDayId, GuestIdNoSource, ReservationStatusType, 
		//                    CheckInTime, CheckOutTime, RoomStaySummary, StubSummary, ExtendedBookingXml, FullSummaryXml, OriginalXml,
		//                    DateFirstFound, DateLastFound, FoundStatus, VeldariaSyncStatus, NeedsFullUpdate, DateFullUpdateFirstAttempted,
		//                    DateFullUpdateLastAttempted, NumFullUpdateAttempts, LastFullUpdateAttemptResult, NeedsSync,
		//                    DateSyncFirstAttempted, DateSyncLastAttempted, NumSyncAttempts, LastSyncAttemptResult,
		//                    CurrentUserId, IPAddress, ...)
		public void Add(int PropertyId, int IdNoSource, int IdResVid, int IdLegNumber, int FirstDayId, int LastDayId,
			int GuestIdNoSource, int ReservationStatusType, string CheckInTime, 
			string CheckOutTime, string RoomStaySummary, string StubSummary, string ExtendedBookingXml, string FullSummaryXml, 
			string OriginalXml, string DateFirstFound, string DateLastFound,
			int FoundStatus, int VeldariaSyncStatus, int NeedsFullUpdate, string DateFullUpdateFirstAttempted, string DateFullUpdateLastAttempted,
			int NumFullUpdateAttempts, string LastFullUpdateAttemptResult, int NeedsSync, 
			string DateSyncFirstAttempted, string DateSyncLastAttempted, 
			int NumSyncAttempts, string LastSyncAttemptResult,
			int CurrentUserId, string IPAddress)
		{
			// Clears earlier warnings and errors so that the NumErrors check below reflects only
			// this call.
			ResetWarningAndErrorTables();
			DataRow newValues = newDataToAdd.NewRow();

			// A change record is added and saved first; LastIdAdded is read after Save and stored
			// as this row's ChangeDataId.
			clsChangeData changeDataTable = new clsChangeData(thisDbType, localRecords.dbConnection);
			string nowDBDate = localRecords.DBDateTime(DateTime.Now);
			// The same user id and current database timestamp are passed in two positions, with
			// the IP address last.
			changeDataTable.Add(CurrentUserId, "", nowDBDate, CurrentUserId, "", nowDBDate, IPAddress);
			changeDataTable.Save();
			newValues["ChangeDataId"] = changeDataTable.LastIdAdded();
			newValues["Archive"] = 0;

			newValues["PropertyId"] = PropertyId;
			newValues["IdNoSource"] = IdNoSource;
			newValues["IdResVid"] = IdResVid;
			newValues["IdLegNumber"] = IdLegNumber;
			newValues["FirstDayId"] = FirstDayId;
			newValues["LastDayId"] = LastDayId;
			newValues["GuestIdNoSource"] = GuestIdNoSource;
			newValues["ReservationStatusType"] = ReservationStatusType;
			// SanitiseDate is applied to the check-in, check-out, found and sync-attempt dates,
			// but the two full-update attempt dates below are stored as given.
			newValues["CheckInTime"] = SanitiseDate(CheckInTime);
			newValues["CheckOutTime"] = SanitiseDate(CheckOutTime);
			newValues["RoomStaySummary"] = RoomStaySummary;
			newValues["StubSummary"] = StubSummary;
			newValues["ExtendedBookingXml"] = ExtendedBookingXml;
			newValues["FullSummaryXml"] = FullSummaryXml;
			newValues["OriginalXml"] = OriginalXml;
			newValues["DateFirstFound"] = SanitiseDate(DateFirstFound);
			newValues["DateLastFound"] = SanitiseDate(DateLastFound);
			newValues["FoundStatus"] = FoundStatus;
			newValues["VeldariaSyncStatus"] = VeldariaSyncStatus;
			newValues["NeedsFullUpdate"] = NeedsFullUpdate;
			newValues["DateFullUpdateFirstAttempted"] = DateFullUpdateFirstAttempted;
			newValues["DateFullUpdateLastAttempted"] = DateFullUpdateLastAttempted;
			newValues["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
			newValues["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;
			newValues["NeedsSync"] = NeedsSync;
			newValues["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
			newValues["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
			newValues["NumSyncAttempts"] = NumSyncAttempts;
			newValues["LastSyncAttemptResult"] = LastSyncAttemptResult;

			// The row is only staged in newDataToAdd when no error has been recorded; Add itself
			// writes no booking row.
			Validate(newValues, true);
			if (NumErrors() == 0)
			{
				newDataToAdd.Rows.Add(newValues);
			}
		}

		// Syntax: thisDb.Modify(DbBookingId, PropertyId, IdNoSource, IdResVid, IdLegNumber, FirstDayId, LastDayId, GuestIdNoSource,
		//                       ReservationStatusType, CheckInTime, CheckOutTime,  
		//                       RoomStaySummary, StubSummary, ExtendedBookingXml, FullSummaryXml, OriginalXml,
		//                       DateFirstFound, DateLastFound, FoundStatus, VeldariaSyncStatus, NeedsFullUpdate, 
		//                       DateFullUpdateFirstAttempted, DateFullUpdateLastAttempted, NumFullUpdateAttempts, 
		//                       LastFullUpdateAttemptResult, NeedsSync, DateSyncFirstAttempted, DateSyncLastAttempted, NumSyncAttempts,
		//                       LastSyncAttemptResult, CurrentUserId, IPAddress, ...)
		public void Modify(int DbBookingId, int PropertyId, int IdNoSource, int IdResVid, int IdLegNumber, int FirstDayId, int LastDayId,
			int GuestIdNoSource, int ReservationStatusType, string CheckInTime, string CheckOutTime,
			string RoomStaySummary, string StubSummary, string ExtendedBookingXml, string FullSummaryXml, string OriginalXml,
			string DateFirstFound, string DateLastFound,
			int FoundStatus, int VeldariaSyncStatus, int NeedsFullUpdate, 
			string DateFullUpdateFirstAttempted, string DateFullUpdateLastAttempted,
			int NumFullUpdateAttempts, string LastFullUpdateAttemptResult, int NeedsSync, 
			string DateSyncFirstAttempted, string DateSyncLastAttempted, 
			int NumSyncAttempts, string LastSyncAttemptResult,
			int CurrentUserId, string IPAddress)
		{
			ResetWarningAndErrorTables();
			// The new row comes from dataToBeModified, so it has the primary-key column that Add's
			// rows lack.
			DataRow newValues = dataToBeModified.NewRow();
			// Unlike Add, the change id comes from AddArchive, which is given the user, the
			// booking id and the address.
			newValues["ChangeDataId"] = AddArchive(CurrentUserId, DbBookingId, IPAddress);
			newValues["Archive"] = 0;

			// The key set here is the table's primary key, so staging a second changed row for the
			// same DbBookingId makes Rows.Add throw.
			newValues["DbBookingId"] = DbBookingId;
			newValues["PropertyId"] = PropertyId;
			newValues["IdNoSource"] = IdNoSource;
			newValues["IdResVid"] = IdResVid;
			newValues["IdLegNumber"] = IdLegNumber;
			newValues["FirstDayId"] = FirstDayId;
			newValues["LastDayId"] = LastDayId;
			newValues["GuestIdNoSource"] = GuestIdNoSource;
			newValues["ReservationStatusType"] = ReservationStatusType;
			// Dates get the same SanitiseDate treatment as in Add, and the full-update attempt
			// dates again bypass it.
			newValues["CheckInTime"] = SanitiseDate(CheckInTime);
			newValues["CheckOutTime"] = SanitiseDate(CheckOutTime);
			newValues["RoomStaySummary"] = RoomStaySummary;
			newValues["StubSummary"] = StubSummary;
			newValues["ExtendedBookingXml"] = ExtendedBookingXml;
			newValues["FullSummaryXml"] = FullSummaryXml;
			newValues["OriginalXml"] = OriginalXml;
			newValues["DateFirstFound"] = SanitiseDate(DateFirstFound);
			newValues["DateLastFound"] = SanitiseDate(DateLastFound);
			newValues["FoundStatus"] = FoundStatus;
			newValues["VeldariaSyncStatus"] = VeldariaSyncStatus;
			newValues["NeedsFullUpdate"] = NeedsFullUpdate;
			newValues["DateFullUpdateFirstAttempted"] = DateFullUpdateFirstAttempted;
			newValues["DateFullUpdateLastAttempted"] = DateFullUpdateLastAttempted;
			newValues["NumFullUpdateAttempts"] = NumFullUpdateAttempts;
			newValues["LastFullUpdateAttemptResult"] = LastFullUpdateAttemptResult;
			newValues["NeedsSync"] = NeedsSync;
			newValues["DateSyncFirstAttempted"] = SanitiseDate(DateSyncFirstAttempted);
			newValues["DateSyncLastAttempted"] = SanitiseDate(DateSyncLastAttempted);
			newValues["NumSyncAttempts"] = NumSyncAttempts;
			newValues["LastSyncAttemptResult"] = LastSyncAttemptResult;

			Validate(newValues, true);
			// After validation, UserChanges decides whether the row is staged at all; a call that
			// changes nothing leaves dataToBeModified as it was.
			if (NumErrors() == 0)
			{
				// Only add rows actually when something has changed.
				if (UserChanges(newValues))
					dataToBeModified.Rows.Add(newValues);
			}
		}

		// Syntax: thisDb.Validate(valuesToValidate, newRow, ...)
		public void Validate(DataRow valuesToValidate, bool newRow)
		{
		}

		// ***************
		// Accessor methods
		// ***************

		// Syntax: thisVar = thisDb.my_DbBookingId(rowNum)
		public int my_DbBookingId(int rowNum)
		{
			// FieldByName returns text, so Convert.ToInt32 gives 0 for null and throws
			// FormatException for non-numeric text; rowNum is a zero-based index into the last
			// query's rows.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "DbBookingId"));
		}

		// Syntax: thisVar = thisDb.my_PropertyId(rowNum)
		public int my_PropertyId(int rowNum)
		{
			// Same string-to-int conversion as my_DbBookingId.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"));
		}

		// Syntax: thisVar = thisDb.my_IdNoSource(rowNum)
		public int my_IdNoSource(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "IdNoSource"));
		}

		// Syntax: thisVar = thisDb.my_IdResVid(rowNum)
		public int my_IdResVid(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "IdResVid"));
		}

		// Syntax: thisVar = thisDb.my_IdLegNumber(rowNum)
		public int my_IdLegNumber(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "IdLegNumber"));
		}

		// Syntax: thisVar = thisDb.my_FirstDayId(rowNum)
		public int my_FirstDayId(int rowNum)
		{
			// FirstDayId is a day count that the full-update queries add to 2000/12/31 to get a
			// date.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "FirstDayId"));
		}

		// Syntax: thisVar = thisDb.my_LastDayId(rowNum)
		public int my_LastDayId(int rowNum)
		{
			// LastDayId is the column that GetBookingsToArchive compares with EarliestLastDayId -
			// 1.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "LastDayId"));
		}

		// Syntax: thisVar = thisDb.my_GuestIdNoSource(rowNum)
		public int my_GuestIdNoSource(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "GuestIdNoSource"));
		}

		// Syntax: thisVar = thisDb.my_ReservationStatusType(rowNum)
		public int my_ReservationStatusType(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "ReservationStatusType"));
		}

		// Syntax: thisVar = thisDb.my_CheckInTime(rowNum)
		public string my_CheckInTime(int rowNum)
		{
			// String fields are returned as stored, with no date parsing or null conversion.
			return localRecords.FieldByName(rowNum, "CheckInTime");
		}

		// Syntax: thisVar = thisDb.my_CheckOutTime(rowNum)
		public string my_CheckOutTime(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "CheckOutTime");
		}

		// Syntax: thisVar = thisDb.my_RoomStaySummary(rowNum)
		public string my_RoomStaySummary(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "RoomStaySummary");
		}

		// Syntax: thisVar = thisDb.my_StubSummary(rowNum)
		public string my_StubSummary(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "StubSummary");
		}

		// Syntax: thisVar = thisDb.my_ExtendedBookingXml(rowNum)
		public string my_ExtendedBookingXml(int rowNum)
		{
			// Returns the XML text unparsed; the caller must read it.
			return localRecords.FieldByName(rowNum, "ExtendedBookingXml");
		}

		// Syntax: thisVar = thisDb.my_FullSummaryXml(rowNum)
		public string my_FullSummaryXml(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "FullSummaryXml");
		}

		// Syntax: thisVar = thisDb.my_OriginalXml(rowNum)
		public string my_OriginalXml(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "OriginalXml");
		}

		// Syntax: thisVar = thisDb.my_DateFirstFound(rowNum)
		public string my_DateFirstFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateFirstFound");
		}

		// Syntax: thisVar = thisDb.my_DateLastFound(rowNum)
		public string my_DateLastFound(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateLastFound");
		}

		// Syntax: thisVar = thisDb.my_FoundStatus(rowNum)
		public int my_FoundStatus(int rowNum)
		{
			// Integer status flags are converted like the ids, so an empty field throws rather
			// than defaulting.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "FoundStatus"));
		}

		// Syntax: thisVar = thisDb.my_VeldariaSyncStatus(rowNum)
		public int my_VeldariaSyncStatus(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "VeldariaSyncStatus"));
		}

		// Syntax: thisVar = thisDb.my_NeedsFullUpdate(rowNum)
		public int my_NeedsFullUpdate(int rowNum)
		{
			// The full-update queries treat any value above 0 as set, except the MinDelay variant,
			// which tests for exactly 1.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsFullUpdate"));
		}

		// Syntax: thisVar = thisDb.my_DateFullUpdateFirstAttempted(rowNum)
		public string my_DateFullUpdateFirstAttempted(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateFullUpdateFirstAttempted");
		}

		// Syntax: thisVar = thisDb.my_DateFullUpdateLastAttempted(rowNum)
		public string my_DateFullUpdateLastAttempted(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateFullUpdateLastAttempted");
		}

		// Syntax: thisVar = thisDb.my_NumFullUpdateAttempts(rowNum)
		public int my_NumFullUpdateAttempts(int rowNum)
		{
			// The attempt counters are read the same way and are only changed by what the caller
			// passes to Modify.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumFullUpdateAttempts"));
		}

		// Syntax: thisVar = thisDb.my_LastFullUpdateAttemptResult(rowNum)
		public string my_LastFullUpdateAttemptResult(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "LastFullUpdateAttemptResult");
		}

		// Syntax: thisVar = thisDb.my_NeedsSync(rowNum)
		public int my_NeedsSync(int rowNum)
		{
			// NeedsSync is matched exactly by GetByNeedsSync and GetByPropertyIdNeedsSync.
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "NeedsSync"));
		}

		// Syntax: thisVar = thisDb.my_DateSyncFirstAttempted(rowNum)
		public string my_DateSyncFirstAttempted(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateSyncFirstAttempted");
		}

		// Syntax: thisVar = thisDb.my_DateSyncLastAttempted(rowNum)
		public string my_DateSyncLastAttempted(int rowNum)
		{
			return localRecords.FieldByName(rowNum, "DateSyncLastAttempted");
		}

		// Syntax: thisVar = thisDb.my_NumSyncAttempts(rowNum)
		public int my_NumSyncAttempts(int rowNum)
		{
			return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumSyncAttempts"));
		}

		// Syntax: thisVar = thisDb.my_LastSyncAttemptResult(rowNum)
		public string my_LastSyncAttemptResult(int rowNum)
		{
			// The last accessor, like the other string accessors, returns the raw text for the
			// given row.
			return localRecords.FieldByName(rowNum, "LastSyncAttemptResult");
		}
	}
}

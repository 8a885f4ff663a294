/*
 * Stores booking room-night rows on the shared record-handling base class and reads them back.
 * Each row holds a booking, a first and last day, room identifiers, guest counts and quoted
 * prices. LoadMainQuery builds the query parts and the arrays of parts that the Get methods pass
 * to clsQueryBuilder. Each Get method wraps its filter in a derived table named after this table
 * and adds the default ordering only when OrderByColumns is empty. Initialise creates the two
 * staging tables that Add and Modify fill, one row per call. The my_ accessors then read columns
 * from localRecords by row number.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using AppBase;



namespace AppBase
{
    /// <summary>
    /// The fixed GUID gives the class its identity when it is exposed through COM interop, so
    /// changing it changes what COM clients see.
    /// </summary>
    [Guid("1B5698F3-029A-41d7-B896-C050EAE1AB27")]

    public class clsBookingRoomNight : clsGeneralBase
    {
        /// <summary>
        /// Passes the table key "BookingRoomNight" to the base and opens no connection, so Connect
        /// has to be called before any Get method can reach the database.
        /// </summary>
        public clsBookingRoomNight()
            : base("BookingRoomNight") { }

        /// <summary>
        /// Same base setup as the parameterless constructor, then connects at once with the given
        /// database type and connection object.
        /// </summary>
        public clsBookingRoomNight(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection)
            : base("BookingRoomNight")
        {
            // Connecting inside the constructor means the object is ready for the Get methods as
            // soon as it is created.
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// These arrays are filled by LoadMainQuery, beside baseQueries.
        /// </summary>
        public clsQueryPart[] baseQueriesWithTermsPolicy;
        /// <summary>
        /// Third array built by LoadMainQuery; GetByBookingIdWithRwrRoomTypes and
        /// GetByBookingIdIsRaw both pass it to the query builder, adding RwrRoomTypeQ after the
        /// main and booking parts.
        /// </summary>
        public clsQueryPart[] baseQueriesWithRwrRoomType;
        /// <summary>
        /// Built like the array above but with RwrRoomType2Q as its third part; only
        /// GetByBookingIdWithRwrRoomTypesLOJ uses it.
        /// </summary>
        public clsQueryPart[] baseQueriesWithRwrRoomTypeLOJ;

        /// <summary>
        /// LoadMainQuery replaces this starting object, and the one on the next line, with parts
        /// built from BookingRoomNightQueryPart.
        /// </summary>
        public clsQueryPart AltMainQ = new clsQueryPart();
        public clsQueryPart Alt2MainQ = new clsQueryPart();
        /// <summary>
        /// LoadMainQuery replaces this starting object with the part DbBookingQueryPart returns.
        /// </summary>
        public clsQueryPart BookingQ = new clsQueryPart();
        /// <summary>
        /// LoadMainQuery does not rebuild this field or the two below it. It puts these same
        /// objects into the arrays, so their contents must be set on these objects. Assigning a new
        /// object to the field after LoadMainQuery has run would leave the arrays holding the old
        /// one.
        /// </summary>
        public clsQueryPart TermsPolicyQ = new clsQueryPart();
        public clsQueryPart RwrRoomTypeQ = new clsQueryPart();
        public clsQueryPart RwrRoomType2Q = new clsQueryPart();

        /// <summary>
        /// Builds every query part and array that the Get methods use. Run it again whenever the
        /// parts have to be rebuilt, because the arrays capture object references only at the
        /// moment they are created.
        /// </summary>
        public override void LoadMainQuery()
        {
            // MainQ becomes the first part of baseQueries and of both room-type arrays, so any
            // change to it reaches all of those queries.
            MainQ = BookingRoomNightQueryPart();

            // AltMainQ starts as a second result of the same builder call. If that call ever
            // returned one shared object, clearing its select columns below would also clear
            // MainQ's.
            AltMainQ = BookingRoomNightQueryPart();
            // The columns are cleared so that the prefixed column added next is the only select
            // item. "Distinct" then opens the select list, which SQL requires.
            AltMainQ.SelectColumns.Clear();
            // With only this column selected, a booking whose nights carry TermsPolicyId 5, 5 and
            // 7 yields two rows, 5 and 7.
            AltMainQ.AddSelectColumn("Distinct " + thisTable + ".TermsPolicyId");

            // Alt2MainQ keeps the main part's select columns but has its FROM tables removed. No
            // array built here contains it.
            Alt2MainQ = BookingRoomNightQueryPart();
            Alt2MainQ.FromTables.Clear();

            // BookingQ is paired with MainQ in baseQueries and in both room-type arrays, so those
            // queries always include the booking part.
            BookingQ = DbBookingQueryPart();

            clsQueryBuilder QB = new clsQueryBuilder();

            // A fresh two-element array replaces whatever baseQueries held, so a repeated call
            // does not keep stale parts.
            baseQueries = new clsQueryPart[2];

            baseQueries[0] = MainQ;
            baseQueries[1] = BookingQ;
            // mainSqlQuery is built from the two base parts with no filter and no ordering.
            mainSqlQuery = QB.BuildSqlStatement(baseQueries);
            // This array uses AltMainQ in place of MainQ and has no BookingQ, so queries built
            // from it return only the distinct TermsPolicyId column.
            baseQueriesWithTermsPolicy = new clsQueryPart[] { AltMainQ, TermsPolicyQ };
            // Element order matters: the query builder receives the main part first, then the
            // booking part, then the room-type part.
            baseQueriesWithRwrRoomType = new clsQueryPart[] { MainQ, BookingQ, RwrRoomTypeQ };
            baseQueriesWithRwrRoomTypeLOJ = new clsQueryPart[] { MainQ, BookingQ, RwrRoomType2Q };

            // Default ordering for the Get methods, used only when OrderByColumns is empty. The
            // column names are unqualified, so they must resolve without ambiguity in every
            // array's joins. The trailing line break keeps anything appended later on its own
            // line.
            orderBySqlQuery = "Order By BookingId, RoomIndex" + "\r\n";
        }

        /// <summary>
        /// Creates the staging table for new rows and, from its schema, the staging table for
        /// modified rows. Add and Modify write into these, so Initialise has to run first.
        /// </summary>
        public override void Initialise()
        {
            // Column names must match the strings Add uses as row indexers exactly; a name Add
            // writes that is missing here throws ArgumentException when the row is filled.
            newDataToAdd = new DataTable(thisTable);
            // BookingId is the only identifier column that Add and Modify always store as given,
            // even when it is 0.
            newDataToAdd.Columns.Add("BookingId", System.Type.GetType("System.Int32"));
            // This column and the seven id columns after it, down to GuestCardId, receive DBNull
            // from Add and Modify when 0 is passed. Their Int32 type therefore has to allow nulls.
            newDataToAdd.Columns.Add("ThirdPartyRoomTypeId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("RwrRoomTypeId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("VeldaRiaRoomTypeId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DayId", System.Type.GetType("System.Int32")); // calendar day integer
            newDataToAdd.Columns.Add("TermsPolicyId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DealId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CardId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("GuestCardId", System.Type.GetType("System.Int32"));
            // The check-in and check-out status and method columns are stored as the integers
            // passed in, with no mapping to null.
            newDataToAdd.Columns.Add("CheckInStatusType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CheckInMethodType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CheckInDateTime", System.Type.GetType("System.String")); // datetime
            newDataToAdd.Columns.Add("CheckOutStatusType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CheckOutMethodType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CheckOutDateTime", System.Type.GetType("System.String")); // datetime
            // The four delimited-list columns hold the lists as single strings; no code here
            // splits or checks them.
            newDataToAdd.Columns.Add("DelimitedListOfRoomIds", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DelimitedListOfKeyProviderRoomIds", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DelimitedListOfPmsProviderRoomIds", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DelimitedListOfRoomNames", System.Type.GetType("System.String"));
            // RoomIndex is the second key of the default ordering, after BookingId.
            newDataToAdd.Columns.Add("RoomIndex", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("CardName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DT", System.Type.GetType("System.String")); // datetime
            newDataToAdd.Columns.Add("DisplayRoomTypeName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ThirdPartyRoomTypeDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ThirdPartyRoomTypeCategoryName", System.Type.GetType("System.String"));
            // Price columns use Decimal so quoted amounts keep exact cents rather than binary
            // fractions.
            newDataToAdd.Columns.Add("BasePriceQuoted", System.Type.GetType("System.Decimal"));
            // Int32 column. Modify passes a decimal into it while Add passes an int; both end up
            // stored as Int32.
            newDataToAdd.Columns.Add("BasePriceMaxGuestsQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("BasePriceMaxBedsQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PpaAdultQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("PpaChildQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("PpaInfantRequiringCotQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("PpaInfantNotRequiringCotQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("PpaSeniorQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("PpaBedQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("MinNightsQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("Inclusions", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("CapacityPricingDependencyTypeQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DisableCheckInQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DisableCheckOutQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("StopSellQuoted", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("SingleRateDiscountQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("IsUsingSingleRateQuoted", System.Type.GetType("System.Int32"));
            // The four ThirdPartyActualTotal and discount columns are copied from parameters
            // unchanged; nothing here checks that they add up.
            newDataToAdd.Columns.Add("ThirdPartyActualTotalRoomNightPriceQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("TotalDealDiscountQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("ThirdPartyActualTotalExtraPriceQuoted", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("ThirdPartyActualTotalPriceQuoted", System.Type.GetType("System.Decimal"));
            // No parameter feeds this column. Add and Modify copy ThirdPartyActualTotalPriceQuoted
            // into it.
            newDataToAdd.Columns.Add("VeldaRiaActualTotalPriceExpected", System.Type.GetType("System.Decimal"));
            // Add and Modify always write 1 here, whatever the room or guest numbers are.
            newDataToAdd.Columns.Add("RoomsRequired", System.Type.GetType("System.Int32"));
            // NumNights also feeds the derived LastDayId column.
            newDataToAdd.Columns.Add("NumNights", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumAdults", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumChildren", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumInfantsRequiringCot", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumInfantsNotRequiringCot", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumSeniors", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("NumBeds", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxGuests", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxGuestsRequiringBeds", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxAdults", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxChild", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxInfantRequiringCot", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxInfantNotRequiringCot", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxSeniors", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("MaxBeds", System.Type.GetType("System.Int32"));
            // Rate breakdowns are stored as strings, unparsed.
            newDataToAdd.Columns.Add("RoomNightRates", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("ExtraRates", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("AverageNightlyRate", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("AverageNightlyRateExtras", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("ExtraCount", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("ExtrasMakesBookingUnconfirmableType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DealCode", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DealName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DealDescription", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("PrimaryImageFileName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DealType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DiscountType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DealApplyType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DealAdjustment", System.Type.GetType("System.Decimal"));
            newDataToAdd.Columns.Add("DealAdjustmentType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("DealMakesBookingUnconfirmableType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("IsRaw", System.Type.GetType("System.Int32")); // boolean
            newDataToAdd.Columns.Add("VeldaRiaRoomTypesAllocatedTo", System.Type.GetType("System.String"));
            // LastDayId is derived from DayId and NumNights in Add and Modify, never passed in,
            // and comes last in both tables.
            newDataToAdd.Columns.Add("LastDayId", System.Type.GetType("System.Int32"));

            // The modified-row table is named after the same table so both staging tables describe
            // the same record type.
            dataToBeModified = new DataTable(thisTable);
            // The key column is added first, so it comes before all columns copied from
            // newDataToAdd.
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int32"));
            // Making the key the primary key means adding a second row with the same key throws
            // ConstraintException, and a row with a null key is rejected.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };
            // Copies every column name and type from newDataToAdd, so this line must run after
            // that table is complete. With the key the table holds 83 columns against 82. A copied
            // column named like thisPk would throw DuplicateNameException.
            for (int i = 0; i < newDataToAdd.Columns.Count; i++) dataToBeModified.Columns.Add(newDataToAdd.Columns[i].ColumnName, newDataToAdd.Columns[i].DataType);

            // The warning and error tables are created here; Add and Modify reset them and read
            // their count through NumErrors.
            InitialiseWarningAndErrorTables();
            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// Empty override: this record class connects to no other record classes, so the typeOfDb
        /// and odbcConnection arguments are ignored.
        /// </summary>
        public override void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection) { }




        /// <summary>
        /// Loads every row through baseQueries with no filter. It returns what
        /// localRecords.GetRecords returns for the built statement.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder QB = new clsQueryBuilder();
            // The two-argument overload adds no derived-table filter, so the statement covers the
            // whole table as joined by MainQ and BookingQ.
            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns);
            // Caller-chosen ordering wins. The default BookingId, RoomIndex ordering is appended
            // only when OrderByColumns is empty, so statements never carry two ORDER BY clauses.
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Fetches the single row whose key equals the argument, joined like GetAll.
        /// </summary>
        public int GetByBookingRoomNightId(int BookingRoomNightId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // The filter is a derived table rather than a WHERE clause. For id 42 the text becomes
            // "(Select * from T Where T.K = 42) T", with T the table name and K thisPk.
            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + "." + thisPk + " = " + BookingRoomNightId.ToString();

            // The alias equals thisTable, so column references qualified with the table name
            // inside the joined parts resolve to the filtered rows.
            subWhere += ") " + thisTable;

            // The extra arguments are the derived-table text and the name it replaces in the
            // builder's FROM list.
            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }

        /// <summary>
        /// Fetches all nights of one booking, ordered by BookingId then RoomIndex unless
        /// OrderByColumns says otherwise.
        /// </summary>
        public int GetByBookingId(int BookingId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // The BookingId is written as a plain integer literal. For 1234 the filter reads
            // "Where T.BookingId = 1234" followed by a line break.
            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }

        /// <summary>
        /// Reads the table's own columns for one booking without the query builder. No joined
        /// parts, no default ordering, and OrderByColumns is ignored.
        /// </summary>
        public int GetByBookingIdBare(int BookingId)
        {
            // Rows come back in whatever order the database chooses, and only this table's columns
            // are available to the accessors.
            thisSqlQuery = "Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Returns the distinct TermsPolicyId values used by one booking's nights, through the
        /// AltMainQ and TermsPolicyQ parts.
        /// </summary>
        public int GetDistinctTermsPolicyByBookingId(int BookingId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            // The booking filter is applied to the AltMainQ array, so each policy appears once
            // however many nights share it.
            thisSqlQuery = QB.BuildSqlStatement(baseQueriesWithTermsPolicy, OrderByColumns, subWhere, thisTable);
            // The default ordering names BookingId and RoomIndex even though this statement
            // selects only TermsPolicyId.
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }

        /// <summary>
        /// Narrows one booking to the nights booked under one third-party room type.
        /// </summary>
        public int GetByBookingIdThirdPartyRoomTypeId(int BookingId, int ThirdPartyRoomTypeId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // Both conditions sit inside the derived table. BookingId 10 and type 3 give "Where
            // T.BookingId = 10 And T.ThirdPartyRoomTypeId = 3" before the closing parenthesis.
            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n" +
                                                                       " And " + thisTable + ".ThirdPartyRoomTypeId = " + ThirdPartyRoomTypeId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }

        /// <summary>
        /// DayId arrives as a string and is turned into a condition by MatchCondition with
        /// matchCriteria.contains.
        /// </summary>
        public int GetByBookingIdDayId(int BookingId, string DayId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            // The text MatchCondition returns is placed straight after the DayId column name, so
            // it has to carry its own comparison operator.
            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n" +
                                                                       " And " + thisTable + ".DayId " + MatchCondition(DayId, matchCriteria.contains) + "\r\n";

            subWhere += ") " + thisTable;

            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }


        /// <summary>
        /// Filters on room type alone, so rows from every booking with that third-party room type
        /// are returned.
        /// </summary>
        public int GetByThirdPartyRoomTypeId(int ThirdPartyRoomTypeId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".ThirdPartyRoomTypeId = " + ThirdPartyRoomTypeId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            thisSqlQuery = QB.BuildSqlStatement(baseQueries, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);

        }

        /// <summary>
        /// Adds RwrRoomTypeQ as a third joined part to the usual booking filter.
        /// </summary>
        public int GetByBookingIdWithRwrRoomTypes(int BookingId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            // The only difference from GetByBookingId is the array passed, so how the third part
            // joins is decided inside RwrRoomTypeQ.
            thisSqlQuery = QB.BuildSqlStatement(baseQueriesWithRwrRoomType, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same as GetByBookingIdWithRwrRoomTypes but built from RwrRoomType2Q.
        /// </summary>
        public int GetByBookingIdWithRwrRoomTypesLOJ(int BookingId)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";

            subWhere += ") " + thisTable;

            // Only the third element differs between the two room-type arrays, so any difference
            // in results comes from RwrRoomType2Q.
            thisSqlQuery = QB.BuildSqlStatement(baseQueriesWithRwrRoomTypeLOJ, OrderByColumns, subWhere, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }



        /// <summary>
        /// Combines the booking filter on this table with an IsRaw filter on tblRwrRoomType, each
        /// as its own derived table.
        /// </summary>
        public int GetByBookingIdIsRaw(int BookingId, int IsRaw)
        {
            clsQueryBuilder QB = new clsQueryBuilder();

            string subWhere = "(Select * from " + thisTable + " Where " + thisTable + ".BookingId = " + BookingId.ToString() + "\r\n";

            subWhere += ") " + thisTable;


            // The IsRaw filter applies to the room-type table, not this table's own IsRaw column.
            // IsRaw 1 gives "Where tblRwrRoomType.IsRaw = 1".
            string rwrRoomTypeSubWhere = "(Select * from tblRwrRoomType\r\n" +
                                              "Where tblRwrRoomType.IsRaw = " + IsRaw.ToString() + "\r\n";

            rwrRoomTypeSubWhere += ") tblRwrRoomType";


            // The array elements are filled field by field without new, which works only because
            // ConditionWithTable is a value type.
            clsQueryBuilder.ConditionWithTable[] condWithTable = new clsQueryBuilder.ConditionWithTable[2];

            // Element 0 swaps this table for its booking-filtered derived table, in the same way
            // as the single-filter Get methods.
            condWithTable[0].condition = subWhere;
            condWithTable[0].table = thisTable;

            condWithTable[1].condition = rwrRoomTypeSubWhere;
            // The alias given in rwrRoomTypeSubWhere must match this table name exactly.
            condWithTable[1].table = "tblRwrRoomType";

            // The overload taking an array of condition and table pairs lets two tables be
            // replaced by filtered derived tables in one statement.
            thisSqlQuery = QB.BuildSqlStatement(baseQueriesWithRwrRoomType, OrderByColumns, condWithTable);

            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Stages one new row in newDataToAdd. Nothing here sends it to the database, and the row
        /// is kept only when no errors are counted after Validate.
        /// </summary>
        public void Add(
                int BookingId,
                int ThirdPartyRoomTypeId,
                int RwrRoomTypeId,
                int VeldaRiaRoomTypeId,
                int DayId,
                int TermsPolicyId,
                int DealId,
                int CardId,
                int GuestCardId,
                int CheckInStatusType,
                int CheckInMethodType,
                string CheckInDateTime,
                int CheckOutStatusType,
                int CheckOutMethodType,
                string CheckOutDateTime,
                string DelimitedListOfRoomIds,
                string DelimitedListOfKeyProviderRoomIds,
                string DelimitedListOfPmsProviderRoomIds,
                string DelimitedListOfRoomNames,
                int RoomIndex,
                string CardName,
                string DT,
                string DisplayRoomTypeName,
                string ThirdPartyRoomTypeDescription,
                string ThirdPartyRoomTypeCategoryName,
                decimal BasePriceQuoted,
                int BasePriceMaxGuestsQuoted,
                int BasePriceMaxBedsQuoted,
                decimal PpaAdultQuoted,
                decimal PpaChildQuoted,
                decimal PpaInfantRequiringCotQuoted,
                decimal PpaInfantNotRequiringCotQuoted,
                decimal PpaSeniorQuoted,
                decimal PpaBedQuoted,
                int MinNightsQuoted,
                string Inclusions,
                int CapacityPricingDependencyTypeQuoted,
                int DisableCheckInQuoted,
                int DisableCheckOutQuoted,
                int StopSellQuoted,
                decimal SingleRateDiscountQuoted,
                int IsUsingSingleRateQuoted,
                decimal ThirdPartyActualTotalRoomNightPriceQuoted,
                decimal TotalDealDiscountQuoted,
                decimal ThirdPartyActualTotalExtraPriceQuoted,
                decimal ThirdPartyActualTotalPriceQuoted,
                int NumNights,
                int NumAdults,
                int NumChildren,
                int NumInfantsRequiringCot,
                int NumInfantsNotRequiringCot,
                int NumSeniors,
                int NumBeds,
                int MaxGuests,
                int MaxGuestsRequiringBeds,
                int MaxAdults,
                int MaxChild,
                int MaxInfantRequiringCot,
                int MaxInfantNotRequiringCot,
                int MaxSeniors,
                int MaxBeds,
                string RoomNightRates,
                string ExtraRates,
                decimal AverageNightlyRate,
                decimal AverageNightlyRateExtras,
                int ExtraCount,
                int ExtrasMakesBookingUnconfirmableType,
                string DealCode,
                string DealName,
                string DealDescription,
                string PrimaryImageFileName,
                int DealType,
                int DiscountType,
                int DealApplyType,
                decimal DealAdjustment,
                int DealAdjustmentType,
                int DealMakesBookingUnconfirmableType,
                int IsRaw,
                string VeldaRiaRoomTypesAllocatedTo
                )
        {
            // The error tables are reset before the row is built, so that the NumErrors check
            // below judges this row.
            ResetWarningAndErrorTables();
            // NewRow gives a detached row with newDataToAdd's schema. If errors are found it is
            // simply dropped and the table stays unchanged.
            DataRow NewRowVals = newDataToAdd.NewRow();
            NewRowVals["BookingId"] = BookingId;
            // Zero stands for "no value" in the eight identifier arguments and is stored as
            // DBNull, so 0 never reaches these columns.
            if (ThirdPartyRoomTypeId == 0) NewRowVals["ThirdPartyRoomTypeId"] = System.DBNull.Value; else NewRowVals["ThirdPartyRoomTypeId"] = ThirdPartyRoomTypeId;
            if (RwrRoomTypeId == 0) NewRowVals["RwrRoomTypeId"] = System.DBNull.Value; else NewRowVals["RwrRoomTypeId"] = RwrRoomTypeId;
            if (VeldaRiaRoomTypeId == 0) NewRowVals["VeldaRiaRoomTypeId"] = System.DBNull.Value; else NewRowVals["VeldaRiaRoomTypeId"] = VeldaRiaRoomTypeId;
            if (DayId == 0) NewRowVals["DayId"] = System.DBNull.Value; else NewRowVals["DayId"] = DayId;
            if (TermsPolicyId == 0) NewRowVals["TermsPolicyId"] = System.DBNull.Value; else NewRowVals["TermsPolicyId"] = TermsPolicyId;
            if (DealId == 0) NewRowVals["DealId"] = System.DBNull.Value; else NewRowVals["DealId"] = DealId;
            if (CardId == 0) NewRowVals["CardId"] = System.DBNull.Value; else NewRowVals["CardId"] = CardId;
            if (GuestCardId == 0) NewRowVals["GuestCardId"] = System.DBNull.Value; else NewRowVals["GuestCardId"] = GuestCardId;
            NewRowVals["CheckInStatusType"] = CheckInStatusType;
            NewRowVals["CheckInMethodType"] = CheckInMethodType;
            // The three date-time arguments pass through SanitiseDate before storage, and the
            // columns hold its result as text.
            NewRowVals["CheckInDateTime"] = SanitiseDate(CheckInDateTime);
            NewRowVals["CheckOutStatusType"] = CheckOutStatusType;
            NewRowVals["CheckOutMethodType"] = CheckOutMethodType;
            NewRowVals["CheckOutDateTime"] = SanitiseDate(CheckOutDateTime);
            NewRowVals["DelimitedListOfRoomIds"] = DelimitedListOfRoomIds;
            NewRowVals["DelimitedListOfKeyProviderRoomIds"] = DelimitedListOfKeyProviderRoomIds;
            NewRowVals["DelimitedListOfPmsProviderRoomIds"] = DelimitedListOfPmsProviderRoomIds;
            NewRowVals["DelimitedListOfRoomNames"] = DelimitedListOfRoomNames;
            NewRowVals["RoomIndex"] = RoomIndex;
            NewRowVals["CardName"] = CardName;
            NewRowVals["DT"] = SanitiseDate(DT);
            NewRowVals["DisplayRoomTypeName"] = DisplayRoomTypeName;
            NewRowVals["ThirdPartyRoomTypeDescription"] = ThirdPartyRoomTypeDescription;
            NewRowVals["ThirdPartyRoomTypeCategoryName"] = ThirdPartyRoomTypeCategoryName;
            NewRowVals["BasePriceQuoted"] = BasePriceQuoted;
            NewRowVals["BasePriceMaxGuestsQuoted"] = BasePriceMaxGuestsQuoted;
            NewRowVals["BasePriceMaxBedsQuoted"] = BasePriceMaxBedsQuoted;
            NewRowVals["PpaAdultQuoted"] = PpaAdultQuoted;
            NewRowVals["PpaChildQuoted"] = PpaChildQuoted;
            NewRowVals["PpaInfantRequiringCotQuoted"] = PpaInfantRequiringCotQuoted;
            NewRowVals["PpaInfantNotRequiringCotQuoted"] = PpaInfantNotRequiringCotQuoted;
            NewRowVals["PpaSeniorQuoted"] = PpaSeniorQuoted;
            NewRowVals["PpaBedQuoted"] = PpaBedQuoted;
            NewRowVals["MinNightsQuoted"] = MinNightsQuoted;
            NewRowVals["Inclusions"] = Inclusions;
            NewRowVals["CapacityPricingDependencyTypeQuoted"] = CapacityPricingDependencyTypeQuoted;
            NewRowVals["DisableCheckInQuoted"] = DisableCheckInQuoted;
            NewRowVals["DisableCheckOutQuoted"] = DisableCheckOutQuoted;
            NewRowVals["StopSellQuoted"] = StopSellQuoted;
            NewRowVals["SingleRateDiscountQuoted"] = SingleRateDiscountQuoted;
            NewRowVals["IsUsingSingleRateQuoted"] = IsUsingSingleRateQuoted;
            NewRowVals["ThirdPartyActualTotalRoomNightPriceQuoted"] = ThirdPartyActualTotalRoomNightPriceQuoted;
            NewRowVals["TotalDealDiscountQuoted"] = TotalDealDiscountQuoted;
            NewRowVals["ThirdPartyActualTotalExtraPriceQuoted"] = ThirdPartyActualTotalExtraPriceQuoted;
            NewRowVals["ThirdPartyActualTotalPriceQuoted"] = ThirdPartyActualTotalPriceQuoted;
            // The expected total starts equal to the third party's quoted total, since no separate
            // argument exists for it.
            NewRowVals["VeldaRiaActualTotalPriceExpected"] = ThirdPartyActualTotalPriceQuoted;
            // RoomsRequired is fixed at 1 per staged row.
            NewRowVals["RoomsRequired"] = 1;
            NewRowVals["NumNights"] = NumNights;
            NewRowVals["NumAdults"] = NumAdults;
            NewRowVals["NumChildren"] = NumChildren;
            NewRowVals["NumInfantsRequiringCot"] = NumInfantsRequiringCot;
            NewRowVals["NumInfantsNotRequiringCot"] = NumInfantsNotRequiringCot;
            NewRowVals["NumSeniors"] = NumSeniors;
            NewRowVals["NumBeds"] = NumBeds;
            NewRowVals["MaxGuests"] = MaxGuests;
            NewRowVals["MaxGuestsRequiringBeds"] = MaxGuestsRequiringBeds;
            NewRowVals["MaxAdults"] = MaxAdults;
            NewRowVals["MaxChild"] = MaxChild;
            NewRowVals["MaxInfantRequiringCot"] = MaxInfantRequiringCot;
            NewRowVals["MaxInfantNotRequiringCot"] = MaxInfantNotRequiringCot;
            NewRowVals["MaxSeniors"] = MaxSeniors;
            NewRowVals["MaxBeds"] = MaxBeds;
            NewRowVals["RoomNightRates"] = RoomNightRates;
            NewRowVals["ExtraRates"] = ExtraRates;
            NewRowVals["AverageNightlyRate"] = AverageNightlyRate;
            NewRowVals["AverageNightlyRateExtras"] = AverageNightlyRateExtras;
            NewRowVals["ExtraCount"] = ExtraCount;
            NewRowVals["ExtrasMakesBookingUnconfirmableType"] = ExtrasMakesBookingUnconfirmableType;
            NewRowVals["DealCode"] = DealCode;
            NewRowVals["DealName"] = DealName;
            NewRowVals["DealDescription"] = DealDescription;
            NewRowVals["PrimaryImageFileName"] = PrimaryImageFileName;
            NewRowVals["DealType"] = DealType;
            NewRowVals["DiscountType"] = DiscountType;
            NewRowVals["DealApplyType"] = DealApplyType;
            NewRowVals["DealAdjustment"] = DealAdjustment;
            NewRowVals["DealAdjustmentType"] = DealAdjustmentType;
            NewRowVals["DealMakesBookingUnconfirmableType"] = DealMakesBookingUnconfirmableType;
            // Gives the last day the row covers. DayId 1000 with NumNights 3 gives 1002, covering
            // days 1000, 1001 and 1002. It is computed from the raw argument, so DayId 0 with 3
            // nights gives 2 while DayId itself is stored as null.
            NewRowVals["LastDayId"] = DayId + NumNights - 1;
            NewRowVals["IsRaw"] = IsRaw;
            NewRowVals["VeldaRiaRoomTypesAllocatedTo"] = VeldaRiaRoomTypesAllocatedTo;
            // Validate runs after every column is set, so it sees the final row.
            Validate(NewRowVals, true);
            // Only an error-free row is added; warnings alone do not stop it.
            if (NumErrors() == 0)
            {
                newDataToAdd.Rows.Add(NewRowVals);
            }
        }

        /// <summary>
        /// Stages a changed version of an existing row in dataToBeModified, keyed by
        /// BookingRoomNightId. Its columns are filled exactly as Add fills them.
        /// </summary>
        public void Modify(
                int BookingRoomNightId,
                int BookingId,
                int ThirdPartyRoomTypeId,
                int RwrRoomTypeId,
                int VeldaRiaRoomTypeId,
                int DayId,
                int TermsPolicyId,
                int DealId,
                int CardId,
                int GuestCardId,
                int CheckInStatusType,
                int CheckInMethodType,
                string CheckInDateTime,
                int CheckOutStatusType,
                int CheckOutMethodType,
                string CheckOutDateTime,
                string DelimitedListOfRoomIds,
                string DelimitedListOfKeyProviderRoomIds,
                string DelimitedListOfPmsProviderRoomIds,
                string DelimitedListOfRoomNames,
                int RoomIndex,
                string CardName,
                string DT,
                string DisplayRoomTypeName,
                string ThirdPartyRoomTypeDescription,
                string ThirdPartyRoomTypeCategoryName,
                decimal BasePriceQuoted,
                decimal BasePriceMaxGuestsQuoted,
                decimal BasePriceMaxBedsQuoted,
                decimal PpaAdultQuoted,
                decimal PpaChildQuoted,
                decimal PpaInfantRequiringCotQuoted,
                decimal PpaInfantNotRequiringCotQuoted,
                decimal PpaSeniorQuoted,
                decimal PpaBedQuoted,
                int MinNightsQuoted,
                string Inclusions,
                int CapacityPricingDependencyTypeQuoted,
                int DisableCheckInQuoted,
                int DisableCheckOutQuoted,
                int StopSellQuoted,
                decimal SingleRateDiscountQuoted,
                int IsUsingSingleRateQuoted,
                decimal ThirdPartyActualTotalRoomNightPriceQuoted,
                decimal TotalDealDiscountQuoted,
                decimal ThirdPartyActualTotalExtraPriceQuoted,
                decimal ThirdPartyActualTotalPriceQuoted,
                int NumNights,
                int NumAdults,
                int NumChildren,
                int NumInfantsRequiringCot,
                int NumInfantsNotRequiringCot,
                int NumSeniors,
                int NumBeds,
                int MaxGuests,
                int MaxGuestsRequiringBeds,
                int MaxAdults,
                int MaxChild,
                int MaxInfantRequiringCot,
                int MaxInfantNotRequiringCot,
                int MaxSeniors,
                int MaxBeds,
                string RoomNightRates,
                string ExtraRates,
                decimal AverageNightlyRate,
                decimal AverageNightlyRateExtras,
                int ExtraCount,
                int ExtrasMakesBookingUnconfirmableType,
                string DealCode,
                string DealName,
                string DealDescription,
                string PrimaryImageFileName,
                int DealType,
                int DiscountType,
                int DealApplyType,
                decimal DealAdjustment,
                int DealAdjustmentType,
                int DealMakesBookingUnconfirmableType,
                int IsRaw,
                string VeldaRiaRoomTypesAllocatedTo
                )
        {
            // The error tables are reset so that the NumErrors check below reflects this row only.
            ResetWarningAndErrorTables();
            // The row comes from dataToBeModified, whose schema has the key column in front of the
            // 82 data columns.
            DataRow NewRowVals = dataToBeModified.NewRow();
            // Written by literal name, so thisPk must be "BookingRoomNightId"; any other key name
            // throws ArgumentException on this line.
            NewRowVals["BookingRoomNightId"] = BookingRoomNightId;
            NewRowVals["BookingId"] = BookingId;
            // The same 0-to-DBNull rule as in Add applies to these eight identifiers.
            if (ThirdPartyRoomTypeId == 0) NewRowVals["ThirdPartyRoomTypeId"] = System.DBNull.Value; else NewRowVals["ThirdPartyRoomTypeId"] = ThirdPartyRoomTypeId;
            if (RwrRoomTypeId == 0) NewRowVals["RwrRoomTypeId"] = System.DBNull.Value; else NewRowVals["RwrRoomTypeId"] = RwrRoomTypeId;
            if (VeldaRiaRoomTypeId == 0) NewRowVals["VeldaRiaRoomTypeId"] = System.DBNull.Value; else NewRowVals["VeldaRiaRoomTypeId"] = VeldaRiaRoomTypeId;
            if (DayId == 0) NewRowVals["DayId"] = System.DBNull.Value; else NewRowVals["DayId"] = DayId;
            if (TermsPolicyId == 0) NewRowVals["TermsPolicyId"] = System.DBNull.Value; else NewRowVals["TermsPolicyId"] = TermsPolicyId;
            if (DealId == 0) NewRowVals["DealId"] = System.DBNull.Value; else NewRowVals["DealId"] = DealId;
            if (CardId == 0) NewRowVals["CardId"] = System.DBNull.Value; else NewRowVals["CardId"] = CardId;
            if (GuestCardId == 0) NewRowVals["GuestCardId"] = System.DBNull.Value; else NewRowVals["GuestCardId"] = GuestCardId;
            NewRowVals["CheckInStatusType"] = CheckInStatusType;
            NewRowVals["CheckInMethodType"] = CheckInMethodType;
            NewRowVals["CheckInDateTime"] = SanitiseDate(CheckInDateTime);
            NewRowVals["CheckOutStatusType"] = CheckOutStatusType;
            NewRowVals["CheckOutMethodType"] = CheckOutMethodType;
            NewRowVals["CheckOutDateTime"] = SanitiseDate(CheckOutDateTime);
            NewRowVals["DelimitedListOfRoomIds"] = DelimitedListOfRoomIds;
            NewRowVals["DelimitedListOfKeyProviderRoomIds"] = DelimitedListOfKeyProviderRoomIds;
            NewRowVals["DelimitedListOfPmsProviderRoomIds"] = DelimitedListOfPmsProviderRoomIds;
            NewRowVals["DelimitedListOfRoomNames"] = DelimitedListOfRoomNames;
            NewRowVals["RoomIndex"] = RoomIndex;
            NewRowVals["CardName"] = CardName;
            NewRowVals["DT"] = SanitiseDate(DT);
            NewRowVals["DisplayRoomTypeName"] = DisplayRoomTypeName;
            NewRowVals["ThirdPartyRoomTypeDescription"] = ThirdPartyRoomTypeDescription;
            NewRowVals["ThirdPartyRoomTypeCategoryName"] = ThirdPartyRoomTypeCategoryName;
            NewRowVals["BasePriceQuoted"] = BasePriceQuoted;
            // This argument and the next are decimals here but ints in Add. The Int32 columns
            // convert them on assignment.
            NewRowVals["BasePriceMaxGuestsQuoted"] = BasePriceMaxGuestsQuoted;
            NewRowVals["BasePriceMaxBedsQuoted"] = BasePriceMaxBedsQuoted;
            NewRowVals["PpaAdultQuoted"] = PpaAdultQuoted;
            NewRowVals["PpaChildQuoted"] = PpaChildQuoted;
            NewRowVals["PpaInfantRequiringCotQuoted"] = PpaInfantRequiringCotQuoted;
            NewRowVals["PpaInfantNotRequiringCotQuoted"] = PpaInfantNotRequiringCotQuoted;
            NewRowVals["PpaSeniorQuoted"] = PpaSeniorQuoted;
            NewRowVals["PpaBedQuoted"] = PpaBedQuoted;
            NewRowVals["MinNightsQuoted"] = MinNightsQuoted;
            NewRowVals["Inclusions"] = Inclusions;
            NewRowVals["CapacityPricingDependencyTypeQuoted"] = CapacityPricingDependencyTypeQuoted;
            NewRowVals["DisableCheckInQuoted"] = DisableCheckInQuoted;
            NewRowVals["DisableCheckOutQuoted"] = DisableCheckOutQuoted;
            NewRowVals["StopSellQuoted"] = StopSellQuoted;
            NewRowVals["SingleRateDiscountQuoted"] = SingleRateDiscountQuoted;
            NewRowVals["IsUsingSingleRateQuoted"] = IsUsingSingleRateQuoted;
            NewRowVals["ThirdPartyActualTotalRoomNightPriceQuoted"] = ThirdPartyActualTotalRoomNightPriceQuoted;
            NewRowVals["TotalDealDiscountQuoted"] = TotalDealDiscountQuoted;
            NewRowVals["ThirdPartyActualTotalExtraPriceQuoted"] = ThirdPartyActualTotalExtraPriceQuoted;
            NewRowVals["ThirdPartyActualTotalPriceQuoted"] = ThirdPartyActualTotalPriceQuoted;
            // As in Add, the expected total is reset to the quoted third-party total on every
            // modify.
            NewRowVals["VeldaRiaActualTotalPriceExpected"] = ThirdPartyActualTotalPriceQuoted;
            // RoomsRequired is forced to 1 again, so any other stored value is replaced by this
            // modify.
            NewRowVals["RoomsRequired"] = 1;
            NewRowVals["NumNights"] = NumNights;
            NewRowVals["NumAdults"] = NumAdults;
            NewRowVals["NumChildren"] = NumChildren;
            NewRowVals["NumInfantsRequiringCot"] = NumInfantsRequiringCot;
            NewRowVals["NumInfantsNotRequiringCot"] = NumInfantsNotRequiringCot;
            NewRowVals["NumSeniors"] = NumSeniors;
            NewRowVals["NumBeds"] = NumBeds;
            NewRowVals["MaxGuests"] = MaxGuests;
            NewRowVals["MaxGuestsRequiringBeds"] = MaxGuestsRequiringBeds;
            NewRowVals["MaxAdults"] = MaxAdults;
            NewRowVals["MaxChild"] = MaxChild;
            NewRowVals["MaxInfantRequiringCot"] = MaxInfantRequiringCot;
            NewRowVals["MaxInfantNotRequiringCot"] = MaxInfantNotRequiringCot;
            NewRowVals["MaxSeniors"] = MaxSeniors;
            NewRowVals["MaxBeds"] = MaxBeds;
            NewRowVals["RoomNightRates"] = RoomNightRates;
            NewRowVals["ExtraRates"] = ExtraRates;
            NewRowVals["AverageNightlyRate"] = AverageNightlyRate;
            NewRowVals["AverageNightlyRateExtras"] = AverageNightlyRateExtras;
            NewRowVals["ExtraCount"] = ExtraCount;
            NewRowVals["ExtrasMakesBookingUnconfirmableType"] = ExtrasMakesBookingUnconfirmableType;
            NewRowVals["DealCode"] = DealCode;
            NewRowVals["DealName"] = DealName;
            NewRowVals["DealDescription"] = DealDescription;
            NewRowVals["PrimaryImageFileName"] = PrimaryImageFileName;
            NewRowVals["DealType"] = DealType;
            NewRowVals["DiscountType"] = DiscountType;
            NewRowVals["DealApplyType"] = DealApplyType;
            NewRowVals["DealAdjustment"] = DealAdjustment;
            NewRowVals["DealAdjustmentType"] = DealAdjustmentType;
            NewRowVals["DealMakesBookingUnconfirmableType"] = DealMakesBookingUnconfirmableType;
            // LastDayId is recomputed from the new DayId and NumNights. DayId 2000 with 2 nights
            // gives 2001.
            NewRowVals["LastDayId"] = DayId + NumNights - 1;
            NewRowVals["IsRaw"] = IsRaw;
            NewRowVals["VeldaRiaRoomTypesAllocatedTo"] = VeldaRiaRoomTypesAllocatedTo;
            // Validate sees the complete replacement row before the error count is read.
            Validate(NewRowVals, true);
            if (NumErrors() == 0)
            {
                // The row is staged only when UserChanges returns true for it. A second staged row
                // with the same key throws ConstraintException from the primary key.
                if (UserChanges(NewRowVals)) dataToBeModified.Rows.Add(NewRowVals);
            }
        }

        /// <summary>
        /// Called by Add and Modify after every column is filled and before NumErrors decides
        /// whether the row is kept.
        /// </summary>
        private void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        /// <summary>
        /// The accessors read row rowNum of localRecords, which the Get methods fill through
        /// GetRecords. FieldByName returns a string here. Convert.ToInt32 turns a null string into
        /// 0 but throws FormatException on empty or non-numeric text.
        /// </summary>
        public int my_BookingRoomNightId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BookingRoomNightId"));
        }

        /// <summary>
        /// BookingId is never stored as null by Add or Modify, so a row staged through them always
        /// carries a real value here.
        /// </summary>
        public int my_BookingId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BookingId"));
        }

        /// <summary>
        /// Add and Modify store 0 as null in this column. What this returns for such a row depends
        /// on how FieldByName renders null; a null string converts back to 0.
        /// </summary>
        public int my_ThirdPartyRoomTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "ThirdPartyRoomTypeId"));
        }

        public int my_RwrRoomTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "RwrRoomTypeId"));
        }

        public int my_VeldaRiaRoomTypeId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "VeldaRiaRoomTypeId"));
        }

        /// <summary>
        /// A DayId stored as null because 0 was passed reads back through the same null handling as
        /// the other optional identifiers.
        /// </summary>
        public int my_DayId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DayId"));
        }
        /// <summary>
        /// Stored as DayId + NumNights - 1 by Add and Modify. DayId 500 with one night reads 500,
        /// the same day as DayId.
        /// </summary>
        public int my_LastDayId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "LastDayId"));
        }
        /// <summary>
        /// Filled only for rows loaded by queries that select this column;
        /// GetDistinctTermsPolicyByBookingId loads just this one.
        /// </summary>
        public int my_TermsPolicyId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "TermsPolicyId"));
        }

        public int my_DealId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DealId"));
        }

        public int my_CardId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CardId"));
        }

        public int my_GuestCardId(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "GuestCardId"));
        }

        public int my_CheckInStatusType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CheckInStatusType"));
        }

        public int my_CheckInMethodType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CheckInMethodType"));
        }

        /// <summary>
        /// The check-in date comes back as stored text with no parsing, so callers must convert it
        /// themselves.
        /// </summary>
        public string my_CheckInDateTime(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "CheckInDateTime");
        }

        public int my_CheckOutStatusType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CheckOutStatusType"));
        }

        public int my_CheckOutMethodType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CheckOutMethodType"));
        }

        /// <summary>
        /// Like check-in, the check-out date is returned as raw text.
        /// </summary>
        public string my_CheckOutDateTime(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "CheckOutDateTime");
        }

        /// <summary>
        /// Returns the whole delimited string; splitting it is left to the caller.
        /// </summary>
        public string my_DelimitedListOfRoomIds(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DelimitedListOfRoomIds");
        }

        public string my_DelimitedListOfKeyProviderRoomIds(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DelimitedListOfKeyProviderRoomIds");
        }

        public string my_DelimitedListOfPmsProviderRoomIds(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DelimitedListOfPmsProviderRoomIds");
        }

        public string my_DelimitedListOfRoomNames(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DelimitedListOfRoomNames");
        }

        /// <summary>
        /// RoomIndex is the second key of the default ordering, so after GetByBookingId rows with a
        /// lower RoomIndex come first within a booking.
        /// </summary>
        public int my_RoomIndex(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "RoomIndex"));
        }

        public string my_CardName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "CardName");
        }

        /// <summary>
        /// DT is stored after SanitiseDate and returned here as text without conversion.
        /// </summary>
        public string my_DT(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DT");
        }

        public string my_DisplayRoomTypeName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DisplayRoomTypeName");
        }

        public string my_ThirdPartyRoomTypeDescription(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ThirdPartyRoomTypeDescription");
        }

        public string my_ThirdPartyRoomTypeCategoryName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ThirdPartyRoomTypeCategoryName");
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current thread culture. Under a culture with comma
        /// decimals and dot grouping, the text "12.50" would read as 1250. A null string gives 0.
        /// </summary>
        public decimal my_BasePriceQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "BasePriceQuoted"));
        }

        /// <summary>
        /// Stored in an Int32 column even though Modify accepts a decimal for it, so any fraction
        /// was already converted before storage.
        /// </summary>
        public int my_BasePriceMaxGuestsQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BasePriceMaxGuestsQuoted"));
        }

        public int my_BasePriceMaxBedsQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "BasePriceMaxBedsQuoted"));
        }

        public decimal my_PpaAdultQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaAdultQuoted"));
        }

        public decimal my_PpaChildQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaChildQuoted"));
        }

        public decimal my_PpaInfantRequiringCotQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaInfantRequiringCotQuoted"));
        }

        public decimal my_PpaInfantNotRequiringCotQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaInfantNotRequiringCotQuoted"));
        }

        public decimal my_PpaSeniorQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaSeniorQuoted"));
        }

        public decimal my_PpaBedQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "PpaBedQuoted"));
        }

        public int my_MinNightsQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MinNightsQuoted"));
        }

        public string my_Inclusions(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "Inclusions");
        }

        public int my_CapacityPricingDependencyTypeQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "CapacityPricingDependencyTypeQuoted"));
        }

        public int my_DisableCheckInQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DisableCheckInQuoted"));
        }

        public int my_DisableCheckOutQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DisableCheckOutQuoted"));
        }

        public int my_StopSellQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "StopSellQuoted"));
        }

        public decimal my_SingleRateDiscountQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "SingleRateDiscountQuoted"));
        }

        public int my_IsUsingSingleRateQuoted(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsUsingSingleRateQuoted"));
        }

        /// <summary>
        /// The decimal accessors from here on parse in the same culture-dependent way as
        /// BasePriceQuoted.
        /// </summary>
        public decimal my_ThirdPartyActualTotalRoomNightPriceQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "ThirdPartyActualTotalRoomNightPriceQuoted"));
        }

        public decimal my_TotalDealDiscountQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "TotalDealDiscountQuoted"));
        }

        public decimal my_ThirdPartyActualTotalExtraPriceQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "ThirdPartyActualTotalExtraPriceQuoted"));
        }

        public decimal my_ThirdPartyActualTotalPriceQuoted(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "ThirdPartyActualTotalPriceQuoted"));
        }

        /// <summary>
        /// Through Add and Modify this always equals ThirdPartyActualTotalPriceQuoted at the time
        /// of writing.
        /// </summary>
        public decimal my_VeldaRiaActualTotalPriceExpected(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "VeldaRiaActualTotalPriceExpected"));
        }

        /// <summary>
        /// Add and Modify always write 1, so rows staged through them read back as 1.
        /// </summary>
        public int my_RoomsRequired(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "RoomsRequired"));
        }

        /// <summary>
        /// NumNights is also the count used to derive LastDayId from DayId.
        /// </summary>
        public int my_NumNights(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumNights"));
        }

        public int my_NumAdults(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumAdults"));
        }

        public int my_NumChildren(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumChildren"));
        }

        public int my_NumInfantsRequiringCot(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumInfantsRequiringCot"));
        }

        public int my_NumInfantsNotRequiringCot(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumInfantsNotRequiringCot"));
        }

        public int my_NumSeniors(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumSeniors"));
        }

        public int my_NumBeds(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "NumBeds"));
        }

        public int my_MaxGuests(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxGuests"));
        }

        public int my_MaxGuestsRequiringBeds(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxGuestsRequiringBeds"));
        }

        public int my_MaxAdults(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxAdults"));
        }

        public int my_MaxChild(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxChild"));
        }

        public int my_MaxInfantRequiringCot(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxInfantRequiringCot"));
        }

        public int my_MaxInfantNotRequiringCot(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxInfantNotRequiringCot"));
        }

        public int my_MaxSeniors(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxSeniors"));
        }

        public int my_MaxBeds(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "MaxBeds"));
        }

        /// <summary>
        /// The rate breakdown comes back as stored text, unparsed.
        /// </summary>
        public string my_RoomNightRates(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "RoomNightRates");
        }

        public string my_ExtraRates(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "ExtraRates");
        }

        /// <summary>
        /// The average nightly rate is stored as given by the caller; nothing here recomputes it
        /// from RoomNightRates.
        /// </summary>
        public decimal my_AverageNightlyRate(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "AverageNightlyRate"));
        }

        public decimal my_AverageNightlyRateExtras(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "AverageNightlyRateExtras"));
        }

        public int my_ExtraCount(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "ExtraCount"));
        }

        public int my_ExtrasMakesBookingUnconfirmableType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "ExtrasMakesBookingUnconfirmableType"));
        }

        public string my_DealCode(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DealCode");
        }

        public string my_DealName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DealName");
        }

        public string my_DealDescription(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "DealDescription");
        }

        public string my_PrimaryImageFileName(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "PrimaryImageFileName");
        }

        public int my_DealType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DealType"));
        }

        public int my_DiscountType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DiscountType"));
        }

        public int my_DealApplyType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DealApplyType"));
        }

        /// <summary>
        /// A decimal adjustment whose meaning depends on DealAdjustmentType, which the next
        /// accessor reads as a separate integer.
        /// </summary>
        public decimal my_DealAdjustment(int rowNum)
        {
            return Convert.ToDecimal(localRecords.FieldByName(rowNum, "DealAdjustment"));
        }

        public int my_DealAdjustmentType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DealAdjustmentType"));
        }

        public int my_DealMakesBookingUnconfirmableType(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "DealMakesBookingUnconfirmableType"));
        }

        /// <summary>
        /// This reads the row's own IsRaw column. GetByBookingIdIsRaw filters on
        /// tblRwrRoomType.IsRaw instead, so the two can differ.
        /// </summary>
        public int my_IsRaw(int rowNum)
        {
            return Convert.ToInt32(localRecords.FieldByName(rowNum, "IsRaw"));
        }

        /// <summary>
        /// Returned as the stored string, exactly as passed to Add or Modify.
        /// </summary>
        public string my_VeldaRiaRoomTypesAllocatedTo(int rowNum)
        {
            return localRecords.FieldByName(rowNum, "VeldaRiaRoomTypesAllocatedTo");
        }

    }
}

/*
 * Maps the property table to in-memory records and links each property to a PMS provider row and a
 * key provider row in tblProvider. LoadMainQuery builds two query shapes: a plain one, and one
 * that left-joins both provider rows under the aliases PmsProvider and KeyProvider. The Get
 * methods depend on the arrays it fills. Each Get method wraps the table in a filtered subquery,
 * runs it, and leaves the rows in localRecords, where the my_ accessors read them by row index.
 * Add and Modify queue rows in the staging tables that Initialise creates, and those rows wait in
 * memory until Save. LoadSettings seeds a property and its providers from the settings when none
 * exist, and SaveKeySettings and SavePmsSettings each create or update one provider and relink the
 * property.
 */
namespace AppBase
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using static clsAppBase;
    using static clsGeneralBase;
    using static clsRecordHandler;


    /// <summary>
    /// Record class for the property table, built on clsGeneralBase with the name "Property" passed
    /// from every constructor. The base supplies thisTable, thisPk, localRecords, the staging
    /// tables and the query and archive helpers used below. The Guid attribute fixes the COM
    /// identity of the class, so changing it presents COM clients with a different class.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5F36B013-06FD-438E-B34B-6A64FA3CE823")]
    public class clsProperty : clsGeneralBase
    {

        /// <summary>
        /// Query parts for the joined read used by every ...WithProviders and ...WithSettings
        /// method: Main2Q first, then the PMS and key provider column parts. It stays null until
        /// LoadMainQuery runs, so LoadMainQuery has to come before the first joined read.
        /// </summary>
        public clsQueryPart[] baseQueriesWithProviders;
        /// <summary>
        /// Property columns plus a FROM clause that carries both provider joins. The initial empty
        /// part is replaced in LoadMainQuery.
        /// </summary>
        public clsQueryPart Main2Q = new clsQueryPart();
        /// <summary>
        /// Column part for the provider row joined as PmsProvider. LoadMainQuery removes its own
        /// FROM and join entries, so the provider table reaches the statement only through Main2Q.
        /// </summary>
        public clsQueryPart PmsProviderQ = new clsQueryPart();
        /// <summary>
        /// Column part for the provider row joined as KeyProvider, trimmed the same way as
        /// PmsProviderQ.
        /// </summary>
        public clsQueryPart KeyProviderQ = new clsQueryPart();
        /// <summary>
        /// Builds the object with the table name only. Unlike the two overloads below, it does not
        /// call Connect.
        /// </summary>
        public clsProperty()
            : base("Property")
        {
        }

        /// <summary>
        /// Connects over an existing SqlConnection. LoadSettings, SaveKeySettings and
        /// SavePmsSettings use this form with localRecords.dbConnection, so their helper objects
        /// share this object's connection and database type.
        /// </summary>
        public clsProperty(databaseType typeOfDb, SqlConnection odbcConnection)
            : base("Property")
        {
            // C# runs base("Property") before this body, so Connect is called on an object whose
            // base part has already been constructed.
            Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Same as the previous overload, but Connect receives a connection string instead of a
        /// connection object.
        /// </summary>
        public clsProperty(databaseType typeOfDb, string thisConnectionString)
            : base("Property")
        {
            Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// Builds the query parts that every Get method draws on: baseQueries holds the plain
        /// property query and baseQueriesWithProviders holds the joined one. The Get methods read
        /// these arrays, so this override has to have run before the first Get call. It also sets
        /// the default ORDER BY text that the GetBy methods use when no OrderByColumns are set.
        /// </summary>
        public override void LoadMainQuery()
        {
            // MainQ is the plain shape used by GetAll, GetByPropertyId, GetByPropertyName,
            // GetByVeldariaPropertyId and GetByAccountId.
            MainQ = PropertyQueryPart();
            Main2Q = PropertyQueryPart();
            // The FROM list is emptied and rebuilt as a single entry, so the joined table text on
            // the next line becomes the whole source of Main2Q.
            Main2Q.FromTables.Clear();
            // Both joins are left outer, so a property with no PMS or no key provider still comes
            // back, with null provider columns for the missing side. The two aliases let
            // tblProvider appear twice: PmsProvider is matched on PmsProviderId and KeyProvider on
            // KeyProviderId. For a property row with PmsProviderId 5 and KeyProviderId 9, the
            // result row carries provider 5's columns under PmsProvider and provider 9's columns
            // under KeyProvider.
            Main2Q.AddFromTable(thisTable + " left outer join tblProvider PmsProvider on " + thisTable + ".PmsProviderId = PmsProvider.ProviderId left outer join tblProvider KeyProvider on " + thisTable + ".KeyProviderId = KeyProvider.ProviderId");
            // The alias passed to ProviderQueryPart has to equal the PmsProvider alias in the join
            // text above, or the column part would name a source the statement does not have.
            PmsProviderQ = ProviderQueryPart("PmsProvider");
            // Its own FROM tables and joins are cleared because the provider table is already
            // joined through Main2Q. Leaving them in would add tblProvider to the statement a
            // second time.
            PmsProviderQ.FromTables.Clear();
            PmsProviderQ.Joins.Clear();
            // The key provider part gets the same treatment, and its alias must match KeyProvider
            // in the join text.
            KeyProviderQ = ProviderQueryPart("KeyProvider");
            KeyProviderQ.FromTables.Clear();
            KeyProviderQ.Joins.Clear();
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = { MainQ };
            // Plain reads use MainQ alone. The provider joins are added only through Main2Q in the
            // array below.
            baseQueries = new clsQueryPart[] { MainQ };
            // Main2Q comes first and is the only part that still has a FROM entry, so it supplies
            // the source for the two provider column parts that follow it.
            baseQueriesWithProviders = new clsQueryPart[] {Main2Q, PmsProviderQ, KeyProviderQ};
            // The GetBy methods append this text only when OrderByColumns is empty. GetAll and
            // GetAllWithProviders never append it, so their row order comes only from
            // OrderByColumns through BuildSqlStatement, and row 0 in LoadSettings is whichever row
            // that query returns first.
            orderBySqlQuery = "Order By tblProperty.PropertyName\r\n";
        }

        /// <summary>
        /// Creates the two staging tables that Add and Modify fill, then sets up the base warning,
        /// error and attribute change tables. Add and Modify assign columns by name, so every name
        /// they use has to be created here.
        /// </summary>
        public override void Initialise()
        {
            // newDataToAdd has no key column. After Save, LoadSettings reads LastIdAdded to learn
            // the id of a row added here.
            newDataToAdd = new DataTable(thisTable);

            // Provider ids and types are Int32 columns. Add and Modify store DBNull instead of 0
            // in these four, so a 0 passed in never reaches them as a value.
            newDataToAdd.Columns.Add("PmsProviderId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("KeyProviderId", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("PmsProviderType", System.Type.GetType("System.Int32"));
            newDataToAdd.Columns.Add("KeyProviderType", System.Type.GetType("System.Int32"));
            // The name and the Veldaria id and password are free text, with no MaxLength set on
            // the columns.
            newDataToAdd.Columns.Add("PropertyName", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("VeldariaPropertyId", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("VeldariaPropertyPassword", System.Type.GetType("System.String"));
            // The three date columns hold strings. Add and Modify pass every date through
            // SanitiseDate before storing it, and LoadSettings formats DateTime values with
            // localRecords.DBDateTime before they get here.
            newDataToAdd.Columns.Add("DateTimeFirstValidated", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastValidated", System.Type.GetType("System.String"));
            newDataToAdd.Columns.Add("DateTimeLastFailedToContact", System.Type.GetType("System.String"));
            // ChangeDataId ties each staged row to the change record made for it. Archive is set
            // to 0 on every row that Add or Modify stages.
            newDataToAdd.Columns.Add("ChangeDataId", System.Type.GetType("System.Int64"));
            newDataToAdd.Columns.Add("Archive", System.Type.GetType("System.Int64"));

            // dataToBeModified starts with the key column named by thisPk, so each staged row
            // targets one existing property.
            dataToBeModified = new DataTable(thisTable);
            dataToBeModified.Columns.Add(thisPk, System.Type.GetType("System.Int32"));
            // With this primary key, adding a second row with the same key while the first is
            // still in the table makes DataTable throw a ConstraintException. Only one queued
            // Modify per property id can be held at a time.
            dataToBeModified.PrimaryKey = new DataColumn[] { dataToBeModified.Columns[thisPk] };

            // Copies every column of newDataToAdd in order, so dataToBeModified ends up as the key
            // column followed by the same twelve columns. A column added to newDataToAdd above
            // this loop appears here with no further change.
            for (int j = 0; j < newDataToAdd.Columns.Count; ++j)
                dataToBeModified.Columns.Add(newDataToAdd.Columns[j].ColumnName, newDataToAdd.Columns[j].DataType);

            // Prepares the base warning and error tables that Add and Modify reset and then
            // inspect through NumErrors.
            InitialiseWarningAndErrorTables();

            InitialiseAttributeChangeDataTable();
        }

        /// <summary>
        /// Reads every property row, filtered only by the archive setting, into localRecords and
        /// returns the count from GetRecords. No provider columns are joined, and orderBySqlQuery
        /// is never appended here.
        /// </summary>
        public int GetAll()
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns);

            string archivedRecordCondition = "";
            // thisArchivedRecordBehaviour picks the filter text. A value outside the three cases
            // leaves the text empty, which gives the same result as unarchivedAndArchived.
            switch (thisArchivedRecordBehaviour)
            {
                case archivedRecordBehaivour.archivedOnly:
                    // Any nonzero Archive value counts as archived.
                    archivedRecordCondition = thisTable + ".Archive <> 0\r\n";
                    break;
                case archivedRecordBehaivour.unarchivedOnly:
                    // Only rows with Archive exactly 0 count as live, which matches the 0 that Add
                    // and Modify write.
                    archivedRecordCondition = thisTable + ".Archive = 0\r\n";
                    break;
                case archivedRecordBehaivour.unarchivedAndArchived:
                    break;
            }

            // With a filter, BuildSqlStatement receives a subquery aliased back to thisTable,
            // together with thisTable itself, so the filtered rows keep the table's name for the
            // column references in the query parts. With thisTable T and unarchivedOnly, the
            // subquery text is "(Select * from T Where T.Archive = 0) T".
            if (archivedRecordCondition == "")
                thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns);
            else
                thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, "(Select * from " + thisTable + " Where " + archivedRecordCondition + ") " + thisTable, thisTable);

            DateTime startTime = DateTime.Now;

            // The rows stay in localRecords. Read them by index with the my_ accessors, from 0 up
            // to the returned count minus one.
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same archive handling as GetAll, but over Main2Q and both provider parts, so each row
        /// also carries the columns that the my_PmsProvider_ and my_KeyProvider_ accessors read.
        /// LoadSettings calls this at its start, and again at its end to produce its return value.
        /// </summary>
        public int GetAllWithProviders()
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueriesWithProviders;
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns);

            // The filter is built in a StringBuilder here, but it produces the same text as
            // GetAll.
            System.Text.StringBuilder archivedRecordCondition = new System.Text.StringBuilder();
            switch (thisArchivedRecordBehaviour)
            {
                case archivedRecordBehaivour.archivedOnly:
                    archivedRecordCondition.Append(thisTable + ".Archive <> 0\r\n");
                    break;
                case archivedRecordBehaivour.unarchivedOnly:
                    archivedRecordCondition.Append(thisTable + ".Archive = 0\r\n");
                    break;
                case archivedRecordBehaivour.unarchivedAndArchived:
                    break;
            }

            // A builder of length 0 stands for unarchivedAndArchived or an unlisted behaviour
            // value, and the table is read unfiltered.
            if (archivedRecordCondition.Length == 0)
                thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns);
            else
                thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, "(Select * from " + thisTable + " Where " + archivedRecordCondition.ToString() + ") " + thisTable, thisTable);

            DateTime startTime = DateTime.Now;

            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Selects the rows whose PropertyId equals the argument. The id is written into the SQL
        /// text as a number, and the archive text goes inside the same subquery. For id 12 and
        /// thisTable T, the subquery begins "(Select * from T Where T.PropertyId = 12".
        /// </summary>
        public int GetByPropertyId(long PropertyId)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            string subQueryStr = "(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId + "\r\n";
            // The text from ArchiveConditionIfNecessary(true) sits before the closing parenthesis,
            // so it narrows the rows inside the subquery rather than the outer statement.
            subQueryStr += ArchiveConditionIfNecessary(true);
            subQueryStr += ") " + thisTable;
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr, thisTable);
            // The default order by property name is added only when the caller has set no
            // OrderByColumns. Otherwise OrderByColumns alone governs the order through
            // BuildSqlStatement.
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same filter as GetByPropertyId, but over the joined query parts. SaveKeySettings and
        /// SavePmsSettings call it on a separate object to read the current provider links and
        /// values before they write.
        /// </summary>
        public int GetByPropertyIdWithProviders(long PropertyId)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueriesWithProviders;
            // The whole subquery is built in one expression, and its text matches the text built
            // by GetByPropertyId.
            System.Text.StringBuilder subQueryStr = new System.Text.StringBuilder("(Select * from " + thisTable + " Where " + thisTable + ".PropertyId = " + PropertyId + "\r\n" + ArchiveConditionIfNecessary(true) + ") " + thisTable);
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr.ToString(), thisTable);
            if (OrderByColumns.Count == 0) 
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Filters on PropertyName using a rule chosen by MatchCriteria, an int cast to the
        /// matchCriteria enum. MatchCondition turns the value and the rule into the text that
        /// follows the column name.
        /// </summary>
        public int GetByPropertyName(string PropertyName, int MatchCriteria)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            System.Text.StringBuilder subQueryStr = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n");
            string propertyName_condition = MatchCondition(PropertyName, (matchCriteria)MatchCriteria);
            // The column is written literally as tblProperty.PropertyName while the subquery
            // selects from thisTable, so both must name the same table for the WHERE clause to
            // bind.
            subQueryStr.Append("Where tblProperty.PropertyName " + (MatchCondition(PropertyName, (matchCriteria)MatchCriteria)) + "\r\n");
            subQueryStr.Append(ArchiveConditionIfNecessary(true));
            subQueryStr.Append(") " + thisTable);
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr.ToString(), thisTable);
            if (OrderByColumns.Count == 0) 
                thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Finds properties by Veldaria property id without provider columns. The match rule is the
        /// same as for GetByPropertyName.
        /// </summary>
        public int GetByVeldariaPropertyId(string VeldariaPropertyId, int MatchCriteria)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            // Same subquery pattern as GetByPropertyName, with the match text applied to
            // VeldariaPropertyId.
            System.Text.StringBuilder subQueryStr = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n");
            subQueryStr.Append("Where tblProperty.VeldariaPropertyId " + (MatchCondition(VeldariaPropertyId, (matchCriteria)MatchCriteria)) + "\r\n");
            subQueryStr.Append(ArchiveConditionIfNecessary(true));
            subQueryStr.Append(") " + thisTable);
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Same match as GetByVeldariaPropertyId but with both provider rows joined. LoadSettings
        /// uses this with exactMatch to detect a property created from the same settings earlier.
        /// </summary>
        public int GetByVeldariaPropertyIdWithSettings(string VeldariaPropertyId, int MatchCriteria)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            // Uses the joined parts, so LoadSettings can read the provider columns of a matching
            // property from row 0.
            clsQueryPart[] queryParts = baseQueriesWithProviders;
            System.Text.StringBuilder subQueryStr = new System.Text.StringBuilder("(Select * from " + thisTable + "\r\n");
            subQueryStr.Append("Where tblProperty.VeldariaPropertyId " + (MatchCondition(VeldariaPropertyId, (matchCriteria)MatchCriteria)) + "\r\n");
            subQueryStr.Append(ArchiveConditionIfNecessary(true));
            subQueryStr.Append(") " + thisTable);
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr.ToString(), thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Filters on an AccountId column of the property table. The int goes straight into the SQL
        /// text, followed by the archive text inside the subquery.
        /// </summary>
        public int GetByAccountId(int AccountId)
        {
            clsQueryBuilder thisQb = new clsQueryBuilder();
            clsQueryPart[] queryParts = baseQueries;
            string subQueryStr = "(Select * from " + thisTable + " Where " + thisTable + ".AccountId = " + AccountId + "\r\n";
            subQueryStr += ArchiveConditionIfNecessary(true);
            subQueryStr += ") " + thisTable;
            thisSqlQuery = thisQb.BuildSqlStatement(queryParts, OrderByColumns, subQueryStr, thisTable);
            if (OrderByColumns.Count == 0) thisSqlQuery += orderBySqlQuery;
            return localRecords.GetRecords(thisSqlQuery);
        }

        /// <summary>
        /// Makes sure a property linked to a PMS provider and a key provider is on file, and
        /// returns the row count of GetAllWithProviders at the end. If any property exists, row 0
        /// of that read supplies every value and no provider is created. Otherwise the settings are
        /// loaded, a property matching the settings' Veldaria id is found or added, and each
        /// provider is found by id or added from the settings. The property is then rewritten when
        /// its stored provider ids are zero or differ from the ones worked out.
        /// </summary>
        public int LoadSettings()
        {
            DateTime loadTime = DateTime.Now;
            string thisTimeDB = localRecords.DBDateTime(loadTime);
            // User id 1 and the empty IP address go into every Add, Modify and change record this
            // method causes.
            int thisUserId = 1;
            string thisIPaddress = "";
            // Zero ids and types mean none. Add and Modify store them as DBNull, and the provider
            // lookups below skip any id that is not positive.
            long thisPropertyId = 0;
            long thisPmsProviderId = 0;
            long thisKeyProviderId = 0;
            int thisPmsProviderType = 0;
            int thisKeyProviderType = 0;
            string thisPropertyName = "";
            string thisVeldariaPropertyId = "";
            string thisVeldariaPropertyPassword = "";
            string thisVeldariaValidated = "";
            string thisVeldariaLastValidated = "";
            string thisVeldariaLastFailedContact = "";
            // thisKeyProvider_ProviderId and thisPmsProvider_ProviderId hold the provider ids as read from the joined provider rows, or as
            // created below. The plain thisPmsProviderId and thisKeyProviderId hold what the
            // property row points at. The final check compares the two.
            long thisKeyProvider_ProviderId = 0;
            long thisKeyProvider_PropertyId = 0;
            pmsProviderIdType thisKeyProvider_PmsProviderType = pmsProviderIdType.none;
            string thisKeyProvider_Address = "";
            string thisKeyProvider_DomainServer = "";
            string thisKeyProvider_Username = "";
            string thisKeyProvider_Password = "";
            string thisKeyProvider_OgUsername = "";
            string thisKeyProvider_OgPassword = "";
            string thisKeyProvider_AccountName = "";
            string thisKeyProvider_Domain = "";
            string thisKeyProvider_ChainCode = "";
            string thisKeyProvider_PropertyCode = "";
            int thisKeyProvider_UseGuestUpdates = 0;
            int thisKeyProvider_UseGuestConcept0 = 0;
            int thisKeyProvider_UseGuestConcept1 = 0;
            int thisKeyProvider_UseGuestConcept2 = 0;
            int thisKeyProvider_UseGuestConcept3 = 0;
            int thisKeyProvider_UseGuestConcept4 = 0;
            int thisKeyProvider_UseGuestConcept5 = 0;
            int thisKeyProvider_UseGuestConcept6 = 0;
            int thisKeyProvider_UseGuestConcept7 = 0;
            int thisKeyProvider_UseGuestConcept8 = 0;
            string thisKeyProvider_DateTimeValidated = ""; 
            string thisKeyProvider_DateTimeLastValidated = ""; 
            string thisKeyProvider_DateTimeLastFailedContact = ""; 
            int thisKeyProvider_CanRoomsSync = 0;
            // The numeric sync settings start from the shared defaults, so a provider created from
            // the settings gets those values rather than 0.
            int thisKeyProvider_MinDurationBetweenRoomsSync = DefaultMinDurationBetweenRoomsSync;
            int thisKeyProvider_OverrideNeedRoomsSync = 0; 
            string thisKeyProvider_DateTimeFirstRoomsSync = ""; 
            string thisKeyProvider_DateTimeLastRoomsSync = ""; 
            string thisKeyProvider_DateTimeLastFailedRoomsSync = ""; 
            string thisKeyProvider_LastFailedRoomsSyncErrorMessage = ""; 
            int thisKeyProvider_BookingsSyncLookBehind = DefaultBookingsSyncLookBehind; 
            int thisKeyProvider_BookingsSyncLookAhead = DefaultBookingsSyncLookAhead; 
            int thisKeyProvider_CanBookingsSync = 0; 
            int thisKeyProvider_MinDurationBetweenBookingsSync = DefaultMinDurationBetweenBookingsSync; 
            int thisKeyProvider_OverrideNeedBookingsSync = 0; 
            string thisKeyProvider_DateTimeFirstBookingsSync = ""; 
            string thisKeyProvider_DateTimeLastBookingsSync = ""; 
            string thisKeyProvider_DateTimeLastFailedBookingsSync = ""; 
            string thisKeyProvider_LastFailedBookingsSyncErrorMessage = ""; 
            int thisKeyProvider_AvailabilitySyncLookBehind = DefaultAvailabilitySyncLookBehind; 
            int thisKeyProvider_AvailabilitySyncLookAhead = DefaultAvailabilitySyncLookAhead; 
            int thisKeyProvider_CanAvailabilitySync = 0; 
            int thisKeyProvider_MinDurationBetweenAvailabilitySync = DefaultMinDurationBetweenAvailabilitySync;
            string thisKeyProvider_DateTimeFirstAvailabilitySync = ""; 
            string thisKeyProvider_DateTimeLastAvailabilitySync = ""; 
            string thisKeyProvider_DateTimeLastFailedAvailabilitySync = ""; 
            string thisKeyProvider_LastFailedAvailabilitySyncErrorMessage = ""; 
            string thisKeyProvider_DateTimeLastGetFutureBookingsStart = ""; 
            int thisKeyProvider_LastGetFutureBookingsDuration = 0; 
            string thisKeyProvider_DateTimeLastUpdateFullBookingsStart = ""; 
            int thisKeyProvider_LastUpdateFullBookingsDuration = 0; 
            string thisKeyProvider_DateTimeLastPostBookingsStart = ""; 
            int thisKeyProvider_LastPostBookingsDuration = 0; 
            long thisPmsProvider_ProviderId = 0;
            long thisPmsProvider_PropertyId = 0;
            pmsProviderIdType thisPmsProvider_PmsProviderType = pmsProviderIdType.none;
            string thisPmsProvider_Address = "";
            string thisPmsProvider_DomainServer = "";
            string thisPmsProvider_Username = "";
            string thisPmsProvider_Password = "";
            string thisPmsProvider_OgUsername = "";
            string thisPmsProvider_OgPassword = "";
            string thisPmsProvider_AccountName = "";
            string thisPmsProvider_Domain = "";
            string thisPmsProvider_ChainCode = "";
            string thisPmsProvider_PropertyCode = "";
            int thisPmsProvider_UseGuestUpdates = 0; 
            int thisPmsProvider_UseGuestConcept0 = 0;
            int thisPmsProvider_UseGuestConcept1 = 0; 
            int thisPmsProvider_UseGuestConcept2 = 0; 
            int thisPmsProvider_UseGuestConcept3 = 0; 
            int thisPmsProvider_UseGuestConcept4 = 0; 
            int thisPmsProvider_UseGuestConcept5 = 0; 
            int thisPmsProvider_UseGuestConcept6 = 0; 
            int thisPmsProvider_UseGuestConcept7 = 0; 
            int thisPmsProvider_UseGuestConcept8 = 0;
            string thisPmsProvider_DateTimeValidated = "";
            string thisPmsProvider_DateTimeLastValidated = "";
            string thisPmsProvider_DateTimeLastFailedContact = "";
            int thisPmsProvider_CanRoomsSync = 0;
            int thisPmsProvider_MinDurationBetweenRoomsSync = DefaultMinDurationBetweenRoomsSync;
            int thisPmsProvider_OverrideNeedRoomsSync = 0;
            string thisPmsProvider_DateTimeFirstRoomsSync = "";
            string thisPmsProvider_DateTimeLastRoomsSync = "";
            string thisPmsProvider_DateTimeLastFailedRoomsSync = "";
            string thisPmsProvider_LastFailedRoomsSyncErrorMessage = "";
            int thisPmsProvider_BookingsSyncLookBehind = DefaultBookingsSyncLookBehind;
            int thisPmsProvider_BookingsSyncLookAhead = DefaultBookingsSyncLookAhead;
            int thisPmsProvider_CanBookingsSync = 0;
            int thisPmsProvider_MinDurationBetweenBookingsSync = DefaultMinDurationBetweenBookingsSync;
            int thisPmsProvider_OverrideNeedBookingsSync = 0;
            string thisPmsProvider_DateTimeFirstBookingsSync = "";
            string thisPmsProvider_DateTimeLastBookingsSync = "";
            string thisPmsProvider_DateTimeLastFailedBookingsSync = "";
            string thisPmsProvider_LastFailedBookingsSyncErrorMessage = "";
            int thisPmsProvider_AvailabilitySyncLookBehind = DefaultAvailabilitySyncLookBehind;
            int thisPmsProvider_AvailabilitySyncLookAhead = DefaultAvailabilitySyncLookAhead;
            int thisPmsProvider_CanAvailabilitySync = 0;
            int thisPmsProvider_MinDurationBetweenAvailabilitySync = DefaultMinDurationBetweenAvailabilitySync;
            string thisPmsProvider_DateTimeFirstAvailabilitySync = "";
            string thisPmsProvider_DateTimeLastAvailabilitySync = "";
            string thisPmsProvider_DateTimeLastFailedAvailabilitySync = "";
            string thisPmsProvider_LastFailedAvailabilitySyncErrorMessage = "";
            string thisPmsProvider_DateTimeLastGetFutureBookingsStart = "";
            int thisPmsProvider_LastGetFutureBookingsDuration = 0;
            string thisPmsProvider_DateTimeLastUpdateFullBookingsStart = "";
            int thisPmsProvider_LastUpdateFullBookingsDuration = 0;
            string thisPmsProvider_DateTimeLastPostBookingsStart = "";
            int thisPmsProvider_LastPostBookingsDuration = 0;

            clsProperty thisProperty = new clsProperty(thisDbType, localRecords.dbConnection);
            int numRecords = 0;
            // Reads into this object's own localRecords, so the my_ accessors on this object now
            // see the joined rows. Row 0 is used below whenever any row came back.
            numRecords = GetAllWithProviders();

            // A count above 0 means at least one property is on file. More than one row can come
            // back, but only row 0 is used.
            if (numRecords > 0)
            {
                // Get the details from the property on file.
                thisPropertyId = my_PropertyId(0);
                // These are the links stored on the property row itself. The ProviderId values
                // read further down come from the joined provider rows, and the final check
                // compares the two sets.
                thisPmsProviderId = my_PmsProviderId(0);
                thisKeyProviderId = my_KeyProviderId(0);
                thisPmsProviderType = my_PmsProviderType(0);
                thisKeyProviderType = my_KeyProviderType(0);
                thisPropertyName = my_PropertyName(0);
                // The Veldaria id, password and three date strings come from the property row and
                // are written back unchanged if the final Modify runs.
                thisVeldariaPropertyId = my_VeldariaPropertyId(0);
                thisVeldariaPropertyPassword = my_VeldariaPropertyPassword(0);
                thisVeldariaValidated = my_DateTimeFirstValidated(0);
                thisVeldariaLastValidated = my_DateTimeLastValidated(0);
                thisVeldariaLastFailedContact = my_DateTimeLastFailedToContact(0);
                thisKeyProvider_ProviderId = my_KeyProvider_ProviderId(0);
                thisKeyProvider_PropertyId = my_KeyProvider_PropertyId(0);
                // The stored type is an int cast to pmsProviderIdType. A C# enum cast does not
                // check that the value is a defined member.
                thisKeyProvider_PmsProviderType = (pmsProviderIdType)my_KeyProvider_PmsProviderType(0);
                thisKeyProvider_Address = my_KeyProvider_Address(0);
                thisKeyProvider_DomainServer = my_KeyProvider_DomainServer(0);
                thisKeyProvider_Username = my_KeyProvider_Username(0);
                thisKeyProvider_Password = my_KeyProvider_Password(0);
                thisKeyProvider_OgUsername = my_KeyProvider_OgUsername(0);
                thisKeyProvider_OgPassword = my_KeyProvider_OgPassword(0);
                thisKeyProvider_AccountName = my_KeyProvider_AccountName(0);
                thisKeyProvider_Domain = my_KeyProvider_Domain(0);
                thisKeyProvider_ChainCode = my_KeyProvider_ChainCode(0);
                thisKeyProvider_PropertyCode = my_KeyProvider_PropertyCode(0);
                thisKeyProvider_UseGuestUpdates = my_KeyProvider_UseGuestUpdates(0);
                thisKeyProvider_UseGuestConcept0 = my_KeyProvider_UseGuestConcept0(0);
                thisKeyProvider_UseGuestConcept1 = my_KeyProvider_UseGuestConcept1(0);
                thisKeyProvider_UseGuestConcept2 = my_KeyProvider_UseGuestConcept2(0);
                thisKeyProvider_UseGuestConcept3 = my_KeyProvider_UseGuestConcept3(0);
                thisKeyProvider_UseGuestConcept4 = my_KeyProvider_UseGuestConcept4(0);
                thisKeyProvider_UseGuestConcept5 = my_KeyProvider_UseGuestConcept5(0);
                thisKeyProvider_UseGuestConcept6 = my_KeyProvider_UseGuestConcept6(0);
                thisKeyProvider_UseGuestConcept7 = my_KeyProvider_UseGuestConcept7(0);
                thisKeyProvider_UseGuestConcept8 = my_KeyProvider_UseGuestConcept8(0);
                thisKeyProvider_CanRoomsSync = my_KeyProvider_CanRoomsSync(0);
                thisKeyProvider_MinDurationBetweenRoomsSync = my_KeyProvider_MinDurationBetweenRoomsSync(0);
                thisKeyProvider_OverrideNeedRoomsSync = my_KeyProvider_OverrideNeedRoomsSync(0);
                thisKeyProvider_DateTimeFirstRoomsSync = my_KeyProvider_DateTimeFirstRoomsSync(0);
                thisKeyProvider_DateTimeLastRoomsSync = my_KeyProvider_DateTimeLastRoomsSync(0);
                thisKeyProvider_DateTimeLastFailedRoomsSync = my_KeyProvider_DateTimeLastFailedRoomsSync(0);
                thisKeyProvider_LastFailedRoomsSyncErrorMessage = my_KeyProvider_LastFailedRoomsSyncErrorMessage(0);
                thisKeyProvider_BookingsSyncLookBehind = my_KeyProvider_BookingsSyncLookBehind(0);
                thisKeyProvider_BookingsSyncLookAhead = my_KeyProvider_BookingsSyncLookAhead(0);
                thisKeyProvider_CanBookingsSync = my_KeyProvider_CanBookingsSync(0);
                thisKeyProvider_MinDurationBetweenBookingsSync = my_KeyProvider_MinDurationBetweenBookingsSync(0);
                thisKeyProvider_OverrideNeedBookingsSync = my_KeyProvider_OverrideNeedBookingsSync(0);
                thisKeyProvider_DateTimeFirstBookingsSync = my_KeyProvider_DateTimeFirstBookingsSync(0);
                thisKeyProvider_DateTimeLastBookingsSync = my_KeyProvider_DateTimeLastBookingsSync(0);
                thisKeyProvider_DateTimeLastFailedBookingsSync = my_KeyProvider_DateTimeLastFailedBookingsSync(0);
                thisKeyProvider_LastFailedBookingsSyncErrorMessage = my_KeyProvider_LastFailedBookingsSyncErrorMessage(0);
                thisKeyProvider_AvailabilitySyncLookBehind = my_KeyProvider_AvailabilitySyncLookBehind(0);
                thisKeyProvider_AvailabilitySyncLookAhead = my_KeyProvider_AvailabilitySyncLookAhead(0);
                thisKeyProvider_CanAvailabilitySync = my_KeyProvider_CanAvailabilitySync(0);
                thisKeyProvider_MinDurationBetweenAvailabilitySync = my_KeyProvider_MinDurationBetweenAvailabilitySync(0);
                thisKeyProvider_DateTimeFirstAvailabilitySync = my_KeyProvider_DateTimeFirstAvailabilitySync(0);
                thisKeyProvider_DateTimeLastAvailabilitySync = my_KeyProvider_DateTimeLastAvailabilitySync(0);
                thisKeyProvider_DateTimeLastFailedAvailabilitySync = my_KeyProvider_DateTimeLastFailedAvailabilitySync(0);
                thisKeyProvider_LastFailedAvailabilitySyncErrorMessage = my_KeyProvider_LastFailedAvailabilitySyncErrorMessage(0);
                thisKeyProvider_DateTimeLastGetFutureBookingsStart = my_KeyProvider_DateTimeLastGetFutureBookingsStart(0);
                thisKeyProvider_LastGetFutureBookingsDuration = my_KeyProvider_LastGetFutureBookingsDuration(0);
                thisKeyProvider_DateTimeLastUpdateFullBookingsStart = my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisKeyProvider_DateTimeLastUpdateFullBookingsStart = my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisKeyProvider_DateTimeLastPostBookingsStart = my_KeyProvider_DateTimeLastPostBookingsStart(0);
                thisKeyProvider_LastPostBookingsDuration = my_KeyProvider_LastPostBookingsDuration(0);
                // PMS provider values come from the same joined row 0. AccountName is not read in
                // this block, so thisPmsProvider_AccountName keeps its empty start value in this
                // branch.
                thisPmsProvider_ProviderId = my_PmsProvider_ProviderId(0);
                thisPmsProvider_PropertyId = my_PmsProvider_PropertyId(0);
                thisPmsProvider_PmsProviderType = (pmsProviderIdType)my_PmsProvider_PmsProviderType(0);
                thisPmsProvider_Address = my_PmsProvider_Address(0);
                thisPmsProvider_DomainServer = my_PmsProvider_DomainServer(0);
                thisPmsProvider_Username = my_PmsProvider_Username(0);
                thisPmsProvider_Password = my_PmsProvider_Password(0);
                thisPmsProvider_OgUsername = my_PmsProvider_OgUsername(0);
                thisPmsProvider_OgPassword = my_PmsProvider_OgPassword(0);
                thisPmsProvider_Domain = my_PmsProvider_Domain(0);
                thisPmsProvider_ChainCode = my_PmsProvider_ChainCode(0);
                thisPmsProvider_PropertyCode = my_PmsProvider_PropertyCode(0);
                thisPmsProvider_UseGuestUpdates = my_PmsProvider_UseGuestUpdates(0);
                thisPmsProvider_UseGuestConcept0 = my_PmsProvider_UseGuestConcept0(0);
                thisPmsProvider_UseGuestConcept1 = my_PmsProvider_UseGuestConcept1(0);
                thisPmsProvider_UseGuestConcept2 = my_PmsProvider_UseGuestConcept2(0);
                thisPmsProvider_UseGuestConcept3 = my_PmsProvider_UseGuestConcept3(0);
                thisPmsProvider_UseGuestConcept4 = my_PmsProvider_UseGuestConcept4(0);
                thisPmsProvider_UseGuestConcept5 = my_PmsProvider_UseGuestConcept5(0);
                thisPmsProvider_UseGuestConcept6 = my_PmsProvider_UseGuestConcept6(0);
                thisPmsProvider_UseGuestConcept7 = my_PmsProvider_UseGuestConcept7(0);
                thisPmsProvider_UseGuestConcept8 = my_PmsProvider_UseGuestConcept8(0);
                thisPmsProvider_CanRoomsSync = my_PmsProvider_CanRoomsSync(0);
                thisPmsProvider_MinDurationBetweenRoomsSync = my_PmsProvider_MinDurationBetweenRoomsSync(0);
                thisPmsProvider_OverrideNeedRoomsSync = my_PmsProvider_OverrideNeedRoomsSync(0);
                thisPmsProvider_DateTimeFirstRoomsSync = my_PmsProvider_DateTimeFirstRoomsSync(0);
                thisPmsProvider_DateTimeLastRoomsSync = my_PmsProvider_DateTimeLastRoomsSync(0);
                thisPmsProvider_DateTimeLastFailedRoomsSync = my_PmsProvider_DateTimeLastFailedRoomsSync(0);
                thisPmsProvider_LastFailedRoomsSyncErrorMessage = my_PmsProvider_LastFailedRoomsSyncErrorMessage(0);
                thisPmsProvider_BookingsSyncLookBehind = my_PmsProvider_BookingsSyncLookBehind(0);
                thisPmsProvider_BookingsSyncLookAhead = my_PmsProvider_BookingsSyncLookAhead(0);
                thisPmsProvider_CanBookingsSync = my_PmsProvider_CanBookingsSync(0);
                thisPmsProvider_MinDurationBetweenBookingsSync = my_PmsProvider_MinDurationBetweenBookingsSync(0);
                thisPmsProvider_OverrideNeedBookingsSync = my_PmsProvider_OverrideNeedBookingsSync(0);
                thisPmsProvider_DateTimeFirstBookingsSync = my_PmsProvider_DateTimeFirstBookingsSync(0);
                thisPmsProvider_DateTimeLastBookingsSync = my_PmsProvider_DateTimeLastBookingsSync(0);
                thisPmsProvider_DateTimeLastFailedBookingsSync = my_PmsProvider_DateTimeLastFailedBookingsSync(0);
                thisPmsProvider_LastFailedBookingsSyncErrorMessage = my_PmsProvider_LastFailedBookingsSyncErrorMessage(0);
                thisPmsProvider_AvailabilitySyncLookBehind = my_PmsProvider_AvailabilitySyncLookBehind(0);
                thisPmsProvider_AvailabilitySyncLookAhead = my_PmsProvider_AvailabilitySyncLookAhead(0);
                thisPmsProvider_CanAvailabilitySync = my_PmsProvider_CanAvailabilitySync(0);
                thisPmsProvider_MinDurationBetweenAvailabilitySync = my_PmsProvider_MinDurationBetweenAvailabilitySync(0);
                thisPmsProvider_DateTimeFirstAvailabilitySync = my_PmsProvider_DateTimeFirstAvailabilitySync(0);
                thisPmsProvider_DateTimeLastAvailabilitySync = my_PmsProvider_DateTimeLastAvailabilitySync(0);
                thisPmsProvider_DateTimeLastFailedAvailabilitySync = my_PmsProvider_DateTimeLastFailedAvailabilitySync(0);
                thisPmsProvider_LastFailedAvailabilitySyncErrorMessage = my_PmsProvider_LastFailedAvailabilitySyncErrorMessage(0);
                thisPmsProvider_DateTimeLastGetFutureBookingsStart = my_PmsProvider_DateTimeLastGetFutureBookingsStart(0);
                thisPmsProvider_LastGetFutureBookingsDuration = my_PmsProvider_LastGetFutureBookingsDuration(0);
                thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisPmsProvider_DateTimeLastPostBookingsStart = my_PmsProvider_DateTimeLastPostBookingsStart(0);
                thisPmsProvider_LastPostBookingsDuration = my_PmsProvider_LastPostBookingsDuration(0);
            }
            else
            {
                // There are no properties yet.
                // Create one, so that the user can edit thisPropertyName
                clsSettings settings = new clsSettings();
                clsAppBase app = new clsAppBase();

                // Fills the settings object. Every settings value read in the rest of this branch
                // comes from this call.
                settings.LoadSettings();

                // There are no properties or providers defined yet. However it is assumed the user will choose to save.
                // So add it to the database, and then go through the processing again

                if (settings.thisVeldariaSettings.thisPropertyAuthentication[0] != null)
                {
                    // Only the first property authentication entry is used, and only when it is
                    // not null. Otherwise the Veldaria id and password stay empty, and the
                    // Veldaria lookup below is skipped.
                    thisVeldariaPropertyId = settings.thisVeldariaSettings.thisPropertyAuthentication[0].PropertyId;
                    thisVeldariaPropertyPassword = settings.thisVeldariaSettings.thisPropertyAuthentication[0].PropertyPassword;
                }

                clsProvider thisProvider;
                int numRecords1 = 0;

                // Without internet settings, all three date strings stay empty for the property
                // and for both providers.
                if (settings.thisInternetSettings != null)
                {
                    DateTime dt = settings.thisInternetSettings.DateTimeFirstValidated;
                    // DefaultDate marks an unset date: a match leaves the string empty. Any other
                    // value is formatted through DBDateTime and given to the property and both
                    // providers alike.
                    if (dt != DefaultDate)
                    {
                        thisVeldariaValidated = localRecords.DBDateTime(dt);
                        thisKeyProvider_DateTimeValidated = localRecords.DBDateTime(dt);
                        thisPmsProvider_DateTimeValidated = localRecords.DBDateTime(dt);
                    }

                    dt = settings.thisInternetSettings.DateTimeLastValidated;
                    if (dt != DefaultDate)
                    {
                        thisVeldariaLastValidated = localRecords.DBDateTime(dt);
                        thisKeyProvider_DateTimeLastValidated = localRecords.DBDateTime(dt);
                        thisPmsProvider_DateTimeLastValidated = localRecords.DBDateTime(dt);
                    }

                    dt = settings.thisInternetSettings.DateTimeLastFailedToContact;
                    if (dt != DefaultDate)
                    {
                        thisVeldariaLastFailedContact = localRecords.DBDateTime(dt);
                        thisKeyProvider_DateTimeLastFailedContact = localRecords.DBDateTime(dt);
                        thisPmsProvider_DateTimeLastFailedContact = localRecords.DBDateTime(dt);
                    }
                }

                // An empty Veldaria id skips the lookup. numRecords then stays 0 and a new
                // property is always added.
                numRecords = 0;
                if ((thisVeldariaPropertyId != null) && (thisVeldariaPropertyId != ""))
                    numRecords = GetByVeldariaPropertyIdWithSettings(thisVeldariaPropertyId, (int)matchCriteria.exactMatch);
                if (numRecords == 0)
                {
                    // The property is added with zero provider ids and types, which Add stores as
                    // DBNull, an empty name, and the settings' Veldaria id, password and dates.
                    // The providers get linked afterwards by the final Modify.
                    Add(thisPmsProviderId, thisKeyProviderId, thisPmsProviderType, thisKeyProviderType, thisPropertyName, thisVeldariaPropertyId, thisVeldariaPropertyPassword, thisVeldariaValidated, thisVeldariaLastValidated, thisVeldariaLastFailedContact, thisUserId, thisIPaddress);
                    Save();
                    // LastIdAdded after Save gives the new property's id. The provider Add calls
                    // below need that id to point back at the property.
                    thisPropertyId = LastIdAdded();
                }
                else
                {
                    // The property being used has already been created elsewhere. Just get the details.
                    thisPropertyId = my_PropertyId(0);
                    // Row 0 of the exact-match read supplies every value, as in the
                    // existing-property branch above. This also sets the provider ids that the
                    // lookups below start from.
                    thisPmsProviderId = my_PmsProviderId(0);
                    thisKeyProviderId = my_KeyProviderId(0);
                    thisPmsProviderType = my_PmsProviderType(0);
                    thisKeyProviderType = my_KeyProviderType(0);
                    thisPropertyName = my_PropertyName(0);
                    thisVeldariaPropertyId = my_VeldariaPropertyId(0);
                    thisVeldariaPropertyPassword = my_VeldariaPropertyPassword(0);
                    thisVeldariaValidated = my_DateTimeFirstValidated(0);
                    thisVeldariaLastValidated = my_DateTimeLastValidated(0);
                    thisVeldariaLastFailedContact = my_DateTimeLastFailedToContact(0);
                    thisKeyProvider_ProviderId = my_KeyProvider_ProviderId(0);
                    thisKeyProvider_PropertyId = my_KeyProvider_PropertyId(0);
                    thisKeyProvider_PmsProviderType = (pmsProviderIdType)my_KeyProvider_PmsProviderType(0);
                    thisKeyProvider_Address = my_KeyProvider_Address(0);
                    thisKeyProvider_DomainServer = my_KeyProvider_DomainServer(0);
                    thisKeyProvider_Username = my_KeyProvider_Username(0);
                    thisKeyProvider_Password = my_KeyProvider_Password(0);
                    thisKeyProvider_OgUsername = my_KeyProvider_OgUsername(0);
                    thisKeyProvider_OgPassword = my_KeyProvider_OgPassword(0);
                    thisKeyProvider_AccountName = my_KeyProvider_AccountName(0);
                    thisKeyProvider_Domain = my_KeyProvider_Domain(0);
                    thisKeyProvider_ChainCode = my_KeyProvider_ChainCode(0);
                    thisKeyProvider_PropertyCode = my_KeyProvider_PropertyCode(0);
                    thisKeyProvider_CanRoomsSync = my_KeyProvider_CanRoomsSync(0);
                    thisKeyProvider_MinDurationBetweenRoomsSync = my_KeyProvider_MinDurationBetweenRoomsSync(0);
                    thisKeyProvider_OverrideNeedRoomsSync = my_KeyProvider_OverrideNeedRoomsSync(0);
                    thisKeyProvider_DateTimeFirstRoomsSync = my_KeyProvider_DateTimeFirstRoomsSync(0);
                    thisKeyProvider_DateTimeLastRoomsSync = my_KeyProvider_DateTimeLastRoomsSync(0);
                    thisKeyProvider_DateTimeLastFailedRoomsSync = my_KeyProvider_DateTimeLastFailedRoomsSync(0);
                    thisKeyProvider_LastFailedRoomsSyncErrorMessage = my_KeyProvider_LastFailedRoomsSyncErrorMessage(0);
                    thisKeyProvider_BookingsSyncLookBehind = my_KeyProvider_BookingsSyncLookBehind(0);
                    thisKeyProvider_BookingsSyncLookAhead = my_KeyProvider_BookingsSyncLookAhead(0);
                    thisKeyProvider_CanBookingsSync = my_KeyProvider_CanBookingsSync(0);
                    thisKeyProvider_MinDurationBetweenBookingsSync = my_KeyProvider_MinDurationBetweenBookingsSync(0);
                    thisKeyProvider_OverrideNeedBookingsSync = my_KeyProvider_OverrideNeedBookingsSync(0);
                    thisKeyProvider_DateTimeFirstBookingsSync = my_KeyProvider_DateTimeFirstBookingsSync(0);
                    thisKeyProvider_DateTimeLastBookingsSync = my_KeyProvider_DateTimeLastBookingsSync(0);
                    thisKeyProvider_DateTimeLastFailedBookingsSync = my_KeyProvider_DateTimeLastFailedBookingsSync(0);
                    thisKeyProvider_LastFailedBookingsSyncErrorMessage = my_KeyProvider_LastFailedBookingsSyncErrorMessage(0);
                    thisPmsProvider_ProviderId = my_PmsProvider_ProviderId(0);
                    thisPmsProvider_PropertyId = my_PmsProvider_PropertyId(0);
                    thisPmsProvider_PmsProviderType = (pmsProviderIdType)my_PmsProvider_PmsProviderType(0);
                    thisPmsProvider_Address = my_PmsProvider_Address(0);
                    thisPmsProvider_DomainServer = my_PmsProvider_DomainServer(0);
                    thisPmsProvider_Username = my_PmsProvider_Username(0);
                    thisPmsProvider_Password = my_PmsProvider_Password(0);
                    thisPmsProvider_OgUsername = my_PmsProvider_OgUsername(0);
                    thisPmsProvider_OgPassword = my_PmsProvider_OgPassword(0);
                    thisPmsProvider_Domain = my_PmsProvider_Domain(0);
                    thisPmsProvider_ChainCode = my_PmsProvider_ChainCode(0);
                    thisPmsProvider_PropertyCode = my_PmsProvider_PropertyCode(0);
                    thisPmsProvider_UseGuestUpdates = my_PmsProvider_UseGuestUpdates(0);
                    thisPmsProvider_UseGuestConcept0 = my_PmsProvider_UseGuestConcept0(0);
                    thisPmsProvider_UseGuestConcept1 = my_PmsProvider_UseGuestConcept1(0);
                    thisPmsProvider_UseGuestConcept2 = my_PmsProvider_UseGuestConcept2(0);
                    thisPmsProvider_UseGuestConcept3 = my_PmsProvider_UseGuestConcept3(0);
                    thisPmsProvider_UseGuestConcept4 = my_PmsProvider_UseGuestConcept4(0);
                    thisPmsProvider_UseGuestConcept5 = my_PmsProvider_UseGuestConcept5(0);
                    thisPmsProvider_UseGuestConcept6 = my_PmsProvider_UseGuestConcept6(0);
                    thisPmsProvider_UseGuestConcept7 = my_PmsProvider_UseGuestConcept7(0);
                    thisPmsProvider_UseGuestConcept8 = my_PmsProvider_UseGuestConcept8(0);
                    thisPmsProvider_CanRoomsSync = my_PmsProvider_CanRoomsSync(0);
                    thisPmsProvider_MinDurationBetweenRoomsSync = my_PmsProvider_MinDurationBetweenRoomsSync(0);
                    thisPmsProvider_OverrideNeedRoomsSync = my_PmsProvider_OverrideNeedRoomsSync(0);
                    thisPmsProvider_DateTimeFirstRoomsSync = my_PmsProvider_DateTimeFirstRoomsSync(0);
                    thisPmsProvider_DateTimeLastRoomsSync = my_PmsProvider_DateTimeLastRoomsSync(0);
                    thisPmsProvider_DateTimeLastFailedRoomsSync = my_PmsProvider_DateTimeLastFailedRoomsSync(0);
                    thisPmsProvider_LastFailedRoomsSyncErrorMessage = my_PmsProvider_LastFailedRoomsSyncErrorMessage(0);
                    thisPmsProvider_BookingsSyncLookBehind = my_PmsProvider_BookingsSyncLookBehind(0);
                    thisPmsProvider_BookingsSyncLookAhead = my_PmsProvider_BookingsSyncLookAhead(0);
                    thisPmsProvider_CanBookingsSync = my_PmsProvider_CanBookingsSync(0);
                    thisPmsProvider_MinDurationBetweenBookingsSync = my_PmsProvider_MinDurationBetweenBookingsSync(0);
                    thisPmsProvider_OverrideNeedBookingsSync = my_PmsProvider_OverrideNeedBookingsSync(0);
                    thisPmsProvider_DateTimeFirstBookingsSync = my_PmsProvider_DateTimeFirstBookingsSync(0);
                    thisPmsProvider_DateTimeLastBookingsSync = my_PmsProvider_DateTimeLastBookingsSync(0);
                    thisPmsProvider_DateTimeLastFailedBookingsSync = my_PmsProvider_DateTimeLastFailedBookingsSync(0);
                    thisPmsProvider_LastFailedBookingsSyncErrorMessage = my_PmsProvider_LastFailedBookingsSyncErrorMessage(0);
                    thisPmsProvider_DateTimeLastGetFutureBookingsStart = my_PmsProvider_DateTimeLastGetFutureBookingsStart(0);
                    thisPmsProvider_LastGetFutureBookingsDuration = my_PmsProvider_LastGetFutureBookingsDuration(0);
                    thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisPmsProvider_DateTimeLastPostBookingsStart = my_PmsProvider_DateTimeLastPostBookingsStart(0);
                    thisPmsProvider_LastPostBookingsDuration = my_PmsProvider_LastPostBookingsDuration(0);
                }

                // A separate clsProvider with its own records is used, so provider reads do not
                // replace the joined rows this object holds.
                thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);
                // Next you search for a matching key provider and then a matching PMS provider

                numRecords = 0;
                // Only a positive joined id is looked up. With 0, numRecords stays 0 and the key
                // provider is created from the settings instead.
                if (thisKeyProvider_ProviderId > 0)
                    numRecords = thisProvider.GetByProviderId(thisKeyProvider_ProviderId);
                if (numRecords > 0)
                {
                    // Go for the key provider
                    thisKeyProvider_PropertyId = thisProvider.my_PropertyId(0);
                    thisKeyProvider_PmsProviderType = (pmsProviderIdType)thisProvider.my_PmsProviderType(0);
                    thisKeyProvider_Address = thisProvider.my_Address(0);
                    thisKeyProvider_DomainServer = thisProvider.my_DomainServer(0);
                    thisKeyProvider_Username = thisProvider.my_Username(0);
                    thisKeyProvider_Password = thisProvider.my_Password(0);
                    thisKeyProvider_OgUsername = thisProvider.my_OgUsername(0);
                    thisKeyProvider_OgPassword = thisProvider.my_OgPassword(0);
                    thisKeyProvider_AccountName = thisProvider.my_AccountName(0);
                    thisKeyProvider_Domain = thisProvider.my_Domain(0);
                    thisKeyProvider_ChainCode = thisProvider.my_ChainCode(0);
                    thisKeyProvider_PropertyCode = thisProvider.my_PropertyCode(0);
                    // These guest flags, the bookings look-behind and look-ahead, and the timing
                    // values further down are read through this object's joined row 0 rather than
                    // thisProvider. In this branch, that row comes from the Veldaria id lookup.
                    thisKeyProvider_UseGuestUpdates = my_KeyProvider_UseGuestUpdates(0);
                    thisKeyProvider_UseGuestConcept0 = my_KeyProvider_UseGuestConcept0(0);
                    thisKeyProvider_UseGuestConcept1 = my_KeyProvider_UseGuestConcept1(0);
                    thisKeyProvider_UseGuestConcept2 = my_KeyProvider_UseGuestConcept2(0);
                    thisKeyProvider_UseGuestConcept3 = my_KeyProvider_UseGuestConcept3(0);
                    thisKeyProvider_UseGuestConcept4 = my_KeyProvider_UseGuestConcept4(0);
                    thisKeyProvider_UseGuestConcept5 = my_KeyProvider_UseGuestConcept5(0);
                    thisKeyProvider_UseGuestConcept6 = my_KeyProvider_UseGuestConcept6(0);
                    thisKeyProvider_UseGuestConcept7 = my_KeyProvider_UseGuestConcept7(0);
                    thisKeyProvider_UseGuestConcept8 = my_KeyProvider_UseGuestConcept8(0);
                    // The validated and failed-contact times from the provider record replace the
                    // settings dates assigned earlier in this branch.
                    thisKeyProvider_DateTimeValidated = thisProvider.my_DateTimeFirstValidated(0);
                    thisKeyProvider_DateTimeLastValidated = thisProvider.my_DateTimeLastValidated(0);
                    thisKeyProvider_DateTimeLastFailedContact = thisProvider.my_DateTimeLastFailedToContact(0);
                    thisKeyProvider_CanRoomsSync = thisProvider.my_CanRoomsSync(0);
                    thisKeyProvider_MinDurationBetweenRoomsSync = thisProvider.my_MinDurationBetweenRoomsSync(0);
                    thisKeyProvider_OverrideNeedRoomsSync = thisProvider.my_OverrideNeedRoomsSync(0);
                    thisKeyProvider_DateTimeFirstRoomsSync = thisProvider.my_DateTimeFirstRoomsSync(0);
                    thisKeyProvider_DateTimeLastRoomsSync = thisProvider.my_DateTimeLastRoomsSync(0);
                    thisKeyProvider_DateTimeLastFailedRoomsSync = thisProvider.my_DateTimeLastFailedRoomsSync(0);
                    thisKeyProvider_LastFailedRoomsSyncErrorMessage = thisProvider.my_LastFailedRoomsSyncErrorMessage(0);
                    thisKeyProvider_BookingsSyncLookBehind = my_KeyProvider_BookingsSyncLookBehind(0);
                    thisKeyProvider_BookingsSyncLookAhead = my_KeyProvider_BookingsSyncLookAhead(0);
                    thisKeyProvider_CanBookingsSync = thisProvider.my_CanBookingsSync(0);
                    thisKeyProvider_MinDurationBetweenBookingsSync = thisProvider.my_MinDurationBetweenBookingsSync(0);
                    thisKeyProvider_OverrideNeedBookingsSync = thisProvider.my_OverrideNeedBookingsSync(0);
                    thisKeyProvider_DateTimeFirstBookingsSync = thisProvider.my_DateTimeFirstBookingsSync(0);
                    thisKeyProvider_DateTimeLastBookingsSync = thisProvider.my_DateTimeLastBookingsSync(0);
                    thisKeyProvider_DateTimeLastFailedBookingsSync = thisProvider.my_DateTimeLastFailedBookingsSync(0);
                    thisKeyProvider_LastFailedBookingsSyncErrorMessage = thisProvider.my_LastFailedBookingsSyncErrorMessage(0);
                    thisKeyProvider_DateTimeLastGetFutureBookingsStart = my_KeyProvider_DateTimeLastGetFutureBookingsStart(0);
                    thisKeyProvider_LastGetFutureBookingsDuration = my_KeyProvider_LastGetFutureBookingsDuration(0);
                    thisKeyProvider_DateTimeLastUpdateFullBookingsStart = my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisKeyProvider_DateTimeLastUpdateFullBookingsStart = my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisKeyProvider_DateTimeLastPostBookingsStart = my_KeyProvider_DateTimeLastPostBookingsStart(0);
                    thisKeyProvider_LastPostBookingsDuration = my_KeyProvider_LastPostBookingsDuration(0);
                }
                else
                {
                    // We don't have a valid key provider, so reset it
                    thisKeyProvider_ProviderId = 0;
                    // Take the key provider details from the ini settings.
                    if (settings.thisKeyProviderSettings != null)
                    {
                        // The settings type is cast to the enum. OgUsername and OgPassword are
                        // filled from the same settings username and password as Username and
                        // Password.
                        thisKeyProvider_PmsProviderType = (pmsProviderIdType)settings.thisKeyProviderSettings.KeyProviderType;
                        thisKeyProvider_Address = settings.thisKeyProviderSettings.KeyProviderAddress;
                        thisKeyProvider_Username = settings.thisKeyProviderSettings.KeyProviderUsername;
                        thisKeyProvider_Password = settings.thisKeyProviderSettings.KeyProviderPassword;
                        thisKeyProvider_OgUsername = settings.thisKeyProviderSettings.KeyProviderUsername;
                        thisKeyProvider_OgPassword = settings.thisKeyProviderSettings.KeyProviderPassword;
                        thisKeyProvider_AccountName = settings.thisKeyProviderSettings.KeyProviderAccountName;
                    }
                    // For the two types tested here, the new provider gets CanRoomsSync 1. For any
                    // other type the value stays as it was set above.
                    if ((thisKeyProvider_PmsProviderType == pmsProviderIdType.AssaAbloy) || (thisKeyProvider_PmsProviderType == pmsProviderIdType.DevAssaAbloyTest))
                    {
                        thisKeyProvider_CanRoomsSync = 1;  // AssaAbloy's default key role is key provider
                    }
                    // It's essential to save ALL pertinent ini data across to the database. Otherwise the user must fill it all in manually.
                    thisProvider.Add(thisPropertyId, (int)thisKeyProvider_PmsProviderType, thisKeyProvider_AccountName, thisKeyProvider_Address, thisKeyProvider_DomainServer, thisKeyProvider_Username, thisKeyProvider_Password, thisKeyProvider_OgUsername, thisKeyProvider_OgPassword, thisKeyProvider_Domain, thisKeyProvider_ChainCode, thisKeyProvider_PropertyCode, thisKeyProvider_UseGuestUpdates, thisKeyProvider_UseGuestConcept0, thisKeyProvider_UseGuestConcept1, thisKeyProvider_UseGuestConcept2, thisKeyProvider_UseGuestConcept3, thisKeyProvider_UseGuestConcept4, thisKeyProvider_UseGuestConcept5, thisKeyProvider_UseGuestConcept6, thisKeyProvider_UseGuestConcept7, thisKeyProvider_UseGuestConcept8, thisKeyProvider_DateTimeValidated, thisKeyProvider_DateTimeLastValidated, thisKeyProvider_DateTimeLastFailedContact, thisKeyProvider_CanRoomsSync, thisKeyProvider_MinDurationBetweenRoomsSync, thisKeyProvider_OverrideNeedRoomsSync, thisKeyProvider_DateTimeFirstRoomsSync, thisKeyProvider_DateTimeLastRoomsSync, thisKeyProvider_DateTimeLastFailedRoomsSync, thisKeyProvider_LastFailedRoomsSyncErrorMessage, thisKeyProvider_BookingsSyncLookBehind, thisKeyProvider_BookingsSyncLookAhead, thisKeyProvider_CanBookingsSync, thisKeyProvider_MinDurationBetweenBookingsSync, thisKeyProvider_OverrideNeedBookingsSync, (thisKeyProvider_DateTimeFirstBookingsSync), (thisKeyProvider_DateTimeLastBookingsSync), (thisKeyProvider_DateTimeLastFailedBookingsSync), (thisKeyProvider_LastFailedBookingsSyncErrorMessage), (thisKeyProvider_CanAvailabilitySync), (thisKeyProvider_MinDurationBetweenAvailabilitySync), (thisKeyProvider_DateTimeFirstAvailabilitySync), (thisKeyProvider_DateTimeLastAvailabilitySync), (thisKeyProvider_DateTimeLastFailedAvailabilitySync), (thisKeyProvider_LastFailedAvailabilitySyncErrorMessage), thisKeyProvider_AvailabilitySyncLookBehind, thisKeyProvider_AvailabilitySyncLookAhead, (thisKeyProvider_DateTimeLastGetFutureBookingsStart), (thisKeyProvider_LastGetFutureBookingsDuration), (thisKeyProvider_DateTimeLastUpdateFullBookingsStart), (thisKeyProvider_LastUpdateFullBookingsDuration), (thisKeyProvider_DateTimeLastPostBookingsStart), (thisKeyProvider_LastPostBookingsDuration), thisUserId, thisIPaddress);
                    thisProvider.Save();
                    // The final check compares this new id with the property's KeyProviderId. A
                    // property added above has 0 there, so it is always rewritten.
                    thisKeyProvider_ProviderId = thisProvider.LastIdAdded();
                }

                // A fresh clsProvider again, so the PMS lookup starts from an empty record set
                // rather than the key provider's rows.
                thisProvider = new clsProvider(thisDbType, localRecords.dbConnection);
                numRecords1 = 0;
                // Same rule as for the key provider: only a positive id from the joined row is
                // looked up.
                if (thisPmsProvider_ProviderId > 0)
                    numRecords1 = thisProvider.GetByProviderId(thisPmsProvider_ProviderId);
                if (numRecords1 > 0)
                {
                    // Get the PMS provider
                    thisPmsProvider_PropertyId = thisProvider.my_PropertyId(0);
                    thisPmsProvider_PmsProviderType = (pmsProviderIdType)thisProvider.my_PmsProviderType(0);
                    thisPmsProvider_Address = thisProvider.my_Address(0);
                    thisPmsProvider_DomainServer = thisProvider.my_DomainServer(0);
                    thisPmsProvider_Username = thisProvider.my_Username(0);
                    thisPmsProvider_Password = thisProvider.my_Password(0);
                    thisPmsProvider_OgUsername = thisProvider.my_OgUsername(0);
                    thisPmsProvider_OgPassword = thisProvider.my_OgPassword(0);
                    thisPmsProvider_AccountName = thisProvider.my_AccountName(0);
                    thisPmsProvider_Domain = thisProvider.my_Domain(0);
                    thisPmsProvider_ChainCode = thisProvider.my_ChainCode(0);
                    thisPmsProvider_PropertyCode = thisProvider.my_PropertyCode(0);
                    thisPmsProvider_UseGuestUpdates = my_PmsProvider_UseGuestUpdates(0);
                    thisPmsProvider_UseGuestConcept0 = my_PmsProvider_UseGuestConcept0(0);
                    thisPmsProvider_UseGuestConcept1 = my_PmsProvider_UseGuestConcept1(0);
                    thisPmsProvider_UseGuestConcept2 = my_PmsProvider_UseGuestConcept2(0);
                    thisPmsProvider_UseGuestConcept3 = my_PmsProvider_UseGuestConcept3(0);
                    thisPmsProvider_UseGuestConcept4 = my_PmsProvider_UseGuestConcept4(0);
                    thisPmsProvider_UseGuestConcept5 = my_PmsProvider_UseGuestConcept5(0);
                    thisPmsProvider_UseGuestConcept6 = my_PmsProvider_UseGuestConcept6(0);
                    thisPmsProvider_UseGuestConcept7 = my_PmsProvider_UseGuestConcept7(0);
                    thisPmsProvider_UseGuestConcept8 = my_PmsProvider_UseGuestConcept8(0);
                    // The provider's own validated and failed-contact times replace the settings
                    // dates assigned earlier in this branch.
                    thisPmsProvider_DateTimeValidated = thisProvider.my_DateTimeFirstValidated(0);
                    thisPmsProvider_DateTimeLastValidated = thisProvider.my_DateTimeLastValidated(0);
                    thisPmsProvider_DateTimeLastFailedContact = thisProvider.my_DateTimeLastFailedToContact(0);
                    thisPmsProvider_CanRoomsSync = thisProvider.my_CanRoomsSync(0);
                    thisPmsProvider_MinDurationBetweenRoomsSync = thisProvider.my_MinDurationBetweenRoomsSync(0);
                    thisPmsProvider_OverrideNeedRoomsSync = thisProvider.my_OverrideNeedRoomsSync(0);
                    thisPmsProvider_DateTimeFirstRoomsSync = thisProvider.my_DateTimeFirstRoomsSync(0);
                    thisPmsProvider_DateTimeLastRoomsSync = thisProvider.my_DateTimeLastRoomsSync(0);
                    thisPmsProvider_DateTimeLastFailedRoomsSync = thisProvider.my_DateTimeLastFailedRoomsSync(0);
                    thisPmsProvider_LastFailedRoomsSyncErrorMessage = thisProvider.my_LastFailedRoomsSyncErrorMessage(0);
                    thisPmsProvider_BookingsSyncLookBehind = thisProvider.my_BookingsSyncLookBehind(0);
                    thisPmsProvider_BookingsSyncLookAhead = thisProvider.my_BookingsSyncLookAhead(0);
                    thisPmsProvider_CanBookingsSync = thisProvider.my_CanBookingsSync(0);
                    thisPmsProvider_MinDurationBetweenBookingsSync = thisProvider.my_MinDurationBetweenBookingsSync(0);
                    thisPmsProvider_OverrideNeedBookingsSync = thisProvider.my_OverrideNeedBookingsSync(0);
                    thisPmsProvider_DateTimeFirstBookingsSync = thisProvider.my_DateTimeFirstBookingsSync(0);
                    thisPmsProvider_DateTimeLastBookingsSync = thisProvider.my_DateTimeLastBookingsSync(0);
                    thisPmsProvider_DateTimeLastFailedBookingsSync = thisProvider.my_DateTimeLastFailedBookingsSync(0);
                    thisPmsProvider_LastFailedBookingsSyncErrorMessage = thisProvider.my_LastFailedBookingsSyncErrorMessage(0);
                    thisPmsProvider_DateTimeLastGetFutureBookingsStart = my_PmsProvider_DateTimeLastGetFutureBookingsStart(0);
                    thisPmsProvider_LastGetFutureBookingsDuration = my_PmsProvider_LastGetFutureBookingsDuration(0);
                    thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisPmsProvider_DateTimeLastUpdateFullBookingsStart = my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                    thisPmsProvider_DateTimeLastPostBookingsStart = my_PmsProvider_DateTimeLastPostBookingsStart(0);
                    thisPmsProvider_LastPostBookingsDuration = my_PmsProvider_LastPostBookingsDuration(0);
                }
                else
                {
                    // We don't have a valid PMS provider
                    // Take the PMS provider details from the ini settings.
                    if (settings.thisPmsProviderSettings != null)
                    {
                        // PmsHotelCode is stored as the provider's PropertyCode. AccountName and
                        // DomainServer are not taken from these settings and keep their current
                        // values.
                        thisPmsProvider_PmsProviderType = (pmsProviderIdType)settings.thisPmsProviderSettings.PmsProviderType;
                        thisPmsProvider_Address = settings.thisPmsProviderSettings.PmsServerAddress;
                        thisPmsProvider_Username = settings.thisPmsProviderSettings.PmsUsername;
                        thisPmsProvider_Password = settings.thisPmsProviderSettings.PmsPassword;
                        thisPmsProvider_OgUsername = settings.thisPmsProviderSettings.PmsOgUsername;
                        thisPmsProvider_OgPassword = settings.thisPmsProviderSettings.PmsOgPassword;
                        thisPmsProvider_Domain = settings.thisPmsProviderSettings.PmsDomain;
                        thisPmsProvider_ChainCode = settings.thisPmsProviderSettings.PmsChainCode;
                        thisPmsProvider_PropertyCode = settings.thisPmsProviderSettings.PmsHotelCode;
                    }

                    // A newly created PMS provider gets rooms and bookings sync switched on
                    // whatever its type. Availability sync keeps the value set above.
                    thisPmsProvider_CanRoomsSync = 1;
                    thisPmsProvider_CanBookingsSync = 1;
                    // Same positional argument order as the key provider Add above. The property
                    // id links the new row back to the property.
                    thisProvider.Add(thisPropertyId, (int)thisPmsProvider_PmsProviderType, thisPmsProvider_AccountName, thisPmsProvider_Address, thisPmsProvider_DomainServer, thisPmsProvider_Username, thisPmsProvider_Password, thisPmsProvider_OgUsername, thisPmsProvider_OgPassword, thisPmsProvider_Domain, thisPmsProvider_ChainCode, thisPmsProvider_PropertyCode, thisPmsProvider_UseGuestUpdates, thisPmsProvider_UseGuestConcept0, thisPmsProvider_UseGuestConcept1, thisPmsProvider_UseGuestConcept2, thisPmsProvider_UseGuestConcept3, thisPmsProvider_UseGuestConcept4, thisPmsProvider_UseGuestConcept5, thisPmsProvider_UseGuestConcept6, thisPmsProvider_UseGuestConcept7, thisPmsProvider_UseGuestConcept8, thisPmsProvider_DateTimeValidated, thisPmsProvider_DateTimeLastValidated, thisPmsProvider_DateTimeLastFailedContact, thisPmsProvider_CanRoomsSync, thisPmsProvider_MinDurationBetweenRoomsSync, thisPmsProvider_OverrideNeedRoomsSync, thisPmsProvider_DateTimeFirstRoomsSync, thisPmsProvider_DateTimeLastRoomsSync, thisPmsProvider_DateTimeLastFailedRoomsSync, thisPmsProvider_LastFailedRoomsSyncErrorMessage, thisPmsProvider_BookingsSyncLookBehind, thisPmsProvider_BookingsSyncLookAhead, thisPmsProvider_CanBookingsSync, thisPmsProvider_MinDurationBetweenBookingsSync, thisPmsProvider_OverrideNeedBookingsSync, (thisPmsProvider_DateTimeFirstBookingsSync), (thisPmsProvider_DateTimeLastBookingsSync), (thisPmsProvider_DateTimeLastFailedBookingsSync), (thisPmsProvider_LastFailedBookingsSyncErrorMessage), (thisPmsProvider_CanAvailabilitySync), (thisPmsProvider_MinDurationBetweenAvailabilitySync), (thisPmsProvider_DateTimeFirstAvailabilitySync), (thisPmsProvider_DateTimeLastAvailabilitySync), (thisPmsProvider_DateTimeLastFailedAvailabilitySync), (thisPmsProvider_LastFailedAvailabilitySyncErrorMessage), thisPmsProvider_AvailabilitySyncLookBehind, thisPmsProvider_AvailabilitySyncLookAhead, (thisPmsProvider_DateTimeLastGetFutureBookingsStart), (thisPmsProvider_LastGetFutureBookingsDuration), (thisPmsProvider_DateTimeLastUpdateFullBookingsStart), (thisPmsProvider_LastUpdateFullBookingsDuration), (thisPmsProvider_DateTimeLastPostBookingsStart), (thisPmsProvider_LastPostBookingsDuration), thisUserId, thisIPaddress);
                    thisProvider.Save();
                    // The final check compares this new id with the property's PmsProviderId.
                    thisPmsProvider_ProviderId = thisProvider.LastIdAdded();
                }
            }

            // If the property is incorrect, then update it
            if (((thisPmsProviderId != 0) && (thisPmsProviderId == thisPmsProvider_ProviderId) && (thisKeyProviderId != 0) && (thisKeyProviderId == thisKeyProvider_ProviderId)) == false)
            {
                // Only the two provider ids change. Both types are passed as they were read from
                // the property row, or as 0 for a property just added, which Modify stores as
                // DBNull.
                Modify(thisPropertyId, thisPmsProvider_ProviderId, thisKeyProvider_ProviderId, thisPmsProviderType, thisKeyProviderType, thisPropertyName, thisVeldariaPropertyId, thisVeldariaPropertyPassword, thisVeldariaValidated, thisVeldariaLastValidated, thisVeldariaLastFailedContact, thisUserId, thisIPaddress);
                Save();
            }
            // Reading again picks up any property and provider rows written above, and this count
            // is the method's result.
            numRecords = GetAllWithProviders();
            return numRecords;
        }

        /// <summary>
        /// Writes the key provider settings for one property. The current links are read through a
        /// helper object, the sync flags are forced from the requested type, and the key provider
        /// is added when the property has no key provider id, or modified in place otherwise. The
        /// property is then relinked when a provider was added or the key provider type changed.
        /// Connection values come from the arguments; every other provider value is carried over
        /// from the joined row or left at its default.
        /// </summary>
        public void SaveKeySettings(long PropertyId, int KeyProviderType, string AccountName, string Url, string UserName, string Password, string OgUserName, string OgPassword)
        {
            // The helper object holds the read, so this object's own records stay as they were.
            clsProperty thisPropertyObject = new clsProperty(thisDbType, localRecords.dbConnection);
            int numRecords = 0;

            // With a PropertyId of 0 or less nothing is read and recordFound stays -1. A new key
            // provider is still added with that id, but the property is not relinked.
            if (PropertyId > 0)
                numRecords = thisPropertyObject.GetByPropertyIdWithProviders(PropertyId);

            DateTime dt = DateTime.Now;
            // One timestamp string serves as first and last validated for a new provider, and as
            // last validated for a modified one.
            string thisTimeDB = thisPropertyObject.localRecords.DBDateTime(dt);

            int thisUserId = 1;
            string thisIPaddress = "";

            long thisPmsProviderId = 0;
            long thisKeyProviderId = 0;
            int thisPmsProviderType = 0;
            long thisKeyProvider_ProviderId = 0;
            int thisKeyProvider_PmsProviderType = 0;
            string thisPropertyName = "";
            string thisVeldariaPropertyId = "";
            string thisVeldariaPropertyPassword = "";
            string thisVeldariaDateTimeValidated = "";
            string thisVeldariaDateTimeLastValidated = "";
            string thisVeldariaDateTimeLastFailedToContact = "";
            string thisKeyProvider_Address = "";
            string thisKeyProvider_AccountName = "";
            string thisKeyProvider_Username = "";
            string thisKeyProvider_Password = "";
            string thisKeyProvider_DateTimeValidated = "";
            string thisKeyProvider_DateTimeLastFailedContact = "";
            int thisKeyProvider_UseGuestUpdates = 0;
            int thisKeyProvider_UseGuestConcept0 = 0;
            int thisKeyProvider_UseGuestConcept1 = 0;
            int thisKeyProvider_UseGuestConcept2 = 0;
            int thisKeyProvider_UseGuestConcept3 = 0;
            int thisKeyProvider_UseGuestConcept4 = 0;
            int thisKeyProvider_UseGuestConcept5 = 0;
            int thisKeyProvider_UseGuestConcept6 = 0;
            int thisKeyProvider_UseGuestConcept7 = 0;
            int thisKeyProvider_UseGuestConcept8 = 0;
            // Starts at 1, but the switch below always replaces it.
            int thisKeyProvider_CanRoomsSync = 1;
            int thisKeyProvider_MinDurationBetweenRoomsSync = DefaultMinDurationBetweenRoomsSync;
            int thisKeyProvider_OverrideNeedRoomsSync = 0;
            string thisKeyProvider_DateTimeFirstRoomsSync = "";
            string thisKeyProvider_DateTimeLastRoomsSync = "";
            string thisKeyProvider_DateTimeLastFailedRoomsSync = "";
            string thisKeyProvider_LastFailedRoomsSyncErrorMessage = "";
            int thisKeyProvider_BookingsSyncLookBehind = DefaultBookingsSyncLookBehind;
            int thisKeyProvider_BookingsSyncLookAhead = DefaultBookingsSyncLookAhead;
            int thisKeyProvider_CanBookingsSync = 0;
            int thisKeyProvider_MinDurationBetweenBookingsSync = DefaultMinDurationBetweenBookingsSync;
            int thisKeyProvider_OverrideNeedBookingsSync = 0;
            string thisKeyProvider_DateTimeFirstBookingsSync = "";
            string thisKeyProvider_DateTimeLastBookingsSync = "";
            string thisKeyProvider_DateTimeLastFailedBookingsSync = "";
            string thisKeyProvider_LastFailedBookingsSyncErrorMessage = "";
            int thisKeyProvider_AvailabilitySyncLookBehind = DefaultAvailabilitySyncLookBehind;
            int thisKeyProvider_AvailabilitySyncLookAhead = DefaultAvailabilitySyncLookAhead;
            int thisKeyProvider_CanAvailabilitySync = 0;
            int thisKeyProvider_MinDurationBetweenAvailabilitySync = DefaultMinDurationBetweenAvailabilitySync;
            string thisKeyProvider_DateTimeFirstAvailabilitySync = "";
            string thisKeyProvider_DateTimeLastAvailabilitySync = "";
            string thisKeyProvider_DateTimeLastFailedAvailabilitySync = "";
            string thisKeyProvider_LastFailedAvailabilitySyncErrorMessage = "";
            string thisKeyProvider_DateTimeLastGetFutureBookingsStart = "";
            int thisKeyProvider_LastGetFutureBookingsDuration = 0;
            string thisKeyProvider_DateTimeLastUpdateFullBookingsStart = "";
            int thisKeyProvider_LastUpdateFullBookingsDuration = 0;
            string thisKeyProvider_DateTimeLastPostBookingsStart = "";
            int thisKeyProvider_LastPostBookingsDuration = 0;

            // -1 means no property row was read. Only a positive value lets the property be
            // relinked at the end.
            int recordFound = -1;
            if (numRecords > 0)
            {
                recordFound = thisPropertyObject.my_PropertyId(0);
                thisKeyProviderId = thisPropertyObject.my_KeyProviderId(0);
                // Taken from the property's own KeyProviderId column, not from the joined provider
                // row, so any nonzero stored id leads to Modify below.
                thisKeyProvider_ProviderId = thisPropertyObject.my_KeyProviderId(0);
                // Holds the property's stored KeyProviderType, which is compared with the
                // requested type at the end.
                thisKeyProvider_PmsProviderType = thisPropertyObject.my_KeyProviderType(0);
                thisPmsProviderId = thisPropertyObject.my_PmsProviderId(0);
                thisPmsProviderType = thisPropertyObject.my_PmsProviderType(0);
                thisPropertyName = thisPropertyObject.my_PropertyName(0);
                thisVeldariaPropertyId = thisPropertyObject.my_VeldariaPropertyId(0);
                thisVeldariaPropertyPassword = thisPropertyObject.my_VeldariaPropertyPassword(0);
                thisVeldariaDateTimeValidated = thisPropertyObject.my_DateTimeFirstValidated(0);
                thisVeldariaDateTimeLastValidated = thisPropertyObject.my_DateTimeLastValidated(0);
                thisVeldariaDateTimeLastFailedToContact = thisPropertyObject.my_DateTimeLastFailedToContact(0);
                thisKeyProvider_Address = thisPropertyObject.my_KeyProvider_Address(0);
                thisKeyProvider_AccountName = thisPropertyObject.my_KeyProvider_AccountName(0);
                thisKeyProvider_Username = thisPropertyObject.my_KeyProvider_Username(0);
                thisKeyProvider_Password = thisPropertyObject.my_KeyProvider_Password(0);
                thisKeyProvider_DateTimeValidated = thisPropertyObject.my_KeyProvider_DateTimeFirstValidated(0);
                thisKeyProvider_DateTimeLastFailedContact = thisPropertyObject.my_KeyProvider_DateTimeLastFailedToContact(0);

                thisKeyProvider_UseGuestUpdates = thisPropertyObject.my_KeyProvider_UseGuestUpdates(0);
                thisKeyProvider_UseGuestConcept0 = thisPropertyObject.my_KeyProvider_UseGuestConcept0(0);
                thisKeyProvider_UseGuestConcept1 = thisPropertyObject.my_KeyProvider_UseGuestConcept1(0);
                thisKeyProvider_UseGuestConcept2 = thisPropertyObject.my_KeyProvider_UseGuestConcept2(0);
                thisKeyProvider_UseGuestConcept3 = thisPropertyObject.my_KeyProvider_UseGuestConcept3(0);
                thisKeyProvider_UseGuestConcept4 = thisPropertyObject.my_KeyProvider_UseGuestConcept4(0);
                thisKeyProvider_UseGuestConcept5 = thisPropertyObject.my_KeyProvider_UseGuestConcept5(0);
                thisKeyProvider_UseGuestConcept6 = thisPropertyObject.my_KeyProvider_UseGuestConcept6(0);
                thisKeyProvider_UseGuestConcept7 = thisPropertyObject.my_KeyProvider_UseGuestConcept7(0);
                thisKeyProvider_UseGuestConcept8 = thisPropertyObject.my_KeyProvider_UseGuestConcept8(0);
                thisKeyProvider_CanRoomsSync = thisPropertyObject.my_KeyProvider_CanRoomsSync(0);
                thisKeyProvider_MinDurationBetweenRoomsSync = thisPropertyObject.my_KeyProvider_MinDurationBetweenRoomsSync(0);
                thisKeyProvider_OverrideNeedRoomsSync = thisPropertyObject.my_KeyProvider_OverrideNeedRoomsSync(0);
                thisKeyProvider_DateTimeFirstRoomsSync = thisPropertyObject.my_KeyProvider_DateTimeFirstRoomsSync(0);
                thisKeyProvider_DateTimeLastRoomsSync = thisPropertyObject.my_KeyProvider_DateTimeLastRoomsSync(0);
                thisKeyProvider_DateTimeLastFailedRoomsSync = thisPropertyObject.my_KeyProvider_DateTimeLastFailedRoomsSync(0);
                thisKeyProvider_LastFailedRoomsSyncErrorMessage = thisPropertyObject.my_KeyProvider_LastFailedRoomsSyncErrorMessage(0);
                thisKeyProvider_BookingsSyncLookBehind = thisPropertyObject.my_KeyProvider_BookingsSyncLookBehind(0);
                thisKeyProvider_BookingsSyncLookAhead = thisPropertyObject.my_KeyProvider_BookingsSyncLookAhead(0);
                thisKeyProvider_CanBookingsSync = thisPropertyObject.my_KeyProvider_CanBookingsSync(0);
                thisKeyProvider_MinDurationBetweenBookingsSync = thisPropertyObject.my_KeyProvider_MinDurationBetweenBookingsSync(0);
                thisKeyProvider_OverrideNeedBookingsSync = thisPropertyObject.my_KeyProvider_OverrideNeedBookingsSync(0);
                thisKeyProvider_DateTimeFirstBookingsSync = thisPropertyObject.my_KeyProvider_DateTimeFirstBookingsSync(0);
                thisKeyProvider_DateTimeLastBookingsSync = thisPropertyObject.my_KeyProvider_DateTimeLastBookingsSync(0);
                thisKeyProvider_DateTimeLastFailedBookingsSync = thisPropertyObject.my_KeyProvider_DateTimeLastFailedBookingsSync(0);
                thisKeyProvider_LastFailedBookingsSyncErrorMessage = thisPropertyObject.my_KeyProvider_LastFailedBookingsSyncErrorMessage(0);
                thisKeyProvider_AvailabilitySyncLookBehind = thisPropertyObject.my_KeyProvider_AvailabilitySyncLookBehind(0);
                thisKeyProvider_AvailabilitySyncLookAhead = thisPropertyObject.my_KeyProvider_AvailabilitySyncLookAhead(0);
                thisKeyProvider_CanAvailabilitySync = thisPropertyObject.my_KeyProvider_CanAvailabilitySync(0);
                thisKeyProvider_MinDurationBetweenAvailabilitySync = thisPropertyObject.my_KeyProvider_MinDurationBetweenAvailabilitySync(0);
                thisKeyProvider_DateTimeFirstAvailabilitySync = thisPropertyObject.my_KeyProvider_DateTimeFirstAvailabilitySync(0);
                thisKeyProvider_DateTimeLastAvailabilitySync = thisPropertyObject.my_KeyProvider_DateTimeLastAvailabilitySync(0);
                thisKeyProvider_DateTimeLastFailedAvailabilitySync = thisPropertyObject.my_KeyProvider_DateTimeLastFailedAvailabilitySync(0);
                thisKeyProvider_LastFailedAvailabilitySyncErrorMessage = thisPropertyObject.my_KeyProvider_LastFailedAvailabilitySyncErrorMessage(0);
                thisKeyProvider_DateTimeLastGetFutureBookingsStart = thisPropertyObject.my_KeyProvider_DateTimeLastGetFutureBookingsStart(0);
                thisKeyProvider_LastGetFutureBookingsDuration = thisPropertyObject.my_KeyProvider_LastGetFutureBookingsDuration(0);
                thisKeyProvider_DateTimeLastUpdateFullBookingsStart = thisPropertyObject.my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisKeyProvider_DateTimeLastUpdateFullBookingsStart = thisPropertyObject.my_KeyProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisKeyProvider_DateTimeLastPostBookingsStart = thisPropertyObject.my_KeyProvider_DateTimeLastPostBookingsStart(0);
                thisKeyProvider_LastPostBookingsDuration = thisPropertyObject.my_KeyProvider_LastPostBookingsDuration(0);
            }

            // The requested type decides both sync flags and overrides whatever was read. The
            // three types in the first group get rooms sync on and bookings sync off. Every other
            // value, none included, gets both off. For example, a type of none writes CanRoomsSync
            // 0 even if the stored provider had 1.
            switch ((pmsProviderIdType)KeyProviderType)
            {
                case pmsProviderIdType.AssaAbloy:
                case pmsProviderIdType.DevAssaAbloyTest:
                case pmsProviderIdType.Salto:
                    thisKeyProvider_CanRoomsSync = 1;
                    thisKeyProvider_CanBookingsSync = 0;
                    break;
                case pmsProviderIdType.none:
                default:
                    thisKeyProvider_CanRoomsSync = 0;
                    thisKeyProvider_CanBookingsSync = 0;
                    break;
            }

            // A new clsProvider object on the same connection performs the write.
            clsProvider thisProviderObject = new clsProvider(thisDbType, localRecords.dbConnection);
            bool recordsChanged = false;
            // 0 means the property had no key provider id, or no property was read at all.
            if (thisKeyProvider_ProviderId == 0)
            {
                // A new key provider gets the argument values for type, account name, URL as
                // address, user names and passwords. DomainServer, Domain, ChainCode and
                // PropertyCode are empty, the current time is both first and last validated, and
                // there is no failed-contact time. The rest are carried-over values or defaults.
                thisProviderObject.Add(PropertyId, KeyProviderType, AccountName, Url, "", UserName, Password, OgUserName, OgPassword, "", "", "", thisKeyProvider_UseGuestUpdates, thisKeyProvider_UseGuestConcept0, thisKeyProvider_UseGuestConcept1, thisKeyProvider_UseGuestConcept2, thisKeyProvider_UseGuestConcept3, thisKeyProvider_UseGuestConcept4, thisKeyProvider_UseGuestConcept5, thisKeyProvider_UseGuestConcept6, thisKeyProvider_UseGuestConcept7, thisKeyProvider_UseGuestConcept8, thisTimeDB, thisTimeDB, "", thisKeyProvider_CanRoomsSync, thisKeyProvider_MinDurationBetweenRoomsSync, thisKeyProvider_OverrideNeedRoomsSync, thisKeyProvider_DateTimeFirstRoomsSync, thisKeyProvider_DateTimeLastRoomsSync, thisKeyProvider_DateTimeLastFailedRoomsSync, thisKeyProvider_LastFailedRoomsSyncErrorMessage, thisKeyProvider_BookingsSyncLookBehind, thisKeyProvider_BookingsSyncLookAhead, thisKeyProvider_CanBookingsSync, thisKeyProvider_MinDurationBetweenBookingsSync, thisKeyProvider_OverrideNeedBookingsSync, thisKeyProvider_DateTimeFirstBookingsSync, thisKeyProvider_DateTimeLastBookingsSync, thisKeyProvider_DateTimeLastFailedBookingsSync, thisKeyProvider_LastFailedBookingsSyncErrorMessage, thisKeyProvider_CanAvailabilitySync, thisKeyProvider_MinDurationBetweenAvailabilitySync, thisKeyProvider_DateTimeFirstAvailabilitySync, thisKeyProvider_DateTimeLastAvailabilitySync, thisKeyProvider_DateTimeLastFailedAvailabilitySync, thisKeyProvider_LastFailedAvailabilitySyncErrorMessage, thisKeyProvider_AvailabilitySyncLookBehind, thisKeyProvider_AvailabilitySyncLookAhead, thisKeyProvider_DateTimeLastGetFutureBookingsStart, thisKeyProvider_LastGetFutureBookingsDuration, thisKeyProvider_DateTimeLastUpdateFullBookingsStart, thisKeyProvider_LastUpdateFullBookingsDuration, thisKeyProvider_DateTimeLastPostBookingsStart, thisKeyProvider_LastPostBookingsDuration, thisUserId, thisIPaddress);
                thisProviderObject.Save();
                // Kept so the property can be pointed at the new provider below. recordsChanged
                // records that a row was added.
                thisKeyProviderId = thisProviderObject.LastIdAdded();
                recordsChanged = true;
            }
            else
            {
                // The first-validated time read from the joined row is kept and last-validated
                // becomes now. DomainServer, Domain, ChainCode and PropertyCode are written as
                // empty on this path too.
                thisProviderObject.Modify(thisKeyProviderId, PropertyId, KeyProviderType, AccountName, Url, "", UserName, Password, OgUserName, OgPassword, "", "", "", thisKeyProvider_UseGuestUpdates, thisKeyProvider_UseGuestConcept0, thisKeyProvider_UseGuestConcept1, thisKeyProvider_UseGuestConcept2, thisKeyProvider_UseGuestConcept3, thisKeyProvider_UseGuestConcept4, thisKeyProvider_UseGuestConcept5, thisKeyProvider_UseGuestConcept6, thisKeyProvider_UseGuestConcept7, thisKeyProvider_UseGuestConcept8, thisKeyProvider_DateTimeValidated, thisTimeDB, thisKeyProvider_DateTimeLastFailedContact, thisKeyProvider_CanRoomsSync, thisKeyProvider_MinDurationBetweenRoomsSync, thisKeyProvider_OverrideNeedRoomsSync, thisKeyProvider_DateTimeFirstRoomsSync, thisKeyProvider_DateTimeLastRoomsSync, thisKeyProvider_DateTimeLastFailedRoomsSync, thisKeyProvider_LastFailedRoomsSyncErrorMessage, thisKeyProvider_BookingsSyncLookBehind, thisKeyProvider_BookingsSyncLookAhead, thisKeyProvider_CanBookingsSync, thisKeyProvider_MinDurationBetweenBookingsSync, thisKeyProvider_OverrideNeedBookingsSync, thisKeyProvider_DateTimeFirstBookingsSync, thisKeyProvider_DateTimeLastBookingsSync, thisKeyProvider_DateTimeLastFailedBookingsSync, thisKeyProvider_LastFailedBookingsSyncErrorMessage, thisKeyProvider_CanAvailabilitySync, thisKeyProvider_MinDurationBetweenAvailabilitySync, thisKeyProvider_DateTimeFirstAvailabilitySync, thisKeyProvider_DateTimeLastAvailabilitySync, thisKeyProvider_DateTimeLastFailedAvailabilitySync, thisKeyProvider_LastFailedAvailabilitySyncErrorMessage, thisKeyProvider_AvailabilitySyncLookBehind, thisKeyProvider_AvailabilitySyncLookAhead, thisKeyProvider_DateTimeLastGetFutureBookingsStart, thisKeyProvider_LastGetFutureBookingsDuration, thisKeyProvider_DateTimeLastUpdateFullBookingsStart, thisKeyProvider_LastUpdateFullBookingsDuration, thisKeyProvider_DateTimeLastPostBookingsStart, thisKeyProvider_LastPostBookingsDuration, thisUserId, thisIPaddress);
                thisProviderObject.Save();
            }

            // Update the property when a provider was added or the key provider type changed
            if ((recordFound > 0) && (recordsChanged || (thisKeyProvider_PmsProviderType != KeyProviderType)))
            {
                // Only the key provider id and type are replaced. The PMS link and the Veldaria
                // values are written back as read.
                thisPropertyObject.Modify(recordFound, thisPmsProviderId, thisKeyProviderId, thisPmsProviderType, KeyProviderType, thisPropertyName, thisVeldariaPropertyId, thisVeldariaPropertyPassword, thisVeldariaDateTimeValidated, thisVeldariaDateTimeLastValidated, thisVeldariaDateTimeLastFailedToContact, thisUserId, thisIPaddress);
                thisPropertyObject.Save();
            }
        }

        /// <summary>
        /// Writes the PMS provider settings for one property, following the same pattern as
        /// SaveKeySettings. The current links and run history are read through a helper object, and
        /// the sync flags and empty look windows are adjusted by the requested type. The PMS
        /// provider is then added or modified, and the property is relinked when a provider was
        /// added or the PMS type changed. Most values come from the arguments; the override flags,
        /// run history, failed-contact time and UseGuestUpdates are carried over from the joined
        /// row.
        /// </summary>
        public void SavePmsSettings(long PropertyId, int PmsProviderType, string PmsProvider_Address, string PmsProvider_DomainServer, string PmsProvider_UserName, string PmsProvider_Password, string PmsProvider_OgUserName, string PmsProvider_OgPassword, string PmsProvider_Domain, string PmsProvider_ChainCode, string PmsProvider_HotelCode, int PmsProvider_CanRoomsSync, int PmsProvider_CanAvailabilitySync, int PmsProvider_CanBookingsSync, int PmsProvider_MinDurationBetweenRoomsSync, int PmsProvider_MinDurationBetweenAvailabilitySync, int PmsProvider_MinDurationBetweenBookingsSync, int PmsProvider_AvailabilitySyncLookBehind, int PmsProvider_AvailabilitySyncLookAhead, int PmsProvider_BookingsSyncLookBehind, int PmsProvider_BookingsSyncLookAhead, int PmsProvider_UseGuestConcept0, int PmsProvider_UseGuestConcept1, int PmsProvider_UseGuestConcept2, int PmsProvider_UseGuestConcept3, int PmsProvider_UseGuestConcept4, int PmsProvider_UseGuestConcept5, int PmsProvider_UseGuestConcept6, int PmsProvider_UseGuestConcept7, int PmsProvider_UseGuestConcept8)
        {
            // A separate reader object, as in SaveKeySettings, so this object's records stay as
            // they were.
            clsProperty thisPropertyObject = new clsProperty(thisDbType, localRecords.dbConnection);
            int numRecords = 0;

            // No read happens for a PropertyId of 0 or less. A PMS provider is then added with
            // that id, and the property is not relinked.
            if (PropertyId > 0)
                numRecords = thisPropertyObject.GetByPropertyIdWithProviders(PropertyId);

            DateTime dt = DateTime.Now;
            string thisTimeDB = thisPropertyObject.localRecords.DBDateTime(dt);

            int thisUserId = 1; 
            string thisIPaddress = ""; 
            long thisPmsProviderId = 0;
            long thisKeyProviderId = 0;
            int thisPmsProviderType = 0;
            // Taken from the property's PmsProviderId column: nonzero means modify the linked
            // provider, 0 means add one.
            long thisPmsProvider_ProviderId = 0;
            // Holds the property's stored KeyProviderType, written back unchanged when the
            // property is rewritten.
            int thisKeyProvider_PMSProviderType = 0;
            string thisPropertyName = "";
            string thisVeldariaPropertyId = "";
            string thisVeldariaPropertyPassword = "";
            string thisVeldariaDateTimeValidated = "";
            string thisVeldariaDateTimeLastValidated = "";
            string thisVeldariaDateTimeLastFailedToContact = "";
            // Read from the joined row, but the Add and Modify calls below pass an empty account
            // name instead.
            string thisPmsProvider_AccountName = "";
            string thisPmsProvider_DateTimeValidated = "";
            string thisPmsProvider_DateTimeLastFailedContact = "";
            int thisPmsProvider_OverrideNeedRoomsSync = 0;
            string thisPmsProvider_DateTimeFirstRoomsSync = "";
            string thisPmsProvider_DateTimeLastRoomsSync = "";
            string thisPmsProvider_DateTimeLastFailedRoomsSync = "";
            string thisPmsProvider_LastFailedRoomsSyncErrorMessage = "";
            int thisPmsProvider_OverrideNeedBookingsSync = 0;
            string thisPmsProvider_DateTimeFirstBookingsSync = "";
            string thisPmsProvider_DateTimeLastBookingsSync = "";
            string thisPmsProvider_DateTimeLastFailedBookingsSync = "";
            string thisPmsProvider_LastFailedBookingsSyncErrorMessage = "";
            string thisPmsProvider_DateTimeFirstAvailabilitySync = "";
            string thisPmsProvider_DateTimeLastAvailabilitySync = "";
            string thisPmsProvider_DateTimeLastFailedAvailabilitySync = "";
            string thisPmsProvider_LastFailedAvailabilitySyncErrorMessage = "";
            string thisPmsProvider_DateTimeLastGetFutureBookingsStart = "";
            int thisPmsProvider_LastGetFutureBookingsDuration = 0;
            string thisPmsProvider_DateTimeLastUpdateFullBookingsStart = "";
            int thisPmsProvider_LastUpdateFullBookingsDuration = 0;
            string thisPmsProvider_DateTimeLastPostBookingsStart = "";
            int thisPmsProvider_LastPostBookingsDuration = 0;
            // Carried over from the joined row. Callers cannot set UseGuestUpdates through this
            // method.
            int thisPmsProvider_UseGuestUpdates = 0;

            int recordFound = -1;
            if (numRecords > 0)
            {
                recordFound = thisPropertyObject.my_PropertyId(0);
                thisPmsProviderId = thisPropertyObject.my_PmsProviderId(0);
                thisKeyProviderId = thisPropertyObject.my_KeyProviderId(0);
                thisKeyProvider_PMSProviderType = thisPropertyObject.my_KeyProviderType(0);
                thisPmsProvider_ProviderId = thisPropertyObject.my_PmsProviderId(0);
                thisPmsProviderType = thisPropertyObject.my_PmsProviderType(0);
                thisPropertyName = thisPropertyObject.my_PropertyName(0);
                thisVeldariaPropertyId = thisPropertyObject.my_VeldariaPropertyId(0);
                thisVeldariaPropertyPassword = thisPropertyObject.my_VeldariaPropertyPassword(0);
                thisVeldariaDateTimeValidated = thisPropertyObject.my_DateTimeFirstValidated(0);
                thisVeldariaDateTimeLastValidated = thisPropertyObject.my_DateTimeLastValidated(0);
                thisVeldariaDateTimeLastFailedToContact = thisPropertyObject.my_DateTimeLastFailedToContact(0);
                thisPmsProvider_AccountName = thisPropertyObject.my_PmsProvider_AccountName(0);
                thisPmsProvider_DateTimeValidated = thisPropertyObject.my_PmsProvider_DateTimeFirstValidated(0);
                thisPmsProvider_DateTimeLastFailedContact = thisPropertyObject.my_PmsProvider_DateTimeLastFailedToContact(0);
                thisPmsProvider_OverrideNeedRoomsSync = thisPropertyObject.my_PmsProvider_OverrideNeedRoomsSync(0);
                thisPmsProvider_DateTimeFirstRoomsSync = thisPropertyObject.my_PmsProvider_DateTimeFirstRoomsSync(0);
                thisPmsProvider_DateTimeLastRoomsSync = thisPropertyObject.my_PmsProvider_DateTimeLastRoomsSync(0);
                thisPmsProvider_DateTimeLastFailedRoomsSync = thisPropertyObject.my_PmsProvider_DateTimeLastFailedRoomsSync(0);
                thisPmsProvider_LastFailedRoomsSyncErrorMessage = thisPropertyObject.my_PmsProvider_LastFailedRoomsSyncErrorMessage(0);
                thisPmsProvider_OverrideNeedBookingsSync = thisPropertyObject.my_PmsProvider_OverrideNeedBookingsSync(0);
                thisPmsProvider_DateTimeFirstBookingsSync = thisPropertyObject.my_PmsProvider_DateTimeFirstBookingsSync(0);
                thisPmsProvider_DateTimeLastBookingsSync = thisPropertyObject.my_PmsProvider_DateTimeLastBookingsSync(0);
                thisPmsProvider_DateTimeLastFailedBookingsSync = thisPropertyObject.my_PmsProvider_DateTimeLastFailedBookingsSync(0);
                thisPmsProvider_LastFailedBookingsSyncErrorMessage = thisPropertyObject.my_PmsProvider_LastFailedBookingsSyncErrorMessage(0);
                thisPmsProvider_DateTimeFirstAvailabilitySync = thisPropertyObject.my_PmsProvider_DateTimeFirstAvailabilitySync(0);
                thisPmsProvider_DateTimeLastAvailabilitySync = thisPropertyObject.my_PmsProvider_DateTimeLastAvailabilitySync(0);
                thisPmsProvider_DateTimeLastFailedAvailabilitySync = thisPropertyObject.my_PmsProvider_DateTimeLastFailedAvailabilitySync(0);
                thisPmsProvider_LastFailedAvailabilitySyncErrorMessage = thisPropertyObject.my_PmsProvider_LastFailedAvailabilitySyncErrorMessage(0);
                thisPmsProvider_DateTimeLastGetFutureBookingsStart = thisPropertyObject.my_PmsProvider_DateTimeLastGetFutureBookingsStart(0);
                thisPmsProvider_LastGetFutureBookingsDuration = thisPropertyObject.my_PmsProvider_LastGetFutureBookingsDuration(0);
                thisPmsProvider_DateTimeLastUpdateFullBookingsStart = thisPropertyObject.my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisPmsProvider_DateTimeLastUpdateFullBookingsStart = thisPropertyObject.my_PmsProvider_DateTimeLastUpdateFullBookingsStart(0);
                thisPmsProvider_DateTimeLastPostBookingsStart = thisPropertyObject.my_PmsProvider_DateTimeLastPostBookingsStart(0);
                thisPmsProvider_LastPostBookingsDuration = thisPropertyObject.my_PmsProvider_LastPostBookingsDuration(0);
                thisPmsProvider_UseGuestUpdates = thisPropertyObject.my_PmsProvider_UseGuestUpdates(0);
            }

            // The requested type overrides the sync flags passed in. Both listed pairs of types
            // get rooms and bookings sync on; the first pair turns availability sync off and the
            // second turns it on. A look-behind and look-ahead pair that is 0 and 0 is replaced by
            // the defaults, while a pair with any nonzero member is kept: 0 and 30 stays 0 and 30.
            switch ((pmsProviderIdType)PmsProviderType)
            {
                case pmsProviderIdType.Opera:
                case pmsProviderIdType.OperaCloud:
                    PmsProvider_CanRoomsSync = 1;
                    PmsProvider_CanAvailabilitySync = 0;
                    PmsProvider_CanBookingsSync = 1;
                    if ((PmsProvider_BookingsSyncLookBehind == 0) && (PmsProvider_BookingsSyncLookAhead == 0))
                    {
                        PmsProvider_BookingsSyncLookBehind = DefaultBookingsSyncLookBehind;
                        PmsProvider_BookingsSyncLookAhead = DefaultBookingsSyncLookAhead;
                    }
                    break;
                case pmsProviderIdType.LantelorZENLETRAVeldaria:
                case pmsProviderIdType.GuestCentrixCMSHospitality:
                    PmsProvider_CanRoomsSync = 1;
                    PmsProvider_CanAvailabilitySync = 1;
                    PmsProvider_CanBookingsSync = 1;
                    if ((PmsProvider_BookingsSyncLookBehind == 0) && (PmsProvider_BookingsSyncLookAhead == 0))
                    {
                        PmsProvider_BookingsSyncLookBehind = DefaultBookingsSyncLookBehind;
                        PmsProvider_BookingsSyncLookAhead = DefaultBookingsSyncLookAhead;
                    }
                    if ((PmsProvider_AvailabilitySyncLookBehind == 0) && (PmsProvider_AvailabilitySyncLookAhead == 0))
                    {
                        PmsProvider_AvailabilitySyncLookBehind = DefaultAvailabilitySyncLookBehind;
                        PmsProvider_AvailabilitySyncLookAhead = DefaultAvailabilitySyncLookAhead;
                    }
                    break;
                // For none and unlisted types, rooms and bookings sync are turned off. The
                // availability flag and all look-behind and look-ahead values are kept as passed.
                case pmsProviderIdType.none:
                default:
                    PmsProvider_CanRoomsSync = 0;
                    PmsProvider_CanBookingsSync = 0;
                    break;
            }

            clsProvider thisProviderObject = new clsProvider(thisDbType, localRecords.dbConnection);
            bool recordsChanged = false;
            // 0 means the property had no PMS provider id, or no property was read.
            if (thisPmsProvider_ProviderId == 0)
            {
                // A new PMS provider gets an empty account name, the current time as first and
                // last validated, and no failed-contact time. Its run history fields come from the
                // joined row or keep their empty defaults.
                thisProviderObject.Add(PropertyId, PmsProviderType, "", PmsProvider_Address, PmsProvider_DomainServer, PmsProvider_UserName, PmsProvider_Password, PmsProvider_OgUserName, PmsProvider_OgPassword, PmsProvider_Domain, PmsProvider_ChainCode, PmsProvider_HotelCode, thisPmsProvider_UseGuestUpdates, PmsProvider_UseGuestConcept0, PmsProvider_UseGuestConcept1, PmsProvider_UseGuestConcept2, PmsProvider_UseGuestConcept3, PmsProvider_UseGuestConcept4, PmsProvider_UseGuestConcept5, PmsProvider_UseGuestConcept6, PmsProvider_UseGuestConcept7, PmsProvider_UseGuestConcept8, thisTimeDB, thisTimeDB, "", PmsProvider_CanRoomsSync, PmsProvider_MinDurationBetweenRoomsSync, thisPmsProvider_OverrideNeedRoomsSync, thisPmsProvider_DateTimeFirstRoomsSync, thisPmsProvider_DateTimeLastRoomsSync, thisPmsProvider_DateTimeLastFailedRoomsSync, thisPmsProvider_LastFailedRoomsSyncErrorMessage, PmsProvider_BookingsSyncLookBehind, PmsProvider_BookingsSyncLookAhead, PmsProvider_CanBookingsSync, PmsProvider_MinDurationBetweenBookingsSync, thisPmsProvider_OverrideNeedBookingsSync, thisPmsProvider_DateTimeFirstBookingsSync, thisPmsProvider_DateTimeLastBookingsSync, thisPmsProvider_DateTimeLastFailedBookingsSync, thisPmsProvider_LastFailedBookingsSyncErrorMessage, PmsProvider_CanAvailabilitySync, PmsProvider_MinDurationBetweenAvailabilitySync, thisPmsProvider_DateTimeFirstAvailabilitySync, thisPmsProvider_DateTimeLastAvailabilitySync, thisPmsProvider_DateTimeLastFailedAvailabilitySync, thisPmsProvider_LastFailedAvailabilitySyncErrorMessage, PmsProvider_AvailabilitySyncLookBehind, PmsProvider_AvailabilitySyncLookAhead, thisPmsProvider_DateTimeLastGetFutureBookingsStart, thisPmsProvider_LastGetFutureBookingsDuration, thisPmsProvider_DateTimeLastUpdateFullBookingsStart, thisPmsProvider_LastUpdateFullBookingsDuration, thisPmsProvider_DateTimeLastPostBookingsStart, thisPmsProvider_LastPostBookingsDuration, thisUserId, thisIPaddress);
                thisProviderObject.Save();
                // The new id becomes the property's PMS link below.
                thisPmsProviderId = thisProviderObject.LastIdAdded();
                recordsChanged = true;
            }
            else
            {
                // For an existing PMS provider, first-validated is kept from the joined row and
                // last-validated becomes now. The run history and override flags are carried over,
                // so saving settings does not reset them.
                thisProviderObject.Modify(thisPmsProviderId, PropertyId, PmsProviderType, "", PmsProvider_Address, PmsProvider_DomainServer, PmsProvider_UserName, PmsProvider_Password, PmsProvider_OgUserName, PmsProvider_OgPassword, PmsProvider_Domain, PmsProvider_ChainCode, PmsProvider_HotelCode, thisPmsProvider_UseGuestUpdates, PmsProvider_UseGuestConcept0, PmsProvider_UseGuestConcept1, PmsProvider_UseGuestConcept2, PmsProvider_UseGuestConcept3, PmsProvider_UseGuestConcept4, PmsProvider_UseGuestConcept5, PmsProvider_UseGuestConcept6, PmsProvider_UseGuestConcept7, PmsProvider_UseGuestConcept8, thisPmsProvider_DateTimeValidated, thisTimeDB, thisPmsProvider_DateTimeLastFailedContact, PmsProvider_CanRoomsSync, PmsProvider_MinDurationBetweenRoomsSync, thisPmsProvider_OverrideNeedRoomsSync, thisPmsProvider_DateTimeFirstRoomsSync, thisPmsProvider_DateTimeLastRoomsSync, thisPmsProvider_DateTimeLastFailedRoomsSync, thisPmsProvider_LastFailedRoomsSyncErrorMessage, PmsProvider_BookingsSyncLookBehind, PmsProvider_BookingsSyncLookAhead, PmsProvider_CanBookingsSync, PmsProvider_MinDurationBetweenBookingsSync, thisPmsProvider_OverrideNeedBookingsSync, thisPmsProvider_DateTimeFirstBookingsSync, thisPmsProvider_DateTimeLastBookingsSync, thisPmsProvider_DateTimeLastFailedBookingsSync, thisPmsProvider_LastFailedBookingsSyncErrorMessage, PmsProvider_CanAvailabilitySync, PmsProvider_MinDurationBetweenAvailabilitySync, thisPmsProvider_DateTimeFirstAvailabilitySync, thisPmsProvider_DateTimeLastAvailabilitySync, thisPmsProvider_DateTimeLastFailedAvailabilitySync, thisPmsProvider_LastFailedAvailabilitySyncErrorMessage, PmsProvider_AvailabilitySyncLookBehind, PmsProvider_AvailabilitySyncLookAhead, thisPmsProvider_DateTimeLastGetFutureBookingsStart, thisPmsProvider_LastGetFutureBookingsDuration, thisPmsProvider_DateTimeLastUpdateFullBookingsStart, thisPmsProvider_LastUpdateFullBookingsDuration, thisPmsProvider_DateTimeLastPostBookingsStart, thisPmsProvider_LastPostBookingsDuration, thisUserId, thisIPaddress);
                thisProviderObject.Save();
            }

            // Update the property when a provider was added or the PMS provider type changed
            if ((recordFound > 0) && (recordsChanged || (thisPmsProviderType != PmsProviderType)))
            {
                // Replaces the PMS provider id and type. The key provider id and type, the name
                // and the Veldaria values go back as they were read.
                thisPropertyObject.Modify(recordFound, thisPmsProviderId, thisKeyProviderId, PmsProviderType, thisKeyProvider_PMSProviderType, thisPropertyName, thisVeldariaPropertyId, thisVeldariaPropertyPassword, thisVeldariaDateTimeValidated, thisVeldariaDateTimeLastValidated, thisVeldariaDateTimeLastFailedToContact, thisUserId, thisIPaddress);
                thisPropertyObject.Save();
            }
        }

        /// <summary>
        /// Add: use this to add the record
        /// </summary>
        /// <param name="PmsProviderId">PmsProviderId</param>
        /// <param name="KeyProviderId">KeyProviderId</param>
        /// <param name="PmsProviderType">PmsProviderType</param>
        /// <param name="KeyProviderType">KeyProviderType</param>
        /// <param name="PropertyName">PropertyName</param>
        /// <param name="VeldariaPropertyId">VeldariaPropertyId</param>
        /// <param name="VeldariaPropertyPassword">VeldariaPropertyPassword</param>
        /// <param name="DateTimeFirstValidated">DateTimeFirstValidated</param>
        /// <param name="DateTimeLastValidated">DateTimeLastValidated</param>
        /// <param name="DateTimeLastFailedToContact">DateTimeLastFailedToContact</param>
        /// <param name="CurrentUserId">CurrentUserId</param>
        /// <param name="IPAddress">A valid IP address</param>
        public void Add(long PmsProviderId, long KeyProviderId, int PmsProviderType, int KeyProviderType, string PropertyName, string VeldariaPropertyId, string VeldariaPropertyPassword, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CurrentUserId, string IPAddress)
        {
            // A change data record is created and saved first, before validation, so it is written
            // even when the row ends up not queued. Its id is stored in ChangeDataId.
            clsChangeData myChangeData = new clsChangeData(thisDbType, localRecords.dbConnection);
            string dbNow = localRecords.DBDateTime(DateTime.Now);
            // The same user id and timestamp are passed twice, each followed by an empty string,
            // with the IP address last.
            myChangeData.Add(CurrentUserId, "", dbNow, CurrentUserId, "", dbNow, IPAddress);
            myChangeData.Save();
            // Clears earlier warnings and errors, so the NumErrors check below reflects this row
            // only.
            ResetWarningAndErrorTables();
            DataRow newRow = newDataToAdd.NewRow();
            newRow["ChangeDataId"] = myChangeData.LastIdAdded();

            // A zero id or type is stored as DBNull, so 0 never becomes a saved provider id or
            // type. Callers pass 0 to mean no provider.
            if (PmsProviderId == 0)
                newRow["PmsProviderId"] = System.DBNull.Value;
            else
                newRow["PmsProviderId"] = PmsProviderId;
            if (KeyProviderId == 0)
                newRow["KeyProviderId"] = System.DBNull.Value;
            else
                newRow["KeyProviderId"] = KeyProviderId;
            if (PmsProviderType == 0)
                newRow["PmsProviderType"] = System.DBNull.Value;
            else
                newRow["PmsProviderType"] = PmsProviderType;
            if (KeyProviderType == 0)
                newRow["KeyProviderType"] = System.DBNull.Value;
            else
                newRow["KeyProviderType"] = KeyProviderType;
            newRow["PropertyName"] = PropertyName;
            // Name, Veldaria id and password are stored exactly as given, with no zero-to-DBNull
            // rule.
            newRow["VeldariaPropertyId"] = VeldariaPropertyId;
            newRow["VeldariaPropertyPassword"] = VeldariaPropertyPassword;
            // Each date string goes through SanitiseDate before it is stored.
            newRow["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
            newRow["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
            newRow["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);
            // New rows start unarchived, so the Archive = 0 filter in GetAll and
            // GetAllWithProviders includes them.
            newRow["Archive"] = 0;
            // Validate has an empty body, so it adds no errors of its own.
            Validate(newRow, true);
            if (NumErrors() == 0)
            {
                // The row is only queued here. LoadSettings calls Save and then LastIdAdded to get
                // the new id.
                newDataToAdd.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Modify: Use this to modify the record
        /// </summary>
        /// <param name="PropertyId">PropertyId</param>
        /// <param name="PmsProviderId">PmsProviderId</param>
        /// <param name="KeyProviderId">KeyProviderId</param>
        /// <param name="PmsProviderType">PmsProviderType</param>
        /// <param name="KeyProviderType">KeyProviderType</param>
        /// <param name="PropertyName">PropertyName</param>
        /// <param name="VeldariaPropertyId">VeldariaPropertyId</param>
        /// <param name="VeldariaPropertyPassword">VeldariaPropertyPassword</param>
        /// <param name="DateTimeFirstValidated">DateTimeFirstValidated</param>
        /// <param name="DateTimeLastValidated">DateTimeLastValidated</param>
        /// <param name="DateTimeLastFailedToContact">DateTimeLastFailedToContact</param>
        /// <param name="CurrentUserId">CurrentUserId</param>
        /// <param name="IPAddress">A valid IP address</param>
        public void Modify(long PropertyId, long PmsProviderId, long KeyProviderId, int PmsProviderType, int KeyProviderType, string PropertyName, string VeldariaPropertyId, string VeldariaPropertyPassword, string DateTimeFirstValidated, string DateTimeLastValidated, string DateTimeLastFailedToContact, int CurrentUserId, string IPAddress)
        {
            // Clears earlier warnings and errors before the row is built.
            ResetWarningAndErrorTables();
            DataRow newRow = dataToBeModified.NewRow();
            newRow["ChangeDataId"] = AddArchive(CurrentUserId, PropertyId, IPAddress); // Adds a ChangeData row and returns its Id
            // The key picks the row to update. Because dataToBeModified has it as primary key, a
            // second Modify for the same id while the first row is still queued throws a
            // ConstraintException.
            newRow["PropertyId"] = PropertyId;
            // Same zero-to-DBNull rule as Add, so passing 0 clears a provider link or type.
            if (PmsProviderId == 0)
                newRow["PmsProviderId"] = System.DBNull.Value;
            else
                newRow["PmsProviderId"] = PmsProviderId;
            if (KeyProviderId == 0)
                newRow["KeyProviderId"] = System.DBNull.Value;
            else
                newRow["KeyProviderId"] = KeyProviderId;
            if (PmsProviderType == 0)
                newRow["PmsProviderType"] = System.DBNull.Value;
            else
                newRow["PmsProviderType"] = PmsProviderType;
            if (KeyProviderType == 0)
                newRow["KeyProviderType"] = System.DBNull.Value;
            else
                newRow["KeyProviderType"] = KeyProviderType;

            newRow["PropertyName"] = PropertyName;
            newRow["VeldariaPropertyId"] = VeldariaPropertyId;
            newRow["VeldariaPropertyPassword"] = VeldariaPropertyPassword;
            newRow["DateTimeFirstValidated"] = SanitiseDate(DateTimeFirstValidated);
            newRow["DateTimeLastValidated"] = SanitiseDate(DateTimeLastValidated);
            newRow["DateTimeLastFailedToContact"] = SanitiseDate(DateTimeLastFailedToContact);
            // The queued row carries Archive 0 whatever the stored value is.
            newRow["Archive"] = 0;
            Validate(newRow, false);
            if (NumErrors() == 0)
            {
                // Only a row for which UserChanges returns true is queued. The change record from
                // AddArchive has already been made either way.
                if (UserChanges(newRow))
                    dataToBeModified.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Use this to run custom validation on a record
        /// </summary>
        private void Validate(DataRow valuesToValidate, bool newRow)
        {
        }

        // Field query functions. Use these to obtain fields in an easy, readable way. 
        // E.g. strName = MyClass.my_PropertyName(0) instead of strName = MyClass.localRecords.FieldByName(0, "PropertyName")
        public int my_PropertyId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PropertyId"))); }
        /// <summary>
        /// Numeric accessors convert the text from localRecords.FieldByName with Convert.ToInt32.
        /// rowNum is a 0-based index into the rows of the last Get call on this object.
        /// </summary>
        public int my_PmsProviderId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProviderId"))); }
        public int my_KeyProviderId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProviderId"))); }
        public int my_PmsProviderType(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProviderType"))); }
        public int my_KeyProviderType(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProviderType"))); }
        public string my_PropertyName(int rowNum) { return localRecords.FieldByName(rowNum, "PropertyName"); }
        public string my_VeldariaPropertyId(int rowNum) { return localRecords.FieldByName(rowNum, "VeldariaPropertyId"); }
        public string my_VeldariaPropertyPassword(int rowNum) { return localRecords.FieldByName(rowNum, "VeldariaPropertyPassword"); }
        public string my_DateTimeFirstValidated(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeFirstValidated"); }
        public string my_DateTimeLastValidated(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeLastValidated"); }
        public string my_DateTimeLastFailedToContact(int rowNum) { return localRecords.FieldByName(rowNum, "DateTimeLastFailedToContact"); }
        /// <summary>
        /// Builds the authentication block for a sync request from the given property row: the PC
        /// id from GetPcId, plus that row's Veldaria id and password.
        /// </summary>
        public VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication my_PropertyAuthentication(int rowNum) {
            VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication propertyAuthentication = new VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication();
            propertyAuthentication.PCId = GetPcId();
            propertyAuthentication.PropertyId = my_VeldariaPropertyId(rowNum);
            propertyAuthentication.PropertyPassword = my_VeldariaPropertyPassword(rowNum);
            return propertyAuthentication;
        }
        /// <summary>
        /// Builds key provider settings from the joined KeyProvider columns, so it needs a row from
        /// a ...WithProviders or ...WithSettings read. The arguments are passed in the order type,
        /// address, username, password, account name.
        /// </summary>
        public clsKeyProviderSettings my_KeyProviderSettings(int rowNum)
        {
            clsKeyProviderSettings myKeyProviderSettings = new clsKeyProviderSettings(my_KeyProvider_PmsProviderType(rowNum), my_KeyProvider_Address(rowNum), my_KeyProvider_Username(rowNum), my_KeyProvider_Password(rowNum), my_KeyProvider_AccountName(rowNum));
            return myKeyProviderSettings;
        }
        /// <summary>
        /// Builds PMS provider settings from the joined PmsProvider columns, starting with the
        /// provider id. The provider's PropertyCode goes in the position after ChainCode.
        /// </summary>
        public clsPmsProviderSettings my_PmsProviderSettings(int rowNum)
        {
            clsPmsProviderSettings myPmsProviderSettings = new clsPmsProviderSettings(my_PmsProvider_ProviderId(rowNum), my_PmsProvider_PmsProviderType(rowNum), my_PmsProvider_Address(rowNum), my_PmsProvider_DomainServer(rowNum), my_PmsProvider_Username(rowNum), my_PmsProvider_Password(rowNum), my_PmsProvider_OgUsername(rowNum), my_PmsProvider_OgPassword(rowNum), my_PmsProvider_Domain(rowNum), my_PmsProvider_ChainCode(rowNum), my_PmsProvider_PropertyCode(rowNum));
            return myPmsProviderSettings;
        }

        // Alias Table Query Functions
        public int my_Provider_ProviderId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_ProviderId"))); }
        /// <summary>
        /// This group reads columns with a Provider_ prefix. The aliases passed to
        /// ProviderQueryPart in this class are PmsProvider and KeyProvider, so these accessors only
        /// return data from a result set that has Provider_ columns. PropertyId is converted to
        /// long here but to int in the other two groups.
        /// </summary>
        public long my_Provider_PropertyId(int rowNum) { return (System.Convert.ToInt64(localRecords.FieldByName(rowNum, "Provider_PropertyId"))); }
        public int my_Provider_PmsProviderType(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_PmsProviderType"))); }
        public string my_Provider_AccountName(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_AccountName"); }
        public string my_Provider_Address(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_Address"); }
        public string my_Provider_DomainServer(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DomainServer"); }
        public string my_Provider_Username(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_Username"); }
        public string my_Provider_Password(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_Password"); }
        public string my_Provider_OgUsername(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_OgUsername"); }
        public string my_Provider_OgPassword(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_OgPassword"); }
        public string my_Provider_Domain(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_Domain"); }
        public string my_Provider_ChainCode(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_ChainCode"); }
        public string my_Provider_PropertyCode(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_PropertyCode"); }
        public int my_Provider_UseGuestUpdates(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestUpdates"))); }
        public int my_Provider_UseGuestConcept0(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept0"))); }
        public int my_Provider_UseGuestConcept1(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept1"))); }
        public int my_Provider_UseGuestConcept2(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept2"))); }
        public int my_Provider_UseGuestConcept3(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept3"))); }
        public int my_Provider_UseGuestConcept4(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept4"))); }
        public int my_Provider_UseGuestConcept5(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept5"))); }
        public int my_Provider_UseGuestConcept6(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept6"))); }
        public int my_Provider_UseGuestConcept7(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept7"))); }
        public int my_Provider_UseGuestConcept8(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_UseGuestConcept8"))); }
        public string my_Provider_DateTimeFirstValidated(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeFirstValidated"); }
        public string my_Provider_DateTimeLastValidated(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastValidated"); }
        public string my_Provider_DateTimeLastFailedToContact(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastFailedToContact"); }
        public int my_Provider_CanRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_CanRoomsSync"))); }
        public int my_Provider_MinDurationBetweenRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_MinDurationBetweenRoomsSync"))); }
        public int my_Provider_OverrideNeedRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_OverrideNeedRoomsSync"))); }
        public string my_Provider_DateTimeFirstRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeFirstRoomsSync"); }
        public string my_Provider_DateTimeLastRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastRoomsSync"); }
        public string my_Provider_DateTimeLastFailedRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastFailedRoomsSync"); }
        public string my_Provider_LastFailedRoomsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_LastFailedRoomsSyncErrorMessage"); }
        public int my_Provider_BookingsSyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_BookingsSyncLookBehind"))); }
        public int my_Provider_BookingsSyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_BookingsSyncLookAhead"))); }
        public int my_Provider_CanBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_CanBookingsSync"))); }
        public int my_Provider_MinDurationBetweenBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_MinDurationBetweenBookingsSync"))); }
        public int my_Provider_OverrideNeedBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_OverrideNeedBookingsSync"))); }
        public string my_Provider_DateTimeFirstBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeFirstBookingsSync"); }
        public string my_Provider_DateTimeLastBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastBookingsSync"); }
        public string my_Provider_DateTimeLastFailedBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastFailedBookingsSync"); }
        public string my_Provider_LastFailedBookingsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_LastFailedBookingsSyncErrorMessage"); }
        public int my_Provider_CanAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_CanAvailabilitySync"))); }
        public int my_Provider_MinDurationBetweenAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_MinDurationBetweenAvailabilitySync"))); }
        public string my_Provider_DateTimeFirstAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeFirstAvailabilitySync"); }
        public string my_Provider_DateTimeLastAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastAvailabilitySync"); }
        public string my_Provider_DateTimeLastFailedAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastFailedAvailabilitySync"); }
        public string my_Provider_LastFailedAvailabilitySyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_LastFailedAvailabilitySyncErrorMessage"); }
        public int my_Provider_AvailabilitySyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_AvailabilitySyncLookBehind"))); }
        public int my_Provider_AvailabilitySyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_AvailabilitySyncLookAhead"))); }
        public string my_Provider_DateTimeLastGetFutureBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastGetFutureBookingsStart"); }
        public int my_Provider_LastGetFutureBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_LastGetFutureBookingsDuration"))); }
        public string my_Provider_DateTimeLastUpdateFullBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastUpdateFullBookingsStart"); }
        public int my_Provider_LastUpdateFullBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_LastUpdateFullBookingsDuration"))); }
        public string my_Provider_DateTimeLastPostBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "Provider_DateTimeLastPostBookingsStart"); }
        public int my_Provider_LastPostBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "Provider_LastPostBookingsDuration"))); }

        // Alias Table Query Functions
        public int my_KeyProvider_ProviderId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_ProviderId"))); }
        /// <summary>
        /// These read the key provider columns, which come from the KeyProvider join in the
        /// ...WithProviders and ...WithSettings reads.
        /// </summary>
        public int my_KeyProvider_PropertyId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_PropertyId"))); }
        public int my_KeyProvider_PmsProviderType(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_PmsProviderType"))); }
        public string my_KeyProvider_AccountName(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_AccountName"); }
        public string my_KeyProvider_Address(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_Address"); }
        public string my_KeyProvider_DomainServer(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DomainServer"); }
        public string my_KeyProvider_Username(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_Username"); }
        public string my_KeyProvider_Password(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_Password"); }
        public string my_KeyProvider_OgUsername(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_OgUsername"); }
        public string my_KeyProvider_OgPassword(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_OgPassword"); }
        public string my_KeyProvider_Domain(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_Domain"); }
        public string my_KeyProvider_ChainCode(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_ChainCode"); }
        public string my_KeyProvider_PropertyCode(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_PropertyCode"); }
        public int my_KeyProvider_UseGuestUpdates(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestUpdates"))); }
        public int my_KeyProvider_UseGuestConcept0(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept0"))); }
        public int my_KeyProvider_UseGuestConcept1(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept1"))); }
        public int my_KeyProvider_UseGuestConcept2(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept2"))); }
        public int my_KeyProvider_UseGuestConcept3(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept3"))); }
        public int my_KeyProvider_UseGuestConcept4(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept4"))); }
        public int my_KeyProvider_UseGuestConcept5(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept5"))); }
        public int my_KeyProvider_UseGuestConcept6(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept6"))); }
        public int my_KeyProvider_UseGuestConcept7(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept7"))); }
        public int my_KeyProvider_UseGuestConcept8(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept8"))); }
        public string my_KeyProvider_DateTimeFirstValidated(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeFirstValidated"); }
        public string my_KeyProvider_DateTimeLastValidated(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastValidated"); }
        public string my_KeyProvider_DateTimeLastFailedToContact(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastFailedToContact"); }
        public int my_KeyProvider_CanRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_CanRoomsSync"))); }
        public int my_KeyProvider_MinDurationBetweenRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_MinDurationBetweenRoomsSync"))); }
        public int my_KeyProvider_OverrideNeedRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_OverrideNeedRoomsSync"))); }
        public string my_KeyProvider_DateTimeFirstRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeFirstRoomsSync"); }
        public string my_KeyProvider_DateTimeLastRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastRoomsSync"); }
        public string my_KeyProvider_DateTimeLastFailedRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastFailedRoomsSync"); }
        public string my_KeyProvider_LastFailedRoomsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_LastFailedRoomsSyncErrorMessage"); }
        public int my_KeyProvider_BookingsSyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_BookingsSyncLookBehind"))); }
        public int my_KeyProvider_BookingsSyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_BookingsSyncLookAhead"))); }
        public int my_KeyProvider_CanBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_CanBookingsSync"))); }
        public int my_KeyProvider_MinDurationBetweenBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_MinDurationBetweenBookingsSync"))); }
        public int my_KeyProvider_OverrideNeedBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_OverrideNeedBookingsSync"))); }
        public string my_KeyProvider_DateTimeFirstBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeFirstBookingsSync"); }
        public string my_KeyProvider_DateTimeLastBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastBookingsSync"); }
        public string my_KeyProvider_DateTimeLastFailedBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastFailedBookingsSync"); }
        public string my_KeyProvider_LastFailedBookingsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_LastFailedBookingsSyncErrorMessage"); }
        public int my_KeyProvider_CanAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_CanAvailabilitySync"))); }
        public int my_KeyProvider_MinDurationBetweenAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_MinDurationBetweenAvailabilitySync"))); }
        public string my_KeyProvider_DateTimeFirstAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeFirstAvailabilitySync"); }
        public string my_KeyProvider_DateTimeLastAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastAvailabilitySync"); }
        public string my_KeyProvider_DateTimeLastFailedAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastFailedAvailabilitySync"); }
        public string my_KeyProvider_LastFailedAvailabilitySyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_LastFailedAvailabilitySyncErrorMessage"); }
        public int my_KeyProvider_AvailabilitySyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_AvailabilitySyncLookBehind"))); }
        public int my_KeyProvider_AvailabilitySyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_AvailabilitySyncLookAhead"))); }
        public string my_KeyProvider_DateTimeLastGetFutureBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastGetFutureBookingsStart"); }
        public int my_KeyProvider_LastGetFutureBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_LastGetFutureBookingsDuration"))); }
        public string my_KeyProvider_DateTimeLastUpdateFullBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastUpdateFullBookingsStart"); }
        public int my_KeyProvider_LastUpdateFullBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_LastUpdateFullBookingsDuration"))); }
        public string my_KeyProvider_DateTimeLastPostBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "KeyProvider_DateTimeLastPostBookingsStart"); }
        public int my_KeyProvider_LastPostBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_LastPostBookingsDuration"))); }

        // Alias Table Query Functions
        public int my_PmsProvider_ProviderId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_ProviderId"))); }
        /// <summary>
        /// These read the PMS provider columns, which come from the PmsProvider join in the same
        /// joined reads.
        /// </summary>
        public int my_PmsProvider_PropertyId(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_PropertyId"))); }
        public int my_PmsProvider_PmsProviderType(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_PmsProviderType"))); }
        public string my_PmsProvider_AccountName(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_AccountName"); }
        public string my_PmsProvider_Address(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_Address"); }
        public string my_PmsProvider_DomainServer(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DomainServer"); }
        public string my_PmsProvider_Username(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_Username"); }
        public string my_PmsProvider_Password(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_Password"); }
        public string my_PmsProvider_OgUsername(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_OgUsername"); }
        public string my_PmsProvider_OgPassword(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_OgPassword"); }
        public string my_PmsProvider_Domain(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_Domain"); }
        public string my_PmsProvider_ChainCode(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_ChainCode"); }
        public string my_PmsProvider_PropertyCode(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_PropertyCode"); }
        public int my_PmsProvider_UseGuestUpdates(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestUpdates"))); }
        public int my_PmsProvider_UseGuestConcept0(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept0"))); }
        public int my_PmsProvider_UseGuestConcept1(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept1"))); }
        public int my_PmsProvider_UseGuestConcept2(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept2"))); }
        public int my_PmsProvider_UseGuestConcept3(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept3"))); }
        public int my_PmsProvider_UseGuestConcept4(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept4"))); }
        public int my_PmsProvider_UseGuestConcept5(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept5"))); }
        public int my_PmsProvider_UseGuestConcept6(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept6"))); }
        public int my_PmsProvider_UseGuestConcept7(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept7"))); }
        public int my_PmsProvider_UseGuestConcept8(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept8"))); }
        public string my_PmsProvider_DateTimeFirstValidated(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeFirstValidated"); }
        public string my_PmsProvider_DateTimeLastValidated(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastValidated"); }
        public string my_PmsProvider_DateTimeLastFailedToContact(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastFailedToContact"); }
        public int my_PmsProvider_CanRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_CanRoomsSync"))); }
        public int my_PmsProvider_MinDurationBetweenRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_MinDurationBetweenRoomsSync"))); }
        public int my_PmsProvider_OverrideNeedRoomsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_OverrideNeedRoomsSync"))); }
        public string my_PmsProvider_DateTimeFirstRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeFirstRoomsSync"); }
        public string my_PmsProvider_DateTimeLastRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastRoomsSync"); }
        public string my_PmsProvider_DateTimeLastFailedRoomsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastFailedRoomsSync"); }
        public string my_PmsProvider_LastFailedRoomsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_LastFailedRoomsSyncErrorMessage"); }
        public int my_PmsProvider_BookingsSyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_BookingsSyncLookBehind"))); }
        public int my_PmsProvider_BookingsSyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_BookingsSyncLookAhead"))); }
        public int my_PmsProvider_CanBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_CanBookingsSync"))); }
        public int my_PmsProvider_MinDurationBetweenBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_MinDurationBetweenBookingsSync"))); }
        public int my_PmsProvider_OverrideNeedBookingsSync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_OverrideNeedBookingsSync"))); }
        public string my_PmsProvider_DateTimeFirstBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeFirstBookingsSync"); }
        public string my_PmsProvider_DateTimeLastBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastBookingsSync"); }
        public string my_PmsProvider_DateTimeLastFailedBookingsSync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastFailedBookingsSync"); }
        public string my_PmsProvider_LastFailedBookingsSyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_LastFailedBookingsSyncErrorMessage"); }
        public int my_PmsProvider_CanAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_CanAvailabilitySync"))); }
        public int my_PmsProvider_MinDurationBetweenAvailabilitySync(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_MinDurationBetweenAvailabilitySync"))); }
        public string my_PmsProvider_DateTimeFirstAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeFirstAvailabilitySync"); }
        public string my_PmsProvider_DateTimeLastAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastAvailabilitySync"); }
        public string my_PmsProvider_DateTimeLastFailedAvailabilitySync(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastFailedAvailabilitySync"); }
        public string my_PmsProvider_LastFailedAvailabilitySyncErrorMessage(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_LastFailedAvailabilitySyncErrorMessage"); }
        public int my_PmsProvider_AvailabilitySyncLookBehind(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_AvailabilitySyncLookBehind"))); }
        public int my_PmsProvider_AvailabilitySyncLookAhead(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_AvailabilitySyncLookAhead"))); }
        public string my_PmsProvider_DateTimeLastGetFutureBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastGetFutureBookingsStart"); }
        public int my_PmsProvider_LastGetFutureBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_LastGetFutureBookingsDuration"))); }
        public string my_PmsProvider_DateTimeLastUpdateFullBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastUpdateFullBookingsStart"); }
        public int my_PmsProvider_LastUpdateFullBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_LastUpdateFullBookingsDuration"))); }
        public string my_PmsProvider_DateTimeLastPostBookingsStart(int rowNum) { return localRecords.FieldByName(rowNum, "PmsProvider_DateTimeLastPostBookingsStart"); }
        public int my_PmsProvider_LastPostBookingsDuration(int rowNum) { return (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_LastPostBookingsDuration"))); }
        /// <summary>
        /// Returns the nine PMS guest concept flags as an array. Index j reads
        /// PmsProvider_UseGuestConcept followed by j, so index 3 reads
        /// PmsProvider_UseGuestConcept3.
        /// </summary>
        public int[] my_PmsProvider_UseGuestConcept(int rowNum)
        {
            // Nine matches the UseGuestConcept0 to UseGuestConcept8 accessors. A tenth concept
            // column would need this count raised as well.
            int numberOfGuestConcepts = 9; 
            int[] array = new int[numberOfGuestConcepts];
            // Trim has no effect on the digit string from an int, so the built name is the prefix
            // plus the index digits.
            for (int j = 0; j < numberOfGuestConcepts; j++) array[j] = (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "PmsProvider_UseGuestConcept" + (j.ToString().Trim()))));
            return array;
        }
        /// <summary>
        /// Key provider counterpart of the array above, reading KeyProvider_UseGuestConcept0 to
        /// KeyProvider_UseGuestConcept8 in index order.
        /// </summary>
        public int[] my_KeyProvider_UseGuestConcept(int rowNum)
        {
            int numberOfGuestConcepts = 9; 
            int[] array = new int[numberOfGuestConcepts];
            for (int j = 0; j < numberOfGuestConcepts; j++) array[j] = (System.Convert.ToInt32(localRecords.FieldByName(rowNum, "KeyProvider_UseGuestConcept" + (j.ToString().Trim()))));
            return array;
        }
        
    }
}

/*
 * Maps one object to one table: the stem passed to the constructor fixes the table (tbl plus stem)
 * and its key (stem plus Id), and Connect attaches a clsRecordHandler. Pending inserts,
 * modifications and attribute-change rows collect in DataTables until Save hands them to that
 * handler. Query-part factories supply select lists and joins for related tables, which the Get
 * methods combine through clsQueryBuilder and run into localRecords, where the my_ and ch_
 * accessors read the last result. Archiving inserts a copy whose Archive column holds the source
 * key, and removal sets Archive to -1.
 */
namespace AppBase
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.ServiceProcess;
	using System.IO;
    using Newtonsoft.Json;
    using System.Diagnostics;
    using System.Xml;
    using System.Globalization;

    /// <summary>
    /// Members used here but not declared, such as crLf, isNumerical, GetLogFileDate and
    /// GetGeneralUsefulErrorData, come from clsAppBase or above it.
    /// </summary>
    public class clsGeneralBase : clsAppBase
	{
		public long thisClientTimeZoneOsIndex = 0;
        public string thisClientTimeZoneRegKey;
        /// <summary>
        /// For a stem of Guest the constructors set thisTable to tblGuest and thisPk to GuestId.
        /// Query text, change-log rows and schema scripts all build on these two names, so they
        /// must be set before any other member is used.
        /// </summary>
        public string thisStem;
		public string thisPk;
		public string thisTable;
		public const string quote="\"";
		/// <summary>
		/// BuildQueryPart also uses this prefix, so a related table's name is the prefix plus the
		/// name passed there.
		/// </summary>
		public const string tablePrefix = "tbl";
		/// <summary>
		/// Names given to the error, warning and attribute-change DataTables that the Initialise
		/// methods below create.
		/// </summary>
		public const string errorDataTableName = "Errors";
		public const string warningDataTableName = "Warnings";
		public const string attributeChangeDataTableName = "AttributeChanges";
		public const string rowChangeDataTableName = "RowChanges";
		/// <summary>
		/// Main handler, created by Connect. Almost every query runs into it and replaces its
		/// previous result. The my_ accessors, NumRecords and EnsureAllColumnsExist read whatever
		/// it last fetched.
		/// </summary>
		public clsRecordHandler localRecords;
		/// <summary>
		/// Set only by Delete. GetById also reads through it, so it holds a handler only after
		/// Delete has run.
		/// </summary>
		private clsRecordHandler internalRecords;
		/// <summary>
		/// Filled by GetByPrimaryKeyWithChangeData, so AddArchive can read the live row and its
		/// ChangeData_ columns without disturbing localRecords.
		/// </summary>
		public clsRecordHandler archiveRecords;
		/// <summary>
		/// Text of the last statement a Get, Drop or Delete method built; each call overwrites it.
		/// </summary>
		public string thisSqlQuery;
		public string mainSqlQuery;
		public string mainSqlQuerySelect;
		public string mainSqlQueryFrom;
		public string mainSqlQueryWhere;
		public string orderBySqlQuery;
		/// <summary>
		/// Query parts for the table's normal select. The primary-key, history and foreign-key
		/// queries copy or pass them, so this must be filled before those run; nothing here assigns
		/// it.
		/// </summary>
		public clsQueryPart[] baseQueries;
		/// <summary>
		/// Rows queued for insertion by Save or AddArchive. Its columns also define the table shape
		/// used by BuildTableScript and EnsureAllColumnsExist.
		/// </summary>
		public DataTable newDataToAdd;
		/// <summary>
		/// Rows queued for update. As SetAttribute and Remove build them, each holds the key plus
		/// only the columns being changed, with the rest left DBNull.
		/// </summary>
		public DataTable dataToBeModified;
		/// <summary>
		/// Validation messages from CheckUnique, with FieldName and Message columns; NumErrors and
		/// NumWarnings count these rows.
		/// </summary>
		public DataTable errorData;
		public DataTable warningData;
		/// <summary>
		/// Fallback that RetrieveDate returns for empty or unparseable text.
		/// </summary>
		public DateTime DefaultDate = new DateTime(2001, 1, 1);
        public int DefaultMinDurationBetweenRoomsSync = 86400;
        public int DefaultMinDurationBetweenBookingsSync = 3600;
        public int DefaultMinDurationBetweenAvailabilitySync = 60;
        public int DefaultBookingsSyncLookBehind = 14;
        public int DefaultBookingsSyncLookAhead = 365;
        public int DefaultAvailabilitySyncLookBehind = 2;
        public int DefaultAvailabilitySyncLookAhead = 365;
        public int MaxRowsInLogFile = 500000;
		public DataTable attributeChangeData;
		public clsSetting Setting;
        public string BadGatewayErrorText = "(502) badgateway";
        public string AuthenticationRequiredErrorText = "(407) authenticationrequired";
        /// <summary>
        /// Backing field for noteChanges. Save passes its value to ModifyRecords along with the
        /// attribute-change rows.
        /// </summary>
        public bool thisClassNoteChanges = false;
		/// <summary>
		/// One sort entry. AddOrderByColumns stores these boxed in OrderByColumns, which is handed
		/// to clsQueryBuilder.
		/// </summary>
		public struct OrderByType
		{
			public string ColumnName;
			public bool Ascending;
		}

		/// <summary>
		/// While this list is empty, the Get methods append their own Order By. Once any entry is
		/// added it replaces those defaults for every later query, because nothing here clears the
		/// list.
		/// </summary>
		public ArrayList OrderByColumns = new ArrayList();

		/// <summary>
		/// The int values 1 to 3 are what ArchivedRecordBehaviour and the archivedRecordBehaivour_
		/// helpers expose.
		/// </summary>
		public enum archivedRecordBehaivour : int
		{
			unarchivedOnly = 1,
			archivedOnly = 2,
			unarchivedAndArchived = 3
		}
		/// <summary>
		/// The default shows only live rows. ArchiveConditionIfNecessary reads this field directly.
		/// </summary>
		public archivedRecordBehaivour thisArchivedRecordBehaviour = archivedRecordBehaivour.unarchivedOnly;
		/// <summary>
		/// Only the ArchivedRecordBehaviour setter keeps this in step with the field above.
		/// Assigning the field directly leaves this text as it was.
		/// </summary>
		public string archiveFilterSqlQuery = " Archive = 0";

		public enum matchCriteria : int
		{
			exactMatch = 1,
			startsWith = 2,
			endsWith = 3,
			contains = 4
		}

		/// <summary>
		/// Stays mySql until a Connect overload replaces it.
		/// </summary>
		public clsRecordHandler.databaseType thisDbType = clsRecordHandler.databaseType.mySql;
		public string thisConnectionString = "Absolutely Nothing Here";
		/// <summary>
		/// Select list of the table's own columns. GetByAttributeName and GetById run it alone.
		/// AddArchive copies a row by walking these columns, so each must read as table.column,
		/// with a name that newDataToAdd and archiveRecords both have.
		/// </summary>
		public clsQueryPart MainQ = new clsQueryPart();
		/// <summary>
		/// GetByPrimaryKeyWithChangeData overwrites this with a fresh ChangeDataQueryPart on each
		/// call.
		/// </summary>
		public clsQueryPart ChangeDataQ = new clsQueryPart();
		/// <summary>
		/// Column list for GetByPkIdSpecifiedFields. AddSpecifiedFields appends to it and nothing
		/// here removes entries.
		/// </summary>
		public ArrayList SpecifiedFields = new ArrayList();
		public string ArchiveDB = "MimeRix_dbo";

		/// <summary>
		/// Sixteen bookkeeping columns that WithTrackingColumns appends after a table's own
		/// columns, for the query parts that use it.
		/// </summary>
		private static readonly string[] TrackingColumns = new string[]
		{
			"DateFirstFound", "DateLastFound", "FoundStatus", "VeldariaSyncStatus",
			"NeedsFullUpdate", "DateFullUpdateFirstAttempted", "DateFullUpdateLastAttempted", "NumFullUpdateAttempts", "LastFullUpdateAttemptResult",
			"NeedsSync", "DateSyncFirstAttempted", "DateSyncLastAttempted", "NumSyncAttempts", "LastSyncAttemptResult",
			"ChangeDataId", "Archive"
		};

		/// <summary>
		/// Leaves stem, table and key null and calls neither hook, so a caller must set these and
		/// call Connect before querying.
		/// </summary>
		public clsGeneralBase()
		{

		}

		/// <summary>
		/// The names are set before the virtual hooks run. C# dispatches those calls to a derived
		/// override before the derived constructor body executes, so an override can read thisTable
		/// and thisPk but not fields that the derived constructor sets.
		/// </summary>
		public clsGeneralBase(string Name)
		{
			thisStem = Name;
			thisTable = tablePrefix+thisStem;
			thisPk = thisStem+"Id";
			LoadMainQuery();
			Initialise();
		}

		/// <summary>
		/// Sets noteChanges first so the hooks see the requested tracking flag.
		/// </summary>
		public clsGeneralBase(string Name, bool changeTrackingOn)
		{
			noteChanges = changeTrackingOn;
			thisStem = Name;
			thisTable = tablePrefix+thisStem;
			thisPk = thisStem+"Id";
			LoadMainQuery();
			Initialise();
		}

		/// <summary>
		/// Hook for a derived class to fill its query parts; the base does nothing.
		/// </summary>
		public virtual void LoadMainQuery()
		{
			return ;
		}

		/// <summary>
		/// Hook called by the constructors and again at the end of each Save. The base does
		/// nothing, so pending tables survive Save unless an override resets them.
		/// </summary>
		public virtual void Initialise()
		{
			return ;
		}
		
		/// <summary>
		/// The int is cast straight to the enum without a range check, so an undefined value is
		/// kept as that number.
		/// </summary>
		public void Connect(int typeOfDb, string dbConnectionString)
		{
			thisConnectionString = dbConnectionString;
			thisDbType = (clsRecordHandler.databaseType)typeOfDb;
			localRecords = new clsRecordHandler(thisDbType, thisConnectionString);
			ConnectToForeignClasses(thisDbType, localRecords.dbConnection);
		}

		public void Connect(clsRecordHandler.databaseType typeOfDb, string dbConnectionString)
		{
			thisConnectionString = dbConnectionString;
			thisDbType = typeOfDb;
			localRecords = new clsRecordHandler(thisDbType, thisConnectionString);
			ConnectToForeignClasses(thisDbType, localRecords.dbConnection);
		}

		/// <summary>
		/// The handler and the foreign classes share the given connection rather than opening their
		/// own, and thisConnectionString is copied from it.
		/// </summary>
		public void Connect(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
		{
			thisDbType = typeOfDb;
			thisConnectionString = odbcConnection.ConnectionString;
			localRecords = new clsRecordHandler(thisDbType, odbcConnection);
			ConnectToForeignClasses(thisDbType, odbcConnection);
		}


		/// <summary>
		/// Hook for derived classes to connect related objects on the same connection; the base
		/// does nothing.
		/// </summary>
		public virtual void ConnectToForeignClasses(clsRecordHandler.databaseType typeOfDb, SqlConnection odbcConnection)
		{
			return ;
		}

		/// <summary>
		/// Id is an auto-increment key, so callers such as CheckUnique add rows with only FieldName
		/// and Message set. This must run before ResetWarningAndErrorTables, CheckUnique,
		/// AddArchive or the count and message accessors, which all use these tables.
		/// </summary>
		public void InitialiseWarningAndErrorTables()
		{
			errorData = new DataTable(errorDataTableName);
			errorData.Columns.Add("Id", Type.GetType("System.Int32"));
			errorData.PrimaryKey = new DataColumn[1]{errorData.Columns["Id"]};
			errorData.Columns.Add("FieldName", Type.GetType("System.String"));
			errorData.Columns.Add("Message", Type.GetType("System.String"));
            errorData.Columns["Id"].AutoIncrement = true;

			warningData = new DataTable(warningDataTableName);
			warningData.Columns.Add("Id", Type.GetType("System.Int32"));
			warningData.PrimaryKey = new DataColumn[1]{warningData.Columns["Id"]};
			warningData.Columns.Add("FieldName", Type.GetType("System.String"));
			warningData.Columns.Add("Message", Type.GetType("System.String"));
            warningData.Columns["Id"].AutoIncrement = true;
		}

		/// <summary>
		/// Empties both tables. Throws if InitialiseWarningAndErrorTables has not run.
		/// </summary>
		public void ResetWarningAndErrorTables()
		{
			errorData.Clear();
			warningData.Clear();
		}

		/// <summary>
		/// Layout of the change-log rows that Save sends to ModifyRecords. AttributeChangeId is the
		/// key, so each added row needs a distinct value; the adders below use Rows.Count+1.
		/// </summary>
		public void InitialiseAttributeChangeDataTable()
		{
			// tblAttributeChange
			attributeChangeData = new DataTable(attributeChangeDataTableName);
			attributeChangeData.Columns.Add("AttributeChangeId", Type.GetType("System.Int32"));
			attributeChangeData.PrimaryKey = new DataColumn[1]{attributeChangeData.Columns["AttributeChangeId"]};
			attributeChangeData.Columns.Add("HasSecondary", Type.GetType("System.Int32"));
			attributeChangeData.Columns.Add("PrimaryTableName", Type.GetType("System.String"));
			attributeChangeData.Columns.Add("PrimaryRowId", Type.GetType("System.Int32"));
			attributeChangeData.Columns.Add("SecondaryTableName", Type.GetType("System.String"));
			attributeChangeData.Columns.Add("SecondaryRowId", Type.GetType("System.Int32"));
			attributeChangeData.Columns.Add("RowChangeId", Type.GetType("System.Int32"));
			attributeChangeData.Columns.Add("AttributeName", Type.GetType("System.String"));
			attributeChangeData.Columns.Add("OldValue", Type.GetType("System.String"));
			attributeChangeData.Columns.Add("NewValue", Type.GetType("System.String"));
		}

		/// <summary>
		/// These helpers return the enum values as plain ints: 1, 2 and 3.
		/// </summary>
		public int archivedRecordBehaivour_unarchivedOnly()
		{
			return(Convert.ToInt32(archivedRecordBehaivour.unarchivedOnly));
		}

		public int archivedRecordBehaivour_archivedOnly()
		{
			return(Convert.ToInt32(archivedRecordBehaivour.archivedOnly));
		}

		public int archivedRecordBehaivour_unarchivedAndArchived()
		{
			return(Convert.ToInt32(archivedRecordBehaivour.unarchivedAndArchived));
		}

		/// <summary>
		/// Returns the current database type as its enum number.
		/// </summary>
		public int DBType
		{
			get
			{
				return((int)thisDbType);
			}
		}

		/// <summary>
		/// Enum numbers of the two database types known to clsRecordHandler.
		/// </summary>
		public int DatabaseType_SqlServer()
		{
			return(Convert.ToInt32(clsRecordHandler.databaseType.sqlServer));
		}
		
		public int DatabaseType_MySql()
		{
			return(Convert.ToInt32(clsRecordHandler.databaseType.mySql));
		}

		/// <summary>
		/// Match criteria as ints, 1 to 4, the same values MatchCondition accepts as the enum.
		/// </summary>
		public int matchCriteria_exactMatch()
		{
			return(Convert.ToInt32(clsGeneralBase.matchCriteria.exactMatch));
		}

		public int matchCriteria_startsWith()
		{
			return(Convert.ToInt32(clsGeneralBase.matchCriteria.startsWith));
		}

		public int matchCriteria_endsWith()
		{
			return(Convert.ToInt32(clsGeneralBase.matchCriteria.endsWith));
		}

		public int matchCriteria_contains()
		{
			return(Convert.ToInt32(clsGeneralBase.matchCriteria.contains));
		}

		/// <summary>
		/// Builds a select expression without conversion; see the four-argument form.
		/// </summary>
		public string AddStem(string table, string stem, string field)
		{
			return(AddStem(table, stem, field, false));
		}

		/// <summary>
		/// Gives table.field, aliased as stem plus field when a stem is given. For example,
		/// (tblGuest, Guest_, Email) gives tblGuest.Email as Guest_Email, and an empty stem gives
		/// tblGuest.Email. With conversion the alias is always added, because the Convert
		/// expression has no column name of its own. So (tblGuest, empty, Notes, true) gives
		/// Convert(nvarchar(2000), tblGuest.Notes) as Notes.
		/// </summary>
		public string AddStem(string table, string stem, string field, bool ConvertToNvarchar)
		{
			string columnText = table+"."+field;
			if(ConvertToNvarchar)
			{
				columnText = "Convert(nvarchar(2000), "+columnText+")";
			}
			if(stem != "" | ConvertToNvarchar)
			{
				columnText = columnText+" as "+stem+field;
			}
			return(columnText);
		}

		/// <summary>
		/// Returns a new array with the given columns first and the sixteen tracking columns after.
		/// Three columns in give nineteen out, and TrackingColumns itself is not changed.
		/// </summary>
		private static string[] WithTrackingColumns(params string[] Columns)
		{
			string[] allColumns = new string[Columns.Length+TrackingColumns.Length];
			Columns.CopyTo(allColumns, 0);
			TrackingColumns.CopyTo(allColumns, Columns.Length);
			return(allColumns);
		}

		/// <summary>
		/// Standard column set of the lookup tables. For Title it lists TitleName and
		/// TitleDescription between PropertyId and the flag and date columns.
		/// </summary>
		private static string[] LookupColumns(string LookupName)
		{
			return(new string[] { "PropertyId", LookupName+"Name", LookupName+"Description", "IsActive", "DateTimeFirstFound", "DateTimeLastFound", "ChangeDataId", "Archive" });
		}

		/// <summary>
		/// When Name is this object's own table, the key is selected unaliased and no join is
		/// added. Otherwise every column is aliased Name_column, and the key is selected only if
		/// SelectPkWhenJoined. A join thisTable.NameId = tblName.NameId is also added, so this
		/// table must carry that key column. Example from tblBooking with Name Guest:
		/// tblGuest.Email as Guest_Email, joined on tblBooking.GuestId = tblGuest.GuestId.
		/// </summary>
		private clsQueryPart BuildQueryPart(string Name, bool SelectPkWhenJoined, string[] Columns)
		{
			clsQueryPart thisQueryPart = new clsQueryPart();
			string stem = "";
			string tableName = tablePrefix+Name;
			string pkName = Name+"Id";
			thisQueryPart.AddFromTable(tableName);
			if(thisTable == tableName)
			{
				thisQueryPart.AddSelectColumn(AddStem(tableName, stem, pkName));
			}
			else
			{
				stem = Name+"_";
				if(SelectPkWhenJoined)
				{
					thisQueryPart.AddSelectColumn(AddStem(tableName, stem, pkName));
				}
				thisQueryPart.AddJoin(thisTable+"."+pkName+" = "+tableName+"."+pkName);
			}
			foreach(string thisColumn in Columns)
			{
				thisQueryPart.AddSelectColumn(AddStem(tableName, stem, thisColumn));
			}
			thisQueryPart.AddFromTable("");
			return(thisQueryPart);
		}

		/// <summary>
		/// Selects the AppLog key even when joined.
		/// </summary>
		public clsQueryPart AppLogQueryPart()
		{
			return(BuildQueryPart("AppLog", true, new string[] {
				"PropertyId", "ProviderId", "TargetType", "RequestResponseType", "ErrorType", "InstructionType",
				"ProcessId", "ProcessName", "ComputerName", "Parameters", "MethodName", "Message",
				"Duration", "DateTimeSubmitted", "DayIdSubmitted" }));
		}

		/// <summary>
		/// When joined, the BookingRoomNight key is left out; only the own-table case selects it.
		/// </summary>
		public clsQueryPart BookingRoomNightQueryPart()
		{
			return(BuildQueryPart("BookingRoomNight", false, new string[] {
				"BookingId", "ThirdPartyRoomTypeId", "VeldaRiaRoomTypeId", "RwrRoomTypeId", "DayId", "TermsPolicyId",
				"DealId", "CardId", "GuestCardId", "CheckInStatusType", "CheckInMethodType", "CheckInDateTime",
				"CheckOutStatusType", "CheckOutMethodType", "CheckOutDateTime", "DelimitedListOfRoomIds",
				"DelimitedListOfKeyProviderRoomIds", "DelimitedListOfPmsProviderRoomIds", "DelimitedListOfRoomNames",
				"RoomIndex", "CardName", "DT", "DisplayRoomTypeName", "ThirdPartyRoomTypeDescription",
				"ThirdPartyRoomTypeCategoryName", "BasePriceQuoted", "BasePriceMaxGuestsQuoted", "BasePriceMaxBedsQuoted",
				"PpaAdultQuoted", "PpaChildQuoted", "PpaInfantRequiringCotQuoted", "PpaInfantNotRequiringCotQuoted",
				"PpaSeniorQuoted", "PpaBedQuoted", "MinNightsQuoted", "Inclusions", "CapacityPricingDependencyTypeQuoted",
				"DisableCheckInQuoted", "DisableCheckOutQuoted", "StopSellQuoted", "SingleRateDiscountQuoted",
				"IsUsingSingleRateQuoted", "ThirdPartyActualTotalRoomNightPriceQuoted", "TotalDealDiscountQuoted",
				"ThirdPartyActualTotalExtraPriceQuoted", "ThirdPartyActualTotalPriceQuoted", "VeldaRiaActualTotalPriceExpected",
				"RoomsRequired", "NumNights", "NumAdults", "NumChildren", "NumInfantsRequiringCot", "NumInfantsNotRequiringCot",
				"NumSeniors", "NumBeds", "MaxGuests", "MaxGuestsRequiringBeds", "MaxAdults", "MaxChild",
				"MaxInfantRequiringCot", "MaxInfantNotRequiringCot", "MaxSeniors", "MaxBeds", "RoomNightRates",
				"ExtraRates", "AverageNightlyRate", "AverageNightlyRateExtras", "ExtraCount",
				"ExtrasMakesBookingUnconfirmableType", "DealCode", "DealName", "DealDescription", "PrimaryImageFileName",
				"DealType", "DiscountType", "DealApplyType", "DealAdjustment", "DealAdjustmentType",
				"DealMakesBookingUnconfirmableType", "IsRaw", "VeldaRiaRoomTypesAllocatedTo", "LastDayId" }));
		}

		/// <summary>
		/// When joined, the columns arrive as ChangeData_CreatedByUserId and so on, the names that
		/// AddArchive and the my_ChangeData_ accessors read.
		/// </summary>
		public clsQueryPart ChangeDataQueryPart()
		{
			return(BuildQueryPart("ChangeData", false, new string[] {
				"CreatedByUserId", "CreatedByName", "DateCreated", "ChangedByUserId", "ChangedByName", "DateChanged", "IPAddress" }));
		}

		public clsQueryPart DatabaseBackupQueryPart()
		{
			return(BuildQueryPart("DatabaseBackup", true, new string[] {
				"BackupAndTruncateTransactionLog", "BackupFolder", "MaxSizeOfLogFile", "DeleteBackupFile", "ChangeDataId", "Archive" }));
		}

		/// <summary>
		/// Tracked tables such as this one end their select list with the sixteen TrackingColumns,
		/// which include ChangeDataId and Archive.
		/// </summary>
		public clsQueryPart DbAddressQueryPart()
		{
			return(BuildQueryPart("DbAddress", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "OperaId", "IsPrimary", "DisplaySequence",
				"ExternalId", "AddressLines", "AddressType", "BarCode", "CityExtension", "CityName", "CountryCode",
				"PostalCode", "StateProv")));
		}

		/// <summary>
		/// Lookup tables select their key even when joined, followed by the LookupColumns set.
		/// </summary>
		public clsQueryPart DbAddressTypeQueryPart()
		{
			return(BuildQueryPart("DbAddressType", true, LookupColumns("AddressType")));
		}

		/// <summary>
		/// Lists NeedsSync on its own, without the other tracking columns, and has no Archive or
		/// ChangeDataId column.
		/// </summary>
		public clsQueryPart DbAvailabilityQueryPart()
		{
			return(BuildQueryPart("DbAvailability", true, new string[] {
				"PropertyId", "ProviderId", "DbRoomTypeId", "DbRoomId", "DbPmsCheckId", "DbVeldariaAvailabilityUpdateId",
				"DayId", "WorksheetSetType", "Value", "NeedsSync" }));
		}

		/// <summary>
		/// Unlike the other tracked Db tables, DbBooking selects its key when joined.
		/// </summary>
		public clsQueryPart DbBookingQueryPart()
		{
			return(BuildQueryPart("DbBooking", true, WithTrackingColumns(
				"PropertyId", "IdNoSource", "IdResVid", "IdLegNumber", "FirstDayId", "LastDayId", "GuestIdNoSource",
				"ReservationStatusType", "CheckInTime", "CheckOutTime", "RoomStaySummary", "StubSummary",
				"ExtendedBookingXml", "FullSummaryXml", "OriginalXml")));
		}

		public clsQueryPart DbBookingAdditionalBookingDetailQueryPart()
		{
			return(BuildQueryPart("DbBookingAdditionalBookingDetail", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingRoomNightId", "DetailType", "OtherDetailType", "Description")));
		}

		public clsQueryPart DbBookingInvoiceQueryPart()
		{
			return(BuildQueryPart("DbBookingInvoice", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "IdNoSource", "IdValue", "IdType", "FolioViewNo", "NameActive",
				"NameFamiliarName", "NameFirstName", "NameLanguageCode", "NameLastName", "NameMiddleName",
				"NameNameOrdered", "NameNameSuffix", "NameNameTitle", "NameProfession", "NameAccountName2",
				"NameAccountName3", "CurrentBalanceCurrencyCode", "CurrentBalanceCurrencyText", "CurrentBalanceValue",
				"NumBookingInvoiceBillItems", "NumBookingInvoiceBillTaxs", "NumBookingInvoiceCreditCardSurcharges",
				"NumGuestProfiles", "PmsComputedReservationStatusType", "PmsDoNotMoveRoom", "CheckInTime",
				"CheckOutTime", "PmsInactiveDate", "PmsInsertDate")));
		}

		public clsQueryPart DbBookingInvoiceBillItemQueryPart()
		{
			return(BuildQueryPart("DbBookingInvoiceBillItem", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingInvoiceId", "IdNoSource", "IdValue", "IdType", "AccountValue",
				"Description", "OriginalRoom", "AmountCurrencyCode", "AmountValue", "BillDate")));
		}

		public clsQueryPart DbBookingInvoiceBillTaxQueryPart()
		{
			return(BuildQueryPart("DbBookingInvoiceBillTax", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingInvoiceId", "Description", "VatAmountEuroCurrencyCode",
				"VatAmountEuroValue", "VatAmountCurrencyCode", "VatAmountValue")));
		}

		public clsQueryPart DbBookingInvoiceCreditCardSurchargeQueryPart()
		{
			return(BuildQueryPart("DbBookingInvoiceCreditCardSurcharge", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingInvoiceId", "CreditCardType", "SurchargePercentage",
				"SurchargeThresholdCurrencyText", "SurchargeThresholdCurrencyCode", "SurchargeThresholdValue",
				"SurchargeAmountCurrencyCode", "SurchargeAmountCurrencyText", "SurchargeAmountValue",
				"TaxAmountCurrencyText", "TaxAmountCurrencyCode", "TaxAmountValue", "TotalBillAmountCurrencyText",
				"TotalBillAmountCurrencyCode", "TotalBillAmountValue")));
		}

		public clsQueryPart DbBookingPaymentMethodQueryPart()
		{
			return(BuildQueryPart("DbBookingPaymentMethod", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "PaymentMethodSource", "PaymentMethodType", "PaymentMethodValue", "Window", "Owner")));
		}

		public clsQueryPart DbBookingPaymentRoutingQueryPart()
		{
			return(BuildQueryPart("DbBookingPaymentRouting", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "RoutingInstruction", "Room", "Window", "Owner")));
		}

		public clsQueryPart DbBookingPreferenceQueryPart()
		{
			return(BuildQueryPart("DbBookingPreference", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "DbBookingPreferenceType",
				"PreferenceDescription", "PreferenceValue", "ResortCode", "OtherPreferenceType", "InactiveDate",
				"InsertDate", "UpdateDate")));
		}

		public clsQueryPart DbBookingRatePlanQueryPart()
		{
			return(BuildQueryPart("DbBookingRatePlan", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingRoomNightId", "RatePlanCode", "RatePlanName", "DepositAmount",
				"DepositDueAmount", "DepositDueDate", "CancellationDateTime")));
		}

		public clsQueryPart DbBookingReservationPaymentQueryPart()
		{
			return(BuildQueryPart("DbBookingReservationPayment", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbCardId", "Window", "PaymentType")));
		}

		public clsQueryPart DbBookingReservationVoucherQueryPart()
		{
			return(BuildQueryPart("DbBookingReservationVoucher", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "CertificateCode", "CertificateNumber", "CertificateIdSource",
				"CertificateIdType", "CertificateIdValue", "RateCode", "VoucherDescription", "VoucherNumber",
				"VoucherType", "StayDate")));
		}

		public clsQueryPart DbBookingRoomNightQueryPart()
		{
			return(BuildQueryPart("DbBookingRoomNight", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "RoomStatus", "RoomTypeCode", "RoomClass", "RoomServiceStatus", "BaseRate",
				"BaseCurrencyCode", "TotalRate", "TotalCurrencyCode", "StartDate", "EndDate", "Duration",
				"RoomToChargeCode", "RoomToChargeDescription", "RoomToChargeShortDescription", "NumberOfUnits",
				"DelimitedListOfRoomNumber")));
		}

		public clsQueryPart DbCardQueryPart()
		{
			return(BuildQueryPart("DbCard", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "DbBookingReservationPaymentsId",
				"OperaId", "CardId", "CreditCardCode", "CardHolderName", "EffectiveDate", "ExpirationDate")));
		}

		public clsQueryPart DbCommentQueryPart()
		{
			return(BuildQueryPart("DbComment", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "OperaId", "CommentId", "CommentType",
				"CommentOriginatorCode", "GuestViewable", "InternalYN", "CommentTitle", "CommentItems", "InsertDate",
				"UpdateDate")));
		}

		public clsQueryPart DbCountryCodeQueryPart()
		{
			return(BuildQueryPart("DbCountryCode", true, LookupColumns("CountryCode")));
		}

		public clsQueryPart DbCreditCardTypeQueryPart()
		{
			return(BuildQueryPart("DbCreditCardType", true, LookupColumns("CreditCardType")));
		}

		public clsQueryPart DbDocumentTypeQueryPart()
		{
			return(BuildQueryPart("DbDocumentType", true, LookupColumns("DocumentType")));
		}

		public clsQueryPart DbFeatureQueryPart()
		{
			return(BuildQueryPart("DbFeature", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "FeatureId", "AttachPreferenceToProfile",
				"FeatureName", "Description")));
		}

		/// <summary>
		/// DbFile carries its own first-found and last-found times rather than the tracking set.
		/// </summary>
		public clsQueryPart DbFileQueryPart()
		{
			return(BuildQueryPart("DbFile", true, new string[] {
				"PropertyId", "ProviderId", "FileFolder", "FileName", "DateTimeFirstFound", "DateTimeLastFound",
				"DateTimeLastModified", "DateTimeLastRead", "ChangeDataId", "Archive" }));
		}

		public clsQueryPart DbGuestQueryPart()
		{
			return(BuildQueryPart("DbGuest", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestType", "PmsIdValue", "PmsIdType", "PmsIdSource", "OriginalXml",
				"ProcessedXml")));
		}

		public clsQueryPart DbGuestConceptQueryPart()
		{
			return(BuildQueryPart("DbGuestConcept", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "GuestConceptType", "OriginalXml", "ProcessedXml")));
		}

		public clsQueryPart DbGuestProfileQueryPart()
		{
			return(BuildQueryPart("DbGuestProfile", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "Active", "PmsIdSource", "PmsIdType", "PmsIdValue", "Title",
				"FirstName", "LastName", "BlackListFlag", "BlackListValue", "PrimaryEmail", "LanguageCode", "NameType",
				"Nationality", "VipCode", "YieldMarketCode", "NumPmsAddresses", "NumCards", "NumPmsComments",
				"NumPmsMemberships", "NumPmsPhones", "NumPmsFeatures", "NumPmsBookingPreferences")));
		}

		public clsQueryPart DbGuestCountQueryPart()
		{
			return(BuildQueryPart("DbGuestCount", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbBookingRoomNightId", "DbGuestId", "Age", "AgeQualifyingCode",
				"OtherAgeQualifyingCode", "Count")));
		}

		public clsQueryPart DbMembershipQueryPart()
		{
			return(BuildQueryPart("DbMembership", false, WithTrackingColumns(
				"PropertyId", "DbGuestId", "DbGuestProfileId", "DbTransportId", "ExternalId", "Inactive", "OperaId",
				"Preferred", "IsPrimary", "UsedInReservation", "Status", "CurrentPoints", "MemberName",
				"MembershipClass", "MembershipId", "MembershipLevel", "MembershipNextLevel", "MembershipNumber",
				"MembershipType", "PointsLabel", "EffectiveDate", "ExpirationDate", "PmsInsertDate", "PmsUpdateDate")));
		}

		public clsQueryPart DbMembershipTypeQueryPart()
		{
			return(BuildQueryPart("DbMembershipType", true, LookupColumns("MembershipType")));
		}

		public clsQueryPart DbNationalityQueryPart()
		{
			return(BuildQueryPart("DbNationality", true, LookupColumns("Nationality")));
		}

		public clsQueryPart DbPhoneQueryPart()
		{
			return(BuildQueryPart("DbPhone", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "OperaId", "IsPrimary", "DisplaySequence",
				"PhoneRole", "PhoneNumber", "PhoneType")));
		}

		/// <summary>
		/// Neither this part nor the availability-update part below has an Archive or ChangeDataId
		/// column in its select list.
		/// </summary>
		public clsQueryPart DbPmsCheckQueryPart()
		{
			return(BuildQueryPart("DbPmsCheck", true, new string[] {
				"PropertyId", "ProviderId", "DateTimeStartOfCheck", "DateTimeEndOfCheck", "Duration", "ChangesFound",
				"StartDayId", "EndDayId" }));
		}

		public clsQueryPart DbPreferenceTypeQueryPart()
		{
			return(BuildQueryPart("DbPreferenceType", true, new string[] {
				"PropertyId", "PreferenceTypeName", "PreferenceTypeDescription", "CheckPreferenceValues",
				"NumPreferenceValues", "IsActive", "DateTimeFirstFound", "DateTimeLastFound",
				"DateTimeFirstSuccessCheckedPreferenceValues", "DateTimeLastSuccessCheckedPreferenceValues",
				"DateTimeLastFailedCheckedPreferenceValues", "LastFailedCheckedPreferenceValuesResult",
				"ChangeDataId", "Archive" }));
		}

		public clsQueryPart DbPreferenceValueQueryPart()
		{
			return(BuildQueryPart("DbPreferenceValue", true, new string[] {
				"PropertyId", "DbPreferenceTypeId", "PreferenceTypeName", "PreferenceTypeDescription",
				"PreferenceValueName", "PreferenceValueDescription", "IsActive", "DateTimeFirstFound",
				"DateTimeLastFound", "ChangeDataId", "Archive" }));
		}

		public clsQueryPart DbRoomQueryPart()
		{
			return(BuildQueryPart("DbRoom", true, new string[] {
				"PropertyId", "DbRoomTypeId", "PmsRoomTypeId", "RoomTypeCode", "RoomTypeName", "RoomTypeDescription",
				"KeyProviderId", "PmsRoomId", "RoomCode", "RoomName", "PmsSuiteType", "IsActive", "DateTimeFirstFound",
				"DateTimeLastFound", "ChangeDataId", "Archive" }));
		}

		public clsQueryPart DbRoomTypeQueryPart()
		{
			return(BuildQueryPart("DbRoomType", true, new string[] {
				"PropertyId", "PmsRoomTypeId", "RoomTypeCode", "RoomTypeName", "RoomTypeDescription", "CheckRooms",
				"numRooms", "IsActive", "DateTimeFirstFound", "DateTimeLastFound", "DateTimeFirstSuccessCheckedRooms",
				"DateTimeLastSuccessCheckedRooms", "DateTimeLastFailedCheckedRooms", "LastFailedCheckedRoomsResult",
				"ChangeDataId", "Archive" }));
		}

		public clsQueryPart DbSpecialRequestQueryPart()
		{
			return(BuildQueryPart("DbSpecialRequest", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "SpecialRequestId", "SpecialRequestCode",
				"SpecialRequestItems")));
		}

		public clsQueryPart DbTitleQueryPart()
		{
			return(BuildQueryPart("DbTitle", true, LookupColumns("Title")));
		}

		public clsQueryPart DbTransportQueryPart()
		{
			return(BuildQueryPart("DbTransport", false, WithTrackingColumns(
				"PropertyId", "DbBookingId", "DbGuestId", "DbGuestProfileId", "DbPmsMembershipId", "CarrierCode",
				"TransportType", "TransportUid", "LocationCode", "TransportationRequired", "TransportTime")));
		}

		public clsQueryPart DbVeldariaAvailabilityUpdateQueryPart()
		{
			return(BuildQueryPart("DbVeldariaAvailabilityUpdate", true, new string[] {
				"PropertyId", "ProviderId", "DateTimeStartOfUpdate", "DateTimeEndOfUpdate", "Duration", "ChangesMade",
				"Success", "Request", "Response" }));
		}

		/// <summary>
		/// Guest selects no key when joined, but ends with ChangeDataId and Archive like the other
		/// archivable tables.
		/// </summary>
		public clsQueryPart GuestQueryPart()
		{
			return(BuildQueryPart("Guest", false, new string[] {
				"PropertyId", "PropertySubscribesToThirdPartyId", "ThirdPartyId", "BookingId", "CurrencyId", "AgencyId",
				"AgencyBranchId", "CardSystemProviderId", "AgencyName", "AgencyBranchName", "IATANumber",
				"LastUsedDealCode", "GroupType", "PersonType", "LocationId", "LocationTitle", "LocationContentCategoryId",
				"LocationContentCategoryName", "DeliveryLocationId", "DeliveryLocationTitle",
				"DeliveryLocationContentCategoryId", "DeliveryLocationContentCategoryName", "TimeZoneId", "TimeZoneIdName",
				"RawOffset", "DstOffset", "NextChangeUtc", "ChangeRawOffset", "ChangeDstOffset", "DateAdded",
				"DateAddedLoc", "DateAddedUtc", "PhotoFileName", "Email", "Password", "PasswordOld",
				"MembershipCardNumber", "MembershipPassword", "MembershipPoints", "GuestTitle", "GuestFirstNames",
				"GuestLastName", "GuestRoom", "CompanyName", "GuestComments", "ContactTitle", "ContactFirstNames",
				"ContactLastName", "GuestMobilePhone", "GuestAltPhone", "ContactPhone", "Address", "Street", "City",
				"PostCode", "State", "Country", "CountryCode2LA", "CountryId", "DateOfBirth", "VehicleRegistration",
				"CustomQuestion1Question", "CustomQuestion1Answer", "CustomQuestion2Question", "CustomQuestion2Answer",
				"CustomQuestion3Question", "CustomQuestion3Answer", "CustomQuestion4Question", "CustomQuestion4Answer",
				"CustomQuestion5Question", "CustomQuestion5Answer", "CustomQuestion6Question", "CustomQuestion6Answer",
				"CustomQuestion7Question", "CustomQuestion7Answer", "CustomQuestion8Question", "CustomQuestion8Answer",
				"CustomQuestion9Question", "CustomQuestion9Answer", "FurtherGuestInfo", "AgentInfo", "ContactInfo",
				"Fax", "LastNight", "BookingEngineVersionType", "BrowserPlatformType", "FaceBookId", "FaceBookAuthCode",
				"TwitterId", "TwitterAuthCode", "IsDeceased", "ChangeDataId", "Archive" }));
		}

		/// <summary>
		/// Builds a derived table, tblHistory, that groups this table's rows by record. Rows with
		/// Archive below 1 group under their own key and archived copies under the key held in
		/// Archive, so a live row and its copies share one group. Each group keeps its latest
		/// DateChanged up to 60 seconds after DateForHistory. With a date of 10:00:00, a change at
		/// 10:00:45 counts and one at 10:01:30 does not. The two joins then keep only the version
		/// whose change date equals that maximum. The outer query must supply tblChangeData itself.
		/// </summary>
		public clsQueryPart HistoryQueryPart(string DateForHistory, string SelectionCriteria)
		{
			clsQueryPart thisQueryPart = new clsQueryPart();
			string recordColumn = "(case when "+thisTable+".Archive < 1 then "+thisTable+"."+thisPk+" else "+thisTable+".Archive end)";
			string historyTable = "(Select "+recordColumn+" as ThisRecord,\r\n\tMax(tblChangeData.DateChanged) as LastChangedDateThisRecord\r\nFrom "+thisTable+", tblChangeData\r\nWhere "+thisTable+".ChangeDataId = tblChangeData.ChangeDataId\r\n\tAnd "+SelectionCriteria+crLf;
			// An empty date drops the time limit, so each group keeps its latest version.
			if(DateForHistory != "")
			{
				historyTable = historyTable+"\tAnd DateDiff(s, Convert(datetime, '"+DateForHistory+"'), DateChanged) < 61  \r\n";
			}
			historyTable = historyTable+"Group by "+recordColumn+") tblHistory ";
			thisQueryPart.AddFromTable(historyTable);
			thisQueryPart.AddJoin(recordColumn+" = tblHistory.ThisRecord");
			thisQueryPart.AddJoin("tblChangeData.DateChanged = tblHistory.LastChangedDateThisRecord");
			return(thisQueryPart);
		}

		public clsQueryPart InternetSettingsQueryPart()
		{
			return(BuildQueryPart("InternetSettings", false, new string[] {
				"UseProxy", "ProxyUrl", "ProxyPort", "UseProxyCredentials", "ProxyUsername", "ProxyPassword",
				"ProxyDomainName", "DateTimeFirstValidated", "DateTimeLastValidated", "DateTimeLastFailedToContact",
				"ChangeDataId", "Archive" }));
		}

		public clsQueryPart PropertyQueryPart()
		{
			return(BuildQueryPart("Property", false, new string[] {
				"PmsProviderId", "KeyProviderId", "PmsProviderType", "KeyProviderType", "PropertyName",
				"VeldariaPropertyId", "VeldariaPropertyPassword", "DateTimeFirstValidated", "DateTimeLastValidated",
				"DateTimeLastFailedToContact", "ChangeDataId", "Archive" }));
		}

		public clsQueryPart ProviderQueryPart()
		{
			return(ProviderQueryPart(""));
		}

		/// <summary>
		/// Unlike BuildQueryPart, this always selects the key. With an AlternativeStem such as
		/// KeyProvider, the columns and join use that name as the table reference, for example
		/// KeyProvider.ProviderId as KeyProvider_ProviderId, while the from list still receives
		/// tblProvider. Without one, the columns read tblProvider aliased Provider_. When this
		/// object is tblProvider itself, the stem is ignored and nothing is aliased.
		/// </summary>
		public clsQueryPart ProviderQueryPart(string AlternativeStem)
		{
			clsQueryPart thisQueryPart = new clsQueryPart();
			string stem = "";
			string tableName = "tblProvider";
			string pkName = "ProviderId";
			thisQueryPart.AddFromTable(tableName);
			if(thisTable != tableName)
			{
				if(AlternativeStem == "")
				{
					stem = "Provider_";
				}
				else
				{
					stem = AlternativeStem+"_";
					tableName = AlternativeStem;
				}
				thisQueryPart.AddJoin(thisTable+"."+pkName+" = "+tableName+"."+pkName);
			}
			thisQueryPart.AddSelectColumn(AddStem(tableName, stem, pkName));
			string[] providerColumns = new string[] {
				"PropertyId", "PmsProviderType", "AccountName", "Address", "DomainServer", "Username", "Password",
				"OgUsername", "OgPassword", "Domain", "ChainCode", "PropertyCode", "UseGuestUpdates",
				"UseGuestConcept0", "UseGuestConcept1", "UseGuestConcept2", "UseGuestConcept3", "UseGuestConcept4",
				"UseGuestConcept5", "UseGuestConcept6", "UseGuestConcept7", "UseGuestConcept8",
				"DateTimeFirstValidated", "DateTimeLastValidated", "DateTimeLastFailedToContact", "CanRoomsSync",
				"MinDurationBetweenRoomsSync", "OverrideNeedRoomsSync", "DateTimeFirstRoomsSync", "DateTimeLastRoomsSync",
				"DateTimeLastFailedRoomsSync", "LastFailedRoomsSyncErrorMessage", "BookingsSyncLookBehind",
				"BookingsSyncLookAhead", "CanBookingsSync", "MinDurationBetweenBookingsSync", "OverrideNeedBookingsSync",
				"DateTimeFirstBookingsSync", "DateTimeLastBookingsSync", "DateTimeLastFailedBookingsSync",
				"LastFailedBookingsSyncErrorMessage", "CanAvailabilitySync", "MinDurationBetweenAvailabilitySync",
				"DateTimeFirstAvailabilitySync", "DateTimeLastAvailabilitySync", "DateTimeLastFailedAvailabilitySync",
				"LastFailedAvailabilitySyncErrorMessage", "AvailabilitySyncLookBehind", "AvailabilitySyncLookAhead",
				"DateTimeLastGetFutureBookingsStart", "LastGetFutureBookingsDuration", "DateTimeLastUpdateFullBookingsStart",
				"LastUpdateFullBookingsDuration", "DateTimeLastPostBookingsStart", "LastPostBookingsDuration",
				"ChangeDataId", "Archive" };
			foreach(string thisColumn in providerColumns)
			{
				thisQueryPart.AddSelectColumn(AddStem(tableName, stem, thisColumn));
			}
			thisQueryPart.AddFromTable("");
			return(thisQueryPart);
		}

		/// <summary>
		/// Selects only the name and value. The key is selected only for tblSetting itself; joined
		/// use aliases columns Setting_ and joins on SettingId. The from table is added after the
		/// columns, and unlike the other parts no empty from entry is added.
		/// </summary>
		public clsQueryPart SettingQueryPart()
		{
			clsQueryPart thisQueryPart = new clsQueryPart();
			string stem = "";
			string tableName = "tblSetting";
			string pkName = "SettingId";
			if(thisTable == tableName)
			{
				thisQueryPart.AddSelectColumn(AddStem(tableName, stem, pkName));
			}
			else
			{
				stem = "Setting_";
				thisQueryPart.AddJoin(thisTable+"."+pkName+" = "+tableName+"."+pkName);
			}
			thisQueryPart.AddSelectColumn(AddStem(tableName, stem, "SettingName"));
			thisQueryPart.AddSelectColumn(AddStem(tableName, stem, "SettingValue"));
			thisQueryPart.AddFromTable(tableName);
			return(thisQueryPart);
		}
		
		/// <summary>
		/// Tracking flag that Save passes to ModifyRecords along with attributeChangeData.
		/// </summary>
		public bool noteChanges
		{
			get
			{
				return thisClassNoteChanges;
			}
			set
			{
				thisClassNoteChanges = value;;
			}
		}

		/// <summary>
		/// The setter casts the int and rebuilds archiveFilterSqlQuery. A value of 2 gives Archive
		/// != 0 and 1 gives Archive = 0. A value of 3, or any undefined value such as 7, gives an
		/// empty filter, and the getter then returns that 7.
		/// </summary>
		public int ArchivedRecordBehaviour
		{
			get
			{
				return((int)thisArchivedRecordBehaviour);
			}
			set
			{
				thisArchivedRecordBehaviour = (archivedRecordBehaivour)value;
				switch(thisArchivedRecordBehaviour)
				{
					case archivedRecordBehaivour.archivedOnly:
						archiveFilterSqlQuery = " Archive != 0";
						break;
					case archivedRecordBehaivour.unarchivedOnly:
						archiveFilterSqlQuery = " Archive = 0";
						break;
					case archivedRecordBehaivour.unarchivedAndArchived:
					default:
						archiveFilterSqlQuery = "";
						break;
				}	
			}
		}

		public string ConnectionString
		{
			get
			{
				return(thisConnectionString);
			}
		}

		/// <summary>
		/// Forwards to localRecords, so it throws before Connect. JsonIgnore stops Json.NET from
		/// reading it when the object is serialised.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public int UserID
		{
			get
			{
				return(localRecords.UserID);
			}
			set
			{
				localRecords.UserID = value;;
			}
		}
		/// <summary>
		/// Counts rows added since the last ResetWarningAndErrorTables; the tables must be
		/// initialised first.
		/// </summary>
		public int NumErrors()
		{
			return(errorData.Rows.Count);
		}

		public int NumWarnings()
		{
			return(warningData.Rows.Count);
		}


		/// <summary>
		/// Row count of whatever query last ran into localRecords, not necessarily the size of the
		/// table.
		/// </summary>
		public int NumRecords()
		{
			return(localRecords.RecordCount);
		}

		/// <summary>
		/// Logs a change, using the row id as both RowChangeId and PrimaryRowId. The key is
		/// Rows.Count+1, so with three rows present the new one gets 4. Ids stay unique only while
		/// rows are appended; a repeated id makes Rows.Add throw on the primary key.
		/// </summary>
		public void AddAttributeChange(long PrimaryRowId, string AttributeName, string OldValue, string NewValue)
		{
			DataRow newRow = attributeChangeData.NewRow();
			newRow["RowChangeId"]= PrimaryRowId;
			newRow["PrimaryRowId"] = PrimaryRowId;
			newRow["AttributeName"] = AttributeName;
			newRow["OldValue"] = OldValue;
			newRow["NewValue"] = NewValue;
			newRow["AttributeChangeId"] = attributeChangeData.Rows.Count+1;
			newRow["PrimaryTableName"] = thisTable;
			newRow["SecondaryTableName"] = System.DBNull.Value;
			newRow["SecondaryRowId"] = System.DBNull.Value;
			newRow["HasSecondary"] = 0;
			attributeChangeData.Rows.Add(newRow);

		}

		/// <summary>
		/// Logs every column of dataToBeModified as a new value with no old value, except an empty
		/// Password, so a blank password is not recorded as a change. pkColumnName ends up as the last
		/// primary-key column. With no key at all it stays "" and the thisRow[pkColumnName] lookup throws.
		/// Returns true when at least one attribute row was added.
		/// </summary>
		public bool UserChanges(DataRow thisRow)
		{
			int i;
			string pkColumnName;
			string[] RecordColumns;
			int numColumns;
			int numDataChanges;
			pkColumnName = "";
			foreach ( DataColumn thisColumn in dataToBeModified.PrimaryKey)
			{
				pkColumnName = thisColumn.ColumnName;
			}
			RecordColumns = new string[dataToBeModified.Columns.Count];
			i =0;
			foreach (DataColumn thisColumn in dataToBeModified.Columns)
			{
				RecordColumns[i] = thisColumn.ColumnName;
				i++;
			}
			i = 0;
			numColumns = dataToBeModified.Columns.Count;
			numDataChanges = 0;
			while(i < numColumns)
			{
				if(RecordColumns[i]!= "Password" || thisRow[RecordColumns[i]].ToString()!= "")
				{
					System.Data.DataRow thisAttributeChange = attributeChangeData.NewRow();
					thisAttributeChange ["AttributeChangeId"] =attributeChangeData.Rows.Count+1;
					thisAttributeChange ["RowChangeId"] =thisRow[pkColumnName];
					thisAttributeChange ["PrimaryTableName"] =thisTable;
					thisAttributeChange ["PrimaryRowId"] =thisRow[pkColumnName];
					thisAttributeChange ["SecondaryTableName"] =System.DBNull.Value;
					thisAttributeChange ["SecondaryRowId"] =System.DBNull.Value;
					thisAttributeChange ["HasSecondary"] =0;
					thisAttributeChange ["AttributeName"] =RecordColumns[i];
					thisAttributeChange ["OldValue"] =System.DBNull.Value;
					// A DBNull value stays DBNull in the log rather than becoming an empty string.
					if(thisRow[RecordColumns[i]] == System.DBNull.Value)
					{
						thisAttributeChange ["NewValue"] =System.DBNull.Value;
					}
					else
					{
						thisAttributeChange ["NewValue"] =thisRow[RecordColumns[i]].ToString();
					}
					attributeChangeData.Rows.Add(thisAttributeChange);
					numDataChanges++;
				}
				i++;
			}
			if (numDataChanges ==0)
			{
				return(false);
			}
			else
			{
				return(true);
			}
		}

		/// <summary>
		/// Queues an update row holding only the key and one column, plus a matching log row whose
		/// OldValue stays DBNull. AttributeName must be a column of dataToBeModified. Two calls for
		/// the same key queue two separate update rows.
		/// </summary>
		public void SetAttribute(long PrimaryKeyValue, string AttributeName, string AttributeValue)
		{
			DataRow dataToModify = dataToBeModified.NewRow();
			dataToModify[thisPk] = PrimaryKeyValue;
			dataToModify[AttributeName] = AttributeValue;
			dataToBeModified.Rows.Add(dataToModify);

			DataRow thisAttributeChange = attributeChangeData.NewRow();
			thisAttributeChange["AttributeChangeId"] =attributeChangeData.Rows.Count+1;
			thisAttributeChange["RowChangeId"] =PrimaryKeyValue;
			thisAttributeChange["PrimaryTableName"] =thisTable;
			thisAttributeChange["PrimaryRowId"] =PrimaryKeyValue;
			thisAttributeChange["SecondaryTableName"] =System.DBNull.Value;
			thisAttributeChange["SecondaryRowId"] =System.DBNull.Value;
			thisAttributeChange["HasSecondary"] =0;
			thisAttributeChange["AttributeName"] =AttributeName;
			thisAttributeChange["NewValue"] =AttributeValue.ToString();
			attributeChangeData.Rows.Add(thisAttributeChange);
		}

		/// <summary>
		/// Adds only a log row and leaves dataToBeModified untouched. The value reaches the
		/// database only through what ModifyRecords does with attributeChangeData on Save. When
		/// AttributeValueIsNull is true, DBNull is stored and the string is ignored.
		/// </summary>
		public void AddAttributeToSet(long PrimaryKeyValue, string AttributeName, string AttributeValue, bool AttributeValueIsNull)
		{
			DataRow thisAttributeChange = attributeChangeData.NewRow();
			thisAttributeChange["AttributeChangeId"] =attributeChangeData.Rows.Count+1;
			thisAttributeChange["RowChangeId"] =PrimaryKeyValue;
			thisAttributeChange["PrimaryTableName"] =thisTable;
			thisAttributeChange["PrimaryRowId"] =PrimaryKeyValue;
			thisAttributeChange["SecondaryTableName"] =System.DBNull.Value;
			thisAttributeChange["SecondaryRowId"] =System.DBNull.Value;
			thisAttributeChange["HasSecondary"] =0;
			thisAttributeChange["AttributeName"] =AttributeName;
			if(AttributeValueIsNull)
			{
				thisAttributeChange["NewValue"] =System.DBNull.Value;
			}
			else
			{
				thisAttributeChange["NewValue"] =AttributeValue.ToString();
			}
			attributeChangeData.Rows.Add(thisAttributeChange);
		}

		/// <summary>
		/// Logs a non-null value.
		/// </summary>
		public void AddAttributeToSet(long PrimaryKeyValue, string AttributeName, string AttributeValue)
		{
			AddAttributeToSet(PrimaryKeyValue, AttributeName, AttributeValue, false);
		}

		/// <summary>
		/// Passes an empty string, which is ignored when the flag is true and logged as an empty
		/// value when it is false.
		/// </summary>
		public void AddAttributeToSet(long PrimaryKeyValue, string AttributeName, bool AttributeValueIsNull)
		{
			AddAttributeToSet(PrimaryKeyValue, AttributeName, "", AttributeValueIsNull);
		}

		/// <summary>
		/// Logs a null new value.
		/// </summary>
		public void AddAttributeToSet(long PrimaryKeyValue, string AttributeName)
		{
			AddAttributeToSet(PrimaryKeyValue, AttributeName, "", true);
		}

        public void Archive(long Id)
		{
			// Archive is set to the row's own key, so history and change queries keep it as its own
			// record, not as a copy of another. Remove uses -1. History queries hide only -1.
			SetAttribute(Id, "Archive", Id.ToString());
		}

		/// <summary>
		/// Builds a one-row table holding the key as Int64 and hands it immediately to
		/// RemoveRecordById on a new handler that shares the connection. Unlike Remove, nothing is
		/// queued for Save and no archive copy is made.
		/// </summary>
		public virtual void Delete(long Id)
		{
			internalRecords = new clsRecordHandler(thisDbType, localRecords.dbConnection);

			DataTable dataToDelete = new DataTable(thisTable);
			dataToDelete.Columns.Add(thisPk, Type.GetType("System.Int64"));
			dataToDelete.PrimaryKey = new DataColumn[1]{dataToDelete.Columns[thisPk]};
			DataRow newRow= dataToDelete.NewRow();
			newRow[thisPk]=Id;
			dataToDelete.Rows.Add(newRow);
			internalRecords.RemoveRecordById(dataToDelete);
			return;
		}

		/// <summary>
		/// Creates the clsSetting on this connection on first use and reuses it on later calls.
		/// Returns the count its GetGeneralSettings reports.
		/// </summary>
		public virtual int GetGeneralSettings()
		{
			int numRecordsRetrieved=0;

			if (Setting == null)
			{
				Setting= new clsSetting(thisDbType, localRecords.dbConnection);
			}
			numRecordsRetrieved = Setting.GetGeneralSettings();
			return(numRecordsRetrieved);
		}

		public int KillConnectionsToDatabase()
		{
			// Only sessions on the database named VeldariaSync are targeted, whatever this object
			// is connected to. The session listing them is left out, as SQL Server refuses to kill
			// its own process; the pooled connection that lists them sends the kills.
			string sessionQuery = "Select session_id\r\nfrom sys.dm_exec_sessions\r\nWHERE database_id = db_id('VeldariaSync') and session_id <> @@SPID\r\n";
			int numSessions = localRecords.GetRecords(sessionQuery);
			string[] killCommands = new string[numSessions];
			// Builds one Kill statement per session row read back from localRecords. With no
			// sessions, an empty array is passed and 0 is returned.
			for(int i=0; i<numSessions; i++)
			{
				string sessionId = my_General("session_id", i);
				killCommands[i] = "Kill "+sessionId+";";
			}
			localRecords.RunMultipleCommands(killCommands);
			return(numSessions);
		}

		/// <summary>
		/// Builds into the database the current connection is using.
		/// </summary>
		public int EnsureDatabaseIsBuilt()
		{
			string thisDbName = localRecords.dbConnection.Database;
			return(EnsureDatabaseIsBuilt(thisDbName));
		}

		/// <summary>
		/// Creates the database if needed, then checks 25 tables in a fixed order, creating missing
		/// ones and adding missing columns to existing ones. Any exception stops the run and
		/// returns 0, leaving earlier tables as built; 1 means every step finished. Each table
		/// object is made on the current connection, so its existence and column checks look at
		/// that connection's database.
		/// </summary>
		public int EnsureDatabaseIsBuilt(string DatabaseName)
		{
			int result = 0;
			try
			{
				string script = BuildDatabaseScript(DatabaseName);
				// Removing the database clause points the handler at the server default. This lets
				// CREATE DATABASE run when the target does not exist yet. Only the exact text
				// "database=VeldariaSync;" is removed. Other spellings or database names leave the
				// connection string unchanged.
				string serverConnectionString = localRecords.myConnectionString.Replace("database=VeldariaSync;", "");
				clsRecordHandler serverRecords = new clsRecordHandler(thisDbType, serverConnectionString);
				// Runs before the table checks so the database exists when they look for it.
				serverRecords.GetRecords(script);

				EnsureTableIsBuilt(new clsAppLog(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDatabaseBackup(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbAddressType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbAvailability(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbBooking(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbCountryCode(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbCreditCardType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbDocumentType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbFile(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbGuest(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbGuestConcept(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbMembershipType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbNationality(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbPmsCheck(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbPreferenceType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbPreferenceValue(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbRoomType(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbRoom(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbTitle(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsDbVeldariaAvailabilityUpdate(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsChangeData(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsInternetSettings(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsProperty(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsProvider(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				EnsureTableIsBuilt(new clsSetting(thisDbType, localRecords.dbConnection), DatabaseName, serverRecords);
				result = 1;
			}
			catch(Exception)
			{
				result = 0;
			}
			return(result);
		}

		/// <summary>
		/// A missing table is created through the server-level handler, and an existing one is
		/// brought up to date through the table object's own handler. Both paths rely on the
		/// object's newDataToAdd listing its columns.
		/// </summary>
		private void EnsureTableIsBuilt(clsGeneralBase TableToCheck, string DatabaseName, clsRecordHandler ServerRecords)
		{
			int numTables = TableToCheck.CheckTableExists(DatabaseName);
			if(numTables == 0)
			{
				string script = TableToCheck.BuildTableScript(DatabaseName);
				ServerRecords.GetRecords(script);
			}
			else
			{
				TableToCheck.EnsureAllColumnsExist(DatabaseName);
			}
		}

		/// <summary>
		/// Returns the number of matching sys.tables rows, 1 when the table exists and 0 when it
		/// does not, from the database the connection points at.
		/// </summary>
		public int CheckTableExists(string DatabaseName)
		{
			string tableQuery = "SELECT * FROM sys.tables WHERE name = '"+thisTable+"' AND type = 'U'";
			return(localRecords.GetRecords(tableQuery));
		}

		/// <summary>
		/// Wraps a name in brackets and doubles any closing bracket: a]b becomes [a]]b], and null
		/// becomes [].
		/// </summary>
		private static string QuoteSqlName(string Name)
		{
			return("["+(Name ?? "").Replace("]", "]]")+"]");
		}

		/// <summary>
		/// Trims and quotes each dot-separated part, so tblGuest . Email becomes
		/// [tblGuest].[Email].
		/// </summary>
		private static string QuoteSqlColumnReference(string Name)
		{
			string[] nameParts = (Name ?? "").Split('.');
			for(int i=0; i<nameParts.Length; i++)
			{
				nameParts[i] = QuoteSqlName(nameParts[i].Trim());
			}
			return(string.Join(".", nameParts));
		}

		/// <summary>
		/// Makes a new clsSetting, connected as SQL Server whatever thisDbType is, only to reach
		/// safeSql for the string literal. The CREATE DATABASE name is bracket-quoted, and the
		/// database is created only when db_id finds none.
		/// </summary>
		public string BuildDatabaseScript(string DatabaseName)
		{
			clsSetting thisSetting = new clsSetting();
			thisSetting.Connect(clsRecordHandler.databaseType.sqlServer, localRecords.dbConnection);
			string safeDatabaseName = thisSetting.localRecords.safeSql(DatabaseName, false);
			string script = "If(db_id(N'"+safeDatabaseName+"') IS NULL) \r\n BEGIN \r\n CREATE DATABASE "+QuoteSqlName(DatabaseName)+" \r\n END; \r\n";
			return(script);
		}

		/// <summary>
		/// Reads the table's current columns from INFORMATION_SCHEMA into localRecords and compares
		/// them with newDataToAdd's columns, ignoring case and surrounding spaces. Every missing
		/// column is added, nullable, in a single ALTER TABLE. Int16, Int32 and Int64 columns also
		/// get an index each, created after the ALTER because the column must exist first. Returns
		/// how many columns were added; 0 leaves the table untouched.
		/// </summary>
		public int EnsureAllColumnsExist(string DatabaseName)
		{
			int numColumnsAdded = 0;
			System.Text.StringBuilder columnQuery = new System.Text.StringBuilder("SELECT * \r\n FROM "+QuoteSqlName(DatabaseName)+".INFORMATION_SCHEMA.COLUMNS \r\n WHERE TABLE_NAME = N'"+thisTable+"'\r\n");
			int numExistingColumns = localRecords.GetRecords(columnQuery.ToString());
			int numColumns = newDataToAdd.Columns.Count;
			System.Text.StringBuilder columnsToAdd = new System.Text.StringBuilder();
			ArrayList indexCommands = new ArrayList();
			string separator = ",\r\n";

			for(int i=0; i<numColumns; i++)
			{
				DataColumn thisColumn = newDataToAdd.Columns[i];
				string typeName = thisColumn.DataType.FullName;
				string columnName = thisColumn.ColumnName;
				string sqlType;
				string indexCommand = "";
				// Int16 and Int32 map to int, Int64 to bigint, Decimal to decimal and Double to
				// real. Any other type, including bool and DateTime, goes by name. A name
				// containing Date or Time gives datetime, and this is checked first, so
				// DateTimeLastRoomsSync is datetime despite containing Last. Then Last, Summary or
				// Xml give ntext, as do Parameters and Message. The rest become nvarchar(255).
				// Unlike BuildTableScript, Description does not give ntext here.
				switch(typeName)
				{
					case "System.Int16":
					case "System.Int32":
						sqlType = "[int]";
						indexCommand = "Create Index "+columnName+" ON "+thisTable+"("+columnName+");";
						break;
					case "System.Int64":
						sqlType = "[bigint]";
						indexCommand = "Create Index "+columnName+" ON "+thisTable+"("+columnName+");";
						break;
					case "System.Decimal":
						sqlType = "[decimal]";
						break;
					case "System.Double":
						sqlType = "[real]";
						break;
					default:
						if(columnName.Contains("Date") || columnName.Contains("Time"))
						{
							sqlType = "[datetime]";
						}
						else if(columnName.Contains("Last") || columnName.Contains("Summary") || columnName.Contains("Xml"))
						{
							sqlType = "[ntext]";
						}
						else if(columnName == "Parameters" || columnName == "Message")
						{
							sqlType = "[ntext]";
						}
						else
						{
							sqlType = "[nvarchar] (255)";
						}
						break;
				}

				bool columnExists = false;
				// localRecords still holds the column list here; nothing inside this loop queries
				// it again.
				for(int j=0; !columnExists && j<numExistingColumns; j++)
				{
					string existingColumnName = my_General("COLUMN_NAME", j);
					if(existingColumnName.Trim().ToLower() == columnName.Trim().ToLower())
					{
						columnExists = true;
					}
				}
				if(!columnExists)
				{
					columnsToAdd.Append(columnName+" "+sqlType+" NULL"+separator);
					if(indexCommand != "")
					{
						indexCommands.Add(indexCommand);
					}
					numColumnsAdded++;
				}
			}

			int columnsLength = columnsToAdd.Length;
			if(columnsLength > 0)
			{
				// Cuts the trailing separator by its length. For example, two missing columns give
				// Add A [int] NULL, then B [nvarchar] (255) NULL on the next line, then the
				// closing semicolon.
				string alterCommand = "Alter table "+thisTable+"\r\n Add "+columnsToAdd.ToString().Substring(0, columnsLength-separator.Length)+";";
				localRecords.GetRecords(alterCommand);
				for(int i=0; i<indexCommands.Count; i++)
				{
					localRecords.GetRecords((string)indexCommands[i]);
				}
			}
			return(numColumnsAdded);
		}

		/// <summary>
		/// Builds one script that creates the table only if sys.tables lacks it. The script
		/// switches to the database, declares an int IDENTITY(1,1) key named thisPk, adds each
		/// newDataToAdd column as nullable with an inline INDEX IX_name for integer columns, and
		/// ends with the clustered primary key on thisPk. The type mapping matches
		/// EnsureAllColumnsExist, except that names containing Description also become ntext.
		/// </summary>
		public string BuildTableScript(string DatabaseName)
		{
			System.Text.StringBuilder script = new System.Text.StringBuilder("IF NOT(EXISTS (SELECT * FROM sys.tables WHERE name = '"+thisTable+"' AND type = 'U'))\r\n BEGIN \r\n USE"+QuoteSqlName(DatabaseName)+" \r\n SET ANSI_NULLS ON \r\n SET QUOTED_IDENTIFIER ON \r\n CREATE TABLE[dbo].["+thisTable+"]( \r\n ["+thisPk+"][int] IDENTITY(1,1) NOT NULL, \r\n");
			int numColumns = newDataToAdd.Columns.Count;
			System.Text.StringBuilder indexes = new System.Text.StringBuilder();
			for(int i=0; i<numColumns; i++)
			{
				DataColumn thisColumn = newDataToAdd.Columns[i];
				string typeName = thisColumn.DataType.FullName;
				string columnName = thisColumn.ColumnName;
				string sqlType;
				switch(typeName)
				{
					case "System.Int16":
					case "System.Int32":
						sqlType = "[int]";
						indexes.Append("INDEX IX_"+columnName+" ("+columnName+"),\r\n");
						break;
					case "System.Int64":
						sqlType = "[bigint]";
						indexes.Append("INDEX IX_"+columnName+" ("+columnName+"),\r\n");
						break;
					case "System.Decimal":
						sqlType = "[decimal]";
						break;
					case "System.Double":
						sqlType = "[real]";
						break;
					default:
						if(columnName.Contains("Date") || columnName.Contains("Time"))
						{
							sqlType = "[datetime]";
						}
						else if(columnName.Contains("Last") || columnName.Contains("Summary") || columnName.Contains("Xml") || columnName.Contains("Description"))
						{
							sqlType = "[ntext]";
						}
						else if(columnName == "Parameters" || columnName == "Message")
						{
							sqlType = "[ntext]";
						}
						else
						{
							sqlType = "[nvarchar] (255)";
						}
						break;
				}
				script.Append(" ["+columnName+"] "+sqlType+" NULL, \r\n");
			}
			// Each index line ends with a comma, and the PRIMARY KEY clause appended next closes
			// the list, so the last comma is always followed by an entry.
			script.Append(indexes);
			script.Append(" PRIMARY KEY CLUSTERED \r\n ( \r\n ["+thisPk+"] ASC \r\n )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] \r\n ) ON[PRIMARY] \r\n");
			script.Append(" END \r\n");
			return(script.ToString());
		}

		/// <summary>
		/// Lists user tables with row counts and space used. Page counts are multiplied by 8 for
		/// KB, since SQL Server pages are 8 KB, and divided by 1024 and rounded to two places for
		/// MB. Names starting with dt and shipped objects are left out, and rows come back into
		/// localRecords ordered by name.
		/// </summary>
		public int GetDatabaseTables()
		{
			thisSqlQuery = "SELECT \r\n    t.NAME AS TableName,\r\n    s.Name AS SchemaName,\r\n    p.rows AS RowCounts,\r\n    SUM(a.total_pages) * 8 AS TotalSpaceKB,\r\n    CAST(ROUND(((SUM(a.total_pages) * 8) / 1024.00), 2) AS NUMERIC(36, 2)) AS TotalSpaceMB,\r\n    SUM(a.used_pages) *8 AS UsedSpaceKB,\r\n   CAST(ROUND(((SUM(a.used_pages) * 8) / 1024.00), 2) AS NUMERIC(36, 2)) AS UsedSpaceMB,\r\n    (SUM(a.total_pages) - SUM(a.used_pages)) *8 AS UnusedSpaceKB,\r\n  CAST(ROUND(((SUM(a.total_pages) - SUM(a.used_pages)) * 8) / 1024.00, 2) AS NUMERIC(36, 2)) AS UnusedSpaceMB\r\nFROM sys.tables t INNER JOIN sys.indexes i ON t.OBJECT_ID = i.object_id\r\nINNER JOIN sys.partitions p ON i.object_id = p.OBJECT_ID AND i.index_id = p.index_id\r\nINNER JOIN sys.allocation_units a ON p.partition_id = a.container_id\r\nLEFT OUTER JOIN sys.schemas s ON t.schema_id = s.schema_id\r\nWHERE t.NAME NOT LIKE 'dt%'\r\n    AND t.is_ms_shipped = 0\r\n    AND i.OBJECT_ID > 255\r\nGROUP BY t.Name, s.Name, p.Rows\r\nORDER BY t.Name; \r\n";
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Reads the name, path and size of one file of the current database from sys.sysfiles;
		/// Size is counted in pages.
		/// </summary>
		public int GetFiles(int fileid)
		{
			thisSqlQuery = "SELECT \r\n    Name,\r\n    Filename,\r\n    Size\r\nFROM sys.sysfiles\r\nWHERE fileId = "+fileid.ToString()+crLf;
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Takes the page count of file id 2. Multiplying by 8 and by 1024 gives bytes, and two
		/// divisions by 1024 give whole MB, truncated. So 12800 pages gives 100, and 100 pages
		/// gives 0. Returns -1 when no row comes back.
		/// </summary>
		public long GetLogFileSize()
		{
			int numFiles = GetFiles(2);
			long logFileSize = -1;
			if(numFiles > 0)
			{
				logFileSize = Convert.ToInt64(my_General("size", 0)) * 8L * 1024L / 1024L / 1024L;
			}
			return(logFileSize);
		}

		/// <summary>
		/// Gives the same result as ordinal string equality: false when the lengths differ,
		/// otherwise true only when every character matches. A null argument throws.
		/// </summary>
		public bool StringsEquivalent(string Original, string PotentialEquivalent)
		{
			int originalLength = Original.Length;
			int potentialLength = PotentialEquivalent.Length;
			if(originalLength != potentialLength)
			{
				return(false);
			}
			int numDifferences = 0;
			for(int i=0; i<originalLength; i++)
			{
				if(Original.Substring(i, 1) != PotentialEquivalent.Substring(i, 1))
				{
					numDifferences++;
				}
			}
			return(numDifferences == 0);
		}

		public string ArchiveConditionIfNecessary(bool AddAnd)
		{
			return(ArchiveConditionIfNecessary(AddAnd, thisTable));
		}

		/// <summary>
		/// Reads thisArchivedRecordBehaviour, not archiveFilterSqlQuery. With live rows only,
		/// AddAnd true and tblGuest, it returns And tblGuest.Archive = 0 with a leading space and a
		/// trailing line break. Showing both kinds gives an empty string whatever AddAnd is.
		/// </summary>
		public string ArchiveConditionIfNecessary(bool AddAnd, string TableToCheck)
		{
			string archiveCondition = "";
			switch(thisArchivedRecordBehaviour)
			{
				case archivedRecordBehaivour.archivedOnly:
					archiveCondition = archiveCondition+TableToCheck+".Archive != 0\r\n";
					break;
				case archivedRecordBehaivour.unarchivedOnly:
					archiveCondition = archiveCondition+TableToCheck+".Archive = 0\r\n";
					break;
				case archivedRecordBehaivour.unarchivedAndArchived:
					break;
			}
			if(archiveCondition != "" & AddAnd)
			{
				archiveCondition = " And "+archiveCondition;
			}
			return(archiveCondition);
		}

		/// <summary>
		/// Year 1, January 1, at any time of day, gives DBNull. Any other date is moved into 1900
		/// to 2100 and formatted by DBDateTime.
		/// </summary>
		public object SanitiseDate(DateTime DateProvided)
		{
			object sanitisedDate;
			if(DateProvided.Day == 1 && DateProvided.Month == 1 && DateProvided.Year == 1)
			{
				sanitisedDate = System.DBNull.Value;
			}
			else
			{
				DateTime thisDate = SanitiseDateAsDate(DateProvided);
				sanitisedDate = localRecords.DBDateTime(thisDate);
			}
			return(sanitisedDate);
		}

		/// <summary>
		/// An empty string gives DBNull. Other text is parsed; text that neither culture accepts,
		/// or null, throws.
		/// </summary>
		public object SanitiseDate(string DateProvided)
		{
			object sanitisedDate;
			if(DateProvided == "")
			{
				sanitisedDate = System.DBNull.Value;
			}
			else
			{
				DateTime thisDate = SanitiseDateAsDate(DateProvided);
				sanitisedDate = localRecords.DBDateTime(thisDate);
			}
			return(sanitisedDate);
		}

		/// <summary>
		/// Tries the current culture first, then en-NZ, which reads the day before the month. With
		/// a month-first current culture, 13/02/2020 fails the first parse and becomes 13 February
		/// 2020 on the second. No year adjustment happens here, and a failure of the second parse
		/// propagates.
		/// </summary>
		public DateTime SanitiseDateAsDate(string DateProvided)
		{
			DateTime thisDate = new DateTime(1, 1, 1);
			try
			{
				thisDate = DateTime.Parse(DateProvided);
			}
			catch
			{
				thisDate = DateTime.Parse(DateProvided, CultureInfo.CreateSpecificCulture("en-NZ"));
			}
			return(thisDate);
		}

		/// <summary>
		/// Moves the year into 1900 to 2100 while keeping month and day. Year 15 becomes 1015 and
		/// then 2015, and year 99 becomes 1099 and then 2099. Year 1050 skips the first step and
		/// becomes 2050. Year 1850 becomes 1950 and year 2150 becomes 2050. AddYears turns 29
		/// February into 28 February when the target year is not a leap year.
		/// </summary>
		public DateTime SanitiseDateAsDate(DateTime thisDate)
		{
			if(thisDate.Year < 1000)
			{
				thisDate = thisDate.AddYears(1000);
			}
			if(thisDate.Year < 1100)
			{
				thisDate = thisDate.AddYears(1000);
			}
			while(thisDate.Year < 1900)
			{
				thisDate = thisDate.AddYears(100);
			}
			while(thisDate.Year > 2100)
			{
				thisDate = thisDate.AddYears(-100);
			}
			return(thisDate);
		}

		/// <summary>
		/// Accepts dates from seven days ago to ten years ahead, with time of day included in the
		/// comparison. Anything outside returns year 1, January 1.
		/// </summary>
		public DateTime CheckFirstNightDate(DateTime thisFirstNight)
		{
			DateTime emptyDate = new DateTime(1, 1, 1);
			DateTime now = DateTime.Now;
			if(thisFirstNight < now.AddDays(-7) || thisFirstNight > now.AddYears(10))
			{
				return(emptyDate);
			}
			else
			{
				return(thisFirstNight);
			}
		}

		/// <summary>
		/// Accepts only trimmed yyyyMMdd text. 20240229 passes as year 2024, month 02, day 29, with
		/// every fourth year taken as a leap year. 20241301 fails on month 13. A valid date is then
		/// range-checked, so one outside the window above also comes back as year 1, January 1.
		/// Non-numeric text or any other length is invalid, and null throws on Trim.
		/// </summary>
		public DateTime CheckFirstNightDate(string thisFirstNight)
		{
			thisFirstNight = thisFirstNight.Trim();
			DateTime firstNightDate = new DateTime(1, 1, 1);
			bool isInvalid = false;
			if(isNumerical(thisFirstNight) && thisFirstNight.Length == 8)
			{
				int year = Convert.ToInt32(thisFirstNight.Substring(0, 4));
				int month = 10*Convert.ToInt32(thisFirstNight.Substring(4, 1))+Convert.ToInt32(thisFirstNight.Substring(5, 1));
				int day = 10*Convert.ToInt32(thisFirstNight.Substring(6, 1))+Convert.ToInt32(thisFirstNight.Substring(7, 1));
				if(month < 1 || month > 12)
				{
					isInvalid = true;
				}
				else
				{
					int daysInMonth = 31;
					switch(month)
					{
						case 2:
							daysInMonth = 28;
							if(year % 4 == 0)
							{
								daysInMonth = 29;
							}
							break;
						case 4:
						case 6:
						case 9:
						case 11:
							daysInMonth = 30;
							break;
					}
					if(day < 1 || day > daysInMonth)
					{
						isInvalid = true;
					}
				}
				if(!isInvalid)
				{
					firstNightDate = new DateTime(year, month, day);
					firstNightDate = CheckFirstNightDate(firstNightDate);
				}
			}
			else
			{
				isInvalid = true;
			}
			if(isInvalid)
			{
				return(new DateTime(1, 1, 1));
			}
			else
			{
				return(firstNightDate);
			}
		}

		/// <summary>
		/// Unlike SanitiseDateAsDate, this never throws for non-null text. Empty input, or input
		/// that neither culture can parse, returns DefaultDate.
		/// </summary>
		public DateTime RetrieveDate(string DateProvided)
		{
			DateTime thisDate = DefaultDate;
			if(DateProvided != "")
			{
				try
				{
					thisDate = DateTime.Parse(DateProvided);
				}
				catch
				{
					try
					{
						thisDate = DateTime.Parse(DateProvided, CultureInfo.CreateSpecificCulture("en-NZ"));
					}
					catch
					{
						thisDate = DefaultDate;
					}
				}
			}
			return(thisDate);
		}

		public void AddSpecifiedFields(string FieldToAdd)
		{
			SpecifiedFields.Add(FieldToAdd);
		}

		/// <summary>
		/// Joins the trimmed names with a comma and space, then drops the last two characters. For
		/// example, Name and Email give Select Name, Email for the row whose key equals PkId.
		/// Returns the row count from localRecords.
		/// </summary>
		public int GetByPkIdSpecifiedFields(int PkId)
		{
			string fieldList = "";
			if(SpecifiedFields != null)
			{
				foreach(object thisField in SpecifiedFields)
				{
					fieldList = fieldList+thisField.ToString().Trim()+", ";
				}
				if(fieldList != "")
				{
					thisSqlQuery = "Select "+fieldList.Substring(0, fieldList.Length-2)+"\r\n From "+thisTable+"\r\n Where "+thisTable+"."+thisPk+" = "+PkId.ToString()+crLf;
				}
			}
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Counts rows whose AttributeName column equals AttributeValue; the name is bracket-quoted
		/// and the value passed through safeSql. A non-zero PrimaryKey leaves that row out, so a
		/// record being edited does not count as its own duplicate. The filtered set is aliased as
		/// thisTable so MainQ's table.column references resolve to it.
		/// </summary>
		public int GetByAttributeName(int PrimaryKey, string AttributeName, string AttributeValue)
		{
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			clsQueryPart[] TheseQueries = new clsQueryPart[1];
			TheseQueries[0]=MainQ;
			string FinalUseableTable = "(Select * from "+thisTable+crLf;
			FinalUseableTable = FinalUseableTable+"Where "+thisTable+"."+QuoteSqlName(AttributeName)+" = '"+localRecords.safeSql(AttributeValue)+"'\r\n";
			if(PrimaryKey != 0)
			{
				FinalUseableTable = FinalUseableTable+"And "+thisTable+"."+thisPk+" != "+PrimaryKey.ToString()+crLf;
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;	
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(TheseQueries, FinalUseableTable, thisTable);
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Reads through internalRecords, so Delete must have created that handler first.
		/// </summary>
		private int GetById(int Id)
		{
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string FinalUseableTable;
			clsQueryPart[] TheseQueries;
			TheseQueries= new clsQueryPart[1];
			TheseQueries[0]=MainQ;
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+thisPk+" = "+Id.ToString();
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(TheseQueries, FinalUseableTable, thisTable);
			internalRecords.GetRecords(thisSqlQuery);
			return(internalRecords.RecordCount);

		}

		/// <summary>
		/// Joins the row-change and attribute-change logs for this table and id, ordered by
		/// attribute change id; the ch_ accessors read the result.
		/// </summary>
		private int GetChangesById(int Id)
		{
			thisSqlQuery="Select tblRowChange.RowChangeId,\r\n";
			thisSqlQuery+="\ttblRowChange.UserId,\r\n";
			thisSqlQuery+="\ttblRowChange.RowChangeType,\r\n";
			thisSqlQuery+="\ttblRowChange.PrimaryTableName,\r\n";
			thisSqlQuery+="\ttblRowChange.PrimaryRowId,\r\n";
			thisSqlQuery+="\ttblRowChange.SecondaryTableName,\r\n";
			thisSqlQuery+="\ttblRowChange.SecondaryRowId,\r\n";
			thisSqlQuery+="\ttblRowChange.RowChangeDateTime,\r\n";
			thisSqlQuery+="\ttblAttributeChange.AttributeChangeId,\r\n";
			thisSqlQuery+="\ttblAttributeChange.AttributeName,\r\n";
			thisSqlQuery+="\ttblAttributeChange.OldValue,\r\n";
			thisSqlQuery+="\ttblAttributeChange.NewValue\r\n";
			thisSqlQuery+="From tblRowChange, tblAttributeChange\r\n";
			thisSqlQuery+="Where tblRowChange.RowChangeId = tblAttributeChange.RowChangeId\r\n";
			thisSqlQuery = thisSqlQuery+"\tAnd tblRowChange.PrimaryTableName = '"+thisTable+"'\r\n";
			thisSqlQuery = thisSqlQuery+"\tAnd tblRowChange.PrimaryRowId = "+Id.ToString()+crLf;
			thisSqlQuery+="Order By tblAttributeChange.AttributeChangeId\r\n";
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Builds the right-hand side of a comparison. With Smi, startsWith gives Like 'Smi%',
		/// endsWith gives Like '%Smi', contains gives Like '%Smi%' and exactMatch gives = 'Smi',
		/// each ending in a line break. An undefined criterion gives an empty string.
		/// </summary>
		public string MatchCondition(string MatchString, matchCriteria MatchCriteria)
		{
			string safeSearchString = localRecords.safeSql(MatchString, true);
			string MatchCondition="";

			switch(MatchCriteria)
			{
				case matchCriteria.startsWith:
					MatchCondition=" Like '"+safeSearchString+"%'\r\n";
					break;
				case matchCriteria.endsWith:
					MatchCondition=" Like '%"+safeSearchString+"'\r\n";
					break;
				case matchCriteria.exactMatch:
					MatchCondition = " = '"+safeSearchString+"'\r\n";
					break;
				case matchCriteria.contains:
					MatchCondition = " Like '%"+safeSearchString+"%'\r\n";
					break;
			}
			return(MatchCondition);

		}

		/// <summary>
		/// Uses baseQueries with the current sort list; when that list is empty, orders by the key.
		/// </summary>
		public int GetByPrimaryKey(int pkId)
		{
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+thisPk+" = "+pkId.ToString();
			FinalUseableTable = FinalUseableTable+") "+thisTable;	
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(baseQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+thisTable+"."+thisPk;
			}
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// Runs into a new archiveRecords so localRecords keeps its last result. The ChangeData
		/// part's from and join lists are emptied, leaving only its ChangeData_ columns. The left
		/// outer join keeps a row that has no change record, with its ChangeData_ columns null. The
		/// key test is passed in as a join condition.
		/// </summary>
		public int GetByPrimaryKeyWithChangeData(long pkId)
		{
			archiveRecords = new clsRecordHandler(thisDbType, localRecords.dbConnection);
			clsQueryBuilder queryBuilder = new clsQueryBuilder();
			clsQueryPart[] queryArray;
			queryArray = new clsQueryPart[2];

			this.ChangeDataQ = this.ChangeDataQueryPart();
			// queryArray[0] is a fresh part holding MainQ's select columns, so the Clear calls and
			// the pk join below leave MainQ itself as it was for later queries.
			queryArray[0] = new clsQueryPart();
			queryArray[0].SelectColumns.AddRange(this.MainQ.SelectColumns);
			queryArray[1] = this.ChangeDataQ;
			queryArray[0].FromTables.Clear();
			queryArray[1].FromTables.Clear();
			queryArray[0].Joins.Clear();
			queryArray[1].Joins.Clear();
			queryArray[0].AddFromTable(thisTable+" left outer join tblChangeData on "+thisTable+".ChangeDataId = tblChangeData.ChangeDataId");
			queryArray[0].AddJoin(thisTable+"."+thisPk+" = "+pkId.ToString());

			thisSqlQuery = queryBuilder.BuildSqlStatement(queryArray);

			return archiveRecords.GetRecords(thisSqlQuery);

		}

		/// <summary>
		/// Fetches the live row plus every archived copy whose Archive holds its key. The default
		/// order is Archive, then key descending. For key 5 with copies 9 and 12 this gives 5, 12,
		/// 9; if row 5 was removed, its -1 still sorts first.
		/// </summary>
		public int GetAllChanges(int pkId)
		{
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string FinalUseableTable;
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+thisPk+" = "+pkId.ToString()+" or "+thisTable+".Archive = "+pkId.ToString();
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(baseQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+thisTable+".Archive, "+thisTable+"."+thisPk+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));
		}

		/// <summary>
		/// AtDateTime is parsed by the string form of SanitiseDateAsDate, so text no culture
		/// accepts, including an empty string, throws before any query runs. A ShowRemovedRecords
		/// of 0 hides rows whose Archive is -1.
		/// </summary>
		public virtual int GetHistoryByPrimaryKey(int pkId, string AtDateTime, int ShowRemovedRecords)
		{

			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string thisDate;
			
			thisDate = localRecords.DBDateTime(SanitiseDateAsDate(AtDateTime));
			string HistoryColumn = thisTable+"."+thisPk+" = "+pkId.ToString()+crLf;
			// Three base parts give an upper bound of 2 and four slots. The first three slots hold
			// the base parts by reference and the last holds the history part.
			int NumBaseQueries = baseQueries.GetUpperBound(0)+2;
			clsQueryPart[] HistoryQueries=new clsQueryPart[NumBaseQueries];
			for(int i=0; i< NumBaseQueries-1;i++)
			{
				HistoryQueries[i] = baseQueries[i];
			}
			HistoryQueries[NumBaseQueries-1]= HistoryQueryPart(thisDate, HistoryColumn);
			String FinalUseableTable;
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+thisPk+" = "+pkId.ToString()+crLf;
			if(ShowRemovedRecords ==  0)
			{
				FinalUseableTable = FinalUseableTable+" And "+thisTable+".Archive != -1\r\n";
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;

			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(HistoryQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+"tblChangeData"+"."+"DateChanged"+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));
		}

		public virtual int GetAllChangesByForeignKey(int fkId, string foreignKeyName)
		{
			// Empty constraint fields add no conditions.
			return( (GetAllChangesByForeignKeyWithConstraint(fkId, foreignKeyName,"","")));
		}

		public virtual int GetHistoryByForeignKey(int fkId, string foreignKeyName, string AtDateTime, int ShowRemovedRecords)
		{
			return((GetHistoryByForeignKeyWithConstraint(fkId, foreignKeyName, AtDateTime, ShowRemovedRecords, "","")));
		}
		
		public virtual int GetAllChangesByForeignKeyWithConstraint(int fkId, string foreignKeyName, string ConstraintField, string ConstraintFieldValue)
		{
			string FinalUseableTable;
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			// GetUpperBound(0)+2 is the length plus one. The base queries are copied, and the
			// constraint joins go onto a fresh part in the extra last slot, so they do not carry
			// over to later calls.
			int NumBaseQueries = baseQueries.GetUpperBound(0)+2;
			clsQueryPart[] ConstraintQueries = new clsQueryPart[NumBaseQueries];
			baseQueries.CopyTo(ConstraintQueries, 0);
			ConstraintQueries[NumBaseQueries-1] = new clsQueryPart();
			// For example, a field of tblGuest.Email with value x adds the condition
			// [tblGuest].[Email] = 'x'.
			if(ConstraintField != "")
			{
				ConstraintQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(ConstraintField)+MatchCondition(ConstraintFieldValue, matchCriteria.exactMatch));
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(ConstraintQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+"tblChangeData"+"."+"DateChanged"+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));

		}
		/// <summary>
		/// The constraint conditions go on the fresh history part, not on the shared base parts.
		/// </summary>
		public virtual int GetHistoryByForeignKeyWithConstraint(int fkId, string foreignKeyName, string AtDateTime, int ShowRemovedRecords, string ConstraintField, string ConstraintFieldValue)
		{
			string FinalUseableTable;
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string thisDate;
			
			thisDate = localRecords.DBDateTime(SanitiseDateAsDate(AtDateTime));
			string HistoryColumn = thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			int NumBaseQueries = baseQueries.GetUpperBound(0)+2;
			clsQueryPart[] HistoryQueries=new clsQueryPart[NumBaseQueries];
			for(int i=0; i< NumBaseQueries-1;i++)
			{
				HistoryQueries[i] = baseQueries[i];
			}
			HistoryQueries[NumBaseQueries-1]= HistoryQueryPart(thisDate, HistoryColumn);
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			if(ConstraintField != "")
			{
				HistoryQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(ConstraintField)+MatchCondition(ConstraintFieldValue, matchCriteria.exactMatch));
			}
			if(ShowRemovedRecords ==  0)
			{
				FinalUseableTable = FinalUseableTable+" And "+thisTable+".Archive != -1\r\n";
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(HistoryQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+"tblChangeData"+"."+"DateChanged"+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));	
		}

		/// <summary>
		/// Each non-empty constraint field adds one exact-match condition to the fresh last part,
		/// and either field can be empty.
		/// </summary>
		public virtual int GetAllChangesByForeignKeyWithTwoConstraints(int fkId, string foreignKeyName, string ConstraintField, string ConstraintFieldValue, string SecondContraintField, string SecondConstraintFieldValue)
		{
			string FinalUseableTable;
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			int NumBaseQueries = baseQueries.GetUpperBound(0)+2;
			clsQueryPart[] ConstraintQueries = new clsQueryPart[NumBaseQueries];
			baseQueries.CopyTo(ConstraintQueries, 0);
			ConstraintQueries[NumBaseQueries-1] = new clsQueryPart();
			if(ConstraintField != "")
			{
				ConstraintQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(ConstraintField)+MatchCondition(ConstraintFieldValue, matchCriteria.exactMatch));
			}
			if(SecondContraintField != "")
			{
				ConstraintQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(SecondContraintField)+MatchCondition(SecondConstraintFieldValue, matchCriteria.exactMatch));
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(ConstraintQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+"tblChangeData"+"."+"DateChanged"+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));

		}

		public virtual int GetHistoryByForeignKeyWithTwoConstraints(int fkId, string foreignKeyName, string AtDateTime, int ShowRemovedRecords, string ConstraintField, string ConstraintFieldValue, string SecondContraintField, string SecondConstraintFieldValue)
		{
			string FinalUseableTable;
			clsQueryBuilder thisQueryBuilder = new clsQueryBuilder();
			string thisDate;
			
			thisDate = localRecords.DBDateTime(SanitiseDateAsDate(AtDateTime));
			string HistoryColumn = thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			int NumBaseQueries = baseQueries.GetUpperBound(0)+2;
			clsQueryPart[] HistoryQueries=new clsQueryPart[NumBaseQueries];
			for(int i=0; i< NumBaseQueries-1;i++)
			{
				HistoryQueries[i] = baseQueries[i];
			}
			HistoryQueries[NumBaseQueries-1]= HistoryQueryPart(thisDate, HistoryColumn);
			FinalUseableTable = "(Select * from "+thisTable+" Where "+thisTable+"."+QuoteSqlName(foreignKeyName)+" = "+fkId.ToString()+crLf;
			if(ConstraintField != "")
			{
				HistoryQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(ConstraintField)+MatchCondition(ConstraintFieldValue, matchCriteria.exactMatch));
			}
			if(SecondContraintField != "")
			{
				HistoryQueries[NumBaseQueries-1].AddJoin(QuoteSqlColumnReference(SecondContraintField)+MatchCondition(SecondConstraintFieldValue, matchCriteria.exactMatch));
			}
			if(ShowRemovedRecords ==  0)
			{
				FinalUseableTable = FinalUseableTable+" And "+thisTable+".Archive != -1\r\n";
			}
			FinalUseableTable = FinalUseableTable+") "+thisTable;
			thisSqlQuery = thisQueryBuilder.BuildSqlStatement(HistoryQueries, OrderByColumns, FinalUseableTable, thisTable);
			if (OrderByColumns.Count == 0)
			{
				thisSqlQuery = thisSqlQuery+"Order By "+"tblChangeData"+"."+"DateChanged"+" desc";
			}
			return(localRecords.GetRecords(thisSqlQuery));	
		}

		public void DeleteCurrentGetData()
		{
			localRecords.RemoveRecordById(thisPk, thisTable);
		}

		/// <summary>
		/// Deletes archived copies, whose Archive holds a source key, and keeps live rows at 0 and
		/// removed rows at -1. DropArchivedRecords also deletes the -1 rows.
		/// </summary>
		public void DeleteArchived()
		{
			thisSqlQuery = "Delete from "+thisTable+" where Archive > 0";
			localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Uses a strict less-than, so an argument of 100 keeps key 100 and above.
		/// </summary>
		public int DropRecordsUnderPkId(int PkId)
		{
			thisSqlQuery = "DELETE From "+thisTable+"\r\n Where "+thisPk+" < "+PkId.ToString()+crLf;
			return(localRecords.GetRecords(thisSqlQuery));
		}

        /// <summary>
        /// Each element is unboxed as int, so a boxed long throws InvalidCastException. An empty
        /// list returns 0 without running a query. For 3 and 7 the condition is DbBookingId = 3 OR
        /// DbBookingId = 7, on separate lines. The table must have a DbBookingId column.
        /// </summary>
        public int DropWithDbBookingIds(ArrayList DbBookingIds)
        {
            int numRecords = DbBookingIds.Count;
            if (numRecords < 1) return (0);
            else
            {
                System.Text.StringBuilder thisDelete = new System.Text.StringBuilder("DELETE From "+thisTable+"\r\n Where \r\n");
                for (int i = 0; i < numRecords; i++)
                {
                    if (i == 0) thisDelete.Append("DbBookingId = " + ((int)DbBookingIds[i]).ToString() + crLf);
                    else thisDelete.Append(" OR DbBookingId = " + ((int)DbBookingIds[i]).ToString() + crLf);
                }
                return (localRecords.GetRecords(thisDelete.ToString()));
            }
        }

        /// <summary>
        /// Deletes every row whose Archive is not 0, which covers both archived copies and removed
        /// rows.
        /// </summary>
        public int DropArchivedRecords()
		{
			thisSqlQuery = "DELETE From "+thisTable+"\r\n Where Archive <> 0 \r\n";
			return(localRecords.GetRecords(thisSqlQuery));

		}

		/// <summary>
		/// Creates the folder if needed, outside the try, so a folder error propagates. The file
		/// name is the database name, then GetLogFileDate of now, then .bak, and quotes are doubled
		/// inside the literals. NOINIT appends to a file that already exists. Returns the file path
		/// on success or the error text when the backup throws. With delete true, the file is
		/// removed after the backup and the path is still returned.
		/// </summary>
		public string BackupDatabase(string BackupFolder, bool delete)
		{
			if (!Directory.Exists(BackupFolder))
			{
				Directory.CreateDirectory(BackupFolder);
			}
			if(!BackupFolder.EndsWith("\\"))
			{
				BackupFolder = BackupFolder + "\\";
			}
			string thisDbName = this.localRecords.dbConnection.Database;
			string DailyBackupFile = BackupFolder+thisDbName+GetLogFileDate(DateTime.Now)+".bak";
			int result = 0;
			string errorMessage = "";
			string fileName = DailyBackupFile;
			try
			{
				this.thisSqlQuery = "BACKUP DATABASE "+QuoteSqlName(thisDbName)+"\r\n TO DISK = N'"+DailyBackupFile.Replace("'", "''")+"' WITH NOFORMAT, NOINIT, \r\n NAME = N'"+(thisDbName ?? "").Replace("'", "''")+"-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10\r\n";
				result = this.localRecords.GetRecords(this.thisSqlQuery);
				if(delete)
				{
					File.Delete(DailyBackupFile);
				}
			}
			catch(Exception e)
			{

				errorMessage = this.GetGeneralUsefulErrorData(e);
				result = -1;
			}
			if(result == -1)
			{
                fileName = errorMessage;
            }

			return(fileName);
		}

		public string TruncateLogFile()
		{
			string thisDbName = this.localRecords.dbConnection.Database;
			int result = 0;
			string errorMessage = "";
			string returnString = "";
			try
			{
				// The logical log file name is fixed as VeldariaSync_Log. Returns GetRecords'
				// count as text, or the error text when it fails.
				this.thisSqlQuery = "DBCC SHRINKFILE (N'VeldariaSync_Log' , 0, TRUNCATEONLY)\r\n";
				result = this.localRecords.GetRecords(this.thisSqlQuery);

			}
			catch(Exception e)
			{
				errorMessage = this.GetGeneralUsefulErrorData(e);
				result = -1;
			}
			if(result == -1)
			{
				returnString = errorMessage;
			}
			else
			{
				returnString = result.ToString();
			}

			return(returnString);
		}

		/// <summary>
		/// Adds one sort entry; see OrderByColumns for how entries displace the default orders.
		/// </summary>
		public void AddOrderByColumns(string ColumnToAdd, bool AscendingOrder)
		{
			OrderByType thisOrderByType;
			thisOrderByType = new OrderByType();
			thisOrderByType.ColumnName = ColumnToAdd;
			thisOrderByType.Ascending = AscendingOrder;
			OrderByColumns.Add(thisOrderByType);

		}

		public void AddOrderByColumns(string ColumnToAdd)
		{
			AddOrderByColumns(ColumnToAdd, true);
		}
		
		public virtual long AddArchive(int CurrentUser, long thisPkId)
		{
			return(AddArchive(CurrentUser, thisPkId, ""));
		}

		/// <summary>
		/// Inserts a copy of the live row and returns the new ChangeData key, or 0 when the key is
		/// not found. The copy leaves out the key so the database assigns one, and stores the
		/// source key in Archive. DateTime columns are sanitised and other values pass through
		/// safeSql. The new ChangeData record keeps the original creator and creation date when one
		/// exists, and records CurrentUser and now as the change. Rows already pending in
		/// newDataToAdd are inserted with the copy and cleared with it.
		/// </summary>
		public virtual long AddArchive(int CurrentUser, long thisPkId, string IPAddress)
		{
			long newChangeDataPk = 0;
			string thisDbName = this.localRecords.dbConnection.Database;
			int resultRows = 0;
			clsChangeData thisChangeData;	

			DateTime thisChangeDate = DateTime.Now;

			// This loads the live row together with its ChangeData_ columns into archiveRecords.
			resultRows = this.GetByPrimaryKeyWithChangeData(thisPkId);

			if( resultRows > 0 )
			{
				ResetWarningAndErrorTables();
				DataRow newRow = newDataToAdd.NewRow();
				foreach(Object selCol in MainQ.SelectColumns)
				{
					// Strips thisTable and its dot so MainQ's column text matches the newDataToAdd
					// and archiveRecords column names.
					string thisSelCol = selCol.ToString().Replace(thisTable+".", "");
					if(thisSelCol != thisPk)
					{
						if(thisSelCol == "Archive")
						{
							newRow[thisSelCol] = thisPkId;
						}
						else
						{
							if(this.archiveRecords.dataTable.Columns[thisSelCol].DataType.ToString() == Type.GetType("System.DateTime").ToString())
							{
								newRow[thisSelCol] = SanitiseDate(this.archiveRecords.FieldByName(0, thisSelCol));
							}
							else
							{
								newRow[thisSelCol] = this.archiveRecords.safeSql(this.archiveRecords.FieldByName(0, thisSelCol));
							}
						}
					}
				}

				newDataToAdd.Rows.Add(newRow);
				thisChangeData = new clsChangeData(thisDbType, this.localRecords.dbConnection);
				string strNow = this.localRecords.DBDateTime(System.DateTime.Now);
				Int32 ChangeDataId = Convert.ToInt32(this.archiveRecords.FieldByName(0, "ChangeDataId"));
				// A ChangeDataId of 0 means the live row had no change record, so the new one
				// holds only the current user and time.
				if(ChangeDataId == 0)
				{
					thisChangeData.Add(0, "", "", CurrentUser, "", strNow.ToString(), IPAddress);
				}
				else
				{
					thisChangeData.Add(
						Convert.ToInt32( this.archiveRecords.FieldByName(0, "ChangeData_CreatedByUserId")), 
						this.archiveRecords.FieldByName(0, "ChangeData_CreatedByName"), 
						this.archiveRecords.FieldByName(0, "ChangeData_DateCreated"), 
						CurrentUser, 
						"", 
						strNow.ToString(), 
						IPAddress
					);
				}
				thisChangeData.Save();
				newChangeDataPk = thisChangeData.LastIdAdded();
				// The copy goes in directly rather than through Save. The table is cleared
				// afterwards so a later Save does not insert it again.
				this.localRecords.AddRecords(this.newDataToAdd, false, DateTime.Now, DateTime.UtcNow);
				int numAdded = newDataToAdd.Rows.Count;
				newDataToAdd.Rows.Clear();
				return (newChangeDataPk);
			}
			else
				return(0);
		}

		/// <summary>
		/// Archives the row immediately, then queues two log rows and one update row that carries
		/// both changes: ChangeDataId to the new change key and Archive to -1. The live row changes
		/// only on the next Save. When the row is not found, the 0 from AddArchive is what gets
		/// logged and queued.
		/// </summary>
		public virtual void Remove(long thisPkId, int CurrentUser, string IPAddress)
		{
			long thisChangeDataPk = AddArchive(CurrentUser, thisPkId, IPAddress);
			DataRow thisAttributeChange = attributeChangeData.NewRow();
			thisAttributeChange["AttributeChangeId"] = attributeChangeData.Rows.Count + 1;
			thisAttributeChange["RowChangeId"] = thisPkId;
			thisAttributeChange["PrimaryTableName"] = thisTable;
			thisAttributeChange["PrimaryRowId"] = thisPkId;
			thisAttributeChange["SecondaryTableName"] = System.DBNull.Value;
			thisAttributeChange["SecondaryRowId"] = System.DBNull.Value;
			thisAttributeChange["HasSecondary"] = 0;
			thisAttributeChange["AttributeName"] = "ChangeDataId";
			thisAttributeChange["OldValue"] = "0";
			thisAttributeChange["NewValue"] = thisChangeDataPk.ToString();
			attributeChangeData.Rows.Add(thisAttributeChange);

			thisAttributeChange = attributeChangeData.NewRow();
			thisAttributeChange["AttributeChangeId"] =attributeChangeData.Rows.Count+1;
			thisAttributeChange["RowChangeId"] =thisPkId;
			thisAttributeChange["PrimaryTableName"] =thisTable;
			thisAttributeChange["PrimaryRowId"] =thisPkId;
			thisAttributeChange["SecondaryTableName"] =System.DBNull.Value;
			thisAttributeChange["SecondaryRowId"] =System.DBNull.Value;
			thisAttributeChange["HasSecondary"] =0;
			thisAttributeChange["AttributeName"] = "Archive";
			thisAttributeChange["OldValue"] = "0";
			thisAttributeChange["NewValue"] = (-1).ToString();
			attributeChangeData.Rows.Add(thisAttributeChange);


			DataRow dataToModify = dataToBeModified.NewRow();
			dataToModify[thisPk] = thisPkId;
            dataToModify["ChangeDataId"] =  thisChangeDataPk.ToString();
			dataToModify["Archive"] = (-1).ToString();
			dataToBeModified.Rows.Add(dataToModify);
		}

		public void ArchiveAll()
		{
			// Every live row of the table is marked archived with its own key, as Archive does.
			// Archived copies keep their source key and removed rows keep -1.
			thisSqlQuery = "Update "+thisTable+" set Archive = "+thisPk+" Where Archive = 0";
			localRecords.GetRecords(thisSqlQuery);
		}

		/// <summary>
		/// Reads a column of the last result in localRecords as a string. All the my_ accessors
		/// below read that same result, so they describe whatever query ran last.
		/// </summary>
		public string my_General(string fieldName, int rowNum)
		{
			return(Convert.ToString(localRecords.FieldByName(rowNum, fieldName)));
		}

		/// <summary>
		/// The int accessors apply Convert.ToInt32 to the handler's text, so a null string gives 0
		/// and an empty string throws FormatException.
		/// </summary>
		public int my_Archive(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "Archive")));
		}

		public int my_ChangeDataId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "ChangeDataId")));
		}

		public int my_PrimaryKeyId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, thisPk)));
		}

		/// <summary>
		/// The ChangeData_ names are the aliases ChangeDataQueryPart gives when another table's
		/// query joins tblChangeData.
		/// </summary>
		public int my_ChangeData_ChangeDataId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "ChangeData_ChangeDataId")));
		}

		public int my_ChangeData_CreatedByUserId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "ChangeData_CreatedByUserId")));
		}

		public string my_ChangeData_CreatedByName(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "ChangeData_CreatedByName"));
		}

		public string my_ChangeData_DateCreated(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "ChangeData_DateCreated"));
		}

		public int my_ChangeData_ChangedByUserId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "ChangeData_ChangedByUserId")));
		}

		public string my_ChangeData_ChangedByName(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "ChangeData_ChangedByName"));
		}

		public string my_ChangeData_DateChanged(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "ChangeData_DateChanged"));
		}

		public string my_ChangeData_IPAddress(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "ChangeData_IPAddress"));
		}

		/// <summary>
		/// Runs up to three checks: existing database rows other than PrimaryKey, pending inserts
		/// and pending modifications. Each check that matches adds one row to errorData when
		/// IsErrorConstraint is set, or to warningData otherwise. The database check runs
		/// GetByAttributeName, which replaces localRecords' result and thisSqlQuery.
		/// </summary>
		public void CheckUnique(int PrimaryKey, string AttributeName, string AttributeValue, bool IsErrorConstraint)
		{
			string ErrorMessage;
			int numMatchingRecords;
			DataRow NewError;
			DataRow NewWarning;
			// Doubles quotes for the DataTable.Select literals, so O'Brien becomes O''Brien.
			// AttributeName goes into those expressions unquoted, so it must be a plain column
			// name.
			string safeFilterValue = (AttributeValue ?? "").Replace("'", "''");

			// Check database
			numMatchingRecords = GetByAttributeName(PrimaryKey, AttributeName, AttributeValue);
			if( numMatchingRecords > 0)
			{
				ErrorMessage = "A record already exists in the Database where "+AttributeName+" is "+AttributeValue;
				if( IsErrorConstraint)
				{
					NewError = errorData.NewRow();
					NewError["FieldName"] = AttributeName;
					NewError["Message"] = ErrorMessage;
					errorData.Rows.Add(NewError);
				}
				else
				{
					NewWarning = warningData.NewRow();
					NewWarning["FieldName"] = AttributeName;
					NewWarning["Message"] = ErrorMessage;
					warningData.Rows.Add(NewWarning);
				}
			}

			// Check records currently being added
			if(newDataToAdd.Rows.Count > 0)
			{
				DataRow[] foundRows;
				foundRows = newDataToAdd.Select(AttributeName+" = '"+safeFilterValue+"'");
				if(foundRows.GetUpperBound(0)>-1)
				{
					ErrorMessage = "You are already trying to add a record where "+AttributeName+" is "+AttributeValue;
					if( IsErrorConstraint)
					{
						NewError = errorData.NewRow();
						NewError["FieldName"] = AttributeName;
						NewError["Message"] = ErrorMessage;
						errorData.Rows.Add(NewError);
					}
					else
					{
						NewWarning = warningData.NewRow();
						NewWarning["FieldName"] = AttributeName;
						NewWarning["Message"] = ErrorMessage;
						warningData.Rows.Add(NewWarning);
					}
				}
				
			}

			// Check Attributes Currently Being modofied
			if(dataToBeModified.Rows.Count > 0)
			{
				DataRow[] foundRows;
				foundRows = dataToBeModified.Select(AttributeName+" = '"+safeFilterValue+"'");
				if(foundRows.GetUpperBound(0)>-1)
				{
					ErrorMessage = "You are already trying to modify a record where "+AttributeName+" is "+AttributeValue;
					if( IsErrorConstraint)
					{
						NewError = errorData.NewRow();
						NewError["FieldName"] = AttributeName;
						NewError["Message"] = ErrorMessage;
						errorData.Rows.Add(NewError);
					}
					else
					{
						NewWarning = warningData.NewRow();
						NewWarning["FieldName"] = AttributeName;
						NewWarning["Message"] = ErrorMessage;
						warningData.Rows.Add(NewWarning);
					}
				}
				
			}
		}

		/// <summary>
		/// The ch_ accessors read, from localRecords, the columns of the change-log query that
		/// GetChangesById builds.
		/// </summary>
		public int ch_RowChangeId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "RowChangeId")));
		}
		
		public int ch_UserId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "UserId")));
		}

		public int ch_RowChangeType(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "RowChangeType")));
		}

		public string ch_PrimaryTableName(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "PrimaryTableName"));
		}

		public int ch_PrimaryRowId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "PrimaryRowId")));
		}

		public string ch_SecondaryTableName(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "SecondaryTableName"));
		}

		public int ch_SecondaryRowId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "SecondaryRowId")));
		}


		public string ch_RowChangeDateTime(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "RowChangeDateTime"));
		}

		public int ch_AttributeChangeId(int rowNum)
		{
			return(Convert.ToInt32(localRecords.FieldByName(rowNum, "AttributeChangeId")));
		}

		public string ch_AttributeNameName(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "AttributeName"));
		}

		public string ch_OldValue(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "OldValue"));
		}

		public string ch_NewValue(int rowNum)
		{
			return(localRecords.FieldByName(rowNum, "NewValue"));
		}
		
		/// <summary>
		/// Inserts pending rows, then applies modifications with the log and the tracking flag, and
		/// returns the sum of both counts. Initialise runs afterwards; the base version does
		/// nothing, so any reset of the pending tables is up to an override.
		/// </summary>
		public virtual int Save()
		{
			int thisNumModified=0;
			thisNumModified+=localRecords.AddRecords(newDataToAdd);
            thisNumModified+=localRecords.ModifyRecords(dataToBeModified, attributeChangeData, noteChanges);
            

			Initialise();
			return(thisNumModified);
		}

		/// <summary>
		/// A positive RowValue is first written to AssocRowId on every pending insert, so
		/// newDataToAdd needs that column. A value of 0 or less leaves the rows as they are.
		/// </summary>
		public virtual int Save(int RowValue)
		{
			if(RowValue > 0)
			{
				foreach(System.Data.DataRow thisRow in newDataToAdd.Rows)
				{
					thisRow["AssocRowId"]=RowValue;
				}
			}

			return (Save());
		}

		/// <summary>
		/// Same as above, but writes to the column named by RowName.
		/// </summary>
		public virtual int Save(int RowValue, string RowName)
		{
			
			if(RowValue > 0)
			{
				foreach(System.Data.DataRow thisRow in newDataToAdd.Rows)
				{
					thisRow[RowName]=RowValue;
				}
			}

			return (Save());
		}

		/// <summary>
		/// Key the handler reports for its latest insert.
		/// </summary>
		public long LastIdAdded()
		{
			return(localRecords.LastIdAdded);
		}

		/// <summary>
		/// These accessors index into the message tables; a row number out of range throws
		/// IndexOutOfRangeException.
		/// </summary>
		public string ErrorMessage(int rowNum)
		{
			return(errorData.Rows[rowNum]["Message"].ToString());
		}

		public string ErrorFieldName(int rowNum)
		{
			return(errorData.Rows[rowNum]["FieldName"].ToString());
		}

		public string WarningMessage(int rowNum)
		{
			return(warningData.Rows[rowNum]["Message"].ToString());
		}

		public string WarningFieldName(int rowNum)
		{
			return(warningData.Rows[rowNum]["FieldName"].ToString());
		}



		/// <summary>
		/// A value already marked Utc comes back unchanged, and an unspecified Kind is treated as
		/// local time.
		/// </summary>
		public DateTime ConvertToUtcDateTime(DateTime ServerDateTime)
		{
			return ServerDateTime.ToUniversalTime();
		}



		/// <summary>
		/// A value marked Local comes back unchanged, and an unspecified Kind is treated as UTC.
		/// </summary>
		public DateTime ConvertToServerDateTime(DateTime UtcDateTime)
		{
			return UtcDateTime.ToLocalTime();
		}

		public DateTime NowUTC()
		{
			return DateTime.UtcNow;
		}
		
		/// <summary>
		/// Delegates to clsStringEncryption.GetMd5Sum.
		/// </summary>
		public string GetMd5Hash(string ContentToHash)
		{
            // keep for backwards compatibility
            clsStringEncryption encrypter = new clsStringEncryption();
            return(encrypter.GetMd5Sum(ContentToHash));
        }
		
		/// <summary>
		/// Checks the status of a service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeoutMilliseconds"></param>
		/// <returns>
		/// Returns a structure describing the status of the service.
		/// </returns>
		public static ServiceControllerStatus CheckStatus(string serviceName, int timeoutMilliseconds)
		{
			ServiceController serviceController = new ServiceController(serviceName);
			ServiceControllerStatus serviceStatus = ServiceControllerStatus.Stopped;
			// Reading Status contacts the service manager. Any failure, such as a service name
			// that is not installed, leaves the Stopped default, so Stopped does not tell a
			// stopped service from one that could not be read.
			try
			{             
				serviceStatus = serviceController.Status;				
			}
			// ReSharper disable once EmptyGeneralCatchClause
			catch
			{

			}			
			return(serviceStatus);
		}

		/// <summary>
		/// Starts a service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeoutMilliseconds"></param>
		/// <returns>
		/// Returns a structure describing the status of the service.
		/// </returns>
		public static ServiceControllerStatus StartService(string serviceName, int timeoutMilliseconds)
		{			
			ServiceController serviceController = new ServiceController(serviceName);
			ServiceControllerStatus serviceStatus = ServiceControllerStatus.Stopped;
			
			try
			{
				TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

				serviceController.Start();
				// WaitForStatus throws a timeout exception when the service is not running in
				// time. The catch then reports Stopped, whatever state the service reached.
				serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);

				// refresh status
				serviceStatus = serviceController.Status;             
			}
			catch
			{
				serviceStatus = ServiceControllerStatus.Stopped;
			}

			return (serviceStatus);

		}


		/// <summary>
		/// Stops a service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeoutMilliseconds">Approximate amount that we'd like to wait.</param>
		/// <returns>
		/// Returns a structure describing the status of the service.
		/// </returns>
		public static System.ServiceProcess.ServiceControllerStatus StopService(string serviceName, int timeoutMilliseconds)
		{
			ServiceController serviceController = new ServiceController(serviceName);
			ServiceControllerStatus serviceStatus = ServiceControllerStatus.Running;

            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                serviceController.Stop();
                // On any failure, including a stop that times out, this reports Running, the
                // reverse of StartService's default.
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

                // refresh status
                serviceStatus = serviceController.Status;
            }
            catch
            {
                serviceStatus = ServiceControllerStatus.Running;
            }
			return(serviceStatus);

		}

		/// <summary>
		/// Restarts a service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeoutMilliseconds"></param>
		/// <returns>
		/// Returns a structure describing the status of the service.
		/// </returns>
		public static ServiceControllerStatus RestartService(string serviceName, int timeoutMilliseconds)
		{
			ServiceController serviceController = new ServiceController(serviceName);
			ServiceControllerStatus serviceStatus = ServiceControllerStatus.Stopped;
			
			try
			{
				// Start gets only what is left of the timeout: 30000 ms in total with a 12000 ms
				// stop leaves 18000 ms. Subtracting the two int TickCount values still gives the
				// elapsed time across its wrap-around, in the default unchecked context.
				int millisec1 = Environment.TickCount;
				TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
				
				serviceController.Stop();
				serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            

				// count the rest of the timeout
				int millisec2 = Environment.TickCount;
				timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds - (millisec2 - millisec1));

				serviceController.Start();
				serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);

				// refresh status
				serviceStatus = serviceController.Status;             
			}
			catch
			{
                serviceStatus = ServiceControllerStatus.Stopped;
            }
			return serviceStatus;
		}
		/// <summary>
		/// Runs sc failure for the service with reset= 0 and a single restart action after 60000
		/// ms; sc needs the space after each equals sign. A non-zero exit code throws an
		/// InvalidOperationException with no message, and the tool's output is not captured.
		/// </summary>
		public static void SetRecoveryOptions(string serviceName)
		{
			int exitCode;
			using (var process = new Process())
			{
				var startInfo = process.StartInfo;
				startInfo.FileName = "sc";
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;

				//tell Windows that the service should restart if it fails
				startInfo.Arguments = string.Format("failure \"{0}\" reset= 0 actions= restart/60000", serviceName);

				process.Start();
				process.WaitForExit();

				exitCode = process.ExitCode;
			}

			if(exitCode!=0)
				throw new InvalidOperationException();
		}
	}
}

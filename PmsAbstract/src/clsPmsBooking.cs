/*
 * Holds one reservation as a plain data object: scalar fields, nested objects and child lists,
 * with no behaviour beyond storing what callers set. Three constructors fill it. The parameterless
 * one only seeds every DateTime property with one fixed date. The two long ones copy their
 * arguments straight into the matching properties, and the shorter of them skips ResGlobalInfo. No
 * constructor creates any List property, so each stays null until a caller assigns it. Nothing
 * here validates values or keeps related fields in step, such as a count against its matching flag
 * or list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// The Guid attribute pins the GUID the class carries if it is exposed to COM. Changing it
    /// gives COM clients a different class identity.
    /// </summary>
    [Guid("6D36286A-3641-4FE6-9E45-5499F5F492F9")]
    public class clsPmsBooking : clsPmsBase
    {

        /// <summary>
        /// Parameterless constructor for callers that fill properties one by one. It gives all six
        /// DateTime properties the same fixed date, so a date nobody assigned reads back as that
        /// date, not as DateTime.MinValue. Every other property keeps its type default: null for
        /// strings, lists and nested objects, and zero for numbers and for the enum properties.
        /// </summary>
        public clsPmsBooking()
        {
            // DateTime is a value type, so each property below receives its own copy of this one
            // value, and later changing one of them leaves the others as they are.
            DateTime defaultDate = new DateTime(2000, 12, 31);
            CheckInTime = defaultDate;
            CheckOutTime = defaultDate;
            InactiveDate = defaultDate;
            InsertDate = defaultDate;
            KeyExpirationDate = defaultDate;
            UpdateDate = defaultDate;
        }

        /// <summary>
        /// Full constructor: copies each argument, in parameter order, into the property of the
        /// same name, with no checks. Null strings or objects and negative counts are stored as
        /// given. It sets every scalar and nested-object property, including ResGlobalInfo, but
        /// none of the List properties, which remain null. DateTime arguments are kept as passed,
        /// so a default(DateTime) argument stays DateTime.MinValue rather than becoming the fixed
        /// date used by the parameterless constructor.
        /// </summary>
        public clsPmsBooking(int idNoSource, int idResVid, int idLegNumber, DateTime inactiveDate, DateTime insertDate, System.DateTime keyExpirationDate,
            DateTime updateDate, string insertUser, string updateUser, yesUnknownNoType alertExists, int alertsCount, yesUnknownNoType allowPreRegisteration,
            yesUnknownNoType attachPreferenceProfile, string authorizer, DateTime checkInTime, DateTime checkOutTime, yesUnknownNoType commentsExists,
            int commentsCount, string compRoutingAuthorizer, string compRoutingFlag, pmsReservationStatusType computedReservationStatus, pmsReservationStatusType reservationStatus,
            yesUnknownNoType doNotMoveRoom, clsPmsECertificate eCertificate, yesUnknownNoType financialTransactionExists, string group, string marketSegment, yesUnknownNoType messageExists,
            int messagesCount, clsPmsMoreFields miscellaneous, yesUnknownNoType noPost, yesUnknownNoType onBehalfFlag, yesUnknownNoType optIn, yesUnknownNoType optInComplete,
            string originCode, yesUnknownNoType preRegisterFlag, yesUnknownNoType printRate, yesUnknownNoType queueExists, int queueNumber, yesUnknownNoType redemReservationFlag,
            string referralYN, yesUnknownNoType remoteCo, pmsReservationActionType reservationAction, clsPmsResGlobalInfo resGlobalInfo, yesUnknownNoType returningGuest, clsPmsHistory reservationHistory,
            yesUnknownNoType roomPreferenceExists, int roomPreferencesCount, yesUnknownNoType shareExists, string sourceCode, yesUnknownNoType specialsExists, int specialsCount,
            double totalCreditCardSurcharges, yesUnknownNoType tracesExists, int tracesCount, yesUnknownNoType walkIn, clsPmsConfirmation writtenConfInst)
        {
            IdNoSource = idNoSource;
            IdResVid = idResVid;
            IdLegNumber = idLegNumber;
            InactiveDate = inactiveDate;
            InsertDate = insertDate;
            KeyExpirationDate = keyExpirationDate;
            UpdateDate = updateDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            AlertExists = alertExists;
            AlertsCount = alertsCount;
            AllowPreRegisteration = allowPreRegisteration;
            AttachPreferenceProfile = attachPreferenceProfile;
            Authorizer = authorizer;
            CheckInTime = checkInTime;
            CheckOutTime = checkOutTime;
            CommentsExists = commentsExists;
            CommentsCount = commentsCount;
            CompRoutingAuthorizer = compRoutingAuthorizer;
            CompRoutingFlag = compRoutingFlag;
            ComputedReservationStatus = computedReservationStatus;
            ReservationStatus = reservationStatus;
            DoNotMoveRoom = doNotMoveRoom;
            ECertificate = eCertificate;
            FinancialTransactionExists = financialTransactionExists;
            Group = group;
            MarketSegment = marketSegment;
            MessageExists = messageExists;
            MessagesCount = messagesCount;
            Miscellaneous = miscellaneous;
            NoPost = noPost;
            OnBehalfFlag = onBehalfFlag;
            OptIn = optIn;
            OptInComplete = optInComplete;
            OriginCode = originCode;
            PreRegisterFlag = preRegisterFlag;
            PrintRate = printRate;
            QueueExists = queueExists;
            QueueNumber = queueNumber;
            RedemReservationFlag = redemReservationFlag;
            ReferralYN = referralYN;
            RemoteCo = remoteCo;
            ReservationAction = reservationAction;
            ResGlobalInfo = resGlobalInfo;
            ReturningGuest = returningGuest;
            ReservationHistory = reservationHistory;
            RoomPreferenceExists = roomPreferenceExists;
            RoomPreferencesCount = roomPreferencesCount;
            ShareExists = shareExists;
            SourceCode = sourceCode;
            SpecialsExists = specialsExists;
            SpecialsCount = specialsCount;
            TotalCreditCardSurcharges = totalCreditCardSurcharges;
            TracesExists = tracesExists;
            TracesCount = tracesCount;
            WalkIn = walkIn;
            WrittenConfInst = writtenConfInst;
        }

        /// <summary>
        /// Same as the full constructor but without a clsPmsResGlobalInfo parameter, so
        /// ResGlobalInfo stays null and readers of a booking built this way must handle that. The
        /// two long overloads differ only by that one parameter, so argument count alone selects
        /// between them. A parameter added to one of them does not reach callers of the other.
        /// </summary>
        public clsPmsBooking(int idNoSource, int idResVid, int idLegNumber, DateTime inactiveDate, DateTime insertDate, System.DateTime keyExpirationDate,
            DateTime updateDate, string insertUser, string updateUser, yesUnknownNoType alertExists, int alertsCount, yesUnknownNoType allowPreRegisteration,
            yesUnknownNoType attachPreferenceProfile, string authorizer, DateTime checkInTime, DateTime checkOutTime, yesUnknownNoType commentsExists,
            int commentsCount, string compRoutingAuthorizer, string compRoutingFlag, pmsReservationStatusType computedReservationStatus, pmsReservationStatusType reservationStatus,
            yesUnknownNoType doNotMoveRoom, clsPmsECertificate eCertificate, yesUnknownNoType financialTransactionExists, string group, string marketSegment, yesUnknownNoType messageExists,
            int messagesCount, clsPmsMoreFields miscellaneous, yesUnknownNoType noPost, yesUnknownNoType onBehalfFlag, yesUnknownNoType optIn, yesUnknownNoType optInComplete,
            string originCode, yesUnknownNoType preRegisterFlag, yesUnknownNoType printRate, yesUnknownNoType queueExists, int queueNumber, yesUnknownNoType redemReservationFlag,
            string referralYN, yesUnknownNoType remoteCo, pmsReservationActionType reservationAction, yesUnknownNoType returningGuest, clsPmsHistory reservationHistory,
            yesUnknownNoType roomPreferenceExists, int roomPreferencesCount, yesUnknownNoType shareExists, string sourceCode, yesUnknownNoType specialsExists, int specialsCount,
            double totalCreditCardSurcharges, yesUnknownNoType tracesExists, int tracesCount, yesUnknownNoType walkIn, clsPmsConfirmation writtenConfInst)
        {
            IdNoSource = idNoSource;
            IdResVid = idResVid;
            IdLegNumber = idLegNumber;
            InactiveDate = inactiveDate;
            InsertDate = insertDate;
            KeyExpirationDate = keyExpirationDate;
            UpdateDate = updateDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            AlertExists = alertExists;
            AlertsCount = alertsCount;
            AllowPreRegisteration = allowPreRegisteration;
            AttachPreferenceProfile = attachPreferenceProfile;
            Authorizer = authorizer;
            CheckInTime = checkInTime;
            CheckOutTime = checkOutTime;
            CommentsExists = commentsExists;
            CommentsCount = commentsCount;
            CompRoutingAuthorizer = compRoutingAuthorizer;
            CompRoutingFlag = compRoutingFlag;
            ComputedReservationStatus = computedReservationStatus;
            ReservationStatus = reservationStatus;
            DoNotMoveRoom = doNotMoveRoom;
            ECertificate = eCertificate;
            FinancialTransactionExists = financialTransactionExists;
            Group = group;
            MarketSegment = marketSegment;
            MessageExists = messageExists;
            MessagesCount = messagesCount;
            Miscellaneous = miscellaneous;
            NoPost = noPost;
            OnBehalfFlag = onBehalfFlag;
            OptIn = optIn;
            OptInComplete = optInComplete;
            OriginCode = originCode;
            PreRegisterFlag = preRegisterFlag;
            PrintRate = printRate;
            QueueExists = queueExists;
            QueueNumber = queueNumber;
            RedemReservationFlag = redemReservationFlag;
            ReferralYN = referralYN;
            RemoteCo = remoteCo;
            ReservationAction = reservationAction;
            // No ResGlobalInfo assignment comes between ReservationAction and ReturningGuest; that
            // is the only difference from the full constructor's body.
            ReturningGuest = returningGuest;
            ReservationHistory = reservationHistory;
            RoomPreferenceExists = roomPreferenceExists;
            RoomPreferencesCount = roomPreferencesCount;
            ShareExists = shareExists;
            SourceCode = sourceCode;
            SpecialsExists = specialsExists;
            SpecialsCount = specialsCount;
            TotalCreditCardSurcharges = totalCreditCardSurcharges;
            TracesExists = tracesExists;
            TracesCount = tracesCount;
            WalkIn = walkIn;
            WrittenConfInst = writtenConfInst;
        }

        /// <summary>
        /// None of the child collections is created by any constructor, so each starts null.
        /// Callers must assign a list before adding to it, and readers must handle null as well as
        /// empty.
        /// </summary>
        public List<clsPmsProfile> AccompanyGuests { get; set; }


        public List<clsPmsAlert> Alerts { get; set; }


        public List<clsPmsBillingInstructionCode> BillingInstructionCodes { get; set; }


        public List<clsPmsExternalReference> ExternalSystemNumberList { get; set; }


        public List<clsPmsBookingInvoice> Invoices { get; set; }


        public List<clsPmsBookingPayMethod> PayMethods { get; set; }


        public List<clsPmsBookingPayRouting> PayRoutings { get; set; }


        public List<clsPmsPos> POS { get; set; }


        public List<clsPmsBookingPreference> Preferences { get; set; }


        public List<clsPmsBookingReservationVoucher> ReservationVouchers { get; set; }


        public List<clsPmsBookingReservationPayment> ReservationPayments { get; set; }


        /// <summary>
        /// Each entry is a clsPmsBookingGuest, whose own child lists also start null.
        /// </summary>
        public List<clsPmsBookingGuest> ResGuests { get; set; }


        public List<clsPmsBookingRoomNight> RoomStays { get; set; }


        public List<clsPmsServiceType> Services { get; set; }


        public List<clsPmsServiceCategory> ServiceCategories { get; set; }


        public List<clsPmsShareReservation> ShareReservations { get; set; }


        public List<clsPmsUniqueId> UniqueIdList { get; set; }


        public List<clsPmsUserDefinedValue> UserDefinedValues { get; set; }


        /// <summary>
        /// The three integer Id properties are only ever stored, never generated or checked here; a
        /// booking built with the parameterless constructor has all three at 0.
        /// </summary>
        public int IdNoSource { get; set; }


        public int IdResVid { get; set; }


        public int IdLegNumber { get; set; }


        public DateTime InactiveDate { get; set; }


        /// <summary>
        /// Neither the insert and update dates nor InsertUser and UpdateUser are stamped
        /// automatically. They hold only what the constructor arguments or a caller supplied.
        /// </summary>
        public DateTime InsertDate { get; set; }


        public DateTime KeyExpirationDate { get; set; }


        public DateTime UpdateDate { get; set; }


        public string InsertUser { get; set; }


        public string UpdateUser { get; set; }


        /// <summary>
        /// AlertExists, AlertsCount and the Alerts list are set independently, so AlertsCount can
        /// be 3 while Alerts is null and AlertExists says otherwise. The same applies to the
        /// Comments, Messages, Queue, RoomPreference, Specials and Traces fields.
        /// </summary>
        public yesUnknownNoType AlertExists { get; set; }


        public int AlertsCount { get; set; }


        public yesUnknownNoType AllowPreRegisteration { get; set; }


        public yesUnknownNoType AttachPreferenceProfile { get; set; }


        public string Authorizer { get; set; }


        /// <summary>
        /// No order is enforced between CheckInTime and CheckOutTime; a check-out earlier than the
        /// check-in is stored as given.
        /// </summary>
        public DateTime CheckInTime { get; set; }


        public DateTime CheckOutTime { get; set; }


        public yesUnknownNoType CommentsExists { get; set; }


        public int CommentsCount { get; set; }


        public string CompRoutingAuthorizer { get; set; }


        public string CompRoutingFlag { get; set; }


        /// <summary>
        /// ComputedReservationStatus and ReservationStatus share an enum type but are separate
        /// fields; neither is derived from the other here, so each holds only what was assigned to
        /// it.
        /// </summary>
        public pmsReservationStatusType ComputedReservationStatus { get; set; }

        public pmsReservationStatusType ReservationStatus { get; set; }


        public yesUnknownNoType DoNotMoveRoom { get; set; }


        public clsPmsECertificate ECertificate { get; set; }


        public yesUnknownNoType FinancialTransactionExists { get; set; }


        public string Group { get; set; }


        public string MarketSegment { get; set; }


        public yesUnknownNoType MessageExists { get; set; }


        public int MessagesCount { get; set; }


        /// <summary>
        /// Nested objects such as Miscellaneous, ECertificate, ResGlobalInfo, ReservationHistory
        /// and WrittenConfInst are whatever the constructor received, null included. Readers must
        /// check them before use.
        /// </summary>
        public clsPmsMoreFields Miscellaneous { get; set; }


        public yesUnknownNoType NoPost { get; set; }


        public yesUnknownNoType OnBehalfFlag { get; set; }


        public yesUnknownNoType OptIn { get; set; }

        public yesUnknownNoType OptInComplete { get; set; }


        public string OriginCode { get; set; }


        public yesUnknownNoType PreRegisterFlag { get; set; }


        public yesUnknownNoType PrintRate { get; set; }


        public yesUnknownNoType QueueExists { get; set; }


        public int QueueNumber { get; set; }


        public yesUnknownNoType RedemReservationFlag { get; set; }


        /// <summary>
        /// ReferralYN is a plain string, unlike the yesUnknownNoType flags around it, so it accepts
        /// any text, including null or empty, rather than one of that enum's values.
        /// </summary>
        public string ReferralYN { get; set; }


        public yesUnknownNoType RemoteCo { get; set; }


        public pmsReservationActionType ReservationAction { get; set; }


        public clsPmsResGlobalInfo ResGlobalInfo { get; set; }


        public yesUnknownNoType ReturningGuest { get; set; }


        public clsPmsHistory ReservationHistory { get; set; }


        public yesUnknownNoType RoomPreferenceExists { get; set; }


        public int RoomPreferencesCount { get; set; }


        public yesUnknownNoType ShareExists { get; set; }


        public string SourceCode { get; set; }


        public yesUnknownNoType SpecialsExists { get; set; }


        public int SpecialsCount { get; set; }


        /// <summary>
        /// TotalCreditCardSurcharges is a double, so sums carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004. Round or allow a tolerance before comparing amounts.
        /// </summary>
        public double TotalCreditCardSurcharges { get; set; }


        public yesUnknownNoType TracesExists { get; set; }


        public int TracesCount { get; set; }


        public yesUnknownNoType WalkIn { get; set; }


        public clsPmsConfirmation WrittenConfInst { get; set; }
    }
}

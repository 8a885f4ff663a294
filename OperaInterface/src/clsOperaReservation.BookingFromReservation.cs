/*
 * Converts one reservation read from the web service into the clsPmsBooking model used elsewhere
 * in the program. It is one part of the partial class clsOperaReservation. The single method first
 * turns each optional scalar into a local value and reads the resort, reservation and leg numbers
 * out of the unique-ID list. It then passes all of those to the clsPmsBooking constructor in one
 * call. Only after the booking exists does it attach the child lists, each built by handing every
 * source element to its own Get...From... converter and then sorting the result. The shared
 * thisCompareDate value fills in every date the service left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;


using PmsAbstract;
using static PmsAbstract.clsPmsBase;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        /// <summary>
        /// Maps one web-service reservation into a clsPmsBooking. Every optional scalar arrives
        /// with a matching "...Specified" flag, and a value is only taken when that flag is set, so
        /// an absent field and a false or zero field stay distinct. An absent flag becomes UNKNOWN,
        /// an absent count becomes -1, an absent date becomes thisCompareDate, an absent status or
        /// action becomes unknown and an absent nested object stays null. Every list that is built is
        /// sorted on fixed keys, so two reads of the same reservation give lists in the same order
        /// whatever order the service sent them in.
        /// </summary>
        public clsPmsBooking GetPmsBookingFromHotelReservation(OperaReservation.HotelReservation thisReservation)
        {
            // The yes/unknown/no mapping here is used for every boolean below: an unset Specified
            // flag leaves unknown, and otherwise true gives yes and false gives no. For example,
            // alertExistsSpecified = true with alertExists = false yields no, not unknown, so a
            // caller can tell an explicit false from a field the service never sent.
            clsPmsBase.yesUnknownNoType booking_AlertExists = yesUnknownNoType.unknown;
            if ( thisReservation.alertExistsSpecified )
            {
                if ( thisReservation.alertExists )
                    booking_AlertExists = yesUnknownNoType.yes;
                else
                    booking_AlertExists = yesUnknownNoType.no;
            }

            // The count is taken as sent whenever its flag is set, so a specified 0 stays 0.
            // Contrast the messages, queue, room preference, specials and traces counts further
            // down, which also require a positive value.
            int booking_AlertsCount = -1;
            if ( thisReservation.alertsCountSpecified )
                booking_AlertsCount = thisReservation.alertsCount;


            // Same three-way mapping as alertExists, applied to the pre-registration permission
            // flag.
            clsPmsBase.yesUnknownNoType booking_AllowPreRegisteration = yesUnknownNoType.unknown;
            if ( thisReservation.allowPreRegisterationSpecified )
            {
                if ( thisReservation.allowPreRegisteration )
                    booking_AllowPreRegisteration = yesUnknownNoType.yes;
                else
                    booking_AllowPreRegisteration = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_AttachPreferenceProfile = yesUnknownNoType.unknown;
            if ( thisReservation.attachPreferenceProfileSpecified )
            {
                if ( thisReservation.attachPreferenceProfile )
                    booking_AttachPreferenceProfile = yesUnknownNoType.yes;
                else
                    booking_AttachPreferenceProfile = yesUnknownNoType.no;
            }

            // A missing time reads as thisCompareDate rather than as DateTime's default value, so
            // every absent date in the booking shares that one sentinel.
            DateTime booking_CheckInTime = thisCompareDate;
            if ( thisReservation.checkInTimeSpecified )
                booking_CheckInTime = thisReservation.checkInTime;


            // Same sentinel rule as the check-in time.
            DateTime booking_CheckOutTime = thisCompareDate;
            if ( thisReservation.checkOutTimeSpecified )
                booking_CheckOutTime = thisReservation.checkOutTime;


            clsPmsBase.yesUnknownNoType booking_CommentsExists = yesUnknownNoType.unknown;
            if ( thisReservation.commentsExistsSpecified )
            {
                if ( thisReservation.commentsExists )
                    booking_CommentsExists = yesUnknownNoType.yes;
                else
                    booking_CommentsExists = yesUnknownNoType.no;
            }


            // Like alertsCount, a specified zero is kept as 0 and only an unset flag gives -1.
            int booking_CommentsCount = -1;
            if ( thisReservation.commentsCountSpecified )
                booking_CommentsCount = thisReservation.commentsCount;



            // Both the computed status and the raw status go through the same
            // GetPmsReservationStatusType mapping. Each stays unknown on its own when its flag is
            // missing.
            clsPmsBase.pmsReservationStatusType booking_ComputedReservationStatus = pmsReservationStatusType.unknown;
            if ( thisReservation.computedReservationStatusSpecified )
            {
                booking_ComputedReservationStatus = GetPmsReservationStatusType(thisReservation.computedReservationStatus);
            }

            
            clsPmsBase.pmsReservationStatusType booking_ReservationStatus = pmsReservationStatusType.unknown;
            if ( thisReservation.reservationStatusSpecified )
            {
                booking_ReservationStatus = GetPmsReservationStatusType(thisReservation.reservationStatus);
            }


            // Same three-way mapping as the other boolean flags.
            clsPmsBase.yesUnknownNoType booking_DoNotMoveRoom = yesUnknownNoType.unknown;
            if ( thisReservation.DoNotMoveRoomSpecified )
            {
                if ( thisReservation.DoNotMoveRoom )
                    booking_DoNotMoveRoom = yesUnknownNoType.yes;
                else
                    booking_DoNotMoveRoom = yesUnknownNoType.no;
            }


            // Nested objects carry no Specified flag. A null reference means absent and leaves the
            // field null, while any non-null object is handed whole to its own converter.
            clsPmsECertificate booking_EmployeeCertificate = null;
            if ( thisReservation.ECertificate != null )
                booking_EmployeeCertificate = GetPmsECertificateFromECertificate(thisReservation.ECertificate);

            
            clsPmsBase.yesUnknownNoType booking_FinancialTransactionExists = yesUnknownNoType.unknown;
            if ( thisReservation.financialTransactionExistsSpecified )
            {
                if ( thisReservation.financialTransactionExists )
                    booking_FinancialTransactionExists = yesUnknownNoType.yes;
                else
                    booking_FinancialTransactionExists = yesUnknownNoType.no;
            }


            // The inactive, insert, key-expiration and update dates all use the thisCompareDate
            // sentinel when their flags are unset.
            DateTime booking_InactiveDate = thisCompareDate;
            if ( thisReservation.inactiveDateSpecified )
                booking_InactiveDate = thisReservation.inactiveDate;


            DateTime booking_InsertDate = thisCompareDate;
            if ( thisReservation.insertDateSpecified )
                booking_InsertDate = thisReservation.insertDate;


            DateTime booking_KeyExpirationDate = thisCompareDate;
            if ( thisReservation.keyExpirationDateSpecified )
                booking_KeyExpirationDate = thisReservation.keyExpirationDate;


            clsPmsBase.yesUnknownNoType booking_MessageExists = yesUnknownNoType.unknown;
            if ( thisReservation.messageExistsSpecified )
            {
                if ( thisReservation.messageExists )
                    booking_MessageExists = yesUnknownNoType.yes;
                else
                    booking_MessageExists = yesUnknownNoType.no;
            }


            // Unlike alertsCount and commentsCount, a specified value of zero or below also
            // becomes -1, so here -1 covers both "not sent" and "sent as 0". For example,
            // messagesCount 0 with its flag set gives -1, and 4 gives 4.
            int booking_MessagesCount = -1;
            if ( thisReservation.messagesCountSpecified && thisReservation.messagesCount > 0 )
            {
                booking_MessagesCount = thisReservation.messagesCount;
            }


            // Null when the service sent no Miscellaneous block; otherwise converted by
            // GetPmsMoreFieldsFromMoreFields.
            clsPmsMoreFields booking_Miscellaneous = null;
            if ( thisReservation.Miscellaneous != null )
                booking_Miscellaneous = GetPmsMoreFieldsFromMoreFields(thisReservation.Miscellaneous);


            clsPmsBase.yesUnknownNoType booking_NoPost = yesUnknownNoType.unknown;
            if ( thisReservation.noPostSpecified )
            {
                if ( thisReservation.noPost )
                    booking_NoPost = yesUnknownNoType.yes;
                else
                    booking_NoPost = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_OnBehalfFlag = yesUnknownNoType.unknown;
            if ( thisReservation.onBehalfFlagSpecified )
            {
                if ( thisReservation.onBehalfFlag )
                    booking_OnBehalfFlag = yesUnknownNoType.yes;
                else
                    booking_OnBehalfFlag = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_OptIn = yesUnknownNoType.unknown;
            if ( thisReservation.OptInSpecified )
            {
                if ( thisReservation.OptIn )
                    booking_OptIn = yesUnknownNoType.yes;
                else
                    booking_OptIn = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_OptInComplete = yesUnknownNoType.unknown;
            if ( thisReservation.OptInCompleteSpecified )
            {
                if ( thisReservation.OptInComplete )
                    booking_OptInComplete = yesUnknownNoType.yes;
                else
                    booking_OptInComplete = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_PreRegisterFlag = yesUnknownNoType.unknown;
            if ( thisReservation.preRegisterFlagSpecified )
            {
                if ( thisReservation.preRegisterFlag )
                    booking_PreRegisterFlag = yesUnknownNoType.yes;
                else
                    booking_PreRegisterFlag = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_PrintRate = yesUnknownNoType.unknown;
            if ( thisReservation.printRateSpecified )
            {
                if ( thisReservation.printRate )
                    booking_PrintRate = yesUnknownNoType.yes;
                else
                    booking_PrintRate = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_QueueExists = yesUnknownNoType.unknown;
            if ( thisReservation.queueExistsSpecified )
            {
                if ( thisReservation.queueExists )
                    booking_QueueExists = yesUnknownNoType.yes;
                else
                    booking_QueueExists = yesUnknownNoType.no;
            }


            // Same positive-only rule as messagesCount: a queue number of 0 with its flag set is
            // stored as -1.
            int booking_QueueNumber = -1;
            if ( thisReservation.queueNumberSpecified && thisReservation.queueNumber > 0 )
                booking_QueueNumber = thisReservation.queueNumber;


            clsPmsBase.yesUnknownNoType booking_RedemReservationFlag = yesUnknownNoType.unknown;
            if ( thisReservation.redemReservationFlagSpecified )
            {
                if ( thisReservation.redemReservationFlag )
                    booking_RedemReservationFlag = yesUnknownNoType.yes;
                else
                    booking_RedemReservationFlag = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_RemoteCo = yesUnknownNoType.unknown;
            if ( thisReservation.remoteCoSpecified )
            {
                if ( thisReservation.remoteCo )
                    booking_RemoteCo = yesUnknownNoType.yes;
                else
                    booking_RemoteCo = yesUnknownNoType.no;
            }


            // The action enum goes through GetPmsReservationActionType and stays unknown when its
            // flag is unset, in the same way as the two status values above.
            clsPmsBase.pmsReservationActionType booking_ReservationAction = pmsReservationActionType.unknown;
            if ( thisReservation.reservationActionSpecified )
                booking_ReservationAction = GetPmsReservationActionType(thisReservation.reservationAction);


            clsPmsBase.yesUnknownNoType booking_ReturningGuest = yesUnknownNoType.unknown;
            if ( thisReservation.returningGuestSpecified )
            {
                if ( thisReservation.returningGuest )
                    booking_ReturningGuest = yesUnknownNoType.yes;
                else
                    booking_ReturningGuest = yesUnknownNoType.no;
            }


            // The history block, when present, is converted by GetPmsHistoryFromHistory; otherwise
            // the field stays null.
            clsPmsHistory booking_ReservationHistory = null;
            if ( thisReservation.ReservationHistory != null )
                booking_ReservationHistory = GetPmsHistoryFromHistory(thisReservation.ReservationHistory);


            clsPmsBase.yesUnknownNoType booking_RoomPreferenceExists = yesUnknownNoType.unknown;
            if ( thisReservation.roomPreferenceExistsSpecified )
            {
                if ( thisReservation.roomPreferenceExists )
                    booking_RoomPreferenceExists = yesUnknownNoType.yes;
                else
                    booking_RoomPreferenceExists = yesUnknownNoType.no;
            }


            // Positive-only rule again: a specified 0 room preference count becomes -1.
            int booking_RoomPreferencesCount = -1;
            if ( thisReservation.roomPreferencesCountSpecified && thisReservation.roomPreferencesCount > 0 )
                booking_RoomPreferencesCount = thisReservation.roomPreferencesCount;


            clsPmsBase.yesUnknownNoType booking_ShareExists = yesUnknownNoType.unknown;
            if ( thisReservation.shareExistsSpecified )
            {
                if ( thisReservation.shareExists )
                    booking_ShareExists = yesUnknownNoType.yes;
                else
                    booking_ShareExists = yesUnknownNoType.no;
            }


            clsPmsBase.yesUnknownNoType booking_SpecialsExists = yesUnknownNoType.unknown;
            if ( thisReservation.specialsExistsSpecified )
            {
                if ( thisReservation.specialsExists )
                    booking_SpecialsExists = yesUnknownNoType.yes;
                else
                    booking_SpecialsExists = yesUnknownNoType.no;
            }


            // Positive-only rule: a specified 0 specials count becomes -1.
            int booking_SpecialsCount = -1;
            if ( thisReservation.specialsCountSpecified && thisReservation.specialsCount > 0 )
                booking_SpecialsCount = thisReservation.specialsCount;


            // A double with the same positive-only rule, so a specified surcharge total of 0.0 is
            // stored as -1 and cannot be told apart from an absent one.
            double booking_TotalCreditCardSurcharges = -1;
            if ( thisReservation.totalCreditCardSurchargesSpecified && thisReservation.totalCreditCardSurcharges > 0 )
                booking_TotalCreditCardSurcharges = thisReservation.totalCreditCardSurcharges;


            clsPmsBase.yesUnknownNoType booking_TracesExists = yesUnknownNoType.unknown;
            if ( thisReservation.tracesExistsSpecified )
            {
                if ( thisReservation.tracesExists )
                    booking_TracesExists = yesUnknownNoType.yes;
                else
                    booking_TracesExists = yesUnknownNoType.no;
            }


            // Positive-only rule: a specified 0 traces count becomes -1.
            int booking_TracesCount = -1;
            if ( thisReservation.tracesCountSpecified && thisReservation.tracesCount > 0 )
                booking_TracesCount = thisReservation.tracesCount;


            clsPmsBase.yesUnknownNoType booking_WalkIn = yesUnknownNoType.unknown;
            if ( thisReservation.walkInSpecified )
            {
                if ( thisReservation.walkIn )
                    booking_WalkIn = yesUnknownNoType.yes;
                else
                    booking_WalkIn = yesUnknownNoType.no;
            }


            DateTime booking_UpdateDate = thisCompareDate;
            if ( thisReservation.updateDateSpecified )
                booking_UpdateDate = thisReservation.updateDate;


            // These three numbers stay 0 when the unique-ID list has no entry with the matching
            // source.
            int booking_PmsResort = 0;
            int booking_PmsReservationNumber = 0;
            int booking_PmsLegNumber = 0;
            // Every entry is visited. When two entries have the same source, the later one
            // overwrites the earlier, so the last match in service order wins.
            if ( thisReservation.UniqueIDList != null && thisReservation.UniqueIDList.Count() > 0 )
            {
                for ( int uiIndex = 0; uiIndex < thisReservation.UniqueIDList.Count(); uiIndex++ )
                {
                    string thisUniqueIdSource = "";
                    string thisUniqueIdValue = "";
                    // A null source or value becomes an empty string, and non-null text is
                    // trimmed, so " 12 " parses as 12.
                    if ( thisReservation.UniqueIDList[uiIndex].source != null )
                        thisUniqueIdSource = thisReservation.UniqueIDList[uiIndex].source.Trim();
                    if ( thisReservation.UniqueIDList[uiIndex].Value != null )
                        thisUniqueIdValue = thisReservation.UniqueIDList[uiIndex].Value.Trim();

                    // Upper-casing makes the match case-insensitive, so "resvId" and "RESVID" both
                    // fill the reservation number. Sources that match no case are skipped here but
                    // are still copied into UniqueIdList further down.
                    switch ( thisUniqueIdSource.ToUpper() )
                    {
                        // An entry whose source is null or blank carries the resort number. For
                        // example, source null with Value "7" gives booking_PmsResort = 7.
                        case "":
                            // Convert.ToInt32 throws FormatException on non-numeric text,
                            // including an empty Value, and OverflowException on a number outside
                            // the int range. Nothing here catches either exception, so one bad
                            // entry makes the whole conversion throw.
                            booking_PmsResort = Convert.ToInt32(thisUniqueIdValue);
                            break;
                        case "RESVID":
                            booking_PmsReservationNumber = Convert.ToInt32(thisUniqueIdValue);
                            break;
                        case "LEGNUMBER":
                            booking_PmsLegNumber = Convert.ToInt32(thisUniqueIdValue);
                            break;
                    }
                }
            }


            clsPmsConfirmation booking_WrittenConfirmationInstructions = null;
            if ( thisReservation.WrittenConfInst != null )
                booking_WrittenConfirmationInstructions = GetPmsConfirmationFromWrittenConfInst(thisReservation.WrittenConfInst);


            // The constructor takes the scalars by position. Many neighbouring parameters share a
            // type (yesUnknownNoType, DateTime, int), so reordering these arguments still compiles
            // but silently swaps values. String fields such as insertUser, authorizer, group and
            // sourceCode have no Specified flag and pass through unchanged, null included.
            clsPmsBooking thisBooking = new clsPmsBooking(
                booking_PmsResort,
                booking_PmsReservationNumber,
                booking_PmsLegNumber,
                booking_InactiveDate,
                booking_InsertDate,
                booking_KeyExpirationDate,
                booking_UpdateDate,
                thisReservation.insertUser,
                thisReservation.updateUser,
                booking_AlertExists,
                booking_AlertsCount,
                booking_AllowPreRegisteration,
                booking_AttachPreferenceProfile,
                thisReservation.authorizer,
                booking_CheckInTime,
                booking_CheckOutTime,
                booking_CommentsExists,
                booking_CommentsCount,
                thisReservation.compRoutingAuthorizer,
                thisReservation.compRoutingFlag,
                booking_ComputedReservationStatus,
                booking_ReservationStatus,
                booking_DoNotMoveRoom,
                booking_EmployeeCertificate,
                booking_FinancialTransactionExists,
                thisReservation.group,
                thisReservation.marketSegment,
                booking_MessageExists,
                booking_MessagesCount,
                booking_Miscellaneous,
                booking_NoPost,
                booking_OnBehalfFlag,
                booking_OptIn,
                booking_OptInComplete,
                thisReservation.originCode,
                booking_PreRegisterFlag,
                booking_PrintRate, 
                booking_QueueExists,
                booking_QueueNumber,
                booking_RedemReservationFlag,
                thisReservation.referralYN,
                booking_RemoteCo,
                booking_ReservationAction,
                booking_ReturningGuest,
                booking_ReservationHistory,
                booking_RoomPreferenceExists,
                booking_RoomPreferencesCount,
                booking_ShareExists,
                thisReservation.sourceCode,
                booking_SpecialsExists,
                booking_SpecialsCount,
                booking_TotalCreditCardSurcharges,
                booking_TracesExists,
                booking_TracesCount,
                booking_WalkIn,
                booking_WrittenConfirmationInstructions
            );
// build booking accompany guests list
            if ( thisReservation.AccompanyGuests != null && thisReservation.AccompanyGuests.Count() > 0 )
            {
                // The list is created only when the source has at least one guest. A null or empty
                // source leaves the property as the constructor set it.
                thisBooking.AccompanyGuests = new List<clsPmsProfile>();
                // The element count is read once into index before the loop starts.
                for ( int index = thisReservation.AccompanyGuests.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.AccompanyGuest thisAccompanyGuest = thisReservation.AccompanyGuests[thisIndex];
                    clsPmsProfile thisProfile = GetPmsProfileFromAccompanyGuest(thisAccompanyGuest);
                    thisBooking.AccompanyGuests.Add(thisProfile);
                }
                // LINQ OrderBy/ThenBy is a stable sort, so guests that are equal on all four keys
                // keep the order the service sent them in.
                thisBooking.AccompanyGuests = thisBooking.AccompanyGuests.OrderBy(x => x.PmsIdValue).ThenBy(x => x.PmsIdType).ThenBy(x => x.PmsIdSource).ThenBy(x => x.PersonLastName).ToList();
            }

// build booking alert list
            if ( thisReservation.Alerts != null )
            {
                // Unlike most lists here, there is no element-count check, so an empty Alerts
                // array still replaces the property with an empty list.
                int alertsCount = thisReservation.Alerts.Count();
                thisBooking.Alerts = new List<clsPmsAlert>();
                for ( int aIndex = 0; aIndex < alertsCount; aIndex++ )
                {
                    OperaReservation.Alert thisAlert = thisReservation.Alerts[aIndex];
                    clsPmsAlert thisPmsAlert = GetPmsAlertFromAlert(thisAlert);
                    thisBooking.Alerts.Add(thisPmsAlert);
                }
                // Alerts are ordered by their id type, source and value, with the description
                // breaking ties.
                thisBooking.Alerts = thisBooking.Alerts.OrderBy(x => x.AlertIdType).ThenBy(x => x.AlertIdSource).ThenBy(x => x.AlertIdValue).ThenBy(x => x.Description).ToList();
            }

// build booking external references
            if ( thisReservation.ExternalSystemNumberList != null && thisReservation.ExternalSystemNumberList.Count() > 0 )
            {
                // Built only when at least one external reference is present.
                thisBooking.ExternalSystemNumberList = new List<clsPmsExternalReference>();
                for ( int index = thisReservation.ExternalSystemNumberList.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.ExternalReference thisExternalReference = thisReservation.ExternalSystemNumberList[thisIndex];
                    clsPmsExternalReference thisAsset = GetPmsExternalReferenceFromExternalReference(thisExternalReference);
                    thisBooking.ExternalSystemNumberList.Add(thisAsset);
                }
                // Sorted by reference number first, so references for different legs with the same
                // number end up next to each other, ordered by type and then leg.
                thisBooking.ExternalSystemNumberList = thisBooking.ExternalSystemNumberList.OrderBy(x => x.ReferenceNumber).ThenBy(x => x.ReferenceType).ThenBy(x => x.LegNumber).ToList();
            }

// build booking invoice list
            if ( thisReservation.Invoice != null )
            {
                // Invoice is a single bill header, not a list. Its converted form is appended to
                // thisBooking.Invoices, which this method never creates, so that list has to exist
                // already or Add throws. No sort is applied because this step adds at most one
                // entry.
                clsPmsBookingInvoice thisBookingInvoice = GetPmsBookingInvoiceFromBillHeader(thisReservation.Invoice);
                thisBooking.Invoices.Add(thisBookingInvoice);
            }

// build booking pay method list
            if ( thisReservation.PayMethods != null && thisReservation.PayMethods.Count() > 0 )
            {
                // Built only when at least one pay method is present.
                thisBooking.PayMethods = new List<clsPmsBookingPayMethod>();
                for ( int index = thisReservation.PayMethods.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.ResPayMethod thisResPayMethod = thisReservation.PayMethods[thisIndex];
                    clsPmsBookingPayMethod thisBookingPayMethod = GetPmsBookingPayMethodFromResPayMethod(thisResPayMethod);
                    thisBooking.PayMethods.Add(thisBookingPayMethod);
                }
                // Ordered by payment method source, type and value, then by owner and window.
                thisBooking.PayMethods = thisBooking.PayMethods.OrderBy(x => x.PaymentMethodSource).ThenBy(x => x.PaymentMethodType).ThenBy(x => x.PaymentMethodValue).ThenBy(x => x.Owner).ThenBy(x => x.Window).ToList();
            }

// build booking pay routing list
            if ( thisReservation.PayRoutings != null && thisReservation.PayRoutings.Count() > 0 )
            {
                // Built only when at least one routing is present.
                thisBooking.PayRoutings = new List<clsPmsBookingPayRouting>();
                for ( int index = thisReservation.PayRoutings.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.ResPayRouting thisResPayRouting = thisReservation.PayRoutings[thisIndex];
                    clsPmsBookingPayRouting thisBookingPayRouting = GetPmsBookingPayRoutingFromResPayRouting(thisResPayRouting);
                    thisBooking.PayRoutings.Add(thisBookingPayRouting);
                }
                // Ordered by routing instruction first, so room, owner and window only break ties
                // between routings with the same instruction.
                thisBooking.PayRoutings = thisBooking.PayRoutings.OrderBy(x => x.RoutingInstruction).ThenBy(x => x.Room).ThenBy(x => x.Owner).ThenBy(x => x.Window).ToList();
            }

// build booking preferences list
            if ( thisReservation.Preferences != null && thisReservation.Preferences.Count() > 0 )
            {
                // Built only when at least one preference is present.
                thisBooking.Preferences = new List<clsPmsBookingPreference>();
                for ( int index = thisReservation.Preferences.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.Preference thisPreference = thisReservation.Preferences[thisIndex];
                    clsPmsBookingPreference thisBookingPreference = GetPmsBookingPreferenceFromPreference(thisPreference);
                    thisBooking.Preferences.Add(thisBookingPreference);
                }
                // Ordered by preference type, description, value and then resort code.
                thisBooking.Preferences = thisBooking.Preferences.OrderBy(x => x.PreferenceType).ThenBy(x => x.PreferenceDescription).ThenBy(x => x.PreferenceValue).ThenBy(x => x.ResortCode).ToList();
            }

// build booking payments list
            if ( thisReservation.ReservationPayments != null && thisReservation.ReservationPayments.Count() > 0 )
            {
                // Built only when at least one payment is present.
                thisBooking.ReservationPayments = new List<clsPmsBookingReservationPayment>();
                for ( int index = thisReservation.ReservationPayments.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.ReservationPayment thisReservationPayment = thisReservation.ReservationPayments[thisIndex];
                    clsPmsBookingReservationPayment thisBookingReservationPayment = GetPmsBookingReservationPaymentFromReservationPayment(thisReservationPayment);
                    thisBooking.ReservationPayments.Add(thisBookingReservationPayment);
                }
                // Only type and window are sort keys, so payments that share both keep the
                // service's order because the sort is stable.
                thisBooking.ReservationPayments = thisBooking.ReservationPayments.OrderBy(x => x.PaymentType).ThenBy(x => x.Window).ToList();
            }

// build booking certificates list
            if ( thisReservation.ReservationVouchers != null && thisReservation.ReservationVouchers.Count() > 0 )
            {
                // Built only when at least one voucher is present.
                thisBooking.ReservationVouchers = new List<clsPmsBookingReservationVoucher>();
                for ( int index = thisReservation.ReservationVouchers.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.ReservationVoucher thisReservationVoucher = thisReservation.ReservationVouchers[thisIndex];
                    clsPmsBookingReservationVoucher thisBookingReservationVoucher = GetPmsBookingReservationVoucherFromReservationVoucher(thisReservationVoucher);
                    thisBooking.ReservationVouchers.Add(thisBookingReservationVoucher);
                }

                // Ordered by certificate code first, then by the certificate id source, type and
                // value, and finally by certificate number.
                thisBooking.ReservationVouchers = thisBooking.ReservationVouchers.OrderBy(x => x.CertificateCode).ThenBy(x => x.CertificateIDSource).ThenBy(x => x.CertificateIDType).ThenBy(x => x.CertificateIDValue).ThenBy(x => x.CertificateNumber).ToList();
            }

// build booking guests list
            if ( thisReservation.ResGuests != null )
            {
                // The inner test repeats the outer null check and adds the count check, so the
                // list is built only when at least one guest exists.
                if ( thisReservation.ResGuests != null && thisReservation.ResGuests.Count() > 0 )
                {
                    thisBooking.ResGuests = new List<clsPmsBookingGuest>();
                    for ( int index = thisReservation.ResGuests.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                    {
                        OperaReservation.ResGuest thisResGuest = thisReservation.ResGuests[thisIndex];
                        clsPmsBookingGuest thisBookingGuest = GetPmsBookingGuestFromResGuest(thisResGuest);
                        thisBooking.ResGuests.Add(thisBookingGuest);
                    }
                    // Guests are ordered by ResGuestRPH first. The remaining age, time and
                    // in-house keys only separate guests that share an RPH.
                    thisBooking.ResGuests = thisBooking.ResGuests.OrderBy(x => x.ResGuestRPH).ThenBy(x => x.AgeQualifyingCode).ThenBy(x => x.ArrivalTime).ThenBy(x => x.DepartureTime).ThenBy(x => x.InHouseStartDate).ThenBy(x => x.InHouseEndDate).ThenBy(x => x.InHouseDuration).ThenBy(x => x.OtherAgeQualifyingCode).ToList();
                }
            }

// build booking stays list
            if ( thisReservation.RoomStays != null && thisReservation.RoomStays.Count() > 0 )
            {
                // Built only when at least one room stay is present.
                thisBooking.RoomStays = new List<clsPmsBookingRoomNight>();
                for ( int index = thisReservation.RoomStays.Count(), thisIndex = 0; thisIndex < index; thisIndex++ )
                {
                    OperaReservation.RoomStay thisRoomStay = thisReservation.RoomStays[thisIndex];
                    clsPmsBookingRoomNight thisBookingRoomNight = GetPmsBookingRoomNightFromRoomStay(thisRoomStay);
                    thisBooking.RoomStays.Add(thisBookingRoomNight);
                }
                // Stays come out in date order by StartDate, then EndDate. The balance, rate and
                // flag keys only order stays that cover identical dates.
                thisBooking.RoomStays = thisBooking.RoomStays.OrderBy(x => x.StartDate).ThenBy(x => x.EndDate).ThenBy(x => x.CurrentBalance_Value).ThenBy(x => x.CurrentBalance_currencyCode).ThenBy(x => x.TotalRate).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.GuestCountsIsPerRoom).ThenBy(x => x.IsAlternate).ToList();
            }

// build booking share reservation list
            if ( thisReservation.ShareReservations != null )
            {
                // As with Alerts, a non-null but empty array still yields an empty list.
                int thisIndex = thisReservation.ShareReservations.Count();
                thisBooking.ShareReservations = new List<clsPmsShareReservation>();
                for ( int index = 0; index < thisIndex; index++ )
                {
                    OperaReservation.ShareReservation thisShare = thisReservation.ShareReservations[index];
                    clsPmsShareReservation thisPmsShareReservation = GetPmsShareReservationFromShareReservation(thisShare);
                    thisBooking.ShareReservations.Add(thisPmsShareReservation);
                }
                // Ordered by the Primary value first, then by GuestCountsIsPerRoom.
                thisBooking.ShareReservations = thisBooking.ShareReservations.OrderBy(x => x.Primary).ThenBy(x => x.GuestCountsIsPerRoom).ToList();
            }

// build booking unique id list
            if ( thisReservation.UniqueIDList != null )
            {
                // This list holds every unique-ID entry, including those already read into the
                // resort, reservation and leg numbers above and those whose source matched no case
                // there.
                int thisIndex = thisReservation.UniqueIDList.Count();
                thisBooking.UniqueIdList = new List<clsPmsUniqueId>();
                for ( int index = 0; index < thisIndex; index++ )
                {
                    OperaReservation.UniqueID thisUniqueID = thisReservation.UniqueIDList[index];
                    clsPmsUniqueId thisPmsUniqueId = GetPmsUniqueIdFromUniqueID(thisUniqueID);
                    thisBooking.UniqueIdList.Add(thisPmsUniqueId);
                }
                // Ordered by source, type and then value, so entries sharing a source sit
                // together.
                thisBooking.UniqueIdList = thisBooking.UniqueIdList.OrderBy(x => x.Source).ThenBy(x => x.UniqueIdType).ThenBy(x => x.Value).ToList();
            }

// build booking user defined value list
            if ( thisReservation.UserDefinedValues != null )
            {
                // An empty but non-null array still produces an empty list here.
                int thisIndex = thisReservation.UserDefinedValues.Count();
                thisBooking.UserDefinedValues = new List<clsPmsUserDefinedValue>();
                for ( int index = 0; index < thisIndex; index++ )
                {
                    OperaReservation.UserDefinedValue thisUserDefinedValue = thisReservation.UserDefinedValues[index];
                    clsPmsUserDefinedValue thisPmsUserDefinedValue = GetPmsUserDefinedValueFromUserDefinedValue(thisUserDefinedValue);
                    thisBooking.UserDefinedValues.Add(thisPmsUserDefinedValue);
                }
                // Values with the same name are ordered by type and then by their date, numeric
                // and string contents.
                thisBooking.UserDefinedValues = thisBooking.UserDefinedValues.OrderBy(x => x.ValueName).ThenBy(x => x.ValueType).ThenBy(x => x.DateTimeValue).ThenBy(x => x.NumericValue).ThenBy(x => x.StringValue).ToList();
            }


            // The returned booking holds the constructor's scalars plus the lists attached above.
            // Lists whose source was null, or empty for the count-checked ones, keep whatever
            // value the constructor gave them.
            return thisBooking;
        }

    }
}

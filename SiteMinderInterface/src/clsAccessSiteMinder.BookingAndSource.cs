/*
 * Converts one reservation from a hotel reservation notification into the PMS booking model.
 * GetPmsBookingFromHotelReservation first fills every scalar field with a placeholder, since the
 * message supplies only a few of them. It then walks each repeating section of the reservation
 * (sources, guests, room stays, services, service categories, billing codes and identifiers) and
 * hands each item to a converter for its type. Most of the resulting lists are then sorted by a
 * fixed chain of keys. The source converter calls the booking channel, company name and requestor
 * helpers, and the guarantee converter calls the card, voucher and direct bill helpers, so
 * optional parts that are null in the message stay null in the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
	public partial class clsAccessSiteMinder : clsAppBase
	{
		/// <summary>
		/// Builds one PMS booking from one reservation in a notification. Scalars the message does
		/// not carry are passed as -1, empty string, unknown, null or thisCompareDate,
		/// so these values mean "not supplied" rather than real data.
		/// </summary>
		public clsPmsBooking GetPmsBookingFromHotelReservation(string EchoToken, OTA_HotelResNotifRQHotelReservationsHotelReservation thisReservation)
		{
			// The three integer keys start at zero and nothing in this method reads them from the
			// message, so a booking built here carries no PMS record identity.
			int idNoSource = 0, idResVid = 0, idLegNumber = 0;

			// Unlike the other yes/unknown/no flags, alertExists starts as no rather than unknown,
			// while alertsCount still uses the -1 placeholder.
			var alertExists = clsPmsBase.yesUnknownNoType.no;

			var alertsCount = -1;
			var allowPreRegisteration = clsPmsBase.yesUnknownNoType.unknown;
			var attachPreferenceProfile = clsPmsBase.yesUnknownNoType.unknown;
			var authorizer = "";
			// thisCompareDate is the shared sentinel date. Every date in this method starts from
			// it and is replaced only when the message supplies a value.
			var checkInTime = thisCompareDate;
			var checkOutTime = thisCompareDate;

			clsPmsBase.yesUnknownNoType commentsExists = clsPmsBase.yesUnknownNoType.unknown;
			var commentsCount = -1;
			var computedReservationStatus = clsPmsBase.pmsReservationStatusType.unknown;
			var myPmsBase = new clsPmsBase();
			// reservationStatus is the only status taken from the message, mapped from ResStatus
			// by name through a clsPmsBase instance created just for this lookup.
			// computedReservationStatus stays unknown.
			var reservationStatus = myPmsBase.GetpmsReservationStatusTypeFromName(thisReservation.ResStatus);
			var compRoutingAuthorizer = "";
			var compRoutingFlag = "";
			var doNotMoveRoom = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsECertificate thisECertificate = null;
			var financialTransactionExists = clsPmsBase.yesUnknownNoType.unknown;
			var group = "";
			var inactiveDate = thisCompareDate;
			var insertDate = thisCompareDate;
			// The Specified flag records whether the attribute was present. Without this check, an
			// absent CreateDateTime would give the DateTime default instead of the sentinel.
			if (thisReservation.CreateDateTimeSpecified)
				insertDate = thisReservation.CreateDateTime;
			// creatorCode is copied as given and may be null, unlike the other string fields here,
			// which default to an empty string.
			var creatorCode = thisReservation.CreatorID;
			var keyExpirationDate = thisCompareDate;
			var marketSegment = "";
			clsPmsBase.yesUnknownNoType messageExists = clsPmsBase.yesUnknownNoType.unknown;
			var messagesCount = -1;
			clsPmsMoreFields thisMoreFields = null;
			var noPost = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType onBehalfFlag = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType optIn = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType optInComplete = clsPmsBase.yesUnknownNoType.unknown;
			var originCode = "";
			clsPmsBase.yesUnknownNoType preRegisterFlag = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType printRate = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType queueExists = clsPmsBase.yesUnknownNoType.unknown;
			var queueNumber = -1;
			clsPmsBase.yesUnknownNoType redemReservationFlag = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType remoteCo = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsResGlobalInfo thisResGlobalInfo = null;
			// ResGlobalInfo is converted only when present, otherwise the booking gets null.
			// EchoToken is used by this converter alone.
			if (thisReservation.ResGlobalInfo != null)
				thisResGlobalInfo = GetPmsResGlobalInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfo(EchoToken, thisReservation.ResGlobalInfo);
			var reservationAction = clsPmsBase.pmsReservationActionType.unknown;
			var referralYN = "";
			clsPmsBase.yesUnknownNoType returningGuest = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsHistory thisPmsHistory = null;
			clsPmsBase.yesUnknownNoType roomPreferenceExists = clsPmsBase.yesUnknownNoType.unknown;
			var roomPreferencesCount = -1;
			clsPmsBase.yesUnknownNoType shareExists = clsPmsBase.yesUnknownNoType.unknown;
			var sourceCode = "";
			clsPmsBase.yesUnknownNoType specialsExists = clsPmsBase.yesUnknownNoType.unknown;
			var specialsCount = -1;
			double totalCreditCardSurcharges = -1;
			clsPmsBase.yesUnknownNoType tracesExists = clsPmsBase.yesUnknownNoType.unknown;
			var tracesCount = -1;
			clsPmsBase.yesUnknownNoType walkIn = clsPmsBase.yesUnknownNoType.unknown;
			var updateDate = thisCompareDate;
			// LastModifyDateTime follows the same Specified-flag rule as CreateDateTime, so an
			// absent value leaves updateDate at the sentinel.
			if (thisReservation.LastModifyDateTimeSpecified)
				updateDate = thisReservation.LastModifyDateTime;
			var lastModifierCode = thisReservation.LastModifierID;
			clsPmsConfirmation thisPmsConfirmation = null;
			// The constructor takes all scalars by position, and many neighbouring arguments share
			// a type, so a swapped pair would still compile. The collection properties are set
			// after construction, in the steps below.
			var thisPmsBooking = new clsPmsBooking(idNoSource, idResVid, idLegNumber, inactiveDate, insertDate, keyExpirationDate, updateDate, creatorCode, lastModifierCode, alertExists, alertsCount, allowPreRegisteration, attachPreferenceProfile, authorizer, checkInTime, checkOutTime, commentsExists, commentsCount, compRoutingAuthorizer, compRoutingFlag, computedReservationStatus, reservationStatus, doNotMoveRoom, thisECertificate, financialTransactionExists, group, marketSegment, messageExists, messagesCount, thisMoreFields, noPost, onBehalfFlag, optIn, optInComplete, originCode, preRegisterFlag, printRate, queueExists, queueNumber, redemReservationFlag, referralYN, remoteCo, reservationAction, thisResGlobalInfo, returningGuest, thisPmsHistory, roomPreferenceExists, roomPreferencesCount, shareExists, sourceCode, specialsExists, specialsCount, totalCreditCardSurcharges, tracesExists, tracesCount, walkIn, thisPmsConfirmation);
			// The POS list is created only when there is at least one source, otherwise the
			// property keeps whatever the constructor set. Sources stay in message order and are
			// not sorted.
			if (thisReservation.POS != null && thisReservation.POS.Count() > 0)
			{
				thisPmsBooking.POS = new List<clsPmsPos>();
				var maxRows = thisReservation.POS.Count();
				for (var rowId = 0; rowId < maxRows; rowId++)
				{
					var thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource = thisReservation.POS[rowId];
					var thisPmsPos = GetPmsPosFromOTA_HotelResNotifRQHotelReservationsHotelReservationSource(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource);
					thisPmsBooking.POS.Add(thisPmsPos);
				}
			}
			if (thisReservation.ResGuests != null)
			{
				// A guest list is built only for a non-empty array, so a present but empty
				// ResGuests leaves the property as the constructor set it.
				if (thisReservation.ResGuests != null && thisReservation.ResGuests.Count() > 0)
				{
					thisPmsBooking.ResGuests = new List<clsPmsBookingGuest>();
					for (var rowId = 0; rowId < thisReservation.ResGuests.Count(); rowId++)
					{
						var thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest = thisReservation.ResGuests[rowId];
						var thisPmsBookingGuest = GetPmsBookingGuestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest);
						thisPmsBooking.ResGuests.Add(thisPmsBookingGuest);
					}
					// The key chain makes the order depend on content rather than message order.
					// For example, two guests with the same ResGuestRPH are ordered by
					// AgeQualifyingCode, then ArrivalTime. OrderBy is stable, so guests that tie
					// on every key keep message order.
					thisPmsBooking.ResGuests = thisPmsBooking.ResGuests.OrderBy(x => x.ResGuestRPH).ThenBy(x => x.AgeQualifyingCode).ThenBy(x => x.ArrivalTime).ThenBy(x => x.DepartureTime).ThenBy(x => x.InHouseStartDate).ThenBy(x => x.InHouseEndDate).ThenBy(x => x.InHouseDuration).ThenBy(x => x.OtherAgeQualifyingCode).ToList();
				}
			}
			// Each room stay is converted by its own helper, one list entry per stay in the
			// message.
			if (thisReservation.RoomStays != null && thisReservation.RoomStays.Count() > 0)
			{
				thisPmsBooking.RoomStays = new List<clsPmsBookingRoomNight>();
				var maxRows = thisReservation.RoomStays.Count();
				for (var rowId = 0; rowId < maxRows; rowId++)
				{
					thisPmsBooking.RoomStays.Add(GetPmsBookingRoomNightFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStay(thisReservation.RoomStays[rowId]));
				}
				// Stays are ordered by date first. For example, two stays starting on the same day
				// come out with the earlier EndDate first, and only full date ties fall through to
				// balance, rate and currency.
				thisPmsBooking.RoomStays = thisPmsBooking.RoomStays.OrderBy(x => x.StartDate).ThenBy(x => x.EndDate).ThenBy(x => x.CurrentBalance_Value).ThenBy(x => x.CurrentBalance_currencyCode).ThenBy(x => x.TotalRate).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.GuestCountsIsPerRoom).ThenBy(x => x.IsAlternate).ToList();
			}
			// The Services element can carry a Service array, a ServiceCategory array or both, and
			// each is handled on its own, so one can be filled while the other stays unset.
			if (thisReservation.Services != null)
			{
				if (thisReservation.Services.Service != null && thisReservation.Services.Service.Count() > 0)
				{
					thisPmsBooking.Services = new List<clsPmsServiceType>();
					var maxRows = thisReservation.Services.Service.Count();
					for (var rowId = 0; rowId < maxRows; rowId++)
					{
						var thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesService = thisReservation.Services.Service[rowId];
						var thisPmsServiceType = GetPmsServiceTypeFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesService(thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesService);
						thisPmsBooking.Services.Add(thisPmsServiceType);
					}
					// Services are sorted chiefly by Id, then by type, category code and
					// ID_Context.
					thisPmsBooking.Services = thisPmsBooking.Services.OrderBy(x => x.Id).ThenBy(x => x.Type).ThenBy(x => x.ServiceCategoryCode).ThenBy(x => x.ServiceCategoryCode).ThenBy(x => x.ID_Context).ToList();
				}
				// Service categories are kept in message order. The local name thisPmsServiceType
				// below holds a category, not a service.
				if (thisReservation.Services.ServiceCategory != null && thisReservation.Services.ServiceCategory.Count() > 0)
				{
					thisPmsBooking.ServiceCategories = new List<clsPmsServiceCategory>();
					var maxRows = thisReservation.Services.ServiceCategory.Count();
					for (var rowId = 0; rowId < maxRows; rowId++)
					{
						var thisPmsServiceType = GetPmsServiceCategoryFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceCategory(thisReservation.Services.ServiceCategory[rowId]);
						thisPmsBooking.ServiceCategories.Add(thisPmsServiceType);
					}
				}
			}
			// Billing instruction codes are converted one per entry and then sorted by
			// BillingCode, AccountNumber, Start and End.
			if (thisReservation.BillingInstructionCode != null && thisReservation.BillingInstructionCode.Count() > 0)
			{
				thisPmsBooking.BillingInstructionCodes = new List<clsPmsBillingInstructionCode>();
				for (var rowId = 0; rowId < thisReservation.BillingInstructionCode.Count(); rowId++)
				{
					var thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode = thisReservation.BillingInstructionCode[rowId];
					var thisPmsBillingInstructionCode = GetPmsBillingInstructionCodeFromOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode(thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode);
					thisPmsBooking.BillingInstructionCodes.Add(thisPmsBillingInstructionCode);
				}
				thisPmsBooking.BillingInstructionCodes = thisPmsBooking.BillingInstructionCodes.OrderBy(x => x.BillingCode).ThenBy(x => x.AccountNumber).ThenBy(x => x.Start).ThenBy(x => x.End).ToList();
			}
			// Unlike the other sections, this list is created whenever the array is not null, so
			// an empty UniqueID array yields an empty list rather than leaving the property unset.
			if (thisReservation.UniqueID != null)
			{
				var maxRows = thisReservation.UniqueID.Count();
				thisPmsBooking.UniqueIdList = new List<clsPmsUniqueId>();
				for (var rowId = 0; rowId < maxRows; rowId++)
				{
					var thisOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID = thisReservation.UniqueID[rowId];
					var thisPmsUniqueId = GetPmsUniqueIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID(thisOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID);
					thisPmsBooking.UniqueIdList.Add(thisPmsUniqueId);
				}
				// Sorting on Source and UniqueIdType gives no ordering here, because the converter
				// always sets them to "" and unknown. In effect the order comes from Value
				// alone.
				thisPmsBooking.UniqueIdList = thisPmsBooking.UniqueIdList.OrderBy(x => x.Source).ThenBy(x => x.UniqueIdType).ThenBy(x => x.Value).ToList();
			}
			return thisPmsBooking;
		}

		/// <summary>
		/// Converts one reservation identifier. Only ID is carried over. Source is always empty and
		/// the type is always unknown, and a null ID becomes an empty string rather than null.
		/// </summary>
		public clsPmsUniqueId GetPmsUniqueIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID(OTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID thisOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID)
		{
			var Source = "";
			var UniqueIdType = clsPmsBase.pmsUniqueIDType.unknown;
			var Value = "";
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID.ID != null)
				Value = thisOTA_HotelResNotifRQHotelReservationsHotelReservationUniqueID.ID;

			var thisPmsUniqueId = new clsPmsUniqueId(Source, UniqueIdType, Value);
			return thisPmsUniqueId;
		}

		/// <summary>
		/// Wraps a bare identifier string with the same empty Source and unknown type as above.
		/// The value is passed through as given, including null.
		/// </summary>
		public clsPmsUniqueId GetPmsUniqueIdFromString(string thisString)
		{
			var Source = "";
			var UniqueIdType = clsPmsBase.pmsUniqueIDType.unknown;
			var Value = thisString;

			var thisPmsUniqueId = new clsPmsUniqueId(Source, UniqueIdType, Value);
			return thisPmsUniqueId;
		}

		/// <summary>
		/// Builds the requestor part of a source. The company name is always null. A present ID is
		/// wrapped by GetPmsUniqueIdFromString, so it carries an empty Source and an unknown type,
		/// while a missing ID leaves the unique id null rather than an empty-valued one.
		/// </summary>
		public clsPmsPosRequestorId GetPmsPosRequestorIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID(OTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID)
		{
			clsPmsCompanyName thisPmsCompanyName = null;
			clsPmsUniqueId thisPmsUniqueId = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID.ID != null)
				thisPmsUniqueId = GetPmsUniqueIdFromString(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID.ID);
			var thisPmsPosRequestorId = new clsPmsPosRequestorId(thisPmsCompanyName, thisPmsUniqueId);
			return thisPmsPosRequestorId;
		}

		/// <summary>
		/// Copies only Code and Value from the company name, each turned from null into an empty
		/// string. Contact, Department, Division, Office and TravelSector are always empty.
		/// </summary>
		public clsPmsCompanyName GetPmsCompanyNameFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName(OTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName)
		{
			var Code = "";
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName.Code != null)
				Code = thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName.Code;
			var Contact = "";
			var Department = "";
			var Division = "";
			var Office = "";
			var TravelSector = "";
			var Value = "";
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName.Value != null)
				Value = thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName.Value;

			var thisPmsCompanyName = new clsPmsCompanyName(Code, Contact, Department, Division, Office, TravelSector, Value);
			return thisPmsCompanyName;
		}

		/// <summary>
		/// Builds a booking channel from its optional company name, a three-state Primary flag and
		/// the channel type.
		/// </summary>
		public clsPmsBookingChannel GetPmsBookingChannelFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel(OTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel)
		{
			clsPmsCompanyName thisPmsCompanyName = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.CompanyName != null)
				thisPmsCompanyName = GetPmsCompanyNameFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.CompanyName);
			clsPmsBase.yesUnknownNoType Primary = clsPmsBase.yesUnknownNoType.unknown;
			// Primary becomes a three-state value. If PrimarySpecified is false the flag stays
			// unknown, otherwise Primary true gives yes and false gives no.
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.PrimarySpecified)
			{
				if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.Primary)
					Primary = clsPmsBase.yesUnknownNoType.yes;
				else
					Primary = clsPmsBase.yesUnknownNoType.no;
			}
			var Type = "";
			// The channel type is stored as the enum member's name, or as an empty string when
			// TypeSpecified is false.
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.TypeSpecified)
				Type = thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.Type.ToString();
			var thisPmsBookingChannel = new clsPmsBookingChannel(thisPmsCompanyName, Primary, Type);
			return thisPmsBookingChannel;
		}

		/// <summary>
		/// Turns one reservation source into a PMS point of sale. Only the booking channel and
		/// requestor id come from the message. The other strings are empty and the position is
		/// null.
		/// </summary>
		public clsPmsPos GetPmsPosFromOTA_HotelResNotifRQHotelReservationsHotelReservationSource(OTA_HotelResNotifRQHotelReservationsHotelReservationSource thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource)
		{
			var AgentDutyCode = "";
			var AgentSine = "";
			var AirlineVendorID = "";
			var AirportCode = "";
			clsPmsBookingChannel thisPmsBookingChannel = null;
			// The booking channel helper runs only for a present BookingChannel, so a source
			// without one yields a null channel.
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.BookingChannel != null)
				thisPmsBookingChannel = GetPmsBookingChannelFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.BookingChannel);
			var Ersp_UserId = "";
			var FirstDepartPoint = "";
			var IsoCountry = "";
			var IsoCurrency = "";
			clsPmsPosPosition thisPmsPosPosition = null;
			var PseudoCityCode = "";
			clsPmsPosRequestorId thisPmsPosRequestorId = null;
			// As with the channel, the requestor is converted only when present, otherwise it
			// stays null.
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.RequestorID != null)
				thisPmsPosRequestorId = GetPmsPosRequestorIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.RequestorID);
			var TerminalId = "";
			var thisPmsPos = new clsPmsPos(AgentDutyCode, AgentSine, AirlineVendorID, AirportCode, thisPmsBookingChannel, Ersp_UserId, FirstDepartPoint, IsoCountry, IsoCurrency, thisPmsPosPosition, PseudoCityCode, thisPmsPosRequestorId, TerminalId);
			return thisPmsPos;
		}

		/// <summary>
		/// Converts an accepted guarantee. Card, voucher and direct bill are each converted only
		/// when present in the message, and each stays null otherwise.
		/// </summary>
		public clsPmsGuaranteeAccepted GetPmsGuaranteeAcceptedFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted)
		{
			clsPmsCard thisPmsCard = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentCard != null)
				thisPmsCard = GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedPaymentCard(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentCard);
			// Neither guarantor identifier is read from the message, so both are always passed as
			// null.
			clsPmsUniqueId GuaranteeTravelAgent = null;
			clsPmsUniqueId GuaranteeCompany = null;
			var AgentPhone = "";
			clsPmsVoucher thisPmsVoucher = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.Voucher != null)
				thisPmsVoucher = GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.Voucher);
			clsPmsDirectBill thisPmsDirectBill = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.DirectBill != null)
				thisPmsDirectBill = GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedDirectBill(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.DirectBill);
			// The message's PaymentTransactionTypeCode fills the PaymentTransactionTypeCode
			// argument. The AgentPhone argument before it is always passed as an empty string.
			var PaymentTransactionTypeCode = "";
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode != null)
				PaymentTransactionTypeCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode;
			// The argument order is card, voucher, direct bill, travel agent, company, agent phone
			// and then payment transaction type code, and it must match the
			// clsPmsGuaranteeAccepted constructor.
			var thisPmsGuaranteeAccepted = new clsPmsGuaranteeAccepted(thisPmsCard, thisPmsVoucher, thisPmsDirectBill, GuaranteeTravelAgent, GuaranteeCompany, AgentPhone, PaymentTransactionTypeCode);
			return thisPmsGuaranteeAccepted;
		}
	}
}

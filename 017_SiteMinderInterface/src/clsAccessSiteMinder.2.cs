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
			int nPeopleCount = 0, nChildCount = 0, nGuestCount = 0;

			var isCancelled = clsPmsBase.yesUnknownNoType.no;

			var cancellationNumber = -1;
			var isWaitlisted = clsPmsBase.yesUnknownNoType.unknown;
			var isConfirmed = clsPmsBase.yesUnknownNoType.unknown;
			var ownerCode = "";
			// thisCompareDate is the "no date" marker. Every date left unset by the message keeps
			// this value, so callers can compare against it.
			var createDateTime = thisCompareDate;
			var lastModifyDateTime = thisCompareDate;

			clsPmsBase.yesUnknownNoType EditAllowed = clsPmsBase.yesUnknownNoType.unknown;
			var sequenceNumber = -1;
			var resStatus = clsPmsBase.pmsReservationStatusType.unknown;
			var myPmsBase = new clsPmsBase();
			var lastModifyTime = myPmsBase.GetpmsReservationStatusTypeFromName(thisReservation.ResStatus);
			var itenaryNumber = "";
			var rqUID = "";
			var isReservation = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsECertificate thisECertificate = null;
			var rulesOverride = clsPmsBase.yesUnknownNoType.unknown;
			var ownerRequestType = "";
			var ownerRequestDateTime = thisCompareDate;
			var createDateTime2 = thisCompareDate;
			// The XML serializer sets CreateDateTimeSpecified only when the attribute was present.
			// Without this check, an absent attribute would bring in DateTime's default value
			// instead of the "no date" marker.
			if (thisReservation.CreateDateTimeSpecified)
				createDateTime2 = thisReservation.CreateDateTime;
			var creatorCode = thisReservation.CreatorID;
			var lastModificationTime = thisCompareDate;
			var timeLockedUntil = "";
			clsPmsBase.yesUnknownNoType pBalance = clsPmsBase.yesUnknownNoType.unknown;
			var pBalanceValue = -1;
			clsPmsMoreFields thisMoreFields = null;
			var foreignKey = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType aDebitCard = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType aCreditCard = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType aIndividualOrCompany = clsPmsBase.yesUnknownNoType.unknown;
			var aInAcceptedDateTime = "";
			clsPmsBase.yesUnknownNoType aInAcceptedAllocated = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType aIsShielded = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType aMCI = clsPmsBase.yesUnknownNoType.unknown;
			var aMCIType = -1;
			clsPmsBase.yesUnknownNoType isRouteAgent = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsBase.yesUnknownNoType vModifyAllowed = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsResGlobalInfo thisResGlobalInfo = null;
			// The global info must be converted before the constructor call, because the
			// constructor receives it rather than it being assigned afterwards. A missing element
			// stays null.
			if (thisReservation.ResGlobalInfo != null)
				thisResGlobalInfo = GetPmsResGlobalInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfo(EchoToken, thisReservation.ResGlobalInfo);
			var rdgActionReservation = clsPmsBase.pmsReservationActionType.unknown;
			var rdgFlagProvisional = "";
			clsPmsBase.yesUnknownNoType rdgQaSearched = clsPmsBase.yesUnknownNoType.unknown;
			clsPmsHistory thisPmsHistory = null;
			clsPmsBase.yesUnknownNoType rdgShowHistory = clsPmsBase.yesUnknownNoType.unknown;
			var rdgShowTimes = -1;
			clsPmsBase.yesUnknownNoType subSource = clsPmsBase.yesUnknownNoType.unknown;
			var timbreOfLastChange = "";
			clsPmsBase.yesUnknownNoType timbreOfLastChangeSpecified = clsPmsBase.yesUnknownNoType.unknown;
			var totalGuestCount = -1;
			double totalValue = -1;
			clsPmsBase.yesUnknownNoType totalValueSpecified = clsPmsBase.yesUnknownNoType.unknown;
			var totalPoints = -1;
			clsPmsBase.yesUnknownNoType totalPointsSpecified = clsPmsBase.yesUnknownNoType.unknown;
			var lastModifyDateTime2 = thisCompareDate;
			// The same Specified rule applies as for the create date. An absent LastModifyDateTime
			// keeps thisCompareDate.
			if (thisReservation.LastModifyDateTimeSpecified)
				lastModifyDateTime2 = thisReservation.LastModifyDateTime;
			var lastModifierCode = thisReservation.LastModifierID;
			clsPmsConfirmation thisPmsConfirmation = null;
			// The constructor takes these arguments by position, and many neighbours share a type.
			// Reordering or inserting an argument compiles silently but fills the wrong fields.
			var thisPmsBooking = new clsPmsBooking(nPeopleCount, nChildCount, nGuestCount, ownerRequestDateTime, createDateTime2, lastModificationTime, lastModifyDateTime2, creatorCode, lastModifierCode, isCancelled, cancellationNumber, isWaitlisted, isConfirmed, ownerCode, createDateTime, lastModifyDateTime, EditAllowed, sequenceNumber, itenaryNumber, rqUID, resStatus, lastModifyTime, isReservation, thisECertificate, rulesOverride, ownerRequestType, timeLockedUntil, pBalance, pBalanceValue, thisMoreFields, foreignKey, aDebitCard, aCreditCard, aIndividualOrCompany, aInAcceptedDateTime, aInAcceptedAllocated, aIsShielded, aMCI, aMCIType, isRouteAgent, rdgFlagProvisional, vModifyAllowed, rdgActionReservation, thisResGlobalInfo, rdgQaSearched, thisPmsHistory, rdgShowHistory, rdgShowTimes, subSource, timbreOfLastChange, timbreOfLastChangeSpecified, totalGuestCount, totalValue, totalValueSpecified, totalPoints, totalPointsSpecified, thisPmsConfirmation);
			// The POS list is only replaced when the message has at least one source. A null or
			// empty array leaves whatever the constructor set. The Count check runs after the null
			// check because Count() throws on null.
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
				// The outer null check already covers this one. Only the Count test decides here,
				// so an empty guest array leaves ResGuests as the constructor set it.
				if (thisReservation.ResGuests != null && thisReservation.ResGuests.Count() > 0)
				{
					thisPmsBooking.ResGuests = new List<clsPmsBookingGuest>();
					for (var rowId = 0; rowId < thisReservation.ResGuests.Count(); rowId++)
					{
						var thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest = thisReservation.ResGuests[rowId];
						var thisPmsBookingGuest = GetPmsBookingGuestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest);
						thisPmsBooking.ResGuests.Add(thisPmsBookingGuest);
					}
					// Guests are sorted so the stored order does not depend on the order in the
					// message. OrderBy is stable, so guests equal on every key keep their message
					// order. Any key added here must be comparable, or the sort throws when ToList
					// runs.
					thisPmsBooking.ResGuests = thisPmsBooking.ResGuests.OrderBy(x => x.ResGuestRPH).ThenBy(x => x.AgeQualifyingCode).ThenBy(x => x.ArrivalTime).ThenBy(x => x.DepartureTime).ThenBy(x => x.InHouseStartDate).ThenBy(x => x.InHouseEndDate).ThenBy(x => x.InHouseDuration).ThenBy(x => x.OtherAgeQualifyingCode).ToList();
				}
			}
			// Each room stay becomes one clsPmsBookingRoomNight. The list is only built when at
			// least one stay is present.
			if (thisReservation.RoomStays != null && thisReservation.RoomStays.Count() > 0)
			{
				thisPmsBooking.RoomStays = new List<clsPmsBookingRoomNight>();
				var maxRows = thisReservation.RoomStays.Count();
				for (var rowId = 0; rowId < maxRows; rowId++)
				{
					thisPmsBooking.RoomStays.Add(GetPmsBookingRoomNightFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStay(thisReservation.RoomStays[rowId]));
				}
				// Room stays are ordered by start date, then end date, then the remaining keys.
				// For example, stays starting on the 3rd and the 1st end up with the 1st first,
				// whatever order the channel sent them in.
				thisPmsBooking.RoomStays = thisPmsBooking.RoomStays.OrderBy(x => x.StartDate).ThenBy(x => x.EndDate).ThenBy(x => x.CurrentBalance_Value).ThenBy(x => x.CurrentBalance_currencyCode).ThenBy(x => x.TotalRate).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.GuestCountsIsPerRoom).ThenBy(x => x.IsAlternate).ToList();
			}
			// Services and service categories are separate arrays under one Services element.
			// Either can be missing while the other is present, so each has its own guard.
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
					// Services are sorted by Id first, so the stored order is stable across
					// repeated notifications of the same reservation.
					thisPmsBooking.Services = thisPmsBooking.Services.OrderBy(x => x.Id).ThenBy(x => x.Type).ThenBy(x => x.ServiceCategoryCode).ThenBy(x => x.ServiceCategoryCode).ThenBy(x => x.ID_Context).ToList();
				}
				// Categories are copied in message order, with no sort.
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
			// Billing instructions are only built when at least one is present. They are then
			// sorted by billing code, account and period.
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
			// Unlike the other collections, this one only checks for null. An empty UniqueID array
			// therefore still replaces UniqueIdList with an empty list.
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
		/// The company name is always null. Only the requestor's ID is taken, and it stays null
		/// when the message has no ID.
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
		/// Only Code and Value are read from the message. Null ones become empty strings, and every
		/// other company field is always empty.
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

		public clsPmsBookingChannel GetPmsBookingChannelFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel(OTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel)
		{
			clsPmsCompanyName thisPmsCompanyName = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.CompanyName != null)
				thisPmsCompanyName = GetPmsCompanyNameFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannelCompanyName(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.CompanyName);
			// The Specified flag turns the optional boolean into three states. Without it, an
			// absent Primary would read as false and be stored as No instead of Unknown.
			clsPmsBase.yesUnknownNoType Primary = clsPmsBase.yesUnknownNoType.unknown;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.PrimarySpecified)
			{
				if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.Primary)
					Primary = clsPmsBase.yesUnknownNoType.yes;
				else
					Primary = clsPmsBase.yesUnknownNoType.no;
			}
			var Type = "";
			// Type is stored as the enum member's name from ToString(). Renaming an enum member in
			// the generated types changes the stored text. When the attribute is absent, Type
			// stays empty.
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.TypeSpecified)
				Type = thisOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel.Type.ToString();
			var thisPmsBookingChannel = new clsPmsBookingChannel(thisPmsCompanyName, Primary, Type);
			return thisPmsBookingChannel;
		}

		/// <summary>
		/// Converts one booking source. Only the booking channel and the requestor ID are taken
		/// from the message, and each stays null when absent. All other point-of-sale fields are
		/// passed as empty or null.
		/// </summary>
		public clsPmsPos GetPmsPosFromOTA_HotelResNotifRQHotelReservationsHotelReservationSource(OTA_HotelResNotifRQHotelReservationsHotelReservationSource thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource)
		{
			var AgentDNSName = "";
			var AgentSine = "";
			var DestinationSystemCode = "";
			var EspecialDNSName = "";
			clsPmsBookingChannel thisPmsBookingChannel = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.BookingChannel != null)
				thisPmsBookingChannel = GetPmsBookingChannelFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceBookingChannel(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.BookingChannel);
			var Invalid_Dates = "";
			var BirthDate = "";
			var Gender = "";
			var Name_Prefix = "";
			clsPmsPosPosition thisPmsPosPosition = null;
			var Username = "";
			clsPmsPosRequestorId thisPmsPosRequestorId = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.RequestorID != null)
				thisPmsPosRequestorId = GetPmsPosRequestorIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationSourceRequestorID(thisOTA_HotelResNotifRQHotelReservationsHotelReservationSource.RequestorID);
			var Organization_Details = "";
			var thisPmsPos = new clsPmsPos(AgentDNSName, AgentSine, DestinationSystemCode, EspecialDNSName, thisPmsBookingChannel, Invalid_Dates, BirthDate, Gender, Name_Prefix, thisPmsPosPosition, Username, thisPmsPosRequestorId, Organization_Details);
			return thisPmsPos;
		}

		/// <summary>
		/// Converts an accepted payment guarantee. The card, voucher and direct bill are each
		/// converted only when present and otherwise stay null. Both unique IDs are always null.
		/// </summary>
		public clsPmsGuaranteeAccepted GetPmsGuaranteeAcceptedFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted)
		{
			clsPmsCard thisPmsCard = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentCard != null)
				thisPmsCard = GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedPaymentCard(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentCard);
			clsPmsUniqueId UniqueID1 = null;
			clsPmsUniqueId UniqueID2 = null;
			var PaymentTransactionTypeCode = "";
			clsPmsVoucher thisPmsVoucher = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.Voucher != null)
				thisPmsVoucher = GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.Voucher);
			clsPmsDirectBill thisPmsDirectBill = null;
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.DirectBill != null)
				thisPmsDirectBill = GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedDirectBill(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.DirectBill);
			// The message's PaymentTransactionTypeCode is what fills the Type argument. The
			// separate PaymentTransactionTypeCode argument is always passed as an empty string.
			var Type = "";
			if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode != null)
				Type = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode;
			var thisPmsGuaranteeAccepted = new clsPmsGuaranteeAccepted(thisPmsCard, thisPmsVoucher, thisPmsDirectBill, UniqueID1, UniqueID2, PaymentTransactionTypeCode, Type);
			return thisPmsGuaranteeAccepted;
		}
	}
}

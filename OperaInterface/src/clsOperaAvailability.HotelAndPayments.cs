using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using OperaInterface.OperaAvailability;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
    #region "Functions"

    /// <summary>
    /// This builds the neutral hotel contact. Every child collection is either null or non-empty,
    /// never an empty list.
    /// </summary>
    public clsPmsHotelContact GetPmsHotelContactFromHotelContact(HotelContact thisHotelContact)
	{
	/*Abstract Pms Hotel Contact*/
	/*The hotel contact is the collection of vendor data entity records required to identify and specify a hotel's contact information for use in the classic Ws.Availability interface.*/
	clsPmsVector tmpPmsVector = null;
	    /*Abstract Pms Vector*/
	    /*The Vector structure holds 3D location information.*/
	    if (thisHotelContact.Vector != null) tmpPmsVector = GetPmsVectorFromVector(thisHotelContact.Vector);
	// The vector is null when the contact has no location data.
	clsPmsHotelContact thisClsPmsHotelContact = new clsPmsHotelContact(tmpPmsVector);
	if (thisHotelContact.Addresses != null)
	{
	    // An empty source array leaves the target collection null rather than empty, so callers
	    // must check for null. When the array has entries, each one is mapped in order.
	    if (thisHotelContact.Addresses.Count() > 0)
	    {
		thisClsPmsHotelContact.Addresses = new List<clsPmsAddress>();
		for(int i=0; i<thisHotelContact.Addresses.Count(); i++)
		{
		    /*Abstract Pms Address*/
		    /*The address code defines all aspects of contact information for an entity in Ws.Availability.*/
		    clsPmsAddress tmpPmsAddress = GetPmsAddressFromAddress(thisHotelContact.Addresses[i]);
		    thisClsPmsHotelContact.Addresses.Add(tmpPmsAddress);
		}
	    }
	}
	if (thisHotelContact.ContactEmails != null)
	{
	    if (thisHotelContact.ContactEmails.Count() > 0)
	    {
		thisClsPmsHotelContact.ContactEmails = new List<clsPmsEmail>();
		for(int i=0; i<thisHotelContact.ContactEmails.Count(); i++)
		{
		    /*Abstract Pms Email*/
		    /*The Email structure provides information related to an entity email address in the classic Ws.Availability interface.*/
		    clsPmsEmail tmpPmsEmail = GetPmsEmailFromEmail(thisHotelContact.ContactEmails[i]);
		    thisClsPmsHotelContact.ContactEmails.Add(tmpPmsEmail);
		}
	    }
	}
	if (thisHotelContact.ContactPhones != null)
	{
	    if (thisHotelContact.ContactPhones.Count() > 0)
	    {
		thisClsPmsHotelContact.ContactPhones = new List<clsPmsPhone>();
		for(int i=0; i<thisHotelContact.ContactPhones.Count(); i++)
		{
		    /*Abstract Pms Phone*/
		    /*The Phone structure provides the information for a phone or fax number.*/
		    clsPmsPhone tmpPmsPhone = GetPmsPhoneFromPhone(thisHotelContact.ContactPhones[i]);
		    thisClsPmsHotelContact.ContactPhones.Add(tmpPmsPhone);
		}
	    }
	}
	if (thisHotelContact.HotelInformation != null)
	{
	    if (thisHotelContact.HotelInformation.Count() > 0)
	    {
		thisClsPmsHotelContact.HotelInformation = new List<clsPmsHotelInfo>();
		for(int i=0; i<thisHotelContact.HotelInformation.Count(); i++)
		{
		    /*Abstract Pms Hotel Info*/
		    /*The HotelInfo allows the interface to specify information about a given property.*/
		    clsPmsHotelInfo tmpPmsHotelInfo = GetPmsHotelInfoFromHotelInfo(thisHotelContact.HotelInformation[i]);
		    thisClsPmsHotelContact.HotelInformation.Add(tmpPmsHotelInfo);
		}
	    }
	}
	if (thisHotelContact.URIs != null)
	{
	    if (thisHotelContact.URIs.Count() > 0)
	    {
		// URI strings are copied by reference with no validation, and null entries are kept.
		thisClsPmsHotelContact.Uris = new List<string>();
		for(int i=0; i<thisHotelContact.URIs.Count(); i++)
		{
		    /*hotel URI (or URL)*/
		    /*The URIs are hotel website URLs (or URIs) specified in the specific language and/or a language agnostic.*/
		    string tmpUri = thisHotelContact.URIs[i];
		    thisClsPmsHotelContact.Uris.Add(tmpUri);
		}
	    }
	}
	return thisClsPmsHotelContact;
	}
	public clsPmsHotelInfo GetPmsHotelInfoFromHotelInfo(HotelInfo thisHotelInfo)
	{
	/*Abstract Pms Hotel Info*/
	/*The HotelInfo allows the interface to specify information about a given property.*/
	clsPmsBase.pmsHotelInfoType tmpPmsHotelInfoType = GetPmsHotelInfoType(thisHotelInfo.hotelInfoType);
	    /*Pms Hotel Info Type*/
	    /*Hotel information type.*/
	string tmpOtherHotelInfoType = thisHotelInfo.otherHotelInfoType;
	// The other-type text is passed through whatever enum value GetPmsHotelInfoType returns.
	clsPmsHotelInfo thisClsPmsHotelInfo = new clsPmsHotelInfo(tmpPmsHotelInfoType, tmpOtherHotelInfoType);
	return thisClsPmsHotelInfo;
	}
	public clsPmsHotelReference GetPmsHotelReferenceFromHotelReference(HotelReference thisHotelReference)
	{
	/*Abstract Pms Hotel Reference*/
	/*A two-character property identifier used to uniquely identify a property within a chain.*/
	clsPmsHotelReference thisClsPmsHotelReference = new clsPmsHotelReference(thisHotelReference.chainCode, thisHotelReference.hotelCode, thisHotelReference.Value);
	return thisClsPmsHotelReference;
	}
	public clsPmsMeetingRoomsTypeMeetingRoomCode GetPmsMeetingRoomsTypeMeetingRoomCodeFromMeetingRoomsTypeMeetingRoomCode(MeetingRoomsTypeMeetingRoomCode thisMeetingRoomsTypeMeetingRoomCode)
	{
	/*Abstract Pms Meeting Rooms Type Meeting Room Code*/
	/*Meeting room code.*/
	string tmpCharge = thisMeetingRoomsTypeMeetingRoomCode.Charge;
	string tmpCode = thisMeetingRoomsTypeMeetingRoomCode.Code;
	clsPmsMeetingRoomsTypeMeetingRoomCode thisClsPmsMeetingRoomsTypeMeetingRoomCode = new clsPmsMeetingRoomsTypeMeetingRoomCode(tmpCharge, tmpCode);
	// Code descriptions follow the same rule: null or empty input leaves the list null, and
	// otherwise each paragraph is flattened to one string in order.
	if (thisMeetingRoomsTypeMeetingRoomCode.Description != null)
	{
	    if (thisMeetingRoomsTypeMeetingRoomCode.Description.Count() > 0)
	    {
		thisClsPmsMeetingRoomsTypeMeetingRoomCode.Description = new List<string>();
		for(int i=0; i<thisMeetingRoomsTypeMeetingRoomCode.Description.Count(); i++)
		{
		    /*Abstract Paragraph*/
		    string tmpParagraph = GetStringFromParagraph(thisMeetingRoomsTypeMeetingRoomCode.Description[i].ItemsElementName, thisMeetingRoomsTypeMeetingRoomCode.Description[i].Items);
		    thisClsPmsMeetingRoomsTypeMeetingRoomCode.Description.Add(tmpParagraph);
		}
	    }
	}
	return thisClsPmsMeetingRoomsTypeMeetingRoomCode;
	}
	public clsPmsMeetingRoomsTypeMeetingRoom GetPmsMeetingRoomsTypeMeetingRoomFromMeetingRoomsTypeMeetingRoom(MeetingRoomsTypeMeetingRoom thisMeetingRoomsTypeMeetingRoom)
	{
	/*Abstract Pms Meeting Rooms Type Meeting Room*/
	/*Structures of meeting rooms from a hotel.*/
	//From Abstract Pms Paragraph
	string tmpDescription = "";
	if (thisMeetingRoomsTypeMeetingRoom.Description != null)
	    /*Abstract Paragraph*/
	    tmpDescription = GetStringFromParagraph(thisMeetingRoomsTypeMeetingRoom.Description.ItemsElementName, thisMeetingRoomsTypeMeetingRoom.Description.Items);
	/*Pms YesUnknownNoType*/
	clsPmsBase.yesUnknownNoType tmpIrregular = clsPmsBase.yesUnknownNoType.unknown;
	if (thisMeetingRoomsTypeMeetingRoom.IrregularSpecified)
	{
	    /*Indicator if the room's sizing is irregular*/
	    /*A meeting room with a difficult to ascertain floor space.  Could depend on setup, etc.*/
	    if (thisMeetingRoomsTypeMeetingRoom.Irregular)
	    tmpIrregular = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpIrregular = clsPmsBase.yesUnknownNoType.no;
	}
	//From Abstract Pms Facility
	/*Property System Name.  This is the system name for the property.*/
	string tmpPropertySystemName = thisMeetingRoomsTypeMeetingRoom.PropertySystemName;
	/*Room Name or Space Name.  A meeting room.*/
	string tmpRoomName = thisMeetingRoomsTypeMeetingRoom.RoomName;
	/*Sort Order.  This indicates the sort order for the unit.*/
	string tmpSort = thisMeetingRoomsTypeMeetingRoom.Sort;
	/*Meeting Capacity.  This room's maximum capacity.*/
	string tmpMeetingRoomCapacity = thisMeetingRoomsTypeMeetingRoom.MeetingRoomCapacity;
	clsPmsMeetingRoomsTypeMeetingRoom thisClsPmsMeetingRoomsTypeMeetingRoom = new clsPmsMeetingRoomsTypeMeetingRoom(tmpDescription, tmpIrregular, tmpPropertySystemName, tmpRoomName, tmpSort, tmpMeetingRoomCapacity);
	//From Pms Meeting Rooms Type Meeting Room
	if (thisMeetingRoomsTypeMeetingRoom.Codes != null)
	{
	    if (thisMeetingRoomsTypeMeetingRoom.Codes.Count() > 0)
	    {
		thisClsPmsMeetingRoomsTypeMeetingRoom.Codes = new List<clsPmsMeetingRoomsTypeMeetingRoomCode>();
		for(int i=0; i<thisMeetingRoomsTypeMeetingRoom.Codes.Count(); i++)
		{
		    /*Abstract Pms Meeting Rooms Type Meeting Room Code*/
		    /*Meeting room code.*/
		    clsPmsMeetingRoomsTypeMeetingRoomCode tmpPmsMeetingRoomsTypeMeetingRoomCode = GetPmsMeetingRoomsTypeMeetingRoomCodeFromMeetingRoomsTypeMeetingRoomCode(thisMeetingRoomsTypeMeetingRoom.Codes[i]);
		    thisClsPmsMeetingRoomsTypeMeetingRoom.Codes.Add(tmpPmsMeetingRoomsTypeMeetingRoomCode);
		}
	    }
	}
	return thisClsPmsMeetingRoomsTypeMeetingRoom;
	}
	public clsPmsMeetingRoomsType GetPmsMeetingRoomsTypeFromMeetingRoomsType(MeetingRoomsType thisMeetingRoomsType)
	{
	/*Abstract Pms Meeting Rooms Type*/
	/*Meeting rooms are used to determine MCV (Meeting Convention and Visitors) service levels.*/
	string tmpMeetingRoomCount = thisMeetingRoomsType.MeetingRoomCount;
	string tmpSmallestRoomSpace = thisMeetingRoomsType.SmallestRoomSpace;
	string tmpLargestRoomSpace = thisMeetingRoomsType.LargestRoomSpace;
	string tmpTotalRoomSpace = thisMeetingRoomsType.TotalRoomSpace;
	string tmpLargestSeatingCapacity = thisMeetingRoomsType.LargestSeatingCapacity;
	string tmpSecondLargestSeatingCapacity = thisMeetingRoomsType.SecondLargestSeatingCapacity;
	string tmpSmallestSeatingCapacity = thisMeetingRoomsType.SmallestSeatingCapacity;
	clsPmsMeetingRoomsType thisClsPmsMeetingRoomsType = new clsPmsMeetingRoomsType(tmpMeetingRoomCount, tmpSmallestRoomSpace, tmpLargestRoomSpace, tmpTotalRoomSpace, tmpLargestSeatingCapacity, tmpSecondLargestSeatingCapacity, tmpSmallestSeatingCapacity);
	if (thisMeetingRoomsType.MeetingRoom != null)
	{
	    if (thisMeetingRoomsType.MeetingRoom.Count() > 0)
	    {
		thisClsPmsMeetingRoomsType.MeetingRoom = new List<clsPmsMeetingRoomsTypeMeetingRoom>();
		for(int i=0; i<thisMeetingRoomsType.MeetingRoom.Count(); i++)
		{
		    /*Abstract Pms Meeting Rooms Type Meeting Room*/
		    /*Structures of meeting rooms from a hotel.*/
		    clsPmsMeetingRoomsTypeMeetingRoom tmpPmsMeetingRoomsTypeMeetingRoom = GetPmsMeetingRoomsTypeMeetingRoomFromMeetingRoomsTypeMeetingRoom(thisMeetingRoomsType.MeetingRoom[i]);
		    thisClsPmsMeetingRoomsType.MeetingRoom.Add(tmpPmsMeetingRoomsTypeMeetingRoom);
		}
	    }
	}
	return thisClsPmsMeetingRoomsType;
	}
	public clsPmsMemberAwardInfo GetPmsMemberAwardInfoFromMemberAwardInfo(MemberAwardInfo thisMemberAwardInfo)
	{
	/*Abstract Pms Member Award Info*/
	/*Info related to reservation award of points and member info.*/
	long tmpMembershipID = thisMemberAwardInfo.membershipID;
	string tmpAwardType = thisMemberAwardInfo.awardType;
	double tmpPointsUsedForReservation = thisMemberAwardInfo.pointsUsedForReservation;
	// Both dates start at thisCompareDate and the duration starts empty; they change only when
	// stayDate is present.
	DateTime tmpStartDate = thisCompareDate, tmpEndDate = thisCompareDate;
	    /*Abstract Pms Date Span*/
	string tmpDuration = "";
	if (thisMemberAwardInfo.stayDate != null)
	{
	    // The name is fully qualified because "using System" would otherwise make TimeSpan resolve
	    // ambiguously to System.TimeSpan.
	    OperaInterface.OperaAvailability.TimeSpan thisStayDate = thisMemberAwardInfo.stayDate;
	    tmpStartDate = thisStayDate.StartDate;
	    /*Abstract Pms Date*/
	    tmpEndDate = GetEndDateFromTimeSpan(thisStayDate);
	    tmpDuration = GetDurationFromTimeSpan(thisStayDate);
	}
	string tmpRedemRateCode = thisMemberAwardInfo.redemRateCode;
	string tmpOverridePenalty = thisMemberAwardInfo.overridePenalty;
	clsPmsMemberAwardInfo thisClsPmsMemberAwardInfo = new clsPmsMemberAwardInfo(tmpMembershipID, tmpAwardType, tmpPointsUsedForReservation, tmpRedemRateCode, tmpStartDate, tmpEndDate, tmpDuration, tmpOverridePenalty);
	return thisClsPmsMemberAwardInfo;
	}
	public clsPmsPayment GetPmsPaymentFromPayment(Payment thisPayment)
	{
	/*Abstract Pms Payment*/
	/*payment Information.*/
	Double tmpValue = 0D;
	string tmpCurrency = "";
	clsPmsPaymentType tmpAcceptedPayments = null;
	    /*Abstract Pms Payment Type*/
	    /*Payment type defines how hotel guests are likely to settle the expense of an accommodation.  Some vouchers may not be associated with a card number.  In this case, the information used is merely displayed by properties that provide a voucher to the guest.  It is the responsibility of the guest and/or the issuer of the voucher to present it to the same property, or to a property of the chain that honors that voucher.*/
	List<clsPmsPaymentType> tmpPaymentsAcceptedPaymentTypes = new List<clsPmsPaymentType>();
	    /*Abstract Pms Payment Type*/
	    /*Payment type defines how hotel guests are likely to settle the expense of an accommodation.  Some vouchers may not be associated with a card number.  In this case, the information used is merely displayed by properties that provide a voucher to the guest.  It is the responsibility of the guest and/or the issuer of the voucher to present it to the same property, or to a property of the chain that honors that voucher.*/
	string tmpItemType = thisPayment.Item.GetType().ToString();
	// The runtime type name is cut back to its simple name, so
	// "OperaInterface.OperaAvailability.PaymentUsed" becomes "PaymentUsed" and an array of payment
	// types becomes "PaymentType[]". If there is no dot, LastIndexOf returns -1 and Substring(0)
	// keeps the whole name.
	int dotIndex = tmpItemType.LastIndexOf(".");
	tmpItemType = tmpItemType.Substring(dotIndex + 1);
	switch (tmpItemType)
	{
	    case "PaymentUsed":
		OperaInterface.OperaAvailability.PaymentUsed thisPaymentUsed = (OperaInterface.OperaAvailability.PaymentUsed)thisPayment.Item;
		tmpValue = thisPaymentUsed.Deposit.Value;
		tmpCurrency = thisPaymentUsed.Deposit.currencyCode;
		OperaInterface.OperaAvailability.PaymentType pmsOperaAvailabilityPaymentTypePaymentType1 = thisPaymentUsed.PaymentType;
		tmpAcceptedPayments = GetPmsPaymentTypeFromPaymentType(pmsOperaAvailabilityPaymentTypePaymentType1);
		break;
	    // The case label keeps the "[]" suffix because the array type name keeps it after the
	    // namespace is cut off.
	    case "PaymentType[]":
		OperaInterface.OperaAvailability.PaymentType[] thisPaymentTypeArray = (OperaInterface.OperaAvailability.PaymentType[])thisPayment.Item;
		int pmsOperaAvailabilityPaymentTypeCount = thisPaymentTypeArray.Count();
		for(int i=0; i<pmsOperaAvailabilityPaymentTypeCount; i++)
		{
		    OperaInterface.OperaAvailability.PaymentType thisPaymentTypeArrayItem = thisPaymentTypeArray[i];
		    clsPmsPaymentType tmpPmsPaymentType = GetPmsPaymentTypeFromPaymentType(thisPaymentTypeArrayItem);
		    tmpPaymentsAcceptedPaymentTypes.Add(tmpPmsPaymentType);
		}
		break;
	    // An unrecognised Item type leaves the value at 0, the currency empty, no accepted payment
	    // and an empty accepted-types list.
	    default:
		break;
	}
	clsPmsPayment thisClsPmsPayment = new clsPmsPayment(tmpValue, tmpCurrency, tmpAcceptedPayments);
	// This list is always assigned, even when it is empty, unlike the collections in the other
	// mappers, which stay null when there is no input.
	thisClsPmsPayment.PaymentsAcceptedPaymentTypes = tmpPaymentsAcceptedPaymentTypes;
	// The types are sorted by voucher number, then voucher valid date, issuer, other payment value
	// and other payment type. OrderBy is stable, so entries that tie on every key keep their input
	// order. When Item was PaymentUsed the list is empty and the sort does nothing.
	thisClsPmsPayment.PaymentsAcceptedPaymentTypes = thisClsPmsPayment.PaymentsAcceptedPaymentTypes.OrderBy(x => x.VoucherNumber).ThenBy(x => x.VoucherValidDate).ThenBy(x => x.VoucherIssuedBy).ThenBy(x => x.OtherPaymentValue).ThenBy(x => x.OtherPaymentType).ToList();
	return thisClsPmsPayment;
	}
	public clsPmsPaymentType GetPmsPaymentTypeFromPaymentType(PaymentType thisPaymentType)
	{
	/*Abstract Pms Payment Type*/
	/*Payment type defines how hotel guests are likely to settle the expense of an accommodation.  Some vouchers may not be associated with a card number.  In this case, the information used is merely displayed by properties that provide a voucher to the guest.  It is the responsibility of the guest and/or the issuer of the voucher to present it to the same property, or to a property of the chain that honors that voucher.*/
	string tmpOtherPaymentValue = "";
	string tmpOtherPaymentType = "";
	string tmpOtherPaymentSource = "";
	clsPmsCard tmpMethod = null;
	    /*Abstract Pms Card*/
	    /*Information about a card.*/
	string tmpVoucherNumber = "";
	string tmpVoucherIssuedBy = "";
	// thisCompareDate stands for "no date given" in every mapper here, so consumers tell an unset
	// date apart by comparing against it.
	DateTime tmpVoucherValidDate = thisCompareDate;
	// The same simple-name reduction as in GetPmsPaymentFromPayment is used here, so the case
	// labels must hold unqualified type names.
	string tmpItemType = thisPaymentType.Item.GetType().ToString();
	int dotIndex = tmpItemType.LastIndexOf(".");
	tmpItemType = tmpItemType.Substring(dotIndex + 1);
	switch (tmpItemType)
	{
	    case "OtherPaymentType":
		OperaInterface.OperaAvailability.OtherPaymentType thisOtherPaymentType = (OperaInterface.OperaAvailability.OtherPaymentType)thisPaymentType.Item;
		tmpOtherPaymentSource = thisOtherPaymentType.source;
		tmpOtherPaymentType = thisOtherPaymentType.type;
		tmpOtherPaymentValue = thisOtherPaymentType.value;
		break;
	    case "CreditCard":
		OperaInterface.OperaAvailability.CreditCard thisCreditCard = (OperaInterface.OperaAvailability.CreditCard)thisPaymentType.Item;
		tmpMethod = GetPmsCardFromCreditCard(thisCreditCard);
		break;
	    case "Voucher":
		OperaInterface.OperaAvailability.Voucher thisVoucher = (OperaInterface.OperaAvailability.Voucher)thisPaymentType.Item;
		tmpVoucherNumber = thisVoucher.voucherNumber;
		tmpVoucherIssuedBy = thisVoucher.voucherIssuedBy;
		// The voucher valid date is copied only when the serializer marks it as specified;
		// otherwise it stays at thisCompareDate.
		if (thisVoucher.voucherValidDateSpecified) tmpVoucherValidDate = thisVoucher.voucherValidDate;
		break;
	    // Any other Item type leaves every field at its empty default: empty strings, a null card
	    // and the compare date.
	    default:
		break;
	}
	clsPmsPaymentType thisClsPmsPaymentType = new clsPmsPaymentType(tmpOtherPaymentValue, tmpOtherPaymentType, tmpOtherPaymentSource, tmpMethod, tmpVoucherNumber, tmpVoucherIssuedBy, tmpVoucherValidDate);
	return thisClsPmsPaymentType;
	}
	public clsPmsPhone GetPmsPhoneFromNamePhone(NamePhone thisPhone)
	{
	/*Abstract Pms Phone*/
	/*The Phone structure provides the information for a phone or fax number.*/
	long tmpOperaId = 0;
	if (thisPhone.operaIdSpecified) tmpOperaId = thisPhone.operaId;
	// unknown is kept when the primary flag was absent, so that an absent flag is not
	// reported as "no".
	clsPmsBase.yesUnknownNoType tmpIsPrimary = clsPmsBase.yesUnknownNoType.unknown;
	if (thisPhone.primarySpecified)
	{
	    if (thisPhone.primary)
	    tmpIsPrimary = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpIsPrimary = clsPmsBase.yesUnknownNoType.no;
	}
	// -1 means the display sequence was not supplied, because a real sequence is only copied when
	// displaySequenceSpecified is set.
	int tmpDisplaySequence = -1;
	if (thisPhone.displaySequenceSpecified) tmpDisplaySequence = thisPhone.displaySequence;
	DateTime tmpInsertDate = thisCompareDate;
	if (thisPhone.insertDateSpecified) tmpInsertDate = thisPhone.insertDate;
	DateTime tmpInactiveDate = thisCompareDate;
	if (thisPhone.inactiveDateSpecified) tmpInactiveDate = thisPhone.inactiveDate;
	DateTime tmpUpdateDate = thisCompareDate;
	if (thisPhone.updateDateSpecified) tmpUpdateDate = thisPhone.updateDate;
	string tmpPhoneNumber = "";
	// This switch compares the full namespace-qualified type name, unlike the payment mappers,
	// which cut the name down to its last segment first.
	string pmsItemType = thisPhone.Item.GetType().ToString();
	switch (pmsItemType)
	{
	    case "OperaInterface.OperaAvailability.PhonePhoneData":
		OperaInterface.OperaAvailability.PhonePhoneData phonePhoneData = (OperaInterface.OperaAvailability.PhonePhoneData)thisPhone.Item;
		tmpPhoneNumber = phonePhoneData.phoneNumber;
		break;
	    case "System.String":
		tmpPhoneNumber = (string)thisPhone.Item;
		break;
	    default:
		// Any type other than the two listed is cast to string, so a non-string Item throws
		// InvalidCastException here.
		tmpPhoneNumber = (string)thisPhone.Item;
		break;
	}
	// The external id, users, phone type and role are passed through unchanged and may be null.
	clsPmsPhone thisClsPmsPhone = new clsPmsPhone(tmpOperaId, thisPhone.externalId, tmpIsPrimary, tmpDisplaySequence, tmpInsertDate, tmpUpdateDate, tmpInactiveDate, thisPhone.insertUser, thisPhone.updateUser, thisPhone.phoneType, thisPhone.phoneRole, tmpPhoneNumber);
	return thisClsPmsPhone;
	}
	public clsPmsPhone GetPmsPhoneFromPhone(Phone thisPhone)
	{
	/*Abstract Pms Phone*/
	/*The Phone structure provides the information for a phone or fax number.*/
	string tmpPhoneNumber = "";
	// The full type name is produced here too, for example "System.String" when Item is a string.
	string pmsItemType = thisPhone.Item.GetType().ToString();
	switch (pmsItemType)
	{
	    case "OperaInterface.OperaAvailability.PhonePhoneData":
		OperaInterface.OperaAvailability.PhonePhoneData phonePhoneData = (OperaInterface.OperaAvailability.PhonePhoneData)thisPhone.Item;
		tmpPhoneNumber = phonePhoneData.phoneNumber;
		break;
	    case "System.String":
		tmpPhoneNumber = (string)thisPhone.Item;
		break;
	    default:
		tmpPhoneNumber = (string)thisPhone.Item;
		break;
	}
	string tmpPhoneType = thisPhone.phoneType;
	string tmpPhoneRole = thisPhone.phoneRole;
	// YES needs primaryPhoneSpecified set and the primaryPhone value true; anything else gives NO.
	clsPmsBase.yesUnknownNoType tmpPrimaryPhone = clsPmsBase.yesUnknownNoType.unknown;
	if (thisPhone.primaryPhoneSpecified && thisPhone.primaryPhone)
	    /*Pms YesUnknownNoType*/
	    tmpPrimaryPhone = clsPmsBase.yesUnknownNoType.yes;
	else
	    /*Pms YesUnknownNoType*/
	    tmpPrimaryPhone = clsPmsBase.yesUnknownNoType.no;
	clsPmsPhone thisClsPmsPhone = new clsPmsPhone(tmpPrimaryPhone, tmpPhoneType, tmpPhoneRole, tmpPhoneNumber);
	return thisClsPmsPhone;
	}
	public clsPmsPointsSchedule GetPmsPointsScheduleFromPointsSchedule(PointsSchedule thisPointsSchedule)
	{
	/*Abstract Pms Points Schedule*/
	/*Search criteria structures used as input in methods used to lookup award promotions.*/
	clsPmsPointsSchedule thisClsPmsPointsSchedule = new clsPmsPointsSchedule(thisPointsSchedule.BeginDate, thisPointsSchedule.EndDate, thisPointsSchedule.PointsRequired);
	return thisClsPmsPointsSchedule;
	}
	public clsPmsPromotionDetails GetPmsPromotionDetailsFromPromotionDetails(PromotionDetails thisPromotionDetails)
	{
	/*Abstract Pms Promotion Details*/
	/*Award details for a package promotion.*/
	DateTime tmpBookingDate = thisCompareDate;
	string tmpBookingDateDuration = "";
	DateTime tmpBookingEndDate = thisCompareDate;
	if (thisPromotionDetails.BookingDate != null)
	{
	    /*Abstract Pms Date Span*/
	    OperaInterface.OperaAvailability.TimeSpan thisBookingDate = thisPromotionDetails.BookingDate;
	    // The start date is read directly from the source property, while the end date and the
	    // duration are computed from the same span object.
	    tmpBookingDate = thisPromotionDetails.BookingDate.StartDate;
	    tmpBookingDateDuration = GetDurationFromTimeSpan(thisBookingDate);
	    tmpBookingEndDate = GetEndDateFromTimeSpan(thisBookingDate);
	}
	DateTime tmpStayDate = thisCompareDate;
	string tmpStayDateDuration = "";
	DateTime tmpEndDate = thisCompareDate;
	if (thisPromotionDetails.StayDate != null)
	{
	    /*Abstract Pms Date Span*/
	    OperaInterface.OperaAvailability.TimeSpan thisStayDate = thisPromotionDetails.StayDate;
	    tmpStayDate = thisPromotionDetails.StayDate.StartDate;
	    tmpStayDateDuration = GetDurationFromTimeSpan(thisStayDate);
	    tmpEndDate = GetEndDateFromTimeSpan(thisStayDate);
	}
	clsPmsPromotionDetails thisClsPmsPromotionDetails = new clsPmsPromotionDetails(thisPromotionDetails.PromotionCode, thisPromotionDetails.PromotionName, thisPromotionDetails.Resort, tmpBookingDate, tmpBookingEndDate, tmpBookingDateDuration, tmpStayDate, tmpEndDate, tmpStayDateDuration, thisPromotionDetails.RateCode);
	return thisClsPmsPromotionDetails;
	}
	public clsPmsRequiredPointsInfo GetPmsRequiredPointsInfoFromRequiredPointsInfo(RequiredPointsInfo thisRequiredPointsInfo)
	{
	/*Abstract Pms Required Points Info*/
	/*Info about Rewards Required Points Info.*/
	DateTime tmpPointsBeginDate = thisCompareDate;
	if (thisRequiredPointsInfo.PointsBeginDateSpecified) tmpPointsBeginDate = thisRequiredPointsInfo.PointsBeginDate;
	DateTime tmpPointsEndDate = thisCompareDate;
	if (thisRequiredPointsInfo.PointsEndDateSpecified) tmpPointsEndDate = thisRequiredPointsInfo.PointsEndDate;
	// -1.0 means PointsRequired was not supplied, so that it is not confused with a genuine
	// requirement of zero points.
	Double tmpPointsRequired = -1.0;
	if (thisRequiredPointsInfo.PointsRequiredSpecified) tmpPointsRequired = thisRequiredPointsInfo.PointsRequired;
	clsPmsRuleSchedule tmpRuleSchedule = null;
	    /*Abstract Pms Rule Schedule*/
	    /*Is used to indicate availability of a rate (or room type) by specifying the days and dates of arrival.  A rule must specify either a DOW or a date range, or both.  However, for messages indicating rule schedule availability, a combination of DOW(s) and date range will not be used.*/
	if (thisRequiredPointsInfo.RuleSchedule != null) tmpRuleSchedule = GetPmsRuleScheduleFromRuleSchedule(thisRequiredPointsInfo.RuleSchedule);
	clsPmsRequiredPointsInfo thisClsPmsRequiredPointsInfo = new clsPmsRequiredPointsInfo(tmpPointsBeginDate, tmpPointsEndDate, tmpPointsRequired, tmpRuleSchedule);
	return thisClsPmsRequiredPointsInfo;
	}
	public clsPmsRestaurantsTypeRestaurantCuisine GetPmsRestaurantsTypeRestaurantCuisineFromRestaurantsTypeRestaurantCuisine(RestaurantsTypeRestaurantCuisine thisRestaurantsTypeRestaurantCuisine)
	{
	/*Abstract Pms Restaurants Type Restaurant Cuisine*/
	/*Restaurant cuisine.*/
	string tmpCode = thisRestaurantsTypeRestaurantCuisine.Code;
	// The code and description are copied as they are and may be null.
	string tmpDescription = thisRestaurantsTypeRestaurantCuisine.Description;
	clsPmsRestaurantsTypeRestaurantCuisine thisClsPmsRestaurantsTypeRestaurantCuisine = new clsPmsRestaurantsTypeRestaurantCuisine(tmpCode, tmpDescription);
	return thisClsPmsRestaurantsTypeRestaurantCuisine;
	}
	public clsPmsRestaurantsTypeRestaurant GetPmsRestaurantsTypeRestaurantFromRestaurantsTypeRestaurant(RestaurantsTypeRestaurant thisRestaurantsTypeRestaurant)
	{
	/*Abstract Pms Restaurants Type Restaurant*/
	/*Structures of restaurants from a hotel.*/
	clsPmsVector tmpRelativePosition = null;
	    /*Abstract Pms Vector*/
	    /*The Vector structure holds 3D location information.*/
	    if (thisRestaurantsTypeRestaurant.RelativePosition != null) tmpRelativePosition = GetPmsVectorFromVector(thisRestaurantsTypeRestaurant.RelativePosition);
	string tmpRestaurantName = thisRestaurantsTypeRestaurant.RestaurantName;
	string tmpMaxSeatingCapacity = thisRestaurantsTypeRestaurant.MaxSeatingCapacity;
	string tmpMaxSingleParty = thisRestaurantsTypeRestaurant.MaxSingleParty;
	// Each meal flag is tri-state. An unspecified flag stays unknown instead of
	// defaulting to no.
	clsPmsBase.yesUnknownNoType tmpOfferBreakfast = clsPmsBase.yesUnknownNoType.unknown;
	if (thisRestaurantsTypeRestaurant.OfferBreakfastSpecified)
	{
	    if (thisRestaurantsTypeRestaurant.OfferBreakfast)
	    tmpOfferBreakfast = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpOfferBreakfast = clsPmsBase.yesUnknownNoType.no;
	}
	clsPmsBase.yesUnknownNoType tmpOfferLunch = clsPmsBase.yesUnknownNoType.unknown;
	if (thisRestaurantsTypeRestaurant.OfferLunchSpecified)
	{
	    if (thisRestaurantsTypeRestaurant.OfferLunch)
	    tmpOfferLunch = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpOfferLunch = clsPmsBase.yesUnknownNoType.no;
	}
	clsPmsBase.yesUnknownNoType tmpOfferDinner = clsPmsBase.yesUnknownNoType.unknown;
	if (thisRestaurantsTypeRestaurant.OfferDinnerSpecified)
	{
	    if (thisRestaurantsTypeRestaurant.OfferDinner)
	    tmpOfferDinner = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpOfferDinner = clsPmsBase.yesUnknownNoType.no;
	}
	clsPmsBase.yesUnknownNoType tmpOfferBrunch = clsPmsBase.yesUnknownNoType.unknown;
	if (thisRestaurantsTypeRestaurant.OfferBrunchSpecified)
	{
	    if (thisRestaurantsTypeRestaurant.OfferBrunch)
	    tmpOfferBrunch = clsPmsBase.yesUnknownNoType.yes;
	    else
	    tmpOfferBrunch = clsPmsBase.yesUnknownNoType.no;
	}
	clsPmsRestaurantsTypeRestaurant thisClsPmsRestaurantsTypeRestaurant = new clsPmsRestaurantsTypeRestaurant(tmpRelativePosition, tmpRestaurantName, tmpMaxSeatingCapacity, tmpMaxSingleParty, tmpOfferBreakfast, tmpOfferLunch, tmpOfferDinner, tmpOfferBrunch);
	// Descriptions, cuisines and contacts are each left null when the source array is null or
	// empty, and they keep the source order when present.
	if (thisRestaurantsTypeRestaurant.RestaurantDescription != null)
	{
	    if (thisRestaurantsTypeRestaurant.RestaurantDescription.Count() > 0)
	    {
		thisClsPmsRestaurantsTypeRestaurant.RestaurantDescription = new List<string>();
		for(int i=0; i<thisRestaurantsTypeRestaurant.RestaurantDescription.Count(); i++)
		{
		    /*Abstract Paragraph*/
		    string tmpParagraph = GetStringFromParagraph(thisRestaurantsTypeRestaurant.RestaurantDescription[i].ItemsElementName, thisRestaurantsTypeRestaurant.RestaurantDescription[i].Items);
		    thisClsPmsRestaurantsTypeRestaurant.RestaurantDescription.Add(tmpParagraph);
		}
	    }
	}
	if (thisRestaurantsTypeRestaurant.Cuisines != null)
	{
	    if (thisRestaurantsTypeRestaurant.Cuisines.Count() > 0)
	    {
		thisClsPmsRestaurantsTypeRestaurant.Cuisines = new List<clsPmsRestaurantsTypeRestaurantCuisine>();
		for(int i=0; i<thisRestaurantsTypeRestaurant.Cuisines.Count(); i++)
		{
		    /*Abstract Pms Restaurants Type Restaurant Cuisine*/
		    /*Restaurant cuisine.*/
		    clsPmsRestaurantsTypeRestaurantCuisine tmpPmsRestaurantsTypeRestaurantCuisine = GetPmsRestaurantsTypeRestaurantCuisineFromRestaurantsTypeRestaurantCuisine(thisRestaurantsTypeRestaurant.Cuisines[i]);
		    thisClsPmsRestaurantsTypeRestaurant.Cuisines.Add(tmpPmsRestaurantsTypeRestaurantCuisine);
		}
	    }
	}
	if (thisRestaurantsTypeRestaurant.RestaurantContacts != null)
	{
	    if (thisRestaurantsTypeRestaurant.RestaurantContacts.Count() > 0)
	    {
		thisClsPmsRestaurantsTypeRestaurant.RestaurantContacts = new List<clsPmsAddress>();
		for(int i=0; i<thisRestaurantsTypeRestaurant.RestaurantContacts.Count(); i++)
		{
		    /*Abstract Pms Address*/
		    /*The address code defines all aspects of contact information for an entity in Ws.Availability.*/
		    clsPmsAddress tmpPmsAddress = GetPmsAddressFromAddress(thisRestaurantsTypeRestaurant.RestaurantContacts[i]);
		    thisClsPmsRestaurantsTypeRestaurant.RestaurantContacts.Add(tmpPmsAddress);
		}
	    }
	}
	return thisClsPmsRestaurantsTypeRestaurant;
	}
    #endregion 
    }
}

/*
 * Converts parsed OTA hotel reservation notification objects, which follow the XmlSerializer
 * pattern of pairing optional value fields with XxxSpecified flags, into PMS domain objects:
 * payment deadlines, deposit payments, memberships, comments, special requests and discounts. Each
 * method reads the optional fields of one OTA node and substitutes a fixed default for anything
 * absent: an empty string for null text, the instance field thisCompareDate for unspecified dates,
 * -1 for unspecified numbers and yesUnknownNoType.unknown for unspecified booleans. It then passes
 * them positionally to a PMS constructor. The deposit payment and discount converters also walk
 * nested arrays and call per-item converters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
		
        /*==============================================================================
         * 
         *      PmsDeadline / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline
         * 
         *=============================================================================*/

        public clsPmsDeadline GetPmsDeadlineFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline (OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline thisPaymentDeadline)
        {
            // The deadline date falls back to the shared thisCompareDate; AbsoluteDeadline carries
            // a meaningful value only when AbsoluteDeadlineSpecified is true, so it is never read
            // otherwise.
            DateTime thisDeadlineDate = this.thisCompareDate;
            if (thisPaymentDeadline.AbsoluteDeadlineSpecified)
                thisDeadlineDate = thisPaymentDeadline.AbsoluteDeadline;

			// OffsetTimeUnit is a reference value here; a null unit is turned into an empty string
			// so the constructor never receives null.
			string thisOffsetTimeUnit = "";
			if (thisPaymentDeadline.OffsetTimeUnit != null)
				thisOffsetTimeUnit = thisPaymentDeadline.OffsetTimeUnit;

			// A missing multiplier is passed as 0; for example, a unit present with no multiplier
			// gives the constructor (date, unit, 0, dropTime).
			int thisOffsetUnitMultiplier = 0;
			if (thisPaymentDeadline.OffsetUnitMultiplierSpecified)
				thisOffsetUnitMultiplier = thisPaymentDeadline.OffsetUnitMultiplier;

			// OffsetDropTime gets the same null-to-empty treatment as the time unit.
			string thisOffsetDropTime = "";
			if (thisPaymentDeadline.OffsetDropTime != null)
				thisOffsetDropTime = thisPaymentDeadline.OffsetDropTime;

			// The constructor takes the date, unit, multiplier and drop time in that order; all
			// four are always supplied, defaulted or not.
			clsPmsDeadline thisDeadline = new clsPmsDeadline (thisDeadlineDate, thisOffsetTimeUnit, thisOffsetUnitMultiplier, 
				thisOffsetDropTime);

			return (thisDeadline);
        } //GetPmsDeadlineFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline

        /*==============================================================================
         * 
         *      PmsDepositPayment / OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment  
         * 
         *=============================================================================*/

        public clsPmsDepositPayment GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment
            (OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment thisPayment)
        {
			// This builds the room-stay deposit payment from three core parts, then attaches
			// optional address and accepted-payment lists. Unlike the text fields, AmountPercent
			// and Deadline stay null when absent rather than taking a default, so consumers of the
			// result must null-check them.
			clsPmsAmountPercent thisAmountPercent =  null;
			if (thisPayment.AmountPercent != null)
				thisAmountPercent = GetPmsAmountPercentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent
					(thisPayment.AmountPercent);

			// This uses the room-stay deadline converter, not the ResGlobalInfo one defined at the
			// top of this file, because the OTA node types differ even though their fields look
			// alike.
			clsPmsDeadline thisDeadline = null;
			if (thisPayment.Deadline != null)
				thisDeadline = GetPmsDeadlineFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDeadline(thisPayment.Deadline);

			// Both the Description element and its Text must be present; if either is missing, the
			// description becomes an empty string.
			string thisDescription = "";
			if ((thisPayment.Description != null) && (thisPayment.Description.Text != null))
				thisDescription = thisPayment.Description.Text;

			// The constructor accepts only the three core values; the address and
			// guarantee-payment lists are attached afterwards as properties.
			clsPmsDepositPayment thisDepositPayment = new clsPmsDepositPayment (thisAmountPercent, thisDeadline,
				thisDescription); 

			// The Address list is created only when the input holds at least one entry; for a null
			// or empty input the property is not assigned here. Entries are converted in input
			// order, so output index i matches input index i.
			if ((thisPayment.Address != null) && (thisPayment.Address.Count() > 0))
			{
                thisDepositPayment.Address = new List<clsPmsAddress>();
				// The count is taken once before the loop; Count() is the LINQ extension over the
				// array, which is why System.Linq is imported.
				int thisCount = thisPayment.Address.Count();
				for (int i=0; i<thisCount; i++)
				{
					clsPmsAddress thisAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAddress(
						thisPayment.Address[i]);
					thisDepositPayment.Address.Add(thisAddress);
				} //for (int i=0; i<thisCount; i++)
			} //if (... > 0)

			// AcceptedPayments is handled the same way as Address: the list is created only for a
			// non-empty input and is filled in input order.
			if ((thisPayment.AcceptedPayments != null) && (thisPayment.AcceptedPayments.Count() > 0))
			{
                thisDepositPayment.GuaranteePayments = new List<clsPmsGuaranteePayment>();
				int thisCount = thisPayment.AcceptedPayments.Count();
				for (int i=0; i<thisCount; i++)
				{
					clsPmsGuaranteePayment thisGuaranteePayment = GetPmsGuaranteePaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPayment (
						thisPayment.AcceptedPayments[i].AcceptedPayment);
					thisDepositPayment.GuaranteePayments.Add(thisGuaranteePayment);
				} //for (int i=0; i<...; i++)

			} //if ((... > 0)

			// The returned object may have null AmountPercent or Deadline and unassigned lists,
			// depending on what the message contained.
			return (thisDepositPayment);
		} //GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment

        /*==============================================================================
         * 
         *      PmsDepositPayment / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment  
         * 
         *=============================================================================*/

        public clsPmsDepositPayment GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment
            (OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment thisPayment)
        {
			// This mirrors the room-stay deposit payment converter field by field and differs only
			// in the OTA types and per-item converters it calls for ResGlobalInfo nodes; keep the
			// two in step when the mapping changes.
			clsPmsAmountPercent thisAmountPercent =  null;
			if (thisPayment.AmountPercent != null)
				thisAmountPercent = GetPmsAmountPercentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercent
					(thisPayment.AmountPercent);

			clsPmsDeadline thisDeadline = null;
			// Here the deadline goes through the ResGlobalInfo deadline converter defined at the
			// top of this file, so a missing AbsoluteDeadline inside it becomes thisCompareDate.
			if (thisPayment.Deadline != null)
				thisDeadline = GetPmsDeadlineFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentDeadline(thisPayment.Deadline);

			string thisDescription = "";
			if ((thisPayment.Description != null) && (thisPayment.Description.Text != null))
				thisDescription = thisPayment.Description.Text;

			clsPmsDepositPayment thisDepositPayment = new clsPmsDepositPayment (thisAmountPercent, thisDeadline,
				thisDescription); 

			// As in the room-stay version, the Address list is created only for a non-empty input,
			// and order is preserved.
			if ((thisPayment.Address != null) && (thisPayment.Address.Count() > 0))
			{
                thisDepositPayment.Address = new List<clsPmsAddress>();
				int thisCount = thisPayment.Address.Count();
				for (int i=0; i<thisCount; i++)
				{
					clsPmsAddress thisAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAddress(
						thisPayment.Address[i]);
					thisDepositPayment.Address.Add(thisAddress);
				} //for (int i=0; i<thisCount; i++)
			} //if (... > 0)

			// Accepted payments are unwrapped from their container entries exactly as in the
			// room-stay version.
			if ((thisPayment.AcceptedPayments != null) && (thisPayment.AcceptedPayments.Count() > 0))
			{
                thisDepositPayment.GuaranteePayments = new List<clsPmsGuaranteePayment>();
				int thisCount = thisPayment.AcceptedPayments.Count();
				for (int i=0; i<thisCount; i++)
				{
					clsPmsGuaranteePayment thisGuaranteePayment = GetPmsGuaranteePaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPayment (
						thisPayment.AcceptedPayments[i].AcceptedPayment);
					thisDepositPayment.GuaranteePayments.Add(thisGuaranteePayment);
				} //for (int i=0; i<...; i++)
			} //if ((... > 0)

			return (thisDepositPayment);
		} //GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePayment

        /*==============================================================================
         * 
         *      PmsMembership / OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership
         * 
         *=============================================================================*/

        public clsPmsMembership GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership thisMembership)
        {
            // Only AccountID and ProgramCode are read from a room-stay membership. Every other
            // constructor argument is a fixed placeholder: -1 for the numeric sub-part, empty
            // strings for text, and thisCompareDate for every date.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            // The general yesUnknownNoType argument starts as yes here, whereas both CustLoyalty
            // converters below start it as unknown.
            clsPmsBase.yesUnknownNoType yesUnknownNoType = clsPmsBase.yesUnknownNoType.yes;
            int roomNumber = 0;
            System.DateTime checkInDate = this.thisCompareDate;
            System.DateTime expectedCheckOutDate = this.thisCompareDate;
            System.DateTime checkOutDate = this.thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            // -1 marks the room size as not given, matching the -1 used for unspecified numbers
            // elsewhere in this file.
            double pmsAllocatedRoomSizeMin = -1;
            System.DateTime effectiveDate = this.thisCompareDate;
            System.DateTime expirationDate = this.thisCompareDate;

            // Smoking, active and block-room are passed as no and maintenance as yes; the
            // CustLoyalty converters pass unknown for active and block-room instead.
            clsPmsBase.yesUnknownNoType smokingRequested = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType activeYN = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType blockRoomYN = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType maintenanceYN = clsPmsBase.yesUnknownNoType.yes;

            string housekeepingStatus = "";
            string clearYN = "";
            // No global unique id is built for room-stay memberships; the CustLoyalty converters
            // build one from a numeric MembershipID.
            clsPmsUniqueId pmsMembershipGlobalID = null;
            string pmsMembershipResSubPart = "";
            string pmsMembershipID = "";
            string pmsMembershipDescription = "";
            string hotelCode = "";

            // AccountID is passed in the membershipNumber position of the constructor; an absent value
            // becomes an empty string.
            string membershipNumber = "";
            if (thisMembership.AccountID != null)
                membershipNumber = thisMembership.AccountID;

            // ProgramCode is passed in the membershipType position; an absent value becomes an
            // empty string.
            string membershipType = "";
            if (thisMembership.ProgramCode != null)
                membershipType = thisMembership.ProgramCode;

            // pointsLabel and cancelledYN are always empty for this source.
            string pointsLabel = "";
            string cancelledYN = "";

            // This is the 27-argument overload, whose tail runs pmsMembershipGlobalID, resSubPart,
            // membershipID, description, hotelCode, membershipNumber, membershipType, pointsLabel,
            // cancelledYN. Most of those are strings, so a swapped position still compiles.
            clsPmsMembership thisPmsMembership = new clsPmsMembership(
                pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, yesUnknownNoType, roomNumber, checkInDate, expectedCheckOutDate, checkOutDate, pmsAreaCode, pmsRoomNumber,
                pmsAllocatedRoomSizeMin, effectiveDate, expirationDate, smokingRequested, activeYN, blockRoomYN, maintenanceYN, housekeepingStatus, clearYN,
                pmsMembershipGlobalID, pmsMembershipResSubPart, pmsMembershipID, pmsMembershipDescription, hotelCode, membershipNumber, membershipType, pointsLabel, cancelledYN);

            return (thisPmsMembership);
        } // GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership

        /*==============================================================================
         * 
         *      PmsMembership / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership
         * 
         *=============================================================================*/

        public clsPmsMembership GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership thisMembership)
        {
            // This is identical in defaults and mapping to the room-stay membership converter;
            // only the OTA source type differs.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            // This starts as yes, as in the room-stay version.
            clsPmsBase.yesUnknownNoType yesUnknownNoType = clsPmsBase.yesUnknownNoType.yes;
            int roomNumber = 0;
            System.DateTime checkInDate = this.thisCompareDate;
            System.DateTime expectedCheckOutDate = this.thisCompareDate;
            System.DateTime checkOutDate = this.thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            double pmsAllocatedRoomSizeMin = -1;
            System.DateTime effectiveDate = this.thisCompareDate;
            System.DateTime expirationDate = this.thisCompareDate;

            clsPmsBase.yesUnknownNoType smokingRequested = clsPmsBase.yesUnknownNoType.no;
            // Active and block-room are no here, matching the room-stay version rather than the
            // CustLoyalty ones.
            clsPmsBase.yesUnknownNoType activeYN = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType blockRoomYN = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType maintenanceYN = clsPmsBase.yesUnknownNoType.yes;

            string housekeepingStatus = "";
            string clearYN = "";
            clsPmsUniqueId pmsMembershipGlobalID = null;
            string pmsMembershipResSubPart = "";
            string pmsMembershipID = "";
            string pmsMembershipDescription = "";
            string hotelCode = "";

            // AccountID goes into the membershipNumber slot, as in the room-stay version.
            string membershipNumber = "";
            if (thisMembership.AccountID != null)
                membershipNumber = thisMembership.AccountID;

            // ProgramCode goes into the membershipType slot, as in the room-stay version.
            string membershipType = "";
            if (thisMembership.ProgramCode != null)
                membershipType = thisMembership.ProgramCode;

            string pointsLabel = "";
            string cancelledYN = "";

            // It uses the same 27-argument overload as the room-stay version, with AccountID and
            // ProgramCode in the membershipNumber and membershipType positions.
            clsPmsMembership thisPmsMembership = new clsPmsMembership(
                pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, yesUnknownNoType, roomNumber, checkInDate, expectedCheckOutDate, checkOutDate, pmsAreaCode, pmsRoomNumber,
                pmsAllocatedRoomSizeMin, effectiveDate, expirationDate, smokingRequested, activeYN, blockRoomYN, maintenanceYN, housekeepingStatus, clearYN,
                pmsMembershipGlobalID, pmsMembershipResSubPart, pmsMembershipID, pmsMembershipDescription, hotelCode, membershipNumber, membershipType, pointsLabel, cancelledYN);

            return (thisPmsMembership);
        } // GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoMembership

        /*==============================================================================
         * 
         *      PmsMembership / 
         *          OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty
         * 
         *=============================================================================*/
		public clsPmsMembership GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty(
				OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty thisMembership) 
		{
            // A guest-profile loyalty entry carries far more than the room-stay and ResGlobalInfo
            // memberships: effective and expiry dates, membership id, level, level code, program
            // id, sign-up date and remark are all read, while reservation and room fields keep
            // their placeholders.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            // Unlike the room-stay membership converters, the general flag starts as unknown here.
            clsPmsBase.yesUnknownNoType yesUnknownNoType = clsPmsBase.yesUnknownNoType.unknown;
            int roomNumber = 0;
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            double pmsAllocatedRoomSizeMin = -1;
            // EffectiveDate is stored in effectiveDate, with thisCompareDate when the attribute
            // is absent.
            DateTime effectiveDate = thisCompareDate;
            if (thisMembership.EffectiveDateSpecified)
                effectiveDate = thisMembership.EffectiveDate;
            // ExpireDate is stored in expirationDate, with the same fallback.
            DateTime expirationDate = thisCompareDate;
            if (thisMembership.ExpireDateSpecified)
                expirationDate = thisMembership.ExpireDate;

            clsPmsBase.yesUnknownNoType smokingRequested = clsPmsBase.yesUnknownNoType.no;
            // Active and block-room are unknown rather than no, so a loyalty record does not
            // assert either state.
            clsPmsBase.yesUnknownNoType activeYN = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType blockRoomYN = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType maintenanceYN = clsPmsBase.yesUnknownNoType.yes;


            string housekeepingStatus = "";
            string clearYN = "";
            // This stays null unless a MembershipID is present and passes the numeric check below.
            clsPmsUniqueId pmsMembershipGlobalID = null;
            string pmsMembershipID = "";
            // With no MembershipID, pmsMembershipID stays empty and no global id is created. With
            // a non-numeric one, the text is kept in pmsMembershipID but pmsMembershipGlobalID
            // stays null.
            if (thisMembership.MembershipID != null)
            {
                pmsMembershipID = thisMembership.MembershipID;
                // A numeric id, for example "12345", is wrapped as an external-type clsPmsUniqueId with
                // an empty first argument.
                if (isNumerical (pmsMembershipID))
                    pmsMembershipGlobalID = new clsPmsUniqueId ("",  clsPmsBase.pmsUniqueIDType.external, pmsMembershipID);
            }

            string pmsMembershipDescription = "";
            string hotelCode = "";

            // LoyalLevel and LoyalLevelCode are separate attributes: the first fills
            // membershipLevel, and the second fills the later pmsMembershipLoyaltyLevelCode
            // argument.
            string membershipLevel = "";
            // LoyalLevel is carried in the membershipLevel slot; an absent value becomes an
            // empty string.
            if (thisMembership.LoyalLevel != null)
                membershipLevel = thisMembership.LoyalLevel;

            // Nothing in the loyalty node fills the next level, so it is always empty.
            string membershipNextLevel = "";

            string membershipType = "";
			// ProgramID is carried in the membershipType slot; an absent value becomes an empty
			// string.
			if (thisMembership.ProgramID != null)
                membershipType = thisMembership.ProgramID;

            string cancelledYN = "";

            // add any specific members not handled by the constructor argument lists
            string pmsMembershipProgramCode = "";
            // Note that pmsMembershipProgramCode above is always empty; the ProgramID read earlier
            // goes into membershipType, not here.
            string pmsMembershipLoyaltyLevelCode = "";
			if (thisMembership.LoyalLevelCode != null)
                pmsMembershipLoyaltyLevelCode = thisMembership.LoyalLevelCode;

            // The sign-up date uses the same thisCompareDate fallback as the effective and expiry
            // dates when SignupDateSpecified is false.
            DateTime pmsMembershipSignUpDate = this.thisCompareDate;
            if (thisMembership.SignupDateSpecified)
                pmsMembershipSignUpDate = thisMembership.SignupDate;

            // A missing Remark becomes an empty string, like the other text fields.
            string pmsMembershipLoyaltyRemark = "";
            if (thisMembership.Remark != null)
                pmsMembershipLoyaltyRemark = thisMembership.Remark;

            // This 31-argument overload takes description, hotelCode, membershipLevel,
            // membershipNextLevel and pmsMembershipID in an order that differs from the 27-argument call
            // above, so check positions against this overload, not the earlier one.
            clsPmsMembership thisPmsMembership = new clsPmsMembership(
                pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, yesUnknownNoType, roomNumber, checkInDate, expectedCheckOutDate, checkOutDate, pmsAreaCode, pmsRoomNumber,
                pmsAllocatedRoomSizeMin, effectiveDate, expirationDate, smokingRequested, activeYN, blockRoomYN, maintenanceYN, housekeepingStatus, clearYN,
                pmsMembershipGlobalID, pmsMembershipDescription, hotelCode, membershipLevel, membershipNextLevel, pmsMembershipID, membershipType, cancelledYN, 
                pmsMembershipProgramCode, pmsMembershipLoyaltyLevelCode, pmsMembershipSignUpDate, pmsMembershipLoyaltyRemark);

			// The result carries placeholder reservation and room values; only the
			// loyalty-specific positions hold data from the message.
			return (thisPmsMembership);
		} // GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty

        /*==============================================================================
         * 
         *      PmsMembership / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty
         * 
         *=============================================================================*/
		public clsPmsMembership GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty(
				OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty thisMembership) 
		{
            // This is identical to the guest-profile CustLoyalty converter, reading the same
            // attributes from the ResGlobalInfo profile node with the same defaults.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            clsPmsBase.yesUnknownNoType yesUnknownNoType = clsPmsBase.yesUnknownNoType.unknown;
            int roomNumber = 0;
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            double pmsAllocatedRoomSizeMin = -1;
            // EffectiveDate goes into effectiveDate and ExpireDate into expirationDate, each
            // falling back to thisCompareDate.
            DateTime effectiveDate = thisCompareDate;
            if (thisMembership.EffectiveDateSpecified)
                effectiveDate = thisMembership.EffectiveDate;
            DateTime expirationDate = thisCompareDate;
            if (thisMembership.ExpireDateSpecified)
                expirationDate = thisMembership.ExpireDate;

            clsPmsBase.yesUnknownNoType smokingRequested = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType activeYN = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType blockRoomYN = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType maintenanceYN = clsPmsBase.yesUnknownNoType.yes;


            string housekeepingStatus = "";
            string clearYN = "";
            clsPmsUniqueId pmsMembershipGlobalID = null;
            string pmsMembershipID = "";
            // The same membership id rules apply: an absent id leaves both values unset, and only
            // a numeric id also yields an external-type global id.
            if (thisMembership.MembershipID != null)
            {
                pmsMembershipID = thisMembership.MembershipID;
                // The global id is built only when isNumerical accepts the text; the raw string is
                // kept in pmsMembershipID either way.
                if (isNumerical (pmsMembershipID))
                    pmsMembershipGlobalID = new clsPmsUniqueId ("",  clsPmsBase.pmsUniqueIDType.external, pmsMembershipID);
            }

            string pmsMembershipDescription = "";
            string hotelCode = "";

            string membershipLevel = "";
            // LoyalLevel fills membershipLevel and ProgramID fills membershipType, as in the
            // guest-profile version.
            if (thisMembership.LoyalLevel != null)
                membershipLevel = thisMembership.LoyalLevel;

            string membershipNextLevel = "";

            string membershipType = "";
			// An absent ProgramID leaves membershipType empty.
			if (thisMembership.ProgramID != null)
                membershipType = thisMembership.ProgramID;

            string cancelledYN = "";

            // add any specific members not handled by the constructor argument lists
            string pmsMembershipProgramCode = "";
            string pmsMembershipLoyaltyLevelCode = "";
			// LoyalLevelCode goes only into the extra level-code argument, separate from
			// membershipLevel.
			if (thisMembership.LoyalLevelCode != null)
                pmsMembershipLoyaltyLevelCode = thisMembership.LoyalLevelCode;

            DateTime pmsMembershipSignUpDate = this.thisCompareDate;
            if (thisMembership.SignupDateSpecified)
                pmsMembershipSignUpDate = thisMembership.SignupDate;

            string pmsMembershipLoyaltyRemark = "";
            if (thisMembership.Remark != null)
                pmsMembershipLoyaltyRemark = thisMembership.Remark;

            // This uses the same 31-argument overload as the guest-profile version, so the
            // argument positions must match that call, not the 27-argument one.
            clsPmsMembership thisPmsMembership = new clsPmsMembership(
                pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, yesUnknownNoType, roomNumber, checkInDate, expectedCheckOutDate, checkOutDate, pmsAreaCode, pmsRoomNumber,
                pmsAllocatedRoomSizeMin, effectiveDate, expirationDate, smokingRequested, activeYN, blockRoomYN, maintenanceYN, housekeepingStatus, clearYN,
                pmsMembershipGlobalID, pmsMembershipDescription, hotelCode, membershipLevel, membershipNextLevel, pmsMembershipID, membershipType, cancelledYN, 
                pmsMembershipProgramCode, pmsMembershipLoyaltyLevelCode, pmsMembershipSignUpDate, pmsMembershipLoyaltyRemark);

			return (thisPmsMembership);
		} // GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty

        /*==============================================================================
         * 
         *      PmsComment / OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment
         * 
         *=============================================================================*/
		public clsPmsComment GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment(
			OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment thisComment) 
		{
            // The four comment converters in this file share one body: only Text and GuestViewable
            // are read, and every reservation and room field gets a placeholder.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            string gender = "";
            string statusCode = "";

            string text = "";
            if (thisComment.Text != null)
                text = thisComment.Text;
            string newText = "";
            // GuestViewable is mapped to three states: absent gives unknown, present and true
            // gives yes, and present and false gives no.
            clsPmsBase.yesUnknownNoType resGuestViewableYN = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.GuestViewableSpecified)
            {
                if (thisComment.GuestViewable)
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.yes);
                else
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.no);
            } // if (thisComment.GuestViewableSpecified)
            // The change flag and the global-information flag are always unknown for comments
            // built here.
            clsPmsBase.yesUnknownNoType resGuestViewableChange = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType globalInformation = clsPmsBase.yesUnknownNoType.unknown;
            string hotelCode = "";

            // The constructor takes reservation keys, dates, room fields, gender and status, then
            // text, newText, the three flags and hotelCode, in that order; newText is always
            // empty.
            clsPmsComment thisPmsComment = new clsPmsComment (
				pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, checkInDate, expectedCheckOutDate, checkOutDate,
				pmsAreaCode, pmsRoomNumber, gender, statusCode, 
				text, newText, resGuestViewableYN, resGuestViewableChange, globalInformation, 
				hotelCode);

			return (thisPmsComment);
		} // GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment

        /*==============================================================================
         * 
         *      PmsComment / OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment
         * 
         *=============================================================================*/
		public clsPmsComment GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment(
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment thisComment) 
		{
            // This is the same mapping as the room-stay comment converter, applied to a
            // guest-level comment.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            string gender = "";
            string statusCode = "";

            string text = "";
            if (thisComment.Text != null)
                text = thisComment.Text;
            string newText = "";
            clsPmsBase.yesUnknownNoType resGuestViewableYN = clsPmsBase.yesUnknownNoType.unknown;
            // This uses the same three-state GuestViewable mapping as the room-stay comment.
            if (thisComment.GuestViewableSpecified)
            {
                if (thisComment.GuestViewable)
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.yes);
                else
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.no);
            } // if (thisComment.GuestViewableSpecified)
            clsPmsBase.yesUnknownNoType resGuestViewableChange = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType globalInformation = clsPmsBase.yesUnknownNoType.unknown;
            string hotelCode = "";

            clsPmsComment thisPmsComment = new clsPmsComment (
				pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, checkInDate, expectedCheckOutDate, checkOutDate,
				pmsAreaCode, pmsRoomNumber, gender, statusCode, 
				text, newText, resGuestViewableYN, resGuestViewableChange, globalInformation, 
				hotelCode);

			return (thisPmsComment);
		} // GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment

        /*==============================================================================
         * 
         *      PmsComment / OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment
         * 
         *=============================================================================*/
		public clsPmsComment GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment(
			OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment thisComment) 
		{
            // This is the same mapping again, applied to the comment inside a service's details.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            string gender = "";
            string statusCode = "";

            string text = "";
            if (thisComment.Text != null)
                text = thisComment.Text;
            string newText = "";
            clsPmsBase.yesUnknownNoType resGuestViewableYN = clsPmsBase.yesUnknownNoType.unknown;
            // This uses the same three-state GuestViewable mapping as the other comment
            // converters.
            if (thisComment.GuestViewableSpecified)
            {
                if (thisComment.GuestViewable)
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.yes);
                else
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.no);
            } // if (thisComment.GuestViewableSpecified)
            clsPmsBase.yesUnknownNoType resGuestViewableChange = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType globalInformation = clsPmsBase.yesUnknownNoType.unknown;
            string hotelCode = "";

            clsPmsComment thisPmsComment = new clsPmsComment (
				pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, checkInDate, expectedCheckOutDate, checkOutDate,
				pmsAreaCode, pmsRoomNumber, gender, statusCode, 
				text, newText, resGuestViewableYN, resGuestViewableChange, globalInformation, 
				hotelCode);

			return (thisPmsComment);
		} // GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment

        /*==============================================================================
         * 
         *      PmsComment / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment
         * 
         *=============================================================================*/
		public clsPmsComment GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment(
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment thisComment) 
		{
            // This is the same mapping for a reservation-wide comment.
            long pmsResIDGlobalSubPart = -1;
            string pmsUniqueIDGlobalSubPart = "";
            DateTime checkInDate = thisCompareDate;
            DateTime expectedCheckOutDate = thisCompareDate;
            DateTime checkOutDate = thisCompareDate;

            string pmsAreaCode = "";
            string pmsRoomNumber = "";
            string gender = "";
            string statusCode = "";

            string text = "";
            if (thisComment.Text != null)
                text = thisComment.Text;
            string newText = "";
            clsPmsBase.yesUnknownNoType resGuestViewableYN = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.GuestViewableSpecified)
            {
                if (thisComment.GuestViewable)
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.yes);
                else
                    resGuestViewableYN = (clsPmsBase.yesUnknownNoType.no);
            } // if (thisComment.GuestViewableSpecified)
            clsPmsBase.yesUnknownNoType resGuestViewableChange = clsPmsBase.yesUnknownNoType.unknown;
            // globalInformation stays unknown even though this comment comes from the
            // ResGlobalInfo node; nothing here derives it from the source.
            clsPmsBase.yesUnknownNoType globalInformation = clsPmsBase.yesUnknownNoType.unknown;
            string hotelCode = "";

            clsPmsComment thisPmsComment = new clsPmsComment (
				pmsResIDGlobalSubPart, pmsUniqueIDGlobalSubPart, checkInDate, expectedCheckOutDate, checkOutDate,
				pmsAreaCode, pmsRoomNumber, gender, statusCode, 
				text, newText, resGuestViewableYN, resGuestViewableChange, globalInformation, 
				hotelCode);

			return (thisPmsComment);
		} // GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoComment

        /*==============================================================================
         * 
         *      PmsSpecialRequest  / OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest 
         * 
         *=============================================================================*/

        public clsPmsSpecialRequest GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest
            (OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest thisSpecialRequest)
        {
			// The sort order is always -1 from all three special request converters, while
			// RequestCode, CodeContext and Text each fall back to an empty string.
			double pmsSortOrder = -1;

			string requestCode = "";
			if (thisSpecialRequest.RequestCode != null)
				requestCode = thisSpecialRequest.RequestCode;

			string codeContext = "";
			if (thisSpecialRequest.CodeContext != null)
				codeContext = thisSpecialRequest.CodeContext;

			string text = "";
			if (thisSpecialRequest.Text != null)
				text = thisSpecialRequest.Text;

			// The constructor takes sort order, request code, code context and text in that order.
			clsPmsSpecialRequest thisPmsSpecialRequest = new clsPmsSpecialRequest(pmsSortOrder,	requestCode, codeContext, text);

			return (thisPmsSpecialRequest);
		} // GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest

        /*==============================================================================
         * 
         *      PmsSpecialRequest  / OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest 
         * 
         *=============================================================================*/

        public clsPmsSpecialRequest GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest
            (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest thisSpecialRequest)
        {
			// This is identical to the room-stay special request converter, applied to a
			// guest-level request.
			double pmsSortOrder = -1;

			string requestCode = "";
			if (thisSpecialRequest.RequestCode != null)
				requestCode = thisSpecialRequest.RequestCode;

			string codeContext = "";
			if (thisSpecialRequest.CodeContext != null)
				codeContext = thisSpecialRequest.CodeContext;

			string text = "";
			if (thisSpecialRequest.Text != null)
				text = thisSpecialRequest.Text;

			clsPmsSpecialRequest thisPmsSpecialRequest = new clsPmsSpecialRequest(pmsSortOrder,	requestCode, codeContext, text);

			return (thisPmsSpecialRequest);
		} // GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest

        /*==============================================================================
         * 
         *      PmsSpecialRequest  / OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest 
         * 
         *=============================================================================*/

        public clsPmsSpecialRequest GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest
            (OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest thisSpecialRequest)
        {
			// This is identical again, applied to a reservation-wide request.
			double pmsSortOrder = -1;

			string requestCode = "";
			if (thisSpecialRequest.RequestCode != null)
				requestCode = thisSpecialRequest.RequestCode;

			string codeContext = "";
			if (thisSpecialRequest.CodeContext != null)
				codeContext = thisSpecialRequest.CodeContext;

			string text = "";
			if (thisSpecialRequest.Text != null)
				text = thisSpecialRequest.Text;

			clsPmsSpecialRequest thisPmsSpecialRequest = new clsPmsSpecialRequest(pmsSortOrder,	requestCode, codeContext, text);

			return (thisPmsSpecialRequest);
		} // GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoSpecialRequest

        /*==============================================================================
         * 
         *      PmsDiscount / OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount
         * 
         *=============================================================================*/
		public clsPmsDiscount GetPmsDiscountFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount(
			OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount thisDiscount) 
		{

			// The sort order here is 0, not the -1 used by the special request converters, and the
			// discount type is always passed as other.
			double pmsSortOrder = 0;
			clsPmsBase.pmsDiscountType pmsDiscountType = clsPmsBase.pmsDiscountType.other;
			
			// Unlike every other text field in this file, an absent reason stays null instead of
			// becoming an empty string.
			string reasonText = null;
			if ((thisDiscount.DiscountReason != null) && (thisDiscount.DiscountReason.Text != null))
				reasonText = thisDiscount.DiscountReason.Text;

			// TaxInclusive uses the same three-state mapping as GuestViewable: absent gives
			// unknown, true gives yes, and false gives no.
			clsPmsBase.yesUnknownNoType taxInclusiveYN = clsPmsBase.yesUnknownNoType.unknown;
			if (thisDiscount.TaxInclusiveSpecified)
			{
				if (thisDiscount.TaxInclusive)
					taxInclusiveYN = clsPmsBase.yesUnknownNoType.yes;
				else
					taxInclusiveYN = clsPmsBase.yesUnknownNoType.no;
			} // if (thisDiscount.TaxInclusiveSpecified)

			// An absent percentage is passed as -1, so a real 0 percent (passed as 0) stays
			// distinguishable from a missing one.
			double discountPercentage = -1;
			if (thisDiscount.PercentSpecified)
				discountPercentage = thisDiscount.Percent;
			string discountCode = "";
			if (thisDiscount.DiscountCode != null)
				discountCode = thisDiscount.DiscountCode;
			double amountBeforeTax = -1;
			// The amounts arrive as decimal and are converted to double; for example, 25.50m
			// becomes 25.5, while an absent amount becomes -1.
			if (thisDiscount.AmountBeforeTaxSpecified)
                amountBeforeTax = Convert.ToDouble(thisDiscount.AmountBeforeTax);    // Decimal
			double amountAfterTax = -1;
			if (thisDiscount.AmountAfterTaxSpecified)
                amountAfterTax = Convert.ToDouble(thisDiscount.AmountAfterTax);      // Decimal
			// An absent CurrencyCode becomes an empty string.
			string currencyCode = "";
			if (thisDiscount.CurrencyCode != null)
				currencyCode = thisDiscount.CurrencyCode;

			// The constructor takes sort order, type, reason, tax flag, percentage, code, both
			// amounts and currency, in that order.
			clsPmsDiscount thisPmsDiscount = new clsPmsDiscount(pmsSortOrder, pmsDiscountType, reasonText, taxInclusiveYN, discountPercentage, discountCode, amountBeforeTax,
				amountAfterTax, currencyCode);

			// Both the Taxes wrapper and its Tax array are checked, and the && short-circuits
			// before Count() can run on a null array. The Taxes list is created only when at least
			// one tax exists.
			if (((thisDiscount.Taxes != null) && (thisDiscount.Taxes.Tax != null)) && thisDiscount.Taxes.Tax.Count() > 0)
			{
                thisPmsDiscount.Taxes = new List<clsPmsTax>();
				int thisCount = thisDiscount.Taxes.Tax.Count();
				for(int i=0; i<thisCount; i++)
				{
					// Each tax is converted in input order by the room-stay discount tax
					// converter.
					clsPmsTax thisPmsTax = GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax(thisDiscount.Taxes.Tax[i]);
					thisPmsDiscount.Taxes.Add(thisPmsTax);
				} // for(int )
			} // if (((thisDiscount.Taxes != null) && ...

			// Taxes on the result is unassigned here when the discount carried no taxes.
			return thisPmsDiscount;
		} // GetPmsDiscountFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount

    } // class clsAccessSiteMinder : clsAppBase
} // namespace SiteMinderInterface

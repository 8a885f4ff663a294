/*
 * Converts objects from the Opera reservation service into the matching PMS abstraction objects:
 * history records, hotel contacts, meeting rooms, member awards, memberships, negotiated rates,
 * payments, phones, privacy options and accompanying guests. Each method reads one source object
 * and builds one PMS object through its constructor. Optional source values guarded by a matching
 * "Specified" flag fall back to fixed defaults: the shared thisCompareDate for dates, 0 for ids,
 * -1 for display sequences and unknown for yes/no flags. Nested arrays are converted element by
 * element through the sibling converters, so some calls chain several levels deep. Polymorphic
 * Item fields are dispatched on the short runtime type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using OperaInterface.OperaReservation;
using AppBase;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        #region PMS INTERFACE CONVERT METHODS

        #region PMS INTERFACE CONVERT METHODS - (GLOBAL TYPES)

        /// <summary>
        /// Builds a PMS history record. A null argument is accepted: every date then stays at
        /// thisCompareDate, both users stay empty and transactions stays 0. The three dates are
        /// taken only when their Specified flag is set, while the users and the transaction count
        /// are copied as they are.
        /// </summary>
        public clsPmsHistory GetPmsHistoryFromHistory(OperaInterface.OperaReservation.History thisHistory)
        {
            #region Initialize history fields with appropriate values

            // All three dates start from the same thisCompareDate value, so an unspecified date
            // and a missing history look alike to the caller.
            DateTime inactiveDate = thisCompareDate;
            DateTime insertDate = thisCompareDate;
            DateTime updateDate = thisCompareDate;
            string insertUser = "";
            string updateUser = "";
            int transactions = 0;

            #endregion

            #region Fill in history fields from Opera Interface History Fields

            // Every field read below sits inside this guard, which is the only null check on the
            // argument in this method.
            if (thisHistory != null)
            {
                if (thisHistory.inactiveDateSpecified == true) inactiveDate = thisHistory.inactiveDate;
                if (thisHistory.insertDateSpecified == true) insertDate = thisHistory.insertDate;
                // insertUser and updateUser have no Specified flag and are copied directly, so a
                // null in the source replaces the empty-string default.
                insertUser = thisHistory.insertUser;
                if (thisHistory.updateDateSpecified == true) updateDate = thisHistory.updateDate;
                updateUser = thisHistory.updateUser;
                transactions = thisHistory.transactions;
            }

            #endregion

            clsPmsHistory retVal = new clsPmsHistory(inactiveDate, insertDate, updateDate, insertUser, updateUser,
                                                     transactions);

            return retVal;
        }

        /// <summary>
        /// Builds a hotel contact from its vector and then fills each collection. The argument
        /// itself is not null-checked, so callers must pass a non-null contact or the Vector access
        /// throws NullReferenceException.
        /// </summary>
        public clsPmsHotelContact GetPmsHotelContactFromHotelContact(OperaInterface.OperaReservation.HotelContact thisHotelContact)
        {
            #region Get vector

            clsPmsVector inVector = null;
            // The vector is converted only when present. Otherwise the contact is constructed with
            // a null vector.
            if (thisHotelContact.Vector != null) inVector = GetPmsVectorFromVector(thisHotelContact.Vector);

            #endregion

            #region Create hotel contact from vector
            clsPmsHotelContact retVal = new clsPmsHotelContact(inVector);
            #endregion

            #region Add Addresses to hotel contact
            // Each collection below is allocated only when the source array is non-null and has at
            // least one element. For a null or empty source the PMS property is not assigned here.
            if (thisHotelContact.Addresses != null && thisHotelContact.Addresses.Count() > 0)
            {
                retVal.Addresses = new List<clsPmsAddress>();
                // The count is taken once and the index loop keeps source order. For example,
                // three source addresses give three PMS addresses in the same positions.
                Int32 iCount = thisHotelContact.Addresses.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    clsPmsAddress thisPmsAddress = GetPmsAddressFromAddress(thisHotelContact.Addresses[i]);
                    retVal.Addresses.Add(thisPmsAddress);
                }
            }
            #endregion

            #region Add ContactEmails to hotel contact
            if (thisHotelContact.ContactEmails != null && thisHotelContact.ContactEmails.Count() > 0)
            {
                retVal.ContactEmails = new List<clsPmsEmail>();
                Int32 iCount = thisHotelContact.ContactEmails.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    // Each e-mail goes through GetPmsEmailFromEmail, so any rules for a single
                    // e-mail live in that converter, not here.
                    clsPmsEmail thisPmsEmail = GetPmsEmailFromEmail(thisHotelContact.ContactEmails[i]);
                    retVal.ContactEmails.Add(thisPmsEmail);
                }
            }
            #endregion

            #region Add ContactPhones to hotel contact
            if (thisHotelContact.ContactPhones != null && thisHotelContact.ContactPhones.Count() > 0)
            {
                retVal.ContactPhones = new List<clsPmsPhone>();
                Int32 iCount = thisHotelContact.ContactPhones.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    // Contact phones use GetPmsPhoneFromPhone, the four-value phone conversion
                    // further down, not the NamePhone variant with audit fields.
                    clsPmsPhone thisPmsPhone = GetPmsPhoneFromPhone(thisHotelContact.ContactPhones[i]);
                    retVal.ContactPhones.Add(thisPmsPhone);
                }
            }
            #endregion

            #region Add HotelInformation to hotel contact
            if (thisHotelContact.HotelInformation != null && thisHotelContact.HotelInformation.Count() > 0)
            {
                retVal.HotelInformation = new List<clsPmsHotelInfo>();
                Int32 iCount = thisHotelContact.HotelInformation.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    // Each hotel info entry is mapped by GetPmsHotelInfoFromHotelInfo below, which
                    // translates the info type enum.
                    clsPmsHotelInfo thisPmsHotelInfo = GetPmsHotelInfoFromHotelInfo(thisHotelContact.HotelInformation[i]);
                    retVal.HotelInformation.Add(thisPmsHotelInfo);
                }
            }
            #endregion

            #region Add Uri's to hotel contact
            if (thisHotelContact.URIs != null && thisHotelContact.URIs.Count() > 0)
            {
                retVal.Uris = new List<string>();
                Int32 iCount = thisHotelContact.URIs.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    // URIs are plain strings and are copied without conversion or validation.
                    string URI = thisHotelContact.URIs[i];
                    retVal.Uris.Add(URI);
                }
            }
            #endregion

            return retVal;
        }

        /// <summary>
        /// Maps a hotel info entry. The type enum goes through GetPmsHotelInfoType, and the
        /// free-text otherHotelInfoType is passed through unchanged. A null argument throws on the
        /// first access.
        /// </summary>
        public clsPmsHotelInfo GetPmsHotelInfoFromHotelInfo(OperaInterface.OperaReservation.HotelInfo thisHotelInfo)
        {
            #region Initialize hotelInfo fields with appropriate values

            clsPmsBase.pmsHotelInfoType hotelInfoType = GetPmsHotelInfoType(thisHotelInfo.hotelInfoType);
            string otherHotelInfoType = thisHotelInfo.otherHotelInfoType;

            #endregion

            clsPmsHotelInfo retVal = new clsPmsHotelInfo(hotelInfoType, otherHotelInfoType);

            return retVal;
        }

        public clsPmsHotelReference GetPmsHotelReferenceFromHotelReference(OperaInterface.OperaReservation.HotelReference thisHotelReference)
        {
            #region Create hotelReference from hotelReference values

            // Copies chain code, hotel code and the element value straight into the constructor in
            // that order. Nothing is checked or defaulted.
            clsPmsHotelReference retVal = new clsPmsHotelReference(thisHotelReference.chainCode,
                                                                   thisHotelReference.hotelCode, thisHotelReference.Value);

            #endregion

            return retVal;
        }

        public clsPmsKeyWord GetPmsKeyWordFromKeyWord(OperaInterface.OperaReservation.KeyWord thisKeyWord)
        {
            #region Convert keyword to pms keyword
            // The keyword's text value is passed first and its type second.
            clsPmsKeyWord retVal = new clsPmsKeyWord(thisKeyWord.Value, thisKeyWord.Type);
            #endregion

            return retVal;
        }

        /// <summary>
        /// Converts one meeting room code: Charge and Code are copied as strings, and each
        /// description paragraph is flattened to one string.
        /// </summary>
        public clsPmsMeetingRoomsTypeMeetingRoomCode GetPmsMeetingRoomsTypeMeetingRoomCodeFromMeetingRoomsTypeMeetingRoomCode(OperaInterface.OperaReservation.MeetingRoomsTypeMeetingRoomCode thisMeetingRoomsTypeMeetingRoomCode)
        {
            #region Initialize MeetingRoomsTypeMeetingRoomCode fields with appropriate values
            string Charge = thisMeetingRoomsTypeMeetingRoomCode.Charge;
            string Code = thisMeetingRoomsTypeMeetingRoomCode.Code;
            #endregion

            clsPmsMeetingRoomsTypeMeetingRoomCode retVal = new clsPmsMeetingRoomsTypeMeetingRoomCode(Charge, Code);

            #region Add paragraph description text to retVal description

            // The description list is created only when at least one paragraph exists. Otherwise
            // the Description property is not assigned here.
            if (thisMeetingRoomsTypeMeetingRoomCode.Description != null &&
                thisMeetingRoomsTypeMeetingRoomCode.Description.Count() > 0)
            {
                retVal.Description = new List<string>();
                Int32 iCount = thisMeetingRoomsTypeMeetingRoomCode.Description.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    // GetStringFromParagraph receives the paragraph's parallel ItemsElementName
                    // and Items arrays and returns one string per paragraph, so two paragraphs
                    // give a two-entry list in source order.
                    string xmlText = GetStringFromParagraph(thisMeetingRoomsTypeMeetingRoomCode.Description[i].ItemsElementName,
                                                     thisMeetingRoomsTypeMeetingRoomCode.Description[i].Items);
                    retVal.Description.Add(xmlText);
                }
            }
            #endregion

            return retVal;
        }

        /// <summary>
        /// Converts one meeting room. Unlike the code converter above, the description here is a
        /// single paragraph, flattened to one string, and it is empty when absent.
        /// </summary>
        public clsPmsMeetingRoomsTypeMeetingRoom GetPmsMeetingRoomsTypeMeetingRoomFromMeetingRoomsTypeMeetingRoom(OperaInterface.OperaReservation.MeetingRoomsTypeMeetingRoom thisMeetingRoomsTypeMeetingRoom)
        {
            #region Get Description from meeting room parragraph

            // Starts as an empty string, so the constructor never receives null for the
            // description.
            string xmlText = "";
            if (thisMeetingRoomsTypeMeetingRoom.Description != null)
                xmlText = GetStringFromParagraph(thisMeetingRoomsTypeMeetingRoom.Description.ItemsElementName, thisMeetingRoomsTypeMeetingRoom.Description.Items);
            #endregion

            #region Get values for irregular field, if it is specified
            // Tri-state mapping: an unspecified flag gives unknown, a specified true gives yes and
            // a specified false gives no. The same pattern is used for every yes/no flag in the
            // membership converter.
            clsPmsBase.yesUnknownNoType Irregular = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMeetingRoomsTypeMeetingRoom.IrregularSpecified)
            {
                if (thisMeetingRoomsTypeMeetingRoom.Irregular == true) Irregular = clsPmsBase.yesUnknownNoType.yes;
                else Irregular = clsPmsBase.yesUnknownNoType.no;
            }
            #endregion

            #region Initialize MeetingRoomsTypeMeetingRoom fields with appropriate values

            string PropertySystemName = thisMeetingRoomsTypeMeetingRoom.PropertySystemName;
            string RoomName = thisMeetingRoomsTypeMeetingRoom.RoomName;
            string Sort = thisMeetingRoomsTypeMeetingRoom.Sort;
            // Capacity, sort and name values stay strings; no numeric parsing happens here.
            string MeetingRoomCapacity = thisMeetingRoomsTypeMeetingRoom.MeetingRoomCapacity;

            #endregion

            clsPmsMeetingRoomsTypeMeetingRoom retVal = new clsPmsMeetingRoomsTypeMeetingRoom(xmlText, Irregular, PropertySystemName, RoomName, Sort, MeetingRoomCapacity);

            #region Add MeetingRoomsTypeMeetingRoomCodes to retVal
            // The nested codes are converted through the per-code method above, so each code's
            // description paragraphs are flattened as part of this call.
            if (thisMeetingRoomsTypeMeetingRoom.Codes != null &&
                thisMeetingRoomsTypeMeetingRoom.Codes.Count() > 0)
            {
                retVal.Codes = new List<clsPmsMeetingRoomsTypeMeetingRoomCode>();
                Int32 iCount = thisMeetingRoomsTypeMeetingRoom.Codes.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    clsPmsMeetingRoomsTypeMeetingRoomCode thisMeetingRoomCode = GetPmsMeetingRoomsTypeMeetingRoomCodeFromMeetingRoomsTypeMeetingRoomCode(thisMeetingRoomsTypeMeetingRoom.Codes[i]);
                    retVal.Codes.Add(thisMeetingRoomCode);
                }
            }
            #endregion

            return retVal;
        }

        /// <summary>
        /// Converts the meeting room summary. All counts, spaces and capacities are strings and are
        /// passed through unparsed.
        /// </summary>
        public clsPmsMeetingRoomsType GetPmsMeetingRoomsTypeFromMeetingRoomsType(OperaInterface.OperaReservation.MeetingRoomsType thisMeetingRoomsType)
        {
            #region Initialize MeetingRoomsType fields with appropriate values

            string MeetingRoomCount = thisMeetingRoomsType.MeetingRoomCount;
            string SmallestRoomSpace = thisMeetingRoomsType.SmallestRoomSpace;
            string LargestRoomSpace = thisMeetingRoomsType.LargestRoomSpace;
            string TotalRoomSpace = thisMeetingRoomsType.TotalRoomSpace;
            string LargestSeatingCapacity = thisMeetingRoomsType.LargestSeatingCapacity;
            string SecondLargestSeatingCapacity = thisMeetingRoomsType.SecondLargestSeatingCapacity;
            string SmallestSeatingCapacity = thisMeetingRoomsType.SmallestSeatingCapacity;

            #endregion

            clsPmsMeetingRoomsType retVal = new clsPmsMeetingRoomsType(MeetingRoomCount, SmallestRoomSpace, LargestRoomSpace, TotalRoomSpace, LargestSeatingCapacity, SecondLargestSeatingCapacity, SmallestSeatingCapacity);

            #region Add MeetingRoomTypeMeetingRooms to retVal
            // Each room goes through the per-room converter, which in turn converts its codes. One
            // call here therefore walks three levels: summary, rooms and codes.
            if (thisMeetingRoomsType.MeetingRoom != null &&
                thisMeetingRoomsType.MeetingRoom.Count() > 0)
            {
                retVal.MeetingRoom = new List<clsPmsMeetingRoomsTypeMeetingRoom>();
                Int32 iCount = thisMeetingRoomsType.MeetingRoom.Count();
                for (Int32 i = 0; i < iCount; i++)
                {
                    clsPmsMeetingRoomsTypeMeetingRoom thisMeetingRoom = GetPmsMeetingRoomsTypeMeetingRoomFromMeetingRoomsTypeMeetingRoom(thisMeetingRoomsType.MeetingRoom[i]);
                    retVal.MeetingRoom.Add(thisMeetingRoom);
                }
            }
            #endregion

            return retVal;
        }

        /// <summary>
        /// Builds member award info. The id, award type and points are copied directly. The stay
        /// dates and duration come from the optional stayDate span.
        /// </summary>
        public clsPmsMemberAwardInfo GetPmsMemberAwardInfoFromMemberAwardInfo(OperaInterface.OperaReservation.MemberAwardInfo thisMemberAwardInfo)
        {
            long membershipID = thisMemberAwardInfo.membershipID;
            string awardType = thisMemberAwardInfo.awardType;
            double pointsUsedForReservation = thisMemberAwardInfo.pointsUsedForReservation;
            DateTime beginDate = thisCompareDate;
            DateTime endDate = thisCompareDate;
            string duration = "";
            // These two are declared without a value but are always assigned after the if, whether
            // or not stayDate exists.
            string redeemRateCode;
            string overridePenalty;
            // With no stayDate, both dates stay at thisCompareDate and the duration stays empty.
            // With a span, the begin date is its StartDate, and the end date and duration come
            // from the two helpers.
            if (thisMemberAwardInfo.stayDate != null)
            {
                OperaInterface.OperaReservation.TimeSpan thisTimeSpan = thisMemberAwardInfo.stayDate;
                beginDate = thisTimeSpan.StartDate;
                endDate = GetEndDateFromTimeSpan(thisTimeSpan);
                duration = GetDurationFromTimeSpan(thisTimeSpan);
            }
            // The source property is spelled redemRateCode; only the local variable uses the
            // longer spelling.
            redeemRateCode = thisMemberAwardInfo.redemRateCode;
            overridePenalty = thisMemberAwardInfo.overridePenalty;

            // The rate code comes before the dates in this constructor, even though it is read
            // after them above.
            clsPmsMemberAwardInfo retVal = new clsPmsMemberAwardInfo(membershipID, awardType, pointsUsedForReservation, redeemRateCode, beginDate, endDate, duration, overridePenalty);
            return retVal;
        }

        /// <summary>
        /// Builds a PMS membership. Every Specified-guarded value falls back to a fixed default,
        /// the yes/no flags become tri-state values, and the remaining string fields are copied
        /// without checks.
        /// </summary>
        public clsPmsMembership GetPmsMembershipFromNameMembership(OperaInterface.OperaReservation.NameMembership thisMembership)
        {
            #region Get valued from membership that contain specified values

            // 0 marks a missing internal id.
            long operaId = 0;
            if (thisMembership.operaIdSpecified == true) operaId = thisMembership.operaId;

            clsPmsBase.yesUnknownNoType primary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.primarySpecified == true)
            {
                if (thisMembership.primary == true) primary = clsPmsBase.yesUnknownNoType.yes;
                else primary = clsPmsBase.yesUnknownNoType.no;
            }

            // -1 marks an unspecified display sequence, so it stays distinct from a real sequence
            // of 0.
            int displaySequence = -1;
            if (thisMembership.displaySequenceSpecified == true) displaySequence = thisMembership.displaySequence;

            DateTime insertDate = thisCompareDate;
            if (thisMembership.insertDateSpecified == true) insertDate = thisMembership.insertDate;

            DateTime inactiveDate = thisCompareDate;
            if (thisMembership.inactiveDateSpecified == true) inactiveDate = thisMembership.inactiveDate;

            DateTime updateDate = thisCompareDate;
            if (thisMembership.updateDateSpecified == true) updateDate = thisMembership.updateDate;

            // Unspecified points become 0.0, which cannot be told apart from a real zero balance.
            double currentPoints = 0.0;
            if (thisMembership.currentPointsSpecified == true) currentPoints = thisMembership.currentPoints;

            DateTime effectiveDate = thisCompareDate;
            if (thisMembership.effectiveDateSpecified == true) effectiveDate = thisMembership.effectiveDate;

            DateTime expirationDate = thisCompareDate;
            if (thisMembership.expirationDateSpecified == true) expirationDate = thisMembership.expirationDate;

            clsPmsBase.yesUnknownNoType inactive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.inactiveSpecified == true)
            {
                if (thisMembership.inactive == true) inactive = clsPmsBase.yesUnknownNoType.yes;
                else inactive = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType central = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.centralSpecified == true)
            {
                if (thisMembership.central == true) central = clsPmsBase.yesUnknownNoType.yes;
                else central = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType preferred = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.preferredSpecified == true)
            {
                if (thisMembership.preferred == true) preferred = clsPmsBase.yesUnknownNoType.yes;
                else preferred = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType usedInReservation = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.usedInReservationSpecified == true)
            {
                if (thisMembership.usedInReservation == true) usedInReservation = clsPmsBase.yesUnknownNoType.yes;
                else usedInReservation = clsPmsBase.yesUnknownNoType.no;
            }

            // The unique id is converted only when present, so the constructor may receive null.
            clsPmsUniqueId membershipid = null;
            if (thisMembership.membershipid != null) membershipid = GetPmsUniqueIdFromUniqueID(thisMembership.membershipid);

            #endregion

            #region Create membership from values
            // The long constructor takes its values by position. Changing the order of these
            // arguments silently swaps fields of the same type, such as the five dates or the many
            // strings.
            clsPmsMembership retVal = new clsPmsMembership(operaId, thisMembership.externalId, primary, displaySequence,
                                                           insertDate, inactiveDate, updateDate, thisMembership.insertUser,
                                                           thisMembership.updateUser, currentPoints, effectiveDate,
                                                           expirationDate, inactive, central, preferred,
                                                           usedInReservation, thisMembership.enrollmentCode,
                                                           thisMembership.enrollmentSource, membershipid,
                                                           thisMembership.memberName, thisMembership.membershipClass,
                                                           thisMembership.membershipLevel,
                                                           thisMembership.membershipNextLevel,
                                                           thisMembership.membershipNumber, thisMembership.membershipType,
                                                           thisMembership.pointsLabel, thisMembership.status);
            #endregion

            return retVal;
        }

        public clsPmsMoreFields GetPmsMoreFieldsFromMoreFields(OperaInterface.OperaReservation.MoreFields thisMoreFields)
        {
            #region Convert more fields to pms more fields 

            clsPmsMoreFields retVal = new clsPmsMoreFields(thisMoreFields.CustomerValue, thisMoreFields.PartyCode);

            #endregion
            return retVal;
        }

        /// <summary>
        /// Converts a negotiated rate with the same default scheme as memberships. The ids and
        /// dates depend on Specified flags, while the users and the commission, rate and resort
        /// codes are copied directly.
        /// </summary>
        public clsPmsNegotiatedRate GetPmsNegotiatedRateFromNegotiatedRate(OperaInterface.OperaReservation.NegotiatedRate thisNegotiatedRate)
        {
            #region Get valued from fields that contain specified values

            long operaId = 0;
            if (thisNegotiatedRate.operaIdSpecified == true) operaId = thisNegotiatedRate.operaId;

            int displaySequence = -1;
            if (thisNegotiatedRate.displaySequenceSpecified == true) displaySequence = thisNegotiatedRate.displaySequence;

            DateTime insertDate = thisCompareDate;
            if (thisNegotiatedRate.insertDateSpecified == true) insertDate = thisNegotiatedRate.insertDate;

            DateTime inactiveDate = thisCompareDate;
            if (thisNegotiatedRate.inactiveDateSpecified == true) inactiveDate = thisNegotiatedRate.inactiveDate;

            DateTime updateDate = thisCompareDate;
            if (thisNegotiatedRate.updateDateSpecified == true) updateDate = thisNegotiatedRate.updateDate;

            DateTime beginDate = thisCompareDate;
            if (thisNegotiatedRate.beginDateSpecified == true) beginDate = thisNegotiatedRate.beginDate;

            DateTime endDate = thisCompareDate;
            if (thisNegotiatedRate.endDateSpecified == true) endDate = thisNegotiatedRate.endDate;

            #endregion

            // Argument order is insertDate, inactiveDate, updateDate here. Keep it in step with
            // the constructor when editing, because all three are DateTime and a swap would not be
            // caught by the compiler.
            clsPmsNegotiatedRate retVal = new clsPmsNegotiatedRate(operaId, displaySequence, insertDate, inactiveDate, updateDate, thisNegotiatedRate.insertUser, thisNegotiatedRate.updateUser, beginDate, endDate, thisNegotiatedRate.commissionCode, thisNegotiatedRate.rateCode, thisNegotiatedRate.resortCode);
            return retVal;

        }

        /// <summary>
        /// Converts a payment whose Item is either a single PaymentUsed or an array of accepted
        /// PaymentType entries. Only one of the two result parts is filled per call. The accepted
        /// list is then sorted.
        /// </summary>
        public clsPmsPayment GetPmsPaymentFromPayment(OperaInterface.OperaReservation.Payment thisPayment)
        {
            #region Global Variables
            double depositValue = 0.0;
            string depositCurrencyCode = "";
            clsPmsPaymentType paymentUsedPaymentType = null;
            List<clsPmsPaymentType> paymentPaymentType = new List<clsPmsPaymentType>();
            #endregion

            #region Determine the type of Payment
            // Takes the text after the last dot of the runtime type name. For example,
            // OperaInterface.OperaReservation.PaymentUsed gives PaymentUsed, and an array of
            // PaymentType gives PaymentType[]. A null Item throws here.
            string payType = thisPayment.Item.GetType().ToString();
            int lasDotPos = payType.LastIndexOf(".");
            payType = payType.Substring(lasDotPos + 1);
            #endregion

            clsPmsPayment retVal = null;
            #region Get Payment Item
            // Any other Item type falls to default and leaves the deposit at 0.0, the currency
            // empty, the used type null and the accepted list empty.
            switch (payType)
            {
                #region Handle PaymentUsed
                case "PaymentUsed":
                    {
                        OperaInterface.OperaReservation.PaymentUsed thisPaymentUsed = (PaymentUsed)thisPayment.Item;
                        #region Get Deposit
                        // Deposit is read without a null check, so a PaymentUsed item must carry a
                        // deposit.
                        depositValue = thisPaymentUsed.Deposit.Value;
                        depositCurrencyCode = thisPaymentUsed.Deposit.currencyCode;
                        #endregion
                        #region Get PaymentType
                        PaymentType payUsedPayType = thisPaymentUsed.PaymentType;
                        paymentUsedPaymentType = GetPmsPaymentTypeFromPaymentType(payUsedPayType);
                        #endregion
                        break;
                    }
                #endregion
                #region Handle PaymentType[]
                case "PaymentType[]":
                    {
                        OperaInterface.OperaReservation.PaymentType[] thisPaymentTypes = (PaymentType[])thisPayment.Item;
                        // Each array entry is converted in turn and appended. The resulting order
                        // is replaced by the sort below.
                        int pTCount = thisPaymentTypes.Count();
                        for (int i = 0; i < pTCount; i++)
                        {
                            PaymentType payTypeTmp = thisPaymentTypes[i];
                            clsPmsPaymentType pmsPayType = GetPmsPaymentTypeFromPaymentType(payTypeTmp);
                            paymentPaymentType.Add(pmsPayType);
                        }
                        break;
                    }
                #endregion
                default:
                    break;
            }
            #endregion
            // The constructor gets only the deposit and the used payment type. The accepted types
            // are assigned afterwards.
            retVal = new clsPmsPayment(depositValue, depositCurrencyCode, paymentUsedPaymentType);
            #region Add Payment PaymentsAcceptedPaymentTypes
            retVal.PaymentsAcceptedPaymentTypes = paymentPaymentType;
            // Sorts by voucher number, then valid date, issuer, other-payment value and
            // other-payment type, so the final order comes from these values rather than from the
            // source array. OrderBy is stable, so entries that tie on every key, such as card-only
            // entries with empty voucher and other fields, keep their source order. String keys
            // use the default comparer.
            retVal.PaymentsAcceptedPaymentTypes = retVal.PaymentsAcceptedPaymentTypes.OrderBy(x => x.VoucherNumber).ThenBy(x => x.VoucherValidDate).ThenBy(x => x.VoucherIssuedBy).ThenBy(x => x.OtherPaymentValue).ThenBy(x => x.OtherPaymentType).ToList();
            #endregion
            return retVal;
        }
        /// <summary>
        /// Converts Paymenttype from Payment into Pms Paymenttype
        /// </summary>
        public clsPmsPaymentType GetPmsPaymentTypeFromPaymentType(OperaInterface.OperaReservation.PaymentType thisPaymentType)
        {
            #region Global variables
            // Defaults for every kind of payment. Only the fields belonging to the matched Item
            // kind are overwritten, so, for example, a card payment keeps empty voucher and
            // other-payment strings and thisCompareDate as its voucher date.
            string thisOtherPayType = "";
            string thisOtherPayValue = "";
            string thisOtherPaySource = "";
            clsPmsCard thisCard = null;
            string thisVoucherNum = "";
            string thisVoucherIssueBy = "";
            DateTime thisVoucherValidDate = thisCompareDate;
            #endregion

            #region Determine the type of Item
            // Same short-name extraction as in the payment converter. For example, a CreditCard
            // item gives CreditCard. A null Item throws here.
            string payType = thisPaymentType.Item.GetType().ToString();
            int lasDotPos = payType.LastIndexOf(".");
            payType = payType.Substring(lasDotPos + 1);
            #endregion
            
            #region Get Item of PaymentType
            switch (payType)
            {
                #region Handle OtherPaymentType
                case "OtherPaymentType":
                    {
                        // All three strings are copied as they are, including nulls.
                        OtherPaymentType otherPaymentType = (OtherPaymentType) thisPaymentType.Item;
                        thisOtherPaySource = otherPaymentType.source;
                        thisOtherPayType = otherPaymentType.type;
                        thisOtherPayValue = otherPaymentType.value;
                        
                        break;
                    }
                #endregion
                #region Handle CreditCard
                case "CreditCard":
                    {
                        OperaInterface.OperaReservation.CreditCard creditCardTmp = (OperaInterface.OperaReservation.CreditCard)thisPaymentType.Item;
                        // Card details are converted by GetPmsCardFromCreditCard; thisCard stays
                        // null for every other kind of item.
                        thisCard = GetPmsCardFromCreditCard(creditCardTmp);

                        break;
                    }
                #endregion
                #region Handle Voucher
                case "Voucher":
                    {
                        OperaInterface.OperaReservation.Voucher voucherTmp = (OperaInterface.OperaReservation.Voucher)thisPaymentType.Item;

                        thisVoucherNum = voucherTmp.voucherNumber;
                        thisVoucherIssueBy = voucherTmp.voucherIssuedBy;
                        // An unspecified valid date keeps thisCompareDate, while the number and
                        // issuer are copied unconditionally.
                        if (voucherTmp.voucherValidDateSpecified == true) thisVoucherValidDate = voucherTmp.voucherValidDate;
                        break;
                    }
                #endregion
                // An unmatched Item type produces a payment type with all defaults and a null
                // card.
                default:
                    break;
            }
            #endregion

            // The constructor takes the other-payment value before its type, which is the reverse
            // of how they are read above.
            clsPmsPaymentType retVal = new clsPmsPaymentType(thisOtherPayValue,thisOtherPayType, thisOtherPaySource, thisCard, thisVoucherNum, thisVoucherIssueBy, thisVoucherValidDate);
            return retVal;
        }

        /// <summary>
        /// Converts a name-linked phone including its audit fields. Ids, dates, sequence and the
        /// primary flag follow the same defaults as memberships.
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromNamePhone(OperaInterface.OperaReservation.NamePhone thisPhone)
        {
            #region Get valued from phone that contain specified values

            long operaId = 0;
            if (thisPhone.operaIdSpecified == true) operaId = thisPhone.operaId;

            clsPmsBase.yesUnknownNoType primary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.primarySpecified == true)
            {
                if (thisPhone.primary == true) primary = clsPmsBase.yesUnknownNoType.yes;
                else primary = clsPmsBase.yesUnknownNoType.no;
            }

            int displaySequence = -1;
            if (thisPhone.displaySequenceSpecified == true) displaySequence = thisPhone.displaySequence;

            DateTime insertDate = thisCompareDate;
            if (thisPhone.insertDateSpecified == true) insertDate = thisPhone.insertDate;

            DateTime inactiveDate = thisCompareDate;
            if (thisPhone.inactiveDateSpecified == true) inactiveDate = thisPhone.inactiveDate;

            DateTime updateDate = thisCompareDate;
            if (thisPhone.updateDateSpecified == true) updateDate = thisPhone.updateDate;

            string phoneNum = "";
            // The Item is either a PhonePhoneData, whose phoneNumber is used, or any other value
            // that is cast directly to string.
            string payType = thisPhone.Item.GetType().ToString();
            payType = payType.Substring(payType.LastIndexOf(".") + 1);
            switch (payType)
            {
                case "PhonePhoneData":
                    OperaInterface.OperaReservation.PhonePhoneData thisPhoneData = (OperaInterface.OperaReservation.PhonePhoneData)thisPhone.Item;
                    phoneNum = thisPhoneData.phoneNumber;
                    break;
                default:
                    // This cast throws InvalidCastException if the Item is neither PhonePhoneData
                    // nor a string.
                    phoneNum = (string) thisPhone.Item;
                    break;
            }

            #endregion

            #region Create phone from values
            // Here updateDate is passed ahead of inactiveDate. Keep the order matched to the
            // constructor, since both are DateTime.
            clsPmsPhone retVal = new clsPmsPhone(operaId, thisPhone.externalId, primary, displaySequence, insertDate,
                                                 updateDate, inactiveDate, thisPhone.insertUser, thisPhone.updateUser, thisPhone.phoneType,
                                                 thisPhone.phoneRole, phoneNum);
            #endregion

            return retVal;
        }

        /// <summary>
        /// Convert phone to pms phone
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromPhone(OperaInterface.OperaReservation.Phone thisPhone)
        {
            #region Get/Define values from phone
            // Converts a contact phone with only four values. The number is extracted by the same
            // Item dispatch as the NamePhone converter, including the direct string cast in the
            // default branch.
            string phoneNum = "";
            string payType = thisPhone.Item.GetType().ToString();
            payType = payType.Substring(payType.LastIndexOf(".") + 1);
            switch (payType)
            {
                case "PhonePhoneData":
                    OperaInterface.OperaReservation.PhonePhoneData thisPhoneData = (OperaInterface.OperaReservation.PhonePhoneData)thisPhone.Item;
                    phoneNum = thisPhoneData.phoneNumber;
                    break;
                default:
                    phoneNum = (string) thisPhone.Item;
                    break;
            }

            string phoneType = thisPhone.phoneType;
            string phoneRole = thisPhone.phoneRole;
            clsPmsBase.yesUnknownNoType primaryPhone = clsPmsBase.yesUnknownNoType.unknown;
            // Unlike the other yes/no fields, this gives YES only when the flag is specified and
            // the primaryPhone value is true; UNKNOWN is never returned, since anything else
            // gives NO.
            if (thisPhone.primaryPhoneSpecified == true && thisPhone.primaryPhone == true)
                primaryPhone = clsPmsBase.yesUnknownNoType.yes;
            else primaryPhone = clsPmsBase.yesUnknownNoType.no;
            #endregion

            // This four-argument constructor carries no id, sequence or audit dates, unlike the
            // NamePhone conversion.
            clsPmsPhone retVal = new clsPmsPhone(primaryPhone, phoneType, phoneRole, phoneNum);
            return retVal;
        }

        public clsPmsPointsSchedule GetPmsPointsScheduleFromPointsSchedule(OperaInterface.OperaReservation.PointsSchedule thisPointsSchedule)
        {
            #region Create pointsSchedule from pointsSchedule values
            // Begin date, end date and required points are copied as they are, with no Specified
            // checks.
            clsPmsPointsSchedule retVal = new clsPmsPointsSchedule(thisPointsSchedule.BeginDate, thisPointsSchedule.EndDate, thisPointsSchedule.PointsRequired);
            #endregion

            return retVal;
        }

        /// <summary>
        /// Maps a privacy option. The option type goes through GetPmsPrivacyOptionTypeOptionType,
        /// and the value maps NO to no and YES to yes.
        /// </summary>
        public clsPmsPrivacy GetPmsPrivacyFromPrivacyOptionType(OperaInterface.OperaReservation.PrivacyOptionType thisPrivacy)
        {
            clsPmsBase.pmsPrivacyOptionTypeOptionType optionType = GetPmsPrivacyOptionTypeOptionType(thisPrivacy.OptionType);

            clsPmsBase.yesUnknownNoType optionValue = clsPmsBase.yesUnknownNoType.unknown;
            switch (thisPrivacy.OptionValue)
            {
                case OperaInterface.OperaReservation.PrivacyOptionTypeOptionValue.NO:
                    optionValue = clsPmsBase.yesUnknownNoType.no;
                    break;
                case OperaInterface.OperaReservation.PrivacyOptionTypeOptionValue.YES:
                    optionValue = clsPmsBase.yesUnknownNoType.yes;
                    break;
                // Any other option value gives unknown, so enum members added to the source type
                // later map to unknown rather than failing.
                default:
                    optionValue = clsPmsBase.yesUnknownNoType.unknown;
                    break;
            }

            clsPmsPrivacy retVal = new clsPmsPrivacy(optionType, optionValue);
            return retVal;
        }

        /// <summary>
        /// Builds a minimal profile for an accompanying guest from the names and the optional
        /// NameID. Without a NameID, all three id strings stay empty.
        /// </summary>
        public clsPmsProfile GetPmsProfileFromAccompanyGuest(OperaInterface.OperaReservation.AccompanyGuest thisAccompanyGuest)
        {
            #region Get first and last name from accompany guest
            string firstName = thisAccompanyGuest.FirstName;
            string lastName = thisAccompanyGuest.LastName;
            #endregion

            #region Get nameId if it exists
            string externalId = "";
            string externalIdTypeName = "";
            string externalIdCode = "";
            // The base instance is created only to call getpmsUniqueIDTypeName for the type name
            // lookup.
            clsPmsBase conversion = new clsPmsBase();

            if (thisAccompanyGuest.NameID != null)
            {
                OperaInterface.OperaReservation.UniqueID thisUniqueId = thisAccompanyGuest.NameID;
                externalId = thisUniqueId.source;
                // The id type enum is cast to its integer value before lookup, so the name depends
                // on the enum's underlying numbering.
                externalIdTypeName = conversion.getpmsUniqueIDTypeName((int)thisUniqueId.type);
                externalIdCode = thisAccompanyGuest.NameID.Value;
            }
            #endregion

            // Argument order is id value, type name, then source. Note that the local variable
            // externalId holds the NameID source, not its value.
            clsPmsProfile retVal = new clsPmsProfile(externalIdCode, externalIdTypeName, externalId, firstName, lastName);
            return retVal;
        }

        #endregion

        #endregion
    }
}

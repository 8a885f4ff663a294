/*
 * Converts reservation data between the generic PMS booking model and the Opera reservation
 * service types. GetHotelReservationFromPmsBooking builds an Opera HotelReservation from a PMS
 * booking. It turns the PMS tri-state flags, -1 counts and thisCompareDate dates into Opera
 * value-and-Specified pairs, so unknown values are left unsent. GetBookingStubFromHotelReservation
 * goes the other way and condenses a reservation into a flat stub holding status, check-in, guest
 * name, primary contact data, room type, day indexes and numeric ids. Three small converters turn
 * invoice bill items, taxes and credit-card surcharges into PMS objects, filling gaps with -1
 * amounts, empty currency codes or thisCompareDate. The methods keep no state of their own between
 * calls beyond the class's thisCompareDate and helpers such as GetDateIndex and
 * GetPmsUniqueIdFromUniqueID, so they can be called in any order.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace OperaInterface

{
    public partial class clsOperaReservation : OperaInterface.clsOperaBase
    {

        /// <summary>
        /// Builds a new Opera reservation from the PMS booking in two stages. First come the header
        /// flags, counts and dates, then room stays, guests and unique ids. Each optional Opera
        /// value is paired with a Specified flag, and the code sets that flag false whenever the
        /// PMS side marks the value as unknown. A null or empty room stay, guest or id list leaves
        /// the matching Opera array unset. A non-empty list gives an array of the same length,
        /// where index i comes from index i.
        /// </summary>
        public OperaReservation.HotelReservation GetHotelReservationFromPmsBooking(PmsAbstract.clsPmsBooking thisPmsReservation)
        {

            OperaReservation.HotelReservation thisReservation = new OperaReservation.HotelReservation();


            // The PMS tri-state is cast to int. A value of -1 means unknown and sets
            // alertExistsSpecified false. A 0 or 1 sends false or true with the flag set. Any
            // other number matches no case and leaves both members as the new object had them. The
            // same pattern repeats below for allowPreRegisteration, attachPreferenceProfile,
            // commentsExists, DoNotMoveRoom, financialTransactionExists and messageExists.
            switch ((int)thisPmsReservation.AlertExists)
            {
                case -1:
                    thisReservation.alertExistsSpecified = false;
                    break;
                case 0:
                    thisReservation.alertExistsSpecified = true;
                    thisReservation.alertExists = false;
                    break;
                case 1:
                    thisReservation.alertExistsSpecified = true;
                    thisReservation.alertExists = true;
                    break;
            }

            // A count of -1 marks unknown and is not sent. Any other number, zero included, is
            // sent as it is: a count of 3 goes out as alertsCount 3 with alertsCountSpecified
            // true. commentsCount and messagesCount below follow the same rule.
            if (thisPmsReservation.AlertsCount == -1)
            {
                thisReservation.alertsCountSpecified = false;
            }
            else
            {
                thisReservation.alertsCountSpecified = true;
                thisReservation.alertsCount = thisPmsReservation.AlertsCount;
            }

            switch ((int)thisPmsReservation.AllowPreRegisteration)
            {
                case -1:
                    thisReservation.allowPreRegisterationSpecified = false;
                    break;
                case 0:
                    thisReservation.allowPreRegisterationSpecified = true;
                    thisReservation.allowPreRegisteration = false;
                    break;
                case 1:
                    thisReservation.allowPreRegisterationSpecified = true;
                    thisReservation.allowPreRegisteration = true;
                    break;
            }

            switch ((int)thisPmsReservation.AttachPreferenceProfile)
            {
                case -1:
                    thisReservation.attachPreferenceProfileSpecified = false;
                    break;
                case 0:
                    thisReservation.attachPreferenceProfileSpecified = true;
                    thisReservation.attachPreferenceProfile = false;
                    break;
                case 1:
                    thisReservation.attachPreferenceProfileSpecified = true;
                    thisReservation.attachPreferenceProfile = true;
                    break;
            }

            // Dates use the class's thisCompareDate as their not-set marker. A booking date equal
            // to it is left unsent, and any other date is copied with its Specified flag set. The
            // same rule covers the check-out, inactive, insert and key-expiration dates below.
            if (thisPmsReservation.CheckInTime == this.thisCompareDate)
            {
                thisReservation.checkInTimeSpecified = false;
            }
            else
            {
                thisReservation.checkInTimeSpecified = true;
                thisReservation.checkInTime = thisPmsReservation.CheckInTime;
            }

            if (thisPmsReservation.CheckOutTime == thisCompareDate)
            {
                thisReservation.checkOutTimeSpecified = false;
            }
            else
            {
                thisReservation.checkOutTimeSpecified = true;
                thisReservation.checkOutTime = thisPmsReservation.CheckOutTime;
            }

            switch ((int)thisPmsReservation.CommentsExists)
            {
                case -1:
                    thisReservation.commentsExistsSpecified = false;
                    break;
                case 0:
                    thisReservation.commentsExistsSpecified = true;
                    thisReservation.commentsExists = false;
                    break;
                case 1:
                    thisReservation.commentsExistsSpecified = true;
                    thisReservation.commentsExists = true;
                    break;
            }

            if (thisPmsReservation.CommentsCount == -1)
            {
                thisReservation.commentsCountSpecified = false;
            }
            else
            {
                thisReservation.commentsCountSpecified = true;
                thisReservation.commentsCount = thisPmsReservation.CommentsCount;
            }

            if (thisPmsReservation.ComputedReservationStatus == PmsAbstract.clsPmsBase.pmsReservationStatusType.unknown)
            {
                thisReservation.computedReservationStatusSpecified = false;
            }
            else
            {
                thisReservation.computedReservationStatusSpecified = false;
                thisReservation.computedReservationStatus = this.GetReservationStatusType(thisPmsReservation.ComputedReservationStatus);
            }

            if (thisPmsReservation.ReservationStatus == PmsAbstract.clsPmsBase.pmsReservationStatusType.unknown)
            {
                thisReservation.reservationStatusSpecified = false;
            }
            else
            {
                thisReservation.reservationStatusSpecified = false;
                thisReservation.reservationStatus = this.GetReservationStatusType(thisPmsReservation.ReservationStatus);
            }

            switch ((int)thisPmsReservation.DoNotMoveRoom)
            {
                case -1:
                    thisReservation.DoNotMoveRoomSpecified = false;
                    break;
                case 0:
                    thisReservation.DoNotMoveRoomSpecified = true;
                    thisReservation.DoNotMoveRoom = false;
                    break;
                case 1:
                    thisReservation.DoNotMoveRoomSpecified = true;
                    thisReservation.DoNotMoveRoom = true;
                    break;
            }

            if (thisPmsReservation.ECertificate == null)
            {
                thisReservation.ECertificate = null;
            }
            else
            {
                thisReservation.ECertificate = null;
            }

            switch ((int)thisPmsReservation.FinancialTransactionExists)
            {
                case -1:
                    thisReservation.financialTransactionExistsSpecified = false;
                    break;
                case 0:
                    thisReservation.financialTransactionExistsSpecified = true;
                    thisReservation.financialTransactionExists = false;
                    break;
                case 1:
                    thisReservation.financialTransactionExistsSpecified = true;
                    thisReservation.financialTransactionExists = true;
                    break;
            }

            if (thisPmsReservation.InactiveDate == this.thisCompareDate)
            {
                thisReservation.inactiveDateSpecified = false;
            }
            else
            {
                thisReservation.inactiveDateSpecified = true;
                thisReservation.inactiveDate = thisPmsReservation.InactiveDate;
            }

            if (thisPmsReservation.InsertDate == this.thisCompareDate)
            {
                thisReservation.insertDateSpecified = false;
            }
            else
            {
                thisReservation.insertDateSpecified = true;
                thisReservation.insertDate = thisPmsReservation.InsertDate;
            }

            if (thisPmsReservation.KeyExpirationDate == this.thisCompareDate)
            {
                thisReservation.keyExpirationDateSpecified = false;
            }
            else
            {
                thisReservation.keyExpirationDateSpecified = true;
                thisReservation.keyExpirationDate = thisPmsReservation.KeyExpirationDate;
            }

            if (thisPmsReservation.Invoices == null)
            {
                thisReservation.Invoice = null;
            }
            else
            {
                thisReservation.Invoice = null;
            }

            switch ((int)thisPmsReservation.MessageExists)
            {
                case -1:
                    thisReservation.messageExistsSpecified = false;
                    break;
                case 0:
                    thisReservation.messageExistsSpecified = true;
                    thisReservation.messageExists = false;
                    break;
                case 1:
                    thisReservation.messageExistsSpecified = true;
                    thisReservation.messageExists = true;
                    break;
            }

            if (thisPmsReservation.MessagesCount == -1)
            {
                thisReservation.messagesCountSpecified = false;
            }
            else
            {
                thisReservation.messagesCountSpecified = true;
                thisReservation.messagesCount = thisPmsReservation.MessagesCount;
            }

            // Room stays, guests and ids carry the members GetPmsBookingFromHotelReservation reads
            // back. An age code with no Opera member is not sent; an id type with none goes as
            // INTERNAL, as clsOperaName.GetUniqueIDType sends it.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();
            // Each PMS room night becomes one Opera RoomStay at the same index. Its start date
            // goes into TimeSpan.StartDate. Its end date goes into the TimeSpan.Item choice member
            // as a boxed DateTime, which is the type GetBookingStubFromHotelReservation turns back
            // into EndDayId.
            if (thisPmsReservation.RoomStays != null && thisPmsReservation.RoomStays.Count() > 0)
            {
                thisReservation.RoomStays = new OperaReservation.RoomStay[thisPmsReservation.RoomStays.Count()];
                for (int i = 0; i < thisPmsReservation.RoomStays.Count(); i++)
                {
                    PmsAbstract.clsPmsBookingRoomNight thisRoomNight = thisPmsReservation.RoomStays[i];
                    OperaReservation.RoomStay thisRoomStay = new OperaReservation.RoomStay();
                    thisRoomStay.TimeSpan = new OperaReservation.TimeSpan();
                    thisRoomStay.TimeSpan.StartDate = thisRoomNight.StartDate;
                    thisRoomStay.TimeSpan.Item = thisRoomNight.EndDate;
                    // A null room type, rate plan or guest count list leaves that Opera member
                    // null. An empty inner list still gives an empty array, unlike the outer
                    // lists, which are skipped when empty. Only the codes are copied from each
                    // room type and rate plan.
                    if (thisRoomNight.RoomTypes != null)
                    {
                        thisRoomStay.RoomTypes = new OperaReservation.RoomType[thisRoomNight.RoomTypes.Count()];
                        for (int j = 0; j < thisRoomNight.RoomTypes.Count(); j++)
                        {
                            thisRoomStay.RoomTypes[j] = new OperaReservation.RoomType();
                            thisRoomStay.RoomTypes[j].roomTypeCode = thisRoomNight.RoomTypes[j].RoomTypeCode;
                        }
                    }
                    if (thisRoomNight.RatePlans != null)
                    {
                        thisRoomStay.RatePlans = new OperaReservation.RatePlan[thisRoomNight.RatePlans.Count()];
                        for (int j = 0; j < thisRoomNight.RatePlans.Count(); j++)
                        {
                            thisRoomStay.RatePlans[j] = new OperaReservation.RatePlan();
                            thisRoomStay.RatePlans[j].ratePlanCode = thisRoomNight.RatePlans[j].RatePlanCode;
                        }
                    }
                    if (thisRoomNight.GuestCounts != null)
                    {
                        thisRoomStay.GuestCounts = new OperaReservation.GuestCounts();
                        thisRoomStay.GuestCounts.GuestCount = new OperaReservation.GuestCount[thisRoomNight.GuestCounts.Count()];
                        for (int j = 0; j < thisRoomNight.GuestCounts.Count(); j++)
                        {
                            OperaReservation.GuestCount thisGuestCount = new OperaReservation.GuestCount();
                            OperaReservation.AgeQualifyingCode thisAgeQualifyingCode;
                            // The PMS age code is cast to int, turned into its name by
                            // getpmsAgeQualifyingCodeTypeName, and parsed as an Opera
                            // AgeQualifyingCode. If the parse fails, ageQualifyingCodeSpecified is
                            // false and ageQualifyingCode holds the default value that TryParse
                            // leaves in its out argument, so that code is not sent.
                            thisGuestCount.ageQualifyingCodeSpecified = Enum.TryParse(thisPmsBase.getpmsAgeQualifyingCodeTypeName((int)thisRoomNight.GuestCounts[j].AgeQualifyingCode), out thisAgeQualifyingCode);
                            thisGuestCount.ageQualifyingCode = thisAgeQualifyingCode;
                            // A count of -1 is unknown and is not sent, as the read side marks it.
                            thisGuestCount.countSpecified = thisRoomNight.GuestCounts[j].Count != -1;
                            thisGuestCount.count = thisRoomNight.GuestCounts[j].Count;
                            thisRoomStay.GuestCounts.GuestCount[j] = thisGuestCount;
                        }
                    }
                    thisReservation.RoomStays[i] = thisRoomStay;
                }
            }

            // Guests are copied index for index together with their resGuestRPH. Each PMS profile
            // of a guest becomes exactly one Opera profile at the same index. A null profile list
            // leaves Profiles unset, and an empty list gives an empty array.
            if (thisPmsReservation.ResGuests != null && thisPmsReservation.ResGuests.Count() > 0)
            {
                thisReservation.ResGuests = new OperaReservation.ResGuest[thisPmsReservation.ResGuests.Count()];
                for (int i = 0; i < thisPmsReservation.ResGuests.Count(); i++)
                {
                    PmsAbstract.clsPmsBookingGuest thisBookingGuest = thisPmsReservation.ResGuests[i];
                    OperaReservation.ResGuest thisResGuest = new OperaReservation.ResGuest();
                    thisResGuest.resGuestRPH = thisBookingGuest.ResGuestRPH;
                    if (thisBookingGuest.PmsProfiles != null)
                    {
                        thisResGuest.Profiles = new OperaReservation.Profile[thisBookingGuest.PmsProfiles.Count()];
                        for (int j = 0; j < thisBookingGuest.PmsProfiles.Count(); j++)
                        {
                            PmsAbstract.clsPmsProfile thisPmsProfile = thisBookingGuest.PmsProfiles[j];
                            OperaReservation.Profile thisProfile = new OperaReservation.Profile();
                            // A profile Opera knows goes by its name id, any other by its name.
                            if (!string.IsNullOrEmpty(thisPmsProfile.PmsIdValue))
                            {
                                // The profile carries a single UniqueID built from PmsIdType,
                                // PmsIdSource and PmsIdValue, and no name goes with it. PmsIdType
                                // is parsed by name, so a type string that does not match an Opera
                                // UniqueIDType member is sent as INTERNAL.
                                OperaReservation.UniqueID thisProfileId = new OperaReservation.UniqueID();
                                OperaReservation.UniqueIDType thisProfileIdType;
                                if (!Enum.TryParse(thisPmsProfile.PmsIdType, out thisProfileIdType))
                                    thisProfileIdType = OperaReservation.UniqueIDType.INTERNAL;
                                thisProfileId.type = thisProfileIdType;
                                thisProfileId.source = thisPmsProfile.PmsIdSource;
                                thisProfileId.Value = thisPmsProfile.PmsIdValue;
                                thisProfile.ProfileIDs = new OperaReservation.UniqueID[] { thisProfileId };
                            }
                            else
                            {
                                // With no id value, only the first and last name are sent, wrapped
                                // in a Customer stored in the profile's Item.
                                // GetBookingStubFromHotelReservation casts this same member back
                                // to Customer to read the name.
                                OperaReservation.Customer thisCustomer = new OperaReservation.Customer();
                                thisCustomer.PersonName = new OperaReservation.PersonName();
                                thisCustomer.PersonName.firstName = thisPmsProfile.PersonFirstName;
                                thisCustomer.PersonName.lastName = thisPmsProfile.PersonLastName;
                                thisProfile.Item = thisCustomer;
                            }
                            thisResGuest.Profiles[j] = thisProfile;
                        }
                    }
                    thisReservation.ResGuests[i] = thisResGuest;
                }
            }

            // Each PMS unique id becomes one Opera UniqueID at the same index, and source and
            // value are copied unchanged. The PMS type enum goes through getpmsUniqueIDTypeName
            // and TryParse as the age codes do. Unlike the age codes, a failed parse here is not
            // left unsent but falls back to INTERNAL.
            if (thisPmsReservation.UniqueIdList != null && thisPmsReservation.UniqueIdList.Count() > 0)
            {
                thisReservation.UniqueIDList = new OperaReservation.UniqueID[thisPmsReservation.UniqueIdList.Count()];
                for (int i = 0; i < thisPmsReservation.UniqueIdList.Count(); i++)
                {
                    OperaReservation.UniqueID thisUniqueID = new OperaReservation.UniqueID();
                    OperaReservation.UniqueIDType thisUniqueIDType;
                    if (!Enum.TryParse(thisPmsBase.getpmsUniqueIDTypeName((int)thisPmsReservation.UniqueIdList[i].UniqueIdType), out thisUniqueIDType))
                        thisUniqueIDType = OperaReservation.UniqueIDType.INTERNAL;
                    thisUniqueID.type = thisUniqueIDType;
                    thisUniqueID.source = thisPmsReservation.UniqueIdList[i].Source;
                    thisUniqueID.Value = thisPmsReservation.UniqueIdList[i].Value;
                    thisReservation.UniqueIDList[i] = thisUniqueID;
                }
            }

            return thisReservation;

        }

        /// <summary>
        /// Reduces an Opera reservation to a flat clsBookingStub. Guests, profiles, room stays and
        /// ids are read in array order, and most stub fields are simply overwritten each time. With
        /// several entries, the last one read usually wins. Email, phone and membership are the
        /// exception, because a primary flag can decide those. Values that Opera marks as not
        /// specified are not copied, so the stub keeps its own initial values for them.
        /// </summary>
        public PmsAbstract.clsBookingStub GetBookingStubFromHotelReservation(OperaReservation.HotelReservation thisReservation)
        {

            PmsAbstract.clsBookingStub newStub = new PmsAbstract.clsBookingStub();
            // Check-in time and insert date are copied only when Opera marks them specified;
            // otherwise the stub keeps the value its constructor set.
            if (thisReservation.checkInTimeSpecified) newStub.CheckInTime = thisReservation.checkInTime;
            if (thisReservation.insertDateSpecified) newStub.InsertDate = thisReservation.insertDate;

            // Status starts as unknown, so an unsent status stays unknown, and so does any Opera
            // status without a case below, through the default branch. For example, CANCELED
            // becomes cancelled and NOSHOW becomes noShow.
            newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.unknown;
            if (thisReservation.reservationStatusSpecified)
            {
                switch (thisReservation.reservationStatus)
                {
                    case OperaReservation.ReservationStatusType.RESERVED:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.reserved;
                        break;
                    case OperaReservation.ReservationStatusType.PROSPECT:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.prospect;
                        break;
                    case OperaReservation.ReservationStatusType.NOSHOW:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.noShow;
                        break;
                    case OperaReservation.ReservationStatusType.CANCELED:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.cancelled;
                        break;
                    case OperaReservation.ReservationStatusType.INHOUSE:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.inHouse;
                        break;
                    case OperaReservation.ReservationStatusType.CHECKEDOUT:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.checkedOut;
                        break;
                    case OperaReservation.ReservationStatusType.CHANGED:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.changed;
                        break;
                    case OperaReservation.ReservationStatusType.WAITLISTED:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.waitlisted;
                        break;
                    case OperaReservation.ReservationStatusType.PRECHECKEDIN:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.preCheckedIn;
                        break;
                    case OperaReservation.ReservationStatusType.DUEOUT:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.dueOut;
                        break;
                    case OperaReservation.ReservationStatusType.DUEIN:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.dueIn;
                        break;
                    default:
                        newStub.ReservationStatus = PmsAbstract.clsPmsBase.pmsReservationStatusType.unknown;
                        break;
                }
            }

            if (thisReservation.ResGuests != null)
            {
                if (thisReservation.ResGuests != null && thisReservation.ResGuests.Count() > 0)
                {
                    // Every guest and every profile is visited in turn. A guest's arrival time
                    // stands in for check-in only when the reservation itself sent no checkInTime.
                    // If several guests have an arrival time, the last one wins.
                    for (int i = 0; i < thisReservation.ResGuests.Count(); i++)
                    {
                        if (thisReservation.ResGuests[i].arrivalTimeSpecified && !thisReservation.checkInTimeSpecified)
                            newStub.CheckInTime = thisReservation.ResGuests[i].arrivalTime;
                        if (thisReservation.ResGuests[i].Profiles != null && thisReservation.ResGuests[i].Profiles.Count() > 0)
                        {
                            for (int j = 0; j < thisReservation.ResGuests[i].Profiles.Count(); j++)
                            {
                                OperaReservation.Profile thisProfile = thisReservation.ResGuests[i].Profiles[j];
                                string thisGuestName = "";
                                string thisGuestEmail = "";
                                string thisGuestPhoneNumber = "";

                                try
                                {
                                    // The cast and the name reads throw when Item is not a
                                    // Customer or when Item or PersonName is null. Any such
                                    // failure is caught and ignored, so a profile that carries
                                    // only ids leaves the stub with the name from an earlier
                                    // profile, or with its initial name.
                                    OperaReservation.Customer thisItem = (OperaReservation.Customer)thisProfile.Item;
                                    newStub.FirstName = thisItem.PersonName.firstName;
                                    newStub.LastName = thisItem.PersonName.lastName;
                                }
                                catch
                                {
                                }

                                if (thisProfile.ProfileIDs != null && thisProfile.ProfileIDs.Count() > 0)
                                {
                                    // Every id of every profile is written to GuestIdNoSource,
                                    // whatever its type or source, so the last id of the last
                                    // profile wins. Convert.ToInt32 gives 0 for a null Value and
                                    // throws on a non-numeric one. That exception is not caught in
                                    // this method.
                                    for (int k = thisProfile.ProfileIDs.Count(), l = 0; l < k; l++)
                                    {
                                        newStub.GuestIdNoSource = Convert.ToInt32(thisProfile.ProfileIDs[l].Value);
                                    }
                                }
                                //--E-mail
                                if (thisProfile.EMails != null && thisProfile.EMails.Count() > 0)
                                {
                                    for (int k = thisProfile.EMails.Count(), l = 0; l < k; l++)
                                    {
                                        //--Is there an primary boolean
                                        string thisEmailValue = (thisProfile.EMails[l].Value ?? "").Trim();
                                        // The first non-empty e-mail is taken, then replaced by
                                        // any later one flagged primary. With two primaries the
                                        // last one wins. A null Value counts as blank.
                                        if (thisEmailValue != "" && (string.IsNullOrEmpty(newStub.PrimaryEmail) || thisProfile.EMails[l].primarySpecified && thisProfile.EMails[l].primary))
                                        {
                                            newStub.PrimaryEmail = thisEmailValue;
                                        }
                                    }
                                }
                                //--Phone
                                if (thisProfile.Phones != null && thisProfile.Phones.Count() > 0)
                                {
                                    for (int k = thisProfile.Phones.Count(), l = 0; l < k; l++)
                                    {
                                        // Primary status starts unknown. It is then set from
                                        // primary and after that from primaryPhone, so
                                        // primaryPhone wins when both are sent. For example,
                                        // primary true with primaryPhone false gives no, and
                                        // neither flag sent gives unknown.
                                        string thisPhoneType = thisProfile.Phones[l].phoneType;
                                        string thisPhoneRole = thisProfile.Phones[l].phoneRole;
                                        PmsAbstract.clsPmsBase.yesUnknownNoType thisPhonePrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                        if (thisProfile.Phones[l].primarySpecified)
                                        {
                                            if (thisProfile.Phones[l].primary)
                                                thisPhonePrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                            else
                                                thisPhonePrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
                                        }

                                        if (thisProfile.Phones[l].primaryPhoneSpecified)
                                        {
                                            if (thisProfile.Phones[l].primaryPhone)
                                                thisPhonePrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                            else
                                                thisPhonePrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
                                        }

                                        string thisPhoneValue = "";
                                        // The number is taken from the Item choice member. A
                                        // PhonePhoneData gives its phoneNumber, and a plain string
                                        // is used as it is. Any other type leaves the value empty,
                                        // so that phone is skipped. Item must not be null, because
                                        // GetType is called on it.
                                        switch (thisProfile.Phones[l].Item.GetType().Name)
                                        {
                                            case "PhonePhoneData":
                                                OperaReservation.PhonePhoneData thisPhonePhoneData = (OperaReservation.PhonePhoneData)thisProfile.Phones[l].Item;
                                                thisPhoneValue = thisPhonePhoneData.phoneNumber;
                                                break;
                                            case "String":
                                            case "string":
                                                thisPhoneValue = (string)thisProfile.Phones[l].Item;
                                                break;
                                        }

                                        // The first non-empty number is taken while PrimaryPhone
                                        // is still the empty string. Any later phone whose status
                                        // resolved to yes then replaces it. For example, phone A
                                        // with no flags and then phone B with primaryPhone true
                                        // leave B; if both are flagged yes, the later one wins.
                                        if (thisPhoneValue != "" && (newStub.PrimaryPhone == "" || thisPhonePrimaryStatus == PmsAbstract.clsPmsBase.yesUnknownNoType.yes))
                                            newStub.PrimaryPhone = thisPhoneValue;

                                    }
                                }
                                // Membership numbers follow the same first-then-primary rule as
                                // phones, but only the primary flag decides their status. A
                                // membership whose number is the empty string never replaces a
                                // stored one.
                                if (thisReservation.ResGuests[i].Profiles[j].Memberships != null && thisReservation.ResGuests[i].Profiles[j].Memberships.Count() > 0)
                                {
                                    for (int k = 0; k < thisReservation.ResGuests[i].Profiles[j].Memberships.Count(); k++)
                                    {
                                        OperaReservation.NameMembership thisNameMembership = thisReservation.ResGuests[i].Profiles[j].Memberships[k];
                                        string thisMemberShipNumber = thisNameMembership.membershipNumber;
                                        PmsAbstract.clsPmsBase.yesUnknownNoType thisMembershipPrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
                                        if (thisNameMembership.primarySpecified)
                                        {
                                            if (thisNameMembership.primary)
                                                thisMembershipPrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                                            else
                                                thisMembershipPrimaryStatus = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
                                        }
                                        if (thisMemberShipNumber != "" && (newStub.PrimaryMembershipNumber == "" || thisMembershipPrimaryStatus == PmsAbstract.clsPmsBase.yesUnknownNoType.yes))
                                            newStub.PrimaryMembershipNumber = thisMemberShipNumber;
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // Each room type of each room stay overwrites RoomTypeCode, so the stub ends up with
            // the last room type of the last room stay that has any.
            if (thisReservation.RoomStays != null)
            {
                if (thisReservation.RoomStays != null && thisReservation.RoomStays.Count() > 0)
                {
                    for (int i = 0; i < thisReservation.RoomStays.Count(); i++)
                    {
                        if (thisReservation.RoomStays[i].RoomTypes != null && thisReservation.RoomStays[i].RoomTypes.Count() > 0)
                        {
                            for (int j = thisReservation.RoomStays[i].RoomTypes.Count(), k = 0; k < j; k++)
                            {
                                OperaReservation.RoomType thisRoomType = thisReservation.RoomStays[i].RoomTypes[k];
                                newStub.RoomTypeCode = thisRoomType.roomTypeCode;
                            }
                        }
                        if (thisReservation.RoomStays[i].TimeSpan != null)
                        {
                            DateTime thisStartDate = thisReservation.RoomStays[i].TimeSpan.StartDate;
                            // StartDayId comes from GetDateIndex applied to the start date.
                            // Because every room stay with a TimeSpan overwrites it, the last such
                            // stay decides. The end is read from Item, and only a boxed DateTime,
                            // whose type name is System.DateTime, sets EndDayId. A duration or a
                            // string leaves EndDayId as it was, and a null Item throws on GetType.
                            newStub.StartDayId = this.GetDateIndex(thisReservation.RoomStays[i].TimeSpan.StartDate);
                            Object thisEndDate = thisReservation.RoomStays[i].TimeSpan.Item;
                            switch (thisEndDate.GetType().ToString())
                            {
                                case "Duration":
                                case "string":
                                case "String":
                                    //--Do nothing
                                    break;
                                case "EndDate":
                                case "System.DateTime":
                                    newStub.EndDayId = this.GetDateIndex((DateTime)thisEndDate);
                                    break;
                            }
                        }
                    }
                }
            }

            //--Pick a non specific ID
            newStub.IdNoSource = 0;
            newStub.IdResVid = 0;

            // Both ids were reset to 0 just above, so a target that no id fills stays 0. When
            // several ids share a source, the last one overwrites the earlier ones. For example,
            // RESVID 12 followed by RESVID 15 leaves IdResVid at 15.
            if (thisReservation.UniqueIDList != null && thisReservation.UniqueIDList.Count() > 0)
            {
                for (int j = thisReservation.UniqueIDList.Count(), k = 0; k < j; k++)
                {
                    OperaReservation.UniqueID thisUniqueID = thisReservation.UniqueIDList[k];
                    // A null source counts as empty. The trimmed source is upper-cased in the
                    // switch, so a source of "resvid " still matches RESVID.
                    string thisUniqueIDSource = (thisUniqueID.source ?? "").Trim();
                    string thisUniqueIdValue = thisUniqueID.Value.Trim();
                    string thisUniqueIdType = thisUniqueID.type.ToString();
                    // The source decides the target: an empty or missing source fills IdNoSource,
                    // RESVID fills IdResVid, LEGNUMBER and others are ignored. The value must be
                    // numeric or Convert.ToInt32 throws; a null value throws on Trim.
                    switch (thisUniqueIDSource.ToUpper())
                    {
                        case "":
                            newStub.IdNoSource = Convert.ToInt32(thisUniqueIdValue);
                            break;
                        case "RESVID":
                            newStub.IdResVid = Convert.ToInt32(thisUniqueIdValue);
                            break;
                        case "LEGNUMBER":
                            break;
                    }
                }
            }
            // The update date is copied only when Opera marks it specified, like the check-in and
            // insert dates above.
            if (thisReservation.updateDateSpecified) newStub.UpdateDate = thisReservation.updateDate;


            return newStub;
        }

        /// <summary>
        /// Converts one Opera bill item and passes its parts to the clsPmsBookingInvoiceBillItem
        /// constructor in the order shown. A missing Account or VatCode gives a new empty
        /// clsPmsUniqueId instead of a converted one. A missing Amount gives -1 with an empty
        /// currency code. An unsent quantity gives -1, and an unsent time gives thisCompareDate,
        /// the same date GetHotelReservationFromPmsBooking treats as not set. The remaining members
        /// are passed through unchanged.
        /// </summary>
        public PmsAbstract.clsPmsBookingInvoiceBillItem GetPmsBookingInvoiceBillItemFromBillItem(OperaReservation.BillItem thisBillItem)
        {
            PmsAbstract.clsPmsUniqueId thisPmsUniqueId = new PmsAbstract.clsPmsUniqueId();
            if (thisBillItem.Account != null)
                thisPmsUniqueId = this.GetPmsUniqueIdFromUniqueID(thisBillItem.Account);
            PmsAbstract.clsPmsUniqueId thisPmsUniqueIdVat = new PmsAbstract.clsPmsUniqueId();

            if (thisBillItem.VatCode != null)
                thisPmsUniqueIdVat = this.GetPmsUniqueIdFromUniqueID(thisBillItem.VatCode);

            string thisAmountCurrencyCode = "";
            double thisAmountValue = -1;
            if (thisBillItem.Amount != null)
            {
                thisAmountCurrencyCode = thisBillItem.Amount.currencyCode;
                thisAmountValue = thisBillItem.Amount.Value;                
            }

            int thisBillItemQuantity = -1;
            if (thisBillItem.QuantitySpecified) thisBillItemQuantity = thisBillItem.Quantity;

            DateTime thisBillItemTime = thisCompareDate;
            if (thisBillItem.TimeSpecified) thisBillItemTime = thisBillItem.Time;

            PmsAbstract.clsPmsBookingInvoiceBillItem thisReply =
                new PmsAbstract.clsPmsBookingInvoiceBillItem(thisPmsUniqueId,
                thisPmsUniqueIdVat,
                thisBillItem.RevenueGroup,
                thisBillItem.Supplement,
                thisBillItem.Reference,
                thisBillItemQuantity,
                thisAmountCurrencyCode,
                thisAmountValue, 
                thisBillItem.Date,
                thisBillItemTime,
                thisBillItem.Description,
                thisBillItem.TransactionCode,
                thisBillItem.TransactionNo,
                thisBillItem.OriginalRoom);

            return thisReply;
        }

        /// <summary>
        /// Builds a PMS bill tax from the local VAT amount and the euro VAT amount. Each becomes a
        /// value and a currency code, and an absent amount object gives -1 and an empty code. For
        /// example, a bill tax with only VatAmount sent yields its value and code, followed by -1
        /// and an empty string for the euro pair.
        /// </summary>
        public PmsAbstract.clsPmsBookingInvoiceBillTax GetPmsBookingInvoiceBillTaxFromBillTax(OperaReservation.BillTax thisBillTax)
        {
            double thisVatAmountValue = -1;
            string thisVatAmountCurrencyCode = "";
            if (thisBillTax.VatAmount != null)
            {
                thisVatAmountValue = thisBillTax.VatAmount.Value;
                thisVatAmountCurrencyCode = thisBillTax.VatAmount.currencyCode;
            }

            double thisVatAmountEuroValue = -1;
            string thisVatAmountEuroCurrencyCode = "";
            if (thisBillTax.VatAmountEuro != null)
            {
                thisVatAmountEuroValue = thisBillTax.VatAmountEuro.Value;
                thisVatAmountEuroCurrencyCode = thisBillTax.VatAmountEuro.currencyCode;
            }

            PmsAbstract.clsPmsBookingInvoiceBillTax thisReply =
                new PmsAbstract.clsPmsBookingInvoiceBillTax(thisVatAmountCurrencyCode, thisVatAmountValue, thisVatAmountEuroCurrencyCode, thisVatAmountEuroValue, thisBillTax.Description);

            return thisReply;
        }

        /// <summary>
        /// Builds a PMS credit-card surcharge from the card type and four money amounts: surcharge,
        /// threshold, tax and total bill. Each amount becomes a value and a currency code, with -1
        /// and an empty code when the amount object is absent. The surcharge percentage is copied
        /// only when specified and otherwise falls back to 0 rather than -1.
        /// </summary>
        public PmsAbstract.clsPmsBookingInvoiceCreditCardSurcharge GetPmsBookingInvoiceCreditCardSurchargeFromCreditCardSurcharge(OperaReservation.CreditCardSurcharge thisCreditCardSurcharge)
        {
            string thisCreditCardType = thisCreditCardSurcharge.CreditCardType;


            string thisSurchargeAmountCurrencyCode = "";
            double thisSurchargeAmountValue = -1;
            if (thisCreditCardSurcharge.SurchargeAmount != null)
            {
                thisSurchargeAmountCurrencyCode = thisCreditCardSurcharge.SurchargeAmount.currencyCode;
                thisSurchargeAmountValue = thisCreditCardSurcharge.SurchargeAmount.Value;
            }
            string thisSurchargeThresholdCurrencyCode = "";
            double thisSurchargeThresholdValue = -1;
            if (thisCreditCardSurcharge.SurchargeThreshold != null)
            {
                thisSurchargeThresholdCurrencyCode = thisCreditCardSurcharge.SurchargeThreshold.currencyCode;
                thisSurchargeThresholdValue = thisCreditCardSurcharge.SurchargeThreshold.Value;
            }
            string thisTaxAmountCurrencyCode = "";
            double thisTaxAmountValue = -1;
            if (thisCreditCardSurcharge.TaxAmount != null)
            {
                thisTaxAmountCurrencyCode = thisCreditCardSurcharge.TaxAmount.currencyCode;
                thisTaxAmountValue = thisCreditCardSurcharge.TaxAmount.Value;
            }
            string thisTotalBillAmountCurrencyCode = "";
            double thisTotalBillAmountValue = -1;
            if (thisCreditCardSurcharge.TotalBillAmount != null)
            {
                thisTotalBillAmountCurrencyCode = thisCreditCardSurcharge.TotalBillAmount.currencyCode;
                thisTotalBillAmountValue = thisCreditCardSurcharge.TotalBillAmount.Value;
            }
            double thisSurchargePercentage = 0;
            if (thisCreditCardSurcharge.SurchargePercentageSpecified) thisSurchargePercentage = thisCreditCardSurcharge.SurchargePercentage;

            PmsAbstract.clsPmsBookingInvoiceCreditCardSurcharge thisReply =
                new PmsAbstract.clsPmsBookingInvoiceCreditCardSurcharge(thisCreditCardType,
                thisSurchargeAmountCurrencyCode,
                thisSurchargeAmountValue,
                thisSurchargeThresholdCurrencyCode,
                thisSurchargeThresholdValue,
                thisTaxAmountCurrencyCode,
                thisTaxAmountValue,
                thisTotalBillAmountCurrencyCode,
                thisTotalBillAmountValue,
                thisSurchargePercentage
                );

            return thisReply;
        }
    }
}

/*
 * Converts one reservation record into a clsPmsBooking, using guest records and parsed room types
 * supplied at construction. MapZenletraBookingToPmsBooking builds a single room stay from the
 * reservation's first night, night count, comment array, per-night rates, room flag array and head
 * count. It then attaches guests found by GetGuestProfileFromGuestArray, which picks a guest
 * record by reservation number and falls back to the guest at the booking's position.
 * ConvertGuestStructToPmsProfile turns that record into one booking guest with one profile holding
 * names, phones, email, addresses, card and comments. Both lists are only read, so one instance
 * can translate many bookings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using BelsaRel.reservation;

namespace BelsaRel.Reservation
{
    public class BookingTranslation
    {
        private List<clsGuestDat.thisStruct> allGuests; //guests have shared reservation number but different guest index

        /// <summary>
        /// Searched by GetRoomTypeInformation, which matches each PmsRoomTypeId against the
        /// position of a set flag in a reservation's Rooms array.
        /// </summary>
        private List<clsPmsRoomType> pmsRoomTypeList;

        /// <summary>
        /// Both lists are stored by reference. Either may be null or empty, and in that case the
        /// guest and room-type lookups return null.
        /// </summary>
        public BookingTranslation(List<clsGuestDat.thisStruct> allGuests, List<clsPmsRoomType> pmsRoomTypeList) 
        {
            this.allGuests = allGuests;
            this.pmsRoomTypeList = pmsRoomTypeList;
        }

        public clsPmsBooking MapZenletraBookingToPmsBooking(clsReserveDat.thisStruct zenletraBooking)
        {
            //Root level
            clsPmsBooking pmsBooking = new clsPmsBooking();
            // Number is a string, so Convert.ToInt32 throws FormatException if it is not a plain
            // integer and turns null into 0. The same value fills both the source id and the leg
            // number.
            pmsBooking.IdNoSource = Convert.ToInt32(zenletraBooking.Number);
            pmsBooking.IdLegNumber = Convert.ToInt32(zenletraBooking.Number);

            //Room Stay
            pmsBooking.RoomStays = new List<clsPmsBookingRoomNight>();
            // Each reservation yields exactly one room stay, and everything below fills this
            // object before it is added to RoomStays.
            clsPmsBookingRoomNight roomStay = new clsPmsBookingRoomNight();

            //DateTime
            if (zenletraBooking.ResDate.year != 0)
            {
                // A year of 0 marks an undated record, and both dates then stay unset. The end
                // date is the first night plus Nights days: a first night on the 30th of a 31-day
                // month with 3 nights ends on the 2nd of the next month.
                DateTime StartAt = new DateTime((int)zenletraBooking.ResDate.year, (int)zenletraBooking.ResDate.month, (int)zenletraBooking.ResDate.day);
                roomStay.StartDate = StartAt;

                DateTime EndAt = new DateTime((int)zenletraBooking.ResDate.year, (int)zenletraBooking.ResDate.month, (int)zenletraBooking.ResDate.day);
                EndAt = EndAt.AddDays(zenletraBooking.Nights);
                roomStay.EndDate = EndAt;
            }

            //Comments
            if (zenletraBooking.Comment != null && zenletraBooking.Comment.Length > 0)
            {
                // Each comment string becomes its own entry with its array position as CommentId,
                // so comments ["late arrival", "cot"] get ids "0" and "1".
                roomStay.Comments = new List<clsPmsComment>();
                for (var i = 0; i < zenletraBooking.Comment.Length; i++)
                {
                    clsPmsComment roomStayComments = new clsPmsComment();
                    roomStayComments.CommentId = i.ToString() ?? "";
                    roomStayComments.CommentTitle = zenletraBooking.Comment[i];
                    roomStay.Comments.Add(roomStayComments);
                }
            }

            //Rates
            if (zenletraBooking.Rates != null && zenletraBooking.Rates.Length > 0)
            {
                // Rates holds one value per night. Each value is copied as its own room rate and
                // also added to the sum, so [80, 80, 95] gives TotalRate 255. With no rates,
                // RoomRates and TotalRate stay unset.
                double totalRateAmount = 0.0;
                roomStay.RoomRates = new List<clsPmsBookingRoomRate>();
                for ( int i = 0; i < zenletraBooking.Rates.Length; i++)
                {
                    clsPmsBookingRoomRate roomStayRate = new clsPmsBookingRoomRate();
                    roomStayRate.TotalValue = zenletraBooking.Rates[i];
                    roomStay.RoomRates.Add(roomStayRate);

                    try
                    {
                        totalRateAmount += zenletraBooking.Rates[i];
                    }
                    catch (Exception ex)
                    {
                    }
                }

                roomStay.TotalRate = totalRateAmount;
            }

            //RoomTypes
            roomStay.RoomTypes = new List<clsPmsBookingRoomNightRoomType>();
            // A single room-type object is created before the loop and added at most once, because
            // the loop breaks at the first match.
            clsPmsBookingRoomNightRoomType roomStayRoomType = new clsPmsBookingRoomNightRoomType();
            if (zenletraBooking.Rooms != null && zenletraBooking.Rooms.Length > 0)
            {
                for (var i = 0; i < zenletraBooking.Rooms.Length; i++)
                {
                    try
                    {
                        // Rooms is a flag array indexed by room-type position, and the first index
                        // holding 1 is looked up. For example, Rooms [0, 0, 1, 1] selects the type
                        // whose id is "2" and ignores index 3. If the lookup or the copy below
                        // throws, the catch lets the loop try the next index.
                        int rValue = zenletraBooking.Rooms[i];
                        if (rValue == 1)
                        {
                            clsPmsRoomType roomType = this.GetRoomTypeInformation(i);
                            roomStayRoomType.RoomTypeCode = roomType.RoomTypeCode ?? "";
                            roomStayRoomType.NumberOfUnits = roomType.NumberOfRooms;
                            roomStayRoomType.RoomTypeName = roomType.RoomTypeName;
                            roomStay.RoomTypes.Add(roomStayRoomType);
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            //GuestCount
            if (zenletraBooking.People > 0)
            {
                roomStay.GuestCounts = new List<clsPmsGuestCount>();
                clsPmsGuestCount guestCount = new clsPmsGuestCount();
                // People is cast to int, and a count of 0 or less leaves GuestCounts unset.
                guestCount.Count = (int)zenletraBooking.People;
                roomStay.GuestCounts.Add(guestCount);
            }

            //Add this room stay
            pmsBooking.RoomStays.Add(roomStay);

            //Guest
            List<clsPmsBookingGuest> resGuests = this.GetGuestProfileFromGuestArray(zenletraBooking.loopIndex, zenletraBooking.Number, roomStay.StartDate, roomStay.EndDate);

            // ResGuests is null when no guest record is found. The guest arrival and departure
            // come from the room stay's dates passed above, so they stay unset for an undated
            // record.
            pmsBooking.ResGuests = resGuests;

            return pmsBooking;
        }

        /// <summary>
        /// Returns a one-element list built from the first guest whose ResNumber equals the
        /// reservation number. If none matches, it falls back to the guest at position
        /// bookingIndex, which is the booking's place in the full reservation list. With three
        /// guests and bookingIndex 5, nothing is found and null is returned, as it is for a null or
        /// empty guest list.
        /// </summary>
        private List<clsPmsBookingGuest> GetGuestProfileFromGuestArray(int bookingIndex, string reservationNumber, DateTime startDate, DateTime endDate)
        {
                if (allGuests != null && allGuests.Count > 0)
                {
                var guestIndex = 0;
                foreach (var guest in allGuests)
                {
                    // The index is 1-based. The fallback passes the 1-based position of the chosen
                    // guest instead.
                    guestIndex++;
                    if (guest.ResNumber.Equals(reservationNumber))
                        {
                        return this.ConvertGuestStructToPmsProfile(bookingIndex, guest,guestIndex, startDate, endDate);
                    }
                }

                //Default. May not be accurate
                for (var i=0; i < allGuests.Count; i++)
                {
                    // This loop has the same effect as reading allGuests[bookingIndex] when that
                    // index is in range. It passes i + 1 so the guest index stays 1-based.
                    if(i == bookingIndex)
                        return this.ConvertGuestStructToPmsProfile(bookingIndex, allGuests[i], i + 1, startDate, endDate);
                }

            }


            return null;
        }



        //read from guest file returns Guest object
        private List<clsPmsBookingGuest> ConvertGuestStructToPmsProfile(int bookingIndex, clsGuestDat.thisStruct guestStruct, int guestIndex, DateTime startDate, DateTime endDate)
        {
            // Builds exactly one profile and wraps it in exactly one booking guest, so the
            // returned list always has one element.
            List<clsPmsProfile> guestProfiles = new List<clsPmsProfile>();
            //Profile
            clsPmsProfile profile = new clsPmsProfile();
            guestProfiles.Add(profile);
            // The id is the guest's 1-based position in the guest list, so the third record gives
            // "3".
            profile.PmsIdValue = guestIndex.ToString() ?? "";

            if (guestStruct.Adult.Equals("1"))
                profile.Gender = clsPmsBase.pmsGenderType.male;
            else if (guestStruct.Adult.Equals("1"))
                profile.Gender = clsPmsBase.pmsGenderType.female;
            else profile.Gender = clsPmsBase.pmsGenderType.unknown;

            // The whole GuestName goes into both first-name fields without being split, and the
            // last name is set empty.
            profile.PersonFirstName = guestStruct.GuestName;
            profile.NativeFirstName = guestStruct.GuestName;
            profile.PersonLastName = "";

            //Phone
            if (guestStruct.Phone != null && guestStruct.Phone.Length > 0)
            {
                // The landline entry is added only when Phone is non-empty.
                profile.PmsPhones = new List<clsPmsPhone>();
                clsPmsPhone phone = new clsPmsPhone();
                phone.PhoneNumber = guestStruct.Phone;

                profile.PmsPhones.Add(phone);
            }

            if (guestStruct.Mobile != null && guestStruct.Mobile.Length > 0)
            {
                // The mobile entry is added only when Mobile is non-empty, and is marked primary.
                if (profile.PmsPhones == null)
                    profile.PmsPhones = new List<clsPmsPhone>();
                // When both numbers exist, the landline comes first and the mobile second. The
                // list is created here only if the landline branch did not create it.
                clsPmsPhone mobilePhone = new clsPmsPhone();
                mobilePhone.PhoneNumber = guestStruct.Mobile;
                mobilePhone.Primary = clsPmsBase.yesUnknownNoType.yes;
                profile.PmsPhones.Add(mobilePhone);
            }


            // Email
            if (guestStruct.email != null && guestStruct.email.Length > 0)
            {
                profile.PmsEmails = new List<clsPmsEmail>();
                clsPmsEmail email = new clsPmsEmail();
                email.Value = guestStruct.email;
                profile.PmsEmails.Add(email);

            }
            
            // Addresses
            profile.PmsAddresses = new List<clsPmsAddress>();
            if (guestStruct.Address1 != null && guestStruct.Address1.Length > 0)
            {
                clsPmsAddress address1 = new clsPmsAddress();
                address1.AddressLines = guestStruct.Address1;
                profile.PmsAddresses.Add(address1);
            }

            if (guestStruct.Address2 != null && guestStruct.Address2.Length > 0)
            {
                clsPmsAddress address2 = new clsPmsAddress();
                address2.AddressLines = guestStruct.Address2;
                profile.PmsAddresses.Add(address2);
            }

            if (guestStruct.Address3 != null && guestStruct.Address3.Length > 0)
            {
                clsPmsAddress address3 = new clsPmsAddress();
                address3.AddressLines = guestStruct.Address3;
                profile.PmsAddresses.Add(address3);
            }

            if (guestStruct.Address4 != null && guestStruct.Address4.Length > 0)
            {
                clsPmsAddress address4 = new clsPmsAddress();
                address4.AddressLines = guestStruct.Address4;
                profile.PmsAddresses.Add(address4);
            }

            //Card
            if (guestStruct.CreditCard != null && guestStruct.CreditCard.Length > 0)
            {
                profile.PmsCards = new List<clsPmsCard>();
                clsPmsCard card = new clsPmsCard();
                card.CardNumber = guestStruct.CreditCard;

                //exp date
                if (guestStruct.ExpiryDate.Contains('/'))
                {
                    // An expiry written as "MM/YY" is split at the slash, so "07/27" gives month
                    // "07" and year "27". A parse failure here is caught and leaves ExpirationDate
                    // unset.
                    var expiryArray = guestStruct.ExpiryDate.Split('/');
                    if (expiryArray != null && expiryArray.Length > 1)
                    {
                        try
                        {
                            string month = expiryArray[0];
                            string year = expiryArray[1];
                            card.ExpirationDate = this.GetCardExpiry(month, year);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    // Without a slash, only a four-character "MMYY" value is parsed, so "0727"
                    // gives "07" and "27". Any other length leaves ExpirationDate unset.
                    var expiryString = guestStruct.ExpiryDate;
                    if (expiryString.Length == 4)
                    {
                        var month = expiryString.Substring(0, 2);
                        var year = expiryString.Substring(2, 2);
                        card.ExpirationDate = this.GetCardExpiry(month, year);
                    }
                }

                profile.PmsCards.Add(card);
            }

            //Comments
            profile.PmsComments = new List<clsPmsComment>();
            // PmsComments always exists. Comment is added before UserComment, and each is added
            // only when non-empty.
            if (guestStruct.Comment != null && guestStruct.Comment.Length > 0)
            {
                clsPmsComment comment = new clsPmsComment();
                comment.CommentTitle = guestStruct.Comment;
                profile.PmsComments.Add(comment);
            }

            if(guestStruct.UserComment != null && guestStruct.UserComment.Length > 0)
            {
                clsPmsComment comment1 = new clsPmsComment();
                comment1.CommentTitle = guestStruct.UserComment;
                profile.PmsComments.Add(comment1);
            }


            //Connect To Profile
            List<clsPmsBookingGuest> resGuests = new List<clsPmsBookingGuest>();
            clsPmsBookingGuest resGuest = new clsPmsBookingGuest();
            // Arrival and departure copy the room stay's dates.
            resGuest.ArrivalTime = startDate;
            resGuest.DepartureTime = endDate;

            resGuests.Add(resGuest);
            resGuest.PmsProfiles = guestProfiles;

            return resGuests;
        }

        /// <summary>
        /// Puts the current year's first two digits in front of the two-digit year and returns the
        /// first day of that month. In a year such as 2031, month "07" and year "27" give month 7
        /// of 2027. Convert.ToInt32 throws FormatException for non-digits, and the DateTime
        /// constructor throws ArgumentOutOfRangeException for a month outside 1 to 12.
        /// </summary>
        private DateTime GetCardExpiry(string month, string year)
        {
            DateTime thisDate = DateTime.Now;
            int thisYear = thisDate.Year;
            string century = thisYear.ToString().Substring(0,2);

            string finalYear = century + year;

            DateTime cardDate = new DateTime(Convert.ToInt32(finalYear),Convert.ToInt32(month),1);
            return cardDate;
        }

        /// <summary>
        /// Runs a linear search that compares each PmsRoomTypeId with the index as a decimal
        /// string. Returns null when the list is null or empty or when no id matches.
        /// </summary>
        private clsPmsRoomType GetRoomTypeInformation(int roomTypeIndex)
        {
            if(this.pmsRoomTypeList != null && this.pmsRoomTypeList.Count > 0)
            {
                foreach(var roomType in this.pmsRoomTypeList)
                {
                    if(roomType.PmsRoomTypeId.Equals(roomTypeIndex.ToString()??""))
                    {
                        return roomType;
                    }
                }
            }

            return null;
        }
    }
}

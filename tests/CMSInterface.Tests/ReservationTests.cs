/*
 * Drives reservations through clsAccessCMS, and once through CreateOrModifySearch, against the CMS
 * service: create, search by folio, cancel, modify, check in, and requests with several rooms or
 * several bookings. Bookings built by CmsStandIn.Booking fall on a week from CmsStandIn.FreeDate,
 * and each gets a fresh external id from a Guid. FindByFolio reads each write back. Results are
 * weighed against the service's room counts of STD 3, DLX 2 and FAM 1, which is why a second FAM
 * booking over the same nights is refused. Two tests feed built OTA replies to the internal
 * converter instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMSInterface.OTAService;
using PmsAbstract;
using Xunit;

namespace CMSInterface.Tests
{
    public class ReservationTests
    {
        private readonly clsAccessCMS cms = new clsAccessCMS();
        private static readonly CmsEnumerations.OtaCmsReservationTypeStatus[] Booked = { CmsEnumerations.OtaCmsReservationTypeStatus.Reservation };

        /// <summary>
        /// Searches by folio with id type "10" and a single status. A search that finds nothing
        /// still has to succeed. A null or empty list gives null, and more than one match makes
        /// SingleOrDefault throw.
        /// </summary>
        private clsPmsBooking FindByFolio(string folio, CmsEnumerations.OtaCmsReservationTypeStatus status)
        {
            clsGetFutureBookingsSummaryResponse found = cms.SearchForReservation(CmsStandIn.Settings(), folio, "10", "", "", "", "", "",
                new[] { status }, "");
            Assert.Equal(1, found.thisError.Success);
            return found.PmsBookings == null ? null : found.PmsBookings.SingleOrDefault();
        }

        private clsPmsId Create(string roomType, DateTime arrival, int nights, string surname)
        {
            // The Guid makes the external id new on each call, so a rerun does not meet a booking
            // kept from an earlier run. The one id that comes back is the folio.
            clsGeneralResponse created = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 30,
                new List<clsPmsBooking> { CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), roomType, arrival, nights, surname) }, true);
            Assert.Equal(1, created.thisError.Success);
            return Assert.Single(created.IdList);
        }

        [Fact]
        public void ReservationIsCreatedFoundAndCancelled()
        {
            DateTime arrival = CmsStandIn.FreeDate();
            clsPmsId folio = Create("FAM", arrival, 2, "Quill");
            // The folio comes back with id type 10, the type FindByFolio searches by.
            Assert.Equal("10", folio.IdType);

            clsPmsBooking booking = FindByFolio(folio.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation);
            // IdNoSource is the folio's text read as a number.
            Assert.Equal(int.Parse(folio.ExternalId), booking.IdNoSource);
            Assert.Equal(arrival, booking.RoomStays[0].StartDate);
            Assert.Equal("FAM", booking.RoomStays[0].RoomRates[0].RoomTypeCode);
            // Two nights in the family room total 713.0 after tax.
            Assert.Equal(713.0, booking.ResGlobalInfo.Total.AmountAfterTax);
            Assert.Equal("Quill", booking.ResGuests[0].PmsProfiles[0].PersonLastName);

            // The only family room is taken for those nights now.
            clsGeneralResponse second = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 30,
                new List<clsPmsBooking> { CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), "FAM", arrival.AddDays(1), 2, "Quill") }, true);
            // The second booking starts on the first booking's second night. With FAM's only room
            // taken, the create fails and the message names the room type.
            Assert.Equal(0, second.thisError.Success);
            Assert.Contains("No availability for FAM", second.thisError.ErrorMessage);

            // A cancel whose surname is not the guest's is refused, and nothing is cancelled, as
            // the success of the next call shows.
            Assert.Equal(0, cms.CancelReservation(CmsStandIn.Settings(), "14", folio.ExternalId, "10", "Kim", "Other", "quill@example.net").thisError.Success);
            clsPmsCancelReservationResponse cancelled = cms.CancelReservation(CmsStandIn.Settings(), "14", folio.ExternalId, "10", "Kim", "Quill", "quill@example.net");
            Assert.Equal(1, cancelled.thisError.Success);
            // The reply holds the folio as type 10 and a type 15 entry; for type 15 its ID_Context
            // is compared, not its Id.
            Assert.Equal(new[] { "10:" + folio.ExternalId, "15:CancellationNumber" }, cancelled.IdList.Select(i => i.IdType + ":" + (i.IdType == "15" ? i.ID_Context : i.Id)).ToArray());
            // Once cancelled, the folio is no longer found under Reservation status but is found
            // under Cancellation.
            Assert.Null(FindByFolio(folio.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation));
            Assert.NotNull(FindByFolio(folio.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Cancellation));
            // A second cancel of the same folio fails.
            Assert.Equal(0, cms.CancelReservation(CmsStandIn.Settings(), "14", folio.ExternalId, "10", "Kim", "Quill", "quill@example.net").thisError.Success);
        }

        [Fact]
        public void ModifiedReservationMovesItsDates()
        {
            DateTime arrival = CmsStandIn.FreeDate();
            clsPmsId folio = Create("STD", arrival, 2, "Moss");
            // The booking that was found is changed in place and sent back, so it carries every
            // field the service returned.
            clsPmsBooking booking = FindByFolio(folio.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation);
            booking.RoomStays[0].StartDate = arrival.AddDays(1);
            // The stay moves one day later and grows from two nights to three.
            booking.RoomStays[0].EndDate = arrival.AddDays(4);
            // The guarantee is the guest's card from the booking's deposit payment.
            booking.ResGlobalInfo.DepositPayments[0].GuaranteePayments = new List<clsPmsGuaranteePayment> { new clsPmsGuaranteePayment { PaymentCard =
                new clsPmsCard { CardNumber = "4000000000000002", CardHolderName = "Moss " + folio.ExternalId, ExpirationDate = new DateTime(2033, 7, 1) } } };
            // A guest with an address sends the passport of their profile.
            clsPmsProfile guest = booking.ResGuests[0].PmsProfiles[0];
            string guestId = guest.PmsIdValue;
            // A second guest reference is added to the room, and the request must carry it as RPH
            // 2.
            booking.RoomStays[0].ResGuestRPHs.Add(new clsPmsGuestRph(2));
            guest.PmsAddresses = new List<clsPmsAddress> { new clsPmsAddress { AddressLines = "4 Fern Road", CityName = "Nelson", CountryCode = "NZ" } };
            guest.PersonGovernmentIDList = new List<clsPmsGovernmentId> { new clsPmsGovernmentId { DocumentNumber = "PB" + folio.ExternalId,
                EffectiveDate = new DateTime(2021, 4, 1), ExpirationDate = new DateTime(2031, 4, 1) } };

            // The flag and payment arguments are false and null here; the later call passes true
            // with a third party's card.
            clsGeneralResponse modified = cms.ModifyReservation(CmsStandIn.Settings(), new List<clsPmsBooking> { booking }, false, null, false);
            Assert.Equal(1, modified.thisError.Success);
            // Each night's rate is sent, the first as well as the last.
            Assert.Contains("EffectiveDate=\"" + arrival.ToString("yyyy-MM-dd") + "\"", modified.thisError.RawRequest);
            // So is each guest of the room.
            Assert.Contains("RPH=\"2\"", modified.thisError.RawRequest);
            Assert.Equal(folio.ExternalId, Assert.Single(modified.IdList).ExternalId);
            clsPmsBooking moved = FindByFolio(folio.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation);
            Assert.Equal(arrival.AddDays(1), moved.RoomStays[0].StartDate);
            // Three STD nights total 517.5 after tax.
            Assert.Equal(517.5, moved.ResGlobalInfo.Total.AmountAfterTax);
            // The guest keeps their own profile, and it takes the passport sent.
            Assert.Equal(guestId, guest.PmsIdValue);
            Assert.Equal(guestId, moved.ResGuests[0].PmsProfiles[0].PmsIdValue);
            Assert.Equal("PB" + folio.ExternalId, moved.ResGuests[0].PmsProfiles[0].GovernmentId.DocumentNumber);
            Assert.Equal(new DateTime(2031, 4, 1), moved.ResGuests[0].PmsProfiles[0].GovernmentId.ExpirationDate);
            // The guest's data sent here includes no CarRego element.
            Assert.DoesNotContain("CarRego", modified.thisError.RawRequest);
            // The card holder name includes the folio, so finding it in the service's JSON state
            // shows this test's card was kept.
            Assert.Contains("\"holder\": \"Moss " + folio.ExternalId + "\"", CmsStandIn.State());

            // A third party's card is sent with its expiry as month and year.
            clsPmsPaymentAccepted payment = new clsPmsPaymentAccepted { paymentCard = new clsPmsCard { CardNumber = "5500000000000004", CardHolderName = "Payer", ExpirationDate = new DateTime(2034, 2, 1) } };
            clsGeneralResponse paid = cms.ModifyReservation(CmsStandIn.Settings(), new List<clsPmsBooking> { booking }, true, payment, false);
            Assert.Equal(1, paid.thisError.Success);
            // The expiry is written as two digits of month followed by two digits of year, giving
            // 0234 for this card.
            Assert.Contains("ExpireDate=\"0234\"", paid.thisError.RawRequest);
        }

        [Fact]
        public void SeveralRoomsAreSentAsOneReservation()
        {
            DateTime arrival = CmsStandIn.FreeDate();
            // Two guest entries, one per room type, cover the same two nights, each with the total
            // that the request must carry.
            List<clsPmsBookingGuestWithRoomRates> guests = new[] { "FAM", "DLX" }.Select(type => new clsPmsBookingGuestWithRoomRates { HotelCode = "CMS01",
                InHouseStartDate = arrival, InHouseEndDate = arrival.AddDays(2), RoomRates = new List<clsPmsBookingRoomRate> {
                    new clsPmsBookingRoomRate { RoomTypeCode = type, RatePlanId = "BAR", NumberOfUnits = 1, TotalValue = type == "FAM" ? 713.5 : 506 } } }).ToList();
            List<clsPmsProfile> lead = new List<clsPmsProfile> { new clsPmsProfile { ProfileType = "1", NativeFirstName = "Ida", NativeLastName = "Lark" } };
            clsPmsPaymentAccepted payment = new clsPmsPaymentAccepted { paymentCard = new clsPmsCard { CardNumber = "4000000000000002", CardHolderName = "Lark " + arrival.Ticks, ExpirationDate = new DateTime(2033, 7, 1) } };

            // CreateOrModifySearch is called directly with the room list, the lead profile and the
            // card.
            clsGeneralResponse created = new CreateOrModifySearch(cms).CreateOrModifyReservation(CmsStandIn.Settings(), 0, null, "14", guests, lead, null, false, null, true, payment, true, "", "");
            // One request for both rooms: a request per guest books the only family room twice.
            Assert.Equal(1, created.thisError.Success);
            // Both rooms share one folio.
            Assert.Single(created.IdList);
            Assert.Contains("AmountAfterTax=\"713.5\"", created.thisError.RawRequest);
            Assert.Contains("AmountAfterTax=\"506\"", created.thisError.RawRequest);
            // The request carries no Target attribute set to Test.
            Assert.DoesNotContain("Target=\"Test\"", created.thisError.RawRequest);
            // The holder name includes the arrival ticks, so this run's card can be told apart in
            // the kept state.
            Assert.Contains("\"holder\": \"Lark " + arrival.Ticks + "\"", CmsStandIn.State());

            // A booking of two rooms through clsAccessCMS keeps both.
            clsPmsBooking twoRooms = CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), "STD", arrival, 2, "Lark");
            // The DLX stay is taken from a second built booking and added to the first booking, so
            // that booking holds two room stays.
            twoRooms.RoomStays.Add(CmsStandIn.Booking("", "DLX", arrival, 2, "Lark").RoomStays[0]);
            clsGeneralResponse both = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 0, new List<clsPmsBooking> { twoRooms }, true);
            Assert.Equal(1, both.thisError.Success);
            clsPmsBooking found = FindByFolio(both.IdList[0].ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation);
            // The folio holds both room stays.
            Assert.Equal(2, found.RoomStays.Count);
            // Modifying it keeps both.
            Assert.Equal(1, cms.ModifyReservation(CmsStandIn.Settings(), new List<clsPmsBooking> { found }, false, null, false).thisError.Success);
            // Sending the found booking back unchanged keeps both stays.
            Assert.Equal(2, FindByFolio(both.IdList[0].ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation).RoomStays.Count);
        }

        [Fact]
        public void SeveralBookingsAreEachSentWithTheirOwnIdsAndGuestsAndEachReplyCounts()
        {
            DateTime arrival = CmsStandIn.FreeDate();
            // A booking with no id or guest of its own is not sent with those of the booking before it.
            clsPmsBooking second = CmsStandIn.Booking("", "DLX", arrival, 2, "Penn");
            // The second booking has no ids and no guests of its own.
            second.UniqueIdList = null;
            second.ResGuests = null;
            clsGeneralResponse created = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 0,
                new List<clsPmsBooking> { CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), "STD", arrival, 2, "Penn"), second }, true);
            Assert.Equal(1, created.thisError.Success);
            // Each booking gets its own folio, in the order the bookings were sent.
            Assert.Equal(2, created.IdList.Count);
            List<clsPmsBooking> found = created.IdList.Select(id => FindByFolio(id.ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation)).ToList();
            // Read back in that order, each folio holds the room type of the booking it came from.
            Assert.Equal(new[] { "STD", "DLX" }, found.Select(b => b.RoomStays[0].RoomRates[0].RoomTypeCode).ToArray());
            // The second booking stays without guests rather than taking those of the first.
            Assert.Null(found[1].ResGuests);

            clsGeneralResponse modified = cms.ModifyReservation(CmsStandIn.Settings(), found, false, null, false);
            Assert.Equal(1, modified.thisError.Success);
            // Modifying both bookings returns the same folios in the same order.
            Assert.Equal(created.IdList.Select(id => id.ExternalId), modified.IdList.Select(id => id.ExternalId));
            Assert.Null(FindByFolio(created.IdList[1].ExternalId, CmsEnumerations.OtaCmsReservationTypeStatus.Reservation).ResGuests);

            // A booking the CMS refuses is reported, not hidden by a later one it takes.
            clsGeneralResponse refused = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 0, new[] { "FAM", "FAM", "STD" }.Select(type =>
                CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), type, arrival, 2, "Penn")).ToList(), true);
            // With only one family room, the two FAM bookings cannot both be taken, so the call
            // reports failure even though a booking of another type follows the refused one.
            Assert.Equal(0, refused.thisError.Success);
            Assert.Contains("No availability for FAM", refused.thisError.ErrorMessage);
            // Turning the first found booking into FAM for those nights is refused in the same way
            // by ModifyReservation.
            found[0].RoomStays[0].RoomRates[0].RoomTypeCode = "FAM";
            refused = cms.ModifyReservation(CmsStandIn.Settings(), found, false, null, false);
            Assert.Equal(0, refused.thisError.Success);
            Assert.Contains("No availability for FAM", refused.thisError.ErrorMessage);
        }

        [Fact]
        public void CheckInPutsTheFixedReservationInHouse()
        {
            // CheckInReservation takes only the settings and acts on reservation 2040180, which is
            // then found under CheckedIn status.
            Assert.Equal(1, cms.CheckInReservation(CmsStandIn.Settings()).thisError.Success);
            clsPmsBooking inHouse = FindByFolio("2040180", CmsEnumerations.OtaCmsReservationTypeStatus.CheckedIn);
            Assert.Equal(2040180, inHouse.IdNoSource);
            Assert.Equal("STD", inHouse.RoomStays[0].RoomRates[0].RoomTypeCode);
        }

        [Fact]
        public void SyncSearchFindsTheGuestsBookingsInTheWindow()
        {
            // The form of the call the booking sync makes (DalroBex).
            clsGetFutureBookingsSummaryResponse found = cms.SearchForReservation(CmsStandIn.Settings(), "2034295", "1", "Y", "Y", "Y",
                "2030-03-01", "2030-03-31", new[] { CmsEnumerations.OtaCmsReservationTypeStatus.MODIFIED }, "201");
            // Reservation 2040180 is in the window and is returned; 2040173 is not.
            Assert.Equal(1, found.thisError.Success);
            Assert.Contains(found.PmsBookings, b => b.IdNoSource == 2040180);
            Assert.DoesNotContain(found.PmsBookings, b => b.IdNoSource == 2040173);
        }

        [Fact]
        public void ReservationReplyIsConvertedByItsRules()
        {
            // Status All finds the folio whatever state it is in.
            clsPmsBooking booking = FindByFolio("2040173", CmsEnumerations.OtaCmsReservationTypeStatus.All);
            Assert.Equal(2040173, booking.IdNoSource);
            Assert.Equal(10, booking.IdResVid);
            clsPmsBookingRoomRateRate night = booking.RoomStays[0].RoomRates[0].RoomRateRates[0];
            // Stay limits, the refund flag and a per-night total are read for each nightly rate,
            // and each night's TotalValue equals its after-tax base amount.
            Assert.Equal(2, night.MinLOS);
            Assert.Equal(7, night.MaxLOS);
            Assert.Equal("N", night.BookingRateDetails[0].Refund);
            Assert.Equal(night.BaseAmountAfterTax, night.TotalValue);
            // The room rate holds three nightly rates.
            Assert.Equal(3, booking.RoomStays[0].RoomRates[0].RoomRateRates.Count);

            clsPmsBookingGuest guest = Assert.Single(booking.ResGuests);
            Assert.Equal(1, guest.ResGuestRPH);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, guest.PrimaryIndicator);
            // The arrival time keeps the hour of day, not just the date.
            Assert.Equal(new DateTime(2030, 3, 2, 15, 0, 0), guest.ArrivalTime);
            Assert.Equal(clsPmsBase.pmsAgeQualifyingCodeType.adult, guest.GuestCounts[0].AgeQualifyingCode);
            clsPmsProfile profile = guest.PmsProfiles[0];
            Assert.Equal(clsPmsBase.pmsGenderType.female, profile.Gender);
            Assert.Equal(new DateTime(1975, 11, 20), profile.BirthDate);
            // The address line is kept untrimmed, trailing space included.
            Assert.Equal("9 Test Street ", profile.PmsAddresses[0].AddressLines);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, profile.PmsPhones[0].Primary);
            // The passport number is read into GovernmentId.
            Assert.Equal("PA1234567", profile.GovernmentId.DocumentNumber);
            Assert.Equal("M1002", Assert.Single(profile.PmsMemberships).MembershipId.Value);

            Assert.Equal("2040173", booking.ResGlobalInfo.HotelReservationID.ResID_Value);
            Assert.Equal(10, booking.ResGlobalInfo.HotelReservationID.ResID_Type);
            // The after-tax total and the first tax amount are both read from the reservation's
            // global info.
            Assert.Equal(655.5, booking.ResGlobalInfo.Total.AmountAfterTax);
            Assert.Equal(85.5, booking.ResGlobalInfo.Total.Taxes[0].Amount);
        }

        [Fact]
        public void ReservationWithoutRoomStaysIsStillConverted()
        {
            // The reply's hotel segment has only a status and a type 10 unique id, with no room
            // stays or guests.
            OTA_TravelItineraryRS reply = new OTA_TravelItineraryRS { Items = new object[] { new SuccessType(), new OTA_TravelItineraryRSTravelItinerary {
                ItineraryInfo = new ItineraryInfoType { ReservationItems = new ReservationItemsType { Item = new[] { new ReservationItemsTypeItem { Items = new object[] {
                    new TravelSegmentTypeHotel { Item = new HotelReservationType { ResStatus = "Waitlisted", UniqueID = new[] { new UniqueID_Type { Type = "10", ID = "2040999" } } } } } } } } } } } };

            clsPmsBooking booking = Assert.Single(CmsStandIn.Convert<List<clsPmsBooking>>("ConvertSearchReservationResponse", reply));
            // The booking is still produced, with IdNoSource read from that unique id.
            Assert.Equal(2040999, booking.IdNoSource);
        }
    }
}

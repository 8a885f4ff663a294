using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using PmsAbstract;
using SiteMinderInterface;
using Xunit;

namespace SiteMinderInterface.Tests
{
    public class SiteMinderTests
    {
        // A reservation notification as the channel posts it: SOAP envelope, security header and
        // the OTA message in its own namespace.
        private const string Notification = @"<?xml version=""1.0"" encoding=""utf-8""?>
<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"">
  <SOAP-ENV:Header>
    <wsse:Security soap:mustUnderstand=""1"" xmlns:wsse=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"" xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"">
      <wsse:UsernameToken>
        <wsse:Username>channel</wsse:Username>
        <wsse:Password Type=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText"">secret</wsse:Password>
      </wsse:UsernameToken>
    </wsse:Security>
  </SOAP-ENV:Header>
  <SOAP-ENV:Body>
    <OTA_HotelResNotifRQ xmlns=""http://www.opentravel.org/OTA/2003/05"" EchoToken=""echo-77"" TimeStamp=""2025-05-01T10:00:00"" Version=""1.0"">
      <HotelReservations>
        <HotelReservation CreateDateTime=""2025-05-01T09:30:00"" CreatorID=""BDC"" ResStatus=""Book"">
          <UniqueID Type=""14"" ID=""RES-1001""/>
          <POS>
            <Source>
              <RequestorID ID=""REQ-9""/>
              <BookingChannel Type=""7"" Primary=""true"">
                <CompanyName Code=""BDC"">Booking.com</CompanyName>
              </BookingChannel>
            </Source>
          </POS>
          <RoomStays>
            <RoomStay MarketCode=""OTA"" SourceOfBusiness=""Internet"" PromotionCode=""SPRING"">
              <RoomTypes>
                <RoomType RoomTypeCode=""DBL"" RoomType=""Double"" NonSmoking=""true"">
                  <RoomDescription><Text>Double room, garden view</Text></RoomDescription>
                </RoomType>
              </RoomTypes>
              <RatePlans>
                <RatePlan RatePlanCode=""BAR"" RatePlanName=""Best rate"" EffectiveDate=""2025-06-10"" ExpireDate=""2025-06-12"">
                  <RatePlanDescription><Text>Breakfast included</Text></RatePlanDescription>
                  <MealsIncluded MealPlanIndicator=""true"" MealPlanCodes=""19""/>
                </RatePlan>
              </RatePlans>
              <RoomRates>
                <RoomRate RoomTypeCode=""DBL"" RatePlanCode=""BAR"" NumberOfUnits=""1"" EffectiveDate=""2025-06-10"" ExpireDate=""2025-06-12"">
                  <Rates>
                    <Rate EffectiveDate=""2025-06-10"" ExpireDate=""2025-06-11"">
                      <Base AmountBeforeTax=""100.00"" AmountAfterTax=""110.00"" CurrencyCode=""EUR"">
                        <Taxes><Tax Code=""19"" Amount=""10.00"" CurrencyCode=""EUR"" Percent=""10""><TaxDescription><Text>VAT</Text></TaxDescription></Tax></Taxes>
                      </Base>
                    </Rate>
                    <Rate EffectiveDate=""2025-06-11"" ExpireDate=""2025-06-12"">
                      <Base AmountBeforeTax=""120.00"" AmountAfterTax=""132.00"" CurrencyCode=""EUR""/>
                    </Rate>
                  </Rates>
                </RoomRate>
              </RoomRates>
              <GuestCounts>
                <GuestCount AgeQualifyingCode=""10"" Count=""2""/>
                <GuestCount AgeQualifyingCode=""8"" Count=""1"" Age=""6""/>
              </GuestCounts>
              <TimeSpan Start=""2025-06-10"" End=""2025-06-12""/>
              <Guarantee GuaranteeType=""CC"" GuaranteeCode=""GCC"">
                <GuaranteesAccepted>
                  <GuaranteeAccepted PaymentTransactionTypeCode=""charge"">
                    <PaymentCard CardCode=""VI"" ExpireDate=""1227"">
                      <CardHolderName>Ann Lee</CardHolderName>
                      <CardNumber Mask=""xxxxxxxxxxxx1111"" Token=""tok-1""/>
                    </PaymentCard>
                  </GuaranteeAccepted>
                </GuaranteesAccepted>
                <GuaranteeDescription><Text>Card on file</Text></GuaranteeDescription>
              </Guarantee>
              <Total AmountBeforeTax=""220.00"" AmountAfterTax=""242.00"" CurrencyCode=""EUR"">
                <Taxes><Tax Code=""19"" Amount=""22.00"" CurrencyCode=""EUR""/></Taxes>
              </Total>
              <ResGuestRPHs><ResGuestRPH RPH=""1""/></ResGuestRPHs>
              <Memberships><Membership ProgramCode=""GOLD"" AccountID=""M-55""/></Memberships>
              <Comments><Comment GuestViewable=""true""><Text>Late arrival</Text></Comment></Comments>
              <SpecialRequests><SpecialRequest RequestCode=""CRIB"" CodeContext=""Hotel""><Text>Baby cot please</Text></SpecialRequest></SpecialRequests>
            </RoomStay>
          </RoomStays>
          <ResGuests>
            <ResGuest ResGuestRPH=""1"" AgeQualifyingCode=""10"" PrimaryIndicator=""true"" ArrivalTime=""15:30:00"">
              <Profiles>
                <ProfileInfo>
                  <UniqueID Type=""1"" ID=""4711""/>
                  <Profile ProfileType=""1"">
                    <Customer BirthDate=""1980-02-03"">
                      <PersonName><NamePrefix>Ms</NamePrefix><GivenName>Ann</GivenName><Surname>Lee</Surname></PersonName>
                      <Telephone PhoneTechType=""5"" PhoneNumber=""+44 7700 900123"" DefaultInd=""true""/>
                      <Email EmailType=""1"" DefaultInd=""true"">ann@example.com</Email>
                      <Address Type=""1"">
                        <AddressLine>1 High St</AddressLine>
                        <CityName>York</CityName>
                        <PostalCode>YO1 7HH</PostalCode>
                        <StateProv StateCode=""NY"">North Yorkshire</StateProv>
                        <CountryName Code=""GB"">United Kingdom</CountryName>
                      </Address>
                      <CustLoyalty ProgramID=""HOTELCLUB"" MembershipID=""12345"" LoyalLevel=""Silver""/>
                    </Customer>
                  </Profile>
                </ProfileInfo>
              </Profiles>
              <SpecialRequests><SpecialRequest RequestCode=""QUIET""><Text>Quiet room</Text></SpecialRequest></SpecialRequests>
            </ResGuest>
          </ResGuests>
          <ResGlobalInfo>
            <Comments><Comment><Text>Booked via app</Text></Comment></Comments>
            <Total AmountBeforeTax=""220.00"" AmountAfterTax=""242.00"" CurrencyCode=""EUR""/>
            <HotelReservationIDs>
              <HotelReservationID ResID_Type=""14"" ResID_Value=""BDC-998877"" ResID_Source=""Booking.com""/>
            </HotelReservationIDs>
            <BasicPropertyInfo HotelCode=""H-1"" HotelName=""Harbour Hotel""/>
          </ResGlobalInfo>
        </HotelReservation>
      </HotelReservations>
    </OTA_HotelResNotifRQ>
  </SOAP-ENV:Body>
</SOAP-ENV:Envelope>";

        /// <summary>
        /// Converts a message in the way the receiving side does. It pre-filters the message, moves
        /// the reader to the OTA element in the OTA namespace, and reads from there.
        /// </summary>
        private static List<clsPmsBooking> Convert(string message)
        {
            clsAccessSiteMinder siteMinder = new clsAccessSiteMinder();
            // The receiving side hands the body of the envelope to the reader overload.
            XmlReader reader = XmlReader.Create(new StringReader(siteMinder.PreFilterOTA_HotelResNotifRQ(message)));
            // The reader overload needs to start on the request element. If that element is
            // missing, the case stops here rather than failing later in the mapping.
            Assert.True(reader.ReadToDescendant("OTA_HotelResNotifRQ", "http://www.opentravel.org/OTA/2003/05"));
            OTA_HotelResNotifRQ request = siteMinder.OTA_HotelResNotifRQFromXml(reader);
            // The echo token goes into every reservation's conversion. It comes out first among
            // the reservation ids.
            return request.HotelReservations.HotelReservation.Select(r => siteMinder.GetPmsBookingFromHotelReservation(request.EchoToken, r)).ToList();
        }

        [Fact]
        public void NotificationBecomesBookingWithGuestsStaysRatesTaxesGuaranteeAndRequests()
        {
            clsPmsBooking booking = Assert.Single(Convert(Notification));

            Assert.Equal("RES-1001", Assert.Single(booking.UniqueIdList).Value);
            // ResStatus "Book" gives reserved. "Cancel" gives cancelled in the next case.
            Assert.Equal(clsPmsBase.pmsReservationStatusType.reserved, booking.ReservationStatus);
            // CreateDateTime becomes InsertDate and CreatorID becomes InsertUser.
            Assert.Equal(new DateTime(2025, 5, 1, 9, 30, 0), booking.InsertDate);
            Assert.Equal("BDC", booking.InsertUser);
            clsPmsPos pos = Assert.Single(booking.POS);
            Assert.Equal("REQ-9", pos.RequestorId.UniqueId.Value);
            Assert.Equal("7", pos.BookingChannel.Type);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, pos.BookingChannel.Primary);
            Assert.Equal("Booking.com", pos.BookingChannel.CompanyName.Value);
            Assert.Equal("BDC", pos.BookingChannel.CompanyName.Code);

            // Guest, profile, contact details and loyalty card.
            clsPmsBookingGuest guest = Assert.Single(booking.ResGuests);
            Assert.Equal(1, guest.ResGuestRPH);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, guest.PrimaryIndicator);
            Assert.Equal(clsPmsBase.pmsAgeQualifyingCodeType.adult, guest.AgeQualifyingCode);
            // ArrivalTime holds only a time, so only the time of day is compared.
            Assert.Equal(new TimeSpan(15, 30, 0), guest.ArrivalTime.TimeOfDay);
            Assert.Equal("Quiet room", Assert.Single(guest.PmsSpecialRequests).SpecialRequestItems);
            clsPmsProfile profile = Assert.Single(guest.PmsProfiles);
            Assert.Equal("4711", profile.PmsIdValue);
            // NamePrefix becomes a title list with one entry.
            Assert.Equal(new[] { "Ms" }, profile.PersonTitle);
            Assert.Equal("Ann", profile.PersonFirstName);
            Assert.Equal("Lee", profile.PersonLastName);
            Assert.Equal(new DateTime(1980, 2, 3), profile.BirthDate);
            Assert.Equal("ann@example.com", profile.PrimaryEmail);
            Assert.Equal("+44 7700 900123", Assert.Single(profile.PmsPhones).PhoneNumber);
            Assert.Equal(clsPmsBase.ota_PhoneTechType.mobile, profile.PmsPhones[0].PhoneTechType);
            clsPmsAddress address = Assert.Single(profile.PmsAddresses);
            // The state and country are taken from the Code attributes, not from the element
            // texts.
            Assert.Equal(new[] { "1 High St", "York", "YO1 7HH", "NY", "GB" }, new[] { address.AddressLines, address.CityName, address.PostalCode, address.StateCode, address.CountryCode });
            clsPmsMembership loyalty = Assert.Single(profile.PmsMemberships);
            Assert.Equal(new[] { "HOTELCLUB", "12345", "Silver" }, new[] { loyalty.MembershipType, loyalty.MembershipNumber, loyalty.MembershipLevel });

            // Room stay with its room type, rate plan, nightly rates and taxes.
            clsPmsBookingRoomNight stay = Assert.Single(booking.RoomStays);
            Assert.Equal(new DateTime(2025, 6, 10), stay.StartDate);
            Assert.Equal(new DateTime(2025, 6, 12), stay.EndDate);
            // The total is the stay's after-tax amount, 242, not the before-tax 220.
            Assert.Equal(242.0, stay.TotalRate);
            Assert.Equal("EUR", stay.TotalCurrencyCode);
            Assert.Equal("SPRING", stay.PromotionCode);
            Assert.Equal("DBL", Assert.Single(stay.RoomTypes).RoomTypeCode);
            // The room description text goes into RoomToChargeDescription.
            Assert.Equal("Double room, garden view", stay.RoomTypes[0].RoomToChargeDescription);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, stay.RoomTypes[0].NonSmoking);
            clsPmsBookingRatePlan plan = Assert.Single(stay.RatePlans);
            Assert.Equal("BAR", plan.RatePlanCode);
            Assert.Equal("Breakfast included", plan.RatePlanDescription);
            Assert.Equal("19", Assert.Single(plan.MealPlanCodes).MealPlanCodes);
            clsPmsBookingRoomRate roomRate = Assert.Single(stay.RoomRates);
            // There is one rate per Rate element, in message order.
            Assert.Equal(new[] { 110.0, 132.0 }, roomRate.RoomRateRates.Select(r => r.BaseAmountAfterTax));
            Assert.Equal(new[] { 100.0, 120.0 }, roomRate.RoomRateRates.Select(r => r.BaseAmountBeforeTax));
            // Only the first night carries a tax. The second night's Base has none.
            clsPmsTax nightTax = Assert.Single(roomRate.RoomRateRates[0].BaseTax);
            Assert.Equal(new object[] { "19", 10.0, 10.0, "VAT" }, new object[] { nightTax.Code, nightTax.Amount, nightTax.Percent, nightTax.TaxDescription });
            Assert.Equal(22.0, Assert.Single(stay.Total.Taxes).Amount);
            // Guest counts keep message order. The one with age 6 comes out as a child.
            Assert.Equal(new[] { 2, 1 }, stay.GuestCounts.Select(c => c.Count));
            Assert.Equal(clsPmsBase.pmsAgeQualifyingCodeType.child, stay.GuestCounts[1].AgeQualifyingCode);
            Assert.Equal(6, stay.GuestCounts[1].Age);

            // Guarantee with its card, and the stay's comment, request and membership.
            Assert.Equal("CC", stay.Guarantee.GuaranteeType);
            Assert.Equal("Card on file", stay.Guarantee.GuaranteeDescription);
            clsPmsCard card = Assert.Single(stay.Guarantee.GuaranteesAccepted).GuaranteeCreditCard;
            Assert.Equal(new[] { "VI", "Ann Lee", "xxxxxxxxxxxx1111", "tok-1" }, new[] { card.CreditCardCode, card.CardHolderName, card.Mask, card.Token });
            // ExpireDate "1227" is read as month and two-digit year, to the first day of that
            // month: month 12, year 2000 + 27.
            Assert.Equal(new DateTime(2027, 12, 1), card.ExpirationDate);
            // A comment's text goes into CommentTitle.
            Assert.Equal("Late arrival", Assert.Single(stay.Comments).CommentTitle);
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, stay.Comments[0].GuestViewable);
            Assert.Equal(new[] { "CRIB", "Baby cot please" }, new[] { Assert.Single(stay.SpecialRequests).SpecialRequestCode, stay.SpecialRequests[0].SpecialRequestItems });
            Assert.Equal(new[] { "GOLD", "M-55" }, new[] { Assert.Single(stay.Memberships).MembershipType, stay.Memberships[0].MembershipNumber });
            Assert.Equal(1, Assert.Single(stay.ResGuestRPHs).RPH);

            // Reservation-wide info: the echo token comes first among the reservation ids.
            Assert.Equal("H-1", booking.ResGlobalInfo.BasicPropertyInfo.HotelCode);
            Assert.Equal(242.0, booking.ResGlobalInfo.Total.AmountAfterTax);
            Assert.Equal("Booked via app", Assert.Single(booking.ResGlobalInfo.Comments).CommentTitle);
            // The echo token is placed before the message's own ids, with the echo-token type. The
            // message's id keeps its type 14.
            Assert.Equal(new[] { "echo-77", "BDC-998877" }, booking.ResGlobalInfo.HotelReservationIDs.Select(i => i.ResID_Value));
            Assert.Equal((int)emPmsHotelReservationIdTypes.emHotelReservationIdTypeEchoToken, booking.ResGlobalInfo.HotelReservationIDs[0].ResID_Type);
            Assert.Equal(14, booking.ResGlobalInfo.HotelReservationIDs[1].ResID_Type);
        }

        [Fact]
        public void AbsentValuesStayUnknownAndStaysAndGuestsAreOrdered()
        {
            string message = @"<OTA_HotelResNotifRQ xmlns=""http://www.opentravel.org/OTA/2003/05"">
  <HotelReservations>
    <HotelReservation ResStatus=""Cancel"">
      <POS><Source><BookingChannel><CompanyName>Direct</CompanyName></BookingChannel></Source></POS>
      <RoomStays>
        <RoomStay><TimeSpan Start=""2025-07-03"" End=""2025-07-05""/></RoomStay>
        <RoomStay><TimeSpan Start=""2025-07-01"" End=""2025-07-03""/><Guarantee/></RoomStay>
      </RoomStays>
      <ResGuests><ResGuest ResGuestRPH=""2""/><ResGuest ResGuestRPH=""1"" PrimaryIndicator=""false""/></ResGuests>
      <ResGlobalInfo/>
    </HotelReservation>
  </HotelReservations>
</OTA_HotelResNotifRQ>";
            clsPmsBooking booking = Assert.Single(Convert(message));
            clsAccessSiteMinder siteMinder = new clsAccessSiteMinder();

            Assert.Equal(clsPmsBase.pmsReservationStatusType.cancelled, booking.ReservationStatus);
            // Without CreateDateTime, InsertDate falls back to thisCompareDate, read here from a
            // fresh instance.
            Assert.Equal(siteMinder.thisCompareDate, booking.InsertDate);
            Assert.Equal(clsPmsBase.yesUnknownNoType.unknown, booking.POS[0].BookingChannel.Primary);
            Assert.Equal("", booking.POS[0].BookingChannel.Type);
            Assert.Null(booking.POS[0].RequestorId);
            // Guests are ordered by RPH: they arrive as 2, 1 and come out as 1, 2. Stays are
            // ordered by start date in the same way.
            Assert.Equal(new[] { 1, 2 }, booking.ResGuests.Select(g => g.ResGuestRPH));
            // After sorting, PrimaryIndicator "false" gives no, and a missing attribute gives
            // unknown.
            Assert.Equal(new[] { clsPmsBase.yesUnknownNoType.no, clsPmsBase.yesUnknownNoType.unknown }, booking.ResGuests.Select(g => g.PrimaryIndicator).ToArray());
            Assert.Equal(new[] { new DateTime(2025, 7, 1), new DateTime(2025, 7, 3) }, booking.RoomStays.Select(s => s.StartDate));
            // After sorting, the stay with an empty Guarantee element comes first. It has a
            // guarantee object with no accepted list. The stay without the element has none.
            Assert.NotNull(booking.RoomStays[0].Guarantee);
            Assert.Null(booking.RoomStays[0].Guarantee.GuaranteesAccepted);
            Assert.Null(booking.RoomStays[1].Guarantee);
            // No echo token and no ids: the list is there and empty.
            Assert.Empty(booking.ResGlobalInfo.HotelReservationIDs);

            // An e-mail element without text is skipped, in the guest's and the global profiles.
            string blankEmail = @"<OTA_HotelResNotifRQ xmlns=""http://www.opentravel.org/OTA/2003/05"">
  <HotelReservations>
    <HotelReservation ResStatus=""Book"">
      <ResGuests><ResGuest ResGuestRPH=""1""><Profiles><ProfileInfo><Profile><Customer><Email/><Email>ann@example.com</Email></Customer></Profile></ProfileInfo></Profiles></ResGuest></ResGuests>
      <ResGlobalInfo><Profiles><ProfileInfo><Profile><Customer><Email/></Customer></Profile></ProfileInfo></Profiles></ResGlobalInfo>
    </HotelReservation>
  </HotelReservations>
</OTA_HotelResNotifRQ>";
            clsPmsBooking withBlankEmail = Assert.Single(Convert(blankEmail));
            // The empty Email element is skipped, so the next one becomes the primary e-mail.
            Assert.Equal("ann@example.com", Assert.Single(Assert.Single(withBlankEmail.ResGuests).PmsProfiles).PrimaryEmail);
            // The global profile is kept even though its only e-mail is empty.
            Assert.Single(withBlankEmail.ResGlobalInfo.Profiles);
        }
    }
}

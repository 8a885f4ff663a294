/*
 * Integration tests that drive the Opera interface classes (information, name, reservation, front
 * desk and availability) over HTTP against the server whose port comes from OPERA_PORT, plus
 * offline tests of converters and SOAP envelope helpers. Most tests are theories run once per
 * provider type, and every call builds fresh settings through Settings, so only the provider type,
 * server or password differ between calls. Some steps write to the server and then read its
 * /writes page through Writes to confirm what was sent. Parallel runs are disabled for the
 * assembly because all tests share the one server and its recorded writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using AppBase;
using OperaInterface;
using PmsAbstract;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OperaInterface.Tests
{
    /// <summary>
    /// The Opera jobs against the OWS stand-in (stubs/opera) that .ci/run starts on the port in
    /// OPERA_PORT (18012 unless set). Each job runs on both paths: 12 (Opera, WCF client on .asmx)
    /// and 47 (OperaCloud, raw SOAP post).
    /// </summary>
    public class OperaInterfaceTests
    {
        private static readonly string Server = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("OPERA_PORT") ?? "18012");
        /// <summary>
        /// Used only for GetDateIndex, which turns dates into the integer form that the summary and
        /// availability calls take.
        /// </summary>
        private readonly clsAppBase appBase = new clsAppBase();

        /// <summary>
        /// Only the provider type, server and password vary; the remaining credentials and codes
        /// are fixed, and a null server falls back to Server. The refusal case is built by passing
        /// password: "wrong".
        /// </summary>
        private static clsPmsProviderSettings Settings(int providerType, string server = null, string password = "owspass")
        {
            return new clsPmsProviderSettings(1, providerType, server ?? Server, "", "owsuser", password, "oguser", "ogpass", "DOM", "CHA", "STANDIN");
        }

        /// <summary>
        /// Tests check the result only with Contains, so each one writes a value unique to its run
        /// (a random city, a per-provider minute) so that the check cannot match an older write.
        /// </summary>
        private static string Writes()
        {
            using (WebClient client = new WebClient()) return client.DownloadString(Server + "/writes");
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void LookupListsComeFromTheHotel(int providerType)
        {
            clsOperaInformation information = new clsOperaInformation();
            clsGetPmsRoomTypesResponse roomTypes = information.QueryHotelInformation(Settings(providerType));
            Assert.Equal(1, roomTypes.thisError.Success);
            // The ids are compared as an ordered array, so the server's order is checked too, and
            // index 2 must be the suite.
            Assert.Equal(new[] { "DBL", "TWN", "STE" }, roomTypes.PmsRoomTypes.Select(x => x.PmsRoomTypeId).ToArray());
            Assert.Equal("Harbour suite", roomTypes.PmsRoomTypes[2].RoomTypeName);

            // Titles are checked by membership only, not by order or count.
            clsGetPmsTitlesResponse titles = information.QueryHotelInformationTitles(Settings(providerType));
            Assert.Contains(titles.PmsTitles, x => x.TitleName == "MR" && x.TitleDescription == "Mister");
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void ProfileIsReadAndAnAddressIsAdded(int providerType)
        {
            clsOperaName name = new clsOperaName();
            clsGetFetchProfileResponse profile = name.FetchProfile(Settings(providerType), "1001", "", "");
            Assert.Equal(1, profile.thisError.Success);
            Assert.Equal("Smith", profile.PmsProfile.PersonLastName);
            // The number is compared as the exact formatted string, spaces included.
            Assert.Contains(profile.PmsProfile.PmsPhones, x => x.PhoneNumber == "+44 7700 900123");

            // A lookup by first and last name must match exactly one profile; Assert.Single fails
            // on zero or on several matches.
            clsGetNameLookupResponse lookup = name.NameLookup(Settings(providerType), "Anna", "Berg", "", "");
            Assert.Equal("1002", Assert.Single(lookup.Profiles).PmsIdValue);
            // Here only the last name and a card number in the last argument are given, and the
            // lookup must still resolve to 1001.
            clsGetNameLookupResponse byCard = name.NameLookup(Settings(providerType), "", "Smith", "", "HC-0001");
            Assert.Equal("1001", Assert.Single(byCard.Profiles).PmsIdValue);
            // A guest id given with a leg number goes out as a plain guest id.
            clsGetFetchCommentListResponse comments = name.FetchCommentList(Settings(providerType), "1001", "1", "");
            // RequestBody holds the outgoing request text, so this inspects what was sent rather
            // than the reply.
            Assert.DoesNotContain("LEGNUMBER", comments.thisError.RequestBody);

            // The first 8 of the Guid's 32 hex digits make the city unique per run, so the list
            // and /writes checks cannot pass on an address left by an earlier run or by the other
            // provider.
            string city = "Leeds-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            clsPmsAddress address = new clsPmsAddress();
            address.AddressLines = "1 New Road";
            address.CityName = city;
            address.CountryCode = "GB";
            address.AddressType = "HOME";
            // InsertAddress takes the profile id as an int, while the fetch calls take it as a
            // string.
            clsGeneralResponse inserted = name.InsertAddress(Settings(providerType), 1002, address);
            Assert.Equal(1, inserted.thisError.Success);

            clsGetFetchAddressListResponse addresses = name.FetchAddressList(Settings(providerType), "1002", "", "");
            // OperaId > 0 requires that the server assigned the new address an id.
            Assert.Contains(addresses.PmsAddressList, x => x.CityName == city && x.OperaId > 0);
            Assert.Contains(city, Writes());

            // A primary guest card stays primary when it is sent back.
            clsPmsMembership card = name.FetchGuestCardList(Settings(providerType), "1001", "", "").PmsGuestCardList[0];
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, card.Primary);
            clsGeneralResponse updated = name.UpdateGuestCard(Settings(providerType), card);
            Assert.Equal(1, updated.thisError.Success);
            // This reads the request body, so it proves the card was serialised with
            // primary="true", not that the server stored it.
            Assert.Contains("primary=\"true\"", updated.thisError.RequestBody);
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void BookingIsFetchedAndItsArrivalTimeChanged(int providerType)
        {
            clsOperaReservation reservation = new clsOperaReservation();
            clsGeneralBookingResponse booking = reservation.FetchBooking(Settings(providerType), "", "", "5001", "", "", "", 0);
            Assert.Equal(1, booking.thisError.Success);
            Assert.Equal(clsPmsBase.pmsReservationStatusType.reserved, booking.thisPmsBooking.ReservationStatus);
            // Only the date part is compared, against tomorrow as computed at run time.
            Assert.Equal(DateTime.Today.AddDays(1), booking.thisPmsBooking.RoomStays[0].StartDate.Date);
            Assert.Equal("Smith", booking.thisPmsBooking.ResGuests[0].PmsProfiles[0].PersonLastName);

            // Both ends of a six-day window, today through today+5, become date indexes. The test
            // requires at least two bookings, so extra bookings from other tests do not break it.
            clsGetFutureBookingsSummaryResponse future = reservation.FutureBookingSummary(Settings(providerType),
                appBase.GetDateIndex(DateTime.Today), appBase.GetDateIndex(DateTime.Today.AddDays(5)));
            Assert.True(future.PmsBookings.Count >= 2);

            // The two provider runs use different minutes, so for provider 47 the check looks for
            // 18:40:00 and cannot be satisfied by the 18:10:00 write from the provider 12 run.
            int minute = providerType == 12 ? 10 : 40;
            DateTime arrival = DateTime.Today.AddDays(1).AddHours(18).AddMinutes(minute);
            // The booking is addressed by 85001 and profile 1001, not 5001. Departure is two days
            // after arrival, at 18:mm on today+3.
            clsGeneralBookingResponse altered = reservation.AlterBookingGuestArrivalAndDepartureTime(Settings(providerType), "85001", "1001", arrival, arrival.AddDays(2));
            Assert.Equal(1, altered.thisError.Success);
            Assert.Contains("18:" + minute + ":00", Writes());

            // Room 103 is assigned and then released straight away, and for the release only its
            // success is checked.
            clsGetAssignRoomResponse assigned = reservation.AssignRoom(Settings(providerType), "5001", "103", "");
            Assert.Equal("103", assigned.RoomNoAssigned);
            Assert.Equal(1, reservation.ReleaseRoom(Settings(providerType), "5001", "").thisError.Success);
        }

        [Fact]
        public void BookingPartsWithoutOptionalValuesAreConverted()
        {
            clsOperaReservation reservation = new clsOperaReservation();
            // The converters are called directly on hand-built generated types, with most optional
            // members left null, so they run without a server.
            OperaReservation.HotelReservation stubSource = new OperaReservation.HotelReservation();
            stubSource.UniqueIDList = new[] { new OperaReservation.UniqueID { Value = "85001" } };
            // The stub's IdNoSource is the UniqueID string read as an int.
            Assert.Equal(85001, reservation.GetBookingStubFromHotelReservation(stubSource).IdNoSource);

            OperaReservation.Paragraph paragraph = new OperaReservation.Paragraph();
            // ItemsElementName runs in parallel with Items and names what each entry is: a URL
            // string, then two Text objects.
            paragraph.ItemsElementName = new[] { OperaReservation.ItemsChoiceType.URL, OperaReservation.ItemsChoiceType.Text, OperaReservation.ItemsChoiceType.Text };
            paragraph.Items = new object[] { "http://hotel/sea", new OperaReservation.Text { Value = "Sea view" }, new OperaReservation.Text { Value = "Balcony" } };
            // All parts, the URL included, are joined in item order with CRLF between them.
            Assert.Equal("http://hotel/sea\r\nSea view\r\nBalcony", reservation.GetDescriptionFromParagraph(paragraph));

            OperaReservation.Comment comment = new OperaReservation.Comment();
            comment.internalYn = "Y";
            Assert.Equal(clsPmsBase.yesUnknownNoType.yes, reservation.GetPmsCommentFromComment(comment).InternalYN);
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void BookingIsCreatedWithItsRoomStayAndGuest(int providerType)
        {
            // The stay runs from today+5 to today+7 and has one TWN room type and two adults.
            clsPmsBookingRoomNight stay = new clsPmsBookingRoomNight();
            stay.StartDate = DateTime.Today.AddDays(5);
            stay.EndDate = DateTime.Today.AddDays(7);
            stay.RoomTypes = new List<clsPmsBookingRoomNightRoomType> { new clsPmsBookingRoomNightRoomType() };
            stay.RoomTypes[0].RoomTypeCode = "TWN";
            // The test reads back only the adult age code and the count of 2 from this guest
            // count.
            stay.GuestCounts = new List<clsPmsGuestCount> { new clsPmsGuestCount(-1, clsPmsBase.pmsAgeQualifyingCodeType.adult, null, 2) };
            // On-site names a known profile by its name id, cloud a new guest by name.
            clsPmsProfile profile = new clsPmsProfile();
            profile.PmsIdValue = providerType == 12 ? "1002" : "";
            profile.PersonLastName = "Okafor";
            clsPmsBooking booking = new clsPmsBooking();
            booking.RoomStays = new List<clsPmsBookingRoomNight> { stay };
            booking.ResGuests = new List<clsPmsBookingGuest> { new clsPmsBookingGuest() };
            booking.ResGuests[0].PmsProfiles = new List<clsPmsProfile> { profile };

            clsOperaReservation reservation = new clsOperaReservation();
            // The new booking's IdResVid is used to fetch it back, so the assertions cover the
            // full round trip rather than the create reply.
            clsGeneralBookingResponse created = reservation.CreateBooking(Settings(providerType), "", booking);
            Assert.Equal(1, created.thisError.Success);
            clsGeneralBookingResponse fetched = reservation.FetchBooking(Settings(providerType), "", "", created.thisPmsBooking.IdResVid.ToString(), "", "", "", 0);
            Assert.Equal(1, fetched.thisError.Success);
            clsPmsBookingRoomNight stored = Assert.Single(fetched.thisPmsBooking.RoomStays);
            Assert.Equal("TWN", stored.RoomTypes[0].RoomTypeCode);
            Assert.Equal(stay.StartDate, stored.StartDate.Date);
            Assert.Equal(stay.EndDate, stored.EndDate.Date);
            Assert.Equal(2, stored.GuestCounts.Single(x => x.AgeQualifyingCode == clsPmsBase.pmsAgeQualifyingCodeType.adult).Count);
            // On-site the profile carried both name id 1002 and the surname Okafor, yet it comes
            // back as Berg, the name stored for 1002, so the id wins. Cloud has no id and keeps
            // Okafor.
            Assert.Equal(providerType == 12 ? "Berg" : "Okafor", fetched.thisPmsBooking.ResGuests[0].PmsProfiles[0].PersonLastName);
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void ChargeIsPostedToTheFolioAndRoomsAreListed(int providerType)
        {
            clsOperaResvAdvanced frontDesk = new clsOperaResvAdvanced();
            clsGetRoomsResponse rooms = frontDesk.FetchRoomSetup(Settings(providerType), "DBL", "");
            // Rooms of type DBL must come back in exactly this order.
            Assert.Equal(new[] { "101", "102", "103" }, rooms.Rooms.Select(x => x.PmsRoomId).ToArray());

            // The item name includes the provider type, so each run's charge can be told apart on
            // the shared folio.
            string item = "Minibar " + providerType;
            clsGeneralResponse posted = frontDesk.PostCharge(Settings(providerType), "5002", DateTime.Now, item, "Drinks", 12.5, 1, "");
            Assert.Equal(1, posted.thisError.Success);

            clsGetInvoiceResponse invoice = frontDesk.Invoice(Settings(providerType), "5002");
            Assert.Equal(1, invoice.thisError.Success);
            // The posted charge is matched on the first invoice of booking 5002 by both
            // description and amount.
            Assert.Contains(invoice.PmsInvoiceResponse.PmsBookingInvoices[0].BillItems, x => x.Description == item && x.AmountValue == 12.5);
            // A bill header without a balance, a fixed charge without an amount and a vaulted card still map.
            Assert.Equal(-1, frontDesk.GetPmsBookingInvoiceFromBillHeader(new OperaResvAdvanced.BillHeader()).CurrentBalanceValue);
            Assert.Equal(-1, frontDesk.GetPmsChargeFromFixedCharge(new OperaResvAdvanced.FixedCharge()).AmountValue);
            OperaResvAdvanced.CreditCard vaulted = new OperaResvAdvanced.CreditCard();
            // The card's Item holds a vaulted card instead of a plain number, and the card number
            // is then taken from lastFourDigits.
            vaulted.Item = new OperaResvAdvanced.VaultedCardType { vaultedCardID = "V1", lastFourDigits = "1111" };
            Assert.Equal("1111", frontDesk.GetPmsCardFromCreditCard(vaulted).LastFourDigits);

            // Checking in 5002 must leave room 201 occupied; CancelCheckIn then reverses the
            // check-in.
            clsGetCheckInResponse checkIn = frontDesk.CheckIn(Settings(providerType), "5002");
            Assert.Equal(1, checkIn.thisError.Success);
            // The room status is looked up by room number 201 alone.
            clsGetFetchRoomStatusResponse status = frontDesk.FetchRoomStatus(Settings(providerType), "", "201", 0, 0);
            Assert.Equal("OCC", Assert.Single(status.PmsRoomStatuses).FrontOfficeStatus);
            Assert.Equal(1, frontDesk.CancelCheckIn(Settings(providerType), "5002").thisError.Success);
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void AvailabilityCountsFreeRooms(int providerType)
        {
            clsOperaAvailability availability = new clsOperaAvailability();
            // The window is a single date, because start and end are the same index.
            int tomorrow = appBase.GetDateIndex(DateTime.Today.AddDays(1));
            clsGetPmsAvailabilityResponse response = availability.Availability(Settings(providerType), tomorrow, tomorrow);
            Assert.Equal(1, response.thisError.Success);
            // Room types from every night are flattened into a code-to-units map. ToDictionary
            // throws on a repeated code, so this expects each type to appear only once.
            var free = response.PmsBookingRoomNights.SelectMany(x => x.RoomTypes).ToDictionary(x => x.RoomTypeCode, x => x.NumberOfUnits);
            Assert.Equal(1, free["STE"]);
            Assert.Equal(1, free["TWN"]);
            // A package charge line without amounts, a time span with neither duration nor end
            // date, and a paragraph with a URL and two texts still map.
            Assert.Equal(0, availability.GetPmsBookingPackageDetailFromPackageDetailCharges(new OperaAvailability.PackageDetailCharges()).AmountValue);
            Assert.Equal("", availability.GetDurationFromTimeSpan(new OperaAvailability.TimeSpan()));
            OperaAvailability.Paragraph paragraph = new OperaAvailability.Paragraph();
            paragraph.ItemsElementName = new[] { OperaAvailability.ItemsChoiceType.URL, OperaAvailability.ItemsChoiceType.Text, OperaAvailability.ItemsChoiceType.Text };
            paragraph.Items = new object[] { "http://pool", new OperaAvailability.Text { Value = "Pool" }, new OperaAvailability.Text { Value = "Gym" } };
            Assert.Equal("http://pool\r\nPool\r\nGym", availability.GetDescriptionFromParagraph(paragraph));
            // The phone's Item holds PhonePhoneData, and the number is read from its phoneNumber.
            OperaAvailability.Phone phone = new OperaAvailability.Phone { Item = new OperaAvailability.PhonePhoneData { phoneNumber = "+44 113 000" } };
            Assert.Equal("+44 113 000", availability.GetPmsPhoneFromPhone(phone).PhoneNumber);
        }

        [Theory]
        [InlineData(12)]
        [InlineData(47)]
        public void UnknownProfileUnreachableServerAndWrongPasswordFail(int providerType)
        {
            clsOperaName name = new clsOperaName();
            // An unknown id fails with Success 0 and leaves PmsProfile null rather than empty.
            clsGetFetchProfileResponse missing = name.FetchProfile(Settings(providerType), "424242", "", "");
            Assert.Equal(0, missing.thisError.Success);
            Assert.Null(missing.PmsProfile);

            // With port 9 on localhost, the call must still return a response carrying Success 0
            // and a non-empty message; an exception would fail the test.
            clsGetFetchProfileResponse down = name.FetchProfile(Settings(providerType, "http://127.0.0.1:9"), "1001", "", "");
            Assert.Equal(0, down.thisError.Success);
            Assert.NotEqual("", down.thisError.ErrorMessage);

            // What the settings window's Verify PMS Credentials calls.
            clsGetPmsRoomTypesResponse refused = new clsOperaInformation().QueryHotelInformation(Settings(providerType, password: "wrong"));
            // Only the password differs from a working call, so this failure comes from the
            // credentials.
            Assert.Equal(0, refused.thisError.Success);
        }

        [Fact]
        public void CloudReplyIsCutToTheResponseWithTheServiceNamespaceOnResult()
        {
            clsOperaName name = new clsOperaName();
            string raw = "<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<FetchNameResponse xmlns=\"http://webservices.micros.com/ows/5.1/Name.wsdl\"><Result resultStatusFlag=\"SUCCESS\" /></FetchNameResponse>"
                + "</soap:Body></soap:Envelope>";
            // The response element is cut out of the envelope, its xmlns is dropped and the
            // namespace is put on Result instead, with a utf-8 declaration and a CRLF in front.
            // With an empty third argument no further node is given the namespace.
            string sorted = name.SortXmlResponse(raw, "FetchNameResponse", "");
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<FetchNameResponse ><Result xmlns=\"http://webservices.micros.com/ows/5.1/Name.wsdl\" ", sorted);
            // Reading resultStatusFlag back as SUCCESS shows that the cut XML deserialises.
            Assert.Equal(OperaName.ResultStatusFlag.SUCCESS, name.FetchNameResponseFromXml(sorted, "").Result.resultStatusFlag);

            // A second node with ordinary attributes gets the namespace too, so it is read.
            string profileRaw = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<FetchProfileResponse xmlns=\"http://webservices.micros.com/ows/5.1/Name.wsdl\"><ProfileDetails languageCode=\"E\" /><Result resultStatusFlag=\"SUCCESS\" /></FetchProfileResponse>"
                + "</soap:Body></soap:Envelope>";
            // ProfileDetails is passed as the extra node; its languageCode reading back as E shows
            // that this node was given the namespace.
            Assert.Equal("E", name.FetchProfileResponseFromXml(name.SortXmlResponse(profileRaw, "FetchProfileResponse", "ProfileDetails"), "").ProfileDetails.languageCode);
        }

        [Fact]
        public void CloudRequestCarriesTheServiceNamespaceAndTheAccount()
        {
            clsOperaName name = new clsOperaName();
            // The input has the namespace only on NameID, yet the built message must carry it on
            // the FetchNameRequest element.
            string message = name.BuildFullXmlMessage("owsuser", "a<b", "", "<FetchNameRequest>\r\n<NameID xmlns=\"http://webservices.micros.com/ows/5.1/Name.wsdl\">1</NameID>\r\n</FetchNameRequest>", false, "FetchNameRequest", "NameID");
            Assert.Contains("<FetchNameRequest xmlns=\"http://webservices.micros.com/ows/5.1/Name.wsdl\">", message);
            Assert.Contains("<wsse:Username>owsuser</wsse:Username>", message);
            // The password a<b must appear XML-escaped as a&lt;b inside the WS-Security header.
            Assert.Contains(">a&lt;b</wsse:Password>", message);
        }
    }
}

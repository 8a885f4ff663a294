/*
 * Runs clsAccessStaah end to end against a LoopbackServer that records every request and answers
 * with a canned JSON body or a chosen status code. Each test stages data on a fresh clsAccessStaah
 * through its Add and Set methods and calls one send method with the server URL and ApiKey. It
 * then checks two things: the returned wrapper, whose thisError.Success is 1 or 0 next to the
 * parsed reply, and the JSON that was posted. Accepting and AssertPosted hold the shared server
 * setup and the method, path, header and content-type checks. Staged data lives in the
 * clsAccessStaah instance, so the Add calls must come before the send call that reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using PmsAbstract;
using RestInterfaceTests;
using StaahInterface;
using Xunit;

namespace StaahInterface.Tests
{
    public class StaahTests
    {
        /// <summary>
        /// Sent as the Authorization credential. AssertPosted expects "Basic " plus this exact
        /// text, so the tests pass only if the client adds no encoding of its own.
        /// </summary>
        private const string ApiKey = "aG90ZWw6a2V5";

        /// <summary>
        /// Answers every request, whatever its path, with status 200 and the given body, so the
        /// test decides what the client has to parse.
        /// </summary>
        private static LoopbackServer Accepting(string reply)
        {
            return new LoopbackServer(r => LoopbackServer.Reply(200, reply));
        }

        /// <summary>
        /// StartsWith lets a charset suffix follow the media type and still pass.
        /// </summary>
        private static void AssertPosted(LoopbackServer.Request sent, string path)
        {
            Assert.Equal("POST", sent.Method);
            Assert.Equal(path, sent.Path);
            // The key goes after "Basic " exactly as given.
            Assert.Equal("Basic " + ApiKey, sent.Headers["Authorization"]);
            Assert.StartsWith("application/json", sent.ContentType);
        }

        [Fact]
        public void PropertyContentIsPostedWithItsContactsFacilitiesAndImages()
        {
            using (LoopbackServer server = Accepting("{\"Status\":\"Success\",\"Errors\":[]}"))
            {
                clsAccessStaah staah = new clsAccessStaah();
                staah.AddAddress("1 High St", "York", "YO1", "United Kingdom");
                staah.AddName("Ann", "Lee");
                staah.AddPhone("+44 1904 000000", "Voice");
                staah.AddPhone("+44 7700 000000", "Mobile");
                staah.AddEmail("ann@example.com");
                staah.AddContactInfo("PropertyInfo", "notify@example.com");
                staah.AddName("Bob", "Ray");
                // AddContactInfo returns the running contact count, which is 2 after the second
                // call.
                Assert.Equal(2, staah.AddContactInfo("Availability", "rooms@example.com"));
                // The position is written with a decimal point whatever the current culture.
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
                // de-DE uses a comma as its decimal separator, so culture-sensitive formatting
                // would give "53,96". The finally block puts the thread culture back so later code
                // is unaffected.
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try { staah.AddPosition(53.96, -1.08); }
                finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
                staah.AddFacility("Property", "Parking");
                staah.AddImage("Front", "https://img.example/front.jpg");
                // The fourth argument, "H1", is the value checked as HotelCode in the posted
                // content.
                staah.SetHotelDescriptiveContent("Hotel One", 20, "Europe/London", "H1", "", "en", "GBP", "New", "LIC-1", "A small hotel");

                clsFullCreateUpdatePropertyResponse result = staah.CreateUpdateProperty(server.Url, ApiKey);

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal("Success", result.thisCreateUpdatePropertyResponse.Status);
                // Assert.Single proves that exactly one request was made and returns it for the
                // checks below.
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                AssertPosted(sent, "/OTA_HotelDescriptiveContentNotif");
                JToken content = sent.Json["HotelDescriptiveContents"]["HotelDescriptiveContent"];
                Assert.Equal("H1", (string)content["HotelCode"]);
                JArray contacts = (JArray)content["ContactInfos"]["ContactInfo"];
                // Both phones appear in the order they were added.
                Assert.Equal(new[] { "+44 1904 000000", "+44 7700 000000" }, contacts[0]["Phones"]["Phone"].Select(p => (string)p["PhoneNumber"]));
                Assert.Equal("York", (string)contacts[0]["Addresses"]["Address"]["CityName"]);
                // Each contact starts clean after AddContactInfo.
                Assert.Equal("Ray", (string)contacts[1]["Names"]["Name"]["Surname"]);
                // The second contact has no phones, so its Phone field is posted as JSON null
                // rather than as an empty array.
                Assert.Equal(JTokenType.Null, contacts[1]["Phones"]["Phone"].Type);
                Assert.Equal("Parking", (string)content["Facilities"]["Facility"][0]["name"]);
                Assert.Equal("https://img.example/front.jpg", (string)content["Images"]["Image"][0]["url"]);
                Assert.Equal(new[] { "53.96", "-1.08" }, new[] { (string)content["HotelInfo"]["Position"]["Latitude"], (string)content["HotelInfo"]["Position"]["Longitude"] });
            }
        }

        [Fact]
        public void RoomTypesGoInBatchesOfTenAndAFailedBatchStopsTheRest()
        {
            // A factory, so each server block starts from the same twelve freshly staged products
            // on a new instance.
            Func<clsAccessStaah> twelveRoomTypes = () =>
            {
                clsAccessStaah staah = new clsAccessStaah();
                for (int room = 1; room <= 12; room++)
                {
                    // Staged only before room 1's AddRoomTypeRoom, so only the first product
                    // should carry the facility.
                    if (room == 1) staah.AddFacility("Room", "Balcony");
                    staah.AddRoomTypeRoom(room, 3, 99, "Room", 2, "Room " + room, "Description " + room);
                    // Only the first product gets hotel id H1. The hotelid check below shows that
                    // every batch is still sent with H1, so the id comes from the first product
                    // for all batches.
                    staah.AddSellableProduct("New", "Active", room, room == 1 ? "H1" : "ignored");
                }
                return staah;
            };

            using (LoopbackServer server = Accepting("{\"Status\":\"Success\"}"))
            {
                clsFullCreateUpdateRoomTypesResponse result = twelveRoomTypes().CreateUpdateRoomTypes(server.Url, ApiKey);

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal("Success", result.thisCreateUpdateRoomTypesResponse.Status);
                Assert.Equal(2, server.Requests.Count);
                AssertPosted(server.Requests[0], "/OTA_HotelRoom");
                List<JArray> batches = server.Requests.Select(r => (JArray)r.Json["SellableProducts"]["SellableProduct"]).ToList();
                // With ten per batch, 12 products split into 10 and 2.
                Assert.Equal(new[] { 10, 2 }, batches.Select(b => b.Count));
                Assert.All(server.Requests, r => Assert.Equal("H1", (string)r.Json["SellableProducts"]["hotelid"]));
                // Room 12 is the second entry of the second batch, so products keep their staging
                // order across the split.
                Assert.Equal("12", (string)batches[1][1]["roomid"]);
                // Facilities staged for the first product are not carried to the next one.
                Assert.Equal("Balcony", (string)batches[0][0]["GuestRoom"]["Facilities"]["Facility"][0]["name"]);
                Assert.Equal(JTokenType.Null, batches[0][1]["GuestRoom"]["Facilities"]["Facility"].Type);
            }

            // Every request gets status 400, so the first batch already fails.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(400, "{\"Status\":\"Failure\"}")))
            {
                clsFullCreateUpdateRoomTypesResponse result = twelveRoomTypes().CreateUpdateRoomTypes(server.Url, ApiKey);

                Assert.Equal(0, result.thisError.Success);
                // The error message carries text from the reply body.
                Assert.Contains("Failure", result.thisError.ErrorMessage);
                // Only one request was recorded, so the second batch was never posted after the
                // first failed.
                Assert.Single(server.Requests);
            }
        }

        [Fact]
        public void RatePlansArePostedTogetherUnderTheFirstHotelId()
        {
            using (LoopbackServer server = Accepting("{\"Status\":\"Success\"}"))
            {
                clsAccessStaah staah = new clsAccessStaah();
                staah.AddRatePlan("BAR", "New", 1, "BAR", "Best available", "H1");
                // AddRatePlan returns the plan count after adding.
                Assert.Equal(2, staah.AddRatePlan("NR", "New", 2, "NR", "Non refundable", "other"));

                clsFullCreateUpdateRatePlansResponse result = staah.CreateUpdateRatePlans(server.Url, ApiKey);

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal("Success", result.thisCreateUpdateRatePlanResponse.Status);
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                AssertPosted(sent, "/OTA_HotelRatePlan");
                JToken plans = sent.Json["RatePlans"];
                Assert.Equal("H1", (string)plans["hotelid"]);
                Assert.Equal(new[] { "BAR", "NR" }, plans["RatePlan"].Select(p => (string)p["rateplanid"]));
                // The third argument of AddRatePlan, 2, comes out as MealPlanID.
                Assert.Equal("2", (string)plans["RatePlan"][1]["MealPlanID"]);
                Assert.Equal("Non refundable", (string)plans["RatePlan"][1]["Description"]["Name"]);
            }

            // An error reply with its text is read, not lost.
            using (LoopbackServer server = Accepting("{\"Status\":\"Failure\",\"Errors\":[{\"Code\":\"E12\",\"ShortText\":\"Unknown hotel\"}]}"))
            {
                clsAccessStaah staah = new clsAccessStaah();
                staah.AddRatePlan("BAR", "New", 1, "BAR", "Best available", "H9");
                clsFullCreateUpdateRatePlansResponse result = staah.CreateUpdateRatePlans(server.Url, ApiKey);
                // A 200 reply with Status Failure is still parsed, and its Errors array maps to
                // clsStaahError items carrying Code and ShortText.
                clsStaahError error = Assert.Single(result.thisCreateUpdateRatePlanResponse.Errors);
                Assert.Equal("E12 Unknown hotel", error.Code + " " + error.ShortText);
            }
        }

        [Fact]
        public void AvailabilityAndRatesArePostedPerRoomAndDay()
        {
            using (LoopbackServer server = Accepting("{\"Status\":\"Success\",\"TicketId\":7001}"))
            {
                clsAccessStaah staah = new clsAccessStaah();
                // GetDateIndex turns a date into the integer day index that the Set methods take
                // for their first and last day. Adding 6 to it moves six days on.
                int june1 = staah.GetDateIndex(new DateTime(2025, 6, 1));

                // First and last index are equal, so a single day is sent as a value field.
                clsFullRatesAndAvailabilityResponse oneDay = staah.SetAvailabilitys(server.Url, ApiKey, "H1", "DBL", june1, june1, 5);
                // Index plus 6 spans seven days inclusive, which are sent as from and to.
                clsFullRatesAndAvailabilityResponse range = staah.SetAvailabilitys(server.Url, ApiKey, "H1", "DBL", june1, june1 + 6, 3);
                clsFullRatesAndAvailabilityResponse rates = staah.SetRates(server.Url, ApiKey, "H1", "DBL", "BAR", "GBP", 20, 2, june1, june1 + 1,
                    true, 2, 4, 80, 100, 20);

                Assert.All(new[] { oneDay, range, rates }, r => Assert.Equal(1, r.thisError.Success));
                Assert.Equal(7001, rates.thisRatesAndAvailabilityResponse.TicketId);
                Assert.Equal(3, server.Requests.Count);
                AssertPosted(server.Requests[0], "/availability");

                JToken day = server.Requests[0].Json["room"][0]["date"][0];
                Assert.Equal("H1", (string)server.Requests[0].Json["hotelid"]);
                Assert.Equal("DBL", (string)server.Requests[0].Json["room"][0]["roomid"]);
                Assert.Equal("2025-06-01", (string)day["value"]);
                Assert.Equal(5, (int)day["roomstosell"]);

                JToken week = server.Requests[1].Json["room"][0]["date"][0];
                Assert.Equal("2025-06-01", (string)week["from"]);
                Assert.Equal("2025-06-07", (string)week["to"]);
                // A range entry carries no value field, so that field is JSON null.
                Assert.Equal(JTokenType.Null, week["value"].Type);

                // Single rate for one guest, the base price up to two, then one extra per guest.
                JToken priced = server.Requests[2].Json["room"][0]["date"][0];
                // Worked through: 1 guest pays the single 80, 2 guests pay the base 100, 3 guests
                // pay 100+20 = 120, and 4 guests pay 100+2×20 = 140.
                Assert.Equal(new[] { 80m, 100m, 120m, 140m }, priced["price"].Select(p => (decimal)p["value"]));
                Assert.Equal(new[] { 1, 2, 3, 4 }, priced["price"].Select(p => (int)p["NumberOfGuests"]));
                Assert.Equal("BAR", (string)priced["rate"][0]["rateplanid"]);
            }
        }

        [Fact]
        public void EachRestrictionSendsOnlyItsOwnFieldAndOtherTypesAreRefused()
        {
            using (LoopbackServer server = Accepting("{\"Status\":\"Success\",\"TicketId\":1}"))
            {
                clsAccessStaah staah = new clsAccessStaah();
                int june1 = staah.GetDateIndex(new DateTime(2025, 6, 1));
                Func<clsPmsBase.worksheetSetType, clsFullRatesAndAvailabilityResponse> restrict = type =>
                    staah.SetRestrictions(server.Url, ApiKey, "H1", "DBL", "BAR", june1, june1 + 2, type, true, true, false, 3, 14, 25.5m, 12m);

                Assert.Equal(1, restrict(clsPmsBase.worksheetSetType.stopSell).thisError.Success);
                restrict(clsPmsBase.worksheetSetType.disableCheckIn);
                restrict(clsPmsBase.worksheetSetType.disableCheckOut);
                restrict(clsPmsBase.worksheetSetType.minStay);
                restrict(clsPmsBase.worksheetSetType.extraAdults);

                // These are all the restriction fields that could appear; the query below keeps,
                // for each request, only those that are not null.
                string[] fields = { "closed", "closedonarrival", "closedondeparture", "minimumstay", "maximumstay", "extraadultrate", "extrachildrate" };
                List<Dictionary<string, string>> sent = server.Requests.Select(r => fields
                    .Where(f => r.Json["room"][0]["date"][0][f].Type != JTokenType.Null)
                    .ToDictionary(f => f, f => (string)r.Json["room"][0]["date"][0][f])).ToList();
                Assert.Equal(new Dictionary<string, string> { { "closed", "1" } }, sent[0]);
                Assert.Equal(new Dictionary<string, string> { { "closedonarrival", "1" } }, sent[1]);
                // disableCheckOut sends 0 because the third flag passed in is false.
                Assert.Equal(new Dictionary<string, string> { { "closedondeparture", "0" } }, sent[2]);
                // minStay sends only the minimum of 3, not the 14.
                Assert.Equal(new Dictionary<string, string> { { "minimumstay", "3" } }, sent[3]);
                // extraAdults sends only the adult rate 25.5, not the child rate 12.
                Assert.Equal(new Dictionary<string, string> { { "extraadultrate", "25.5" } }, sent[4]);

                // baseRate is refused without any request being posted, so the request count stays
                // at 5.
                clsFullRatesAndAvailabilityResponse refused = restrict(clsPmsBase.worksheetSetType.baseRate);
                Assert.Equal(0, refused.thisError.Success);
                Assert.Contains("not acceptable", refused.thisError.ErrorMessage);
                Assert.Equal(5, server.Requests.Count);
            }
        }

        /// <summary>
        /// One reservation with two rooms whose dates overlap but differ. The first room's nightly
        /// prices are listed out of date order. The first room has an addon and the second has an
        /// extracomponent.
        /// </summary>
        private const string Reservations = @"{""reservations"":[{
            ""id"":""9001"",""status"":""new"",""currencycode"":""GBP"",""hotel_id"":""H1"",""hotel_name"":""Hotel One"",
            ""channel_booking_id"":""BDC-55"",""vendor_booking_id"":""V-7"",""reservation_notif_id"":""N-3"",
            ""processed_at"":""2025-05-20 09:15:00"",""modified_at"":""2025-05-21 10:00:00"",
            ""totalprice"":""380.00"",""totaltax"":""20.00"",""commissionamount"":""38.00"",
            ""affiliation"":{""pos"":""Booking.com"",""source"":""OTA"",""OTA_Code"":""19"",""companyname"":""Booking.com""},
            ""customer"":{""first_name"":""Ann"",""last_name"":""Lee"",""email"":""ann@example.com"",""telephone"":""+44 1"",""remarks"":""Late arrival"",
                          ""city"":""York"",""countrycode"":""GB"",""zip"":""YO1"",""address"":""1 High St""},
            ""rooms"":[
              {""id"":""DBL"",""arrival_date"":""2025-06-01"",""departure_date"":""2025-06-03"",""numberofadults"":""2"",""numberofchildren"":""1"",
               ""totalprice"":""250.00"",""specialrequest"":""Cot"",
               ""price"":[{""date"":""2025-06-02"",""rate_id"":""BAR"",""priceaftertax"":""130.00""},{""date"":""2025-06-01"",""rate_id"":""BAR"",""priceaftertax"":""120.00""}],
               ""addons"":[{""name"":""Breakfast"",""nights"":""2"",""pricemode"":""3"",""price"":""30.00""}]},
              {""id"":""SGL"",""arrival_date"":""2025-06-02"",""departure_date"":""2025-06-04"",""numberofadults"":""1"",""numberofchildren"":""0"",
               ""totalprice"":""130.00"",""price"":[{""date"":""2025-06-02"",""rate_id"":""BAR"",""priceaftertax"":""65.00""}],
               ""extracomponents"":[{""name"":""Parking"",""value"":""10.00""}]}
            ]}]}";

        [Fact]
        public void ReservationsAreFetchedAndMappedToPmsBookings()
        {
            using (LoopbackServer server = Accepting(Reservations))
            {
                clsAccessStaah staah = new clsAccessStaah();
                clsFullGetReservationsResponse result = staah.GetReservations(server.Url, ApiKey, "H1");

                Assert.Equal(1, result.thisError.Success);
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                Assert.Equal("Basic " + ApiKey, sent.Headers["Authorization"]);
                Assert.Equal("H1", (string)sent.Json["hotelid"]);

                clsPmsBooking booking = staah.GetPmsBookingFromHotelReservation(Assert.Single(result.thisGetReservationsResponse.reservations));

                // The reservation id "9001" is parsed into the integer IdNoSource.
                Assert.Equal(9001, booking.IdNoSource);
                // Status "new" maps to reserved, with add as the action.
                Assert.Equal(clsPmsBase.pmsReservationStatusType.reserved, booking.ReservationStatus);
                Assert.Equal(clsPmsBase.pmsReservationActionType.add, booking.ReservationAction);
                clsPmsUniqueId notifId = Assert.Single(booking.UniqueIdList);
                Assert.Equal(clsPmsBase.pmsUniqueIDType.external, notifId.UniqueIdType);
                Assert.Equal("N-3", notifId.Value);

                // The stay spans the earliest arrival to the latest departure, with guests summed over rooms.
                clsPmsResGlobalInfo global = booking.ResGlobalInfo;
                // The first room arrives earliest and the second room leaves latest, so Start and
                // End come from different rooms.
                Assert.Equal(new DateTime(2025, 6, 1), global.Start);
                Assert.Equal(new DateTime(2025, 6, 4), global.End);
                // Adults are 2+1 = 3 and children are 1+0 = 1.
                Assert.Equal(new[] { 3, 1 }, global.GuestCounts.Select(g => g.Count));
                // The channel, notification and vendor booking ids, each tagged with its own
                // unique id type, in that order.
                Assert.Equal(new[] { "BDC-55", "N-3", "V-7" }, global.HotelReservationIDs.Select(i => i.ResID_Value));
                Assert.Equal(new[] { (int)clsPmsBase.ota_UniqueIdType.confirmationNumber, (int)clsPmsBase.ota_UniqueIdType.reservation, (int)clsPmsBase.ota_UniqueIdType.travelAgency },
                    global.HotelReservationIDs.Select(i => i.ResID_Type));
                Assert.Equal("GBP", global.Total.CurrencyCode);

                Assert.Equal(2, booking.RoomStays.Count);
                clsPmsBookingRoomNight first = booking.RoomStays[0];
                Assert.Equal(new DateTime(2025, 6, 1), first.StartDate);
                Assert.Equal(new DateTime(2025, 6, 3), first.EndDate);
                // Nightly rates come back in date order.
                Assert.Equal(new[] { new DateTime(2025, 6, 1), new DateTime(2025, 6, 2) }, first.RoomRates.Select(r => r.EffectiveDate));
                // The first room's counts: 2 adults and 1 child.
                Assert.Equal(new[] { 2, 1 }, first.GuestCounts.Select(g => g.Count));
                Assert.Equal("DBL", first.RoomTypes[0].RoomTypeCode);

                // The addon and the extracomponent become services, numbered as their room rates refer to them.
                Assert.Equal(2, booking.Services.Count);
                // The addon with pricemode 3 becomes Per Night, and the extracomponent becomes Per
                // Stay.
                Assert.Equal("Per Night", booking.Services[0].ServicePricingType);
                Assert.Equal("Per Stay", booking.Services[1].ServicePricingType);
                // Each service RPH matches, in order, the RPH a room rate lists, which is how a
                // service is tied to its room rate.
                Assert.Equal(booking.Services.Select(s => s.ServiceRph.Rph),
                    booking.RoomStays.SelectMany(s => s.RoomRates).Where(r => r.ServiceRPHs != null).SelectMany(r => r.ServiceRPHs).Select(s => s.Rph));

                // The customer block yields one guest with one profile and one comment.
                clsPmsBookingGuest guest = Assert.Single(booking.ResGuests);
                Assert.Single(guest.PmsProfiles);
                Assert.Single(guest.PmsComments);
            }
        }

        [Fact]
        public void ARejectedOrUnreadableReplyIsReportedNotThrown()
        {
            // Routes by path so that one server covers both cases: only paths under /down/ get the
            // 500.
            using (LoopbackServer server = new LoopbackServer(r => r.Path.StartsWith("/down/")
                ? LoopbackServer.Reply(500, "{\"Status\":\"Error\"}")
                : LoopbackServer.Reply(200, "not json")))
            {
                clsAccessStaah staah = new clsAccessStaah();
                clsFullGetReservationsResponse down = staah.GetReservations(server.Url + "down/", ApiKey, "H1");
                Assert.Equal(0, down.thisError.Success);
                // The message includes the Status text from the 500 body.
                Assert.Contains("Error", down.thisError.ErrorMessage);
                Assert.Null(down.thisGetReservationsResponse);

                clsFullGetReservationsResponse unreadable = staah.GetReservations(server.Url, ApiKey, "H1");
                Assert.Equal(0, unreadable.thisError.Success);
                Assert.Null(unreadable.thisGetReservationsResponse);
            }
        }
    }
}

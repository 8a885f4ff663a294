/*
 * Exercises clsAccessGoogleHotels against a loopback HTTP server for each upload it makes:
 * inventory counts, rate amounts, availability restrictions and property data. Each upload is
 * posted as UTF-8 XML to a fixed path under /travel/hotels/uploads. Each test builds a reply with
 * the helpers below, calls one Set method, then parses the recorded request body and checks the
 * elements and attributes it holds. Property data and landing pages are gathered by earlier Add
 * calls, and the order of those calls decides which parent each item lands in. The listings and
 * landing-page feeds are built in memory and checked without a server.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using GoogleHotelsInterface;
using PmsAbstract;
using RestInterfaceTests;
using Xunit;

namespace GoogleHotelsInterface.Tests
{
    public class GoogleHotelsTests
    {
        /// <summary>
        /// Namespace of the OTA request and reply elements; XName lookups must include it or they
        /// find nothing.
        /// </summary>
        private static readonly XNamespace Ota = "http://www.opentravel.org/OTA/2003/05";
        /// <summary>
        /// Dates are passed to the API as whole OLE Automation day numbers. The requests show them
        /// back as 2025-06-10 and 2025-06-12.
        /// </summary>
        private static readonly int June10 = (int)new DateTime(2025, 6, 10).ToOADate();
        private static readonly int June12 = (int)new DateTime(2025, 6, 12).ToOADate();

        /// <summary>
        /// Builds an OTA reply of the named type that holds an empty Success element, the shape the
        /// client reads as a successful push.
        /// </summary>
        private static string Success(string rs)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><" + rs + " xmlns=\"http://www.opentravel.org/OTA/2003/05\" TimeStamp=\"2025-06-01T10:00:00Z\" Version=\"3.0\"><Success/></" + rs + ">";
        }

        /// <summary>
        /// Builds an OTA reply carrying one Error whose ShortText is the given text, which the
        /// client then reports as its error.
        /// </summary>
        private static string Failure(string rs, string text)
        {
            return "<" + rs + " xmlns=\"http://www.opentravel.org/OTA/2003/05\"><Errors><Error Type=\"3\" Code=\"392\" ShortText=\"" + text + "\"/></Errors></" + rs + ">";
        }

        /// <summary>
        /// Checks the transport details shared by every upload: the method, path, XML content type
        /// and utf-8 declaration. Returns the parsed root element for further checks.
        /// </summary>
        private static XElement Sent(LoopbackServer.Request request, string path)
        {
            Assert.Equal("POST", request.Method);
            Assert.Equal(path, request.Path);
            Assert.StartsWith("text/xml", request.ContentType);
            Assert.Contains("encoding=\"utf-8\"", request.Body);
            return XDocument.Parse(request.Body).Root;
        }

        [Fact]
        public void PushAvailabilitySendsInventoryCountAndReadsSuccessOrErrors()
        {
            // The reply depends on the request: a body containing Count="0" gets an Errors reply
            // and any other gets Success, so one server serves both calls below.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, r.Body.Contains("Count=\"0\"")
                ? Failure("OTA_HotelInvCountNotifRS", "Invalid room type")
                : Success("OTA_HotelInvCountNotifRS"))))
            {
                clsAccessGoogleHotels google = new clsAccessGoogleHotels();
                // Of the seven boolean flags only the third is false, and it comes out as
                // Weds="false" in the request. The final 3 becomes the InvCount Count.
                clsSetAvailabilitysResponse ok = google.SetAvailabilitys(server.Url.TrimEnd('/'), "partner-1", 3.0m, "H-1", "DBL", June10, June12, true, true, false, true, true, true, true, 3);

                Assert.Equal(1, ok.thisError.Success);
                Assert.NotNull(ok.thisResponse);
                // The slash was trimmed from server.Url before the call, and the client appends a
                // path that starts with one, which gives the path asserted here.
                XElement rq = Sent(server.Requests[0], "/travel/hotels/uploads/ota/hotel_inv_count_notif");
                Assert.Equal(Ota + "OTA_HotelInvCountNotifRQ", rq.Name);
                // The EchoToken sent in the request is reported back as MessageIdentifier, which
                // ties each result to its request.
                Assert.Equal(ok.thisError.MessageIdentifier, (string)rq.Attribute("EchoToken"));
                Assert.Equal("3.0", (string)rq.Attribute("Version"));
                Assert.Equal("partner-1", (string)rq.Descendants(Ota + "RequestorID").Single().Attribute("ID"));
                Assert.Equal("H-1", (string)rq.Element(Ota + "Inventories").Attribute("HotelCode"));
                XElement control = rq.Descendants(Ota + "StatusApplicationControl").Single();
                Assert.Equal(new[] { "2025-06-10", "2025-06-12", "DBL", "false", "true" }, new[] { "Start", "End", "InvTypeCode", "Weds", "Sun" }.Select(a => (string)control.Attribute(a)));
                XElement count = rq.Descendants(Ota + "InvCount").Single();
                Assert.Equal(new[] { "3", "2" }, new[] { (string)count.Attribute("Count"), (string)count.Attribute("CountType") });

                // A count of zero is still sent, and an Errors reply marks the push as failed.
                clsSetAvailabilitysResponse rejected = google.SetAvailabilitys(server.Url.TrimEnd('/'), "partner-1", 3.0m, "H-1", "DBL", June10, June12, 0);
                Assert.Equal(0, rejected.thisError.Success);
                // The error message is each ShortText followed by CRLF, so one error gives
                // "Invalid room type\r\n", while the parsed reply keeps the bare text.
                Assert.Equal("Invalid room type\r\n", rejected.thisError.ErrorMessage);
                Assert.Equal("Invalid room type", rejected.thisResponse.Errors.Single().ShortText);
            }
        }

        [Fact]
        public void PushRatesSendsOnePriceForEachNumberOfAdults()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, Success("OTA_HotelRateAmountNotifRS"))))
            {
                // The after-tax amounts run 80 for one guest and 100 for two, then 20 more for
                // each further guest up to four, matching the 80m, 100m and 20m arguments.
                clsSetRatesResponse result = new clsAccessGoogleHotels().SetRates(server.Url.TrimEnd('/'), "partner-1", 3.0m, "H-1", "DBL", "BAR", "EUR", 10m, 2,
                    June10, June12, true, 2, 4, 80m, 100m, 20m);

                Assert.Equal(1, result.thisError.Success);
                XElement rq = Sent(Assert.Single(server.Requests), "/travel/hotels/uploads/ota/hotel_rate_amount_notif");
                Assert.Equal(new[] { "ProductRate", "Overlay" }, new[] { (string)rq.Attribute("NotifScopeType"), (string)rq.Attribute("NotifType") });
                Assert.Equal("BAR", (string)rq.Descendants(Ota + "StatusApplicationControl").Single().Attribute("RatePlanCode"));
                XElement[] amounts = rq.Descendants(Ota + "BaseByGuestAmt").ToArray();
                Assert.Equal(new[] { "1", "2", "3", "4" }, amounts.Select(a => (string)a.Attribute("NumberOfGuests")));
                Assert.Equal(new[] { 80m, 100m, 120m, 140m }, amounts.Select(a => (decimal)a.Attribute("AmountAfterTax")));
                // Before-tax amounts are the after-tax ones divided by 1.10, matching the 10m
                // argument, and rounded to cents. For example, 80 / 1.10 = 72.727 gives 72.73, and
                // 140 / 1.10 = 127.27.
                Assert.Equal(new[] { 72.73m, 90.91m, 109.09m, 127.27m }, amounts.Select(a => (decimal)a.Attribute("AmountBeforeTax")));
                Assert.All(amounts, a => Assert.Equal("EUR", (string)a.Attribute("CurrencyCode")));
            }
        }

        [Fact]
        public void PushRestrictionsSendsTheRestrictionOfItsKindOnly()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, Success("OTA_HotelAvailNotifRS"))))
            {
                clsAccessGoogleHotels google = new clsAccessGoogleHotels();
                string url = server.Url.TrimEnd('/');
                // Every restriction kind takes the same argument list, but the assertions on each
                // recorded request show that only the part belonging to that kind reaches the
                // request.
                Assert.Equal(1, google.SetRestrictions(url, "p", 3.0m, "H-1", "DBL", "BAR", June10, June12, clsPmsBase.worksheetSetType.minStay, true, true, true, 2, 9).thisError.Success);
                Assert.Equal(1, google.SetRestrictions(url, "p", 3.0m, "H-1", "DBL", "BAR", June10, June12, clsPmsBase.worksheetSetType.disableCheckIn, false, true, false, 2, 9).thisError.Success);
                Assert.Equal(1, google.SetRestrictions(url, "p", 3.0m, "H-1", "DBL", "BAR", June10, June12, clsPmsBase.worksheetSetType.stopSell, false, true, true, 2, 9).thisError.Success);
                // baseRate is not accepted as a restriction kind. The call fails on its own with a
                // not-acceptable message and sends nothing, so only three requests are recorded.
                clsSetRestrictionsResponse refused = google.SetRestrictions(url, "p", 3.0m, "H-1", "DBL", "BAR", June10, June12, clsPmsBase.worksheetSetType.baseRate, true, true, true, 2, 9);

                Assert.Equal(0, refused.thisError.Success);
                Assert.Contains("not acceptable", refused.thisError.ErrorMessage);
                Assert.Equal(3, server.Requests.Count);
                XElement minStay = Sent(server.Requests[0], "/travel/hotels/uploads/ota/hotel_avail_notif").Descendants(Ota + "AvailStatusMessage").Single();
                // A minimum-stay push carries a LengthOfStay and no RestrictionStatus; the 2
                // passed in becomes Time="2" with a Day unit.
                Assert.Null(minStay.Element(Ota + "RestrictionStatus"));
                XElement lengthOfStay = minStay.Descendants(Ota + "LengthOfStay").Single();
                Assert.Equal(new[] { "2", "Day", "SetForwardMinStay" }, new[] { "Time", "TimeUnit", "MinMaxMessageType" }.Select(a => (string)lengthOfStay.Attribute(a)));
                XElement arrival = Sent(server.Requests[1], "/travel/hotels/uploads/ota/hotel_avail_notif").Descendants(Ota + "RestrictionStatus").Single();
                // disableCheckIn is sent as a closed Arrival restriction, and stopSell below as a
                // Master restriction whose status here is Open.
                Assert.Equal(new[] { "Close", "Arrival" }, new[] { (string)arrival.Attribute("Status"), (string)arrival.Attribute("Restriction") });
                XElement master = Sent(server.Requests[2], "/travel/hotels/uploads/ota/hotel_avail_notif").Descendants(Ota + "RestrictionStatus").Single();
                Assert.Equal(new[] { "Open", "Master" }, new[] { (string)master.Attribute("Status"), (string)master.Attribute("Restriction") });
            }
        }

        [Fact]
        public void PushPropertyDataSendsRoomsWithTheirPhotosAndPackagesWithTheirRooms()
        {
            // The reply echoes the id attribute of the request root, so the parsed id can be
            // compared with the MessageIdentifier the client generated.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, "<transactionResponse id=\"" + XDocument.Parse(r.Body).Root.Attribute("id").Value + "\" state=\"0\"/>")))
            {
                clsAccessGoogleHotels google = new clsAccessGoogleHotels();
                google.AddPhotoURL("Bedroom", "en", "https://img.example/dbl-1.jpg");
                google.AddPhotoURL("Bathroom", "en", "https://img.example/dbl-2.jpg");
                google.AddRoomType("DBL", "en", "Double", "Garden view", 3, 2, 1);
                google.AddRoomType("SGL", "en", "Single", "Courtyard", 1, 1, 0);
                google.AddAllowableRoomID("DBL");
                // Each package flag takes one of three states: yes writes true, no writes false
                // and unknown leaves the element out, as the breakfast, internet and parking
                // checks show. The 7 becomes refundable_until_days.
                google.AddPackage("BB", "en", "Bed and breakfast", "With breakfast", clsPmsBase.yesUnknownNoType.yes, 7, new DateTime(2025, 1, 1, 18, 0, 0),
                    clsPmsBase.yesUnknownNoType.yes, clsPmsBase.yesUnknownNoType.unknown, clsPmsBase.yesUnknownNoType.no);
                // All rooms, photos and packages added above go together in one overlay
                // transaction for property H-1.
                clsSetRoomTypesResponse result = google.SetRoomTypes(server.Url.TrimEnd('/'), "partner-1", "H-1", null);

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal(result.thisError.MessageIdentifier, result.thisResponse.id);
                XElement transaction = Sent(Assert.Single(server.Requests), "/travel/hotels/uploads/property_data");
                Assert.Equal("partner-1", (string)transaction.Attribute("partner"));
                XElement dataSet = transaction.Element("PropertyDataSet");
                Assert.Equal(new[] { "overlay", "H-1" }, new[] { (string)dataSet.Attribute("action"), (string)dataSet.Attribute("Property") });
                XElement[] rooms = dataSet.Elements("RoomData").ToArray();
                Assert.Equal(new[] { "DBL", "SGL" }, rooms.Select(r => (string)r.Attribute("RoomID")));
                Assert.Equal("Double", (string)rooms[0].Element("Name").Element("Text").Attribute("text"));
                // The capacity, adult and child counts come from the 3, 2 and 1 passed to
                // AddRoomType.
                Assert.Equal(new[] { "3", "2", "1" }, new[] { "Capacity", "AdultCapacity", "ChildCapacity" }.Select(e => (string)rooms[0].Element(e)));
                // The photos added before a room belong to that room only.
                Assert.Equal(new[] { "https://img.example/dbl-1.jpg", "https://img.example/dbl-2.jpg" }, rooms[0].Elements("PhotoURL").Select(p => (string)p.Element("URL")));
                Assert.Equal("Bathroom", (string)rooms[0].Elements("PhotoURL").Last().Element("Caption").Element("Text").Attribute("text"));
                Assert.Empty(rooms[1].Elements("PhotoURL"));
                XElement package = dataSet.Element("PackageData");
                Assert.Equal("BB", (string)package.Attribute("PackageID"));
                // A room id added before AddPackage is listed under that package.
                Assert.Equal(new[] { "DBL" }, package.Elements("AllowableRoomIDs").Select(e => (string)e));
                Assert.Equal(new[] { "true", "7" }, new[] { (string)package.Element("Refundable").Attribute("available"), (string)package.Element("Refundable").Attribute("refundable_until_days") });
                Assert.Equal("true", (string)package.Element("BreakfastIncluded"));
                Assert.Null(package.Element("InternetIncluded"));
                Assert.Equal("false", (string)package.Element("ParkingIncluded"));
            }
        }

        [Fact]
        public void ListingsAndLandingPageFeedsHoldWhatWasAdded()
        {
            clsAccessGoogleHotels google = new clsAccessGoogleHotels();
            // The first address line has outer spaces, which the feed trims, as the addr1 check
            // below shows.
            google.AddListing("H-1", "Harbour Hotel", new[] { " 1 Quay St ", "Old Town" }, "York", "North Yorkshire", "YO1 7HH", "GB", 53.96, -1.08, "+44 1904 000000", "hotel");
            XElement listings = XDocument.Parse(google.listingsXml(google.Listings("en"))).Root;
            Assert.Equal("en", (string)listings.Attribute("language"));
            XElement listing = listings.Element("listing");
            Assert.Equal(new[] { "H-1", "Harbour Hotel", "GB", "53.96", "-1.08", "hotel" }, new[] { "id", "name", "country", "latitude", "longitude", "category" }.Select(e => (string)listing.Element(e)));
            Assert.Equal("simple", (string)listing.Element("address").Attribute("format"));
            // Address lines, city, province and postal code become named components in the order
            // given, while the country is a separate listing element.
            Assert.Equal(new[] { "addr1:1 Quay St", "addr2:Old Town", "city:York", "province:North Yorkshire", "postal_code:YO1 7HH" },
                listing.Element("address").Elements("component").Select(c => (string)c.Attribute("name") + ":" + (string)c));
            Assert.Equal(new[] { "main", "+44 1904 000000" }, new[] { (string)listing.Element("phone").Attribute("type"), (string)listing.Element("phone") });

            // Matches belong to the next point of sale added.
            google.AddLanguageMatch("yes", "en");
            // Both matches above attach to the point of sale created next and become two separate
            // Match elements: one with a language and one with a currency.
            google.AddCurrencyMatch("yes", "GBP");
            google.AddPointOfSale("uk", "https://book.example/uk?hotel=(PARTNER-HOTEL-ID)");
            google.AddLanguageMatch("yes", "de");
            google.AddPointOfSale("de", "https://book.example/de");
            StringWriter feed = new StringWriter();
            // LandingPages returns a PointsOfSale object, which the standard XmlSerializer turns
            // into the feed text checked below.
            new XmlSerializer(typeof(PointsOfSale)).Serialize(feed, google.LandingPages());
            XElement[] points = XDocument.Parse(feed.ToString()).Root.Elements("PointOfSale").ToArray();
            Assert.Equal(new[] { "uk", "de" }, points.Select(p => (string)p.Attribute("id")));
            Assert.Equal("https://book.example/uk?hotel=(PARTNER-HOTEL-ID)", (string)points[0].Element("URL"));
            // The currency match has no language attribute, hence the null.
            Assert.Equal(new[] { "en", null }, points[0].Elements("Match").Select(m => (string)m.Attribute("language")));
            Assert.Equal("GBP", (string)points[0].Elements("Match").Last().Attribute("currency"));
            Assert.Equal("de", (string)points[1].Elements("Match").Single().Attribute("language"));
        }
    }
}

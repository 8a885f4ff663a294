/*
 * Checks clsAccessChannex in two ways: posting a booking built with its Add methods to a
 * LoopbackServer, and building reply objects whose serialized JSON shape is then inspected. The
 * booking tests check the api-key header, the body sent, and how success, an HTTP error and a
 * reply that is not JSON land in thisError and in the parsed response. The reply tests show that
 * the order of Add calls decides the grouping. Rate plans go under the room type added next, rates
 * go under the next change, and changes go under the data entry.
 */
using System.Linq;
using ChannexInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestInterfaceTests;
using Xunit;

namespace ChannexInterface.Tests
{
    public class ChannexTests
    {
        /// <summary>
        /// Builds a new instance for each call, so no state carries over between tests; the caller
        /// only has to send it.
        /// </summary>
        private static clsAccessChannex BookingWithTwoNights()
        {
            clsAccessChannex channex = new clsAccessChannex();
            channex.AddCustomer("Ann", "Lee", "GB", "York", "1 High St", "YO1", "ann@example.com", "0123", "en", "", "", "", "", 0, 2, "", "");
            channex.AddDay("2025-06-01", "100.00", "BAR");
            channex.AddDay("2025-06-02", "110.00", "BAR");
            // Added after both days, so both days go to this room.
            channex.AddRoom(0, "DBL", 2, 1, 0);
            // The last argument 0 links Breakfast to room index 0; Parking passes -1 and is sent
            // with no room_index.
            channex.AddServices("Breakfast", "30.00", "15.00", "Per person", 2, 1, "Breakfast", 0);
            channex.AddServices("Parking", "10.00", "10.00", "Per stay", 1, 2, "Parking", -1);
            channex.AddGuarantee("12/27", "123", "Ann Lee", "visa", "4111111111111111", "", 0, 2, "", "");
            channex.AddBooking("new", "P1", "H1", "Web", "R-77", "2025-06-01", "2025-06-03", "14:00", "GBP", "property", "credit_card");
            channex.ReturnCreateUpdateBooking();
            return channex;
        }

        [Fact]
        public void PushBookingPostsTheBuiltBookingWithApiKeyAndReadsTheReply()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, "{\"Success\":true,\"Unique_id\":\"BK-1\"}")))
            {
                // The posted path comes from the URL given here, and the second argument becomes
                // the api-key header.
                clsFullCreateUpdateBookingResponse result = BookingWithTwoNights().CreateUpdateBooking(server.Url + "bookings", "key-9");

                Assert.Equal(1, result.thisError.Success);
                Assert.True(result.CreateUpdateBookingResponse.Success);
                Assert.Equal("BK-1", result.CreateUpdateBookingResponse.Unique_id);

                LoopbackServer.Request sent = Assert.Single(server.Requests);
                Assert.Equal("POST", sent.Method);
                Assert.Equal("/bookings", sent.Path);
                Assert.Equal("key-9", sent.Headers["api-key"]);
                Assert.StartsWith("application/json", sent.ContentType);
                // RawRequest holds exactly the JSON body that was sent.
                Assert.Equal(result.thisError.RawRequest, sent.Body);

                // Json keeps dates as strings, so the date checks below compare plain text.
                JObject booking = (JObject)sent.Json["booking"];
                Assert.Equal("R-77", (string)booking["reservation_id"]);
                Assert.Equal("Lee", (string)booking["customer"]["surname"]);
                // The room takes the days added before it.
                Assert.Equal(new[] { "2025-06-01", "2025-06-02" }, booking["rooms"][0]["days"].Select(d => (string)d["date"]));
                Assert.Equal(1, (int)booking["rooms"][0]["occupancy"]["children"]);
                Assert.Equal(2, ((JArray)booking["services"]).Count);
                // A service added without a room index is linked to no room.
                Assert.Equal(0, (int)booking["services"][0]["room_index"]);
                Assert.Null(booking["services"][1]["room_index"]);
                // Decimal places alone make no virtual-card meta on the guarantee.
                Assert.Equal(JTokenType.Null, booking["guarantee"]["meta"].Type);
                Assert.Equal("4111111111111111", (string)booking["guarantee"]["card_number"]);
            }
        }

        [Fact]
        public void PushBookingReportsRejectedAndUnreadableReplies()
        {
            // The handler picks its reply by api-key header: "good" gets a 200 with HTML, any
            // other key gets a 401 with a JSON error.
            using (LoopbackServer server = new LoopbackServer(r => r.Headers["api-key"] == "good"
                ? LoopbackServer.Reply(200, "<html>not json</html>")
                : LoopbackServer.Reply(401, "{\"errors\":\"bad key\"}")))
            {
                clsFullCreateUpdateBookingResponse rejected = BookingWithTwoNights().CreateUpdateBooking(server.Url, "bad");
                Assert.Equal(0, rejected.thisError.Success);
                // The message carries both the status description and the response body.
                Assert.Contains("Unauthorized", rejected.thisError.ErrorMessage);
                Assert.Contains("bad key", rejected.thisError.ErrorMessage);
                Assert.Null(rejected.CreateUpdateBookingResponse);

                // A 200 whose body is not JSON still fails: Success is 0, there is no parsed
                // response, and the message is not empty.
                clsFullCreateUpdateBookingResponse unreadable = BookingWithTwoNights().CreateUpdateBooking(server.Url, "good");
                Assert.Equal(0, unreadable.thisError.Success);
                Assert.Null(unreadable.CreateUpdateBookingResponse);
                Assert.NotEqual("", unreadable.thisError.ErrorMessage);
            }
        }

        [Fact]
        public void RoomTypesAndRatePlansReplyGroupsRatePlansUnderTheNextRoomType()
        {
            clsAccessChannex channex = new clsAccessChannex();
            // Both plans added before DBL go under DBL; SGL-BAR, added after DBL, goes under SGL.
            channex.AddRatePlan("BAR", "Best rate", "per_room", 2, "GBP", false);
            channex.AddRatePlan("NR", "Non refundable", "per_room", 2, "GBP", true);
            channex.AddRoomType("DBL", "Double");
            channex.AddRatePlan("SGL-BAR", "Single rate", "per_person", 1, "GBP", false);
            // Returns 2 here, for the second room type added.
            Assert.Equal(2, channex.AddRoomType("SGL", "Single"));
            channex.AddData("room_types");

            // Serialized and then parsed again, so the assertions test the JSON names rather than
            // the C# property names.
            JObject reply = JObject.Parse(JsonConvert.SerializeObject(channex.ReturnRoomTypesAndRatePlans()));

            Assert.Equal("room_types", (string)reply["data"]["type"]);
            JArray roomTypes = (JArray)reply["data"]["attributes"]["room_types"];
            Assert.Equal(new[] { "DBL", "SGL" }, roomTypes.Select(t => (string)t["id"]));
            Assert.Equal(new[] { "BAR", "NR" }, roomTypes[0]["rate_plans"].Select(p => (string)p["id"]));
            Assert.Equal(new[] { "SGL-BAR" }, roomTypes[1]["rate_plans"].Select(p => (string)p["id"]));
            // NR's true last argument appears as read_only.
            Assert.True((bool)roomTypes[0]["rate_plans"][1]["read_only"]);
        }

        [Fact]
        public void AvailabilityChangesReplyGroupsRatesUnderChangesAndChangesUnderData()
        {
            clsAccessChannex channex = new clsAccessChannex();
            // Both rates come before the first change and attach to it, so the second change has
            // an empty rates array.
            channex.AddRate("100.00", "GBP", 2, 2);
            channex.AddRate("80.00", "GBP", 2, 1);
            // As the assertions below read them, the first of the three flags is sent as stop_sell
            // and the second as closed_to_arrival.
            channex.AddChange("rate", "DBL", "2025-06-01", "2025-06-05", 4, "BAR", false, true, false, 2, 1, 7);
            channex.AddChange("availability", "SGL", "2025-06-01", "2025-06-01", 0, "", true, false, false, 1, 1, 1);
            channex.AddData("changes", "req-1", "H1");

            JObject reply = JObject.Parse(JsonConvert.SerializeObject(channex.ReturnAvailabilityChanges()));

            // Single asserts one data entry, which carries the request id given to AddData.
            JObject datum = (JObject)Assert.Single((JArray)reply["data"]);
            Assert.Equal("req-1", (string)datum["attributes"]["request_id"]);
            JArray changes = (JArray)datum["attributes"]["changes"];
            Assert.Equal(2, changes.Count);
            Assert.Equal(new[] { "100.00", "80.00" }, changes[0]["attributes"]["rates"].Select(r => (string)r["rate"]));
            Assert.True((bool)changes[0]["attributes"]["closed_to_arrival"]);
            Assert.Empty((JArray)changes[1]["attributes"]["rates"]);
            Assert.True((bool)changes[1]["attributes"]["stop_sell"]);
        }
    }
}

/*
 * Checks clsAccessOpenKey against a loopback HTTP server. Booking pushes and room listings both go
 * to /pms/json/v5/push.json with Basic authorisation built from the user and password arguments.
 * Guests are collected by AddGuest before CreateBookingFromParameters, which sends only the first
 * one. A missing guest or an empty provider address ends the call in failure before any request is
 * made, while a refusal from the server is reported with its body text.
 */
using System;
using System.Text;
using AppBase;
using OpenKeyInterface;
using Newtonsoft.Json.Linq;
using RestInterfaceTests;
using Xunit;

namespace OpenKeyInterface.Tests
{
    public class OpenKeyTests
    {
        /// <summary>
        /// Builds the expected header as the word Basic followed by the Base64 of the ASCII bytes
        /// of user:password; for example, pms and pw give "Basic cG1zOnB3".
        /// </summary>
        private static string Basic(string user, string password)
        {
            return "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + password));
        }

        [Fact]
        public void KeyBookingPushesTheFirstGuestWithBasicAuthorisation()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200,
                "{\"status\":200,\"code\":\"OK\",\"message\":\"Booking saved\",\"description\":\"\"}")))
            {
                clsAccessOpenKey openKey = new clsAccessOpenKey();
                // The padded email and names of this first guest are trimmed when sent, and the
                // second guest is never sent.
                openKey.AddGuest(" ann@example.com ", "+44 1", " Ann ", " Lee ");
                openKey.AddGuest("bob@example.com", "", "Bob", "Ray");

                // The account argument, acct here, does not appear in the request path.
                clsFullBookingResponse result = openKey.CreateBookingFromParameters("B-42", server.Url.TrimEnd('/'), "acct", "pms", "pw",
                    "101", new DateTime(2025, 6, 1, 15, 0, 0), new DateTime(2025, 6, 3, 11, 0, 0), "ACTIVE");

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal(200, result.thisBookingResponse.status);
                Assert.Equal("Booking saved", result.thisBookingResponse.message);

                LoopbackServer.Request sent = Assert.Single(server.Requests);
                Assert.Equal("POST", sent.Method);
                Assert.Equal("/pms/json/v5/push.json", sent.Path);
                Assert.Equal(Basic("pms", "pw"), sent.Headers["Authorization"]);
                Assert.StartsWith("application/json", sent.ContentType);
                JObject booking = sent.Json;
                Assert.Equal("B-42", (string)booking["reference_number"]);
                Assert.Equal("ACTIVE", (string)booking["state"]);
                Assert.Equal("101", (string)booking["room"]);
                // Dates go as days only.
                Assert.Equal("2025-06-01", (string)booking["check_in"]);
                Assert.Equal("2025-06-03", (string)booking["check_out"]);
                Assert.Equal("ann@example.com", (string)booking["guest"]["email"]);
                Assert.Equal("Ann", (string)booking["guest"]["first_name"]);
                Assert.Equal("Lee", (string)booking["guest"]["last_name"]);
            }
        }

        [Fact]
        public void RoomsAreReadFromThePushEndpoint()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200,
                "{\"success\":true,\"data\":{\"message\":\"2 rooms\",\"records\":[\"101\",\"102\"]}}")))
            {
                clsFullGetRoomsResponse result = new clsAccessOpenKey().GetRoomsFromParameters(server.Url.TrimEnd('/'), "acct", "pms", "pw");

                Assert.Equal(1, result.thisError.Success);
                Assert.True(result.thisGetRoomsResponse.success);
                Assert.Equal(new[] { "101", "102" }, result.thisGetRoomsResponse.data.records);

                LoopbackServer.Request sent = Assert.Single(server.Requests);
                // The method is compared upper-cased, so any casing of GET passes.
                Assert.Equal("GET", sent.Method.ToUpperInvariant());
                Assert.Equal("/pms/json/v5/push.json", sent.Path);
                // The rooms listing is a read of the same push endpoint with type=rooms in the
                // query.
                Assert.Equal("?type=rooms", sent.Query);
                Assert.Equal(Basic("pms", "pw"), sent.Headers["Authorization"]);
            }
        }

        [Fact]
        public void MissingAddressGuestOrAcceptanceEndsInAFailure()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(401, "{\"message\":\"bad credentials\"}")))
            {
                clsAccessOpenKey openKey = new clsAccessOpenKey();
                DateTime day = new DateTime(2025, 6, 1);

                // No guest has been added yet, so this fails without contacting the server.
                clsFullBookingResponse noGuest = openKey.CreateBookingFromParameters("B-1", server.Url, "", "u", "p", "101", day, day, "ACTIVE");
                Assert.Equal(0, noGuest.thisError.Success);

                openKey.AddGuest("a@b.c", "", "A", "B");
                // An empty address fails with a message naming KeyProviderAddress.
                clsFullBookingResponse noAddress = openKey.CreateBookingFromParameters("B-1", "", "", "u", "p", "101", day, day, "ACTIVE");
                Assert.Equal(0, noAddress.thisError.Success);
                Assert.StartsWith("Please check your initial value for KeyProviderAddress", noAddress.thisError.ErrorMessage);

                // The settings overload with an empty address also fails.
                clsFullGetRoomsResponse rooms = openKey.GetRoomsFromParameters(new clsKeyProviderSettings(0, "", "u", "p", ""));
                Assert.Equal(0, rooms.thisError.Success);

                // None of the three failures above reached the server.
                Assert.Empty(server.Requests);

                // The server answers every request with 401 and a JSON body, and the body's
                // message is carried into the error text.
                clsFullBookingResponse refused = openKey.CreateBookingFromParameters("B-1", server.Url.TrimEnd('/'), "", "u", "wrong", "101", day, day, "ACTIVE");
                Assert.Equal(0, refused.thisError.Success);
                Assert.Contains("bad credentials", refused.thisError.ErrorMessage);
                Assert.Single(server.Requests);
            }
        }
    }
}

/*
 * Tests clsAccessBookMeBob's SOAP calls against a LoopbackServer that records each HTTP request
 * and answers with an OTA response built by Reply. Each test runs one access method and then reads
 * the recorded request back through Received. Received checks the POST, the path, the SOAPAction
 * header, the content type and the WS-Security username token, then returns the single OTA element
 * in the SOAP body. The assertions cover both sides of each call: the attributes the request
 * carried, and the parsed response objects or thisError fields the method returned. The empty-URL
 * case in the failure test needs no server.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BookMeBobInterface;
using RestInterfaceTests;
using Xunit;

namespace BookMeBobInterface.Tests
{
    public class BookMeBobTests
    {
        /// <summary>
        /// XName lookups need these exact URIs; if a request used another namespace, Element would
        /// return null and the next member access would throw.
        /// </summary>
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Ota = "http://www.opentravel.org/OTA/2003/05";
        /// <summary>
        /// OLE Automation day numbers, the form the Set methods take for dates; the assertions
        /// expect them back in the request as yyyy-MM-dd strings, two days apart.
        /// </summary>
        private static readonly int June10 = (int)new DateTime(2025, 6, 10).ToOADate();
        private static readonly int June12 = (int)new DateTime(2025, 6, 12).ToOADate();

        /// <summary>
        /// Reads a request as a SOAP service does, from the bytes sent, and checks the envelope and
        /// its WS-Security user; gives the OTA message of the body.
        /// </summary>
        private static XElement Received(LoopbackServer.Request request, string soapAction)
        {
            Assert.Equal("POST", request.Method);
            Assert.Equal("/ota", request.Path);
            // NameValueCollection gives null for a header that is absent, so passing null as
            // soapAction asserts that no SOAPAction header was sent at all.
            Assert.Equal(soapAction, request.Headers["SOAPAction"]);
            Assert.StartsWith("text/xml", request.ContentType);
            // Loaded from UTF-8 bytes rather than parsed from the string, so the XML declaration's
            // encoding is honoured as a service reading the wire would honour it.
            XElement envelope = XDocument.Load(new MemoryStream(Encoding.UTF8.GetBytes(request.Body))).Root;
            Assert.Equal(Soap + "Envelope", envelope.Name);
            // Each Element step returns null when the child is missing, so a request without the
            // Header, Security or UsernameToken fails at the next line with a null dereference
            // rather than a plain assertion.
            XElement token = envelope.Element(Soap + "Header").Element(Wsse + "Security").Element(Wsse + "UsernameToken");
            Assert.Equal("user", (string)token.Element(Wsse + "Username"));
            Assert.Equal("pw", (string)token.Element(Wsse + "Password"));
            // Only the end of the Type URI is checked, so any namespace URI before #PasswordText
            // passes.
            Assert.EndsWith("#PasswordText", (string)token.Element(Wsse + "Password").Attribute("Type"));
            // Single throws unless the body holds exactly one child element, which is the OTA
            // message returned to the test.
            return envelope.Element(Soap + "Body").Elements().Single();
        }

        /// <summary>
        /// Puts rs in the OTA default namespace with Version 1.0; content is concatenated as raw
        /// markup and is not escaped.
        /// </summary>
        private static string Reply(string rs, string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + rs + " xmlns=\"http://www.opentravel.org/OTA/2003/05\" Version=\"1.0\">" + content + "</" + rs + "></soap:Body></soap:Envelope>";
        }

        [Fact]
        public void ReadRoomTypesAsksForTheHotelsRoomsAndReadsThemBack()
        {
            // Two room types in one RoomStay; the last assertion expects them as code:name pairs
            // in document order.
            string answer = Reply("OTA_HotelAvailRS", "<Success/><RoomStays><RoomStay><RoomTypes>"
                + "<RoomType RoomTypeCode=\"DBL\"><RoomDescription Name=\"Double\"/></RoomType>"
                + "<RoomType RoomTypeCode=\"SGL\"><RoomDescription Name=\"Single\"/></RoomType></RoomTypes></RoomStay></RoomStays>");
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, answer)))
            {
                // Here the action argument ends in a slash, and the request's SOAPAction is that
                // value followed by the message name.
                clsFullGetRoomTypesResponse result = new clsAccessBookMeBob().GetRoomTypesFromParameters(server.Url + "ota", "http://bmb.example/", "user", "pw", "1.0", "H-1");

                // Success is 1 when the call worked and 0 when it failed, as the failure test
                // shows.
                Assert.Equal(1, result.thisError.Success);
                XElement rq = Received(Assert.Single(server.Requests), "http://bmb.example/OTA_HotelAvailRQ");
                Assert.Equal(Ota + "OTA_HotelAvailRQ", rq.Name);
                Assert.Equal(new[] { "true", "1.0" }, new[] { (string)rq.Attribute("AvailRatesOnly"), (string)rq.Attribute("Version") });
                Assert.Equal("Room", (string)rq.Descendants(Ota + "AvailRequestSegment").Single().Attribute("AvailReqType"));
                Assert.Equal("H-1", (string)rq.Descendants(Ota + "HotelRef").Single().Attribute("HotelCode"));

                // RawResponse keeps the reply text exactly as the server sent it.
                Assert.Equal(answer, result.thisError.RawResponse);
                SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRS rs = result.thisGetRoomTypeResponse.SOAPENVBody.OTA_HotelAvailRS;
                Assert.NotNull(rs.Success);
                Assert.Equal(new[] { "DBL:Double", "SGL:Single" }, rs.RoomStays.Single().RoomTypes.Select(t => t.RoomTypeCode + ":" + t.RoomDescription.Name));
            }
        }

        [Fact]
        public void PushAvailabilitySendsTheBookingLimitForTheDates()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, Reply("OTA_HotelAvailNotifRS", "<Success/>"))))
            {
                // Here the full action is passed, and the request carries it unchanged; the last
                // argument, 4, is the limit asserted below.
                clsFullSetRoomsAvailableResponse result = new clsAccessBookMeBob().SetRoomsAvailableFromParameters(server.Url + "ota", "http://bmb.example/OTA_HotelAvailNotifRQ", "user", "pw", "1.0", "H-1", "DBL", June10, June12, 4);

                Assert.Equal(1, result.thisError.Success);
                Assert.NotNull(result.thisSetRoomsAvailableResponse.SOAPENVBody.OTA_HotelAvailNotifRS.Success);
                XElement rq = Received(Assert.Single(server.Requests), "http://bmb.example/OTA_HotelAvailNotifRQ");
                Assert.Equal("H-1", (string)rq.Element(Ota + "AvailStatusMessages").Attribute("HotelCode"));
                XElement message = rq.Descendants(Ota + "AvailStatusMessage").Single();
                Assert.Equal("4", (string)message.Attribute("BookingLimit"));
                XElement control = message.Element(Ota + "StatusApplicationControl");
                // The OA day numbers come out as ISO dates, and the end is sent as the day passed,
                // not the day before it.
                Assert.Equal(new[] { "2025-06-10", "2025-06-12", "DBL" }, new[] { "Start", "End", "InvTypeCode" }.Select(a => (string)control.Attribute(a)));
            }
        }

        [Fact]
        public void PushBaseRatesSendsASingleRateOnlyWhenItDiffers()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, Reply("OTA_HotelRateAmountNotifRS", "<Success/>"))))
            {
                clsAccessBookMeBob bookMeBob = new clsAccessBookMeBob();
                clsFullSetBaseRatesResponse result = bookMeBob.SetBaseRatesFromParameters(server.Url + "ota", "http://bmb.example/", "user", "pw", "1.0", "H-1", "DBL", "BAR", June10, June12, "EUR", 100m, 80m);
                // A second call on the same instance, with equal rates and empty action, plan and
                // currency; its request is read below as Requests[1].
                Assert.Equal(1, bookMeBob.SetBaseRatesFromParameters(server.Url + "ota", "", "user", "pw", "1.0", "H-1", "DBL", "", June10, June12, "", 90m, 90m).thisError.Success);

                Assert.Equal(1, result.thisError.Success);
                Assert.NotNull(result.thisSetBaseRatesResponse.SOAPENVBody.OTA_HotelRateAmountNotifRS.Success);
                // Indexed rather than Single because both calls went to this server, in the order
                // they were made.
                XElement rq = Received(server.Requests[0], "http://bmb.example/OTA_HotelRateAmountNotifRQ");
                XElement control = rq.Descendants(Ota + "StatusApplicationControl").Single();
                Assert.Equal(new[] { "DBL", "BAR", "EUR", "2025-06-10" }, new[] { "InvTypeCode", "RatePlanCode", "CurrencyCode", "Start" }.Select(a => (string)control.Attribute(a)));
                Assert.Equal("1", (string)rq.Descendants(Ota + "Rate").Single().Attribute("Weds"));
                // Different rates give two amounts: 100 with no NumberOfGuests, and 80 for one
                // guest; a missing attribute casts to null and joins as empty, which gives "100:".
                Assert.Equal(new[] { "100:", "80:1" }, rq.Descendants(Ota + "BaseByGuestAmt").Select(a => (decimal)a.Attribute("AmountAfterTax") + ":" + (string)a.Attribute("NumberOfGuests")));

                // Equal rates give the base amount alone; an empty plan, currency or action is left out.
                XElement same = Received(server.Requests[1], null);
                // With both rates at 90, a single BaseByGuestAmt of 90 is sent.
                Assert.Equal("90", (string)same.Descendants(Ota + "BaseByGuestAmt").Single().Attribute("AmountAfterTax"));
                XElement sameControl = same.Descendants(Ota + "StatusApplicationControl").Single();
                Assert.Null(sameControl.Attribute("RatePlanCode"));
                Assert.Null(sameControl.Attribute("CurrencyCode"));
            }
        }

        [Fact]
        public void CallsFailWithoutAUrlOrWhenTheServiceRefuses()
        {
            clsAccessBookMeBob bookMeBob = new clsAccessBookMeBob();
            // An empty URL is refused before any request is made, and the error names
            // WebServiceUrl.
            clsFullGetRoomTypesResponse noUrl = bookMeBob.GetRoomTypesFromParameters("", "", "user", "pw", "1.0", "H-1");
            Assert.Equal(0, noUrl.thisError.Success);
            Assert.Contains("WebServiceUrl", noUrl.thisError.ErrorMessage);

            // Status 500 with a body; the failure message must carry that body text.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(500, "<fault>Hotel unknown</fault>")))
            {
                clsFullSetRoomsAvailableResponse refused = bookMeBob.SetRoomsAvailableFromParameters(server.Url + "ota", "", "user", "pw", "1.0", "H-9", "DBL", June10, June12, 1);
                Assert.Equal(0, refused.thisError.Success);
                Assert.Contains("Hotel unknown", refused.thisError.ErrorMessage);
                // Exactly one request was received, so the refused call was not retried.
                Assert.Single(server.Requests);
            }
        }
    }
}

/*
 * Tests the PCI Booking client's payment gateway list call against a LoopbackServer that answers
 * each request through a supplied function and records what it receives. One test covers a
 * successful bare JSON array reply, the XML round trip and the exact request sent. The other
 * covers an error status and a JSON object in place of an array, and both must come back as
 * failures.
 */
using System.Linq;
using PciBookingInterface;
using RestInterfaceTests;
using Xunit;

namespace PciBookingInterface.Tests
{
    public class PciBookingTests
    {
        [Fact]
        public void PaymentGatewaysAreReadFromTheBareArrayReply()
        {
            string gateways = "[{\"Name\":\"stripe\",\"DisplayName\":\"Stripe\",\"PaymentGatewayUrl\":\"https://stripe.example\",\"Description\":\"Cards\",\"CredentialsNames\":[\"ApiKey\"]},"
                            + "{\"Name\":\"adyen\",\"DisplayName\":\"Adyen\",\"PaymentGatewayUrl\":\"https://adyen.example\",\"Description\":\"\",\"CredentialsNames\":[\"MerchantAccount\",\"Username\",\"Password\"]}]";
            // Every request gets 200 with the array; disposing the server at the end of the using
            // block stops it.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200, gateways)))
            {
                // server.Url ends with a slash, as the "down" path below shows, so it is trimmed
                // to keep the client's /api/paymentGateway path from doubling it.
                clsFullGetPaymentGatewayProvidersResponse result = new clsAccessPciBooking().GetPaymentGatewayProviders(server.Url.TrimEnd('/'));

                Assert.Equal(1, result.thisError.Success);
                // RawResponse keeps the reply text exactly as received.
                Assert.Equal(gateways, result.thisError.RawResponse);
                var providers = result.thisGetPaymentGatewayProvidersResponse.PaymentGatewayProviders;
                Assert.Equal(new[] { "stripe", "adyen" }, providers.Select(p => p.Name));
                Assert.Equal(new[] { "MerchantAccount", "Username", "Password" }, providers[1].CredentialsNames);
                // The XML helpers carry the same list there and back.
                clsAccessPciBooking pci = new clsAccessPciBooking();
                // Serialising to XML and reading it back must keep the second provider's three
                // credential names in order.
                string xml = pci.clsGetPaymentGatewayProvidersResponseXml(result.thisGetPaymentGatewayProvidersResponse, "");
                Assert.Equal(new[] { "MerchantAccount", "Username", "Password" }, pci.clsGetPaymentGatewayProvidersResponseFromXml(xml, "").PaymentGatewayProviders[1].CredentialsNames);

                // Exactly one request is expected: a GET to /api/paymentGateway that asks for
                // JSON.
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                Assert.Equal("GET", sent.Method.ToUpperInvariant());
                Assert.Equal("/api/paymentGateway", sent.Path);
                Assert.Equal("application/json", sent.Headers["Accept"]);
            }
        }

        [Fact]
        public void ARefusedOrUnreadableReplyIsAFailure()
        {
            // Paths starting with /down get 503 with a text body, and any other path gets 200 with
            // a JSON object instead of an array.
            using (LoopbackServer server = new LoopbackServer(r => r.Path.StartsWith("/down")
                ? LoopbackServer.Reply(503, "maintenance")
                : LoopbackServer.Reply(200, "{\"not\":\"an array\"}")))
            {
                clsFullGetPaymentGatewayProvidersResponse down = new clsAccessPciBooking().GetPaymentGatewayProviders(server.Url + "down");
                Assert.Equal(0, down.thisError.Success);
                // The error message must include the body of the 503 reply.
                Assert.Contains("maintenance", down.thisError.ErrorMessage);

                clsFullGetPaymentGatewayProvidersResponse unreadable = new clsAccessPciBooking().GetPaymentGatewayProviders(server.Url.TrimEnd('/'));
                Assert.Equal(0, unreadable.thisError.Success);
                // On a 200 reply that is not an array, Success is 0, and the inner response exists
                // but its provider list is null.
                Assert.Null(unreadable.thisGetPaymentGatewayProvidersResponse.PaymentGatewayProviders);
            }
        }
    }
}

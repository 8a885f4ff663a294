/*
 * Checks clsAccessDynamics against a local loopback HTTP server that answers each request with a
 * fixed reply and records what was sent. A claim is built in steps: AddMemberBenefit opens it,
 * family members and receipts are added, and CreateMemberBenefit posts it. A payment update is
 * stored by SetUpdateMembershipSubPaymentRequest and later sent by UpdateMembershipSubPayment.
 * Both send calls carry client-credential values and return a wrapper whose thisError holds an
 * integer success flag beside the parsed reply.
 */
using System;
using System.Linq;
using DynamicsInterface;
using Newtonsoft.Json.Linq;
using RestInterfaceTests;
using Xunit;

namespace DynamicsInterface.Tests
{
    public class DynamicsTests
    {
        /// <summary>
        /// The client id and secret travel as headers named grant_type, client_id and client_secret
        /// on a POST, while the JSON body holds only the claim or payment.
        /// </summary>
        private static void AssertClientCredentials(LoopbackServer.Request sent)
        {
            Assert.Equal("POST", sent.Method);
            Assert.Equal("client_credentials", sent.Headers["grant_type"]);
            Assert.Equal("client-1", sent.Headers["client_id"]);
            Assert.Equal("secret-1", sent.Headers["client_secret"]);
        }

        [Fact]
        public void BenefitClaimPostsTheClaimBuiltSinceAddMemberBenefit()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200,
                "{\"Success\":true,\"Message\":\"created\",\"DynamicsMemberBenefitClaimId\":\"D-9\"}")))
            {
                clsAccessDynamics dynamics = new clsAccessDynamics();
                // Added before the claim is started, so it is dropped.
                dynamics.AddFamilyMember("Earlier", new DateTime(1970, 1, 1), "Other");
                dynamics.AddMemberBenefit(4321, "M-100", "12345678", new DateTime(2025, 3, 4, 10, 30, 15));
                dynamics.AddFamilyMember("Sam", new DateTime(2010, 5, 17, 8, 0, 0), "Son");
                // Returns the number of members on the open claim. The two added after
                // AddMemberBenefit give 2, because the member added before it is not counted.
                Assert.Equal(2, dynamics.AddFamilyMember("Kim", new DateTime(1982, 11, 2), "Spouse"));
                dynamics.AddReceipt("https://files.example/receipt-1.pdf");

                clsFullCreateMemberBenefitClaimResponse result = dynamics.CreateMemberBenefit(server.Url + "claims", "client-1", "secret-1");

                // thisError.Success is an integer flag: 1 for this 200 reply and 0 for the 403 in
                // the rejection test. The parsed reply keeps its own boolean Success.
                Assert.Equal(1, result.thisError.Success);
                Assert.True(result.thisCreateMemberBenefitResponse.Success);
                Assert.Equal("D-9", result.thisCreateMemberBenefitResponse.DynamicsMemberBenefitClaimId);

                // Exactly one request is made for the claim. server.Url ends in a slash, so
                // appending "claims" gives the path /claims.
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                AssertClientCredentials(sent);
                Assert.Equal("/claims", sent.Path);
                JObject claim = sent.Json;
                Assert.Equal(4321, (long)claim["VeldariaMemberBenefitClaimId"]);
                Assert.Equal("M-100", (string)claim["MembershipNumber"]);
                // The submitted time keeps its time, dates of birth are dates only.
                Assert.Equal("2025-03-04T10:30:15", (string)claim["DateTimeSubmitted"]);
                // Only the members added after AddMemberBenefit appear, in the order they were
                // added.
                Assert.Equal(new[] { "Sam", "Kim" }, claim["FamilyMembers"].Select(m => (string)m["FirstName"]));
                Assert.Equal("2010-05-17", (string)claim["FamilyMembers"][0]["DateOfBirth"]);
                Assert.Equal("https://files.example/receipt-1.pdf", (string)claim["Receipts"][0]["Url"]);
            }
        }

        [Fact]
        public void MembershipPaymentPostsTheStoredUpdate()
        {
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(200,
                "{\"Success\":true,\"Message\":\"paid\",\"DynamicsMemberId\":\"MEM-5\"}")))
            {
                clsAccessDynamics dynamics = new clsAccessDynamics();
                // Only stores the values; the single recorded request below shows that nothing is
                // sent until UpdateMembershipSubPayment runs.
                dynamics.SetUpdateMembershipSubPaymentRequest(77, "M-100", 2025, 1);

                clsFullUpdateMembershipSubPaymentResponse result = dynamics.UpdateMembershipSubPayment(server.Url + "payments", "client-1", "secret-1");

                Assert.Equal(1, result.thisError.Success);
                Assert.Equal("MEM-5", result.thisUpdateMembershipSubPaymentResponse.DynamicsMemberId);
                LoopbackServer.Request sent = Assert.Single(server.Requests);
                AssertClientCredentials(sent);
                JObject payment = sent.Json;
                Assert.Equal(77, (int)payment["MembershipInvoiceId"]);
                Assert.Equal(2025, (int)payment["YearForSubscription"]);
                Assert.Equal(1, (int)payment["PaidStatus"]);
            }
        }

        [Fact]
        public void RejectedCallsComeBackAsFailuresWithTheServerText()
        {
            // Every request gets a 403 with a JSON error body, so both calls below fail at the
            // HTTP level whatever path they use.
            using (LoopbackServer server = new LoopbackServer(r => LoopbackServer.Reply(403, "{\"error\":\"invalid client\"}")))
            {
                clsAccessDynamics dynamics = new clsAccessDynamics();
                dynamics.AddMemberBenefit(1, "M-1", "1", DateTime.Now);
                clsFullCreateMemberBenefitClaimResponse claim = dynamics.CreateMemberBenefit(server.Url, "client-1", "wrong");
                Assert.Equal(0, claim.thisError.Success);
                Assert.Contains("invalid client", claim.thisError.ErrorMessage);
                // On failure the error message is the raw reply body itself, and no parsed claim
                // reply is built.
                Assert.Equal(claim.thisError.ErrorMessage, claim.thisError.RawResponse);
                Assert.Null(claim.thisCreateMemberBenefitResponse);

                dynamics.SetUpdateMembershipSubPaymentRequest(1, "M-1", 2025, 0);
                clsFullUpdateMembershipSubPaymentResponse payment = dynamics.UpdateMembershipSubPayment(server.Url, "client-1", "wrong");
                Assert.Equal(0, payment.thisError.Success);
                // The payment error text includes Forbidden, the standard reason phrase for 403,
                // so this check does not rely on the body text.
                Assert.Contains("Forbidden", payment.thisError.ErrorMessage);
            }
        }
    }
}

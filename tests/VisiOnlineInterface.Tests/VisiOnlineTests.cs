using System;
using System.Collections;
using System.Linq;
using AppBase;
using VisiOnlineInterface;
using Xunit;

namespace VisiOnlineInterface.Tests
{
    /// <summary>
    /// Jobs of clsAccessVisiOnline against the stubs/visionline key-server stand-in (port from
    /// VISIONLINE_PORT; the stand-in's default credentials).
    /// </summary>
    public class VisiOnlineTests
    {
        static readonly string Address = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("VISIONLINE_PORT") ?? "18024");
        static readonly clsKeyProviderSettings Settings = new clsKeyProviderSettings { KeyProviderAddress = Address, KeyProviderUsername = "sync", KeyProviderPassword = "sync-pass" };
        /// <summary>
        /// Start is tomorrow at 14:00 and End is two days after that at 11:00, so every key covers
        /// a future window of two nights.
        /// </summary>
        static readonly DateTime Start = DateTime.Today.AddDays(1).AddHours(14);
        static readonly DateTime End = DateTime.Today.AddDays(3).AddHours(11);
        readonly clsAccessVisiOnline visi = new clsAccessVisiOnline();

        /// <summary>
        /// The FromParameters calls take door lists as ArrayList; this wraps string arguments into
        /// one.
        /// </summary>
        static ArrayList L(params string[] items) { return new ArrayList(items); }

        [Fact]
        public void Doors_ListedWithGoodCredentials_RefusedWithBad()
        {
            clsGetDoorsResponse doors = visi.GetDoorsFromParameters(Address, "sync", "sync-pass");
            Assert.Equal(1, doors.thisError.Success);
            Assert.Contains(doors.thisDoorResponse.Doors, d => d.Id == "101");
            Assert.Contains(doors.thisDoorResponse.Doors, d => d.Id == "LOBBY");

            clsGetDoorsResponse refused = visi.GetDoorsFromParameters(Address, "sync", "wrong");
            Assert.Equal(0, refused.thisError.Success);
            Assert.Contains("Unauthorized", refused.thisError.ErrorMessage);
        }

        [Fact]
        public void Key_CreateJoinAndRevoke()
        {
            string endpoint = "ep-" + Guid.NewGuid().ToString("N");
            // The final false makes a lead key. The joiner below passes true and is then listed
            // among the lead card's joiners.
            clsCreateKeyResponse lead = visi.CreateMobileAccessKeyFromParameters(Settings, 12, endpoint, L("103"), L("GYM"), Start, End, false);
            Assert.Equal(1, lead.thisError.Success);
            string id = lead.thisKeyResponse.credentialId;
            // The credential id arrives as numeric text, and RevokeKeyFromParameters needs it as
            // an int.
            Assert.True(int.TryParse(id, out int credentialId));

            clsCardInformation card = visi.GetCardInformationFromParameters(Settings, id).thisCardInformationResponse;
            Assert.Equal(endpoint, card.cardHolder);
            Assert.Equal(new[] { "103" }, card.doorOperations.Single(o => o.operation == "guest").doors);
            Assert.Equal(new[] { "GYM" }, card.doorOperations.Single(o => o.operation == "normal").doors);
            Assert.False(card.cancelled);

            clsCreateKeyResponse joiner = visi.CreateMobileAccessKeyFromParameters(Settings, 13, endpoint + "-2", L("103"), null, Start, End, true);
            Assert.Contains(joiner.thisKeyResponse.credentialId, visi.GetCardInformationFromParameters(Settings, id).thisCardInformationResponse.joiners);

            Assert.Equal(1, visi.RevokeKeyFromParameters(Settings, credentialId, L("103"), DateTime.Now).thisError.Success);
            Assert.True(visi.GetCardInformationFromParameters(Settings, id).thisCardInformationResponse.cancelled);

            // Nobody is left on the room: the text that 020 accepts as already revoked.
            clsRevokeKeyResponse again = visi.RevokeKeyFromParameters(Settings, 0, L("103"), DateTime.Now);
            Assert.Equal(0, again.thisError.Success);
            Assert.Contains("No guest is currently checked in to room", again.thisError.RawResponse);
        }

        [Fact]
        public void Cards_ForDoorAndHolder_UnknownCardFails()
        {
            string endpoint = "ep-" + Guid.NewGuid().ToString("N");
            string id = visi.CreateMobileAccessKeyFromParameters(Settings, 14, endpoint, L("201"), null, Start, End, false).thisKeyResponse.credentialId;

            // Cards are looked up by date, door and holder. A different holder, or a date after
            // End, gives an empty list.
            clsGetCardsResponse cards = visi.GetCardsFromParameters(Settings, Start, "201", endpoint);
            Assert.Equal(1, cards.thisError.Success);
            Assert.Equal(new[] { id }, cards.thisCardResponse.Cards.Select(c => c.Id));
            Assert.Empty(visi.GetCardsFromParameters(Settings, Start, "201", "someone-else").thisCardResponse.Cards);
            Assert.Empty(visi.GetCardsFromParameters(Settings, End.AddDays(1), "201", endpoint).thisCardResponse.Cards);

            clsGetCardInformationResponse missing = visi.GetCardInformationFromParameters(Settings, "999999");
            Assert.Equal(0, missing.thisError.Success);
            Assert.Contains("not found", missing.thisError.ErrorMessage);
        }
    }
}

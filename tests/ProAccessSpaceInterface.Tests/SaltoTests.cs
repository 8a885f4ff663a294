/*
 * Drives clsAccessSalto over TCP in two ways. SaltoJobTests sends card, mobile key, check-out,
 * room move, lost-key and audit-trail jobs to a lock server at the SALTO_PORT address, and its
 * cases share that server's room state, so they mostly use different rooms or check a room out
 * first. SaltoFrameTests opens a one-shot loopback listener, records the exact bytes of one
 * request frame and answers with chosen acknowledgement and reply bytes, then checks how the
 * response is read. clsParseMessageSALTO is called directly for reply codes that map to errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AppBase;
using ProAccessSpaceInterface;
using ProAccessSpaceInterface.Model;
using Xunit;

namespace ProAccessSpaceInterface.Tests
{
    /// <summary>
    /// Jobs of clsAccessSalto against the stubs/salto lock-server stand-in (port from SALTO_PORT).
    /// One class, so the cases that share the stand-in's rooms run one after another.
    /// </summary>
    public class SaltoJobTests
    {
        /// <summary>
        /// The address is host:port with no scheme; the port comes from SALTO_PORT and defaults to
        /// 18015.
        /// </summary>
        static readonly clsKeyProviderSettings Settings = new clsKeyProviderSettings { KeyProviderAddress = "127.0.0.1:" + (Environment.GetEnvironmentVariable("SALTO_PORT") ?? "18015") };
        /// <summary>
        /// A stay from 14:00 tomorrow to 11:00 three days from today, so the dates are in the
        /// future whenever the tests run.
        /// </summary>
        static readonly DateTime Start = DateTime.Today.AddDays(1).AddHours(14);
        static readonly DateTime End = DateTime.Today.AddDays(3).AddHours(11);
        readonly clsAccessSalto salto = new clsAccessSalto();

        /// <summary>
        /// Packs room names into the ArrayList form the API takes; L() gives an empty list.
        /// </summary>
        static ArrayList L(params string[] items) { return new ArrayList(items); }

        /// <summary>
        /// Encodes a card for one room on encoder 3, either as a new card or as a copy. The
        /// retention choice is passed through, and the read test relies on it.
        /// </summary>
        clsCreateKeyForSaltoAppResponse Encode(string room, bool copy = false, MotorisedEncoders retention = MotorisedEncoders.EJECTION)
        {
            return copy
                ? salto.CopyGuestCardFromParameters(Settings, 7, 1, EncoderNumber.Encoder3, retention, L(room), L(), L(), Start, End, "", "", "")
                : salto.EncodeNewGuestCardFromParameters(Settings, 7, 1, EncoderNumber.Encoder3, retention, L(room), L(), L(), Start, End, "", "", "");
        }

        [Fact]
        public void EncodeCard_NewCopyAndRead_UnknownRoomFails()
        {
            var card = Encode("103");
            Assert.Equal(1, card.thisError.Success);
            Assert.StartsWith("K", card.thisKeyResponse.credentialId);

            var copy = Encode("103", copy: true, retention: MotorisedEncoders.RETENTION);
            Assert.Equal(1, copy.thisError.Success);
            Assert.NotEqual(card.thisKeyResponse.credentialId, copy.thisKeyResponse.credentialId);

            // The copy was retained in the encoder, so it can be read back.
            var read = salto.ReadContentOfCardFromParameters(Settings, 7, EncoderNumber.Encoder3, MotorisedEncoders.EJECTION);
            Assert.Equal(1, read.thisError.Success);
            // The read data is the room, start, end and status separated by spaces, with both
            // dates in SaltoDateTime form.
            Assert.Equal("103 " + salto.SaltoDateTime(Start) + " " + salto.SaltoDateTime(End) + " VALID", read.thisReadResponse.data);

            var unknown = Encode("999");
            Assert.Equal(0, unknown.thisError.Success);
            Assert.StartsWith("Unknown room", unknown.thisError.ErrorMessage);

            // An address with a scheme and no port gives an error response, not an exception.
            var noPort = new clsKeyProviderSettings { KeyProviderAddress = "http://127.0.0.1" };
            Assert.Equal(0, salto.EncodeNewGuestCardFromParameters(noPort, 7, 1, EncoderNumber.Encoder3, MotorisedEncoders.EJECTION, L("103"), L(), L(), Start, End, "", "", "").thisError.Success);
        }

        [Fact]
        public void MobileKey_CheckInBinaryAndCopy()
        {
            string phone = "+447700900123";
            // Every mobile key response echoes back the phone number given.
            var key = salto.CreateMobileAccessKeyFromParameters(Settings, 8, phone, L("201"), null, L(), Start, End, "", "", "", "", "");
            Assert.Equal(1, key.thisError.Success);
            Assert.Equal(phone, key.thisKeyResponse.phoneNumber);

            var binary = salto.GetBinaryDataForMobileAccessKeyFromParameters(Settings, phone, L("201"), null, L(), Start, End, "", "", "", "", "");
            Assert.Equal(1, binary.thisError.Success);
            Assert.Equal(phone, binary.thisKeyResponse.phoneNumber);
            Assert.StartsWith("K", binary.thisKeyResponse.credentialId);

            var copy = salto.GetBinaryDataForNewGuestCardForMobileAppsFromParameters(Settings, 8, phone, L("201"), L(), L(), Start, End, "", "", "");
            Assert.Equal(1, copy.thisError.Success);
            Assert.Equal(phone, copy.thisKeyResponse.phoneNumber);
            Assert.NotEqual(binary.thisKeyResponse.credentialId, copy.thisKeyResponse.credentialId);
        }

        [Fact]
        public void CheckOut_ThenCopyIsRefused()
        {
            Assert.Equal(1, Encode("104").thisError.Success);
            Assert.Equal(1, salto.CheckOutFromParameters(Settings, 9, EncoderNumber.Encoder3, L("104")).thisError.Success);
            var copy = Encode("104", copy: true);
            Assert.Equal(0, copy.thisError.Success);
            Assert.Contains("checked out", copy.thisError.ErrorMessage);
        }

        [Fact]
        public void ModifyCheckIn_MovesTheGuest()
        {
            // Checks room 202 out first so that a guest left there by another case or run cannot
            // block the move.
            salto.CheckOutFromParameters(Settings, 10, EncoderNumber.Encoder3, L("202"));
            Assert.Equal(1, Encode("102").thisError.Success);
            // Moves the guest from 102 to 202 with a later end date; afterwards copies succeed for
            // 202 and are refused for 102.
            var moved = salto.ModifyCheckInDataFromParameters(Settings, 10, L("102"), L("202"), End.AddDays(1));
            Assert.Equal(1, moved.thisError.Success);
            Assert.Equal(1, Encode("202", copy: true).thisError.Success);
            Assert.Equal(0, Encode("102", copy: true).thisError.Success);
        }

        [Fact]
        public void CancelLostKey_NeedsAGuest()
        {
            Assert.Equal(1, Encode("101").thisError.Success);
            Assert.Equal(1, salto.CancelLostKeyFromParameters(Settings, EncoderNumber.Encoder3, L("101")).thisError.Success);
            salto.CheckOutFromParameters(Settings, 11, EncoderNumber.Encoder3, L("101"));
            // With the room checked out there is no guest card left to cancel, and the server's
            // refusal comes back as General error.
            var none = salto.CancelLostKeyFromParameters(Settings, EncoderNumber.DoNotUse, L("101"));
            Assert.Equal(0, none.thisError.Success);
            Assert.Equal("General error.", none.thisError.ErrorMessage);
        }

        [Fact]
        public void AuditTrail_OldestNextResend_UnknownDoorFails()
        {
            // AUDIT_TRAIL_OLD returns the oldest stored event, NEXT the one after it, and RESEND
            // repeats the last one returned, so the second and third calls both give 12:15.
            var oldest = salto.GetDoorAuditTrail(Settings, 0, L("101"), AuditTrailRequestType.AUDIT_TRAIL_OLD);
            Assert.Equal(1, oldest.thisError.Success);
            AuditTrail first = oldest.thisAuditTrailResponse.AuditTrail;
            Assert.Equal("101", first.Door);
            Assert.Equal("010124", first.Date);
            Assert.Equal("0930", first.Time);
            Assert.Equal(clsAuditTrailEnums.TypeOfIncidence.TypeIncidenceOpening, first.IncidenceType);
            Assert.Equal("K-SEED-1", first.CardIdentification);

            AuditTrail next = salto.GetDoorAuditTrail(Settings, 0, L("101"), AuditTrailRequestType.AUDIT_TRAIL_NEXT).thisAuditTrailResponse.AuditTrail;
            Assert.Equal("1215", next.Time);
            Assert.Equal(clsAuditTrailEnums.TypeOfIncidence.TypeIncidenceRejectionCausePermissionNotGranted, next.IncidenceType);
            Assert.Equal(clsAuditTrailEnums.CopyNumberOfCard.FirstCopy, next.CopyNumberOfCard);

            AuditTrail again = salto.GetDoorAuditTrail(Settings, 0, L("101"), AuditTrailRequestType.AUDIT_TRAIL_RESEND).thisAuditTrailResponse.AuditTrail;
            Assert.Equal("1215", again.Time);

            Assert.Equal(0, salto.GetDoorAuditTrail(Settings, 0, L("GARAGE"), AuditTrailRequestType.AUDIT_TRAIL_OLD).thisError.Success);
        }
    }

    /// <summary>
    /// The frame rules, checked on the bytes clsSaltoCommands puts on the wire to a loopback
    /// listener, and the reply and error codes it reads back.
    /// </summary>
    public class SaltoFrameTests
    {
        /// <summary>
        /// Accepts one connection, records the frame up to ETX and LRC, and answers with the given
        /// first and (when not null) second write.
        /// </summary>
        static byte[] Exchange(Func<clsKeyProviderSettings, clsGeneralSaltoAppResponse> call, byte[] first, byte[] second, out clsGeneralSaltoAppResponse response)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new List<byte>();
            Task server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    int etx = -1;
                    // Reads until the ETX byte and the single byte after it, the LRC, have
                    // arrived, or until the client closes the connection.
                    while (etx < 0 || received.Count < etx + 2)
                    {
                        int b = stream.ReadByte();
                        if (b < 0) break;
                        received.Add((byte)b);
                        // Only the first ETX marks the end of the frame.
                        if (b == 0x03 && etx < 0) etx = received.Count - 1;
                    }
                    stream.Write(first, 0, first.Length);
                    // The pauses space the two writes apart and keep the connection open while the
                    // client reads.
                    Thread.Sleep(200);
                    if (second != null) stream.Write(second, 0, second.Length);
                    Thread.Sleep(200);
                }
            });
            var settings = new clsKeyProviderSettings { KeyProviderAddress = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port };
            response = call(settings);
            // The wait is bounded, so a client that never sends a full frame cannot hang the test.
            server.Wait(5000);
            listener.Stop();
            return received.ToArray();
        }

        static byte[] Reply(string body)
        {
            // Replaces each '|' with 0xB3 and ends the text with ETX. The LRC is the XOR of every
            // escaped byte, including ETX but not the leading STX.
            byte[] text = Encoding.ASCII.GetBytes(body + "\u0003").Select(b => b == (byte)'|' ? (byte)0xB3 : b).ToArray();
            byte lrc = text.Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            return new byte[] { 0x02 }.Concat(text).Concat(new[] { lrc }).ToArray();
        }

        [Fact]
        public void Frame_IsStxEscapedBodyEtxLrc_AndErrorCodeIsReported()
        {
            // Two rooms and the DoNotUse encoder give the body |CP|0|101|102|. The listener
            // acknowledges with 0x06 (ACK) and then replies |TD|.
            byte[] frame = Exchange(s => new clsAccessSalto().CancelLostKeyFromParameters(s, EncoderNumber.DoNotUse, new ArrayList { "101", "102" }),
                new byte[] { 0x06 }, Reply("|TD|"), out var response);

            Assert.Equal(0x02, frame[0]);
            Assert.Equal(0x03, frame[frame.Length - 2]);
            // The last byte must equal the XOR of everything after STX up to and including ETX.
            Assert.Equal(frame.Skip(1).Take(frame.Length - 2).Aggregate((byte)0, (x, b) => (byte)(x ^ b)), frame[frame.Length - 1]);
            byte[] body = frame.Skip(1).Take(frame.Length - 3).ToArray();
            Assert.DoesNotContain((byte)'|', body);
            Assert.Equal("|CP|0|101|102|", Encoding.ASCII.GetString(body.Select(b => b == 0xB3 ? (byte)'|' : b).ToArray()));

            Assert.Equal(0, response.thisError.Success);
            // A |TD| reply is read as the unknown-room error.
            Assert.StartsWith("Unknown room", response.thisError.ErrorMessage);
        }

        [Fact]
        public void Replies_CommandCodeSucceeds_ErrorCodesAndNakFail()
        {
            // A reply that echoes the sent command code, CO for check-out, counts as success.
            Exchange(s => new clsAccessSalto().CheckOutFromParameters(s, 0, EncoderNumber.Encoder3, new ArrayList { "101" }), new byte[] { 0x06 }, Reply("|CO|"), out var ok);
            Assert.Equal(1, ok.thisError.Success);
            // The acknowledgement and the reply may come in one read.
            Exchange(s => new clsAccessSalto().CheckOutFromParameters(s, 0, EncoderNumber.Encoder3, new ArrayList { "101" }), new byte[] { 0x06 }.Concat(Reply("|CO|")).ToArray(), null, out var together);
            Assert.Equal(1, together.thisError.Success);

            // A lone 0x15 (NAK) in place of the acknowledgement fails the call.
            Exchange(s => new clsAccessSalto().CheckOutFromParameters(s, 0, EncoderNumber.Encoder3, new ArrayList { "101" }), new byte[] { 0x15 }, null, out var nak);
            Assert.Equal(0, nak.thisError.Success);
            Assert.Equal("Error occured21", nak.thisError.ErrorMessage);

            var parser = new clsParseMessageSALTO();
            // parseMessage maps a reply code to a clsError. EA gives a checked-out message, WO
            // reports the raw reply passed in, and an unknown code gives unable to parse result.
            clsError ea = parser.parseMessage("EA", "");
            Assert.Equal(0, ea.Success);
            Assert.Contains("checked out", ea.ErrorMessage);
            clsError wo = parser.parseMessage("WO", "raw reply");
            Assert.Equal(0, wo.Success);
            Assert.Equal("raw reply", wo.ErrorMessage);
            Assert.Equal("unable to parse result", parser.parseMessage("XX", "").ErrorMessage);
        }
    }
}

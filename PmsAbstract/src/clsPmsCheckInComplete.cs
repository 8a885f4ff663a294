/*
 * Holds the data of a completed check-in. It carries the checkout time, the room number, the
 * DoNotMoveRoom and NoPost flags, a count of guest messages, and registration and invoice numbers.
 * Four key track strings and lists of memberships and reservation IDs complete it. The type only
 * holds these values; nothing here reads or writes a key or changes a room.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsCheckInComplete : clsPmsBase
    {
        public clsPmsCheckInComplete()
        {
            // Only CheckOutTime is set, to a fixed calendar date rather than the clock; both lists
            // stay null.
            var thisNow = new DateTime(2000, 12, 31);
            CheckOutTime = thisNow;
        }
        /// <summary>
        /// Assigns every scalar argument. MembershipsList and ReservationIDs are not parameters and
        /// must be assigned separately before items are added.
        /// </summary>
        public clsPmsCheckInComplete(DateTime checkOutTime, yesUnknownNoType doNotMoveRoom, int guestMessages, string guestRegistration, string invoiceNumber, yesUnknownNoType noPost, string roomNumber, string key1Track, string key2Track, string key3Track, string key4Track)
        {
            GuestMessages = guestMessages;
            DoNotMoveRoom = doNotMoveRoom;
            CheckOutTime = checkOutTime;
            GuestRegistration = guestRegistration;
            InvoiceNumber = invoiceNumber;
            NoPost = noPost;
            RoomNumber = roomNumber;
            Key1Track = key1Track;
            Key2Track = key2Track;
            Key3Track = key3Track;
            Key4Track = key4Track;
        }

        public List<clsPmsMembership> MembershipsList { get; set; }

        public List<clsPmsUniqueId> ReservationIDs { get; set; }

        public int GuestMessages { get; set; }

        public yesUnknownNoType DoNotMoveRoom { get; set; }

        public DateTime CheckOutTime { get; set; }

        public string GuestRegistration { get; set; }

        public string InvoiceNumber { get; set; }

        public yesUnknownNoType NoPost { get; set; }

        public string RoomNumber { get; set; }

        public string Key1Track { get; set; }

        public string Key2Track { get; set; }

        public string Key3Track { get; set; }

        public string Key4Track { get; set; }
    }
}

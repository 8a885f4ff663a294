/*
 * Pairs a room id and two inventory type strings with a clsGuestRoom value, copying all four
 * constructor arguments as given, without checks.
 */
using System;
using System.Runtime.InteropServices;

namespace StaahInterface
{
    [Guid("875FC53D-24EA-4905-96EF-0A1907EE6496")]
    public class clsSellableProduct
    {
        public clsSellableProduct() { }
        public clsSellableProduct(string invNotifType, string invStatusType, string Roomid, clsGuestRoom guestRoom)
        {
            InvNotifType = invNotifType;
            InvStatusType = invStatusType;
            roomid = Roomid;
            GuestRoom = guestRoom;
        }
        public string InvNotifType { get; set; }
        public string InvStatusType { get; set; }
        public string roomid { get; set; }
        /// <summary>
        /// The parameterless constructor leaves this unset.
        /// </summary>
        public clsGuestRoom GuestRoom { get; set; }

    }
}

using BelsaRel;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace BelsaRel.Tests
{
    /// <summary>
    /// A ZENLETRA folder in a temporary directory, its files laid out byte by byte as the parsers
    /// read them. Days are master day values counted from today (t).
    /// </summary>
    public class ZenletraFolder : IDisposable
    {
        public readonly string Root;
        public readonly int t = new clsZenletraBase().FromDateToMasterValue(DateTime.Today);

        public ZenletraFolder()
        {
            Root = Path.Combine(Path.GetTempPath(), "zenletra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "DATA"));
            Root += Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        public void Write(string relativePath, params byte[][] records)
        {
            string path = Path.Combine(Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());
        }

        public static void Short(byte[] b, int at, int v) { BitConverter.GetBytes((short)v).CopyTo(b, at); }
        public static void Int(byte[] b, int at, int v) { BitConverter.GetBytes(v).CopyTo(b, at); }
        public static void Money(byte[] b, int at, decimal v) { BitConverter.GetBytes((long)(v * 10000)).CopyTo(b, at); }
        public static void Text(byte[] b, int at, string s, int width) { Encoding.ASCII.GetBytes(s.PadRight(width)).CopyTo(b, at); }

        // RMTYPE1.DAT: name 20 @0, code 4 @52, affects occupancy Y/N @56.
        public static byte[] RoomType(string name, string code, char affectsOccupancy)
        {
            byte[] r = new byte[60];
            Text(r, 0, name, 20);
            Text(r, 52, code, 4);
            r[56] = (byte)affectsOccupancy;
            return r;
        }

        // ROOMS1.DAT: one-based room type @0, room number @87, alias 8 @119.
        public static byte[] Room(int type, int number)
        {
            byte[] r = new byte[136];
            Short(r, 0, type);
            Short(r, 87, number);
            Text(r, 119, "R" + number, 8);
            return r;
        }

        // ROOMS0.DAT: one two-byte number a room; 0 = not in use.
        public static byte[] Room0(int number)
        {
            byte[] r = new byte[2];
            Short(r, 0, number);
            return r;
        }

        // STATAFFT.IDM: day, first and last IDS ref, count.
        public static byte[] Primary(int day, int firstRef, int lastRef, int count)
        {
            byte[] r = new byte[16];
            Int(r, 0, day); Int(r, 4, firstRef); Int(r, 8, lastRef); Int(r, 12, count);
            return r;
        }

        // STATAFFT.IDS: day, next, previous, STATAFFT.DAT ref (refs one-based).
        public static byte[] Secondary(int day, int next, int prev, int tertiary)
        {
            byte[] r = new byte[32];
            Int(r, 0, day); Int(r, 4, next); Int(r, 8, prev); Int(r, 12, tertiary);
            return r;
        }

        // STATAFFT.DAT: start @0, end @4, letter @12, room @13, force room @16, rooms per type @31.
        public static byte[] Occupancy(int start, int end, char letter, int room, char forceRoom, params byte[] roomsPerType)
        {
            byte[] r = new byte[64];
            Int(r, 0, start); Int(r, 4, end);
            r[12] = (byte)letter;
            Short(r, 13, room);
            r[16] = (byte)forceRoom;
            roomsPerType.CopyTo(r, 31);
            return r;
        }

        // Reserve.Dat (1024 bytes) or a web *.RES file.
        public static byte[] ReserveRecord(DateTime arrival, string number, int nights, int people, int roomTypeIndex, params decimal[] rates)
        {
            byte[] r = new byte[1024];
            Short(r, 0, arrival.Day); Short(r, 2, arrival.Month); Short(r, 4, arrival.Year);
            Text(r, 6, number, 6);
            Short(r, 24, nights);
            Text(r, 27, "Late arrival", 74);
            Text(r, 101, "", 74);
            Short(r, 175, people);
            Short(r, 179 + roomTypeIndex * 2, 1);
            for (int i = 0; i < rates.Length; i++) Money(r, 243 + i * 8, rates[i]);
            return r;
        }

        // Guest.Dat (480 bytes): ResNumber 6, Adult 1, name 40, phone 20, mobile 20, e-mail 60,
        // 4 address lines of 40, card 20, expiry 5, comment 74, user comment 74.
        public static byte[] Guest(string resNumber, string name, string email, string card, string expiry)
        {
            byte[] r = new byte[480];
            Text(r, 0, resNumber, 6);
            Text(r, 6, "1", 1);
            Text(r, 7, name, 40);
            Text(r, 47, "021 555 0100", 20);
            Text(r, 67, "", 20);
            Text(r, 87, email, 60);
            Text(r, 147, "1 Harbour Road", 40);
            Text(r, 187, "", 120);
            Text(r, 307, card, 20);
            Text(r, 327, expiry, 5);
            Text(r, 332, "", 148);
            return r;
        }

        /// <summary>
        /// Two room types: 1 "Double Room" DBL with rooms 1 and 2, 2 "Twin Room" TWN with room 3 and
        /// room 4, which ROOMS0.DAT marks as not in use. Only DBL affects occupancy.
        /// </summary>
        public void WriteRooms()
        {
            Write(@"DATA/RMTYPE1.DAT", RoomType("Double Room", "DBL", 'Y'), RoomType("Twin Room", "TWN", 'N'));
            Write(@"DATA/ROOMS1.DAT", Room(1, 1), Room(1, 2), Room(2, 3), Room(2, 4));
            Write(@"DATA/ROOMS0.DAT", Room0(1), Room0(2), Room0(3), Room0(0));
        }

        public AppBase.clsPmsProviderSettings Settings()
        {
            return new AppBase.clsPmsProviderSettings(7, 1, Root, "", "", "", "", "", "", "", "");
        }
    }
}

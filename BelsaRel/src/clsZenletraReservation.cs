using System;
using System.Runtime.InteropServices;

namespace BelsaRel
{
    /// <summary>
    /// A reservation made online and left as a *.RES file in the web folder, not yet in
    /// Reserve.Dat. The file holds one record laid out as a Reserve.Dat record: ResDate at 0,
    /// Nights at 24 and the rooms per room type at 179.
    /// </summary>
    [Guid("2E7D4C9A-8B1F-4F0E-A6D3-5C8E1B9F7A24")]
    public class clsZenletraReservation : clsZenletraBase
    {
        public zenletraDate ResDate;
        public short Nights;
        /// <summary>
        /// Rooms booked per room type, by the one-based room type number; Rooms[0] is unused.
        /// </summary>
        public short[] Rooms = new short[33];

        public void readReservationFile(string fileName)
        {
            byte[] record = ReadFile(fileName);
            if (record == null || record.Length < 243)
            {
                LogThis(DateTime.Now, "Reservation file too short", fileName, "readReservationFile", "");
                return;
            }
            ResDate.day = bufferToShort(record, 0);
            ResDate.month = bufferToShort(record, 2);
            ResDate.year = bufferToShort(record, 4);
            Nights = bufferToShort(record, 24);
            for (int i = 0; i < 32; i++)
                Rooms[i + 1] = bufferToShort(record, 179 + i * 2);
        }
    }
}

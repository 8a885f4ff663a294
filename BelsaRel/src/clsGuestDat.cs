using System;
using System.Collections;
using System.Text;

namespace BelsaRel
{
    /// <summary>
    /// The guests of the ZENLETRA reservations, Data\Guest.Dat: fixed-length ASCII records of 480
    /// bytes, one per guest, tied to its reservation by ResNumber. The tree holds no description of
    /// this file; the field widths below follow Reserve.Dat (6-character number, 74-character
    /// comments) and are this class's own.
    /// </summary>
    public class clsGuestDat : clsZenletraBase
    {
        public struct thisStruct
        {
            public string ResNumber;
            public string Adult;
            public string GuestName;
            public string Phone;
            public string Mobile;
            public string email;
            public string Address1;
            public string Address2;
            public string Address3;
            public string Address4;
            public string CreditCard;
            public string ExpiryDate;
            public string Comment;
            public string UserComment;
        }

        // Offset and length of each field, in the order of thisStruct.
        private static readonly int[,] fields = new int[,] {
            { 0, 6 }, { 6, 1 }, { 7, 40 }, { 47, 20 }, { 67, 20 }, { 87, 60 },
            { 147, 40 }, { 187, 40 }, { 227, 40 }, { 267, 40 },
            { 307, 20 }, { 327, 5 }, { 332, 74 }, { 406, 74 } };

        public clsGuestDat(string ZenletraFolder)
        {
            internalZenletraFolder = ZenletraFolder;
            thisFileName = @"Data\Guest.Dat";
            recordLength = 480;
            CacheFileStatus = GetFromCacheFile();
        }

        /// <summary>
        /// Parses one record into liveLoadedData; true when it differs from the cached record at
        /// the same position.
        /// </summary>
        public override bool AddRecord(byte[] record)
        {
            string sRecord = Encoding.Unicode.GetString(Encoding.Convert(Encoding.ASCII, Encoding.Unicode, record));
            string[] values = new string[fields.GetLength(0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = sRecord.Substring(fields[i, 0], fields[i, 1]);
            thisStruct tempStruct = FromValues(values);

            if (liveLoadedData == null) liveLoadedData = new ArrayList();
            liveLoadedData.Add(tempStruct);

            int index = liveLoadedData.Count - 1;
            return !(cachedData != null && index < cachedData.Count && tempStruct.Equals(cachedData[index]));
        }

        public override void AddRecord(string[] record)
        {
            cachedData.Add(FromValues(record));
        }

        private thisStruct FromValues(string[] values)
        {
            thisStruct s = new thisStruct();
            s.ResNumber = SanitiseString(values[0]);
            s.Adult = SanitiseString(values[1]);
            s.GuestName = SanitiseString(values[2]);
            s.Phone = SanitiseString(values[3]);
            s.Mobile = SanitiseString(values[4]);
            s.email = SanitiseString(values[5]);
            s.Address1 = SanitiseString(values[6]);
            s.Address2 = SanitiseString(values[7]);
            s.Address3 = SanitiseString(values[8]);
            s.Address4 = SanitiseString(values[9]);
            s.CreditCard = SanitiseString(values[10]);
            s.ExpiryDate = SanitiseString(values[11]);
            s.Comment = SanitiseString(values[12]);
            s.UserComment = SanitiseString(values[13]);
            return s;
        }

        public ArrayList UpdateFromRaw()
        {
            GetFromFixedRecordLengthFile();
            return liveLoadedData;
        }
    }
}

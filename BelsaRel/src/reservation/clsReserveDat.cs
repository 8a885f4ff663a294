/*
 * Reads the 1024-byte fixed-length records of the reservation data file, one struct per record,
 * and keeps two lists inherited from the base class. cachedData is appended to by the string-array
 * AddRecord and is read by GetRecord and every my_ accessor. liveLoadedData is appended to by the
 * byte-array AddRecord. The constructor sets the file name and record length, then calls
 * GetFromCacheFile; UpdateFromRaw calls GetFromFixedRecordLengthFile and returns liveLoadedData.
 * Each parsed record is compared with the cached record at the same position, so the byte
 * AddRecord can report whether that record differs.
 */
using System;
using System.Collections;
using System.Text;

namespace BelsaRel.reservation
{
    /// <summary>
    /// Manages specific information from ZENLETRA files.
    /// Overwrites functions of clsZenletraBase.
    /// Especially to used to manage ZENLETRA Data file with its specific structure.
    /// </summary>
    public class clsReserveDat : clsZenletraBase
    {
        /// <summary>
        /// One reservation record. The AddRecord overloads size the arrays: Comment to 2, and
        /// Rooms, Rates and Rates2 to 32 each. Equals indexes them without checks, so every
        /// instance it compares must have arrays at least that long.
        /// </summary>
        public struct thisStruct
        {
            /// <summary>
            /// Neither AddRecord sets this, and Equals leaves it out, so two records that differ
            /// only here compare equal.
            /// </summary>
            public int loopIndex;
            public zenletraDate ResDate;
            public string Number;
            public zenletraDate MadDate;
            public zenletraDate ConDate;
            public short Nights;
            public string WaitList;
            /// <summary>
            /// Two comment lines of 74 characters each, stored trimmed.
            /// </summary>
            public string[] Comment;
            public short People;
            /// <summary>
            /// 32 two-byte values, read from offset 179 onward.
            /// </summary>
            public short[] Rooms;
            public short XtraDat;
            /// <summary>
            /// 32 eight-byte values from offset 243; Rates2 below is a second block of 32 at offset
            /// 768.
            /// </summary>
            public double[] Rates;
            public short ForexType;
            public string Dummy;
            public string WebRmSource;
            public string Expanded;
            public string Confirmed;
            public double GroupRate;
            public short RTYPE;
            public double[] Rates2;

            /// <summary>
            /// Any argument that is not a thisStruct, null included, is unequal; a boxed thisStruct
            /// is unboxed and passed to the field-by-field overload below.
            /// </summary>
            public override bool Equals(object other)
            {
                if (!(other is thisStruct)) return false;
                else return this.Equals((thisStruct)other);
            }

            /// <summary>
            /// Compares every field except loopIndex, and the arrays element by element. Strings
            /// use ==, so null and "" differ; doubles use ==, so a NaN rate never matches. The
            /// &amp;&amp; chain stops at the first difference.
            /// </summary>
            private bool Equals(thisStruct other)
            {
                return
                     ResDate.Equals(other.ResDate) &&
                     Number == other.Number &&
                     MadDate.Equals(other.MadDate) &&
                     ConDate.Equals(other.ConDate) &&
                     Nights.Equals(other.Nights) &&
                     WaitList == other.WaitList &&
                     Comment[0] == other.Comment[0] &&
                     Comment[1] == other.Comment[1] &&
                     People.Equals(other.People) &&
                     XtraDat.Equals(other.XtraDat) &&
                     Rooms[0].Equals(other.Rooms[0]) &&
                     Rooms[1].Equals(other.Rooms[1]) &&
                     Rooms[2].Equals(other.Rooms[2]) &&
                     Rooms[3].Equals(other.Rooms[3]) &&
                     Rooms[4].Equals(other.Rooms[4]) &&
                     Rooms[5].Equals(other.Rooms[5]) &&
                     Rooms[6].Equals(other.Rooms[6]) &&
                     Rooms[7].Equals(other.Rooms[7]) &&
                     Rooms[8].Equals(other.Rooms[8]) &&
                     Rooms[9].Equals(other.Rooms[9]) &&
                     Rooms[10].Equals(other.Rooms[10]) &&
                     Rooms[11].Equals(other.Rooms[11]) &&
                     Rooms[12].Equals(other.Rooms[12]) &&
                     Rooms[13].Equals(other.Rooms[13]) &&
                     Rooms[14].Equals(other.Rooms[14]) &&
                     Rooms[15].Equals(other.Rooms[15]) &&
                     Rooms[16].Equals(other.Rooms[16]) &&
                     Rooms[17].Equals(other.Rooms[17]) &&
                     Rooms[18].Equals(other.Rooms[18]) &&
                     Rooms[19].Equals(other.Rooms[19]) &&
                     Rooms[20].Equals(other.Rooms[20]) &&
                     Rooms[21].Equals(other.Rooms[21]) &&
                     Rooms[22].Equals(other.Rooms[22]) &&
                     Rooms[23].Equals(other.Rooms[23]) &&
                     Rooms[24].Equals(other.Rooms[24]) &&
                     Rooms[25].Equals(other.Rooms[25]) &&
                     Rooms[26].Equals(other.Rooms[26]) &&
                     Rooms[27].Equals(other.Rooms[27]) &&
                     Rooms[28].Equals(other.Rooms[28]) &&
                     Rooms[29].Equals(other.Rooms[29]) &&
                     Rooms[30].Equals(other.Rooms[30]) &&
                     Rooms[31].Equals(other.Rooms[31]) &&
                     Rates[0] == other.Rates[0] &&
                     Rates[1] == other.Rates[1] &&
                     Rates[2] == other.Rates[2] &&
                     Rates[3] == other.Rates[3] &&
                     Rates[4] == other.Rates[4] &&
                     Rates[5] == other.Rates[5] &&
                     Rates[6] == other.Rates[6] &&
                     Rates[7] == other.Rates[7] &&
                     Rates[8] == other.Rates[8] &&
                     Rates[9] == other.Rates[9] &&
                     Rates[10] == other.Rates[10] &&
                     Rates[11] == other.Rates[11] &&
                     Rates[12] == other.Rates[12] &&
                     Rates[13] == other.Rates[13] &&
                     Rates[14] == other.Rates[14] &&
                     Rates[15] == other.Rates[15] &&
                     Rates[16] == other.Rates[16] &&
                     Rates[17] == other.Rates[17] &&
                     Rates[18] == other.Rates[18] &&
                     Rates[19] == other.Rates[19] &&
                     Rates[20] == other.Rates[20] &&
                     Rates[21] == other.Rates[21] &&
                     Rates[22] == other.Rates[22] &&
                     Rates[23] == other.Rates[23] &&
                     Rates[24] == other.Rates[24] &&
                     Rates[25] == other.Rates[25] &&
                     Rates[26] == other.Rates[26] &&
                     Rates[27] == other.Rates[27] &&
                     Rates[28] == other.Rates[28] &&
                     Rates[29] == other.Rates[29] &&
                     Rates[30] == other.Rates[30] &&
                     Rates[31] == other.Rates[31] &&
                     Rates2[0] == other.Rates2[0] &&
                     Rates2[1] == other.Rates2[1] &&
                     Rates2[2] == other.Rates2[2] &&
                     Rates2[3] == other.Rates2[3] &&
                     Rates2[4] == other.Rates2[4] &&
                     Rates2[5] == other.Rates2[5] &&
                     Rates2[6] == other.Rates2[6] &&
                     Rates2[7] == other.Rates2[7] &&
                     Rates2[8] == other.Rates2[8] &&
                     Rates2[9] == other.Rates2[9] &&
                     Rates2[10] == other.Rates2[10] &&
                     Rates2[11] == other.Rates2[11] &&
                     Rates2[12] == other.Rates2[12] &&
                     Rates2[13] == other.Rates2[13] &&
                     Rates2[14] == other.Rates2[14] &&
                     Rates2[15] == other.Rates2[15] &&
                     Rates2[16] == other.Rates2[16] &&
                     Rates2[17] == other.Rates2[17] &&
                     Rates2[18] == other.Rates2[18] &&
                     Rates2[19] == other.Rates2[19] &&
                     Rates2[20] == other.Rates2[20] &&
                     Rates2[21] == other.Rates2[21] &&
                     Rates2[22] == other.Rates2[22] &&
                     Rates2[23] == other.Rates2[23] &&
                     Rates2[24] == other.Rates2[24] &&
                     Rates2[25] == other.Rates2[25] &&
                     Rates2[26] == other.Rates2[26] &&
                     Rates2[27] == other.Rates2[27] &&
                     Rates2[28] == other.Rates2[28] &&
                     Rates2[29] == other.Rates2[29] &&
                     Rates2[30] == other.Rates2[30] &&
                     Rates2[31] == other.Rates2[31] &&
                     ForexType.Equals(other.ForexType) &&
                     Dummy == other.Dummy &&
                     WebRmSource == other.WebRmSource &&
                     Expanded == other.Expanded &&
                     Confirmed == other.Confirmed &&
                     GroupRate == other.GroupRate &&
                     RTYPE.Equals(other.RTYPE);
            }
        };

        /// <summary>
        /// Constructor of class
        /// Initiates the path to ZENLETRA folder and file/records specific particulars. 
        /// Also loads data in the cachedData array-object.
        /// </summary>
        public clsReserveDat(string ZenletraFolder)
        {
            // The file path is relative to ZenletraFolder. recordLength must match the 1024 bytes that
            // the byte AddRecord parses.
            internalZenletraFolder = ZenletraFolder;
            thisFileName = @"Data\Reserve.Dat";
            recordLength = 1024;
            // The cache is loaded last, once the folder, file name and record length are set, and
            // the status it returns is kept in CacheFileStatus.
            CacheFileStatus = GetFromCacheFile();
        }

        /// <summary>
        /// Parses one record. Text fields come from a string copy of the bytes, and numeric fields
        /// are read straight from the bytes at fixed offsets. Each field starts where the previous
        /// one ends, so moving one offset shifts every later one. Returns true when the cache has
        /// no record at this index or that record differs.
        /// </summary>
        public override bool AddRecord(byte[] record)
        {
            // Is is ASCII, but it is necessary to convert to Unicode
            byte[] ByteUnicode = Encoding.Convert(Encoding.ASCII, Encoding.Unicode, record);
            // ASCII decoding gives one character per byte (bytes above 127 become '?'). Character
            // positions in sRecord therefore equal byte offsets in record, which lets Substring
            // and the buffer reads share one set of offsets.
            string sRecord = Encoding.Unicode.GetString(ByteUnicode);

            thisStruct tempStruct;
            tempStruct = new thisStruct();

            // Each date is three two-byte values (day, month, year); for ResDate they sit at
            // offsets 0, 2 and 4.
            tempStruct.ResDate.day = bufferToShort(record,  0);
            tempStruct.ResDate.month = bufferToShort(record,  2);
            tempStruct.ResDate.year = bufferToShort(record,  4);

            // Characters 6 to 11; Trim drops the padding, so an all-blank field becomes "".
            tempStruct.Number = sRecord.Substring(6,6).Trim();

            tempStruct.MadDate.day = bufferToShort(record,  12);
            tempStruct.MadDate.month = bufferToShort(record,  14);
            tempStruct.MadDate.year = bufferToShort(record,  16);

            tempStruct.ConDate.day = bufferToShort(record,  18);
            tempStruct.ConDate.month = bufferToShort(record,  20);
            tempStruct.ConDate.year = bufferToShort(record,  22);

            // Two bytes at offset 24; offset 26 then holds the one-character wait-list flag.
            tempStruct.Nights = bufferToShort(record,  24);

            tempStruct.WaitList = sRecord.Substring(26,1).Trim();

            tempStruct.Comment = new string[2];

            // i=0 reads characters 27 to 100 and i=1 reads 101 to 174, ending just before People
            // at 175.
            for (int i = 0; i < 2; i++)
                tempStruct.Comment[i] = sRecord.Substring(27 + i * 74, 74).Trim();

            tempStruct.People = bufferToShort(record,  175);
            tempStruct.XtraDat = bufferToShort(record, 177);

            tempStruct.Rooms = new short[32];
            // Rooms[i] is at 179 + 2i: Rooms[0] at 179, Rooms[31] at 241, with its last byte at
            // 242.
            for (int i = 0; i < 32; i++)
                tempStruct.Rooms[i] = bufferToShort(record,  179 + i * 2);

            tempStruct.Rates = new double[32];
            // Eight bytes each: Rates[0] at 243 and Rates[31] at 491, ending at 498, just before
            // ForexType at 499.
            for (int i = 0; i < 32; i++)
                tempStruct.Rates[i] = bufferToCurrency(record,  243 + i * 8);

            tempStruct.ForexType = bufferToShort(record,  499);

            // The text block runs Dummy 501-511, WebRmSource 512-551, Expanded 552-756, Confirmed
            // 757.
            tempStruct.Dummy = sRecord.Substring(501,11).Trim();

            tempStruct.WebRmSource = sRecord.Substring(512,40).Trim();

            tempStruct.Expanded = sRecord.Substring(552,205).Trim();

            tempStruct.Confirmed = sRecord.Substring(757,1).Trim();

            // Eight bytes at 758-765, followed by RTYPE at 766-767.
            tempStruct.GroupRate = bufferToCurrency(record,  758);

            tempStruct.RTYPE = bufferToShort(record,  766);

            tempStruct.Rates2 = new double[32];
            // Rates2[31] starts at 768 + 31*8 = 1016 and ends at byte 1023, so the layout fills
            // exactly the 1024-byte recordLength.
            for (int i = 0; i < 32; i++)
                tempStruct.Rates2[i] = bufferToCurrency(record,  768 + i * 8);

            // Created on the first parsed record if the list does not yet exist.
            if (liveLoadedData == null) liveLoadedData = new ArrayList();

            liveLoadedData.Add(tempStruct);

            bool dataHasChanged = false;
            int liveLoadedDataCount = liveLoadedData.Count;

            // A null cachedData counts as zero records.
            int cachedDataCount = 0;
            if (cachedData != null) cachedDataCount = cachedData.Count;

            // With n live records, the new one is at index n-1. The first test (cachedDataCount >=
            // n) makes sure index n-1 exists before it is read, and it also keeps a null
            // cachedData from being touched. Example with 5 cached records: when the 3rd record is
            // parsed, 6 > 3 holds, so live[2] is compared with cached[2]. When the 6th is parsed,
            // 6 > 6 fails, and the record is reported changed without any comparison. Earlier
            // records are not re-checked here.
            if (cachedDataCount + 1 > liveLoadedDataCount &&
                ((thisStruct)liveLoadedData[liveLoadedDataCount - 1])
                    .Equals(((thisStruct)cachedData[liveLoadedDataCount - 1])))
            {
                // the livedata was found record for record in the cached data, not changed
                dataHasChanged = false;
            }
            else
            {
                // Reached when the cache has no record at this index or the two records differ.
                dataHasChanged = true;
            }

            return dataHasChanged;
        }

        /// <summary>
        /// Builds a record from 14 strings, in the same order as the first 14 positions of
        /// GetRecord. Dates take day/month/year at 0-2, 4-6 and 7-9; Number is at 3, Nights at 10,
        /// WaitList at 11 and the comments at 12-13. Every other field keeps its default (0 or
        /// null), and Equals compares those fields too.
        /// </summary>
        public override void AddRecord(string[] record)
        {
            thisStruct tempStruct;
            tempStruct = new thisStruct();

            tempStruct.ResDate = new zenletraDate();
            // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
            // outside -32768..32767, and a null string gives 0; the same applies to every
            // conversion below.
            tempStruct.ResDate.day = Convert.ToInt16(record[0]);
            tempStruct.ResDate.month = Convert.ToInt16(record[1]);
            tempStruct.ResDate.year = Convert.ToInt16(record[2]);

            tempStruct.Number = record[3];

            tempStruct.MadDate = new zenletraDate();
            tempStruct.MadDate.day = Convert.ToInt16(record[4]);
            tempStruct.MadDate.month = Convert.ToInt16(record[5]);
            tempStruct.MadDate.year = Convert.ToInt16(record[6]);

            tempStruct.ConDate = new zenletraDate();
            tempStruct.ConDate.day = Convert.ToInt16(record[7]);
            tempStruct.ConDate.month = Convert.ToInt16(record[8]);
            tempStruct.ConDate.year = Convert.ToInt16(record[9]);

            tempStruct.Nights = Convert.ToInt16(record[10]);

            tempStruct.WaitList = record[11];

            tempStruct.Comment = new string[2];

            tempStruct.Comment[0] = record[12];
            tempStruct.Comment[1] = record[13];

            // These are allocated as 32 zeros, though nothing is read into them, so that Equals,
            // GetRecord and the indexed accessors can index them.
            tempStruct.Rooms = new short[32];
            tempStruct.Rates = new double[32];
            tempStruct.Rates2 = new double[32];

            // Unlike the byte overload, this does not create cachedData when it is null, so the
            // list must exist before the first call.
            cachedData.Add(tempStruct);
        }

        /// <summary>
        /// Flattens cachedData[rowNum] into 119 boxed values in file order. Positions 0-15 hold the
        /// dates, Number, Nights, WaitList, both comments, People and XtraDat; 16-47 hold Rooms and
        /// 48-79 Rates. Positions 80-86 run from ForexType to RTYPE, and 87-118 hold Rates2.
        /// Numbers stay boxed as short or double.
        /// </summary>
        public override object[] GetRecord(int rowNum)
        {
            // Only cachedData is read, never liveLoadedData, so a record parsed by the byte
            // AddRecord appears here only if it is also in cachedData.
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];

            object[] ret = new object[] {
                    tempStruct.ResDate.day,
                    tempStruct.ResDate.month,
                    tempStruct.ResDate.year,
                    tempStruct.Number,
                    tempStruct.MadDate.day,
                    tempStruct.MadDate.month,
                    tempStruct.MadDate.year,
                    tempStruct.ConDate.day,
                    tempStruct.ConDate.month,
                    tempStruct.ConDate.year,
                    tempStruct.Nights,
                    tempStruct.WaitList,
                    tempStruct.Comment[0],
                    tempStruct.Comment[1],
                    tempStruct.People,
                    tempStruct.XtraDat,
                    tempStruct.Rooms[0],
                    tempStruct.Rooms[1],
                    tempStruct.Rooms[2],
                    tempStruct.Rooms[3],
                    tempStruct.Rooms[4],
                    tempStruct.Rooms[5],
                    tempStruct.Rooms[6],
                    tempStruct.Rooms[7],
                    tempStruct.Rooms[8],
                    tempStruct.Rooms[9],
                    tempStruct.Rooms[10],
                    tempStruct.Rooms[11],
                    tempStruct.Rooms[12],
                    tempStruct.Rooms[13],
                    tempStruct.Rooms[14],
                    tempStruct.Rooms[15],
                    tempStruct.Rooms[16],
                    tempStruct.Rooms[17],
                    tempStruct.Rooms[18],
                    tempStruct.Rooms[19],
                    tempStruct.Rooms[20],
                    tempStruct.Rooms[21],
                    tempStruct.Rooms[22],
                    tempStruct.Rooms[23],
                    tempStruct.Rooms[24],
                    tempStruct.Rooms[25],
                    tempStruct.Rooms[26],
                    tempStruct.Rooms[27],
                    tempStruct.Rooms[28],
                    tempStruct.Rooms[29],
                    tempStruct.Rooms[30],
                    tempStruct.Rooms[31],
                    tempStruct.Rates[0],
                    tempStruct.Rates[1],
                    tempStruct.Rates[2],
                    tempStruct.Rates[3],
                    tempStruct.Rates[4],
                    tempStruct.Rates[5],
                    tempStruct.Rates[6],
                    tempStruct.Rates[7],
                    tempStruct.Rates[8],
                    tempStruct.Rates[9],
                    tempStruct.Rates[10],
                    tempStruct.Rates[11],
                    tempStruct.Rates[12],
                    tempStruct.Rates[13],
                    tempStruct.Rates[14],
                    tempStruct.Rates[15],
                    tempStruct.Rates[16],
                    tempStruct.Rates[17],
                    tempStruct.Rates[18],
                    tempStruct.Rates[19],
                    tempStruct.Rates[20],
                    tempStruct.Rates[21],
                    tempStruct.Rates[22],
                    tempStruct.Rates[23],
                    tempStruct.Rates[24],
                    tempStruct.Rates[25],
                    tempStruct.Rates[26],
                    tempStruct.Rates[27],
                    tempStruct.Rates[28],
                    tempStruct.Rates[29],
                    tempStruct.Rates[30],
                    tempStruct.Rates[31],
                    tempStruct.ForexType,
                    tempStruct.Dummy,
                    tempStruct.WebRmSource,
                    tempStruct.Expanded,
                    tempStruct.Confirmed,
                    tempStruct.GroupRate,
                    tempStruct.RTYPE,
                    tempStruct.Rates2[0],
                    tempStruct.Rates2[1],
                    tempStruct.Rates2[2],
                    tempStruct.Rates2[3],
                    tempStruct.Rates2[4],
                    tempStruct.Rates2[5],
                    tempStruct.Rates2[6],
                    tempStruct.Rates2[7],
                    tempStruct.Rates2[8],
                    tempStruct.Rates2[9],
                    tempStruct.Rates2[10],
                    tempStruct.Rates2[11],
                    tempStruct.Rates2[12],
                    tempStruct.Rates2[13],
                    tempStruct.Rates2[14],
                    tempStruct.Rates2[15],
                    tempStruct.Rates2[16],
                    tempStruct.Rates2[17],
                    tempStruct.Rates2[18],
                    tempStruct.Rates2[19],
                    tempStruct.Rates2[20],
                    tempStruct.Rates2[21],
                    tempStruct.Rates2[22],
                    tempStruct.Rates2[23],
                    tempStruct.Rates2[24],
                    tempStruct.Rates2[25],
                    tempStruct.Rates2[26],
                    tempStruct.Rates2[27],
                    tempStruct.Rates2[28],
                    tempStruct.Rates2[29],
                    tempStruct.Rates2[30],
                    tempStruct.Rates2[31]
                };

            return ret;
        }

        /// <summary>
        /// Reloads through the base class and returns the liveLoadedData list itself rather than a
        /// copy, so anything the caller does to it changes the list this object holds.
        /// </summary>
        public ArrayList UpdateFromRaw()
        {
            GetFromFixedRecordLengthFile();

            return liveLoadedData;
        }

        /// <summary>
        /// Each my_ accessor unboxes cachedData[rowNum] and returns one field, and a rowNum outside
        /// 0..Count-1 makes ArrayList throw ArgumentOutOfRangeException. Unboxing copies the
        /// struct, but its arrays are still shared with the stored record.
        /// </summary>
        public zenletraDate my_ResDate(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.ResDate;
        }

        public string my_Number(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Number;
        }

        public zenletraDate my_MadDate(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.MadDate;
        }

        public zenletraDate my_ConDate(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.ConDate;
        }

        public short my_Nights(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Nights;
        }

        public string my_WaitList(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.WaitList;
        }

        /// <summary>
        /// Index must be 0 or 1; any other value throws IndexOutOfRangeException.
        /// </summary>
        public string my_Comment(int rowNum, int Index)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Comment[Index];
        }

        /// <summary>
        /// Always 0 for a record added from a string array, which does not set it.
        /// </summary>
        public short my_People(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.People;
        }

        public short my_XtraDat(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.XtraDat;
        }

        /// <summary>
        /// Index 0-31 selects one of the 32 room values.
        /// </summary>
        public short my_Rooms(int rowNum, int Index)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Rooms[Index];
        }

        /// <summary>
        /// Index 0-31; for a record added from a string array this always returns 0.
        /// </summary>
        public double my_Rates(int rowNum, int Index)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Rates[Index];
        }

        public short my_ForexType(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.ForexType;
        }

        public string my_Dummy(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Dummy;
        }

        public string my_WebRmSource(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.WebRmSource;
        }

        public string my_Expanded(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Expanded;
        }

        public string my_Confirmed(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Confirmed;
        }

        public double my_GroupRate(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.GroupRate;
        }

        public short my_RTYPE(int rowNum)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.RTYPE;
        }

        /// <summary>
        /// Index 0-31 on the second rate block, which for a parsed record was read from offset 768
        /// + 8*Index.
        /// </summary>
        public double my_Rates2(int rowNum, int Index)
        {
            thisStruct tempStruct = (thisStruct)cachedData[rowNum];
            return tempStruct.Rates2[Index];
        }
    }
}

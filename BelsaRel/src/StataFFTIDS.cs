/*
 * Splits a raw byte buffer into fixed 32-byte records and turns each into a
 * clsZenletraSecondaryOccupancyDataFile holding a date and three reference integers. It then sets
 * the inherited Minima, Maxima, NumRecords and CurrentDataRetreived state.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
    [Guid("84686E46-29D2-47D8-ADB1-CDF1C78D12A6")]
    public class StataFFTIDS : DataParser
    {
        public StataFFTIDS()
        {
            RecordLength = 32;
        }

        public override ArrayList ParseData(byte[] fullFile)
        {
            if (fullFile == null) return null;

            // Integer division drops a trailing partial record: a 100-byte buffer gives 3 records,
            // and its last 4 bytes are ignored.
            NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);

            ArrayList ret = new ArrayList();

            for (Int32 i = 0; i < NumRecords; i++)
            {
                Int32 readIndex = i * RecordLength;

                clsZenletraSecondaryOccupancyDataFile d = new clsZenletraSecondaryOccupancyDataFile();

                Int32 date = bufferToInt(fullFile, (readIndex + 0));

                // A date that converts to DateTime(1,1,1) is replaced by
                // GetMasterValidationDateTime() instead of being stored as read.
                if (FromMasterValueToDateTime(date) != new DateTime(1, 1, 1))
                    d.dateValue = date;
                else
                    d.dateValue = GetMasterValidationDateTime();

                d.nextSecondaryRef = bufferToInt(fullFile, (readIndex + 4));
                d.prevSecondaryRef = bufferToInt(fullFile, (readIndex + 8));
                d.tertiaryRef = bufferToInt(fullFile, (readIndex + 12));

                ret.Add(d);
            }

            if (ret.Count > 0)
            {
                // The bounds come from the first and last records in file order, with no scan of
                // the dates in between.
                Minima = ((clsZenletraSecondaryOccupancyDataFile)ret[0]).dateValue;
                Maxima = ((clsZenletraSecondaryOccupancyDataFile)ret[Convert.ToInt32(NumRecords - 1)]).dateValue;
            }

            CurrentDataRetreived = true;

            return ret;
        }
    }
}

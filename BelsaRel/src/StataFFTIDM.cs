/*
 * Parses 16-byte primary booking records, each a day value followed by three 4-byte integers: the
 * first and last references into the secondary records and their count. CalculateAvailability
 * walks each record's chain starting at firstSecondaryRef.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("37F19445-3D6A-4649-BB9F-A2B26CFC23BD")]
	public class StataFFTIDM : DataParser
	{
		public StataFFTIDM()
		{
			RecordLength = 16;
		}

		public override ArrayList ParseData(byte[] fullFile)
		{
			if (fullFile == null)
				return null;
			NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);
			string strTotalRecords = GetTotalRecordFromUnicodeData(GetUnicodeData(fullFile));
			int masterValidationDate = GetMasterValidationDateTime();
			ArrayList dataList = new ArrayList();
			for (int i = 0; i < NumRecords; i++)
			{
				int readIndex = i * RecordLength;
				clsZenletraPrimaryOccupancyDataFile clsZenletraPrimaryOccupancyDataFile = new clsZenletraPrimaryOccupancyDataFile();
				int dateValue = bufferToInt(fullFile, readIndex);
				// A date that converts to 1 January of year 1 is replaced by the day seven days
				// before now.
				if (FromMasterValueToDateTime(dateValue) != new DateTime(1, 1, 1))
					clsZenletraPrimaryOccupancyDataFile.dateValue = dateValue;
				else
					clsZenletraPrimaryOccupancyDataFile.dateValue = masterValidationDate;
				clsZenletraPrimaryOccupancyDataFile.firstSecondaryRef = bufferToInt(fullFile, readIndex + 4);
				clsZenletraPrimaryOccupancyDataFile.lastSecondaryRef = bufferToInt(fullFile, readIndex + 8);
				clsZenletraPrimaryOccupancyDataFile.numOfSecondaryRefs = bufferToInt(fullFile, readIndex + 12);
				dataList.Add(clsZenletraPrimaryOccupancyDataFile);
			}
			// Assumes records are in date order; an empty file leaves the bounds unset.
			if (dataList.Count > 0)
			{
				Minima = ((clsZenletraPrimaryOccupancyDataFile)dataList[0]).dateValue;
				Maxima = ((clsZenletraPrimaryOccupancyDataFile)dataList[(int)(NumRecords - 1)]).dateValue;
			}
			CurrentDataRetreived = true;
			return dataList;
		}
	}
}

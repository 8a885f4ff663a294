/*
 * Parses 64-byte booking detail records: start date at byte 0, end date at byte 4, a booking
 * letter at 12 and a room number at 13. Records for unassigned rooms also carry a force-room
 * letter at 16 and 32 per-type counts from byte 31. Each record gets a numeric booking type and a
 * booking status. The parser tracks the earliest start (Minima) and latest end (Maxima), which
 * CalculateAvailability uses as day zero and grid length.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("436B7609-58DA-4E32-84B1-71D377E56E48")]
	public class StataFFTDAT : DataParser
	{
		public StataFFTDAT()
		{
			RecordLength = 64;
		}

		public override ArrayList ParseData(byte[] fullFile)
		{
			if (fullFile == null)
				return null;
			NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);
			ArrayList dataList = new ArrayList();
			string strTotalRecords = GetTotalRecordFromUnicodeData(GetUnicodeData(fullFile));
			Minima = 0;
			for (int i = 0; i < NumRecords; i++)
			{
				int readIndex = i * RecordLength;
				clsZenletraTertiaryOccupancyDataFile clsZenletraTertiaryOccupancyDataFile = new clsZenletraTertiaryOccupancyDataFile();
				int dateValue = bufferToInt(fullFile, readIndex);
				// Convert dates of zero to an actual day in the past
				if (FromMasterValueToDateTime(dateValue) != new DateTime(1, 1, 1))
					clsZenletraTertiaryOccupancyDataFile.startDateValue = dateValue;
				else
					clsZenletraTertiaryOccupancyDataFile.startDateValue = GetMasterValidationDateTime();

				dateValue = bufferToInt(fullFile, readIndex + 4);
				if (FromMasterValueToDateTime(dateValue) != new DateTime(1, 1, 1))
					clsZenletraTertiaryOccupancyDataFile.endDateValue = dateValue;
				else
					clsZenletraTertiaryOccupancyDataFile.endDateValue = GetMasterValidationDateTime();

				clsZenletraTertiaryOccupancyDataFile.room = bufferToShort(fullFile, readIndex + 13);
				string bookingType = strTotalRecords.Substring(readIndex + 12, 1).ToUpper().Trim();
				clsZenletraTertiaryOccupancyDataFile.bookingChar = bookingType;
				// The letter is upper-cased, so r arrives as R. X and R map to 1, G to 4, A to 5
				// and L to 2; any other letter leaves bookingType at its default.
				switch (bookingType)
				{
					case "X":
					case "R":
					case "r":
						clsZenletraTertiaryOccupancyDataFile.bookingType = 1;
						break;

					case "G":
						clsZenletraTertiaryOccupancyDataFile.bookingType = 4;

						break;
					case "A":
						clsZenletraTertiaryOccupancyDataFile.bookingType = 5;
						break;

					case "L":
						clsZenletraTertiaryOccupancyDataFile.bookingType = 2;
						break;
				}
				// A room-0 record is unallocated only for R with force-room letter N. It then
				// keeps 32 one-byte counts, one per room type position, in a 38-slot array. Other
				// room-0 records are noBooking.
				if (clsZenletraTertiaryOccupancyDataFile.room == 0)
				{
					string strForceRoom = strTotalRecords.Substring(readIndex + 16, 1).ToUpper().Trim();
					if (((bookingType == "r") || (bookingType == "R")) && (strForceRoom == "N"))
					{
						clsZenletraTertiaryOccupancyDataFile.bookingStatus = clsZenletraBase.zenletraBookingType.bookedNotAllocated;
						clsZenletraTertiaryOccupancyDataFile.roomTypesAffected = new int[38];
						for (int j = 0; j < 32; j++)
							clsZenletraTertiaryOccupancyDataFile.roomTypesAffected[j] = bufferToExtraShort(fullFile[readIndex + 31 + j]);
					}
					else
					{
						clsZenletraTertiaryOccupancyDataFile.bookingStatus = clsZenletraBase.zenletraBookingType.noBooking;
					}
				}
				else
				{
					// With a room set, R, X, G and L are allocated bookings; A and any other
					// letter are noBooking.
					if (((bookingType == "r") || (bookingType == "R") || (bookingType == "X") || (bookingType == "G")) || (bookingType == "L"))
					{
						clsZenletraTertiaryOccupancyDataFile.bookingStatus = clsZenletraBase.zenletraBookingType.bookedAndAllocated;
					}
					else
					{
						clsZenletraTertiaryOccupancyDataFile.bookingStatus = clsZenletraBase.zenletraBookingType.noBooking;
					}
				}
				if (clsZenletraTertiaryOccupancyDataFile.endDateValue > Maxima)
					Maxima = clsZenletraTertiaryOccupancyDataFile.endDateValue;
				// Minima starts at 0, so the first record sets it and later records can only lower
				// it.
				if (clsZenletraTertiaryOccupancyDataFile.startDateValue < Minima || Minima == 0)
					Minima = clsZenletraTertiaryOccupancyDataFile.startDateValue;

				dataList.Add(clsZenletraTertiaryOccupancyDataFile);
			}

			CurrentDataRetreived = true;
			return dataList;
		}
	}
}

/*
 * Parses the room type file into room type objects, one per 60-byte record: a name from the first
 * 20 characters, a 4-character code at offset 52 and an occupancy flag at offset 56. The record's
 * 0-based position becomes PmsRoomTypeId. Rooms1DataParser reaches a type through a room's type
 * number minus 1.
 */
using PmsAbstract;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("99FB1129-AEDD-4600-9BFE-02C9651726C2")]
	public class RoomTypeDataParser : DataParser
	{
		private const int RoomTypeNameReadStartIndex = 0;
		private const int RoomTypeNameReadLength = 20;

		private const int RoomTypeCodeReadStartIndex = 52;
		private const int RoomTypeCodeReadLength = 4;

		private const int RoomTypeAffectOccupancyReadStartIndex = 56;
		private const int RoomTypeAffectOccupancyReadLength = 1;

		public RoomTypeDataParser()
		{
			Filename = "RMTYPE1.DAT";
			// Records are 60 bytes; the Length constants are substring lengths, not end
			// positions.
			RecordLength = 60;
			CurrentDataRetreived = false;
			NumRecords = 0;
			Maxima = 0;
			Minima = 0;
		}

		/************************************************
         * Clean RMTYPE1.DAT and convert it into a list *
         ***********************************************/
		public override ArrayList ParseData(byte[] fullFile)
		{
			if (fullFile == null)
				return null;
			string strTotalRecords = GetTotalRecordFromUnicodeData(GetUnicodeData(fullFile));
			ArrayList dataList = new ArrayList();
			try
			{
				if (fullFile != null && fullFile.Length != 0)
				{
					// Integer division drops a trailing partial record: 150 bytes give 2 records.
					NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);

					for (int i = 0; i < NumRecords; i++)
					{
						int readIndex = i * RecordLength;
						clsPmsRoomType clsPmsRoomType = new clsPmsRoomType();
						// Read data and convert it to the corresponding type
						clsPmsRoomType.RoomTypeName = SanitiseString(strTotalRecords.Substring(readIndex + RoomTypeNameReadStartIndex, RoomTypeNameReadLength));
						clsPmsRoomType.RoomTypeCode = SanitiseString(strTotalRecords.Substring(readIndex + RoomTypeCodeReadStartIndex, RoomTypeCodeReadLength));
						clsPmsRoomType.PmsRoomTypeId = i.ToString() ?? "";
						// Only a "Y", after trimming and upper-casing, sets AffectOccupancy to 1.
						if (strTotalRecords.Substring(readIndex + RoomTypeAffectOccupancyReadStartIndex, RoomTypeAffectOccupancyReadLength).Trim().ToUpper() == "Y")
							clsPmsRoomType.AffectOccupancy = 1;
						else
							clsPmsRoomType.AffectOccupancy = 0;
						clsPmsRoomType.PmsRoomTypeId = i.ToString() ?? "";

						// Add to the list
						dataList.Add(clsPmsRoomType);
					}
					// Maxima is the record count here, not a highest value.
					Minima = 0;
					Maxima = NumRecords;
					CurrentDataRetreived = true;
				}
			}
			catch (Exception ex)
			{
				// An exception is written to the console and the records parsed so far are
				// returned.
				Console.WriteLine(ex.Message ?? "");
			}
			return dataList;
		}
	}
}

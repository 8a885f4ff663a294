/*
 * Parses 136-byte room records into room objects and counts rooms per room type. Each parse
 * re-reads ROOMS0.DAT and RMTYPE1.DAT under the server's DATA folder. A room affects occupancy
 * only if its number and type are nonzero, the ROOMS0 record at its number minus 1 is in use, and
 * its type number minus 1 is a valid room type position. Depending on the mode given to the
 * constructor, ParseData returns the room list or the room type list with its counts.
 */
using PmsAbstract;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("D61A4A2B-5204-48BD-ACCF-00CB06882DDF")]
	public class Rooms1DataParser : DataParser
	{
		private const int RoomNumberReadIndex = 87;
		private const int RoomTypeStartByte = 0;
		private const int AffectOccupancyFromRooms1DatReadIndex = 127;
		private const int AffectOccupancyFromRooms1DatReadIndexLength = 1;

		private const int AliasStReadIndex = 119;
		private const int AliasStReadLength = 8;


		private RoomsDataType roomsDataType = RoomsDataType.DATA_TYPE_ROOMS;

		public Rooms1DataParser(RoomsDataType roomsDataType)
		{
			RecordLength = 136;
			this.roomsDataType = roomsDataType;
		}

		public override ArrayList ParseData(byte[] fullFile)
		{
			if (fullFile == null)
				return null;
			string strTotalRecords = GetTotalRecordFromUnicodeData(GetUnicodeData(fullFile));
			ArrayList dataList = new ArrayList();
			Maxima = 0;
			NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);
			ArrayList room0DataList = GetRoom0Data();
			var roomTypes = GetRoomTypes();
			for (int i = 0; i < NumRecords; i++)
			{
				int readIndex = i * RecordLength;

				clsPmsRoom clsPmsRoom = new clsPmsRoom();

				// Read data and convert it to the corresponding type
				int roomNumber = bufferToShort(fullFile, readIndex + RoomNumberReadIndex);
				clsPmsRoom.AliasSt = SanitiseString(strTotalRecords.Substring(readIndex + AliasStReadIndex, AliasStReadLength)).Trim();
				short roomTypeNumber = bufferToShort(fullFile, readIndex + RoomTypeStartByte);
				clsPmsRoom.AffectOccupancyFromRooms1Dat = SanitiseString(strTotalRecords.Substring(readIndex + AffectOccupancyFromRooms1DatReadIndex, AffectOccupancyFromRooms1DatReadIndexLength));
				clsPmsRoom.Number = roomNumber;
				clsPmsRoom.PmsSuiteType = roomNumber.ToString() ?? "";
				clsPmsRoom.PmsRoomId = roomNumber.ToString() ?? "";
				clsPmsRoom.PmsRoomTypeId = roomTypeNumber.ToString() ?? "";
				// A numeric alias becomes Alias; otherwise the room number is used.
				if (isNumerical(clsPmsRoom.AliasSt))
					clsPmsRoom.Alias = Convert.ToInt32(clsPmsRoom.AliasSt);
				else
					clsPmsRoom.Alias = clsPmsRoom.Number;
				clsPmsRoom.AffectOccupancy = true;

				if (clsPmsRoom.Number == 0 || clsPmsRoom.PmsRoomTypeId.Equals("0"))
					clsPmsRoom.AffectOccupancy = false;
				// Worked case: room 12 of type 3 needs ROOMS0 record 11 to be in use. It then adds
				// 1 to roomTypes[2].NumberOfRooms and copies that type's code and name.
				if (clsPmsRoom.AffectOccupancy &&
					(clsPmsRoom.Number - 1) < room0DataList.Count &&
					clsPmsRoom.Number > -1 &&
					((clsRooms0Dat)room0DataList[clsPmsRoom.Number - 1]).inUse)
				{
					clsPmsRoom.AffectOccupancy = true;
					clsPmsRoom.AffectOccupancyFromRooms0Dat = true;
					if ((Convert.ToInt32(clsPmsRoom.PmsRoomTypeId) - 1) < roomTypes.Count)
					{
						((clsPmsRoomType)roomTypes[Convert.ToInt32(clsPmsRoom.PmsRoomTypeId) - 1]).NumberOfRooms += 1;
						string roomCode = ((clsPmsRoomType)roomTypes[Convert.ToInt32(clsPmsRoom.PmsRoomTypeId) - 1]).RoomTypeCode;
						string roomName = ((clsPmsRoomType)roomTypes[Convert.ToInt32(clsPmsRoom.PmsRoomTypeId) - 1]).RoomTypeName;
						clsPmsRoom.RoomCode = roomCode;
						clsPmsRoom.RoomName = roomName;
					}
					else
					{
						clsPmsRoom.AffectOccupancy = false;
						clsPmsRoom.AffectOccupancyFromRooms0Dat = false;
					}
				}
				else
				{
					clsPmsRoom.AffectOccupancy = false;
					clsPmsRoom.AffectOccupancyFromRooms0Dat = false;
				}

				// Maxima is the highest room number whether or not the room affects occupancy;
				// CalculateAvailability sizes its number-to-index table from it.
				if (clsPmsRoom.Number > Maxima)
					Maxima = clsPmsRoom.Number;

				// Add to the list
				dataList.Add(clsPmsRoom);
			}
			Minima = 0;
			CurrentDataRetreived = true;
			if (roomsDataType == RoomsDataType.DATA_TYPE_ROOMS)
				return dataList;
			else
				return roomTypes;
		}

		/// <summary>
		/// Reads ROOMS0.DAT from a fixed path under PmsServerAddress and returns its parsed
		/// records.
		/// </summary>
		private ArrayList GetRoom0Data()
		{
			string filePath = PmsProviderSettings.PmsServerAddress + "DATA\\ROOMS0.DAT";
			byte[] fileBytes = ReadFile(filePath);
			return new Rooms0DataParser().ParseData(fileBytes);
		}

		private ArrayList GetRoomTypes()
		{
			string filePath = PmsProviderSettings.PmsServerAddress + "DATA\\RMTYPE1.DAT";
			byte[] fileBytes = ReadFile(filePath);
			return new RoomTypeDataParser().ParseData(fileBytes);
		}
	}
}

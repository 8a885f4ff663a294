/*
 * Builds a per-room-type, per-day count of free and occupied rooms from the property's
 * fixed-record data files and returns a window of it for the server. GetAvailabilityFromRaw first
 * records file history. Then GetRequiredAvailabilityDataFromFiles fills the list fields and the
 * two parser fields whose record counts and date bounds size the grids, so it must run before
 * those bounds are read. Unallocated bookings are subtracted per room type directly, allocated
 * ones are stamped per room in bookingsByRoomIndex and then totalled per type, and web reservation
 * files can be added on top. The days from the look-behind start to the look-ahead end are then
 * wrapped per room type into the response.
 */
using AppBase;
using PmsAbstract;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace BelsaRel
{
	[Guid("778BAE9E-FD70-41AE-AA01-095B903D1DC4")]
	public class CalculateAvailability : clsZenletraBase
	{
		/// <summary>
		/// Row 0 is spare and row r holds the room type at list position r-1, which is also a
		/// room's type number. Columns are day offsets from firstDayValue. Both public grids are
		/// rebuilt on every GetAvailabilityFromRaw call.
		/// </summary>
		public roomTypeStatusStruct[,] availabilityAndOccupancy;
		public DateTime lastAvailabilityChange;
		private clsPmsProviderSettings PmsProviderSettings;
		private clsZenletraBase zenletraBase;
		private int lookBehindDays;
		private int lookAheadDays;
		private ArrayList roomTypeData;
		private ArrayList roomData;
		private ArrayList primaryBookingData;
		private ArrayList secondaryBookingData;
		private ArrayList tertiaryBookingData;
		private DataParser room1Parser;
		private DataParser stataFftDatParser;
		/// <summary>
		/// Rows follow roomData order and columns the same day offsets as availabilityAndOccupancy.
		/// Each cell holds the booking type code stamped by an allocated booking, 0 where none, and
		/// is later totalled into the room type rows. The 1x1 starting value is replaced in
		/// GetAvailabilityFromRaw.
		/// </summary>
		public int[,] bookingsByRoomIndex = new int[1, 1];
		private string OnlineBookingsFolder = "";

		public CalculateAvailability(clsPmsProviderSettings pmsProviderSettings, clsZenletraBase zenletraBase, int lookBehindDays, int lookAheadDays)
		{
			this.PmsProviderSettings = pmsProviderSettings;
			this.zenletraBase = zenletraBase;
			this.lookAheadDays = lookAheadDays;
			this.lookBehindDays = lookBehindDays;
		}

		/// <summary>
		/// Each call re-reads the source files, rebuilds both public grids and only then builds the
		/// response.
		/// </summary>
		public clsGetFetchAvailabilityResponse GetAvailabilityFromRaw(List<clsPmsRoomType> pmsRoomTypes, List<clsPmsRoom> pmsRooms, List<clsPmsFile> pmsFiles, bool AddOnlineBookingsIntoZenletra)
		{
			string strFunctionName = "getAvailabilityFromRaw"; int occupied = 0;
			// PmsServerAddress is expected to end with a path separator, since the folder name is
			// appended directly.
			OnlineBookingsFolder = PmsProviderSettings.PmsServerAddress + "WEB\\";

			long numDays;
			clsError clsError = new clsError();
			clsError.Success = 1;

			List<clsPmsFile> zenletraFiles = GetAllFiles();
			GetRequiredAvailabilityDataFromFiles();
			long roomTypesTotal = roomTypeData.Count;
			// roomsTotal counts 136-byte room records and maxRoomNumber is the highest room number
			// seen. firstDayValue is the earliest booking start date and serves as day zero for
			// every index below.
			long roomsTotal = room1Parser.NumRecords;
			long maxRoomNumber = room1Parser.Maxima;
			long firstDayValue = stataFftDatParser.Minima;
			// The grid spans from the earliest start to the latest end date. If daysBetween
			// reports failure, this is logged and numDays becomes 0, leaving no day columns.
			clsDaysBetween daysBetween = zenletraBase.daysBetween(firstDayValue, stataFftDatParser.Maxima);
			if (daysBetween.errDescription.success)
				numDays = daysBetween.daysBetween;
			else
			{
				zenletraBase.LogThis(DateTime.Now, "numDays out of Range", daysBetween.errDescription.errorForUser, strFunctionName, "firstDayValue = " + firstDayValue.ToString() +
	" zenletraFiles[zenletraRawFileType_statafftDat()].maxima = " + stataFftDatParser.Maxima.ToString());
				numDays = 0;
			}
			bookingsByRoomIndex = new int[roomsTotal, numDays];
			availabilityAndOccupancy = new roomTypeStatusStruct[roomTypesTotal + 1, numDays];
			// Maps a room number to its position in roomData and is sized so that the highest room
			// number is a valid index. -1 marks numbers with no room or with a room that does not
			// affect occupancy.
			int[] roomIndexFromNumber = new int[(maxRoomNumber + 1)];
			for (int i = 0; i <= maxRoomNumber; ++i)
				roomIndexFromNumber[i] = -1;

			for (int j = 0; j < roomsTotal; ++j)
			{
				clsPmsRoom aRoom = (clsPmsRoom)roomData[j];
				int roomNumber = aRoom.Number;
				bool affectOccupancy = aRoom.AffectOccupancy;
				// Only rooms with a non-negative number that affect occupancy get an entry, so
				// allocated bookings on other rooms are not stamped later.
				if (roomNumber > -1 && affectOccupancy)
				{
					if (roomNumber < roomIndexFromNumber.GetUpperBound(0) + 1)
						roomIndexFromNumber[roomNumber] = j;
					else
						roomIndexFromNumber[roomNumber] = j;
				}
			}
			// Seeds every day with the type's full room count. For example, a type at list
			// position 0 with 12 counted rooms starts row 1 at 12 available on each day; bookings
			// are subtracted from there.
			for (int i = 0; i < roomTypesTotal; i++)
			{
				for (int j = 0; j < numDays; j++)
				{
					availabilityAndOccupancy[i + 1, j].available = Convert.ToInt32(((clsPmsRoomType)roomTypeData[i]).NumberOfRooms);
				}
			}

			// Indexed by the 1-based tertiary reference, hence the extra slot. A true entry makes
			// the walk skip that booking.
			bool[] cancelled = new bool[tertiaryBookingData.Count + 1];
			for (int i = 0; i < (tertiaryBookingData.Count + 1); i++)
				cancelled[i] = false;
			for (int i = 0; i < primaryBookingData.Count; i++)
			{
				clsZenletraPrimaryOccupancyDataFile currentPrimary = new clsZenletraPrimaryOccupancyDataFile();
				clsZenletraSecondaryOccupancyDataFile currentSecondary = new clsZenletraSecondaryOccupancyDataFile();
				clsZenletraTertiaryOccupancyDataFile currentTertiary = new clsZenletraTertiaryOccupancyDataFile();
				currentPrimary = (clsZenletraPrimaryOccupancyDataFile)primaryBookingData[i];
				// The first primary record is always walked; later ones are walked only when
				// daysBetween from now to their date is not negative.
				if (i == 0 || zenletraBase.daysBetween(DateTime.Now, currentPrimary.dateValue).daysBetween > -1)
				{
					// Secondary references are 1-based positions in secondaryBookingData and 0
					// ends the chain. Each pass loads record ref-1 and takes the next reference
					// from that record.
					currentSecondary.nextSecondaryRef = currentPrimary.firstSecondaryRef;
					if (currentSecondary.nextSecondaryRef < (secondaryBookingData.Count + 1))
					{
						while (currentSecondary.nextSecondaryRef > 0)
						{
							currentSecondary = (clsZenletraSecondaryOccupancyDataFile)secondaryBookingData[(currentSecondary.nextSecondaryRef - 1)];
							if (cancelled[currentSecondary.tertiaryRef] == false)
							{
								// tertiaryRef is also 1-based, so record ref-1 is read.
								currentTertiary = (clsZenletraTertiaryOccupancyDataFile)tertiaryBookingData[(currentSecondary.tertiaryRef - 1)];

								switch (currentTertiary.bookingStatus)
								{
									// An unallocated booking charges each type's count from
									// roomTypesAffected to one day column, its first night. A
									// primary date 5 days after firstDayValue by daysBetween lands
									// in column 4.
									case clsZenletraBase.zenletraBookingType.bookedNotAllocated:
										// Need to transfer this information into availability and occupancy
										for (int l = 0; l < roomTypesTotal; l++)
										{
											occupied = currentTertiary.roomTypesAffected[l];
											daysBetween = zenletraBase.daysBetween(firstDayValue, currentPrimary.dateValue);
											long firstNightIndex;
											if (daysBetween.errDescription.success)
												firstNightIndex = daysBetween.daysBetween - 1;
											else
											{
												zenletraBase.LogThis(DateTime.Now, "firstNightIndex out of Range", daysBetween.errDescription.errorForUser, strFunctionName, "firstDayValue = " + firstDayValue.ToString() +
	" currentPrimary.dateValue = " + currentPrimary.dateValue.ToString());
												firstNightIndex = 0;
											}

											availabilityAndOccupancy[l + 1, firstNightIndex].available -= occupied;
											availabilityAndOccupancy[l + 1, firstNightIndex].occupied += occupied;
										}
										break;
									case clsZenletraBase.zenletraBookingType.bookedAndAllocated:
										// Allocated bookings stamp their room's row from startDay
										// up to but not including endDay. A start 3 days and an
										// end 5 days after firstDayValue give startDay 2 and
										// endDay 5, so columns 2, 3 and 4 get the booking type.
										daysBetween = zenletraBase.daysBetween(firstDayValue, currentTertiary.startDateValue);
										long startDay;
										if (daysBetween.errDescription.success)
											startDay = daysBetween.daysBetween - 1;
										else
										{
											zenletraBase.LogThis(DateTime.Now, "startDay out of Range", daysBetween.errDescription.errorForUser, strFunctionName, "firstDayValue = " + firstDayValue.ToString() +
	" currentTertiary.startDateValue = " + currentTertiary.startDateValue.ToString());
											startDay = 0;
										}
										long endDay;
										// An end value of 0 stamps through the column before the
										// last, because the loop below is exclusive.
										if (currentTertiary.endDateValue == 0)
										{
											endDay = this.bookingsByRoomIndex.GetUpperBound(1);
										}
										else
										{
											daysBetween = zenletraBase.daysBetween(firstDayValue, currentTertiary.endDateValue);
											if (daysBetween.errDescription.success)
												endDay = daysBetween.daysBetween;
											else
											{
												zenletraBase.LogThis(DateTime.Now, "endDay out of Range", daysBetween.errDescription.errorForUser, strFunctionName, "firstDayValue = " + firstDayValue.ToString() +
	" currentTertiary.endDateValue = " + currentTertiary.endDateValue.ToString());
												// When the end is out of range, endDay equals
												// startDay and nothing is stamped.
												endDay = startDay;
											}
										}
										int roomIndex = -1;
										// Room numbers beyond the lookup table are logged and
										// skipped; numbers inside it can still map to -1.
										if (currentTertiary.room < roomIndexFromNumber.GetUpperBound(0) + 1)
											roomIndex = roomIndexFromNumber[currentTertiary.room];
										else
											zenletraBase.LogThis(DateTime.Now, "currentTertiary.room out of Range", "Ignoring this room", strFunctionName, "currentTertiary.room = " + currentTertiary.room.ToString()
												 + " roomIndexFromNumber.GetUpperBound(0) = " + roomIndexFromNumber.GetUpperBound(0).ToString());
										// The room must map to a row of bookingsByRoomIndex and
										// must affect occupancy before any column is stamped.
										if (roomIndex > -1 && roomIndex < bookingsByRoomIndex.GetUpperBound(0) + 1 && ((clsPmsRoom)roomData[roomIndex]).AffectOccupancy)
										{
											for (long k = startDay; k < endDay; k++)
											{
												bookingsByRoomIndex[roomIndex, k] = currentTertiary.bookingType;
											}
										}
										break;
								}
							}

						}
					}
				}
			}

			// Totals each room's stamped code per day into its type row; the row is the room's
			// type id, since roomType is id-1 and the index adds 1. Codes 1 and 4 take a room off
			// availability and count it occupied. Codes 2 and 3 only take it off availability,
			// code 5 only lowers occupied, and 0 or any other code changes nothing.
			for (long n = 0; n < numDays; n++)
			{
				for (long s = 0; s < roomsTotal; s++)
				{
					int roomType = Convert.ToInt32(((clsPmsRoom)roomData[(int)s]).PmsRoomTypeId) - 1;
					int room = Convert.ToInt32(((clsPmsRoom)roomData[(int)s]).PmsRoomId) - 1;

					switch (bookingsByRoomIndex[s, n])
					{
						case 1:
						case 4:
							availabilityAndOccupancy[roomType + 1, n].available--;
							availabilityAndOccupancy[roomType + 1, n].occupied++;
							break;

						case 2:
						case 3:
							availabilityAndOccupancy[roomType + 1, n].available--;
							break;
						case 5:
							availabilityAndOccupancy[roomType + 1, n].occupied--;
							break;
					}
				}
			}
			// Add bookings made on the web, currently stored as flat files
			if (AddOnlineBookingsIntoZenletra)
			{
				// A missing folder is passed over; each *.RES file inside it is read as one
				// reservation.
				DirectoryInfo di = new DirectoryInfo(GetLocalPath(OnlineBookingsFolder));
				if (di.Exists)
				{
					FileInfo[] files = di.GetFiles("*.RES");
					foreach (FileInfo fi in files)
					{
						clsZenletraReservation thisZenletraReservation = new clsZenletraReservation();
						thisZenletraReservation.readReservationFile(OnlineBookingsFolder + @"\" + fi.Name);
						// Only reservations dated after two years before the current year are
						// applied; in year Y that means dates in Y-1 or later.
						if (thisZenletraReservation.ResDate.year > DateTime.Now.Year - 2)
						{
							// Find day number
							daysBetween = zenletraBase.daysBetween(firstDayValue, new DateTime(Convert.ToInt32(thisZenletraReservation.ResDate.year),
								Convert.ToInt32(thisZenletraReservation.ResDate.month), Convert.ToInt32(thisZenletraReservation.ResDate.day)));
							long firstNightIndex;
							if (daysBetween.errDescription.success)
								firstNightIndex = daysBetween.daysBetween - 1;
							else
							{
								zenletraBase.LogThis(DateTime.Now, "firstNightIndex out of Range", daysBetween.errDescription.errorForUser, strFunctionName, "firstDayValue = " + firstDayValue.ToString() +
	" new DateTime(thisZenletraReservation.ResDate.year, thisZenletraReservation.ResDate.month, thisZenletraReservation.ResDate.day) = " +
	new DateTime(Convert.ToInt32(thisZenletraReservation.ResDate.year), Convert.ToInt32(thisZenletraReservation.ResDate.month), Convert.ToInt32(thisZenletraReservation.ResDate.day)).ToString());
								firstNightIndex = 0;
							}
							// The end comes from the unclamped start, then both are clamped into
							// the column range. A start 10 days after firstDayValue with 3 nights
							// gives columns 9, 10 and 11. A start of -2 with 3 nights gives an end
							// of 1 and, once the start is clamped to 0, only column 0.
							long lastNightIndex = firstNightIndex + thisZenletraReservation.Nights;
							if (firstNightIndex < 0)
								firstNightIndex = 0;
							if (firstNightIndex > availabilityAndOccupancy.GetUpperBound(1))
								firstNightIndex = availabilityAndOccupancy.GetUpperBound(1);
							if (lastNightIndex < 0)
								lastNightIndex = 0;
							if (lastNightIndex > availabilityAndOccupancy.GetUpperBound(1))
								lastNightIndex = availabilityAndOccupancy.GetUpperBound(1);
							for (long k = firstNightIndex; k < lastNightIndex; k++)
							{
								for (int i = 1; i < roomTypesTotal + 1; i++)
								{
									// Rooms is indexed by the same 1-based room type rows as the
									// grid.
									availabilityAndOccupancy[i, k].available -= thisZenletraReservation.Rooms[i];
									availabilityAndOccupancy[i, k].occupied += thisZenletraReservation.Rooms[i];
								}
							}
						}
					}
				}
			}
			// The window starts at midnight lookBehindDays before today and ends lookAheadDays
			// after now. If daysBetween fails, windowDayCount stays 0 and every room type gets an
			// empty day list.
			long windowStartDayValue = GetStartDayId();
			long lookAheadDayValue = zenletraBase.FromDateToMasterValue(DateTime.Now.AddDays(lookAheadDays));
			long windowDayCount = 0;
			clsDaysBetween windowDaysBetween = zenletraBase.daysBetween(windowStartDayValue, lookAheadDayValue);
			if (windowDaysBetween.errDescription.success)
				windowDayCount = windowDaysBetween.daysBetween;
			// Column of the window start in the grid, or 0 if daysBetween fails.
			int windowStartIndex = GetGapsDayCounter(firstDayValue, windowStartDayValue);
			DateTime dateTimeStart = zenletraBase.FromMasterValueToDateTime(firstDayValue);
			List<clsPmsRoomType> pmsRoomTypeList = new List<clsPmsRoomType>();
			for (int rmType = 0; rmType < roomTypesTotal; rmType++)
			{
				clsPmsRoomType currentPmsRoomType = (clsPmsRoomType)roomTypeData[rmType];
				List<clsPmsAvailability> availabilities = new List<clsPmsAvailability>();
				// Emits windowDayCount days starting at the window start, stopping at the last
				// column of the day arrays.
				for (int day = windowStartIndex; day < windowStartIndex + windowDayCount && day <= availabilityAndOccupancy.GetUpperBound(1); day++)
				{
					int availableRooms = availabilityAndOccupancy[rmType + 1, day].available;
					// A column is turned back into a date by adding its offset to the first
					// booking day, then into a master day value for the server.
					DateTime usedTime = dateTimeStart.AddDays(day);
					int dayValueforSQL = zenletraBase.FromDateToMasterValue(usedTime);
					clsPmsAvailability availability = WrapAvailabilityData(dayValueforSQL, availableRooms.ToString() ?? "", PmsProviderSettings.PmsProviderType, PmsProviderSettings.ProviderId);
					availabilities.Add(availability);
				}
				// Each room type is copied with an empty description and its day list; a null type
				// id becomes an empty string.
				pmsRoomTypeList.Add(WrapAvailabilityDataForServer(currentPmsRoomType.RoomTypeCode, currentPmsRoomType.RoomTypeName, "", currentPmsRoomType.PmsRoomTypeId ?? "", currentPmsRoomType.NumberOfRooms, currentPmsRoomType.AffectOccupancy, availabilities));
			}
			Console.WriteLine("roomTypeList " + pmsRoomTypeList);
			// ReferenceDate in the response is the window start day.
			return GetPmsAvailability(pmsRoomTypeList, roomData.Cast<clsPmsRoom>().ToList(), zenletraFiles, clsError, windowStartDayValue);
		}

		private void CheckFileStatus(string roomTypeFileLastModifiedDate, string availabilityIdsLastModifiedDate, string availabilityIdMLastModifiedDate, DateTime availabilityDatLastModifiedDate)
		{
			string availabilityIdmFile = ZenletraFileNameConstants.GetFftIDMFullFileName(PmsProviderSettings);
			DateTime lastWriteTime = File.GetLastWriteTime(availabilityIdmFile);
			DateTime dateTimeValue = DateTime.Parse(availabilityIdmFile);
			DateTime lastAccessTime = File.GetLastAccessTime(availabilityIdmFile);
			DateTime now = DateTime.Now;
			DateTime creationTime = File.GetCreationTime(availabilityIdmFile);
			if (lastWriteTime != dateTimeValue)
			{
			}
		}

		/// <summary>
		/// Reads the five source files and parses each with its own parser. The room type list
		/// comes from a Rooms1DataParser in room-type mode, which returns the types it read itself
		/// with NumberOfRooms incremented during that parse. room1Parser and stataFftDatParser are
		/// kept in fields because GetAvailabilityFromRaw reads their NumRecords, Maxima and Minima
		/// afterwards.
		/// </summary>
		private void GetRequiredAvailabilityDataFromFiles()
		{
			DataParser roomTypeDataParser = new Rooms1DataParser(RoomsDataType.DATA_TYPE_ROOMTYPE);
			room1Parser = new Rooms1DataParser(RoomsDataType.DATA_TYPE_ROOMS);
			DataParser primaryBookingDataParser = new StataFFTIDM();
			DataParser secondaryBookingDataParser = new StataFFTIDS();
			stataFftDatParser = new StataFFTDAT();


			byte[] roomTypeBytes = zenletraBase.ReadFile(ZenletraFileNameConstants.GetRoomTypeFullFileName(PmsProviderSettings));
			byte[] room1Bytes = zenletraBase.ReadFile(ZenletraFileNameConstants.GetRoom1FullFileName(PmsProviderSettings));
			byte[] FFTIDMBytes = zenletraBase.ReadFile(ZenletraFileNameConstants.GetFftIDMFullFileName(PmsProviderSettings));
			byte[] FFTIDSBytes = zenletraBase.ReadFile(ZenletraFileNameConstants.GetFftIDSFullFileName(PmsProviderSettings));
			byte[] FFTDATBytes = zenletraBase.ReadFile(ZenletraFileNameConstants.GetFftDatFullFileName(PmsProviderSettings));

			roomTypeData = roomTypeDataParser.ParseData(roomTypeBytes);
			roomData = room1Parser.ParseData(room1Bytes);
			primaryBookingData = primaryBookingDataParser.ParseData(FFTIDMBytes);
			secondaryBookingData = secondaryBookingDataParser.ParseData(FFTIDSBytes);
			tertiaryBookingData = stataFftDatParser.ParseData(FFTDATBytes);
		}

		/// <summary>
		/// Collects one history entry per file name for the response's PmsFiles, in a fixed order:
		/// the room type file name twice, then the FFTIDM, FFTIDS and FFTDAT files.
		/// </summary>
		private List<clsPmsFile> GetAllFiles()
		{
			var fileHistory = new FileHistory();

			string FFTIDSbin = ZenletraFileNameConstants.GetFftIDSFullFileName(PmsProviderSettings);
			string FFTIDMbin = ZenletraFileNameConstants.GetFftIDMFullFileName(PmsProviderSettings);
			string FFTDATbin = ZenletraFileNameConstants.GetFftDatFullFileName(PmsProviderSettings);
			string RM1TYPEbin = ZenletraFileNameConstants.GetRoomTypeFullFileName(PmsProviderSettings);
			string RM1TYPE2bin = ZenletraFileNameConstants.GetRoomTypeFullFileName(PmsProviderSettings);

			var zenletraFiles = new List<clsPmsFile>();

			zenletraFiles.Add(fileHistory.GetFileHistory(RM1TYPE2bin));

			zenletraFiles.Add(fileHistory.GetFileHistory(RM1TYPEbin));

			zenletraFiles.Add(fileHistory.GetFileHistory(FFTIDMbin));

			zenletraFiles.Add(fileHistory.GetFileHistory(FFTIDSbin));

			zenletraFiles.Add(fileHistory.GetFileHistory(FFTDATbin));

			return zenletraFiles;
		}

		private long GetStartDayId()
		{
			int earlierDaysDif = DateTime.Now.Day - lookBehindDays;

			// 864000000000 ticks is one day (10,000,000 ticks per second times 86,400 seconds).
			// The method subtracts lookBehindDays whole days from now and truncates to midnight,
			// so lookBehindDays 3 at 14:00 gives midnight three days earlier.
			long dayInBk = lookBehindDays * 864000000000;

			long nowTickCount = DateTime.Now.Ticks;

			long newTickCount = nowTickCount - dayInBk;

			var newDt = new DateTime(newTickCount);

			var newDDT = new DateTime(newDt.Year, newDt.Month, newDt.Day);

			long requiredStartDayId = zenletraBase.FromDateToMasterValue(newDDT);

			return requiredStartDayId;
		}

		/// <summary>
		/// Day offset from firstDayValue to the given day, used as a grid column; 0 when
		/// daysBetween reports failure.
		/// </summary>
		private int GetGapsDayCounter(long firstDayValue, long requiredStartDayId)
		{
			int startIndex = 0;
			clsDaysBetween clsDaysBetween = zenletraBase.daysBetween(firstDayValue, requiredStartDayId);
			if (clsDaysBetween.errDescription.success)
				startIndex = (int)clsDaysBetween.daysBetween;
			return startIndex;
		}

		/// <summary>
		/// Every value is tagged with the totalRoomsAvailable worksheet type.
		/// </summary>
		public clsPmsAvailability WrapAvailabilityData(int dayId, string availableRoomsValue, int propertyId, int providerId)
		{
			return new clsPmsAvailability
			{
				DayId = dayId,
				WorksheetSetType = clsPmsBase.worksheetSetType.totalRoomsAvailable,
				Value = availableRoomsValue,
				PropertyId = propertyId,
				ProviderId = providerId
			};
		}

		public clsPmsRoomType WrapAvailabilityDataForServer(string roomTypeCode, string roomTypeName, string roomTypeDescription, string roomTypeId, int numberOfRooms, int affectOccupancy, List<clsPmsAvailability> pmsAvailabilities)
		{
			return new clsPmsRoomType
			{
				RoomTypeCode = roomTypeCode,
				RoomTypeName = roomTypeName,
				RoomTypeDescription = roomTypeDescription,
				PmsRoomTypeId = roomTypeId,
				NumberOfRooms = numberOfRooms,
				AffectOccupancy = affectOccupancy,
				Availabilities = pmsAvailabilities
			};
		}

		/// <summary>
		/// Packs the lists, the error object and the reference day into the response; the error
		/// object was set to success at the start of GetAvailabilityFromRaw, and the reference day
		/// is converted to a DateTime.
		/// </summary>
		private clsGetFetchAvailabilityResponse GetPmsAvailability(List<clsPmsRoomType> roomTypeList, List<clsPmsRoom> roomList, List<clsPmsFile> fileList, clsError error, long referenceDayValue)
		{
			var pmsAvailabilityData = new clsGetFetchAvailabilityResponse();
			pmsAvailabilityData.PmsRoomTypes = roomTypeList;
			pmsAvailabilityData.PmsRooms = roomList;
			pmsAvailabilityData.PmsFiles = fileList;
			pmsAvailabilityData.thisError = error;
			pmsAvailabilityData.ReferenceDate = FromMasterValueToDateTime(referenceDayValue);
			return pmsAvailabilityData;
		}
	}
}

/*
 * Parses ROOMS0.DAT as 2-byte records, each a short room number; a number above 0 marks the record
 * in use.
 */
using PmsAbstract;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("71E3083A-415F-48D6-8E61-623234FC2E20")]
	public class Rooms0DataParser : DataParser
	{
		public Rooms0DataParser()
		{
			RecordLength = 2;
		}

		/***********************************************
         * Clean ROOMS0.DAT and convert it into a list *
         ***********************************************/
		public override ArrayList ParseData(byte[] fullFile)
		{
			if (fullFile == null)
				return null;
			string strTotalRecords = GetTotalRecordFromUnicodeData(GetUnicodeData(fullFile));
			NumRecords = Convert.ToInt64(fullFile.Length / RecordLength);
			ArrayList dataList = new ArrayList();
			int maxima = 0;
			for (int i = 0; i < NumRecords; i++)
			{
				int readIndex = i * RecordLength;

				clsRooms0Dat clsRooms0Dat = new clsRooms0Dat();

				// Read data and convert it to the corresponding type
				clsRooms0Dat.number = bufferToShort(fullFile, readIndex);
				// Index is the 1-based position. Rooms1DataParser checks room number N against the
				// record at list position N-1.
				clsRooms0Dat.Index = i + 1;
				clsRooms0Dat.inUse = false;
				if (clsRooms0Dat.number > 0)
					clsRooms0Dat.inUse = true;
				if (clsRooms0Dat.inUse && clsRooms0Dat.number > maxima)
					maxima = Convert.ToInt32(clsRooms0Dat.number);
				// Add to the list
				dataList.Add(clsRooms0Dat);
			}
			// Maxima is the highest in-use room number, or 0 if none.
			Maxima = maxima;
			Minima = 0;
			CurrentDataRetreived = true;
			return dataList;
		}
	}
}

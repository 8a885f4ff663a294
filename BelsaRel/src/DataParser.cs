/*
 * Abstract base for the fixed-length record parsers. Each subclass sets RecordLength, turns a
 * file's bytes into an ArrayList in ParseData and publishes NumRecords, Minima and Maxima for
 * callers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
	[Guid("1D6AB10E-375A-47AE-BD91-8F5197414885")]
	public abstract class DataParser : clsZenletraBase
	{
		public DataParser()
		{
		}

		protected string Filename { get; set; }
		protected int RecordLength { get; set; }
		public bool CurrentDataRetreived { get; set; }
		public long NumRecords { get; set; }
		public long Maxima { get; set; }
		public long Minima { get; set; }
		public DateTime LastModifiedTime { get; set; }

		public abstract ArrayList ParseData(byte[] fileData);
		/// <summary>
		/// Day value seven days before now, which subclasses use in place of empty dates.
		/// </summary>
		protected int GetMasterValidationDateTime()
		{
			var masterValidationDate = DateTime.Now.AddDays(-7);
			return FromDateToMasterValue(masterValidationDate);
		}
	}
}

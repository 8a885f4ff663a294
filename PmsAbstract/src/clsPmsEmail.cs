/*
 * Holds one e-mail record of a profile with its bookkeeping. It carries an OperaId and an external
 * id, a primary flag and display order, and insert, update and inactive dates with the inserting
 * and updating users. The type, the format and the address text in Value complete it.
 */
using AppBase;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
	/// <summary>
	/// Fixed COM identity for the class.
	/// </summary>
	[Guid("552A07C7-B9D9-413B-A0CE-954F95DA5792")]
	public class clsPmsEmail : clsPmsBase
	{

		public clsPmsEmail()
		{
			// The parameterless constructor takes all three dates from thisCompareDate of a new
			// clsAppBase instance.
			var thisAppBase = new clsAppBase();
			InsertDate = thisAppBase.thisCompareDate;
			InactiveDate = thisAppBase.thisCompareDate;
			UpdateDate = thisAppBase.thisCompareDate;
		}

		public clsPmsEmail(string value)
		{
			Value = value;
			// This constructor uses a fixed calendar date instead, so the default dates depend on
			// which constructor ran, unless thisCompareDate holds that same date.
			var thisNow = new DateTime(2000, 12, 31);
			InsertDate = thisNow;
			InactiveDate = thisNow;
			UpdateDate = thisNow;
		}

        /// <summary>
        /// Copies all twelve arguments. The parameters run insertDate, updateDate, inactiveDate
        /// while the assignments run insert, inactive, update, so match by name when editing.
        /// </summary>
        public clsPmsEmail(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, string emailType, string emailFormat, string value)
		{
			OperaId = operaId;
			ExternalId = externalId;
			DisplaySequence = displaySequence;
			Primary = primary;
			InsertDate = insertDate;
			InactiveDate = inactiveDate;
			UpdateDate = updateDate;
			InsertUser = insertUser;
			UpdateUser = updateUser;
			EmailType = emailType;
			EmailFormat = emailFormat;
			Value = value;
		}

		public long OperaId { get; set; }

		public string ExternalId { get; set; }

		public yesUnknownNoType Primary { get; set; }

		public int DisplaySequence { get; set; }

		public DateTime InsertDate { get; set; }

		public DateTime InactiveDate { get; set; }

		public DateTime UpdateDate { get; set; }

		public string InsertUser { get; set; }

		public string UpdateUser { get; set; }

		public string EmailType { get; set; }

		public string EmailFormat { get; set; }

		public string Value { get; set; }
	}
}

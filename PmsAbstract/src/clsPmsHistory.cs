/*
 * Holds audit data for a record: inactive, insert and update dates, the inserting and updating
 * users, and a transaction count.
 */
namespace PmsAbstract {
	using System;

	public class clsPmsHistory : clsPmsBase {
		/// <summary>
		/// All three dates are preset to 2000-12-31 rather than left at DateTime.MinValue. The
		/// users stay null and Transactions stays zero.
		/// </summary>
		public clsPmsHistory() {
			DateTime dateMin = new DateTime(2000, 12, 31);
			InactiveDate = dateMin;
			InsertDate = dateMin;
			UpdateDate = dateMin;
		}
		/// <summary>
		/// This does not chain to the empty constructor, so the fixed default date is not applied
		/// here; each date is exactly the value passed.
		/// </summary>
		public clsPmsHistory(DateTime inactiveDate, DateTime insertDate, DateTime updateDate, string insertUser, string updateUser, int transactions) {
			InactiveDate = inactiveDate;
			InsertDate = insertDate;
			UpdateDate = updateDate;
			InsertUser = insertUser;
			UpdateUser = updateUser;
			Transactions = transactions;
		}

		public DateTime InactiveDate { get; set; }
		public DateTime InsertDate { get; set; }
		public DateTime UpdateDate { get; set; }
		public string InsertUser { get; set; }
		public string UpdateUser { get; set; }
		public int Transactions { get; set; }
	}
}

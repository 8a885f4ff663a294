/*
 * Records one cancellation of a booking: reason text and code, a typed cancel kind with free text
 * for other kinds, the date, a cancellation number and who cancelled. The filling constructor
 * copies its seven arguments into the matching properties.
 */
namespace PmsAbstract {
	using System;

	public class clsPmsCancelTerm : clsPmsBase {
		public clsPmsCancelTerm() {
		}
		/// <summary>
		/// pmsCancelTermType resolves here without the clsPmsBase prefix because the nested type is
		/// inherited from the base class.
		/// </summary>
		public clsPmsCancelTerm(string cancelReason, pmsCancelTermType cancelType, DateTime cancelDate, string otherCancelType, string cancelReasonCode, string cancelNumber, string cancelBy) {
			CancelReason = cancelReason;
			CancelType = cancelType;
			CancelDate = cancelDate;
			OtherCancelType = otherCancelType;
			CancelReasonCode = cancelReasonCode;
			CancelNumber = cancelNumber;
			CancelBy = cancelBy;
		}

		public string CancelReason { get; set; }
		public clsPmsBase.pmsCancelTermType CancelType { get; set; }
		public DateTime CancelDate { get; set; }
		public string OtherCancelType { get; set; }
		public string CancelReasonCode { get; set; }
		public string CancelNumber { get; set; }
		public string CancelBy { get; set; }
	}
}

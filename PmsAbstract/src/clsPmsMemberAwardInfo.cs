/*
 * Holds the loyalty award data tied to a reservation: the member id, award type, points used,
 * redemption rate code, stay start and end dates, a duration text and an override-penalty text.
 */
namespace PmsAbstract {
	using System;

	public class clsPmsMemberAwardInfo : clsPmsBase {
		public clsPmsMemberAwardInfo() {
		}
		/// <summary>
		/// The constructor stores StayDateDuration as given. It is not computed from StayDateStart
		/// and StayDateEnd, so a 2-night range can sit beside any duration text. MembershipId is a
		/// long, unlike the string ids used elsewhere.
		/// </summary>
		public clsPmsMemberAwardInfo(long membershipId, string awardType, double pointsUsedForReservation, string redemRateCode, DateTime stayDateStart, DateTime stayDateEnd, string stayDateDuration, string overridePenalty) {
			MembershipId = membershipId;
			AwardType = awardType;
			RedemRateCode = redemRateCode;
			PointsUsedForReservation = pointsUsedForReservation;
			StayDateStart = stayDateStart;
			StayDateDuration = stayDateDuration;
			StayDateEnd = stayDateEnd;
			OverridePenalty = overridePenalty;
		}

		public long MembershipId { get; set; }
		public string AwardType { get; set; }
		public double PointsUsedForReservation { get; set; }
		public string RedemRateCode { get; set; }
		public DateTime StayDateStart { get; set; }
		public DateTime StayDateEnd { get; set; }
		public string StayDateDuration { get; set; }
		public string OverridePenalty { get; set; }
	}
}

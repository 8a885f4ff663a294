/*
 * Holds one membership of a profile. It keeps the same bookkeeping fields as clsPmsEmail (OperaId,
 * external id, primary flag, display order, insert, update and inactive dates and users). On top
 * come points, effective and expiration dates, four yesUnknownNoType flags, enrollment data and a
 * clsPmsUniqueId. The member name, class, level, next level, number, type, points label and status
 * follow, with an optional level code, signup date and remark. Three constructors fill it: a
 * default one that seeds four dates, and two full ones that differ only in whether the last three
 * values are set. clsPmsCheckInComplete lists these in MembershipsList.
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
	[Guid("32A8DB7D-4535-43B5-8646-F3F880D39DEE")]
	public class clsPmsMembership : clsPmsBase
	{

		public clsPmsMembership()
		{
			// EffectiveDate, ExpirationDate, InsertDate and UpdateDate come from thisCompareDate
			// of a new clsAppBase. InactiveDate and SignupDate are not set and stay
			// DateTime.MinValue, and MembershipId stays null.
			var thisAppBase = new clsAppBase();
			EffectiveDate = thisAppBase.thisCompareDate;
			ExpirationDate = thisAppBase.thisCompareDate;
			InsertDate = thisAppBase.thisCompareDate;
			UpdateDate = thisAppBase.thisCompareDate;
		}

        /// <summary>
        /// Copies all thirty arguments, including membershipLevelCode, signupDate and remark, into
        /// the properties of the same names. Its first twenty-seven parameters match the shorter
        /// constructor in order and type, so passing the three extra trailing arguments is what
        /// selects this overload.
        /// </summary>
        public clsPmsMembership(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, double currentPoints, DateTime effectiveDate, DateTime expirationDate, yesUnknownNoType inactive, yesUnknownNoType central, yesUnknownNoType preferred, yesUnknownNoType usedInReservation, string enrollmentCode, string enrollmentSource, clsPmsUniqueId membershipId, string memberName, string membershipClass, string membershipLevel, string membershipNextLevel, string membershipNumber, string membershipType, string pointsLabel, string status, string membershipLevelCode, DateTime signupDate, string remark)
		{
			OperaId = operaId;
			ExternalId = externalId;
			Primary = primary;
			DisplaySequence = displaySequence;
			InsertDate = insertDate;
			UpdateDate = updateDate;
			InactiveDate = inactiveDate;
			InsertUser = insertUser;
			UpdateUser = updateUser;
			CurrentPoints = currentPoints;
			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			Inactive = inactive;
			Central = central;
			Preferred = preferred;
			UsedInReservation = usedInReservation;
			EnrollmentCode = enrollmentCode;
			EnrollmentSource = enrollmentSource;
			MembershipId = membershipId;
			MemberName = memberName;
			MembershipClass = membershipClass;
			MembershipLevel = membershipLevel;
			MembershipNextLevel = membershipNextLevel;
			MembershipNumber = membershipNumber;
			MembershipType = membershipType;
			PointsLabel = pointsLabel;
			Status = status;
			MembershipLevelCode = membershipLevelCode;
			SignupDate = signupDate;
			Remark = remark;
		}

        /// <summary>
        /// Makes the same twenty-seven assignments without the last three, so MembershipLevelCode
        /// and Remark stay null and SignupDate stays DateTime.MinValue. A change to a shared field
        /// has to be made in both constructors.
        /// </summary>
        public clsPmsMembership(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, double currentPoints, DateTime effectiveDate, DateTime expirationDate, yesUnknownNoType inactive, yesUnknownNoType central, yesUnknownNoType preferred, yesUnknownNoType usedInReservation, string enrollmentCode, string enrollmentSource, clsPmsUniqueId membershipId, string memberName, string membershipClass, string membershipLevel, string membershipNextLevel, string membershipNumber, string membershipType, string pointsLabel, string status)
		{
			OperaId = operaId;
			ExternalId = externalId;
			Primary = primary;
			DisplaySequence = displaySequence;
			InsertDate = insertDate;
			UpdateDate = updateDate;
			InactiveDate = inactiveDate;
			InsertUser = insertUser;
			UpdateUser = updateUser;
			CurrentPoints = currentPoints;
			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			Inactive = inactive;
			Central = central;
			Preferred = preferred;
			UsedInReservation = usedInReservation;
			EnrollmentCode = enrollmentCode;
			EnrollmentSource = enrollmentSource;
			MembershipId = membershipId;
			MemberName = memberName;
			MembershipClass = membershipClass;
			MembershipLevel = membershipLevel;
			MembershipNextLevel = membershipNextLevel;
			MembershipNumber = membershipNumber;
			MembershipType = membershipType;
			PointsLabel = pointsLabel;
			Status = status;
		}

		public long OperaId { get; set; }

		public string ExternalId { get; set; }

		public yesUnknownNoType Primary { get; set; }

		public int DisplaySequence { get; set; }

		public DateTime InsertDate { get; set; }

		public DateTime UpdateDate { get; set; }

		public DateTime InactiveDate { get; set; }

		public string InsertUser { get; set; }

		public string UpdateUser { get; set; }

		public double CurrentPoints { get; set; }

		public DateTime EffectiveDate { get; set; }

		public DateTime ExpirationDate { get; set; }

		public yesUnknownNoType Inactive { get; set; }

		public yesUnknownNoType Central { get; set; }

		public yesUnknownNoType Preferred { get; set; }

		public yesUnknownNoType UsedInReservation { get; set; }

		public string EnrollmentCode { get; set; }

		public string EnrollmentSource { get; set; }

		/// <summary>
		/// No constructor creates a clsPmsUniqueId, so this is null unless one is passed in or
		/// assigned.
		/// </summary>
		public clsPmsUniqueId MembershipId { get; set; }

		public string MemberName { get; set; }

		public string MembershipClass { get; set; }

		public string MembershipLevel { get; set; }

		public string MembershipNextLevel { get; set; }

		public string MembershipNumber { get; set; }

		public string MembershipType { get; set; }

		public string PointsLabel { get; set; }

		public string Status { get; set; }

		public string MembershipLevelCode { get; set; }

		/// <summary>
		/// SignupDate and Remark, like MembershipLevelCode, are set only by the thirty-argument
		/// constructor.
		/// </summary>
		public DateTime SignupDate { get; set; }
		public string Remark { get; set; }
	}
}

/*
 * Holds one electronic certificate: its identity, award link, cost and face value, validity and
 * expiry dates, where and by whom it was used, issuing details and web and print status. Yes/no
 * style fields such as ReservationCertificateYN, PMSConsumed, WebAllowed and WebConsumed are plain
 * strings, not the tri-state enum. The large constructor sets every property except the Promotions
 * and HotelReferences lists. The empty constructor only presets two dates.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;

	public class clsPmsECertificate : clsPmsBase {
		/// <summary>
		/// Only ExpirationDate and ConsumptionDate get the fixed date of 2000-12-31. InActiveDate,
		/// CertificateBeginDate and CertificateEndDate keep DateTime.MinValue, so code that tests
		/// for "no date" must handle both values.
		/// </summary>
		public clsPmsECertificate() {
			DateTime dateMin = new DateTime(2000, 12, 31);
			ExpirationDate = dateMin;
			ConsumptionDate = dateMin;
		}
		/// <summary>
		/// This takes forty-five positional arguments and does not chain to the empty constructor,
		/// so ExpirationDate and ConsumptionDate hold exactly what is passed, with no fixed-date
		/// fallback. hotelReference and consumedHotelReference are adjacent and share a type, so
		/// swapping them compiles silently. The same holds for the several clsPmsUniqueId
		/// arguments.
		/// </summary>
		public clsPmsECertificate(clsPmsAward award, string awardType, double awardPoints, clsPmsUniqueId certificateID, string certificateCode, string certificateLabel, string certificateNumber
			, double certificateCostValue, string certificateCostCurrencyCode, double certificateValueValue, string certificateValueCurrencyCode, string reservationCertificateYN, DateTime certificateBeginDate, DateTime certificateEndDate
			, DateTime expirationDate, int certificateExpriyMonths, DateTime inActiveDate, string consumedAt, string consumptionLocationType, clsPmsHotelReference hotelReference, clsPmsHotelReference consumedHotelReference, DateTime consumptionDate, string consumerFirstName
			, string consumerMiddleName, string consumerLastName, string consumerEmail, clsPmsUniqueId consumptionRefNo, clsPmsUniqueId consumptionLegNo, string consumptionRefType, string pMSConsumed, string shortDescription, string longDescription, string issueType
			, string issueSource, string membershipType, string promotionCode, clsPmsUniqueId membershipAwardID, clsPmsUniqueId nameID, string printStatus, string scope, string status, string userNotes, string webAllowed, string webConsumed, string voucherNumber) {

			CertificateID = certificateID;
			// The award and every clsPmsUniqueId or clsPmsHotelReference argument is stored as the
			// same object reference the caller passed, so changes to those objects show through
			// this certificate.
			Award = award;
			AwardType = awardType;

			AwardPoints = awardPoints;
			CertificateCode = certificateCode;
			CertificateLabel = certificateLabel;
			CertificateNumber = certificateNumber;
			CertificateCostValue = certificateCostValue;
			CertificateCostCurrencyCode = certificateCostCurrencyCode;
			CertificateValueValue = certificateValueValue;
			CertificateValueCurrencyCode = certificateValueCurrencyCode;
			ReservationCertificateYN = reservationCertificateYN;

			// The month count is stored as given. Nothing here derives ExpirationDate from it or
			// checks that the two agree.
			CertificateExpriyMonths = certificateExpriyMonths;
			InActiveDate = inActiveDate;
			ConsumedAt = consumedAt;
			CertificateBeginDate = certificateBeginDate;
			CertificateEndDate = certificateEndDate;
			ExpirationDate = expirationDate;
			ConsumptionDate = consumptionDate;


			ConsumptionLocationType = consumptionLocationType;
			ConsumedHotelReference = consumedHotelReference;
			ConsumerFirstName = consumerFirstName;
			ConsumerMiddleName = consumerMiddleName;

			ConsumerLastName = consumerLastName;
			ConsumerEmail = consumerEmail;
			ConsumptionRefNo = consumptionRefNo;
			ConsumptionLegNo = consumptionLegNo;
			ConsumptionRefType = consumptionRefType;
			PMSConsumed = pMSConsumed;
			ShortDescription = shortDescription;
			LongDescription = longDescription;

			HotelReference = hotelReference;

			IssueType = issueType;
			IssueSource = issueSource;
			MembershipType = membershipType;
			PromotionCode = promotionCode;
			MembershipAwardID = membershipAwardID;
			NameID = nameID;
			PrintStatus = printStatus;
			Scope = scope;

			Status = status;
			UserNotes = userNotes;
			WebAllowed = webAllowed;
			WebConsumed = webConsumed;
			VoucherNumber = voucherNumber;
		}

		/// <summary>
		/// Neither list is set by either constructor, so both are null until assigned.
		/// HotelReferences is separate from the single HotelReference property.
		/// </summary>
		public List<clsPmsPromotionDetails> Promotions { get; set; }
		public List<clsPmsHotelReference> HotelReferences { get; set; }

		public clsPmsUniqueId CertificateID { get; set; }
		public clsPmsAward Award { get; set; }
		public string AwardType { get; set; }

		public double AwardPoints { get; set; }
		public string CertificateCode { get; set; }
		public string CertificateLabel { get; set; }
		public string CertificateNumber { get; set; }
		/// <summary>
		/// Cost and face value are each split into a double amount and a currency-code string. For
		/// example, a cost of 50 in one currency and a value of 75 in another are kept side by side
		/// without conversion.
		/// </summary>
		public double CertificateCostValue { get; set; }
		public string CertificateCostCurrencyCode { get; set; }
		public double CertificateValueValue { get; set; }
		public string CertificateValueCurrencyCode { get; set; }
		public string ReservationCertificateYN { get; set; }

		public int CertificateExpriyMonths { get; set; }
		public DateTime InActiveDate { get; set; }
		public string ConsumedAt { get; set; }
		public DateTime CertificateBeginDate { get; set; }
		public DateTime CertificateEndDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public DateTime ConsumptionDate { get; set; }

		public string ConsumptionLocationType { get; set; }
		public clsPmsHotelReference ConsumedHotelReference { get; set; }
		public clsPmsHotelReference HotelReference { get; set; }
		public string ConsumerFirstName { get; set; }
		public string ConsumerMiddleName { get; set; }

		public string ConsumerLastName { get; set; }
		public string ConsumerEmail { get; set; }
		public clsPmsUniqueId ConsumptionRefNo { get; set; }
		public clsPmsUniqueId ConsumptionLegNo { get; set; }
		public string ConsumptionRefType { get; set; }
		public string PMSConsumed { get; set; }
		public string ShortDescription { get; set; }
		public string LongDescription { get; set; }

		public string IssueType { get; set; }
		public string IssueSource { get; set; }
		public string MembershipType { get; set; }
		public string PromotionCode { get; set; }
		public clsPmsUniqueId MembershipAwardID { get; set; }
		public clsPmsUniqueId NameID { get; set; }
		public string PrintStatus { get; set; }
		public string Scope { get; set; }
		public string Status { get; set; }
		public string UserNotes { get; set; }
		public string VoucherNumber { get; set; }

		public string WebAllowed { get; set; }
		public string WebConsumed { get; set; }
	}
}

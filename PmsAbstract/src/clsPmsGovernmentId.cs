/*
 * Holds one identity document for a guest: a numeric id, a tri-state primary marker, display
 * order, validity dates, number, type, place and country of issue, and a resort text. The filling
 * constructor copies all ten values. The empty one leaves the dates at DateTime.MinValue.
 */
namespace PmsAbstract {
	using System;

	public class clsPmsGovernmentId : clsPmsBase {
		public clsPmsGovernmentId() {
		}
		/// <summary>
		/// yesUnknownNoType is the enum nested in clsPmsBase and is reachable unqualified through
		/// inheritance. Primary is tri-state, so callers must decide how to treat the unknown value
		/// rather than assume a bool.
		/// </summary>
		public clsPmsGovernmentId(int documentId, yesUnknownNoType primary, int displaySequence, DateTime effectiveDate, DateTime expirationDate, string documentNumber, string documentType, string placeOfIssue, string countryOfIssue, string resort) {
			DocumentId = documentId;
			Primary = primary;
			DisplaySequence = displaySequence;
			EffectiveDate = effectiveDate;
			ExpirationDate = expirationDate;
			DocumentNumber = documentNumber;
			DocumentType = documentType;
			PlaceOfIssue = placeOfIssue;
			CountryOfIssue = countryOfIssue;
			Resort = resort;
		}

		public int DocumentId { get; set; }
		public yesUnknownNoType Primary { get; set; }
		public int DisplaySequence { get; set; }
		public DateTime EffectiveDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public string DocumentNumber { get; set; }
		public string DocumentType { get; set; }
		public string PlaceOfIssue { get; set; }
		public string CountryOfIssue { get; set; }
		public string Resort { get; set; }
	}
}
